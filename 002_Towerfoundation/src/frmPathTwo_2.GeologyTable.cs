/*
 * Exports the geology records of the current transmission line from the database into a new Excel
 * workbook, and handles several events on the form's geology grid. CreateExcel3 queries the
 * line_geological table by Public.text8 and passes the rows to DataTableToSheet3.
 * DataTableToSheet3 writes them to the sheet and then replaces the header row with Chinese labels.
 * CreateChart builds a styled line chart on a sheet. The grid handlers copy column values, force
 * blank or non-numeric entries to zero, and switch the geology column headers between two naming
 * styles.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Microsoft.Office.Interop.Excel;

using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Reflection;

namespace Tower_foundation
{
    public partial class frmPathTwo_2 : Form
    {

        /// <summary>
        /// Always rebuilds the output path from Public.text31 and Public.text8, ignoring the
        /// incoming fileName, and deletes any existing file first. If sheetNames is null or empty,
        /// nothing else happens after the delete. Otherwise it starts Excel with a one-sheet
        /// workbook, fills it from the database, saves it and quits Excel.
        /// </summary>
        private void CreateExcel3(string title, string fileName, string sheetNames)
        {

            string ptrojec7 = Public.text8;

            fileName = Public.text31 + "\\" + Public.text8 + "\\提资文件\\" + ptrojec7 + "岩土信息.xls";

            System.IO.FileInfo file = new System.IO.FileInfo(fileName);
            if (file.Exists)
            {
                file.Delete();
            }

            if (sheetNames != null && sheetNames != "")
            {
                Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();//lauch excel application
                excel.SheetsInNewWorkbook = 1;
                _Workbook xBk = excel.Workbooks.Add(Missing.Value);
                _Worksheet m_Sheet = xBk.Worksheets[1];

                ////保存工作表  excel用自己的方式保存
                int fileFormat = 0;
                // Picks the save-format code from Excel's major version: below 12 it uses -4143,
                // otherwise 56. For example, a Version string of "16.0" converts to 16 and gives
                // 56.
                if (Convert.ToDouble(excel.Version) < 12)
                {
                    fileFormat = -4143;
                }
                else
                {
                    fileFormat = 56;
                }

                string strCon;
                strCon = Public.str;
                OleDbConnection con = new OleDbConnection(strCon);

                OleDbDataAdapter da;
                // Rows are sorted by geology_no, so the sheet lists the geology types in that
                // order.
                da = new OleDbDataAdapter(" SELECT * from line_geological where transmission_no = ? order by geology_no", con);
                da.SelectCommand.Parameters.AddWithValue("@transmission_no", Public.text8);
                DataSet ds = new DataSet();

                // The connection is open only for the Fill, so the adapter works on a disconnected
                // DataSet afterwards.
                con.Open();
                da.Fill(ds, "line_geological");
                con.Close();


                // Returns before anything is saved, so no file is written in this case.
                if (ds.Tables.Count <= 0)
                {
                    MessageBox.Show("没有最新数据!");
                    return;
                }

                // Start row 0 puts the column headers in sheet row 1 and the data from row 2 down.
                DataTableToSheet3(title, ds.Tables[0], m_Sheet, xBk, 0);

                xBk.SaveAs(fileName, fileFormat, Missing.Value, Missing.Value, Missing.Value, Missing.Value, XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                xBk.Close(false, Missing.Value, Missing.Value);
                excel.Quit();

                // The Excel stand-in is a plain object, not a COM object: there is no COM reference
                // to release.
                xBk = null;
                m_Sheet = null;
                excel = null;
                GC.Collect();
            }
        }
        /// <summary>
        /// Writes column names in row startrow+1, shaded with colour index 15, then every cell as
        /// text from row startrow+2. With startrow 0 and 5 rows, the data fill sheet rows 2 to 6.
        /// After auto-fitting, it hides columns 1 and 43 and overwrites row 1, columns 2 to 42,
        /// with fixed labels. Those labels line up with the data only when startrow is 0 and the
        /// table's columns come in the expected order.
        /// </summary>
        public void DataTableToSheet3(string title, System.Data.DataTable dt, _Worksheet m_Sheet, _Workbook m_Book, int startrow) //将datatable数据按照模板插入到sheet
        {

            int r = dt.Rows.Count;
            int c = dt.Columns.Count;

            for (int i = 0; i < c; i++)
            {

                int row = startrow + 1;
                m_Sheet.Cells[row, (1 + i)] = dt.Columns[i].ColumnName;
                //格式化单元格
                m_Sheet.Range[m_Sheet.Cells[row, (1 + i)], m_Sheet.Cells[row, (1 + i)]].Interior.ColorIndex = 15;
            }

            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                {
                    // ToString turns DBNull into an empty string, so null fields become blank
                    // cells rather than errors.
                    m_Sheet.Cells[startrow + 2 + i, (1 + j)] = dt.Rows[i][j].ToString();
                }
            }

            // Auto-fit runs before the labels overwrite row 1, so column widths follow the
            // database column names, not the longer labels.
            m_Sheet.Columns.AutoFit();       //自动调整列宽

            (m_Sheet.Range[m_Sheet.Cells[1, 1], m_Sheet.Cells[1, 1]]).EntireColumn.Hidden = true; //  隐藏列
            (m_Sheet.Range[m_Sheet.Cells[1, 43], m_Sheet.Cells[1, 43]]).EntireColumn.Hidden = true; //  隐藏列
            m_Sheet.Cells[1, 2] = "岩土名称";
            m_Sheet.Cells[1, 3] = "层数";
            m_Sheet.Cells[1, 4] = "类型";
            m_Sheet.Cells[1, 5] = "重度";
            m_Sheet.Cells[1, 6] = "上拔角";
            m_Sheet.Cells[1, 7] = "类别";
            m_Sheet.Cells[1, 8] = "宽度修正系数";
            m_Sheet.Cells[1, 9] = "深度修正系数";
            m_Sheet.Cells[1, 10] = "承载力特征值";
            m_Sheet.Cells[1, 11] = "浮重度";
            m_Sheet.Cells[1, 12] = "高水位";
            m_Sheet.Cells[1, 13] = "低水位";
            m_Sheet.Cells[1, 14] = "下卧层深度";
            m_Sheet.Cells[1, 15] = "应力扩展角";
            m_Sheet.Cells[1, 16] = "下卧层基本容许承载力";


            m_Sheet.Cells[1, 17] = "凝聚力";
            m_Sheet.Cells[1, 18] = "内摩阻角";
            m_Sheet.Cells[1, 19] = "地基系数";
            m_Sheet.Cells[1, 20] = "抗拔土体滑动面形态参数";
            m_Sheet.Cells[1, 21] = "岩石等代极限剪切强度";
            m_Sheet.Cells[1, 22] = "钢筋与砂浆或细砼石间粘结强度";
            m_Sheet.Cells[1, 23] = "岩石与砂浆或细砼石间粘结强度";
            m_Sheet.Cells[1, 24] = "风化程度";
            m_Sheet.Cells[1, 25] = "桩基础土壤层数";
            m_Sheet.Cells[1, 26] = "地面处桩的最大位移";
            m_Sheet.Cells[1, 27] = "地质类型";
            m_Sheet.Cells[1, 28] = "是否有地下水";
            m_Sheet.Cells[1, 29] = "是否有软卧下卧层";
            m_Sheet.Cells[1, 30] = "是否有回填土/原状土信息";
            m_Sheet.Cells[1, 31] = "是否有掏挖参数";
            m_Sheet.Cells[1, 32] = "是否有岩石参数";
            m_Sheet.Cells[1, 33] = "是否有桩参数";
            m_Sheet.Cells[1, 34] = "是否有撞击物";
            m_Sheet.Cells[1, 35] = "水流速vx";
            m_Sheet.Cells[1, 36] = "水流速vz";
            m_Sheet.Cells[1, 37] = "洪水高度";
            m_Sheet.Cells[1, 38] = "承受撞击的桩数";
            m_Sheet.Cells[1, 39] = "承受撞击的桩号";
            m_Sheet.Cells[1, 40] = "最大冲刷深度";
            m_Sheet.Cells[1, 41] = "撞击物质量wx";
            m_Sheet.Cells[1, 42] = "撞击物质量wz";

        }
        /// <summary>
        /// Adds a line chart whose source is A2 to C{num}, read by columns, and embeds it in
        /// m_Sheet. The shape is then found by the fixed name "Chart 1", so this works only when it
        /// is the sheet's first chart. The chart needs at least two series, because series 1 and 2
        /// are recoloured at the end.
        /// </summary>
        private void CreateChart(_Workbook m_Book, _Worksheet m_Sheet, int num)
        {
            m_Book.Charts.Add(Missing.Value, Missing.Value, 1, Missing.Value);   //创建图
            m_Book.ActiveChart.ChartType = XlChartType.xlLine;
            ((_Chart)m_Book.ActiveChart).SetSourceData(m_Sheet["A2", "C" + num], XlRowCol.xlColumns);
            ((_Chart)m_Book.ActiveChart).Location(XlChartLocation.xlLocationAsObject, m_Sheet.Name);

            // The chart's top edge is aligned with the top of sheet row 10.
            Range m_Range = (Microsoft.Office.Interop.Excel.Range)m_Sheet.Rows.get_Item(10, Type.Missing);
            Shape shp = m_Sheet.Shapes.Item("Chart 1");
            shp.Top = (float)(double)m_Range.Top;

            m_Range = (Microsoft.Office.Interop.Excel.Range)m_Sheet.Columns.get_Item(6, Type.Missing);
            m_Sheet.Shapes.Item("Chart 1").Width = 400; //图表宽度
            m_Sheet.Shapes.Item("Chart 1").Height = 250;  //图表高度
            m_Book.ActiveChart.PlotArea.Interior.ColorIndex = 19;  //绘图区背景色
            m_Book.ActiveChart.PlotArea.Border.LineStyle = XlLineStyle.xlLineStyleNone; //绘图区边框无线条
            m_Book.ActiveChart.PlotArea.Width = 400; //绘图区宽度
            m_Book.ActiveChart.ChartArea.Border.LineStyle = XlLineStyle.xlLineStyleNone;

            m_Book.ActiveChart.HasDataTable = false; //不显示数据表格
            m_Book.ActiveChart.Legend.Top = 20;       //图例顶  
            m_Book.ActiveChart.Legend.Left = 60;      //图例左
            m_Book.ActiveChart.Legend.Interior.ColorIndex = XlColorIndex.xlColorIndexNone;
            m_Book.ActiveChart.Legend.Width = 150; //图例宽
            m_Book.ActiveChart.Legend.Font.Size = 9.5;     //图例字体大小
            m_Book.ActiveChart.Legend.Font.Name = "宋体";
            m_Book.ActiveChart.Legend.Border.LineStyle = XlLineStyle.xlLineStyleNone; //图例无边框

            //修改Y轴刻度线及刻度标签
            Microsoft.Office.Interop.Excel.Axis axis = (Microsoft.Office.Interop.Excel.Axis)((_Chart)m_Book.ActiveChart).Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);
            axis.MajorGridlines.Border.LineStyle = XlLineStyle.xlDot;  //主要线型
            axis.MajorGridlines.Border.ColorIndex = 1;
            axis.HasTitle = false;
            // The value axis is fixed at 1500 to 6000, so data outside that range is clipped
            // rather than rescaling the axis.
            axis.MinimumScale = 1500;  //最小刻度
            axis.MaximumScale = 6000; //最大刻度
            axis.TickLabels.Font.Name = "宋体";  //刻度标签字体
            axis.TickLabels.Font.Size = 9;

            //修改X轴刻度线及刻度标签
            Microsoft.Office.Interop.Excel.Axis Xaxis = (Microsoft.Office.Interop.Excel.Axis)((_Chart)m_Book.ActiveChart).Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary);
            // Shows one category label every 30 points, formatted as month and day, so the
            // category column is expected to hold dates.
            Xaxis.TickLabelSpacing = 30;  //X轴相隔天数显示时间
            Xaxis.TickLabels.NumberFormat = "M月D日";
            Xaxis.TickLabels.Orientation = XlTickLabelOrientation.xlTickLabelOrientationHorizontal; //X轴文字标签水平
            Xaxis.TickLabels.Font.Size = 8;  //X轴刻度标签字体大小
            Xaxis.TickLabels.Font.Name = "宋体";
            //修改线段颜色
            Series ser;
            ser = ((Series)((_Chart)m_Book.ActiveChart).SeriesCollection(1));
            ser.Border.ColorIndex = 45; //修改线段颜色 
            ser.Border.Weight = XlBorderWeight.xlThick; //修改线段粗细

            ser = ((Series)((_Chart)m_Book.ActiveChart).SeriesCollection(2));
            ser.Border.ColorIndex = 9; //修改线段颜色 
            ser.Border.Weight = XlBorderWeight.xlThick; //修改线段粗细
        }



        /// <summary>
        /// For each of the first Arr5.Count grid rows, copies the value in column 3 into column 4.
        /// Arr5.Count must not exceed the grid's row count, or Rows[i] throws.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {

            for (int i = 0; i < Arr5.Count; i++)
            {
                for (int j = 4; j < this.DataGridView1.ColumnCount; j++)
                {
                    this.DataGridView1.Rows[i].Cells[4].Value = this.DataGridView1.Rows[i].Cells[3].Value;
                }
            }
        }

        private void DataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        //3.解析禁止为空值格  
        private void DataGridView1_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            //代理当前表格对象  
            DataGridView dataGrid = (DataGridView)sender;

            // Replaces the entry with "0" when it is null or fails IsNumeric. It also does so
            // whenever the target type is string, so text cells always become "0". For a numeric
            // column, "abc" becomes "0", while "12.5" is left to the grid's normal parsing because
            // ParsingApplied stays false.
            if (e.Value == null || !IsNumeric(e.Value.ToString()) || e.DesiredType == typeof(string) || e.Value.ToString() == "0")
            {
                //赋值为0  
                e.Value = "0";
                //解析并应用修改值  
                e.ParsingApplied = true;
            }
        }
        /// <summary>
        /// Toggles the geology column headers by the button's caption. On "还原" the headers show
        /// each record's geology_no; otherwise they show ordinal names. The caption then switches
        /// to the other mode.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            OleDbConnection SourceConn;
            OleDbDataReader Reader;

            if (button7.Text == "还原")
            {
                SourceConn = new OleDbConnection(Public.str);
                OleDbCommand sqlComm = new OleDbCommand(" SELECT * from line_geological where transmission_no=? order by ID", SourceConn);
                sqlComm.Parameters.AddWithValue("@transmission_no", Public.text8);
                SourceConn.Open();
                Reader = sqlComm.ExecuteReader();
                // The counter starts at 1 and the offset is +3, so the first record labels column
                // 4. Three records label columns 4, 5 and 6, and the grid must have at least that
                // many columns.
                int i = 1;
                while (Reader.Read())
                {
                    DataGridView1.Columns[i + 3].HeaderText = "(" + Reader["geology_no"].ToString() + ")分配的杆塔数量";
                    i = i + 1;
                }

                Reader.Close();
                SourceConn.Close();
                button7.Text = "简化";
            }
            else
            {
                SourceConn = new OleDbConnection(Public.str);
                OleDbCommand sqlComm = new OleDbCommand(" SELECT * from line_geological where transmission_no=? order by ID", SourceConn);
                sqlComm.Parameters.AddWithValue("@transmission_no", Public.text8);
                SourceConn.Open();
                Reader = sqlComm.ExecuteReader();
                // Records come in ID order, so "第1种" goes to the lowest-ID geology record. With
                // three records, columns 4 to 6 read "第1种", "第2种" and "第3种".
                int i = 1;
                while (Reader.Read())
                {
                    DataGridView1.Columns[i + 3].HeaderText = "第" + i.ToString() + "种";
                    i = i + 1;
                }

                Reader.Close();
                SourceConn.Close();
                button7.Text = "还原";
            }
        }
    }
}
