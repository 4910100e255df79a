/*
 * Keeps the program's shared settings, counters, file names and string tables as public static
 * fields, so any code in the assembly reads and writes one process-wide copy without creating an
 * instance. Many numeric settings, such as the zero strengths and the "1" factors, are held as
 * strings with default text already set. The one method flattens a DataGridView into a string
 * matrix, optionally with a header row, and fills empty grid cells as it goes.
 */
using System;
using System.Windows.Forms;
using HaspCheck;
using DevComponents.DotNetBar;

namespace Tower_foundation
{
    class BL
    {
        public static string HUAWEI_SX = "";//桌面云 加密设置 ==  yes 否则 无 
        public static string CurrentWorkPath;
        public static string CurrentFileName = "";
        public static string ModName;
        public static string SmType;
        public static string SmPath;
        public static string V_TFOD = "架空输电线路铁塔基础设计软件 (V3.0)"; 
        public static string CADCT = "2004";//该字段为2004时 cad 版本为2004及以前的版本  该字段为2006时 cad 版本为2004及以后的版本
        public static string V_TFD = " V3.0";
        public static string JCPT = "0";//0 浩辰  1 中望
        public static string BoltName = "";
        public static string jsht = "计算"; 
        public static string V_SPF = "V3.0";
        public static string DATATYPE = "新格式";//新格式 老格式
        public static string WORKNAME = "";
        public static string sbwdxs_zls;
        public static string sbwdxs;
        public static string DEDR = "";
        public static string gzzxs;
        public static string YHyorn = "取消";
        public static int GK_ttjcN = 0;
        public static int GK_zjcN = 0;
        public static int GK_lhjcN = 0;
        public static int TU_N_tjjc = 0;
        public static int TU_N_zjc = 0;
        public static int TU_N_gggzjc = 0;
        public static int TJ_N = 0;
        public static int GK_ttjccadN = 0;
        public static int GK_zjccadN = 0;
        public static int GK_lhjccadN = 0;
        public static int Num_Pile = 0;
        public static int Num_Jd = 0;
        public static int Num_Load = 0;
        public static string jctypecad = "";
        public static string jctypebcad = "";
        public static string jctypelcad = "";
        public static string jctypedat = "";
        public static string D_setname = "D_set2020.txt";
        public static string D_smname = "D_NameSm2020.txt";
        public static string D_Boltname = "D_Bolt.txt";
        public static string zylname = "C_Zname2020.txt";
        public static string dzname = "C_dzpath2020.txt";
        public static string jctype_old = "";
        public static string TYPENAME = "";
        public static string LabelSm = "";
        /// <summary>
        /// These string tables are allocated at fixed sizes when the class is first used, and their
        /// cells stay null until assigned, so readers must stay in bounds and handle nulls.
        /// </summary>
        public static string[,] Tu_HoudRongz = new string[6, 2];
        public static string zjw;//主钢筋绑扎搭接
        public static string ZJ_GGG;
        public static string zb1;
        public static string zb2;
        public static string zb3;
        public static string[,] Tj_TaikTaig = new string[20, 2];
        public static string[,] Gk_HcZhengmCem = new string[6, 3];
        public static string yhys = "";
        public static string[,] YHFW = new string[6, 3];
        public static string[] Tu_Hou = new string[10];
        public static string[] Tu_Rz = new string[10];
        public static string[] Tj_K = new string[10];
        public static string[] Tj_G = new string[10];
        public static string laya = "";
        public static string dxs = "";
        public static string xwc = "";
        public static string cs = "";
        public static string trlx = "";
        public static string trlx_zdy = "";
        public static string tzd = "";
        public static string sbj = "";
        public static string trlx_xyzdy = "";
        public static string trlx_xy = "";
        public static string kdxs = "";
        public static string sdxs = "";
        public static string nmcj = "";
        public static string cylxs = "";
        public static string ltxz = "";
        public static int BOLT_N = 18;
        public static int CTBH = 0;
        public static string SAVE_OK = "1";
        public static string ZZJ_KLQD = "0";
        public static string ZGJ_KLQD = "0";
        public static string ZUZJ_KLQD = "0";
        public static string ZUGJ_KLQD = "0";
        public static string LZJ_KLQD = "0";
        public static string LGJ_KLQD = "0";
        public static string CTZJ_KLQD = "0";
        public static string HTllgjzs = "2";
        public static string Zfxxs = "0";
        public static int Num_Tu1 = 0;
        public static string[,] Tu_cs = new string[20, 10];
        public static string Hntky = "0";
        public static string Hntkl = "0";
        public static string Hnttxml = "0";
        public static string Dskl = "0";
        public static string DUIDA = "";//是否对塔回读法
        public static string ttlx = "1";//输电铁塔类型
        public static string Czlxzxs = "1";
        public static string Tzdsbj = "1";
        public static string jcfjfxxs = "1";
        public static string Tusjz = "C20";//混凝土强度等级
        public static string Gjqdsj = "HRB400";//钢筋强度等级
        public static string Djlsqdsjz = "Q235";//底架螺栓强度等级标准值
        public static string czlxsh = "1";
        public static string Dxlsqdsj = "6.8";//地线螺栓强度等级
        public static string Gcqdsj = "Q345";//构筑钢材强度等级
        public static string Kbttjqm = "1";
        public static string Sphzxs = "1";//水平荷载系数
        public static string jga;//637的外钢绞线计算直径
        /// <summary>
        /// Room for exactly 30 entries: index 30 or above throws IndexOutOfRangeException.
        /// </summary>
        public static string[] boltzj = new string[30];
        public static int boltn = 0;//螺栓规格个数
        public static string PileM = "0";//M为桩长 D为桩径
        public static string SAVE_QUIT = "确定";
        /// <summary>
        /// Ends with a backslash, so appending a bare file name to it gives a full path.
        /// </summary>
        public static string ProgramPath = "C:\\TLSD_PT\\program\\";
        public static double T_Max = 1000;
        /// <summary>
        /// 将Datagridview中的数据转换为字符串数组,空单元格填为"1.0"
        /// </summary>
        public static String[,] ToStringArray(DataGridView dataGridView, bool includeColumnText)
        {
            // Assigned in both branches below, so the method never returns null.
            String[,] items = null;

            int RowCount = dataGridView.Rows.Count;
            int ColumnCount = dataGridView.Columns.Count;
            // Leaves out the blank new-row placeholder that an editable grid shows last. The
            // RowCount > 0 test avoids reading row -1 on a grid with no rows.
            if (RowCount > 0 && dataGridView.Rows[RowCount - 1].IsNewRow)
            {
                RowCount -= 1;
            }
            
            int i = 0;
            if (includeColumnText)
            {
                // One extra array row holds the column headers at index 0.
                RowCount = RowCount + 1;
                items = new String[RowCount, ColumnCount];
                for (i = 0; i < ColumnCount; i++)
                {
                    items[0, i] = dataGridView.Columns[i].HeaderText;
                }
                // Data then fills array rows from 1 while j reads grid rows from 0, so each grid
                // row lands one array row lower.
                i = 1;
            }
            else
            {
                items = new String[RowCount, ColumnCount];
            }
            // With 2 data rows, 3 columns and headers on, the array is 3 by 3. Array rows 1 and 2
            // take grid rows 0 and 1. Without headers, array rows 0 and 1 take the same grid rows.
            int j = 0;
            for (; i < RowCount; i++)
            {

                for (int ii = 0; ii < ColumnCount; ii++)
                {
                    // A null cell is written back into the grid itself as "1.0", so the call
                    // changes what the grid shows, and later calls read "1.0" instead of null.
                    if (dataGridView.Rows[j].Cells[ii].Value == null)
                    {
                        dataGridView.Rows[j].Cells[ii].Value = "1.0";
                    }
                    // Every cell is non-null at this point, so ToString cannot throw here.
                    items[i, ii] = dataGridView.Rows[j].Cells[ii].Value.ToString();
                }

                j = j + 1;
            }
            // An empty grid gives a 0-row array, or one header row when headers are requested.
            return items;
        }
        public static string Mfile = "新建文件";
        public static string JSSfile = "";
    }
}
