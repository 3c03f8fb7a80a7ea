/*
 * Sets up and feeds a ZedGraph line chart. LoadCurv clears the pane and adds one empty curve per
 * parameter, and UpdateChart then appends one point to each existing curve. LoadCurv must run
 * first, because UpdateChart only writes to curves already in the list and gives curve i the value
 * val[i].
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace BelmeFen
{
    public class CUIZedGraph
    {
        public static void LoadCurv(ZedGraphControl CtlCurv, int count, string[] strParam, string[] strunit, string titlename)
        {
            // The palette has sixteen colours. Curve i takes ColorArray[i % 16], so curve 16
            // reuses the first colour.
            Color[] ColorArray = { 
                                     Color.FromArgb(255,0,0),Color.FromArgb(0,204,0),  Color.FromArgb(0,51,255), Color.FromArgb(0,0,0),
			        				 Color.FromArgb(255, 153, 255),Color.FromArgb(0, 153,0),Color.FromArgb(0,0,204), Color.FromArgb(153,0,255),	System.Drawing.Color.FromArgb(0, 153, 0), 
			        				Color.FromArgb(204, 102, 255),Color.FromArgb(0,204,153) ,Color.FromArgb(153,204,102) ,Color.FromArgb(255,204,51), 	
                                        Color.FromArgb(102,102,204),Color.FromArgb(153,255,102),Color.FromArgb(51,153,204),

                                 };
            CtlCurv.Invalidate();
            CtlCurv.IsShowPointValues = false;
            CtlCurv.GraphPane.CurveList.Clear();
            // count must not exceed the length of strParam or strunit, or the indexing throws.
            for (int i = 0; i < count; i++)
            {
                // The curve starts without points, and its Tag keeps the unit string.
                CtlCurv.GraphPane.AddCurve(strParam[i], null, ColorArray[i % 16], SymbolType.None).Tag = strunit[i];
            }
            CtlCurv.AxisChange();
            GraphPane pane0 = CtlCurv.GraphPane;
            pane0.Title.Text = titlename;
            pane0.XAxis.Title.IsVisible = false;
            pane0.YAxis.Title.IsVisible = false;
            CtlCurv.Update();
        }
        // 更新曲线
        public static void UpdateChart(ZedGraphControl CtlCurv, int xnum, double[] val)
        {

            // Any exception is swallowed. If val has fewer entries than there are curves, the
            // curves before the failing index keep their new point.
            try
            {
                CtlCurv.Invalidate();
                for (int i = 0; i < CtlCurv.GraphPane.CurveList.Count; i++)
                {
                    // Every curve gets the same x value, xnum.
                    CtlCurv.GraphPane.CurveList[i].AddPoint(xnum, val[i]);
                }
                CtlCurv.AxisChange();
            }
            catch (Exception)
            {                
            }
        }
    }
}
