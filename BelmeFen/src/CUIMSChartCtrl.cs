/*
 * Sets up a WinForms chart for live multi-series line plotting, appends samples to it, reads back
 * all series values at one point position, and keeps the chart's look as XML templates under a
 * UICustum folder in the application base directory. LoadCurv has to run first: it turns on cursor
 * selection and zoom for the "Default" chart area, applies any template saved under the title,
 * then rebuilds one series per name with its unit stored in Tag. UpdateChart adds one value to
 * every series per call and GetString reads the same position from every series, so all series are
 * kept the same length.
 */
using System;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Windows.Forms;

namespace BelmeFen
{
    /// <summary>
    /// 曲线显示
    /// </summary>
    public class CUIMSChartCtrl
    {
        /// <summary>
        /// 曲线联合FLD一起显示
        /// </summary>
        /// <param name="chartMain"></param>
        /// <param name="count"></param>
        /// <param name="strParam"></param>
        /// <param name="strunit"></param>
        /// <param name="titlename"></param>
        public static void LoadCurv(System.Windows.Forms.DataVisualization.Charting.Chart chartMain, int count, string[] strParam,string[] strunit, string titlename)
        {
            // Marks the chart for repainting, because the area and series settings below replace
            // what is shown now.
            chartMain.Invalidate();

            //设置图表区属性 ！！！！！必须先设置Cursor和zoom，图才能实现 缩放和放大，不是速度太快
            chartMain.ChartAreas["Default"].CursorX.IsUserEnabled = true;
            // Dragging across the plot selects an X range, and because the X view is zoomable that
            // range becomes the zoomed view.
            chartMain.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = true;
            chartMain.ChartAreas["Default"].AxisX.ScaleView.Zoomable = true;

            // The Y cursor line is hidden, but Y range selection and zoom stay enabled.
            chartMain.ChartAreas["Default"].CursorY.IsUserEnabled = false;
            chartMain.ChartAreas["Default"].CursorY.IsUserSelectionEnabled = true;
            chartMain.ChartAreas["Default"].AxisY.ScaleView.Zoomable = true;

            /*滚动条*/
            //滚动条的位置,是在图表内部 还是 外部,默认为true 在图表内部 
            chartMain.ChartAreas["Default"].AxisX.ScrollBar.IsPositionedInside = false;
            // Scrollbars for a zoomed view are drawn outside the plot area, so they do not cover
            // the curves.
            chartMain.ChartAreas["Default"].AxisY.ScrollBar.IsPositionedInside = false;

            /*刻度边距*/
            //允许图表边距，跟随X刻度的设置自动调整
            chartMain.ChartAreas["Default"].AxisX.IsMarginVisible = true;
            //允许图表边距，跟自动Y刻度的设置自动调整
            chartMain.ChartAreas["Default"].AxisY.IsMarginVisible = true;

            //保存模板时不保存已有的数据
            chartMain.Serializer.IsResetWhenLoading = false;
            // In template mode the serializer handles appearance rather than point data, and with
            // reset turned off a loaded template is applied over the settings made above instead
            // of clearing them first.
            chartMain.Serializer.IsTemplateMode = true;

            // An empty title falls back to "MSChart", which is also the template file name, so
            // every untitled chart shares one template.
            if (titlename == "")
            {
                titlename = "MSChart";
            }
            //读取模板
            TempleteLoad(chartMain, titlename);

            //曲线名称
            chartMain.Text = titlename;
            // Clearing after the template load drops any series it brought in, so the series
            // always come from strParam.
            chartMain.Series.Clear();

            //添加曲线
            for (int i = 0; i < count; i++)
            {
                // count must not exceed the length of strParam or strunit.
                var series = chartMain.Series.Add(strParam[i]);  //曲线名称
                series.ChartArea = "Default";  //曲线对应的图表区域的名字 ，说明曲线在哪个图表中显示
                // FastLine draws quickly when series hold thousands of points.
                series.ChartType = SeriesChartType.FastLine;
                series.LegendText = strParam[i]; //曲线在图例里显示的名字
                // GetString prints this unit after each value.
                series.Tag = strunit[i];//单位
            }

            // Redraws at once rather than waiting for the next paint.
            chartMain.Update(); //重绘图表
        }

        /// <summary>
        /// 更新曲线
        /// </summary>
        /// <param name="chartMain"></param>
        /// <param name="index"></param>
        /// <param name="val"></param>
        public static void UpdateChart(System.Windows.Forms.DataVisualization.Charting.Chart chartMain, int index, double[] val)
        {
            // val[i] goes to series i at X = index, so val needs at least one entry per series.
            for (int i = 0; i < chartMain.Series.Count; i++)
            {
                chartMain.Series[i].Points.AddXY(index, val[i]);

                // Trimming runs in bursts: a series at 3001 points loses its 1001 oldest points
                // and drops to 2000. Every series gains one point per call, so they trim together
                // and stay the same length.
                if (chartMain.Series[i].Points.Count > 3000)
                {
                    while (chartMain.Series[i].Points.Count > 2000)
                    {
                        chartMain.Series[i].Points.RemoveAt(0);
                    }
                }
            }
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="chartMain"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static string GetString(System.Windows.Forms.DataVisualization.Charting.Chart chartMain, int index)
        {
            // index is a point position, not an X value; after trimming, position 0 is the oldest
            // remaining point. It is clamped into the first series' range, so with 50 points an
            // index of 80 reads position 49.
            if (index < 0)
            {
                index = 0;
            }
            if (index >= chartMain.Series[0].Points.Count)
            {
                index = chartMain.Series[0].Points.Count - 1;
            }
            // Only an empty first series leaves index at -1, which gives an empty string.
            if (index < 0)
            {
                return "";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("{0}", index));
            if (index < 0)
            {
                return sb.ToString();
            }
            for (int i = 0; i < chartMain.Series.Count; i++)
            {
                // Each line reads "name: value unit", so a series named Voltage with unit V and
                // value 3.3 prints "Voltage: 3.3 V".
                sb.AppendLine(string.Format("{0}: {2} {1}", chartMain.Series[i].LegendText, chartMain.Series[i].Tag, chartMain.Series[i].Points[index].YValues[0]));
            }

            return sb.ToString();
        }

        /// <summary>
        /// 放大缩小
        /// </summary>
        /// <param name="chartMain"></param>
        public static void ZoomReset(System.Windows.Forms.DataVisualization.Charting.Chart chartMain)
        {
            //恢复x缩小的倍率
            chartMain.ChartAreas["Default"].AxisX.ScaleView.ZoomReset(0);

            //恢复Y缩小的倍率
            chartMain.ChartAreas["Default"].AxisY.ScaleView.ZoomReset(0);
        }

        /// <summary>
        /// 保存模板文件
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="filename"></param>
        public static void TempleteSave(System.Windows.Forms.DataVisualization.Charting.Chart chart, string filename)
        {
            try
            {
                // Uses the same path scheme as TempleteLoad and TempleteDelete, so all three work
                // on <base>/UICustum/<name>.xml.
                string path = AppDomain.CurrentDomain.BaseDirectory + "/UICustum/" + filename + ".xml";
                string dir = Path.GetDirectoryName(path);
                if (!Directory.Exists(dir))  //不存在，创建
                {
                    Directory.CreateDirectory(dir);
                }
                // Any failure here is swallowed, so a template that cannot be saved gives no
                // message.
                chart.Serializer.Save(path);
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// 删除模板
        /// </summary>
        /// <param name="filename"></param>
        public static void TempleteDelete(string filename)
        {
            // Unlike save and load, errors from this call reach the caller.
            File.Delete(AppDomain.CurrentDomain.BaseDirectory + "/UICustum/" + filename + ".xml");
        }

        /// <summary>
        /// 加载模板文件
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="filename"></param>
        public static void TempleteLoad(System.Windows.Forms.DataVisualization.Charting.Chart chart, string filename)
        {
            string filepath = AppDomain.CurrentDomain.BaseDirectory + "/UICustum/" + filename + ".xml";

            try
            {
                // When there is no template, the chart keeps the settings LoadCurv made before
                // this call.
                if (!File.Exists(filepath))   //不存在
                {
                    return;
                }
                // A template that fails to load is ignored, and the chart keeps its current
                // settings.
                chart.Serializer.Load(filepath);
            }
            catch (Exception)
            {
            }
        }
    }
}
