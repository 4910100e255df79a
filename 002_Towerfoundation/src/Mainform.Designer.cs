namespace Tower_foundation
{
    partial class Mainform
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem31 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem41 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem42 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem44 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem45 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem73 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem72 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem89 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem24 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem69 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem47 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem79 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem39 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem54 = new DevComponents.DotNetBar.ButtonItem();
            this.单个添加 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem66 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem82 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem81 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem59 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem57 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem67 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem84 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem90 = new DevComponents.DotNetBar.ButtonItem();
            this.comboBoxItem5 = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboBoxItem7 = new DevComponents.DotNetBar.ComboBoxItem();
            this.buttonItem91 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem30 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem78 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem83 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem80 = new DevComponents.DotNetBar.ButtonItem();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.buttonItem34 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem35 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem77 = new DevComponents.DotNetBar.ButtonItem();
            this.comboBoxItem4 = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboBoxItem3 = new DevComponents.DotNetBar.ComboBoxItem();
            this.buttonItem58 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem85 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem86 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem87 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem88 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem36 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
            this.sideBar1 = new DevComponents.DotNetBar.SideBar();
            this.sideBarPanelItem6 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.buttonItem33 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem40 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem68 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem74 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem43 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem56 = new DevComponents.DotNetBar.ButtonItem();
            this.sideBarPanelItem8 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.buttonItem70 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem55 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem71 = new DevComponents.DotNetBar.ButtonItem();
            this.sideBarPanelItem1 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.btnMangSet = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem75 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem76 = new DevComponents.DotNetBar.ButtonItem();
            this.comboBoxItem2 = new DevComponents.DotNetBar.ComboBoxItem();
            this.sideBarPanelItem2 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.btnCustOrder = new DevComponents.DotNetBar.ButtonItem();
            this.sideBarPanelItem9 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.buttonItem92 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem93 = new DevComponents.DotNetBar.ButtonItem();
            this.sideBarPanelItem3 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.buttonItem20 = new DevComponents.DotNetBar.ButtonItem();
            this.btnSuppLR = new DevComponents.DotNetBar.ButtonItem();
            this.sideBarPanelItem4 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.btnWare = new DevComponents.DotNetBar.ButtonItem();
            this.btnWareLL = new DevComponents.DotNetBar.ButtonItem();
            this.btnWareDB = new DevComponents.DotNetBar.ButtonItem();
            this.sideBarPanelItem5 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.btnBom = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem21 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem25 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem26 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem27 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem28 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem29 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem32 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem37 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem38 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem48 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem49 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem50 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem51 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem52 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem53 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem60 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem61 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem62 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem63 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem64 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem65 = new DevComponents.DotNetBar.ButtonItem();
            this.comboBoxItem1 = new DevComponents.DotNetBar.ComboBoxItem();
            this.sideBarPanelItem7 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.buttonItem46 = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.toolStripStatusName = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.da = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.transmission_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transmission_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transmission_geolocial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transmission_tower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transmission_foundation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transmission_sjjd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transmission_jchgcdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transmission_hltzxs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transmission_dydj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transmission_hhs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transmission_xlcd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transmission_lj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerHY = new System.Windows.Forms.Timer(this.components);
            this.superTooltipSystem = new DevComponents.DotNetBar.SuperTooltip(this.components);
            this.superTooltipUser = new DevComponents.DotNetBar.SuperTooltip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.bar2.SuspendLayout();
            this.bar3.SuspendLayout();
            this.sideBar1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bar2
            // 
            this.bar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonItem22,
            this.buttonItem24,
            this.buttonItem79,
            this.buttonItem59,
            this.buttonItem67,
            this.buttonItem30});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Size = new System.Drawing.Size(1184, 25);
            this.bar2.TabIndex = 0;
            this.bar2.Name = "bar2";
            this.bar2.ItemClick += new System.EventHandler(this.bar2_ItemClick);
            // 
            // buttonItem22
            // 
            this.buttonItem22.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonItem31,
            this.buttonItem41,
            this.buttonItem1,
            this.buttonItem42,
            this.buttonItem73,
            this.buttonItem72,
            this.buttonItem89});
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.Text = "线路工程(&L)";
            this.buttonItem22.Click += new System.EventHandler(this.buttonItem22_Click);
            // 
            // buttonItem31
            // 
            this.buttonItem31.Name = "buttonItem31";
            this.buttonItem31.Text = "新建线路";
            this.buttonItem31.Click += new System.EventHandler(this.buttonItem31_Click);
            // 
            // buttonItem41
            // 
            this.buttonItem41.Name = "buttonItem41";
            this.buttonItem41.Text = "打开线路工程";
            this.buttonItem41.Click += new System.EventHandler(this.buttonItem41_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "线路编辑";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // buttonItem42
            // 
            this.buttonItem42.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonItem44,
            this.buttonItem45});
            this.buttonItem42.Name = "buttonItem42";
            this.buttonItem42.Text = "导入线路工程";
            this.buttonItem42.Click += new System.EventHandler(this.buttonItem42_Click);
            // 
            // buttonItem44
            // 
            this.buttonItem44.Name = "buttonItem44";
            this.buttonItem44.Text = "导入并指定工程路径";
            this.buttonItem44.Click += new System.EventHandler(this.buttonItem44_Click);
            // 
            // buttonItem45
            // 
            this.buttonItem45.Name = "buttonItem45";
            this.buttonItem45.Text = "导入到原工程路径";
            this.buttonItem45.Click += new System.EventHandler(this.buttonItem45_Click);
            // 
            // buttonItem73
            // 
            this.buttonItem73.Name = "buttonItem73";
            this.buttonItem73.Text = "删除线路";
            this.buttonItem73.Click += new System.EventHandler(this.buttonItem73_Click);
            // 
            // buttonItem72
            // 
            this.buttonItem72.Name = "buttonItem72";
            this.buttonItem72.Text = "选择数据库";
            this.buttonItem72.Click += new System.EventHandler(this.buttonItem72_Click);
            // 
            // buttonItem89
            // 
            this.buttonItem89.Name = "buttonItem89";
            this.buttonItem89.Text = "退出";
            this.buttonItem89.Click += new System.EventHandler(this.buttonItem89_Click);
            // 
            // buttonItem24
            // 
            this.buttonItem24.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonItem69,
            this.buttonItem47});
            this.buttonItem24.Name = "buttonItem24";
            this.buttonItem24.Text = "岩土库(&G)";
            this.buttonItem24.Click += new System.EventHandler(this.buttonItem24_Click);
            // 
            // buttonItem69
            // 
            this.buttonItem69.Name = "buttonItem69";
            this.buttonItem69.Text = "编辑岩土库";
            this.buttonItem69.Click += new System.EventHandler(this.buttonItem69_Click);
            // 
            // buttonItem47
            // 
            this.buttonItem47.Name = "buttonItem47";
            this.buttonItem47.Text = "添加岩土";
            this.buttonItem47.Click += new System.EventHandler(this.buttonItem47_Click);
            // 
            // buttonItem79
            // 
            this.buttonItem79.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonItem39,
            this.buttonItem54,
            this.buttonItem82,
            this.buttonItem81});
            this.buttonItem79.Name = "buttonItem79";
            this.buttonItem79.Text = "杆塔库(&T)";
            this.buttonItem79.Click += new System.EventHandler(this.buttonItem79_Click);
            // 
            // buttonItem39
            // 
            this.buttonItem39.Name = "buttonItem39";
            this.buttonItem39.Text = "编辑杆塔库";
            this.buttonItem39.Click += new System.EventHandler(this.buttonItem39_Click);
            // 
            // buttonItem54
            // 
            this.buttonItem54.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.单个添加,
            this.buttonItem66});
            this.buttonItem54.Name = "buttonItem54";
            this.buttonItem54.Text = "添加杆塔";
            this.buttonItem54.Click += new System.EventHandler(this.buttonItem54_Click);
            // 
            // 单个添加
            // 
            this.单个添加.Name = "单个添加";
            this.单个添加.Text = "单个添加";
            this.单个添加.Click += new System.EventHandler(this.单个添加_Click);
            // 
            // buttonItem66
            // 
            this.buttonItem66.Name = "buttonItem66";
            this.buttonItem66.Text = "批量添加";
            this.buttonItem66.Click += new System.EventHandler(this.buttonItem66_Click);
            // 
            // buttonItem82
            // 
            this.buttonItem82.Name = "buttonItem82";
            this.buttonItem82.Text = "从Excel导入杆塔库";
            this.buttonItem82.Click += new System.EventHandler(this.buttonItem82_Click);
            // 
            // buttonItem81
            // 
            this.buttonItem81.Name = "buttonItem81";
            this.buttonItem81.Text = "清空杆塔库";
            this.buttonItem81.Click += new System.EventHandler(this.buttonItem81_Click);
            // 
            // buttonItem59
            // 
            this.buttonItem59.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonItem57});
            this.buttonItem59.Name = "buttonItem59";
            this.buttonItem59.Text = "基础设计(&F)";
            this.buttonItem59.Click += new System.EventHandler(this.buttonItem59_Click);
            // 
            // buttonItem57
            // 
            this.buttonItem57.Name = "buttonItem57";
            this.buttonItem57.Text = "单基础设计";
            this.buttonItem57.Click += new System.EventHandler(this.buttonItem57_Click);
            // 
            // buttonItem67
            // 
            this.buttonItem67.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonItem84,
            this.buttonItem90,
            this.buttonItem91});
            this.buttonItem67.Name = "buttonItem67";
            this.buttonItem67.Text = "详细设计(&D)";
            this.buttonItem67.Click += new System.EventHandler(this.buttonItem67_Click);
            // 
            // buttonItem84
            // 
            this.buttonItem84.Name = "buttonItem84";
            this.buttonItem84.Text = "线路名称";
            this.buttonItem84.Click += new System.EventHandler(this.buttonItem84_Click);
            // 
            // buttonItem90
            // 
            this.buttonItem90.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comboBoxItem5,
            this.comboBoxItem7});
            this.buttonItem90.Name = "buttonItem90";
            this.buttonItem90.Text = "线路基础明细表";
            this.buttonItem90.Click += new System.EventHandler(this.buttonItem90_Click_1);
            // 
            // comboBoxItem5
            // 
            this.comboBoxItem5.Name = "comboBoxItem5";
            this.comboBoxItem5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxItem5.Click += new System.EventHandler(this.comboBoxItem5_Click);
            // 
            // comboBoxItem7
            // 
            this.comboBoxItem7.Name = "comboBoxItem7";
            this.comboBoxItem7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxItem7.Visible = false;
            // 
            // buttonItem91
            // 
            this.buttonItem91.Name = "buttonItem91";
            this.buttonItem91.Text = "删除线路";
            this.buttonItem91.Click += new System.EventHandler(this.buttonItem91_Click);
            // 
            // buttonItem30
            // 
            this.buttonItem30.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonItem78,
            this.buttonItem83});
            this.buttonItem30.Name = "buttonItem30";
            this.buttonItem30.Text = "系统(&S)";
            this.buttonItem30.Click += new System.EventHandler(this.buttonItem30_Click);
            // 
            // buttonItem78
            // 
            this.buttonItem78.Name = "buttonItem78";
            this.buttonItem78.Text = "参数设置";
            this.buttonItem78.Click += new System.EventHandler(this.buttonItem78_Click);
            // 
            // buttonItem83
            // 
            this.buttonItem83.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonItem80});
            this.buttonItem83.Name = "buttonItem83";
            this.buttonItem83.Text = "数据库维护";
            this.buttonItem83.Click += new System.EventHandler(this.buttonItem83_Click_1);
            // 
            // buttonItem80
            // 
            this.buttonItem80.Name = "buttonItem80";
            this.buttonItem80.Text = "重置数据库ID";
            this.buttonItem80.Click += new System.EventHandler(this.buttonItem80_Click);
            // 
            // bar3
            // 
            this.bar3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonItem34,
            this.buttonItem35,
            this.buttonItem77,
            this.buttonItem58,
            this.buttonItem85,
            this.buttonItem86,
            this.buttonItem87,
            this.buttonItem88,
            this.buttonItem36,
            this.buttonItem23});
            this.bar3.Location = new System.Drawing.Point(0, 25);
            this.bar3.Size = new System.Drawing.Size(1184, 25);
            this.bar3.TabIndex = 1;
            this.bar3.Name = "bar3";
            this.bar3.ItemClick += new System.EventHandler(this.bar3_ItemClick);
            // 
            // buttonItem34
            // 
            this.buttonItem34.Name = "buttonItem34";
            this.buttonItem34.Text = "新建线路";
            this.buttonItem34.Click += new System.EventHandler(this.buttonItem34_Click_1);
            // 
            // buttonItem35
            // 
            this.buttonItem35.Name = "buttonItem35";
            this.buttonItem35.Text = "线路列表";
            this.buttonItem35.Click += new System.EventHandler(this.buttonItem35_Click_1);
            // 
            // buttonItem77
            // 
            this.buttonItem77.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comboBoxItem4,
            this.comboBoxItem3});
            this.buttonItem77.Name = "buttonItem77";
            this.buttonItem77.Text = "最近线路";
            this.buttonItem77.Click += new System.EventHandler(this.buttonItem77_Click);
            this.buttonItem77.MouseEnter += new System.EventHandler(this.buttonItem77_MouseEnter);
            this.buttonItem77.MouseLeave += new System.EventHandler(this.buttonItem77_MouseLeave);
            this.buttonItem77.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonItem77_MouseUp);
            // 
            // comboBoxItem4
            // 
            this.comboBoxItem4.Name = "comboBoxItem4";
            this.comboBoxItem4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxItem4.Click += new System.EventHandler(this.comboBoxItem4_Click);
            // 
            // comboBoxItem3
            // 
            this.comboBoxItem3.Name = "comboBoxItem3";
            this.comboBoxItem3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxItem3.Visible = false;
            // 
            // buttonItem58
            // 
            this.buttonItem58.Name = "buttonItem58";
            this.buttonItem58.Text = "线路编辑";
            this.buttonItem58.Click += new System.EventHandler(this.buttonItem58_Click_1);
            // 
            // buttonItem85
            // 
            this.buttonItem85.Name = "buttonItem85";
            this.buttonItem85.Text = "岩土库";
            this.buttonItem85.Click += new System.EventHandler(this.buttonItem85_Click);
            // 
            // buttonItem86
            // 
            this.buttonItem86.Name = "buttonItem86";
            this.buttonItem86.Text = "杆塔库";
            this.buttonItem86.Click += new System.EventHandler(this.buttonItem86_Click);
            // 
            // buttonItem87
            // 
            this.buttonItem87.Name = "buttonItem87";
            this.buttonItem87.Text = "基础设计";
            this.buttonItem87.Click += new System.EventHandler(this.buttonItem87_Click);
            // 
            // buttonItem88
            // 
            this.buttonItem88.Name = "buttonItem88";
            this.buttonItem88.Text = "参数设置";
            this.buttonItem88.Click += new System.EventHandler(this.buttonItem88_Click);
            // 
            // buttonItem36
            // 
            this.buttonItem36.Name = "buttonItem36";
            this.buttonItem36.Text = "帮助";
            this.buttonItem36.Click += new System.EventHandler(this.buttonItem36_Click);
            // 
            // buttonItem23
            // 
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.Text = "退出";
            this.buttonItem23.Click += new System.EventHandler(this.buttonItem23_Click);
            // 
            // sideBar1
            // 
            this.sideBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sideBarPanelItem6,
            this.sideBarPanelItem8,
            this.sideBarPanelItem1,
            this.sideBarPanelItem2,
            this.sideBarPanelItem9,
            this.sideBarPanelItem3,
            this.sideBarPanelItem4,
            this.sideBarPanelItem5,
            this.sideBarPanelItem7});
            this.sideBar1.Location = new System.Drawing.Point(0, 110);
            this.sideBar1.Size = new System.Drawing.Size(130, 526);
            this.sideBar1.TabIndex = 2;
            this.sideBar1.Name = "sideBar1";
            this.sideBar1.Click += new System.EventHandler(this.sideBar1_Click);
            // 
            // sideBarPanelItem6
            // 
            this.sideBarPanelItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonItem33,
            this.buttonItem40,
            this.buttonItem68,
            this.buttonItem74,
            this.buttonItem43,
            this.buttonItem7,
            this.buttonItem56});
            this.sideBarPanelItem6.Name = "sideBarPanelItem6";
            this.sideBarPanelItem6.Text = "线路工程";
            // 
            // buttonItem33
            // 
            this.buttonItem33.Name = "buttonItem33";
            this.buttonItem33.Text = "新建线路";
            this.buttonItem33.Click += new System.EventHandler(this.buttonItem33_Click);
            // 
            // buttonItem40
            // 
            this.buttonItem40.Name = "buttonItem40";
            this.buttonItem40.Text = "打开线路工程";
            this.buttonItem40.Click += new System.EventHandler(this.buttonItem40_Click);
            // 
            // buttonItem68
            // 
            this.buttonItem68.Name = "buttonItem68";
            this.buttonItem68.Text = "线路编辑";
            this.buttonItem68.Click += new System.EventHandler(this.buttonItem68_Click);
            // 
            // buttonItem74
            // 
            this.buttonItem74.Name = "buttonItem74";
            this.buttonItem74.Text = "删除线路";
            this.buttonItem74.Click += new System.EventHandler(this.buttonItem74_Click);
            // 
            // buttonItem43
            // 
            this.buttonItem43.Name = "buttonItem43";
            this.buttonItem43.Visible = false;
            this.buttonItem43.Click += new System.EventHandler(this.buttonItem43_Click);
            // 
            // buttonItem7
            // 
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Visible = false;
            // 
            // buttonItem56
            // 
            this.buttonItem56.Name = "buttonItem56";
            this.buttonItem56.Visible = false;
            // 
            // sideBarPanelItem8
            // 
            this.sideBarPanelItem8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonItem70,
            this.buttonItem55,
            this.buttonItem71});
            this.sideBarPanelItem8.Name = "sideBarPanelItem8";
            this.sideBarPanelItem8.Text = "岩土库";
            // 
            // buttonItem70
            // 
            this.buttonItem70.Name = "buttonItem70";
            this.buttonItem70.Text = "编辑岩土库";
            this.buttonItem70.Click += new System.EventHandler(this.buttonItem70_Click);
            // 
            // buttonItem55
            // 
            this.buttonItem55.Name = "buttonItem55";
            this.buttonItem55.Text = "添加岩土";
            this.buttonItem55.Click += new System.EventHandler(this.buttonItem55_Click);
            // 
            // buttonItem71
            // 
            this.buttonItem71.Name = "buttonItem71";
            this.buttonItem71.Visible = false;
            this.buttonItem71.Click += new System.EventHandler(this.buttonItem71_Click);
            // 
            // sideBarPanelItem1
            // 
            this.sideBarPanelItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMangSet,
            this.buttonItem75,
            this.buttonItem76,
            this.comboBoxItem2});
            this.sideBarPanelItem1.Name = "sideBarPanelItem1";
            this.sideBarPanelItem1.Text = "杆塔库";
            // 
            // btnMangSet
            // 
            this.btnMangSet.Name = "btnMangSet";
            this.btnMangSet.Text = "编辑杆塔库";
            this.btnMangSet.Click += new System.EventHandler(this.btnMangSet_Click);
            // 
            // buttonItem75
            // 
            this.buttonItem75.Name = "buttonItem75";
            this.buttonItem75.Text = "单个添加";
            this.buttonItem75.Click += new System.EventHandler(this.buttonItem75_Click);
            // 
            // buttonItem76
            // 
            this.buttonItem76.Name = "buttonItem76";
            this.buttonItem76.Text = "批量添加";
            this.buttonItem76.Click += new System.EventHandler(this.buttonItem76_Click);
            // 
            // comboBoxItem2
            // 
            this.comboBoxItem2.Name = "comboBoxItem2";
            this.comboBoxItem2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxItem2.Visible = false;
            // 
            // sideBarPanelItem2
            // 
            this.sideBarPanelItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCustOrder});
            this.sideBarPanelItem2.Name = "sideBarPanelItem2";
            this.sideBarPanelItem2.Text = "基础设计";
            // 
            // btnCustOrder
            // 
            this.btnCustOrder.Name = "btnCustOrder";
            this.btnCustOrder.Text = "单基础设计";
            this.btnCustOrder.Click += new System.EventHandler(this.btnCustOrder_Click);
            // 
            // sideBarPanelItem9
            // 
            this.sideBarPanelItem9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonItem92,
            this.buttonItem93});
            this.sideBarPanelItem9.Name = "sideBarPanelItem9";
            this.sideBarPanelItem9.Text = "详细设计";
            // 
            // buttonItem92
            // 
            this.buttonItem92.Name = "buttonItem92";
            this.buttonItem92.Text = "线路名称";
            this.buttonItem92.Click += new System.EventHandler(this.buttonItem92_Click);
            // 
            // buttonItem93
            // 
            this.buttonItem93.Name = "buttonItem93";
            this.buttonItem93.Text = "删除线路";
            this.buttonItem93.Click += new System.EventHandler(this.buttonItem93_Click);
            // 
            // sideBarPanelItem3
            // 
            this.sideBarPanelItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonItem20,
            this.btnSuppLR});
            this.sideBarPanelItem3.Name = "sideBarPanelItem3";
            this.sideBarPanelItem3.Text = "参数设置";
            // 
            // buttonItem20
            // 
            this.buttonItem20.Name = "buttonItem20";
            this.buttonItem20.Text = "参数设置";
            this.buttonItem20.Click += new System.EventHandler(this.buttonItem20_Click);
            // 
            // btnSuppLR
            // 
            this.btnSuppLR.Name = "btnSuppLR";
            this.btnSuppLR.Visible = false;
            // 
            // sideBarPanelItem4
            // 
            this.sideBarPanelItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnWare,
            this.btnWareLL,
            this.btnWareDB});
            this.sideBarPanelItem4.Name = "sideBarPanelItem4";
            this.sideBarPanelItem4.Visible = false;
            // 
            // btnWare
            // 
            this.btnWare.Name = "btnWare";
            this.btnWare.Visible = false;
            // 
            // btnWareLL
            // 
            this.btnWareLL.Name = "btnWareLL";
            this.btnWareLL.Visible = false;
            // 
            // btnWareDB
            // 
            this.btnWareDB.Name = "btnWareDB";
            this.btnWareDB.Visible = false;
            // 
            // sideBarPanelItem5
            // 
            this.sideBarPanelItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBom,
            this.buttonItem2,
            this.buttonItem3,
            this.buttonItem4,
            this.buttonItem5,
            this.buttonItem6,
            this.buttonItem8,
            this.buttonItem9,
            this.buttonItem10,
            this.buttonItem11,
            this.buttonItem12,
            this.buttonItem13,
            this.buttonItem14,
            this.buttonItem15,
            this.buttonItem16,
            this.buttonItem17,
            this.buttonItem18,
            this.buttonItem19,
            this.buttonItem21,
            this.buttonItem25,
            this.buttonItem26,
            this.buttonItem27,
            this.buttonItem28,
            this.buttonItem29,
            this.buttonItem32,
            this.buttonItem37,
            this.buttonItem38,
            this.buttonItem48,
            this.buttonItem49,
            this.buttonItem50,
            this.buttonItem51,
            this.buttonItem52,
            this.buttonItem53,
            this.buttonItem60,
            this.buttonItem61,
            this.buttonItem62,
            this.buttonItem63,
            this.buttonItem64,
            this.buttonItem65,
            this.comboBoxItem1});
            this.sideBarPanelItem5.Name = "sideBarPanelItem5";
            this.sideBarPanelItem5.Visible = false;
            // 
            // btnBom
            // 
            this.btnBom.Name = "btnBom";
            this.btnBom.Visible = false;
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            // 
            // buttonItem3
            // 
            this.buttonItem3.Name = "buttonItem3";
            // 
            // buttonItem4
            // 
            this.buttonItem4.Name = "buttonItem4";
            // 
            // buttonItem5
            // 
            this.buttonItem5.Name = "buttonItem5";
            // 
            // buttonItem6
            // 
            this.buttonItem6.Name = "buttonItem6";
            // 
            // buttonItem8
            // 
            this.buttonItem8.Name = "buttonItem8";
            // 
            // buttonItem9
            // 
            this.buttonItem9.Name = "buttonItem9";
            // 
            // buttonItem10
            // 
            this.buttonItem10.Name = "buttonItem10";
            // 
            // buttonItem11
            // 
            this.buttonItem11.Name = "buttonItem11";
            // 
            // buttonItem12
            // 
            this.buttonItem12.Name = "buttonItem12";
            // 
            // buttonItem13
            // 
            this.buttonItem13.Name = "buttonItem13";
            // 
            // buttonItem14
            // 
            this.buttonItem14.Name = "buttonItem14";
            // 
            // buttonItem15
            // 
            this.buttonItem15.Name = "buttonItem15";
            // 
            // buttonItem16
            // 
            this.buttonItem16.Name = "buttonItem16";
            // 
            // buttonItem17
            // 
            this.buttonItem17.Name = "buttonItem17";
            // 
            // buttonItem18
            // 
            this.buttonItem18.Name = "buttonItem18";
            // 
            // buttonItem19
            // 
            this.buttonItem19.Name = "buttonItem19";
            // 
            // buttonItem21
            // 
            this.buttonItem21.Name = "buttonItem21";
            // 
            // buttonItem25
            // 
            this.buttonItem25.Name = "buttonItem25";
            // 
            // buttonItem26
            // 
            this.buttonItem26.Name = "buttonItem26";
            // 
            // buttonItem27
            // 
            this.buttonItem27.Name = "buttonItem27";
            // 
            // buttonItem28
            // 
            this.buttonItem28.Name = "buttonItem28";
            // 
            // buttonItem29
            // 
            this.buttonItem29.Name = "buttonItem29";
            // 
            // buttonItem32
            // 
            this.buttonItem32.Name = "buttonItem32";
            // 
            // buttonItem37
            // 
            this.buttonItem37.Name = "buttonItem37";
            // 
            // buttonItem38
            // 
            this.buttonItem38.Name = "buttonItem38";
            // 
            // buttonItem48
            // 
            this.buttonItem48.Name = "buttonItem48";
            // 
            // buttonItem49
            // 
            this.buttonItem49.Name = "buttonItem49";
            // 
            // buttonItem50
            // 
            this.buttonItem50.Name = "buttonItem50";
            // 
            // buttonItem51
            // 
            this.buttonItem51.Name = "buttonItem51";
            // 
            // buttonItem52
            // 
            this.buttonItem52.Name = "buttonItem52";
            // 
            // buttonItem53
            // 
            this.buttonItem53.Name = "buttonItem53";
            // 
            // buttonItem60
            // 
            this.buttonItem60.Name = "buttonItem60";
            // 
            // buttonItem61
            // 
            this.buttonItem61.Name = "buttonItem61";
            // 
            // buttonItem62
            // 
            this.buttonItem62.Name = "buttonItem62";
            // 
            // buttonItem63
            // 
            this.buttonItem63.Name = "buttonItem63";
            // 
            // buttonItem64
            // 
            this.buttonItem64.Name = "buttonItem64";
            // 
            // buttonItem65
            // 
            this.buttonItem65.Name = "buttonItem65";
            // 
            // comboBoxItem1
            // 
            this.comboBoxItem1.Name = "comboBoxItem1";
            this.comboBoxItem1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // sideBarPanelItem7
            // 
            this.sideBarPanelItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonItem46});
            this.sideBarPanelItem7.Name = "sideBarPanelItem7";
            this.sideBarPanelItem7.Text = "退出";
            // 
            // buttonItem46
            // 
            this.buttonItem46.Name = "buttonItem46";
            this.buttonItem46.Text = "退出";
            this.buttonItem46.Click += new System.EventHandler(this.buttonItem46_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.panelEx1.Controls.Add(this.reflectionLabel1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 50);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1184, 60);
            this.panelEx1.TabIndex = 3;
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reflectionLabel1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reflectionLabel1.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.reflectionLabel1.Location = new System.Drawing.Point(0, 0);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(1184, 60);
            this.reflectionLabel1.TabIndex = 0;
            this.reflectionLabel1.Text = "架空输电线路杆塔基础规划设计平台";
            this.reflectionLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEx2
            // 
            this.panelEx2.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.panelEx2.Controls.Add(this.da);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.toolStripStatusName);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 636);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1184, 25);
            this.panelEx2.TabIndex = 5;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.Location = new System.Drawing.Point(6, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(49, 14);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "状态：";
            // 
            // toolStripStatusName
            // 
            this.toolStripStatusName.AutoSize = true;
            this.toolStripStatusName.Location = new System.Drawing.Point(56, 5);
            this.toolStripStatusName.Name = "toolStripStatusName";
            this.toolStripStatusName.Size = new System.Drawing.Size(35, 14);
            this.toolStripStatusName.TabIndex = 1;
            this.toolStripStatusName.Text = "就绪";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.Location = new System.Drawing.Point(200, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(49, 14);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "版本：";
            // 
            // da
            // 
            this.da.AutoSize = true;
            this.da.Location = new System.Drawing.Point(250, 5);
            this.da.Name = "da";
            this.da.Size = new System.Drawing.Size(35, 14);
            this.da.TabIndex = 3;
            this.da.Text = "V3.0";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(130, 110);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1054, 526);
            this.panel1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(343, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "欢迎使用架空输电线路杆塔基础规划设计平台";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(30, 60);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 22);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.Visible = false;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(240, 60);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 22);
            this.button1.TabIndex = 2;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.transmission_no,
            this.transmission_number,
            this.transmission_geolocial,
            this.transmission_tower,
            this.transmission_foundation,
            this.transmission_sjjd,
            this.transmission_jchgcdh,
            this.transmission_hltzxs,
            this.transmission_dydj,
            this.transmission_hhs,
            this.transmission_xlcd,
            this.transmission_lj});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(1054, 526);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.Visible = false;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // transmission_no
            // 
            this.transmission_no.DataPropertyName = "transmission_no";
            this.transmission_no.HeaderText = "线路名称";
            this.transmission_no.Name = "transmission_no";
            this.transmission_no.ReadOnly = true;
            // 
            // transmission_number
            // 
            this.transmission_number.DataPropertyName = "transmission_number";
            this.transmission_number.HeaderText = "线路编号";
            this.transmission_number.Name = "transmission_number";
            this.transmission_number.ReadOnly = true;
            // 
            // transmission_geolocial
            // 
            this.transmission_geolocial.DataPropertyName = "transmission_geolocial";
            this.transmission_geolocial.HeaderText = "地质条件";
            this.transmission_geolocial.Name = "transmission_geolocial";
            this.transmission_geolocial.ReadOnly = true;
            // 
            // transmission_tower
            // 
            this.transmission_tower.DataPropertyName = "transmission_tower";
            this.transmission_tower.HeaderText = "杆塔型式";
            this.transmission_tower.Name = "transmission_tower";
            this.transmission_tower.ReadOnly = true;
            // 
            // transmission_foundation
            // 
            this.transmission_foundation.DataPropertyName = "transmission_foundation";
            this.transmission_foundation.HeaderText = "基础型式";
            this.transmission_foundation.Name = "transmission_foundation";
            this.transmission_foundation.ReadOnly = true;
            // 
            // transmission_sjjd
            // 
            this.transmission_sjjd.DataPropertyName = "transmission_sjjd";
            this.transmission_sjjd.HeaderText = "设计阶段";
            this.transmission_sjjd.Name = "transmission_sjjd";
            this.transmission_sjjd.ReadOnly = true;
            // 
            // transmission_jchgcdh
            // 
            this.transmission_jchgcdh.DataPropertyName = "transmission_jchgcdh";
            this.transmission_jchgcdh.HeaderText = "卷册号及工程代号";
            this.transmission_jchgcdh.Name = "transmission_jchgcdh";
            this.transmission_jchgcdh.ReadOnly = true;
            // 
            // transmission_hltzxs
            // 
            this.transmission_hltzxs.DataPropertyName = "transmission_hltzxs";
            this.transmission_hltzxs.HeaderText = "荷载调整系数";
            this.transmission_hltzxs.Name = "transmission_hltzxs";
            this.transmission_hltzxs.ReadOnly = true;
            // 
            // transmission_dydj
            // 
            this.transmission_dydj.DataPropertyName = "transmission_dydj";
            this.transmission_dydj.HeaderText = "电压等级";
            this.transmission_dydj.Name = "transmission_dydj";
            this.transmission_dydj.ReadOnly = true;
            // 
            // transmission_hhs
            // 
            this.transmission_hhs.DataPropertyName = "transmission_hhs";
            this.transmission_hhs.HeaderText = "回路数";
            this.transmission_hhs.Name = "transmission_hhs";
            this.transmission_hhs.ReadOnly = true;
            // 
            // transmission_xlcd
            // 
            this.transmission_xlcd.DataPropertyName = "transmission_xlcd";
            this.transmission_xlcd.HeaderText = "线路长度";
            this.transmission_xlcd.Name = "transmission_xlcd";
            this.transmission_xlcd.ReadOnly = true;
            // 
            // transmission_lj
            // 
            this.transmission_lj.DataPropertyName = "transmission_lj";
            this.transmission_lj.HeaderText = "工程路径";
            this.transmission_lj.Name = "transmission_lj";
            this.transmission_lj.ReadOnly = true;
            // 
            // timerHY
            // 
            this.timerHY.Interval = 1000;
            this.timerHY.Tick += new System.EventHandler(this.timerHY_Tick);
            // 
            // Mainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.sideBar1);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar3);
            this.Controls.Add(this.bar2);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainMenuStrip = this.bar2;
            this.Name = "Mainform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "架空输电线路杆塔基础规划设计平台";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Mainform_FormClosing);
            this.Load += new System.EventHandler(this.Mainform_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.bar2.ResumeLayout(false);
            this.bar2.PerformLayout();
            this.bar3.ResumeLayout(false);
            this.bar3.PerformLayout();
            this.sideBar1.ResumeLayout(false);
            this.sideBar1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
