/*
 * Static helpers for a DevComponents SuperGrid. They set up a plain grid with single-cell
 * selection, colour one cell by how far a reading is from a standard value, and save or load
 * template text through file dialogs in a Template folder under the base directory. Both colour
 * methods measure the deviation in per mille (tenths of a percent) and map it to bands from Aqua
 * through PaleGreen and Lime to Red. The PT variant compares magnitudes, so the sign does not
 * count, and its bands are wider. The template methods only move strings, and the caller supplies
 * and reads their content.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace BelmeFen
{
    /// <summary>
    /// 表格控件UI操作
    /// </summary>
    public class CUISuperGridControl
    {
        /// <summary>
        /// 初始化一个表格不显示行合头行
        /// </summary>
        /// <param name="GridMain"></param>
        public static void InitGridList(DevComponents.DotNetBar.SuperGrid.SuperGridControl GridMain)
        {
            //显示行编号
            GridMain.PrimaryGrid.ShowRowGridIndex = false;
            //首行的偏移
            GridMain.PrimaryGrid.RowHeaderIndexOffset = 1;
            //是否允许调整首列行头的大小
            GridMain.PrimaryGrid.AllowRowHeaderResize = false;
            //允许过滤
            GridMain.PrimaryGrid.EnableFiltering = false;
            //允许单选
            GridMain.PrimaryGrid.MultiSelect = false;
            //不许全选
            GridMain.PrimaryGrid.InitialSelection = RelativeSelection.None;
            //选择单个单元格
            GridMain.PrimaryGrid.SelectionGranularity = SelectionGranularity.Cell;
            //隐藏行头
            GridMain.PrimaryGrid.ShowRowHeaders = false;
            // Clicking a column header does not select it.
            GridMain.PrimaryGrid.ColumnHeader.AllowSelection = false;
            ////隐藏Group
            GridMain.PrimaryGrid.GroupByRow.Visible = false;
            //记录的高度
            GridMain.PrimaryGrid.DefaultRowHeight = 29;
            // Leaves no extra space below each row for detail content.
            GridMain.PrimaryGrid.DefaultPostDetailRowHeight = 0;
            // Cell text is centred by default.
            GridMain.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = Alignment.MiddleCenter;

        }

        /// <summary>
        /// The deviation is |val/standval*1000 - 1000|. For example, val 1050 and standval 1000
        /// give 50 per mille (5%), which is Red, while 1015 gives 15, which is PaleGreen. Because
        /// the math is float, a standval of 0 gives infinity rather than an exception, and any
        /// nonzero val then shows Red.
        /// </summary>
        public static void ShowColorRow(GridRow row, string colname, int val,int standval)
        {
            //偏移百分比
            float bfbval = val*1000.0f / standval - 1000;
            if (bfbval < 0)
            {
                bfbval = -bfbval;
            }


            Background background = row[colname].CellStyles.Default.Background;

            // A zero reading counts as no data and clears the colour, whatever standval is.
            if (val  == 0)
            {
                background.Color1 = Color.Transparent;
                return;
            }

                                   

            // The bands are under 1% Aqua, under 2% PaleGreen, under 3% Lime, and Red otherwise.
            if (bfbval < 10) //清淡
            {
                background.Color1 = Color.Aqua;
            }
            else if (bfbval < 20)//稍微浓
            {
                background.Color1 = Color.PaleGreen;
            }
            else if (bfbval  < 30) //浓
            {
                background.Color1 = Color.Lime;
            }
            else
            {
                background.Color1 = Color.Red;
            }

        }

        /// <summary>
        /// The ratio is taken as a magnitude, so val -1030 and standval 1000 give 1030 and a
        /// deviation of 30 per mille, which is PaleGreen. The bands are under 1%, under 5%, under
        /// 10%, and Red above.
        /// </summary>
        public static void ShowPTColorRow(GridRow row, string colname, int val, int standval)
        {
            //偏移百分比
            float bfbval = Math.Abs( Math.Abs(val*1000.0f / standval) - 1000);
              

            if (bfbval < 0)
            {
                bfbval = -bfbval;
            }


            Background background = row[colname].CellStyles.Default.Background;

            // As in ShowColorRow, a zero reading leaves the cell with no colour.
            if (val == 0)
            {
                background.Color1 = Color.Transparent;
                return;
            }



            if (bfbval < 10) //清淡
            {
                background.Color1 = Color.Aqua;
            }
            else if (bfbval < 50)//稍微浓
            {
                background.Color1 = Color.PaleGreen;
            }
            else if (bfbval < 100) //浓
            {
                background.Color1 = Color.Lime;
            }
            else
            {
                background.Color1 = Color.Red;
            }

        }

        /// <summary>
        /// 模板后缀名 filename为模板文件
        /// </summary>
        /// <param name="templete"></param>
        /// <param name="filename"></param>
        public static void TempleteSave(string templete, string filename)
        {
            try
            {
                // The Template folder is created first so that the dialog can open in it.
                string path = AppDomain.CurrentDomain.BaseDirectory + "Template\\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                SaveFileDialog savefile = new SaveFileDialog();
                savefile.Filter = "模型|*.templete";
                savefile.FilterIndex = 0;
                savefile.RestoreDirectory = true;
                savefile.InitialDirectory = path;
                // Suggests the full default path. The user may still pick another folder or name.
                savefile.FileName = path + filename + ".templete";

                if (savefile.ShowDialog() == DialogResult.OK)
                {
                    string filepath = savefile.FileName;

                    string dir = Path.GetDirectoryName(filepath);
                    // The chosen path may point to a folder that does not exist yet.
                    if (!Directory.Exists(dir))  //不存在，创建
                    {
                        Directory.CreateDirectory(dir);
                    }

                    // Replaces any existing file with the template string. A cancelled dialog
                    // writes nothing.
                    File.WriteAllText(filepath, templete);
                }


            }
            catch (Exception ex)
            {
                // Save errors are reported to the user rather than passed to the caller.
                MessageBox.Show("保存模板失败：" + ex.Message);
            }

        }

        /// <summary>
        /// 模板后缀名
        /// </summary>
        /// <returns></returns>
        public static string TempleteLoad()
        {
            // A cancelled dialog, missing file or any error all return an empty string; an error is
            // also shown to the user.
            try
            {
                // Same Template folder that TempleteSave uses, so both dialogs start in the same
                // place.
                string path = AppDomain.CurrentDomain.BaseDirectory + "Template\\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                OpenFileDialog openfile = new OpenFileDialog();
                openfile.Filter = "模型|*.templete";
                openfile.FilterIndex = 0;
                openfile.RestoreDirectory = true;
                openfile.InitialDirectory = path;

                if (openfile.ShowDialog() == DialogResult.OK)
                {
                    string filepath = openfile.FileName;

                    if (!File.Exists(filepath))   //不存在
                    {
                        return "";
                    }

                    // The whole file is returned as one string, with no parsing.
                    return File.ReadAllText(filepath);
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("读取模板失败：" + ex.Message);
            }

            return "";
        }
    }
}
