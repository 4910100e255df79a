/*
 * Main window of the tower foundation program. When the form loads it finds or seeds the Access
 * database in a database folder next to the exe folder, stores the exe folder in BL.ProgramPath
 * and the connection string in Public.str, writes default dictionary list files if they are
 * missing, and then compacts the database with CompactAccessDB. Load must set BL.ProgramPath
 * before the list files are written, because every line in them is built from it. Four menu
 * handlers open either frmPathOne or frmPathThree as a modal dialog, activating an existing MDI
 * child of that type instead if one is found.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using DevComponents.DotNetBar;

namespace Tower_foundation
{
    /// <summary>
    /// 主界面
    /// </summary>
    public partial class Mainform : Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Mainform()
        {
            InitializeComponent();
        }
        private void bar2_ItemClick(object sender, EventArgs e)
        {
        }

        private void bar3_ItemClick(object sender, EventArgs e)
        {

        }

        private void buttonItem79_Click(object sender, EventArgs e)
        {


        }

        private void buttonItem71_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// 压缩数据库Access2000
        /// </summary>
        /// <param name="strMdbName">数据库路径 </param>
        public static void CompactAccessDB(String strMdbName)
        {
            // Builds the path of the temporary file that receives the compacted copy before that
            // copy replaces the original.
            string strFileName = System.Windows.Forms.Application.StartupPath + "Temp.mdb";
            //创建COM组建Jro.JetEngines的实例
            object oJroEngines = Activator.CreateInstance(
            Type.GetTypeFromProgID("JRO.JetEngine"));
            // CompactDatabase takes a source and a destination connection string. Engine Type=5
            // makes the destination a Jet 4.0 (Access 2000) format file.
            object[] paras = new object[] { string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", strMdbName), string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Jet OLEDB:Engine Type=5", strFileName) };
            //调用压缩
            oJroEngines.GetType().InvokeMember("CompactDatabase", BindingFlags.InvokeMethod, null, oJroEngines, paras);
            //释放原数据库
            File.Delete(strMdbName);
            //将压缩后数据的存储路径修改为原数据库路径
            File.Move(strFileName, strMdbName);
            //释放对象
            Marshal.ReleaseComObject(oJroEngines);
            oJroEngines = null;
        }
        private void Mainform_Load(object sender, EventArgs e)
        {

            // "..", resolved against the exe folder rather than the current working directory,
            // gives the database location. An exe folder of C:\Tool\bin gives
            // C:\Tool\database\Tower_foundation.mdb.
            string theDbPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));

            // BaseDirectory normally ends with a path separator, so the plain string joins below
            // produce valid paths. For example, C:\Tool\bin\ plus "D_Bolt.txt" gives
            // C:\Tool\bin\D_Bolt.txt.
            BL.ProgramPath = AppDomain.CurrentDomain.BaseDirectory;

            // Creates the database folder on first run so that the copy below has a target
            // directory.
            if (!Directory.Exists(theDbPath + "\\database"))
            {
                Directory.CreateDirectory(theDbPath + "\\database");
            }
            // Seeds the working database from the copy shipped in the exe folder only when none
            // exists yet. This keeps an existing database from being replaced, and the false flag
            // also stops File.Copy from overwriting.
            if (!File.Exists(theDbPath + "\\database\\Tower_foundation.mdb"))
            {
                File.Copy(AppDomain.CurrentDomain.BaseDirectory + "Tower_foundation.mdb", theDbPath + "\\database\\Tower_foundation.mdb", false);

            }
            // Uses the Jet OLE DB 4.0 provider. The string is set before compaction because
            // compaction keeps the same file name.
            Public.str = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + theDbPath + "\\database\\Tower_foundation.mdb";
            string theSmFilename;
            //将地栓默认字典写入物色文件
            string theDBolt = AppDomain.CurrentDomain.BaseDirectory + "D_Bolt.txt";



            // Both list files live in the exe folder, unlike the database, which lives one folder
            // up.
            theSmFilename = AppDomain.CurrentDomain.BaseDirectory + "D_NameSm2019.txt";

            // Written only when absent, so an existing list file is left exactly as it is on later
            // runs.
            if (!File.Exists(theDBolt))
            {
                // UTF-8 is used because the listed file names contain Chinese characters. Passing
                // false for append means any partial file is truncated.
                StreamWriter swDbolt = new StreamWriter(theDBolt, false, Encoding.UTF8);
                try
                {
                    // Each line holds a full path to one of seven bolt dictionary files in the
                    // program folder. For example, ProgramPath C:\Tool\bin\ gives
                    // C:\Tool\bin\地栓L型.txt.
                    swDbolt.WriteLine(BL.ProgramPath + "地栓L型.txt");
                    swDbolt.WriteLine(BL.ProgramPath + "地栓J型普通.txt");
                    swDbolt.WriteLine(BL.ProgramPath + "地栓J型加长.txt");
                    swDbolt.WriteLine(BL.ProgramPath + "地栓棘爪型普通.txt");
                    swDbolt.WriteLine(BL.ProgramPath + "地栓棘爪型加长.txt");
                    swDbolt.WriteLine(BL.ProgramPath + "地栓T型.txt");
                    swDbolt.WriteLine(BL.ProgramPath + "地栓双头螺帽型.txt");

                }
                catch
                {
                    // On a write error Load stops here, so the second list file and the database
                    // compaction are both skipped for this run.
                    MessageBox.Show("写D_Bolt文件出错", "架空输电线路铁塔基础", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    swDbolt.Close();
                    return;
                }
                // Close flushes the buffered lines to disk and releases the file handle.
                swDbolt.Close();
            }
            //将企口接字典默认字典写入物色文件

            if (!File.Exists(theSmFilename))
            {
                // Same pattern as the bolt list, but with five dictionary file paths.
                StreamWriter swSm = new StreamWriter(theSmFilename, false, Encoding.UTF8);
                try
                {
                    swSm.WriteLine(BL.ProgramPath + "D_SmFILE1.txt");
                    swSm.WriteLine(BL.ProgramPath + "D_SmFILE2.txt");
                    swSm.WriteLine(BL.ProgramPath + "D_SmFILE3.txt");
                    swSm.WriteLine(BL.ProgramPath + "D_SmFILE4.txt");
                    swSm.WriteLine(BL.ProgramPath + "D_SmFILE5.txt");

                }
                catch
                {
                    MessageBox.Show("写D_nameSm2019文件出错", "架空输电线路铁塔基础", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    swSm.Close();
                    return;
                }
                swSm.Close();
            }


            // Compaction runs on every load. Any failure is swallowed, so the window still opens
            // with the uncompacted database.
            try
            {
                CompactAccessDB(theDbPath + "\\database\\Tower_foundation.mdb");
            }
            catch
            {

            }


        }

        private void buttonItem22_Click(object sender, EventArgs e)
        {
            
        }

        private void buttonItem31_Click(object sender, EventArgs e)
        {
            // Searches the open MDI children for a frmPathOne and brings the first one found to
            // the front instead of creating a second instance.
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is frmPathOne)
                {
                    childForm.Activate();
                    return;
                }

            }
            using frmPathOne frmOne = new frmPathOne();
           
            // ShowDialog opens the form modally, so the handler blocks until the dialog closes. A
            // modal form is not added to MdiChildren. The using declaration disposes the form when
            // the method ends.
            frmOne.ShowDialog();
        }

        private void buttonItem24_Click(object sender, EventArgs e)
        {

        }


        private void buttonItem42_Click(object sender, EventArgs e)
        {
        

        }

        private void buttonItem33_Click(object sender, EventArgs e)
        {
            // Same lookup-then-modal pattern as buttonItem31_Click, so both buttons open
            // frmPathOne.
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is frmPathOne)
                {
                    childForm.Activate();
                    return;
                }

            }
            using frmPathOne frmOne = new frmPathOne();

            frmOne.ShowDialog();
        }

        private void buttonItem43_Click(object sender, EventArgs e)
        {
            
        }

        private void buttonItem41_Click(object sender, EventArgs e)
        {
            // Brings an existing frmPathThree MDI child to the front and returns; otherwise it
            // opens a new frmPathThree below.
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is frmPathThree)
                {
                    childForm.Activate();
                    return;
                }

            }
            using frmPathThree frmThree = new frmPathThree();
           
            frmThree.ShowDialog();
        }

        private void buttonItem40_Click(object sender, EventArgs e)
        {
            // Same behaviour as buttonItem41_Click, so both buttons lead to frmPathThree.
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is frmPathThree)
                {
                    childForm.Activate();
                    return;
                }

            }
            using frmPathThree frmThree = new frmPathThree();
          
            frmThree.ShowDialog();
        }

        /// <summary>
        /// Fields from here to the end of the class hold the window's ribbon bars, side bar panels,
        /// buttons, combo boxes, labels, tooltips, timer and data grid. The click handlers above
        /// take their names from button fields such as buttonItem31 and buttonItem41.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timerHY;
        private ButtonItem buttonItem79;
        private ButtonItem buttonItem59;
        private ButtonItem buttonItem69;
        private Bar bar2;
        private ButtonItem buttonItem24;
        private ButtonItem buttonItem39;
        private ButtonItem buttonItem26;
        private ButtonItem buttonItem57;
        private ButtonItem buttonItem29;
        private ButtonItem buttonItem67;
        private ButtonItem buttonItem30;
        private ButtonItem buttonItem32;
        private ButtonItem buttonItem89;
        private ButtonItem buttonItem16;
        private ButtonItem buttonItem10;
        private ButtonItem buttonItem11;
        private ButtonItem buttonItem8;
        private ButtonItem buttonItem28;
        private ButtonItem buttonItem12;
        private ComboBoxItem comboBoxItem1;
        private SuperTooltip superTooltipSystem;
        private ButtonItem buttonItem9;
        private LabelX labelX3;
        private ButtonItem buttonItem65;
        private LabelX da;
        private PanelEx panelEx2;
        private LabelX toolStripStatusName;
        private LabelX labelX1;
        private ButtonItem buttonItem27;
        private ButtonItem buttonItem17;
        private ButtonItem buttonItem15;
        private System.Windows.Forms.Panel panel1;
        private SuperTooltip superTooltipUser;
        private ButtonItem buttonItem14;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private ButtonItem buttonItem18;
        private PanelEx panelEx1;
        private ButtonItem buttonItem13;
        private ButtonItem buttonItem48;
        private ButtonItem buttonItem38;
        private ButtonItem buttonItem49;
        private ButtonItem buttonItem63;
        private ButtonItem buttonItem21;
        private ButtonItem buttonItem51;
        private ButtonItem buttonItem52;
        private ButtonItem buttonItem37;
        private ButtonItem buttonItem25;
        private ButtonItem buttonItem50;
        private ButtonItem buttonItem62;
        private ButtonItem buttonItem64;
        private ButtonItem buttonItem53;
        private ButtonItem buttonItem4;
        private ButtonItem buttonItem2;
        private ButtonItem buttonItem6;
        private ButtonItem buttonItem5;
        private ButtonItem buttonItem61;
        private ButtonItem buttonItem60;
        private ButtonItem buttonItem19;
        private ButtonItem buttonItem3;
        private Bar bar3;
        private ButtonItem buttonItem34;
        private ButtonItem buttonItem35;
        private ButtonItem buttonItem58;
        private ButtonItem buttonItem85;
        private ButtonItem buttonItem86;
        private ButtonItem buttonItem87;
        private ButtonItem buttonItem88;
        private ButtonItem buttonItem36;
        private ButtonItem buttonItem23;
        private ButtonItem buttonItem20;
        private SideBarPanelItem sideBarPanelItem8;
        private ButtonItem buttonItem71;
        private ButtonItem buttonItem70;
        private SideBarPanelItem sideBarPanelItem1;
        private ButtonItem btnMangSet;
        private SideBarPanelItem sideBarPanelItem2;
        private ButtonItem btnCustOrder;
        private SideBarPanelItem sideBarPanelItem3;
        private ButtonItem btnSuppLR;
        private SideBarPanelItem sideBarPanelItem4;
        private ButtonItem btnWare;
        private ButtonItem btnWareLL;
        private ButtonItem btnWareDB;
        private SideBarPanelItem sideBarPanelItem5;
        private ButtonItem btnBom;
        private SideBarPanelItem sideBarPanelItem7;
        private ButtonItem buttonItem46;
        private SideBar sideBar1;
        private ButtonItem buttonItem7;
        private ButtonItem buttonItem22;
        private SideBarPanelItem sideBarPanelItem6;
        private ButtonItem buttonItem31;
        private ButtonItem buttonItem41;
        private ButtonItem buttonItem33;
        private ButtonItem buttonItem40;
        private ButtonItem buttonItem42;
        private ButtonItem buttonItem43;
        private ButtonItem buttonItem44;
        private ButtonItem buttonItem45;
        private ButtonItem buttonItem47;
        private ButtonItem buttonItem54;
        private ButtonItem buttonItem55;
        private ButtonItem buttonItem56;
        private ButtonItem 单个添加;
        private ButtonItem buttonItem66;
        private ButtonItem buttonItem1;
        private ButtonItem buttonItem68;
        private ButtonItem buttonItem72;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private ButtonItem buttonItem73;
        private ButtonItem buttonItem74;
        private ButtonItem buttonItem75;
        private ButtonItem buttonItem76;
        private ComboBoxItem comboBoxItem2;
        /// <summary>
        /// Grid whose twelve text columns follow, each named with a transmission_ prefix.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn transmission_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn transmission_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn transmission_geolocial;
        private System.Windows.Forms.DataGridViewTextBoxColumn transmission_tower;
        private System.Windows.Forms.DataGridViewTextBoxColumn transmission_foundation;
        private System.Windows.Forms.DataGridViewTextBoxColumn transmission_sjjd;
        private System.Windows.Forms.DataGridViewTextBoxColumn transmission_jchgcdh;
        private System.Windows.Forms.DataGridViewTextBoxColumn transmission_hltzxs;
        private System.Windows.Forms.DataGridViewTextBoxColumn transmission_dydj;
        private System.Windows.Forms.DataGridViewTextBoxColumn transmission_hhs;
        private System.Windows.Forms.DataGridViewTextBoxColumn transmission_xlcd;
        private System.Windows.Forms.DataGridViewTextBoxColumn transmission_lj;
        private ComboBoxItem comboBoxItem3;
        private ButtonItem buttonItem77;
        private ComboBoxItem comboBoxItem4;
        private ButtonItem buttonItem78;
        private ButtonItem buttonItem80;
        private ButtonItem buttonItem81;
        private ButtonItem buttonItem82;
        private ButtonItem buttonItem83;
        private ButtonItem buttonItem84;
        private ButtonItem buttonItem90;
        private ComboBoxItem comboBoxItem5;
        private ComboBoxItem comboBoxItem7;
        private ButtonItem buttonItem91;
        private SideBarPanelItem sideBarPanelItem9;
        private ButtonItem buttonItem92;
        private ButtonItem buttonItem93;
    }
}
