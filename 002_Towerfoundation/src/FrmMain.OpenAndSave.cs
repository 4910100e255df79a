using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Tower_foundation
{
    public partial class FrmMain : Form
    {
        ReadStr rs = new ReadStr();
        pub_lic pb = new pub_lic();
        ComboBox gv_bjType;

        public FrmMain()
        {
            InitializeComponent();
        }

        // 帮助 → 使用说明: the manual (_帮助).
        private void 使用说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _帮助();
        }

        /// <summary>
        /// Puts the recent files of Menu.ini into the 数据编辑 menu. Opened by a foundation editor
        /// (Public.main false), it opens the editor's file, BL.CurrentFileName. Public.baocun starts
        /// false: only the closing handler sets it, when the user saves.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            Public.baocun = false;
            this.Text = BL.V_TFOD;
            // Menu.ini holds one path a line, oldest first; each goes in at position 9, so the
            // newest ends on top, where _打开DAT2 puts the next one.
            StreamReader sr = new StreamReader(BL.ProgramPath + "Menu.ini", Encoding.UTF8);
            while (sr.Peek() >= 0)
            {
                ToolStripMenuItem mnu = new ToolStripMenuItem(sr.ReadLine());
                数据编辑ToolStripMenuItem.DropDownItems.Insert(9, mnu);
                mnu.Click += new EventHandler(menuitem_Click);
            }
            sr.Close();
            if (!Public.main)
            {
                _打开DAT2();
            }
        }

        //打开计算数据文件
        private void toolStripButton_opendat_Click(object sender, EventArgs e)
        {
            openFileDialog_Sou.Filter = "文本文件(*.dat)|*.dat";
            openFileDialog_Sou.FileName = "";
            openFileDialog_Sou.CheckFileExists = true;
            openFileDialog_Sou.CheckPathExists = true;
            openFileDialog_Sou.Title = "打开基础计算数据文件";
            openFileDialog_Sou.DefaultExt = "文本文件(*.dat)|*.dat";
            openFileDialog_Sou.InitialDirectory = BL.CurrentWorkPath;
            if (openFileDialog_Sou.ShowDialog() == DialogResult.OK)
            {
                _打开文件(openFileDialog_Sou.FileName);
            }
        }

        //打开最近的文件
        private void menuitem_Click(object sender, EventArgs e)
        {
            string file = ((ToolStripMenuItem)sender).Text;
            if (!File.Exists(file))
            {
                MessageBox.Show("文件 " + file + " 不存在！", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _打开文件(file);
        }

        // The file becomes the current one (BL.Mfile its bare name, as the load-saving buttons
        // write it) and its reader is chosen by _打开DAT2.
        private void _打开文件(string file)
        {
            BL.CurrentFileName = file;
            BL.Mfile = Path.GetFileNameWithoutExtension(file);
            BL.CurrentWorkPath = Path.GetDirectoryName(file) + Path.DirectorySeparatorChar;
            _打开DAT2();
        }

        /// <summary>
        /// Saves the data tab on view with its writer; a new file first takes a name from the save
        /// dialog, as the calculate button does.
        /// </summary>
        public void _保存()
        {
            if (BL.CurrentFileName == "新建文件")
            {
                saveFileDialog_Sou.Filter = "文本文件(*.dat)|*.dat";
                saveFileDialog_Sou.Title = "保存数据";
                saveFileDialog_Sou.DefaultExt = "文本文件(*.dat)|*.dat";
                saveFileDialog_Sou.FileName = BL.TYPENAME + "_New";
                if (saveFileDialog_Sou.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                BL.CurrentFileName = saveFileDialog_Sou.FileName;
                BL.Mfile = Path.GetFileNameWithoutExtension(BL.CurrentFileName);
            }
            if (tabControl_ttjc_dat.Visible)
            {
                if (BL.jctypedat == "501" || BL.jctypedat == "502" || BL.jctypedat == "503") { _保存DAT_钢管杆台阶基础(); }
                else { _保存DAT_铁塔基础(); }
            }
            else if (tabControl_zjc_dat.Visible)
            {
                if (BL.TYPENAME == "人工挖孔桩基础") { _保存DAT_人工挖孔桩(); }
                else { _保存DAT_桩基础(); }
            }
            else if (tabControl_lhjc_dat.Visible) { _保存DAT_联合基础(); }
            else if (tabControl_gggzjc_dat.Visible) { _保存DAT_钢管杆桩基础(); }
        }

        // The four data tabs share the window: the one of the file's family is shown, on its first
        // page.
        private void _显示数据页(TabControl tab)
        {
            tabControl_ttjc_dat.Visible = tab == tabControl_ttjc_dat;
            tabControl_zjc_dat.Visible = tab == tabControl_zjc_dat;
            tabControl_lhjc_dat.Visible = tab == tabControl_lhjc_dat;
            tabControl_gggzjc_dat.Visible = tab == tabControl_gggzjc_dat;
            tabControl_ttjc_cad.Visible = tabControl_zjc_cad.Visible = tabControl_lhjc_cad.Visible = tabControl_ggg_cad.Visible = tabControl_gggzjc_cad.Visible = false;
            tab.SelectedIndex = 0;
            this.Text = BL.V_TFOD + " - " + BL.TYPENAME + " - " + BL.CurrentFileName;
        }

        // The soil type picked in the layer grid's drop-down goes into its cell at once.
        private void gv_bjType_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView_gggz_tu.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        // Optimising (优选) takes the pile sizes from the ranges; checking (验算) takes the sizes
        // as typed, as radioButtonyh_lhjc/radioButtonys_lhjc do for the combined foundation.
        public void _优化验算改变_桩基础()
        {
            bool yh = radioButton_yh_zjc.Checked;
            tabPage_zjc_opti.Enabled = yh;
            textBox_zj.Enabled = !yh;
            textBox_zms.Enabled = !yh;
            textBox_bzbg.Enabled = !yh;
        }

        public void _优化验算改变_钢管杆桩基础()
        {
            bool yh = radioButton_gggz_yh.Checked;
            textBox_gggz_zj.Enabled = !yh;
            textBox_gggz_zc.Enabled = !yh;
            textBox_ctg_zjtzjc.Enabled = !yh;
        }

        // A combo's text as the 1-based code of its item, for the files' numeric codes; text that
        // is no item gives 0.
        private static string _代码(ComboBox cb)
        {
            return Convert.ToString(cb.Items.IndexOf(cb.Text) + 1);
        }

        // The inverse: code k selects item k, 0 or an unknown code the last item.
        private static void _选代码(ComboBox cb, string code)
        {
            int k;
            if (!int.TryParse(code, out k) || k < 1 || k > cb.Items.Count) { k = cb.Items.Count; }
            cb.Text = cb.Items[k - 1].ToString();
        }

        // The next line of a data file, split at whitespace.
        private string[] _读行(StreamReader sr)
        {
            rs.DealString(sr.ReadLine());
            return rs.result;
        }

        // Clears a grid and gives it n empty rows.
        private static void _填表(DataGridView dgv, int n)
        {
            dgv.Rows.Clear();
            if (n > 0) { dgv.Rows.Add(n); }
        }
    }
}
