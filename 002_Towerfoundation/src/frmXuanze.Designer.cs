namespace Tower_foundation
{
    partial class frmXuanze
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.towermessage_jjm = new System.Windows.Forms.CheckBox();
            this.towermessage_zxzgc = new System.Windows.Forms.CheckBox();
            this.towermessage_sfdb = new System.Windows.Forms.CheckBox();
            this.towermessage_fthd = new System.Windows.Forms.CheckBox();
            this.towermessage_ftyxyszl = new System.Windows.Forms.CheckBox();
            this.towermessage_xylt = new System.Windows.Forms.CheckBox();
            this.towermessage_sjlt = new System.Windows.Forms.CheckBox();
            this.towermessage_zdbg = new System.Windows.Forms.CheckBox();
            this.towermessage_qsd = new System.Windows.Forms.CheckBox();
            this.towermessage_ttzxzrdmbg = new System.Windows.Forms.CheckBox();
            this.towermessage_zzkd = new System.Windows.Forms.CheckBox();
            this.towermessage_ybgj = new System.Windows.Forms.CheckBox();
            this.towermessage_jcgc = new System.Windows.Forms.CheckBox();
            this.towermessage_dc = new System.Windows.Forms.CheckBox();
            this.towermessage_bhm = new System.Windows.Forms.CheckBox();
            this.towermessage_jchntc2 = new System.Windows.Forms.CheckBox();
            this.towermessage_jcxs = new System.Windows.Forms.CheckBox();
            this.towermessage_jcdh = new System.Windows.Forms.CheckBox();
            this.towermessage_dzqkhz = new System.Windows.Forms.CheckBox();
            this.towermessage_hp = new System.Windows.Forms.CheckBox();
            this.towermessage_dlzl = new System.Windows.Forms.CheckBox();
            this.towermessage_dlxh = new System.Windows.Forms.CheckBox();
            this.towermessage_jcms = new System.Windows.Forms.CheckBox();
            this.towermessage_qg = new System.Windows.Forms.CheckBox();
            this.towermessage_dbkd = new System.Windows.Forms.CheckBox();
            this.towermessage_tszl = new System.Windows.Forms.CheckBox();
            this.towermessage_dbfz = new System.Windows.Forms.CheckBox();
            this.towermessage_zdjcbgk = new System.Windows.Forms.CheckBox();
            this.towermessage_hbgj = new System.Windows.Forms.CheckBox();
            this.towermessage_hbhnt = new System.Windows.Forms.CheckBox();
            this.towermessage_djztf = new System.Windows.Forms.CheckBox();
            this.towermessage_dbjcwf = new System.Windows.Forms.CheckBox();
            this.towermessage_ptjcwf = new System.Windows.Forms.CheckBox();
            this.towermessage_ytzl = new System.Windows.Forms.CheckBox();
            this.towermessage_djytl = new System.Windows.Forms.CheckBox();
            this.towermessage_yjzdmj = new System.Windows.Forms.CheckBox();
            this.towermessage_mmtz = new System.Windows.Forms.CheckBox();
            this.towermessage_tqg = new System.Windows.Forms.CheckBox();
            this.towermessage_tqz = new System.Windows.Forms.CheckBox();
            this.towermessage_ttzl = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(743, 493);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(94, 34);
            this.button1.TabIndex = 4;
            this.button1.Text = "确定并保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // towermessage_jjm
            // 
            this.towermessage_jjm.AutoSize = true;
            this.towermessage_jjm.Location = new System.Drawing.Point(37, 33);
            this.towermessage_jjm.Name = "towermessage_jjm";
            this.towermessage_jjm.Size = new System.Drawing.Size(68, 18);
            this.towermessage_jjm.TabIndex = 5;
            this.towermessage_jjm.Text = "降基面";
            this.towermessage_jjm.UseVisualStyleBackColor = true;
            this.towermessage_jjm.CheckedChanged += new System.EventHandler(this.towermessage_jjm_CheckedChanged);
            // 
            // towermessage_zxzgc
            // 
            this.towermessage_zxzgc.AutoSize = true;
            this.towermessage_zxzgc.Location = new System.Drawing.Point(217, 33);
            this.towermessage_zxzgc.Name = "towermessage_zxzgc";
            this.towermessage_zxzgc.Size = new System.Drawing.Size(96, 18);
            this.towermessage_zxzgc.TabIndex = 6;
            this.towermessage_zxzgc.Text = "中心桩高程";
            this.towermessage_zxzgc.UseVisualStyleBackColor = true;
            this.towermessage_zxzgc.CheckedChanged += new System.EventHandler(this.towermessage_zxzgc_CheckedChanged);
            // 
            // towermessage_sfdb
            // 
            this.towermessage_sfdb.AutoSize = true;
            this.towermessage_sfdb.Location = new System.Drawing.Point(394, 33);
            this.towermessage_sfdb.Name = "towermessage_sfdb";
            this.towermessage_sfdb.Size = new System.Drawing.Size(82, 18);
            this.towermessage_sfdb.TabIndex = 7;
            this.towermessage_sfdb.Text = "是否大板";
            this.towermessage_sfdb.UseVisualStyleBackColor = true;
            this.towermessage_sfdb.CheckedChanged += new System.EventHandler(this.towermessage_sfdb_CheckedChanged);
            // 
            // towermessage_fthd
            // 
            this.towermessage_fthd.AutoSize = true;
            this.towermessage_fthd.Location = new System.Drawing.Point(541, 33);
            this.towermessage_fthd.Name = "towermessage_fthd";
            this.towermessage_fthd.Size = new System.Drawing.Size(82, 18);
            this.towermessage_fthd.TabIndex = 8;
            this.towermessage_fthd.Text = "覆土厚度";
            this.towermessage_fthd.UseVisualStyleBackColor = true;
            this.towermessage_fthd.CheckedChanged += new System.EventHandler(this.towermessage_fthd_CheckedChanged);
            // 
            // towermessage_ftyxyszl
            // 
            this.towermessage_ftyxyszl.AutoSize = true;
            this.towermessage_ftyxyszl.Location = new System.Drawing.Point(705, 33);
            this.towermessage_ftyxyszl.Name = "towermessage_ftyxyszl";
            this.towermessage_ftyxyszl.Size = new System.Drawing.Size(138, 18);
            this.towermessage_ftyxyszl.TabIndex = 9;
            this.towermessage_ftyxyszl.Text = "覆土以下岩石种类";
            this.towermessage_ftyxyszl.UseVisualStyleBackColor = true;
            this.towermessage_ftyxyszl.CheckedChanged += new System.EventHandler(this.towermessage_ftyxyszl_CheckedChanged);
            // 
            // towermessage_xylt
            // 
            this.towermessage_xylt.AutoSize = true;
            this.towermessage_xylt.Location = new System.Drawing.Point(705, 91);
            this.towermessage_xylt.Name = "towermessage_xylt";
            this.towermessage_xylt.Size = new System.Drawing.Size(82, 18);
            this.towermessage_xylt.TabIndex = 14;
            this.towermessage_xylt.Text = "选用露头";
            this.towermessage_xylt.UseVisualStyleBackColor = true;
            this.towermessage_xylt.CheckedChanged += new System.EventHandler(this.towermessage_xylt_CheckedChanged);
            // 
            // towermessage_sjlt
            // 
            this.towermessage_sjlt.AutoSize = true;
            this.towermessage_sjlt.Location = new System.Drawing.Point(541, 91);
            this.towermessage_sjlt.Name = "towermessage_sjlt";
            this.towermessage_sjlt.Size = new System.Drawing.Size(82, 18);
            this.towermessage_sjlt.TabIndex = 13;
            this.towermessage_sjlt.Text = "实际露头";
            this.towermessage_sjlt.UseVisualStyleBackColor = true;
            this.towermessage_sjlt.CheckedChanged += new System.EventHandler(this.towermessage_sjlt_CheckedChanged);
            // 
            // towermessage_zdbg
            // 
            this.towermessage_zdbg.AutoSize = true;
            this.towermessage_zdbg.Location = new System.Drawing.Point(394, 91);
            this.towermessage_zdbg.Name = "towermessage_zdbg";
            this.towermessage_zdbg.Size = new System.Drawing.Size(82, 18);
            this.towermessage_zdbg.TabIndex = 12;
            this.towermessage_zdbg.Text = "柱顶标高";
            this.towermessage_zdbg.UseVisualStyleBackColor = true;
            this.towermessage_zdbg.CheckedChanged += new System.EventHandler(this.towermessage_zdbg_CheckedChanged);
            // 
            // towermessage_qsd
            // 
            this.towermessage_qsd.AutoSize = true;
            this.towermessage_qsd.Location = new System.Drawing.Point(217, 91);
            this.towermessage_qsd.Name = "towermessage_qsd";
            this.towermessage_qsd.Size = new System.Drawing.Size(68, 18);
            this.towermessage_qsd.TabIndex = 11;
            this.towermessage_qsd.Text = "起算点";
            this.towermessage_qsd.UseVisualStyleBackColor = true;
            this.towermessage_qsd.CheckedChanged += new System.EventHandler(this.towermessage_qsd_CheckedChanged);
            // 
            // towermessage_ttzxzrdmbg
            // 
            this.towermessage_ttzxzrdmbg.AutoSize = true;
            this.towermessage_ttzxzrdmbg.Location = new System.Drawing.Point(37, 91);
            this.towermessage_ttzxzrdmbg.Name = "towermessage_ttzxzrdmbg";
            this.towermessage_ttzxzrdmbg.Size = new System.Drawing.Size(166, 18);
            this.towermessage_ttzxzrdmbg.TabIndex = 10;
            this.towermessage_ttzxzrdmbg.Text = "塔腿中心自然地面标高";
            this.towermessage_ttzxzrdmbg.UseVisualStyleBackColor = true;
            this.towermessage_ttzxzrdmbg.CheckedChanged += new System.EventHandler(this.towermessage_ttzxzrdmbg_CheckedChanged);
            // 
            // towermessage_zzkd
            // 
            this.towermessage_zzkd.AutoSize = true;
            this.towermessage_zzkd.Location = new System.Drawing.Point(705, 199);
            this.towermessage_zzkd.Name = "towermessage_zzkd";
            this.towermessage_zzkd.Size = new System.Drawing.Size(82, 18);
            this.towermessage_zzkd.TabIndex = 24;
            this.towermessage_zzkd.Text = "主柱宽度";
            this.towermessage_zzkd.UseVisualStyleBackColor = true;
            this.towermessage_zzkd.CheckedChanged += new System.EventHandler(this.towermessage_zzkd_CheckedChanged);
            // 
            // towermessage_ybgj
            // 
            this.towermessage_ybgj.AutoSize = true;
            this.towermessage_ybgj.Location = new System.Drawing.Point(541, 199);
            this.towermessage_ybgj.Name = "towermessage_ybgj";
            this.towermessage_ybgj.Size = new System.Drawing.Size(82, 18);
            this.towermessage_ybgj.TabIndex = 23;
            this.towermessage_ybgj.Text = "一般钢筋";
            this.towermessage_ybgj.UseVisualStyleBackColor = true;
            this.towermessage_ybgj.CheckedChanged += new System.EventHandler(this.towermessage_ybgj_CheckedChanged);
            // 
            // towermessage_jcgc
            // 
            this.towermessage_jcgc.AutoSize = true;
            this.towermessage_jcgc.Location = new System.Drawing.Point(394, 199);
            this.towermessage_jcgc.Name = "towermessage_jcgc";
            this.towermessage_jcgc.Size = new System.Drawing.Size(82, 18);
            this.towermessage_jcgc.TabIndex = 22;
            this.towermessage_jcgc.Text = "基础钢材";
            this.towermessage_jcgc.UseVisualStyleBackColor = true;
            this.towermessage_jcgc.CheckedChanged += new System.EventHandler(this.towermessage_jcgc_CheckedChanged);
            // 
            // towermessage_dc
            // 
            this.towermessage_dc.AutoSize = true;
            this.towermessage_dc.Location = new System.Drawing.Point(217, 199);
            this.towermessage_dc.Name = "towermessage_dc";
            this.towermessage_dc.Size = new System.Drawing.Size(54, 18);
            this.towermessage_dc.TabIndex = 21;
            this.towermessage_dc.Text = "垫层";
            this.towermessage_dc.UseVisualStyleBackColor = true;
            this.towermessage_dc.CheckedChanged += new System.EventHandler(this.towermessage_dc_CheckedChanged);
            // 
            // towermessage_bhm
            // 
            this.towermessage_bhm.AutoSize = true;
            this.towermessage_bhm.Location = new System.Drawing.Point(37, 199);
            this.towermessage_bhm.Name = "towermessage_bhm";
            this.towermessage_bhm.Size = new System.Drawing.Size(68, 18);
            this.towermessage_bhm.TabIndex = 20;
            this.towermessage_bhm.Text = "保护帽";
            this.towermessage_bhm.UseVisualStyleBackColor = true;
            this.towermessage_bhm.CheckedChanged += new System.EventHandler(this.towermessage_bhm_CheckedChanged);
            // 
            // towermessage_jchntc2
            // 
            this.towermessage_jchntc2.AutoSize = true;
            this.towermessage_jchntc2.Location = new System.Drawing.Point(705, 144);
            this.towermessage_jchntc2.Name = "towermessage_jchntc2";
            this.towermessage_jchntc2.Size = new System.Drawing.Size(96, 18);
            this.towermessage_jchntc2.TabIndex = 19;
            this.towermessage_jchntc2.Text = "基础混凝土";
            this.towermessage_jchntc2.UseVisualStyleBackColor = true;
            this.towermessage_jchntc2.CheckedChanged += new System.EventHandler(this.towermessage_jchntc2_CheckedChanged);
            // 
            // towermessage_jcxs
            // 
            this.towermessage_jcxs.AutoSize = true;
            this.towermessage_jcxs.Location = new System.Drawing.Point(541, 144);
            this.towermessage_jcxs.Name = "towermessage_jcxs";
            this.towermessage_jcxs.Size = new System.Drawing.Size(82, 18);
            this.towermessage_jcxs.TabIndex = 18;
            this.towermessage_jcxs.Text = "基础形式";
            this.towermessage_jcxs.UseVisualStyleBackColor = true;
            this.towermessage_jcxs.CheckedChanged += new System.EventHandler(this.towermessage_jcxs_CheckedChanged);
            // 
            // towermessage_jcdh
            // 
            this.towermessage_jcdh.AutoSize = true;
            this.towermessage_jcdh.Location = new System.Drawing.Point(394, 144);
            this.towermessage_jcdh.Name = "towermessage_jcdh";
            this.towermessage_jcdh.Size = new System.Drawing.Size(82, 18);
            this.towermessage_jcdh.TabIndex = 17;
            this.towermessage_jcdh.Text = "基础代号";
            this.towermessage_jcdh.UseVisualStyleBackColor = true;
            this.towermessage_jcdh.CheckedChanged += new System.EventHandler(this.towermessage_jcdh_CheckedChanged);
            // 
            // towermessage_dzqkhz
            // 
            this.towermessage_dzqkhz.AutoSize = true;
            this.towermessage_dzqkhz.Location = new System.Drawing.Point(217, 144);
            this.towermessage_dzqkhz.Name = "towermessage_dzqkhz";
            this.towermessage_dzqkhz.Size = new System.Drawing.Size(110, 18);
            this.towermessage_dzqkhz.TabIndex = 16;
            this.towermessage_dzqkhz.Text = "地质情况汇总";
            this.towermessage_dzqkhz.UseVisualStyleBackColor = true;
            this.towermessage_dzqkhz.CheckedChanged += new System.EventHandler(this.towermessage_dzqkhz_CheckedChanged);
            // 
            // towermessage_hp
            // 
            this.towermessage_hp.AutoSize = true;
            this.towermessage_hp.Location = new System.Drawing.Point(37, 144);
            this.towermessage_hp.Name = "towermessage_hp";
            this.towermessage_hp.Size = new System.Drawing.Size(54, 18);
            this.towermessage_hp.TabIndex = 15;
            this.towermessage_hp.Text = "护坡";
            this.towermessage_hp.UseVisualStyleBackColor = true;
            this.towermessage_hp.CheckedChanged += new System.EventHandler(this.towermessage_hp_CheckedChanged);
            // 
            // towermessage_dlzl
            // 
            this.towermessage_dlzl.AutoSize = true;
            this.towermessage_dlzl.Location = new System.Drawing.Point(705, 255);
            this.towermessage_dlzl.Name = "towermessage_dlzl";
            this.towermessage_dlzl.Size = new System.Drawing.Size(82, 18);
            this.towermessage_dlzl.TabIndex = 29;
            this.towermessage_dlzl.Text = "地螺重量";
            this.towermessage_dlzl.UseVisualStyleBackColor = true;
            this.towermessage_dlzl.CheckedChanged += new System.EventHandler(this.towermessage_dlzl_CheckedChanged);
            // 
            // towermessage_dlxh
            // 
            this.towermessage_dlxh.AutoSize = true;
            this.towermessage_dlxh.Location = new System.Drawing.Point(541, 255);
            this.towermessage_dlxh.Name = "towermessage_dlxh";
            this.towermessage_dlxh.Size = new System.Drawing.Size(82, 18);
            this.towermessage_dlxh.TabIndex = 28;
            this.towermessage_dlxh.Text = "地螺型号";
            this.towermessage_dlxh.UseVisualStyleBackColor = true;
            this.towermessage_dlxh.CheckedChanged += new System.EventHandler(this.towermessage_dlxh_CheckedChanged);
            // 
            // towermessage_jcms
            // 
            this.towermessage_jcms.AutoSize = true;
            this.towermessage_jcms.Location = new System.Drawing.Point(394, 255);
            this.towermessage_jcms.Name = "towermessage_jcms";
            this.towermessage_jcms.Size = new System.Drawing.Size(82, 18);
            this.towermessage_jcms.TabIndex = 27;
            this.towermessage_jcms.Text = "基础埋深";
            this.towermessage_jcms.UseVisualStyleBackColor = true;
            this.towermessage_jcms.CheckedChanged += new System.EventHandler(this.towermessage_jcms_CheckedChanged);
            // 
            // towermessage_qg
            // 
            this.towermessage_qg.AutoSize = true;
            this.towermessage_qg.Location = new System.Drawing.Point(217, 255);
            this.towermessage_qg.Name = "towermessage_qg";
            this.towermessage_qg.Size = new System.Drawing.Size(54, 18);
            this.towermessage_qg.TabIndex = 26;
            this.towermessage_qg.Text = "全高";
            this.towermessage_qg.UseVisualStyleBackColor = true;
            this.towermessage_qg.CheckedChanged += new System.EventHandler(this.towermessage_qg_CheckedChanged);
            // 
            // towermessage_dbkd
            // 
            this.towermessage_dbkd.AutoSize = true;
            this.towermessage_dbkd.Location = new System.Drawing.Point(37, 255);
            this.towermessage_dbkd.Name = "towermessage_dbkd";
            this.towermessage_dbkd.Size = new System.Drawing.Size(82, 18);
            this.towermessage_dbkd.TabIndex = 25;
            this.towermessage_dbkd.Text = "底板宽度";
            this.towermessage_dbkd.UseVisualStyleBackColor = true;
            this.towermessage_dbkd.CheckedChanged += new System.EventHandler(this.towermessage_dbkd_CheckedChanged);
            // 
            // towermessage_tszl
            // 
            this.towermessage_tszl.AutoSize = true;
            this.towermessage_tszl.Location = new System.Drawing.Point(705, 311);
            this.towermessage_tszl.Name = "towermessage_tszl";
            this.towermessage_tszl.Size = new System.Drawing.Size(82, 18);
            this.towermessage_tszl.TabIndex = 34;
            this.towermessage_tszl.Text = "塔身重量";
            this.towermessage_tszl.UseVisualStyleBackColor = true;
            this.towermessage_tszl.CheckedChanged += new System.EventHandler(this.towermessage_tszl_CheckedChanged);
            // 
            // towermessage_dbfz
            // 
            this.towermessage_dbfz.AutoSize = true;
            this.towermessage_dbfz.Location = new System.Drawing.Point(541, 311);
            this.towermessage_dbfz.Name = "towermessage_dbfz";
            this.towermessage_dbfz.Size = new System.Drawing.Size(82, 18);
            this.towermessage_dbfz.TabIndex = 33;
            this.towermessage_dbfz.Text = "大板辅助";
            this.towermessage_dbfz.UseVisualStyleBackColor = true;
            this.towermessage_dbfz.CheckedChanged += new System.EventHandler(this.towermessage_dbfz_CheckedChanged);
            // 
            // towermessage_zdjcbgk
            // 
            this.towermessage_zdjcbgk.AutoSize = true;
            this.towermessage_zdjcbgk.Location = new System.Drawing.Point(394, 311);
            this.towermessage_zdjcbgk.Name = "towermessage_zdjcbgk";
            this.towermessage_zdjcbgk.Size = new System.Drawing.Size(124, 18);
            this.towermessage_zdjcbgk.TabIndex = 32;
            this.towermessage_zdjcbgk.Text = "最大基础半根开";
            this.towermessage_zdjcbgk.UseVisualStyleBackColor = true;
            this.towermessage_zdjcbgk.CheckedChanged += new System.EventHandler(this.towermessage_zdjcbgk_CheckedChanged);
            // 
            // towermessage_hbgj
            // 
            this.towermessage_hbgj.AutoSize = true;
            this.towermessage_hbgj.Location = new System.Drawing.Point(217, 311);
            this.towermessage_hbgj.Name = "towermessage_hbgj";
            this.towermessage_hbgj.Size = new System.Drawing.Size(82, 18);
            this.towermessage_hbgj.TabIndex = 31;
            this.towermessage_hbgj.Text = "护壁钢筋";
            this.towermessage_hbgj.UseVisualStyleBackColor = true;
            this.towermessage_hbgj.CheckedChanged += new System.EventHandler(this.towermessage_hbgj_CheckedChanged);
            // 
            // towermessage_hbhnt
            // 
            this.towermessage_hbhnt.AutoSize = true;
            this.towermessage_hbhnt.Location = new System.Drawing.Point(37, 311);
            this.towermessage_hbhnt.Name = "towermessage_hbhnt";
            this.towermessage_hbhnt.Size = new System.Drawing.Size(96, 18);
            this.towermessage_hbhnt.TabIndex = 30;
            this.towermessage_hbhnt.Text = "护壁混凝土";
            this.towermessage_hbhnt.UseVisualStyleBackColor = true;
            this.towermessage_hbhnt.CheckedChanged += new System.EventHandler(this.towermessage_hbhnt_CheckedChanged);
            // 
            // towermessage_djztf
            // 
            this.towermessage_djztf.AutoSize = true;
            this.towermessage_djztf.Location = new System.Drawing.Point(705, 416);
            this.towermessage_djztf.Name = "towermessage_djztf";
            this.towermessage_djztf.Size = new System.Drawing.Size(96, 18);
            this.towermessage_djztf.TabIndex = 44;
            this.towermessage_djztf.Text = "单基总土方";
            this.towermessage_djztf.UseVisualStyleBackColor = true;
            this.towermessage_djztf.CheckedChanged += new System.EventHandler(this.towermessage_djztf_CheckedChanged);
            // 
            // towermessage_dbjcwf
            // 
            this.towermessage_dbjcwf.AutoSize = true;
            this.towermessage_dbjcwf.Location = new System.Drawing.Point(541, 416);
            this.towermessage_dbjcwf.Name = "towermessage_dbjcwf";
            this.towermessage_dbjcwf.Size = new System.Drawing.Size(110, 18);
            this.towermessage_dbjcwf.TabIndex = 43;
            this.towermessage_dbjcwf.Text = "大板基础挖方";
            this.towermessage_dbjcwf.UseVisualStyleBackColor = true;
            this.towermessage_dbjcwf.CheckedChanged += new System.EventHandler(this.towermessage_dbjcwf_CheckedChanged);
            // 
            // towermessage_ptjcwf
            // 
            this.towermessage_ptjcwf.AutoSize = true;
            this.towermessage_ptjcwf.Location = new System.Drawing.Point(394, 416);
            this.towermessage_ptjcwf.Name = "towermessage_ptjcwf";
            this.towermessage_ptjcwf.Size = new System.Drawing.Size(110, 18);
            this.towermessage_ptjcwf.TabIndex = 42;
            this.towermessage_ptjcwf.Text = "普通基础挖方";
            this.towermessage_ptjcwf.UseVisualStyleBackColor = true;
            this.towermessage_ptjcwf.CheckedChanged += new System.EventHandler(this.towermessage_ptjcwf_CheckedChanged);
            // 
            // towermessage_ytzl
            // 
            this.towermessage_ytzl.AutoSize = true;
            this.towermessage_ytzl.Location = new System.Drawing.Point(217, 416);
            this.towermessage_ytzl.Name = "towermessage_ytzl";
            this.towermessage_ytzl.Size = new System.Drawing.Size(82, 18);
            this.towermessage_ytzl.TabIndex = 41;
            this.towermessage_ytzl.Text = "余土种类";
            this.towermessage_ytzl.UseVisualStyleBackColor = true;
            this.towermessage_ytzl.CheckedChanged += new System.EventHandler(this.towermessage_ytzl_CheckedChanged);
            // 
            // towermessage_djytl
            // 
            this.towermessage_djytl.AutoSize = true;
            this.towermessage_djytl.Location = new System.Drawing.Point(37, 416);
            this.towermessage_djytl.Name = "towermessage_djytl";
            this.towermessage_djytl.Size = new System.Drawing.Size(96, 18);
            this.towermessage_djytl.TabIndex = 40;
            this.towermessage_djytl.Text = "单基余土量";
            this.towermessage_djytl.UseVisualStyleBackColor = true;
            this.towermessage_djytl.CheckedChanged += new System.EventHandler(this.towermessage_djytl_CheckedChanged);
            // 
            // towermessage_yjzdmj
            // 
            this.towermessage_yjzdmj.AutoSize = true;
            this.towermessage_yjzdmj.Location = new System.Drawing.Point(705, 360);
            this.towermessage_yjzdmj.Name = "towermessage_yjzdmj";
            this.towermessage_yjzdmj.Size = new System.Drawing.Size(110, 18);
            this.towermessage_yjzdmj.TabIndex = 39;
            this.towermessage_yjzdmj.Text = "永久占地面积";
            this.towermessage_yjzdmj.UseVisualStyleBackColor = true;
            this.towermessage_yjzdmj.CheckedChanged += new System.EventHandler(this.towermessage_yjzdmj_CheckedChanged);
            // 
            // towermessage_mmtz
            // 
            this.towermessage_mmtz.AutoSize = true;
            this.towermessage_mmtz.Location = new System.Drawing.Point(541, 360);
            this.towermessage_mmtz.Name = "towermessage_mmtz";
            this.towermessage_mmtz.Size = new System.Drawing.Size(82, 18);
            this.towermessage_mmtz.TabIndex = 38;
            this.towermessage_mmtz.Text = "每米塔重";
            this.towermessage_mmtz.UseVisualStyleBackColor = true;
            this.towermessage_mmtz.CheckedChanged += new System.EventHandler(this.towermessage_mmtz_CheckedChanged);
            // 
            // towermessage_tqg
            // 
            this.towermessage_tqg.AutoSize = true;
            this.towermessage_tqg.Location = new System.Drawing.Point(394, 360);
            this.towermessage_tqg.Name = "towermessage_tqg";
            this.towermessage_tqg.Size = new System.Drawing.Size(68, 18);
            this.towermessage_tqg.TabIndex = 37;
            this.towermessage_tqg.Text = "塔全高";
            this.towermessage_tqg.UseVisualStyleBackColor = true;
            this.towermessage_tqg.CheckedChanged += new System.EventHandler(this.towermessage_tqg_CheckedChanged);
            // 
            // towermessage_tqz
            // 
            this.towermessage_tqz.AutoSize = true;
            this.towermessage_tqz.Location = new System.Drawing.Point(217, 360);
            this.towermessage_tqz.Name = "towermessage_tqz";
            this.towermessage_tqz.Size = new System.Drawing.Size(68, 18);
            this.towermessage_tqz.TabIndex = 36;
            this.towermessage_tqz.Text = "塔全重";
            this.towermessage_tqz.UseVisualStyleBackColor = true;
            this.towermessage_tqz.CheckedChanged += new System.EventHandler(this.towermessage_tqz_CheckedChanged);
            // 
            // towermessage_ttzl
            // 
            this.towermessage_ttzl.AutoSize = true;
            this.towermessage_ttzl.Location = new System.Drawing.Point(37, 360);
            this.towermessage_ttzl.Name = "towermessage_ttzl";
            this.towermessage_ttzl.Size = new System.Drawing.Size(82, 18);
            this.towermessage_ttzl.TabIndex = 35;
            this.towermessage_ttzl.Text = "塔腿重量";
            this.towermessage_ttzl.UseVisualStyleBackColor = true;
            this.towermessage_ttzl.CheckedChanged += new System.EventHandler(this.towermessage_ttzl_CheckedChanged);
            // 
            // frmXuanze
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ClientSize = new System.Drawing.Size(939, 565);
            this.Controls.Add(this.towermessage_djztf);
            this.Controls.Add(this.towermessage_dbjcwf);
            this.Controls.Add(this.towermessage_ptjcwf);
            this.Controls.Add(this.towermessage_ytzl);
            this.Controls.Add(this.towermessage_djytl);
            this.Controls.Add(this.towermessage_yjzdmj);
            this.Controls.Add(this.towermessage_mmtz);
            this.Controls.Add(this.towermessage_tqg);
            this.Controls.Add(this.towermessage_tqz);
            this.Controls.Add(this.towermessage_ttzl);
            this.Controls.Add(this.towermessage_tszl);
            this.Controls.Add(this.towermessage_dbfz);
            this.Controls.Add(this.towermessage_zdjcbgk);
            this.Controls.Add(this.towermessage_hbgj);
            this.Controls.Add(this.towermessage_hbhnt);
            this.Controls.Add(this.towermessage_dlzl);
            this.Controls.Add(this.towermessage_dlxh);
            this.Controls.Add(this.towermessage_jcms);
            this.Controls.Add(this.towermessage_qg);
            this.Controls.Add(this.towermessage_dbkd);
            this.Controls.Add(this.towermessage_zzkd);
            this.Controls.Add(this.towermessage_ybgj);
            this.Controls.Add(this.towermessage_jcgc);
            this.Controls.Add(this.towermessage_dc);
            this.Controls.Add(this.towermessage_bhm);
            this.Controls.Add(this.towermessage_jchntc2);
            this.Controls.Add(this.towermessage_jcxs);
            this.Controls.Add(this.towermessage_jcdh);
            this.Controls.Add(this.towermessage_dzqkhz);
            this.Controls.Add(this.towermessage_hp);
            this.Controls.Add(this.towermessage_xylt);
            this.Controls.Add(this.towermessage_sjlt);
            this.Controls.Add(this.towermessage_zdbg);
            this.Controls.Add(this.towermessage_qsd);
            this.Controls.Add(this.towermessage_ttzxzrdmbg);
            this.Controls.Add(this.towermessage_ftyxyszl);
            this.Controls.Add(this.towermessage_fthd);
            this.Controls.Add(this.towermessage_sfdb);
            this.Controls.Add(this.towermessage_zxzgc);
            this.Controls.Add(this.towermessage_jjm);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "frmXuanze";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基础分项内容";
            this.Load += new System.EventHandler(this.frmXuanze_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox towermessage_jjm;
        private System.Windows.Forms.CheckBox towermessage_zxzgc;
        private System.Windows.Forms.CheckBox towermessage_sfdb;
        private System.Windows.Forms.CheckBox towermessage_fthd;
        private System.Windows.Forms.CheckBox towermessage_ftyxyszl;
        private System.Windows.Forms.CheckBox towermessage_xylt;
        private System.Windows.Forms.CheckBox towermessage_sjlt;
        private System.Windows.Forms.CheckBox towermessage_zdbg;
        private System.Windows.Forms.CheckBox towermessage_qsd;
        private System.Windows.Forms.CheckBox towermessage_ttzxzrdmbg;
        private System.Windows.Forms.CheckBox towermessage_zzkd;
        private System.Windows.Forms.CheckBox towermessage_ybgj;
        private System.Windows.Forms.CheckBox towermessage_jcgc;
        private System.Windows.Forms.CheckBox towermessage_dc;
        private System.Windows.Forms.CheckBox towermessage_bhm;
        private System.Windows.Forms.CheckBox towermessage_jchntc2;
        private System.Windows.Forms.CheckBox towermessage_jcxs;
        private System.Windows.Forms.CheckBox towermessage_jcdh;
        private System.Windows.Forms.CheckBox towermessage_dzqkhz;
        private System.Windows.Forms.CheckBox towermessage_hp;
        private System.Windows.Forms.CheckBox towermessage_dlzl;
        private System.Windows.Forms.CheckBox towermessage_dlxh;
        private System.Windows.Forms.CheckBox towermessage_jcms;
        private System.Windows.Forms.CheckBox towermessage_qg;
        private System.Windows.Forms.CheckBox towermessage_dbkd;
        private System.Windows.Forms.CheckBox towermessage_tszl;
        private System.Windows.Forms.CheckBox towermessage_dbfz;
        private System.Windows.Forms.CheckBox towermessage_zdjcbgk;
        private System.Windows.Forms.CheckBox towermessage_hbgj;
        private System.Windows.Forms.CheckBox towermessage_hbhnt;
        private System.Windows.Forms.CheckBox towermessage_djztf;
        private System.Windows.Forms.CheckBox towermessage_dbjcwf;
        private System.Windows.Forms.CheckBox towermessage_ptjcwf;
        private System.Windows.Forms.CheckBox towermessage_ytzl;
        private System.Windows.Forms.CheckBox towermessage_djytl;
        private System.Windows.Forms.CheckBox towermessage_yjzdmj;
        private System.Windows.Forms.CheckBox towermessage_mmtz;
        private System.Windows.Forms.CheckBox towermessage_tqg;
        private System.Windows.Forms.CheckBox towermessage_tqz;
        private System.Windows.Forms.CheckBox towermessage_ttzl;
    }
}
