namespace Tower_foundation
{
    partial class frmYouHa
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
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.transmission_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.foundation_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tower_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.geology_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.base_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttjc_dkwtjmsmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttjc_dkwtjmsmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttjc_dkwzxctjgdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttjc_dkwzxctjgdmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttjc_dkwxtjmsmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttjc_dkwxtjmsmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttjc_dkwdbgdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttjc_dkwdbgdmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttjc_dkwzkmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttjc_dkwzkmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttjc_dkwdbkmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttjc_dkwdbkmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttjc_dkwmsmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttjc_dkwmsmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.twyzgdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.twyzgdmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.twytgdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.twytgdmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.twzzkdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.twzzkdmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.twdbkdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.twzzgdmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.twjcsmmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.twjcsmmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.twjdzkjmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.twjdzkjmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysjcjdzjmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysjcjdzjmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysjcjdizjmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysjcjdizjmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysjcmsmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysjcmsmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtwytgdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtwytgdmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtwzkmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtwzkmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtwmsmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtwmsmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mksdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mksdmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctgmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctgmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zjmin_gzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zjmax_gzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zjbc_gzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zmsmin_gzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zmsmax_gzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zmsbc_gzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctgmin_gzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctgmax_gzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctgbc_gzz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kdmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kdmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zxj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label13 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20"});
            this.comboBox1.Location = new System.Drawing.Point(176, 54);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(88, 22);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.Text = "5";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "上拔力浮动范围：";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.transmission_no,
            this.foundation_no,
            this.tower_no,
            this.geology_no,
            this.base_type,
            this.ttjc_dkwtjmsmin,
            this.ttjc_dkwtjmsmax,
            this.ttjc_dkwzxctjgdmin,
            this.ttjc_dkwzxctjgdmax,
            this.ttjc_dkwxtjmsmin,
            this.ttjc_dkwxtjmsmax,
            this.ttjc_dkwdbgdmin,
            this.ttjc_dkwdbgdmax,
            this.ttjc_dkwzkmin,
            this.ttjc_dkwzkmax,
            this.ttjc_dkwdbkmin,
            this.ttjc_dkwdbkmax,
            this.ttjc_dkwmsmin,
            this.ttjc_dkwmsmax,
            this.twyzgdmin,
            this.twyzgdmax,
            this.twytgdmin,
            this.twytgdmax,
            this.twzzkdmin,
            this.twzzkdmax,
            this.twdbkdmin,
            this.twzzgdmax,
            this.twjcsmmin,
            this.twjcsmmax,
            this.twjdzkjmin,
            this.twjdzkjmax,
            this.ysjcjdzjmin,
            this.ysjcjdzjmax,
            this.ysjcjdizjmin,
            this.ysjcjdizjmax,
            this.ysjcmsmin,
            this.ysjcmsmax,
            this.qtwytgdmin,
            this.qtwytgdmax,
            this.qtwzkmin,
            this.qtwzkmax,
            this.qtwmsmin,
            this.qtwmsmax,
            this.mksdmin,
            this.mksdmax,
            this.ctgmin,
            this.ctgmax,
            this.zjmin_gzz,
            this.zjmax_gzz,
            this.zjbc_gzz,
            this.zmsmin_gzz,
            this.zmsmax_gzz,
            this.zmsbc_gzz,
            this.ctgmin_gzz,
            this.ctgmax_gzz,
            this.ctgbc_gzz,
            this.kdmin,
            this.kdmax,
            this.zxj});
            this.dataGridView1.Location = new System.Drawing.Point(4, 93);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(613, 295);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // transmission_no
            // 
            this.transmission_no.DataPropertyName = "transmission_no";
            this.transmission_no.HeaderText = "所属线路";
            this.transmission_no.Name = "transmission_no";
            this.transmission_no.ReadOnly = true;
            // 
            // foundation_no
            // 
            this.foundation_no.DataPropertyName = "foundation_no";
            this.foundation_no.HeaderText = "基础类型";
            this.foundation_no.Name = "foundation_no";
            this.foundation_no.ReadOnly = true;
            // 
            // tower_no
            // 
            this.tower_no.DataPropertyName = "tower_no";
            this.tower_no.HeaderText = "杆塔名称";
            this.tower_no.Name = "tower_no";
            this.tower_no.ReadOnly = true;
            // 
            // geology_no
            // 
            this.geology_no.DataPropertyName = "geology_no";
            this.geology_no.HeaderText = "地质类型";
            this.geology_no.Name = "geology_no";
            this.geology_no.ReadOnly = true;
            // 
            // base_type
            // 
            this.base_type.DataPropertyName = "base_type";
            this.base_type.HeaderText = "地质分类";
            this.base_type.Name = "base_type";
            this.base_type.ReadOnly = true;
            // 
            // ttjc_dkwtjmsmin
            // 
            this.ttjc_dkwtjmsmin.DataPropertyName = "ttjc_dkwtjmsmin";
            this.ttjc_dkwtjmsmin.HeaderText = "台阶模数最小值";
            this.ttjc_dkwtjmsmin.Name = "ttjc_dkwtjmsmin";
            this.ttjc_dkwtjmsmin.ReadOnly = true;
            // 
            // ttjc_dkwtjmsmax
            // 
            this.ttjc_dkwtjmsmax.DataPropertyName = "ttjc_dkwtjmsmax";
            this.ttjc_dkwtjmsmax.HeaderText = "台阶模数最大值";
            this.ttjc_dkwtjmsmax.Name = "ttjc_dkwtjmsmax";
            this.ttjc_dkwtjmsmax.ReadOnly = true;
            // 
            // ttjc_dkwzxctjgdmin
            // 
            this.ttjc_dkwzxctjgdmin.DataPropertyName = "ttjc_dkwzxctjgdmin";
            this.ttjc_dkwzxctjgdmin.HeaderText = "最下层台阶高度最小值";
            this.ttjc_dkwzxctjgdmin.Name = "ttjc_dkwzxctjgdmin";
            this.ttjc_dkwzxctjgdmin.ReadOnly = true;
            // 
            // ttjc_dkwzxctjgdmax
            // 
            this.ttjc_dkwzxctjgdmax.DataPropertyName = "ttjc_dkwzxctjgdmax";
            this.ttjc_dkwzxctjgdmax.HeaderText = "最下层台阶高度最大值";
            this.ttjc_dkwzxctjgdmax.Name = "ttjc_dkwzxctjgdmax";
            this.ttjc_dkwzxctjgdmax.ReadOnly = true;
            // 
            // ttjc_dkwxtjmsmin
            // 
            this.ttjc_dkwxtjmsmin.DataPropertyName = "ttjc_dkwxtjmsmin";
            this.ttjc_dkwxtjmsmin.HeaderText = "小台阶高度最小值";
            this.ttjc_dkwxtjmsmin.Name = "ttjc_dkwxtjmsmin";
            this.ttjc_dkwxtjmsmin.ReadOnly = true;
            // 
            // ttjc_dkwxtjmsmax
            // 
            this.ttjc_dkwxtjmsmax.DataPropertyName = "ttjc_dkwxtjmsmax";
            this.ttjc_dkwxtjmsmax.HeaderText = "小台阶高度最大值";
            this.ttjc_dkwxtjmsmax.Name = "ttjc_dkwxtjmsmax";
            this.ttjc_dkwxtjmsmax.ReadOnly = true;
            // 
            // ttjc_dkwdbgdmin
            // 
            this.ttjc_dkwdbgdmin.DataPropertyName = "ttjc_dkwdbgdmin";
            this.ttjc_dkwdbgdmin.HeaderText = "底板高度最小值";
            this.ttjc_dkwdbgdmin.Name = "ttjc_dkwdbgdmin";
            this.ttjc_dkwdbgdmin.ReadOnly = true;
            // 
            // ttjc_dkwdbgdmax
            // 
            this.ttjc_dkwdbgdmax.DataPropertyName = "ttjc_dkwdbgdmax";
            this.ttjc_dkwdbgdmax.HeaderText = "底板高度最大值";
            this.ttjc_dkwdbgdmax.Name = "ttjc_dkwdbgdmax";
            this.ttjc_dkwdbgdmax.ReadOnly = true;
            // 
            // ttjc_dkwzkmin
            // 
            this.ttjc_dkwzkmin.DataPropertyName = "ttjc_dkwzkmin";
            this.ttjc_dkwzkmin.HeaderText = "主柱宽度最小值";
            this.ttjc_dkwzkmin.Name = "ttjc_dkwzkmin";
            this.ttjc_dkwzkmin.ReadOnly = true;
            // 
            // ttjc_dkwzkmax
            // 
            this.ttjc_dkwzkmax.DataPropertyName = "ttjc_dkwzkmax";
            this.ttjc_dkwzkmax.HeaderText = "主柱宽度最大值";
            this.ttjc_dkwzkmax.Name = "ttjc_dkwzkmax";
            this.ttjc_dkwzkmax.ReadOnly = true;
            // 
            // ttjc_dkwdbkmin
            // 
            this.ttjc_dkwdbkmin.DataPropertyName = "ttjc_dkwdbkmin";
            this.ttjc_dkwdbkmin.HeaderText = "底板宽度最小值";
            this.ttjc_dkwdbkmin.Name = "ttjc_dkwdbkmin";
            this.ttjc_dkwdbkmin.ReadOnly = true;
            // 
            // ttjc_dkwdbkmax
            // 
            this.ttjc_dkwdbkmax.DataPropertyName = "ttjc_dkwdbkmax";
            this.ttjc_dkwdbkmax.HeaderText = "底板宽度最大值";
            this.ttjc_dkwdbkmax.Name = "ttjc_dkwdbkmax";
            this.ttjc_dkwdbkmax.ReadOnly = true;
            // 
            // ttjc_dkwmsmin
            // 
            this.ttjc_dkwmsmin.DataPropertyName = "ttjc_dkwmsmin";
            this.ttjc_dkwmsmin.HeaderText = "基础深埋最小值";
            this.ttjc_dkwmsmin.Name = "ttjc_dkwmsmin";
            this.ttjc_dkwmsmin.ReadOnly = true;
            // 
            // ttjc_dkwmsmax
            // 
            this.ttjc_dkwmsmax.DataPropertyName = "ttjc_dkwmsmax";
            this.ttjc_dkwmsmax.HeaderText = "基础深埋最大值";
            this.ttjc_dkwmsmax.Name = "ttjc_dkwmsmax";
            this.ttjc_dkwmsmax.ReadOnly = true;
            // 
            // twyzgdmin
            // 
            this.twyzgdmin.DataPropertyName = "twyzgdmin";
            this.twyzgdmin.HeaderText = "掏挖圆柱高度最小值";
            this.twyzgdmin.Name = "twyzgdmin";
            this.twyzgdmin.ReadOnly = true;
            // 
            // twyzgdmax
            // 
            this.twyzgdmax.DataPropertyName = "twyzgdmax";
            this.twyzgdmax.HeaderText = "掏挖圆柱高度最大值";
            this.twyzgdmax.Name = "twyzgdmax";
            this.twyzgdmax.ReadOnly = true;
            // 
            // twytgdmin
            // 
            this.twytgdmin.DataPropertyName = "twytgdmin";
            this.twytgdmin.HeaderText = "掏挖圆台高度最小值";
            this.twytgdmin.Name = "twytgdmin";
            this.twytgdmin.ReadOnly = true;
            // 
            // twytgdmax
            // 
            this.twytgdmax.DataPropertyName = "twytgdmax";
            this.twytgdmax.HeaderText = "掏挖圆台高度最大值";
            this.twytgdmax.Name = "twytgdmax";
            this.twytgdmax.ReadOnly = true;
            // 
            // twzzkdmin
            // 
            this.twzzkdmin.DataPropertyName = "twzzkdmin";
            this.twzzkdmin.HeaderText = "掏挖主柱宽度最小值";
            this.twzzkdmin.Name = "twzzkdmin";
            this.twzzkdmin.ReadOnly = true;
            // 
            // twzzkdmax
            // 
            this.twzzkdmax.DataPropertyName = "twzzkdmax";
            this.twzzkdmax.HeaderText = "掏挖主柱宽度最大值";
            this.twzzkdmax.Name = "twzzkdmax";
            this.twzzkdmax.ReadOnly = true;
            // 
            // twdbkdmin
            // 
            this.twdbkdmin.DataPropertyName = "twdbkdmin";
            this.twdbkdmin.HeaderText = "掏挖底板宽度最小值";
            this.twdbkdmin.Name = "twdbkdmin";
            this.twdbkdmin.ReadOnly = true;
            // 
            // twzzgdmax
            // 
            this.twzzgdmax.DataPropertyName = "twzzgdmax";
            this.twzzgdmax.HeaderText = "掏挖底板宽度最大值";
            this.twzzgdmax.Name = "twzzgdmax";
            this.twzzgdmax.ReadOnly = true;
            // 
            // twjcsmmin
            // 
            this.twjcsmmin.DataPropertyName = "twjcsmmin";
            this.twjcsmmin.HeaderText = "掏挖基础深埋最小值";
            this.twjcsmmin.Name = "twjcsmmin";
            this.twjcsmmin.ReadOnly = true;
            // 
            // twjcsmmax
            // 
            this.twjcsmmax.DataPropertyName = "twjcsmmax";
            this.twjcsmmax.HeaderText = "掏挖基础深埋最大值";
            this.twjcsmmax.Name = "twjcsmmax";
            this.twjcsmmax.ReadOnly = true;
            // 
            // twjdzkjmin
            // 
            this.twjdzkjmin.DataPropertyName = "twjdzkjmin";
            this.twjdzkjmin.HeaderText = "掏挖基底展开角最小值";
            this.twjdzkjmin.Name = "twjdzkjmin";
            this.twjdzkjmin.ReadOnly = true;
            // 
            // twjdzkjmax
            // 
            this.twjdzkjmax.DataPropertyName = "twjdzkjmax";
            this.twjdzkjmax.HeaderText = "掏挖基底展开角最大值";
            this.twjdzkjmax.Name = "twjdzkjmax";
            this.twjdzkjmax.ReadOnly = true;
            // 
            // ysjcjdzjmin
            // 
            this.ysjcjdzjmin.DataPropertyName = "ysjcjdzjmin";
            this.ysjcjdzjmin.HeaderText = "岩石基顶直径最小值";
            this.ysjcjdzjmin.Name = "ysjcjdzjmin";
            this.ysjcjdzjmin.ReadOnly = true;
            // 
            // ysjcjdzjmax
            // 
            this.ysjcjdzjmax.DataPropertyName = "ysjcjdzjmax";
            this.ysjcjdzjmax.HeaderText = "岩石基顶直径最大值";
            this.ysjcjdzjmax.Name = "ysjcjdzjmax";
            this.ysjcjdzjmax.ReadOnly = true;
            // 
            // ysjcjdizjmin
            // 
            this.ysjcjdizjmin.DataPropertyName = "ysjcjdizjmin";
            this.ysjcjdizjmin.HeaderText = "岩石基底直径最小值";
            this.ysjcjdizjmin.Name = "ysjcjdizjmin";
            this.ysjcjdizjmin.ReadOnly = true;
            // 
            // ysjcjdizjmax
            // 
            this.ysjcjdizjmax.DataPropertyName = "ysjcjdizjmax";
            this.ysjcjdizjmax.HeaderText = "岩石基底直径最大值";
            this.ysjcjdizjmax.Name = "ysjcjdizjmax";
            this.ysjcjdizjmax.ReadOnly = true;
            // 
            // ysjcmsmin
            // 
            this.ysjcmsmin.DataPropertyName = "ysjcmsmin";
            this.ysjcmsmin.HeaderText = "岩石基础深埋最小值";
            this.ysjcmsmin.Name = "ysjcmsmin";
            this.ysjcmsmin.ReadOnly = true;
            // 
            // ysjcmsmax
            // 
            this.ysjcmsmax.DataPropertyName = "ysjcmsmax";
            this.ysjcmsmax.HeaderText = "岩石基础深埋最大值";
            this.ysjcmsmax.Name = "ysjcmsmax";
            this.ysjcmsmax.ReadOnly = true;
            // 
            // qtwytgdmin
            // 
            this.qtwytgdmin.DataPropertyName = "qtwytgdmin";
            this.qtwytgdmin.HeaderText = "掏挖岩石扩底宽度最小值";
            this.qtwytgdmin.Name = "qtwytgdmin";
            this.qtwytgdmin.ReadOnly = true;
            // 
            // qtwytgdmax
            // 
            this.qtwytgdmax.DataPropertyName = "qtwytgdmax";
            this.qtwytgdmax.HeaderText = "掏挖岩石扩底宽度最大值";
            this.qtwytgdmax.Name = "qtwytgdmax";
            this.qtwytgdmax.ReadOnly = true;
            // 
            // qtwzkmin
            // 
            this.qtwzkmin.DataPropertyName = "qtwzkmin";
            this.qtwzkmin.HeaderText = "掏挖岩石主柱宽度最小值";
            this.qtwzkmin.Name = "qtwzkmin";
            this.qtwzkmin.ReadOnly = true;
            // 
            // qtwzkmax
            // 
            this.qtwzkmax.DataPropertyName = "qtwzkmax";
            this.qtwzkmax.HeaderText = "掏挖岩石主柱宽度最大值";
            this.qtwzkmax.Name = "qtwzkmax";
            this.qtwzkmax.ReadOnly = true;
            // 
            // qtwmsmin
            // 
            this.qtwmsmin.DataPropertyName = "qtwmsmin";
            this.qtwmsmin.HeaderText = "掏挖岩石基础埋深最小值";
            this.qtwmsmin.Name = "qtwmsmin";
            this.qtwmsmin.ReadOnly = true;
            // 
            // qtwmsmax
            // 
            this.qtwmsmax.DataPropertyName = "qtwmsmax";
            this.qtwmsmax.HeaderText = "掏挖岩石基础埋深最大值";
            this.qtwmsmax.Name = "qtwmsmax";
            this.qtwmsmax.ReadOnly = true;
            // 
            // mksdmin
            // 
            this.mksdmin.DataPropertyName = "mksdmin";
            this.mksdmin.HeaderText = "岩石承台直锚锚孔深度最小值";
            this.mksdmin.Name = "mksdmin";
            this.mksdmin.ReadOnly = true;
            // 
            // mksdmax
            // 
            this.mksdmax.DataPropertyName = "mksdmax";
            this.mksdmax.HeaderText = "岩石承台直锚锚孔深度最大值";
            this.mksdmax.Name = "mksdmax";
            this.mksdmax.ReadOnly = true;
            // 
            // ctgmin
            // 
            this.ctgmin.DataPropertyName = "305ctgmin";
            this.ctgmin.HeaderText = "岩石承台直锚承台高最小值";
            this.ctgmin.Name = "ctgmin";
            this.ctgmin.ReadOnly = true;
            // 
            // ctgmax
            // 
            this.ctgmax.DataPropertyName = "305ctgmax";
            this.ctgmax.HeaderText = "岩石承台直锚承台高最大值";
            this.ctgmax.Name = "ctgmax";
            this.ctgmax.ReadOnly = true;
            // 
            // zjmin_gzz
            // 
            this.zjmin_gzz.DataPropertyName = "zjmin_gzz";
            this.zjmin_gzz.HeaderText = "桩径最小值";
            this.zjmin_gzz.Name = "zjmin_gzz";
            this.zjmin_gzz.ReadOnly = true;
            // 
            // zjmax_gzz
            // 
            this.zjmax_gzz.DataPropertyName = "zjmax_gzz";
            this.zjmax_gzz.HeaderText = "桩径最大值";
            this.zjmax_gzz.Name = "zjmax_gzz";
            this.zjmax_gzz.ReadOnly = true;
            // 
            // zjbc_gzz
            // 
            this.zjbc_gzz.DataPropertyName = "zjbc_gzz";
            this.zjbc_gzz.HeaderText = "桩径步长";
            this.zjbc_gzz.Name = "zjbc_gzz";
            this.zjbc_gzz.ReadOnly = true;
            // 
            // zmsmin_gzz
            // 
            this.zmsmin_gzz.DataPropertyName = "zmsmin_gzz";
            this.zmsmin_gzz.HeaderText = "桩深埋最小值";
            this.zmsmin_gzz.Name = "zmsmin_gzz";
            this.zmsmin_gzz.ReadOnly = true;
            // 
            // zmsmax_gzz
            // 
            this.zmsmax_gzz.DataPropertyName = "zmsmax_gzz";
            this.zmsmax_gzz.HeaderText = "桩深埋最大值";
            this.zmsmax_gzz.Name = "zmsmax_gzz";
            this.zmsmax_gzz.ReadOnly = true;
            // 
            // zmsbc_gzz
            // 
            this.zmsbc_gzz.DataPropertyName = "zmsbc_gzz";
            this.zmsbc_gzz.HeaderText = "桩深埋步长";
            this.zmsbc_gzz.Name = "zmsbc_gzz";
            this.zmsbc_gzz.ReadOnly = true;
            // 
            // ctgmin_gzz
            // 
            this.ctgmin_gzz.DataPropertyName = "ctgmin_gzz";
            this.ctgmin_gzz.HeaderText = "承台高最小值";
            this.ctgmin_gzz.Name = "ctgmin_gzz";
            this.ctgmin_gzz.ReadOnly = true;
            // 
            // ctgmax_gzz
            // 
            this.ctgmax_gzz.DataPropertyName = "ctgmax_gzz";
            this.ctgmax_gzz.HeaderText = "承台高最大值";
            this.ctgmax_gzz.Name = "ctgmax_gzz";
            this.ctgmax_gzz.ReadOnly = true;
            // 
            // ctgbc_gzz
            // 
            this.ctgbc_gzz.DataPropertyName = "ctgbc_gzz";
            this.ctgbc_gzz.HeaderText = "承台高步长";
            this.ctgbc_gzz.Name = "ctgbc_gzz";
            this.ctgbc_gzz.ReadOnly = true;
            // 
            // kdmin
            // 
            this.kdmin.DataPropertyName = "kdmin";
            this.kdmin.HeaderText = "桩扩底最小值";
            this.kdmin.Name = "kdmin";
            this.kdmin.ReadOnly = true;
            // 
            // kdmax
            // 
            this.kdmax.DataPropertyName = "kdmax";
            this.kdmax.HeaderText = "桩扩底最大值";
            this.kdmax.Name = "kdmax";
            this.kdmax.ReadOnly = true;
            // 
            // zxj
            // 
            this.zxj.DataPropertyName = "zxj";
            this.zxj.HeaderText = "桩的中心距";
            this.zxj.Name = "zxj";
            this.zxj.ReadOnly = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(270, 58);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 14);
            this.label13.TabIndex = 36;
            this.label13.Text = "(kN)";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(321, 35);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 37;
            this.button1.Text = "筛选";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(81, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 14);
            this.label2.TabIndex = 38;
            this.label2.Text = "当前上拔力：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(176, 21);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(88, 23);
            this.textBox1.TabIndex = 39;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(397, 407);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(184, 29);
            this.button2.TabIndex = 40;
            this.button2.Text = "使用默认优化范围并退出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmYouHa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(629, 448);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmYouHa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "优化";
            this.Load += new System.EventHandler(this.frmYouHa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn transmission_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn foundation_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn tower_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn geology_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn base_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttjc_dkwtjmsmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttjc_dkwtjmsmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttjc_dkwzxctjgdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttjc_dkwzxctjgdmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttjc_dkwxtjmsmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttjc_dkwxtjmsmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttjc_dkwdbgdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttjc_dkwdbgdmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttjc_dkwzkmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttjc_dkwzkmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttjc_dkwdbkmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttjc_dkwdbkmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttjc_dkwmsmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttjc_dkwmsmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn twyzgdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn twyzgdmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn twytgdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn twytgdmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn twzzkdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn twzzkdmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn twdbkdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn twzzgdmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn twjcsmmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn twjcsmmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn twjdzkjmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn twjdzkjmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysjcjdzjmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysjcjdzjmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysjcjdizjmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysjcjdizjmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysjcmsmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysjcmsmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtwytgdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtwytgdmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtwzkmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtwzkmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtwmsmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtwmsmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn mksdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn mksdmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctgmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctgmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn zjmin_gzz;
        private System.Windows.Forms.DataGridViewTextBoxColumn zjmax_gzz;
        private System.Windows.Forms.DataGridViewTextBoxColumn zjbc_gzz;
        private System.Windows.Forms.DataGridViewTextBoxColumn zmsmin_gzz;
        private System.Windows.Forms.DataGridViewTextBoxColumn zmsmax_gzz;
        private System.Windows.Forms.DataGridViewTextBoxColumn zmsbc_gzz;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctgmin_gzz;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctgmax_gzz;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctgbc_gzz;
        private System.Windows.Forms.DataGridViewTextBoxColumn kdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn kdmax;
        private System.Windows.Forms.DataGridViewTextBoxColumn zxj;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button2;
    }
}
