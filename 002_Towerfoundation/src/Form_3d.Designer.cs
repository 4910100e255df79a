using AnyCAD.Presentation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Tower_foundation
{
    public partial class Form_3d : Form
    {
        /// <summary>
        /// Designer layout: panels start hidden and are shown at runtime per foundation type.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            menuStrip1 = new MenuStrip();
            文件ToolStripMenuItem = new ToolStripMenuItem();
            打开MODToolStripMenuItem = new ToolStripMenuItem();
            打开STL文件ToolStripMenuItem = new ToolStripMenuItem();
            保存STL文件ToolStripMenuItem = new ToolStripMenuItem();
            保存bmpToolStripMenuItem = new ToolStripMenuItem();
            输出基础GIM文件ToolStripMenuItem = new ToolStripMenuItem();
            退出ToolStripMenuItem = new ToolStripMenuItem();
            保存ToolStripMenuItem = new ToolStripMenuItem();
            另存ToolStripMenuItem = new ToolStripMenuItem();
            清空ToolStripMenuItem = new ToolStripMenuItem();
            移动ToolStripMenuItem = new ToolStripMenuItem();
            panel_3d = new Panel();
            panel_pd = new Panel();
            label45 = new Label();
            textBox_cmpd = new TextBox();
            label47 = new Label();
            textBox_zmpd = new TextBox();
            checkBox_cg = new CheckBox();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            button1 = new Button();
            button_ht = new Button();
            groupBox_dc = new GroupBox();
            label57 = new Label();
            label58 = new Label();
            label59 = new Label();
            textBox_dcg = new TextBox();
            label60 = new Label();
            textBox_dck = new TextBox();
            groupBox_ds = new GroupBox();
            textBox_dszl = new TextBox();
            label64 = new Label();
            label19 = new Label();
            label18 = new Label();
            label17 = new Label();
            label12 = new Label();
            label6 = new Label();
            label10 = new Label();
            textBox_dscd = new TextBox();
            textBox_dssl = new TextBox();
            label8 = new Label();
            textBox_dsjj = new TextBox();
            textBox_dszj = new TextBox();
            label9 = new Label();
            groupBox_dsgj = new GroupBox();
            label53 = new Label();
            label54 = new Label();
            label55 = new Label();
            textBox_dsgjzj = new TextBox();
            label56 = new Label();
            textBox_dsgjsl = new TextBox();
            groupBox_zjgj = new GroupBox();
            label41 = new Label();
            label42 = new Label();
            label51 = new Label();
            textBox_zjgjzj = new TextBox();
            label52 = new Label();
            textBox_zjgjsl = new TextBox();
            button_zhou = new Button();
            button_right = new Button();
            button_left = new Button();
            button_front = new Button();
            button_top = new Button();
            groupBox_cc = new GroupBox();
            panel_1ysjccc = new Panel();
            label48 = new Label();
            textBox_ysjclt = new TextBox();
            label152 = new Label();
            label150 = new Label();
            label149 = new Label();
            textBox_ysjcms = new TextBox();
            textBox_ysjdzj = new TextBox();
            textBox_ysjdizj = new TextBox();
            panel_2yszmjccc = new Panel();
            label516 = new Label();
            textBox_yszmfhckd = new TextBox();
            label510 = new Label();
            textBox_yszmfhchd = new TextBox();
            label113 = new Label();
            label112 = new Label();
            textBox_yszmmkzj = new TextBox();
            textBox_yszmmksd = new TextBox();
            panel_3txtjcc = new Panel();
            label50 = new Label();
            textBox_txtjxg = new TextBox();
            label46 = new Label();
            textBox_txtjg = new TextBox();
            label49 = new Label();
            textBox_txtjk = new TextBox();
            panel_4ysctcc = new Panel();
            label128 = new Label();
            textBox_ysctzzpy = new TextBox();
            label40 = new Label();
            label37 = new Label();
            label31 = new Label();
            textBox_ysctg = new TextBox();
            label32 = new Label();
            textBox_ysctk = new TextBox();
            label28 = new Label();
            comboBox_ysctmksl = new ComboBox();
            label27 = new Label();
            textBox_ysctmkjj = new TextBox();
            label24 = new Label();
            label25 = new Label();
            textBox_ysctmkzj = new TextBox();
            textBox_ysctmksd = new TextBox();
            panel_5qtwjccc = new Panel();
            panel_btwcc = new Panel();
            label30 = new Label();
            label33 = new Label();
            textBox_btwytgd = new TextBox();
            textBox_btwytzj = new TextBox();
            label44 = new Label();
            textBox_kdjj = new TextBox();
            label43 = new Label();
            comboBox_kdsl = new ComboBox();
            label38 = new Label();
            textBox_dyzgd = new TextBox();
            label34 = new Label();
            textBox_kdgd = new TextBox();
            label23 = new Label();
            textBox_kdzj = new TextBox();
            panel_6llzjccc = new Panel();
            label36 = new Label();
            textBox_llzmgk = new TextBox();
            label26 = new Label();
            textBox_llcmgk = new TextBox();
            label29 = new Label();
            textBox_lg = new TextBox();
            label35 = new Label();
            textBox_lk = new TextBox();
            panel_tjs = new Panel();
            label7 = new Label();
            comboBox_Tjcs = new ComboBox();
            label153 = new Label();
            label154 = new Label();
            label126 = new Label();
            dataGridView_Tj = new DataGridView();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            textBox_Zhug = new TextBox();
            comboBox_Zhuk = new ComboBox();
            textBox_lt = new TextBox();
            groupBox_gj = new GroupBox();
            label20 = new Label();
            label13 = new Label();
            label4 = new Label();
            textBox_zzzjzj = new TextBox();
            label5 = new Label();
            textBox_zzzjsl = new TextBox();
            panel_dbgj = new Panel();
            label22 = new Label();
            label21 = new Label();
            label15 = new Label();
            label14 = new Label();
            label1 = new Label();
            textBox_dbzjzj = new TextBox();
            label3 = new Label();
            textBox_tjzjzj = new TextBox();
            label11 = new Label();
            textBox_dbzjsl = new TextBox();
            label16 = new Label();
            textBox_tjzjsl = new TextBox();
            label2 = new Label();
            tabPage2 = new TabPage();
            checkBox_xsds = new CheckBox();
            checkBox_xsdsgj = new CheckBox();
            comboBox_jctmd = new ComboBox();
            label39 = new Label();
            button_close = new Button();
            checkBox_guj = new CheckBox();
            groupBox1 = new GroupBox();
            radioButton_di2 = new RadioButton();
            radioButton_di1 = new RadioButton();
            pictureBox2 = new PictureBox();
            pictureBox1 = new PictureBox();
            checkBox_gj = new CheckBox();
            checkBox_dm = new CheckBox();
            openFileDialog1 = new OpenFileDialog();
            toolTip1 = new ToolTip(components);
            saveFileDialog1 = new SaveFileDialog();
            menuStrip1.SuspendLayout();
            panel_pd.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            groupBox_dc.SuspendLayout();
            groupBox_ds.SuspendLayout();
            groupBox_dsgj.SuspendLayout();
            groupBox_zjgj.SuspendLayout();
            groupBox_cc.SuspendLayout();
            panel_1ysjccc.SuspendLayout();
            panel_2yszmjccc.SuspendLayout();
            panel_3txtjcc.SuspendLayout();
            panel_4ysctcc.SuspendLayout();
            panel_5qtwjccc.SuspendLayout();
            panel_btwcc.SuspendLayout();
            panel_6llzjccc.SuspendLayout();
            panel_tjs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_Tj)).BeginInit();
            groupBox_gj.SuspendLayout();
            panel_dbgj.SuspendLayout();
            tabPage2.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            menuStrip1.Items.AddRange(new ToolStripItem[] { 文件ToolStripMenuItem, 保存ToolStripMenuItem, 另存ToolStripMenuItem, 清空ToolStripMenuItem, 移动ToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(936, 28);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            文件ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { 打开MODToolStripMenuItem, 打开STL文件ToolStripMenuItem, 保存STL文件ToolStripMenuItem, 保存bmpToolStripMenuItem, 输出基础GIM文件ToolStripMenuItem, 退出ToolStripMenuItem });
            文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            文件ToolStripMenuItem.Size = new Size(49, 24);
            文件ToolStripMenuItem.Text = "文件";
            // 
            // 打开MODToolStripMenuItem
            // 
            打开MODToolStripMenuItem.Name = "打开MODToolStripMenuItem";
            打开MODToolStripMenuItem.Size = new Size(190, 24);
            打开MODToolStripMenuItem.Text = "打开(MOD)";
            打开MODToolStripMenuItem.Click += new EventHandler(打开MODToolStripMenuItem_Click);
            // 
            // 打开STL文件ToolStripMenuItem
            // 
            打开STL文件ToolStripMenuItem.Name = "打开STL文件ToolStripMenuItem";
            打开STL文件ToolStripMenuItem.Size = new Size(190, 24);
            打开STL文件ToolStripMenuItem.Text = "打开(STL)";
            打开STL文件ToolStripMenuItem.Click += new EventHandler(打开STL文件ToolStripMenuItem_Click);
            // 
            // 保存STL文件ToolStripMenuItem
            // 
            保存STL文件ToolStripMenuItem.Name = "保存STL文件ToolStripMenuItem";
            保存STL文件ToolStripMenuItem.Size = new Size(190, 24);
            保存STL文件ToolStripMenuItem.Text = "保存(STL)";
            保存STL文件ToolStripMenuItem.Click += new EventHandler(保存STL文件ToolStripMenuItem_Click);
            // 
            // 保存bmpToolStripMenuItem
            // 
            保存bmpToolStripMenuItem.Name = "保存bmpToolStripMenuItem";
            保存bmpToolStripMenuItem.Size = new Size(190, 24);
            保存bmpToolStripMenuItem.Text = "保存(bmp)";
            保存bmpToolStripMenuItem.Click += new EventHandler(保存bmpToolStripMenuItem_Click);
            // 
            // 输出基础GIM文件ToolStripMenuItem
            // 
            输出基础GIM文件ToolStripMenuItem.Name = "输出基础GIM文件ToolStripMenuItem";
            输出基础GIM文件ToolStripMenuItem.Size = new Size(190, 24);
            输出基础GIM文件ToolStripMenuItem.Text = "输出基础GIM文件";
            输出基础GIM文件ToolStripMenuItem.Click += new EventHandler(输出基础GIM文件ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            退出ToolStripMenuItem.Size = new Size(190, 24);
            退出ToolStripMenuItem.Text = "退出";
            退出ToolStripMenuItem.Click += new EventHandler(退出ToolStripMenuItem_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            保存ToolStripMenuItem.Size = new Size(49, 24);
            保存ToolStripMenuItem.Text = "保存";
            保存ToolStripMenuItem.ToolTipText = "保存基础三维MOD文件。";
            保存ToolStripMenuItem.Click += new EventHandler(保存ToolStripMenuItem_Click);
            // 
            // 另存ToolStripMenuItem
            // 
            另存ToolStripMenuItem.Name = "另存ToolStripMenuItem";
            另存ToolStripMenuItem.Size = new Size(49, 24);
            另存ToolStripMenuItem.Text = "另存";
            另存ToolStripMenuItem.ToolTipText = "另存基础三维MOD文件。";
            另存ToolStripMenuItem.Click += new EventHandler(另存ToolStripMenuItem_Click);
            // 
            // 清空ToolStripMenuItem
            // 
            清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
            清空ToolStripMenuItem.Size = new Size(49, 24);
            清空ToolStripMenuItem.Text = "清空";
            清空ToolStripMenuItem.Click += new EventHandler(清空ToolStripMenuItem_Click);
            // 
            // 移动ToolStripMenuItem
            // 
            移动ToolStripMenuItem.Name = "移动ToolStripMenuItem";
            移动ToolStripMenuItem.Size = new Size(49, 24);
            移动ToolStripMenuItem.Text = "移动";
            移动ToolStripMenuItem.Visible = false;
            移动ToolStripMenuItem.Click += new EventHandler(移动ToolStripMenuItem_Click);
            // 
            // panel_3d
            // 
            panel_3d.Location = new Point(413, 3);
            panel_3d.Name = "panel_3d";
            panel_3d.Size = new Size(491, 419);
            panel_3d.TabIndex = 1;
            panel_3d.Resize += new EventHandler(panel_3d_Resize);
            // 
            // panel_pd
            // 
            panel_pd.Controls.Add(label45);
            panel_pd.Controls.Add(textBox_cmpd);
            panel_pd.Controls.Add(label47);
            panel_pd.Controls.Add(textBox_zmpd);
            panel_pd.Location = new Point(3, 461);
            panel_pd.Name = "panel_pd";
            panel_pd.Size = new Size(404, 163);
            panel_pd.TabIndex = 275;
            panel_pd.Visible = false;
            // 
            // label45
            // 
            label45.AutoEllipsis = true;
            label45.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label45.Location = new Point(193, 19);
            label45.Name = "label45";
            label45.Size = new Size(106, 20);
            label45.TabIndex = 261;
            label45.Text = "铁塔侧面坡度";
            label45.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_cmpd
            // 
            textBox_cmpd.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_cmpd.Location = new Point(302, 17);
            textBox_cmpd.Name = "textBox_cmpd";
            textBox_cmpd.Size = new Size(40, 24);
            textBox_cmpd.TabIndex = 260;
            textBox_cmpd.Text = "0";
            textBox_cmpd.TextAlign = HorizontalAlignment.Right;
            // 
            // label47
            // 
            label47.AutoEllipsis = true;
            label47.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label47.Location = new Point(13, 19);
            label47.Name = "label47";
            label47.Size = new Size(106, 20);
            label47.TabIndex = 252;
            label47.Text = "铁塔正面坡度";
            label47.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_zmpd
            // 
            textBox_zmpd.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_zmpd.Location = new Point(124, 17);
            textBox_zmpd.Name = "textBox_zmpd";
            textBox_zmpd.Size = new Size(40, 24);
            textBox_zmpd.TabIndex = 251;
            textBox_zmpd.Text = "0";
            textBox_zmpd.TextAlign = HorizontalAlignment.Right;
            // 
            // checkBox_cg
            // 
            checkBox_cg.AutoSize = true;
            checkBox_cg.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBox_cg.Location = new Point(425, 592);
            checkBox_cg.Name = "checkBox_cg";
            checkBox_cg.Size = new Size(152, 18);
            checkBox_cg.TabIndex = 3;
            checkBox_cg.Text = "图形设计成功后显示";
            checkBox_cg.UseVisualStyleBackColor = true;
            checkBox_cg.CheckedChanged += new EventHandler(checkBox_cg_CheckedChanged);
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Location = new Point(0, 28);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(936, 656);
            tabControl1.TabIndex = 32;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(panel_pd);
            tabPage1.Controls.Add(button1);
            tabPage1.Controls.Add(checkBox_cg);
            tabPage1.Controls.Add(button_ht);
            tabPage1.Controls.Add(groupBox_dc);
            tabPage1.Controls.Add(groupBox_ds);
            tabPage1.Controls.Add(groupBox_dsgj);
            tabPage1.Controls.Add(groupBox_zjgj);
            tabPage1.Controls.Add(button_zhou);
            tabPage1.Controls.Add(button_right);
            tabPage1.Controls.Add(button_left);
            tabPage1.Controls.Add(button_front);
            tabPage1.Controls.Add(button_top);
            tabPage1.Controls.Add(groupBox_cc);
            tabPage1.Controls.Add(groupBox_gj);
            tabPage1.Controls.Add(label2);
            tabPage1.Controls.Add(panel_3d);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(928, 630);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "三维图查看";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            button1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            button1.Location = new Point(821, 588);
            button1.Name = "button1";
            button1.Size = new Size(99, 26);
            button1.TabIndex = 33;
            button1.Text = "关闭";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click_2);
            // 
            // button_ht
            // 
            button_ht.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            button_ht.Location = new Point(607, 584);
            button_ht.Name = "button_ht";
            button_ht.Size = new Size(149, 30);
            button_ht.TabIndex = 247;
            button_ht.Text = "重新绘图";
            button_ht.UseVisualStyleBackColor = true;
            button_ht.Visible = false;
            button_ht.Click += new EventHandler(button_ht_Click);
            // 
            // groupBox_dc
            // 
            groupBox_dc.Controls.Add(label57);
            groupBox_dc.Controls.Add(label58);
            groupBox_dc.Controls.Add(label59);
            groupBox_dc.Controls.Add(textBox_dcg);
            groupBox_dc.Controls.Add(label60);
            groupBox_dc.Controls.Add(textBox_dck);
            groupBox_dc.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            groupBox_dc.Location = new Point(413, 473);
            groupBox_dc.Name = "groupBox_dc";
            groupBox_dc.Size = new Size(491, 49);
            groupBox_dc.TabIndex = 283;
            groupBox_dc.TabStop = false;
            groupBox_dc.Text = "垫层";
            groupBox_dc.Visible = false;
            // 
            // label57
            // 
            label57.AutoEllipsis = true;
            label57.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label57.Location = new Point(390, 16);
            label57.Name = "label57";
            label57.Size = new Size(44, 20);
            label57.TabIndex = 275;
            label57.Text = "(mm)";
            label57.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label58
            // 
            label58.AutoEllipsis = true;
            label58.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label58.Location = new Point(162, 18);
            label58.Name = "label58";
            label58.Size = new Size(45, 20);
            label58.TabIndex = 271;
            label58.Text = "(mm)";
            label58.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            label59.AutoEllipsis = true;
            label59.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label59.Location = new Point(248, 19);
            label59.Name = "label59";
            label59.Size = new Size(95, 20);
            label59.TabIndex = 270;
            label59.Text = "垫层高度";
            label59.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_dcg
            // 
            textBox_dcg.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_dcg.Location = new Point(347, 17);
            textBox_dcg.Name = "textBox_dcg";
            textBox_dcg.Size = new Size(40, 24);
            textBox_dcg.TabIndex = 269;
            textBox_dcg.Text = "0";
            textBox_dcg.TextAlign = HorizontalAlignment.Right;
            // 
            // label60
            // 
            label60.AutoEllipsis = true;
            label60.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label60.Location = new Point(9, 19);
            label60.Name = "label60";
            label60.Size = new Size(106, 20);
            label60.TabIndex = 268;
            label60.Text = "垫层外伸宽度";
            label60.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_dck
            // 
            textBox_dck.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_dck.Location = new Point(119, 17);
            textBox_dck.Name = "textBox_dck";
            textBox_dck.Size = new Size(40, 24);
            textBox_dck.TabIndex = 267;
            textBox_dck.Text = "0";
            textBox_dck.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox_ds
            // 
            groupBox_ds.Controls.Add(textBox_dszl);
            groupBox_ds.Controls.Add(label64);
            groupBox_ds.Controls.Add(label19);
            groupBox_ds.Controls.Add(label18);
            groupBox_ds.Controls.Add(label17);
            groupBox_ds.Controls.Add(label12);
            groupBox_ds.Controls.Add(label6);
            groupBox_ds.Controls.Add(label10);
            groupBox_ds.Controls.Add(textBox_dscd);
            groupBox_ds.Controls.Add(textBox_dssl);
            groupBox_ds.Controls.Add(label8);
            groupBox_ds.Controls.Add(textBox_dsjj);
            groupBox_ds.Controls.Add(textBox_dszj);
            groupBox_ds.Controls.Add(label9);
            groupBox_ds.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            groupBox_ds.Location = new Point(5, 462);
            groupBox_ds.Name = "groupBox_ds";
            groupBox_ds.Size = new Size(396, 105);
            groupBox_ds.TabIndex = 222;
            groupBox_ds.TabStop = false;
            groupBox_ds.Text = "地脚螺栓";
            // 
            // textBox_dszl
            // 
            textBox_dszl.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_dszl.Location = new Point(117, 76);
            textBox_dszl.Name = "textBox_dszl";
            textBox_dszl.Size = new Size(40, 24);
            textBox_dszl.TabIndex = 275;
            textBox_dszl.Text = "0";
            textBox_dszl.TextAlign = HorizontalAlignment.Right;
            // 
            // label64
            // 
            label64.AutoEllipsis = true;
            label64.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label64.Location = new Point(3, 77);
            label64.Name = "label64";
            label64.Size = new Size(109, 20);
            label64.TabIndex = 276;
            label64.Text = "地栓种类";
            label64.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            label19.AutoEllipsis = true;
            label19.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label19.Location = new Point(162, 44);
            label19.Name = "label19";
            label19.Size = new Size(48, 20);
            label19.TabIndex = 274;
            label19.Text = "(mm)";
            label19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            label18.AutoEllipsis = true;
            label18.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label18.Location = new Point(340, 43);
            label18.Name = "label18";
            label18.Size = new Size(44, 20);
            label18.TabIndex = 273;
            label18.Text = "(mm)";
            label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            label17.AutoEllipsis = true;
            label17.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label17.Location = new Point(340, 14);
            label17.Name = "label17";
            label17.Size = new Size(44, 20);
            label17.TabIndex = 272;
            label17.Text = "(mm)";
            label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            label12.AutoEllipsis = true;
            label12.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new Point(163, 17);
            label12.Name = "label12";
            label12.Size = new Size(36, 20);
            label12.TabIndex = 264;
            label12.Text = "(个)";
            label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            label6.AutoEllipsis = true;
            label6.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new Point(216, 44);
            label6.Name = "label6";
            label6.Size = new Size(74, 20);
            label6.TabIndex = 263;
            label6.Text = "地栓长度";
            label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            label10.AutoEllipsis = true;
            label10.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new Point(6, 17);
            label10.Name = "label10";
            label10.Size = new Size(106, 20);
            label10.TabIndex = 252;
            label10.Text = "地栓数量";
            label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_dscd
            // 
            textBox_dscd.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_dscd.Location = new Point(295, 43);
            textBox_dscd.Name = "textBox_dscd";
            textBox_dscd.Size = new Size(40, 24);
            textBox_dscd.TabIndex = 262;
            textBox_dscd.Text = "0";
            textBox_dscd.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_dssl
            // 
            textBox_dssl.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_dssl.Location = new Point(117, 14);
            textBox_dssl.Name = "textBox_dssl";
            textBox_dssl.Size = new Size(40, 24);
            textBox_dssl.TabIndex = 251;
            textBox_dssl.Text = "0";
            textBox_dssl.TextAlign = HorizontalAlignment.Right;
            // 
            // label8
            // 
            label8.AutoEllipsis = true;
            label8.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new Point(185, 15);
            label8.Name = "label8";
            label8.Size = new Size(106, 20);
            label8.TabIndex = 261;
            label8.Text = "地栓直径";
            label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_dsjj
            // 
            textBox_dsjj.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_dsjj.Location = new Point(117, 44);
            textBox_dsjj.Name = "textBox_dsjj";
            textBox_dsjj.Size = new Size(40, 24);
            textBox_dsjj.TabIndex = 258;
            textBox_dsjj.Text = "0";
            textBox_dsjj.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_dszj
            // 
            textBox_dszj.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_dszj.Location = new Point(295, 11);
            textBox_dszj.Name = "textBox_dszj";
            textBox_dszj.Size = new Size(40, 24);
            textBox_dszj.TabIndex = 260;
            textBox_dszj.Text = "0";
            textBox_dszj.TextAlign = HorizontalAlignment.Right;
            // 
            // label9
            // 
            label9.AutoEllipsis = true;
            label9.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new Point(3, 45);
            label9.Name = "label9";
            label9.Size = new Size(109, 20);
            label9.TabIndex = 259;
            label9.Text = "地栓间距";
            label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // groupBox_dsgj
            // 
            groupBox_dsgj.Controls.Add(label53);
            groupBox_dsgj.Controls.Add(label54);
            groupBox_dsgj.Controls.Add(label55);
            groupBox_dsgj.Controls.Add(textBox_dsgjzj);
            groupBox_dsgj.Controls.Add(label56);
            groupBox_dsgj.Controls.Add(textBox_dsgjsl);
            groupBox_dsgj.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            groupBox_dsgj.Location = new Point(6, 573);
            groupBox_dsgj.Name = "groupBox_dsgj";
            groupBox_dsgj.Size = new Size(392, 49);
            groupBox_dsgj.TabIndex = 282;
            groupBox_dsgj.TabStop = false;
            groupBox_dsgj.Text = "地栓箍筋";
            // 
            // label53
            // 
            label53.AutoEllipsis = true;
            label53.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label53.Location = new Point(340, 16);
            label53.Name = "label53";
            label53.Size = new Size(44, 20);
            label53.TabIndex = 275;
            label53.Text = "(mm)";
            label53.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label54
            // 
            label54.AutoEllipsis = true;
            label54.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label54.Location = new Point(162, 18);
            label54.Name = "label54";
            label54.Size = new Size(37, 20);
            label54.TabIndex = 271;
            label54.Text = "(根)";
            label54.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label55
            // 
            label55.AutoEllipsis = true;
            label55.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label55.Location = new Point(198, 19);
            label55.Name = "label55";
            label55.Size = new Size(95, 20);
            label55.TabIndex = 270;
            label55.Text = "箍筋直径";
            label55.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_dsgjzj
            // 
            textBox_dsgjzj.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_dsgjzj.Location = new Point(297, 17);
            textBox_dsgjzj.Name = "textBox_dsgjzj";
            textBox_dsgjzj.Size = new Size(40, 24);
            textBox_dsgjzj.TabIndex = 269;
            textBox_dsgjzj.Text = "0";
            textBox_dsgjzj.TextAlign = HorizontalAlignment.Right;
            // 
            // label56
            // 
            label56.AutoEllipsis = true;
            label56.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label56.Location = new Point(9, 19);
            label56.Name = "label56";
            label56.Size = new Size(106, 20);
            label56.TabIndex = 268;
            label56.Text = "箍筋数量";
            label56.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_dsgjsl
            // 
            textBox_dsgjsl.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_dsgjsl.Location = new Point(119, 17);
            textBox_dsgjsl.Name = "textBox_dsgjsl";
            textBox_dsgjsl.Size = new Size(40, 24);
            textBox_dsgjsl.TabIndex = 267;
            textBox_dsgjsl.Text = "0";
            textBox_dsgjsl.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox_zjgj
            // 
            groupBox_zjgj.Controls.Add(label41);
            groupBox_zjgj.Controls.Add(label42);
            groupBox_zjgj.Controls.Add(label51);
            groupBox_zjgj.Controls.Add(textBox_zjgjzj);
            groupBox_zjgj.Controls.Add(label52);
            groupBox_zjgj.Controls.Add(textBox_zjgjsl);
            groupBox_zjgj.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            groupBox_zjgj.Location = new Point(9, 407);
            groupBox_zjgj.Name = "groupBox_zjgj";
            groupBox_zjgj.Size = new Size(392, 49);
            groupBox_zjgj.TabIndex = 281;
            groupBox_zjgj.TabStop = false;
            groupBox_zjgj.Text = "主筋箍筋";
            // 
            // label41
            // 
            label41.AutoEllipsis = true;
            label41.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label41.Location = new Point(340, 16);
            label41.Name = "label41";
            label41.Size = new Size(44, 20);
            label41.TabIndex = 275;
            label41.Text = "(mm)";
            label41.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label42
            // 
            label42.AutoEllipsis = true;
            label42.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label42.Location = new Point(162, 18);
            label42.Name = "label42";
            label42.Size = new Size(37, 20);
            label42.TabIndex = 271;
            label42.Text = "(根)";
            label42.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label51
            // 
            label51.AutoEllipsis = true;
            label51.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label51.Location = new Point(198, 19);
            label51.Name = "label51";
            label51.Size = new Size(95, 20);
            label51.TabIndex = 270;
            label51.Text = "箍筋直径";
            label51.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_zjgjzj
            // 
            textBox_zjgjzj.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_zjgjzj.Location = new Point(297, 17);
            textBox_zjgjzj.Name = "textBox_zjgjzj";
            textBox_zjgjzj.Size = new Size(40, 24);
            textBox_zjgjzj.TabIndex = 269;
            textBox_zjgjzj.Text = "0";
            textBox_zjgjzj.TextAlign = HorizontalAlignment.Right;
            // 
            // label52
            // 
            label52.AutoEllipsis = true;
            label52.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label52.Location = new Point(9, 19);
            label52.Name = "label52";
            label52.Size = new Size(106, 20);
            label52.TabIndex = 268;
            label52.Text = "箍筋数量";
            label52.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_zjgjsl
            // 
            textBox_zjgjsl.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_zjgjsl.Location = new Point(119, 17);
            textBox_zjgjsl.Name = "textBox_zjgjsl";
            textBox_zjgjsl.Size = new Size(40, 24);
            textBox_zjgjsl.TabIndex = 267;
            textBox_zjgjsl.Text = "0";
            textBox_zjgjsl.TextAlign = HorizontalAlignment.Right;
            // 
            // button_zhou
            // 
            button_zhou.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            button_zhou.Location = new Point(829, 428);
            button_zhou.Name = "button_zhou";
            button_zhou.Size = new Size(75, 28);
            button_zhou.TabIndex = 280;
            button_zhou.Text = "轴侧";
            button_zhou.UseVisualStyleBackColor = true;
            button_zhou.Click += new EventHandler(button_zhou_Click);
            // 
            // button_right
            // 
            button_right.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            button_right.Location = new Point(722, 428);
            button_right.Name = "button_right";
            button_right.Size = new Size(75, 28);
            button_right.TabIndex = 279;
            button_right.Text = "右视";
            button_right.UseVisualStyleBackColor = true;
            button_right.Click += new EventHandler(button_right_Click);
            // 
            // button_left
            // 
            button_left.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            button_left.Location = new Point(618, 428);
            button_left.Name = "button_left";
            button_left.Size = new Size(75, 28);
            button_left.TabIndex = 278;
            button_left.Text = "左视";
            button_left.UseVisualStyleBackColor = true;
            button_left.Click += new EventHandler(button_left_Click);
            // 
            // button_front
            // 
            button_front.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            button_front.Location = new Point(413, 428);
            button_front.Name = "button_front";
            button_front.Size = new Size(75, 28);
            button_front.TabIndex = 277;
            button_front.Text = "正视";
            button_front.UseVisualStyleBackColor = true;
            button_front.Click += new EventHandler(button1_Click_1);
            // 
            // button_top
            // 
            button_top.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            button_top.Location = new Point(511, 428);
            button_top.Name = "button_top";
            button_top.Size = new Size(75, 28);
            button_top.TabIndex = 276;
            button_top.Text = "俯视";
            button_top.UseVisualStyleBackColor = true;
            button_top.Click += new EventHandler(button_top_Click);
            // 
            // groupBox_cc
            // 
            groupBox_cc.Controls.Add(panel_1ysjccc);
            groupBox_cc.Controls.Add(panel_2yszmjccc);
            groupBox_cc.Controls.Add(panel_3txtjcc);
            groupBox_cc.Controls.Add(panel_4ysctcc);
            groupBox_cc.Controls.Add(panel_5qtwjccc);
            groupBox_cc.Controls.Add(panel_6llzjccc);
            groupBox_cc.Controls.Add(panel_tjs);
            groupBox_cc.Controls.Add(label153);
            groupBox_cc.Controls.Add(label154);
            groupBox_cc.Controls.Add(label126);
            groupBox_cc.Controls.Add(dataGridView_Tj);
            groupBox_cc.Controls.Add(textBox_Zhug);
            groupBox_cc.Controls.Add(comboBox_Zhuk);
            groupBox_cc.Controls.Add(textBox_lt);
            groupBox_cc.Font = new Font("Arial", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupBox_cc.Location = new Point(10, 51);
            groupBox_cc.Name = "groupBox_cc";
            groupBox_cc.Size = new Size(397, 233);
            groupBox_cc.TabIndex = 221;
            groupBox_cc.TabStop = false;
            groupBox_cc.Text = "基础尺寸(mm)";
            // 
            // panel_1ysjccc
            // 
            panel_1ysjccc.Controls.Add(label48);
            panel_1ysjccc.Controls.Add(textBox_ysjclt);
            panel_1ysjccc.Controls.Add(label152);
            panel_1ysjccc.Controls.Add(label150);
            panel_1ysjccc.Controls.Add(label149);
            panel_1ysjccc.Controls.Add(textBox_ysjcms);
            panel_1ysjccc.Controls.Add(textBox_ysjdzj);
            panel_1ysjccc.Controls.Add(textBox_ysjdizj);
            panel_1ysjccc.Location = new Point(7, 15);
            panel_1ysjccc.Name = "panel_1ysjccc";
            panel_1ysjccc.Size = new Size(381, 211);
            panel_1ysjccc.TabIndex = 193;
            panel_1ysjccc.Visible = false;
            // 
            // label48
            // 
            label48.AutoEllipsis = true;
            label48.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label48.Location = new Point(190, 61);
            label48.Name = "label48";
            label48.Size = new Size(111, 20);
            label48.TabIndex = 234;
            label48.Text = "基础露头";
            label48.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_ysjclt
            // 
            textBox_ysjclt.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            textBox_ysjclt.Location = new Point(302, 59);
            textBox_ysjclt.Name = "textBox_ysjclt";
            textBox_ysjclt.Size = new Size(60, 26);
            textBox_ysjclt.TabIndex = 233;
            textBox_ysjclt.TextAlign = HorizontalAlignment.Right;
            // 
            // label152
            // 
            label152.AutoEllipsis = true;
            label152.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label152.Location = new Point(6, 62);
            label152.Name = "label152";
            label152.Size = new Size(111, 20);
            label152.TabIndex = 232;
            label152.Text = "基础埋深";
            label152.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label150
            // 
            label150.AutoEllipsis = true;
            label150.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label150.Location = new Point(190, 16);
            label150.Name = "label150";
            label150.Size = new Size(111, 20);
            label150.TabIndex = 230;
            label150.Text = "基底直径";
            label150.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label149
            // 
            label149.AutoEllipsis = true;
            label149.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label149.Location = new Point(6, 16);
            label149.Name = "label149";
            label149.Size = new Size(111, 20);
            label149.TabIndex = 229;
            label149.Text = "基顶直径";
            label149.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_ysjcms
            // 
            textBox_ysjcms.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            textBox_ysjcms.Location = new Point(118, 60);
            textBox_ysjcms.Name = "textBox_ysjcms";
            textBox_ysjcms.Size = new Size(60, 26);
            textBox_ysjcms.TabIndex = 193;
            textBox_ysjcms.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_ysjdzj
            // 
            textBox_ysjdzj.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            textBox_ysjdzj.Location = new Point(118, 14);
            textBox_ysjdzj.Name = "textBox_ysjdzj";
            textBox_ysjdzj.Size = new Size(60, 26);
            textBox_ysjdzj.TabIndex = 191;
            textBox_ysjdzj.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_ysjdizj
            // 
            textBox_ysjdizj.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            textBox_ysjdizj.Location = new Point(303, 14);
            textBox_ysjdizj.Name = "textBox_ysjdizj";
            textBox_ysjdizj.Size = new Size(60, 26);
            textBox_ysjdizj.TabIndex = 192;
            textBox_ysjdizj.TextAlign = HorizontalAlignment.Right;
            // 
            // panel_2yszmjccc
            // 
            panel_2yszmjccc.Controls.Add(label516);
            panel_2yszmjccc.Controls.Add(textBox_yszmfhckd);
            panel_2yszmjccc.Controls.Add(label510);
            panel_2yszmjccc.Controls.Add(textBox_yszmfhchd);
            panel_2yszmjccc.Controls.Add(label113);
            panel_2yszmjccc.Controls.Add(label112);
            panel_2yszmjccc.Controls.Add(textBox_yszmmkzj);
            panel_2yszmjccc.Controls.Add(textBox_yszmmksd);
            panel_2yszmjccc.Location = new Point(5, 20);
            panel_2yszmjccc.Name = "panel_2yszmjccc";
            panel_2yszmjccc.Size = new Size(386, 206);
            panel_2yszmjccc.TabIndex = 194;
            panel_2yszmjccc.Visible = false;
            panel_2yszmjccc.Paint += new PaintEventHandler(panel_yszmjccc_Paint);
            // 
            // label516
            // 
            label516.AutoEllipsis = true;
            label516.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label516.Location = new Point(205, 60);
            label516.Name = "label516";
            label516.Size = new Size(109, 20);
            label516.TabIndex = 243;
            label516.Text = "防风化层宽度";
            label516.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_yszmfhckd
            // 
            textBox_yszmfhckd.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_yszmfhckd.Location = new Point(315, 58);
            textBox_yszmfhckd.Name = "textBox_yszmfhckd";
            textBox_yszmfhckd.Size = new Size(60, 24);
            textBox_yszmfhckd.TabIndex = 242;
            textBox_yszmfhckd.Text = "0";
            textBox_yszmfhckd.TextAlign = HorizontalAlignment.Right;
            // 
            // label510
            // 
            label510.AutoEllipsis = true;
            label510.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label510.Location = new Point(13, 58);
            label510.Name = "label510";
            label510.Size = new Size(109, 20);
            label510.TabIndex = 238;
            label510.Text = "防风化层厚度";
            label510.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_yszmfhchd
            // 
            textBox_yszmfhchd.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_yszmfhchd.Location = new Point(126, 57);
            textBox_yszmfhchd.Name = "textBox_yszmfhchd";
            textBox_yszmfhchd.Size = new Size(60, 24);
            textBox_yszmfhchd.TabIndex = 237;
            textBox_yszmfhchd.Text = "300";
            textBox_yszmfhchd.TextAlign = HorizontalAlignment.Right;
            // 
            // label113
            // 
            label113.AutoEllipsis = true;
            label113.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label113.Location = new Point(44, 20);
            label113.Name = "label113";
            label113.Size = new Size(81, 20);
            label113.TabIndex = 228;
            label113.Text = "锚孔直径D";
            label113.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label112
            // 
            label112.AutoEllipsis = true;
            label112.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label112.Location = new Point(232, 20);
            label112.Name = "label112";
            label112.Size = new Size(79, 20);
            label112.TabIndex = 227;
            label112.Text = "锚孔深度";
            label112.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_yszmmkzj
            // 
            textBox_yszmmkzj.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_yszmmkzj.Location = new Point(127, 16);
            textBox_yszmmkzj.Name = "textBox_yszmmkzj";
            textBox_yszmmkzj.Size = new Size(60, 24);
            textBox_yszmmkzj.TabIndex = 190;
            textBox_yszmmkzj.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_yszmmksd
            // 
            textBox_yszmmksd.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_yszmmksd.Location = new Point(314, 18);
            textBox_yszmmksd.Name = "textBox_yszmmksd";
            textBox_yszmmksd.Size = new Size(60, 24);
            textBox_yszmmksd.TabIndex = 191;
            textBox_yszmmksd.Text = "0";
            textBox_yszmmksd.TextAlign = HorizontalAlignment.Right;
            // 
            // panel_3txtjcc
            // 
            panel_3txtjcc.Controls.Add(label50);
            panel_3txtjcc.Controls.Add(textBox_txtjxg);
            panel_3txtjcc.Controls.Add(label46);
            panel_3txtjcc.Controls.Add(textBox_txtjg);
            panel_3txtjcc.Controls.Add(label49);
            panel_3txtjcc.Controls.Add(textBox_txtjk);
            panel_3txtjcc.Location = new Point(12, 80);
            panel_3txtjcc.Name = "panel_3txtjcc";
            panel_3txtjcc.Size = new Size(370, 147);
            panel_3txtjcc.TabIndex = 276;
            panel_3txtjcc.Visible = false;
            // 
            // label50
            // 
            label50.AutoEllipsis = true;
            label50.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label50.Location = new Point(145, 48);
            label50.Name = "label50";
            label50.Size = new Size(106, 20);
            label50.TabIndex = 263;
            label50.Text = "下部台阶高";
            label50.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_txtjxg
            // 
            textBox_txtjxg.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_txtjxg.Location = new Point(254, 46);
            textBox_txtjxg.Name = "textBox_txtjxg";
            textBox_txtjxg.Size = new Size(58, 24);
            textBox_txtjxg.TabIndex = 262;
            textBox_txtjxg.Text = "0";
            textBox_txtjxg.TextAlign = HorizontalAlignment.Right;
            // 
            // label46
            // 
            label46.AutoEllipsis = true;
            label46.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label46.Location = new Point(167, 14);
            label46.Name = "label46";
            label46.Size = new Size(85, 20);
            label46.TabIndex = 261;
            label46.Text = "梯形台阶高";
            label46.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_txtjg
            // 
            textBox_txtjg.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_txtjg.Location = new Point(253, 14);
            textBox_txtjg.Name = "textBox_txtjg";
            textBox_txtjg.Size = new Size(60, 24);
            textBox_txtjg.TabIndex = 260;
            textBox_txtjg.Text = "0";
            textBox_txtjg.TextAlign = HorizontalAlignment.Right;
            // 
            // label49
            // 
            label49.AutoEllipsis = true;
            label49.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label49.Location = new Point(7, 15);
            label49.Name = "label49";
            label49.Size = new Size(93, 20);
            label49.TabIndex = 252;
            label49.Text = "梯形台阶宽";
            label49.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_txtjk
            // 
            textBox_txtjk.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_txtjk.Location = new Point(103, 13);
            textBox_txtjk.Name = "textBox_txtjk";
            textBox_txtjk.Size = new Size(58, 24);
            textBox_txtjk.TabIndex = 251;
            textBox_txtjk.Text = "0";
            textBox_txtjk.TextAlign = HorizontalAlignment.Right;
            // 
            // panel_4ysctcc
            // 
            panel_4ysctcc.Controls.Add(label128);
            panel_4ysctcc.Controls.Add(textBox_ysctzzpy);
            panel_4ysctcc.Controls.Add(label40);
            panel_4ysctcc.Controls.Add(label37);
            panel_4ysctcc.Controls.Add(label31);
            panel_4ysctcc.Controls.Add(textBox_ysctg);
            panel_4ysctcc.Controls.Add(label32);
            panel_4ysctcc.Controls.Add(textBox_ysctk);
            panel_4ysctcc.Controls.Add(label28);
            panel_4ysctcc.Controls.Add(comboBox_ysctmksl);
            panel_4ysctcc.Controls.Add(label27);
            panel_4ysctcc.Controls.Add(textBox_ysctmkjj);
            panel_4ysctcc.Controls.Add(label24);
            panel_4ysctcc.Controls.Add(label25);
            panel_4ysctcc.Controls.Add(textBox_ysctmkzj);
            panel_4ysctcc.Controls.Add(textBox_ysctmksd);
            panel_4ysctcc.Location = new Point(5, 78);
            panel_4ysctcc.Name = "panel_4ysctcc";
            panel_4ysctcc.Size = new Size(380, 151);
            panel_4ysctcc.TabIndex = 246;
            panel_4ysctcc.Visible = false;
            // 
            // label128
            // 
            label128.AutoEllipsis = true;
            label128.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label128.Location = new Point(184, 118);
            label128.Name = "label128";
            label128.Size = new Size(79, 20);
            label128.TabIndex = 272;
            label128.Text = "主柱偏移";
            label128.TextAlign = ContentAlignment.MiddleRight;
            label128.Visible = false;
            // 
            // textBox_ysctzzpy
            // 
            textBox_ysctzzpy.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_ysctzzpy.Location = new Point(266, 116);
            textBox_ysctzzpy.Name = "textBox_ysctzzpy";
            textBox_ysctzzpy.Size = new Size(60, 24);
            textBox_ysctzzpy.TabIndex = 271;
            textBox_ysctzzpy.Text = "0";
            textBox_ysctzzpy.TextAlign = HorizontalAlignment.Right;
            textBox_ysctzzpy.Visible = false;
            // 
            // label40
            // 
            label40.AutoEllipsis = true;
            label40.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label40.ForeColor = Color.Maroon;
            label40.Location = new Point(14, 365);
            label40.Name = "label40";
            label40.Size = new Size(392, 34);
            label40.TabIndex = 267;
            label40.Text = "4、 承台嵌入岩层中的埋深不宜小于0.5m。";
            label40.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            label37.AutoEllipsis = true;
            label37.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label37.ForeColor = Color.Maroon;
            label37.Location = new Point(13, 337);
            label37.Name = "label37";
            label37.Size = new Size(392, 34);
            label37.TabIndex = 266;
            label37.Text = "3、 锚孔间距在硬岩中不小于3D，软岩中不小于4D;";
            label37.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            label31.AutoEllipsis = true;
            label31.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label31.Location = new Point(184, 15);
            label31.Name = "label31";
            label31.Size = new Size(81, 20);
            label31.TabIndex = 255;
            label31.Text = "承台高度";
            label31.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_ysctg
            // 
            textBox_ysctg.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_ysctg.Location = new Point(266, 15);
            textBox_ysctg.Name = "textBox_ysctg";
            textBox_ysctg.Size = new Size(60, 24);
            textBox_ysctg.TabIndex = 254;
            textBox_ysctg.TextAlign = HorizontalAlignment.Right;
            // 
            // label32
            // 
            label32.AutoEllipsis = true;
            label32.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label32.Location = new Point(17, 15);
            label32.Name = "label32";
            label32.Size = new Size(90, 20);
            label32.TabIndex = 253;
            label32.Text = "承台宽度";
            label32.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_ysctk
            // 
            textBox_ysctk.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_ysctk.Location = new Point(110, 15);
            textBox_ysctk.Name = "textBox_ysctk";
            textBox_ysctk.Size = new Size(60, 24);
            textBox_ysctk.TabIndex = 250;
            textBox_ysctk.TextAlign = HorizontalAlignment.Right;
            // 
            // label28
            // 
            label28.AutoEllipsis = true;
            label28.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label28.Location = new Point(17, 51);
            label28.Name = "label28";
            label28.Size = new Size(90, 20);
            label28.TabIndex = 247;
            label28.Text = "锚孔数量";
            label28.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox_ysctmksl
            // 
            comboBox_ysctmksl.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ysctmksl.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            comboBox_ysctmksl.FormattingEnabled = true;
            comboBox_ysctmksl.Items.AddRange(new object[] { "4", "8", "9", "12", "161", "162", "24" });
            comboBox_ysctmksl.Location = new Point(110, 50);
            comboBox_ysctmksl.Name = "comboBox_ysctmksl";
            comboBox_ysctmksl.RightToLeft = RightToLeft.No;
            comboBox_ysctmksl.Size = new Size(60, 24);
            comboBox_ysctmksl.TabIndex = 246;
            // 
            // label27
            // 
            label27.AutoEllipsis = true;
            label27.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label27.Location = new Point(184, 86);
            label27.Name = "label27";
            label27.Size = new Size(81, 20);
            label27.TabIndex = 245;
            label27.Text = "锚孔间距";
            label27.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_ysctmkjj
            // 
            textBox_ysctmkjj.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_ysctmkjj.Location = new Point(266, 84);
            textBox_ysctmkjj.Name = "textBox_ysctmkjj";
            textBox_ysctmkjj.Size = new Size(60, 24);
            textBox_ysctmkjj.TabIndex = 244;
            textBox_ysctmkjj.TextAlign = HorizontalAlignment.Right;
            // 
            // label24
            // 
            label24.AutoEllipsis = true;
            label24.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label24.Location = new Point(175, 52);
            label24.Name = "label24";
            label24.Size = new Size(90, 20);
            label24.TabIndex = 232;
            label24.Text = "锚孔直径";
            label24.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            label25.AutoEllipsis = true;
            label25.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label25.Location = new Point(17, 88);
            label25.Name = "label25";
            label25.Size = new Size(90, 20);
            label25.TabIndex = 231;
            label25.Text = "锚孔深度";
            label25.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_ysctmkzj
            // 
            textBox_ysctmkzj.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_ysctmkzj.Location = new Point(266, 50);
            textBox_ysctmkzj.Name = "textBox_ysctmkzj";
            textBox_ysctmkzj.Size = new Size(60, 24);
            textBox_ysctmkzj.TabIndex = 229;
            textBox_ysctmkzj.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_ysctmksd
            // 
            textBox_ysctmksd.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_ysctmksd.Location = new Point(110, 87);
            textBox_ysctmksd.Name = "textBox_ysctmksd";
            textBox_ysctmksd.Size = new Size(60, 24);
            textBox_ysctmksd.TabIndex = 230;
            textBox_ysctmksd.Text = "0";
            textBox_ysctmksd.TextAlign = HorizontalAlignment.Right;
            // 
            // panel_5qtwjccc
            // 
            panel_5qtwjccc.Controls.Add(panel_btwcc);
            panel_5qtwjccc.Controls.Add(label44);
            panel_5qtwjccc.Controls.Add(textBox_kdjj);
            panel_5qtwjccc.Controls.Add(label43);
            panel_5qtwjccc.Controls.Add(comboBox_kdsl);
            panel_5qtwjccc.Controls.Add(label38);
            panel_5qtwjccc.Controls.Add(textBox_dyzgd);
            panel_5qtwjccc.Controls.Add(label34);
            panel_5qtwjccc.Controls.Add(textBox_kdgd);
            panel_5qtwjccc.Controls.Add(label23);
            panel_5qtwjccc.Controls.Add(textBox_kdzj);
            panel_5qtwjccc.Location = new Point(16, 80);
            panel_5qtwjccc.Name = "panel_5qtwjccc";
            panel_5qtwjccc.Size = new Size(371, 149);
            panel_5qtwjccc.TabIndex = 191;
            panel_5qtwjccc.Visible = false;
            // 
            // panel_btwcc
            // 
            panel_btwcc.Controls.Add(label30);
            panel_btwcc.Controls.Add(label33);
            panel_btwcc.Controls.Add(textBox_btwytgd);
            panel_btwcc.Controls.Add(textBox_btwytzj);
            panel_btwcc.Location = new Point(3, 86);
            panel_btwcc.Name = "panel_btwcc";
            panel_btwcc.Size = new Size(363, 55);
            panel_btwcc.TabIndex = 195;
            panel_btwcc.Visible = false;
            // 
            // label30
            // 
            label30.AutoEllipsis = true;
            label30.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label30.Location = new Point(13, 16);
            label30.Name = "label30";
            label30.Size = new Size(81, 20);
            label30.TabIndex = 228;
            label30.Text = "圆台高度";
            label30.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            label33.AutoEllipsis = true;
            label33.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label33.Location = new Point(166, 14);
            label33.Name = "label33";
            label33.Size = new Size(79, 20);
            label33.TabIndex = 227;
            label33.Text = "圆台直径";
            label33.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_btwytgd
            // 
            textBox_btwytgd.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_btwytgd.Location = new Point(96, 14);
            textBox_btwytgd.Name = "textBox_btwytgd";
            textBox_btwytgd.Size = new Size(60, 24);
            textBox_btwytgd.TabIndex = 190;
            textBox_btwytgd.TextAlign = HorizontalAlignment.Right;
            // 
            // textBox_btwytzj
            // 
            textBox_btwytzj.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_btwytzj.Location = new Point(248, 13);
            textBox_btwytzj.Name = "textBox_btwytzj";
            textBox_btwytzj.Size = new Size(60, 24);
            textBox_btwytzj.TabIndex = 191;
            textBox_btwytzj.Text = "0";
            textBox_btwytzj.TextAlign = HorizontalAlignment.Right;
            // 
            // label44
            // 
            label44.AutoEllipsis = true;
            label44.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label44.Location = new Point(176, 102);
            label44.Name = "label44";
            label44.Size = new Size(74, 20);
            label44.TabIndex = 242;
            label44.Text = "扩底间距";
            label44.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_kdjj
            // 
            textBox_kdjj.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_kdjj.Location = new Point(251, 99);
            textBox_kdjj.Name = "textBox_kdjj";
            textBox_kdjj.Size = new Size(60, 24);
            textBox_kdjj.TabIndex = 241;
            textBox_kdjj.TextAlign = HorizontalAlignment.Right;
            // 
            // label43
            // 
            label43.AutoEllipsis = true;
            label43.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label43.ForeColor = SystemColors.ControlText;
            label43.Location = new Point(25, 104);
            label43.Name = "label43";
            label43.Size = new Size(73, 16);
            label43.TabIndex = 239;
            label43.Text = "扩底数量";
            label43.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox_kdsl
            // 
            comboBox_kdsl.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kdsl.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            comboBox_kdsl.FormattingEnabled = true;
            comboBox_kdsl.Items.AddRange(new object[] { "1", "2", "3" });
            comboBox_kdsl.Location = new Point(101, 100);
            comboBox_kdsl.Name = "comboBox_kdsl";
            comboBox_kdsl.Size = new Size(58, 24);
            comboBox_kdsl.TabIndex = 240;
            // 
            // label38
            // 
            label38.AutoEllipsis = true;
            label38.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label38.Location = new Point(149, 47);
            label38.Name = "label38";
            label38.Size = new Size(101, 20);
            label38.TabIndex = 238;
            label38.Text = "底部圆柱高度";
            label38.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_dyzgd
            // 
            textBox_dyzgd.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_dyzgd.Location = new Point(251, 44);
            textBox_dyzgd.Name = "textBox_dyzgd";
            textBox_dyzgd.Size = new Size(60, 24);
            textBox_dyzgd.TabIndex = 237;
            textBox_dyzgd.TextAlign = HorizontalAlignment.Right;
            // 
            // label34
            // 
            label34.AutoEllipsis = true;
            label34.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label34.Location = new Point(176, 14);
            label34.Name = "label34";
            label34.Size = new Size(74, 20);
            label34.TabIndex = 236;
            label34.Text = "扩底高度";
            label34.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_kdgd
            // 
            textBox_kdgd.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_kdgd.Location = new Point(251, 11);
            textBox_kdgd.Name = "textBox_kdgd";
            textBox_kdgd.Size = new Size(60, 24);
            textBox_kdgd.TabIndex = 235;
            textBox_kdgd.TextAlign = HorizontalAlignment.Right;
            // 
            // label23
            // 
            label23.AutoEllipsis = true;
            label23.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label23.Location = new Point(24, 14);
            label23.Name = "label23";
            label23.Size = new Size(74, 20);
            label23.TabIndex = 234;
            label23.Text = "扩底直径";
            label23.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_kdzj
            // 
            textBox_kdzj.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_kdzj.Location = new Point(99, 11);
            textBox_kdzj.Name = "textBox_kdzj";
            textBox_kdzj.Size = new Size(60, 24);
            textBox_kdzj.TabIndex = 233;
            textBox_kdzj.TextAlign = HorizontalAlignment.Right;
            // 
            // panel_6llzjccc
            // 
            panel_6llzjccc.Controls.Add(label36);
            panel_6llzjccc.Controls.Add(textBox_llzmgk);
            panel_6llzjccc.Controls.Add(label26);
            panel_6llzjccc.Controls.Add(textBox_llcmgk);
            panel_6llzjccc.Controls.Add(label29);
            panel_6llzjccc.Controls.Add(textBox_lg);
            panel_6llzjccc.Controls.Add(label35);
            panel_6llzjccc.Controls.Add(textBox_lk);
            panel_6llzjccc.Location = new Point(12, 78);
            panel_6llzjccc.Name = "panel_6llzjccc";
            panel_6llzjccc.Size = new Size(376, 147);
            panel_6llzjccc.TabIndex = 277;
            panel_6llzjccc.Visible = false;
            // 
            // label36
            // 
            label36.AutoEllipsis = true;
            label36.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label36.Location = new Point(21, 47);
            label36.Name = "label36";
            label36.Size = new Size(79, 20);
            label36.TabIndex = 265;
            label36.Text = "正面根开";
            label36.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_llzmgk
            // 
            textBox_llzmgk.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_llzmgk.Location = new Point(103, 45);
            textBox_llzmgk.Name = "textBox_llzmgk";
            textBox_llzmgk.Size = new Size(58, 24);
            textBox_llzmgk.TabIndex = 264;
            textBox_llzmgk.Text = "0";
            textBox_llzmgk.TextAlign = HorizontalAlignment.Right;
            // 
            // label26
            // 
            label26.AutoEllipsis = true;
            label26.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label26.Location = new Point(184, 47);
            label26.Name = "label26";
            label26.Size = new Size(67, 20);
            label26.TabIndex = 263;
            label26.Text = "侧面根开";
            label26.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_llcmgk
            // 
            textBox_llcmgk.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_llcmgk.Location = new Point(253, 46);
            textBox_llcmgk.Name = "textBox_llcmgk";
            textBox_llcmgk.Size = new Size(58, 24);
            textBox_llcmgk.TabIndex = 262;
            textBox_llcmgk.Text = "0";
            textBox_llcmgk.TextAlign = HorizontalAlignment.Right;
            // 
            // label29
            // 
            label29.AutoEllipsis = true;
            label29.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label29.Location = new Point(167, 14);
            label29.Name = "label29";
            label29.Size = new Size(85, 20);
            label29.TabIndex = 261;
            label29.Text = "梁高";
            label29.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_lg
            // 
            textBox_lg.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_lg.Location = new Point(253, 14);
            textBox_lg.Name = "textBox_lg";
            textBox_lg.Size = new Size(60, 24);
            textBox_lg.TabIndex = 260;
            textBox_lg.Text = "0";
            textBox_lg.TextAlign = HorizontalAlignment.Right;
            // 
            // label35
            // 
            label35.AutoEllipsis = true;
            label35.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label35.Location = new Point(27, 15);
            label35.Name = "label35";
            label35.Size = new Size(73, 20);
            label35.TabIndex = 252;
            label35.Text = "梁宽";
            label35.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_lk
            // 
            textBox_lk.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_lk.Location = new Point(103, 13);
            textBox_lk.Name = "textBox_lk";
            textBox_lk.Size = new Size(58, 24);
            textBox_lk.TabIndex = 251;
            textBox_lk.Text = "0";
            textBox_lk.TextAlign = HorizontalAlignment.Right;
            // 
            // panel_tjs
            // 
            panel_tjs.Controls.Add(label7);
            panel_tjs.Controls.Add(comboBox_Tjcs);
            panel_tjs.Location = new Point(187, 48);
            panel_tjs.Name = "panel_tjs";
            panel_tjs.Size = new Size(178, 28);
            panel_tjs.TabIndex = 247;
            // 
            // label7
            // 
            label7.AutoEllipsis = true;
            label7.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = SystemColors.ControlText;
            label7.Location = new Point(6, 6);
            label7.Name = "label7";
            label7.Size = new Size(73, 16);
            label7.TabIndex = 151;
            label7.Text = "台阶数量";
            label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox_Tjcs
            // 
            comboBox_Tjcs.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Tjcs.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            comboBox_Tjcs.FormattingEnabled = true;
            comboBox_Tjcs.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            comboBox_Tjcs.Location = new Point(82, 2);
            comboBox_Tjcs.Name = "comboBox_Tjcs";
            comboBox_Tjcs.Size = new Size(58, 24);
            comboBox_Tjcs.TabIndex = 193;
            comboBox_Tjcs.SelectedIndexChanged += new EventHandler(comboBox_Tjcs_SelectedIndexChanged);
            // 
            // label153
            // 
            label153.AutoEllipsis = true;
            label153.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label153.Location = new Point(40, 22);
            label153.Name = "label153";
            label153.Size = new Size(75, 20);
            label153.TabIndex = 229;
            label153.Text = "主柱宽度";
            label153.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label154
            // 
            label154.AutoEllipsis = true;
            label154.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label154.Location = new Point(190, 23);
            label154.Name = "label154";
            label154.Size = new Size(75, 20);
            label154.TabIndex = 230;
            label154.Text = "主柱高度";
            label154.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label126
            // 
            label126.AutoEllipsis = true;
            label126.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label126.Location = new Point(41, 54);
            label126.Name = "label126";
            label126.Size = new Size(74, 20);
            label126.TabIndex = 232;
            label126.Text = "基础露头";
            label126.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dataGridView_Tj
            // 
            dataGridView_Tj.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridView_Tj.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView_Tj.BackgroundColor = SystemColors.ButtonFace;
            dataGridView_Tj.BorderStyle = BorderStyle.None;
            dataGridView_Tj.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView_Tj.Columns.AddRange(new DataGridViewColumn[] { Column3, Column4 });
            dataGridView_Tj.Location = new Point(52, 82);
            dataGridView_Tj.Name = "dataGridView_Tj";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Arial", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dataGridView_Tj.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridView_Tj.RowsDefaultCellStyle = dataGridViewCellStyle3;
            dataGridView_Tj.RowTemplate.Height = 23;
            dataGridView_Tj.Size = new Size(334, 147);
            dataGridView_Tj.TabIndex = 194;
            // 
            // Column3
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Column3.DefaultCellStyle = dataGridViewCellStyle4;
            Column3.HeaderText = "台阶高度";
            Column3.Name = "Column3";
            Column3.Width = 120;
            // 
            // Column4
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Column4.DefaultCellStyle = dataGridViewCellStyle5;
            Column4.HeaderText = "台阶宽度";
            Column4.Name = "Column4";
            Column4.Width = 120;
            // 
            // textBox_Zhug
            // 
            textBox_Zhug.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_Zhug.Location = new Point(268, 20);
            textBox_Zhug.Name = "textBox_Zhug";
            textBox_Zhug.Size = new Size(60, 24);
            textBox_Zhug.TabIndex = 192;
            textBox_Zhug.TextAlign = HorizontalAlignment.Right;
            // 
            // comboBox_Zhuk
            // 
            comboBox_Zhuk.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            comboBox_Zhuk.FormattingEnabled = true;
            comboBox_Zhuk.Items.AddRange(new object[] { "500", "600", "700", "800", "900", "1000", "1100", "1200", "1300", "1400", "1500", "1600" });
            comboBox_Zhuk.Location = new Point(116, 22);
            comboBox_Zhuk.Name = "comboBox_Zhuk";
            comboBox_Zhuk.Size = new Size(60, 24);
            comboBox_Zhuk.TabIndex = 191;
            comboBox_Zhuk.SelectedIndexChanged += new EventHandler(comboBox_Zhuk_SelectedIndexChanged);
            // 
            // textBox_lt
            // 
            textBox_lt.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_lt.Location = new Point(116, 51);
            textBox_lt.Name = "textBox_lt";
            textBox_lt.Size = new Size(60, 24);
            textBox_lt.TabIndex = 137;
            textBox_lt.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox_gj
            // 
            groupBox_gj.Controls.Add(label20);
            groupBox_gj.Controls.Add(label13);
            groupBox_gj.Controls.Add(label4);
            groupBox_gj.Controls.Add(textBox_zzzjzj);
            groupBox_gj.Controls.Add(label5);
            groupBox_gj.Controls.Add(textBox_zzzjsl);
            groupBox_gj.Controls.Add(panel_dbgj);
            groupBox_gj.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            groupBox_gj.Location = new Point(9, 290);
            groupBox_gj.Name = "groupBox_gj";
            groupBox_gj.Size = new Size(392, 113);
            groupBox_gj.TabIndex = 223;
            groupBox_gj.TabStop = false;
            groupBox_gj.Text = "主筋";
            // 
            // label20
            // 
            label20.AutoEllipsis = true;
            label20.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label20.Location = new Point(340, 16);
            label20.Name = "label20";
            label20.Size = new Size(44, 20);
            label20.TabIndex = 275;
            label20.Text = "(mm)";
            label20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            label13.AutoEllipsis = true;
            label13.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new Point(162, 18);
            label13.Name = "label13";
            label13.Size = new Size(37, 20);
            label13.TabIndex = 271;
            label13.Text = "(根)";
            label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.AutoEllipsis = true;
            label4.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new Point(187, 19);
            label4.Name = "label4";
            label4.Size = new Size(106, 20);
            label4.TabIndex = 270;
            label4.Text = "主柱主筋直径";
            label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_zzzjzj
            // 
            textBox_zzzjzj.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_zzzjzj.Location = new Point(297, 17);
            textBox_zzzjzj.Name = "textBox_zzzjzj";
            textBox_zzzjzj.Size = new Size(40, 24);
            textBox_zzzjzj.TabIndex = 269;
            textBox_zzzjzj.Text = "0";
            textBox_zzzjzj.TextAlign = HorizontalAlignment.Right;
            // 
            // label5
            // 
            label5.AutoEllipsis = true;
            label5.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new Point(9, 19);
            label5.Name = "label5";
            label5.Size = new Size(106, 20);
            label5.TabIndex = 268;
            label5.Text = "主柱主筋数量";
            label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_zzzjsl
            // 
            textBox_zzzjsl.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_zzzjsl.Location = new Point(119, 17);
            textBox_zzzjsl.Name = "textBox_zzzjsl";
            textBox_zzzjsl.Size = new Size(40, 24);
            textBox_zzzjsl.TabIndex = 267;
            textBox_zzzjsl.Text = "0";
            textBox_zzzjsl.TextAlign = HorizontalAlignment.Right;
            // 
            // panel_dbgj
            // 
            panel_dbgj.Controls.Add(label22);
            panel_dbgj.Controls.Add(label21);
            panel_dbgj.Controls.Add(label15);
            panel_dbgj.Controls.Add(label14);
            panel_dbgj.Controls.Add(label1);
            panel_dbgj.Controls.Add(textBox_dbzjzj);
            panel_dbgj.Controls.Add(label3);
            panel_dbgj.Controls.Add(textBox_tjzjzj);
            panel_dbgj.Controls.Add(label11);
            panel_dbgj.Controls.Add(textBox_dbzjsl);
            panel_dbgj.Controls.Add(label16);
            panel_dbgj.Controls.Add(textBox_tjzjsl);
            panel_dbgj.Location = new Point(4, 44);
            panel_dbgj.Name = "panel_dbgj";
            panel_dbgj.Size = new Size(381, 65);
            panel_dbgj.TabIndex = 266;
            panel_dbgj.Visible = false;
            // 
            // label22
            // 
            label22.AutoEllipsis = true;
            label22.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label22.Location = new Point(335, 40);
            label22.Name = "label22";
            label22.Size = new Size(43, 20);
            label22.TabIndex = 277;
            label22.Text = "(mm)";
            label22.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            label21.AutoEllipsis = true;
            label21.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label21.Location = new Point(336, 8);
            label21.Name = "label21";
            label21.Size = new Size(42, 20);
            label21.TabIndex = 276;
            label21.Text = "(mm)";
            label21.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            label15.AutoEllipsis = true;
            label15.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label15.Location = new Point(158, 39);
            label15.Name = "label15";
            label15.Size = new Size(36, 20);
            label15.TabIndex = 273;
            label15.Text = "(根)";
            label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            label14.AutoEllipsis = true;
            label14.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label14.Location = new Point(157, 8);
            label14.Name = "label14";
            label14.Size = new Size(37, 20);
            label14.TabIndex = 272;
            label14.Text = "(根)";
            label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.AutoEllipsis = true;
            label1.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(181, 39);
            label1.Name = "label1";
            label1.Size = new Size(107, 20);
            label1.TabIndex = 263;
            label1.Text = "底板主筋直径";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_dbzjzj
            // 
            textBox_dbzjzj.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_dbzjzj.Location = new Point(293, 38);
            textBox_dbzjzj.Name = "textBox_dbzjzj";
            textBox_dbzjzj.Size = new Size(40, 24);
            textBox_dbzjzj.TabIndex = 262;
            textBox_dbzjzj.Text = "0";
            textBox_dbzjzj.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            label3.AutoEllipsis = true;
            label3.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new Point(183, 8);
            label3.Name = "label3";
            label3.Size = new Size(106, 20);
            label3.TabIndex = 261;
            label3.Text = "台阶主筋直径";
            label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_tjzjzj
            // 
            textBox_tjzjzj.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_tjzjzj.Location = new Point(293, 6);
            textBox_tjzjzj.Name = "textBox_tjzjzj";
            textBox_tjzjzj.Size = new Size(40, 24);
            textBox_tjzjzj.TabIndex = 260;
            textBox_tjzjzj.Text = "0";
            textBox_tjzjzj.TextAlign = HorizontalAlignment.Right;
            // 
            // label11
            // 
            label11.AutoEllipsis = true;
            label11.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new Point(1, 40);
            label11.Name = "label11";
            label11.Size = new Size(109, 20);
            label11.TabIndex = 259;
            label11.Text = "底板主筋数量";
            label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_dbzjsl
            // 
            textBox_dbzjsl.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_dbzjsl.Location = new Point(115, 38);
            textBox_dbzjsl.Name = "textBox_dbzjsl";
            textBox_dbzjsl.Size = new Size(40, 24);
            textBox_dbzjsl.TabIndex = 258;
            textBox_dbzjsl.Text = "0";
            textBox_dbzjsl.TextAlign = HorizontalAlignment.Right;
            // 
            // label16
            // 
            label16.AutoEllipsis = true;
            label16.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label16.Location = new Point(4, 8);
            label16.Name = "label16";
            label16.Size = new Size(106, 20);
            label16.TabIndex = 252;
            label16.Text = "台阶主筋数量";
            label16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox_tjzjsl
            // 
            textBox_tjzjsl.Font = new Font("Arial", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox_tjzjsl.Location = new Point(115, 6);
            textBox_tjzjsl.Name = "textBox_tjzjsl";
            textBox_tjzjsl.Size = new Size(40, 24);
            textBox_tjzjsl.TabIndex = 251;
            textBox_tjzjsl.Text = "0";
            textBox_tjzjsl.TextAlign = HorizontalAlignment.Right;
            // 
            // label2
            // 
            label2.BackColor = SystemColors.Control;
            label2.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = Color.Maroon;
            label2.Location = new Point(67, 7);
            label2.Name = "label2";
            label2.Size = new Size(257, 40);
            label2.TabIndex = 38;
            label2.Text = "基础类型";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(checkBox_xsds);
            tabPage2.Controls.Add(checkBox_xsdsgj);
            tabPage2.Controls.Add(comboBox_jctmd);
            tabPage2.Controls.Add(label39);
            tabPage2.Controls.Add(button_close);
            tabPage2.Controls.Add(checkBox_guj);
            tabPage2.Controls.Add(groupBox1);
            tabPage2.Controls.Add(checkBox_gj);
            tabPage2.Controls.Add(checkBox_dm);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(928, 630);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "设置";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // checkBox_xsds
            // 
            checkBox_xsds.AutoSize = true;
            checkBox_xsds.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBox_xsds.Location = new Point(330, 27);
            checkBox_xsds.Name = "checkBox_xsds";
            checkBox_xsds.Size = new Size(91, 20);
            checkBox_xsds.TabIndex = 237;
            checkBox_xsds.Text = "显示地栓";
            checkBox_xsds.UseVisualStyleBackColor = true;
            // 
            // checkBox_xsdsgj
            // 
            checkBox_xsdsgj.AutoSize = true;
            checkBox_xsdsgj.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBox_xsdsgj.Location = new Point(656, 27);
            checkBox_xsdsgj.Name = "checkBox_xsdsgj";
            checkBox_xsdsgj.Size = new Size(123, 20);
            checkBox_xsdsgj.TabIndex = 236;
            checkBox_xsdsgj.Text = "显示地栓箍筋";
            checkBox_xsdsgj.UseVisualStyleBackColor = true;
            // 
            // comboBox_jctmd
            // 
            comboBox_jctmd.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            comboBox_jctmd.FormattingEnabled = true;
            comboBox_jctmd.Items.AddRange(new object[] { "0.1", "0.2", "0.3", "0.4", "0.5", "0.6", "0.7", "0.8", "0.9", "1.0" });
            comboBox_jctmd.Location = new Point(131, 83);
            comboBox_jctmd.Name = "comboBox_jctmd";
            comboBox_jctmd.Size = new Size(55, 24);
            comboBox_jctmd.TabIndex = 235;
            comboBox_jctmd.Text = "0.5";
            // 
            // label39
            // 
            label39.AutoEllipsis = true;
            label39.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label39.Location = new Point(14, 85);
            label39.Name = "label39";
            label39.Size = new Size(111, 20);
            label39.TabIndex = 234;
            label39.Text = "基础透明度";
            label39.TextAlign = ContentAlignment.MiddleRight;
            // 
            // button_close
            // 
            button_close.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            button_close.Location = new Point(34, 502);
            button_close.Name = "button_close";
            button_close.Size = new Size(151, 26);
            button_close.TabIndex = 32;
            button_close.Text = "保存设置";
            button_close.UseVisualStyleBackColor = true;
            button_close.Click += new EventHandler(button_close_Click);
            // 
            // checkBox_guj
            // 
            checkBox_guj.AutoSize = true;
            checkBox_guj.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBox_guj.Location = new Point(493, 27);
            checkBox_guj.Name = "checkBox_guj";
            checkBox_guj.Size = new Size(123, 20);
            checkBox_guj.TabIndex = 6;
            checkBox_guj.Text = "显示主柱箍筋";
            checkBox_guj.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(radioButton_di2);
            groupBox1.Controls.Add(radioButton_di1);
            groupBox1.Controls.Add(pictureBox2);
            groupBox1.Controls.Add(pictureBox1);
            groupBox1.Location = new Point(34, 131);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(534, 241);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            // 
            // radioButton_di2
            // 
            radioButton_di2.AutoSize = true;
            radioButton_di2.Checked = true;
            radioButton_di2.Location = new Point(368, 219);
            radioButton_di2.Name = "radioButton_di2";
            radioButton_di2.Size = new Size(53, 16);
            radioButton_di2.TabIndex = 8;
            radioButton_di2.TabStop = true;
            radioButton_di2.Text = "地面2";
            radioButton_di2.UseVisualStyleBackColor = true;
            // 
            // radioButton_di1
            // 
            radioButton_di1.AutoSize = true;
            radioButton_di1.Location = new Point(91, 219);
            radioButton_di1.Name = "radioButton_di1";
            radioButton_di1.Size = new Size(53, 16);
            radioButton_di1.TabIndex = 7;
            radioButton_di1.Text = "地面1";
            radioButton_di1.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            pictureBox2.BackgroundImageLayout = ImageLayout.Zoom;
            pictureBox2.Location = new Point(296, 43);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(201, 164);
            pictureBox2.TabIndex = 6;
            pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            pictureBox1.Location = new Point(14, 43);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(201, 164);
            pictureBox1.TabIndex = 5;
            pictureBox1.TabStop = false;
            // 
            // checkBox_gj
            // 
            checkBox_gj.AutoSize = true;
            checkBox_gj.Checked = true;
            checkBox_gj.CheckState = CheckState.Checked;
            checkBox_gj.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBox_gj.Location = new Point(196, 27);
            checkBox_gj.Name = "checkBox_gj";
            checkBox_gj.Size = new Size(91, 20);
            checkBox_gj.TabIndex = 3;
            checkBox_gj.Text = "显示主筋";
            checkBox_gj.UseVisualStyleBackColor = true;
            // 
            // checkBox_dm
            // 
            checkBox_dm.AutoSize = true;
            checkBox_dm.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBox_dm.Location = new Point(48, 27);
            checkBox_dm.Name = "checkBox_dm";
            checkBox_dm.Size = new Size(91, 20);
            checkBox_dm.TabIndex = 4;
            checkBox_dm.Text = "显示地面";
            checkBox_dm.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // Form_3d
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(936, 712);
            this.Controls.Add(tabControl1);
            this.Controls.Add(menuStrip1);
            this.MainMenuStrip = menuStrip1;
            this.Name = "Form_3d";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "查看基础三维图";
            this.Load += new EventHandler(Form_3d_Load);
            this.SizeChanged += new EventHandler(Form_3d_SizeChanged);
            this.Resize += new EventHandler(Form_3d_Resize);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            panel_pd.ResumeLayout(false);
            panel_pd.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            groupBox_dc.ResumeLayout(false);
            groupBox_dc.PerformLayout();
            groupBox_ds.ResumeLayout(false);
            groupBox_ds.PerformLayout();
            groupBox_dsgj.ResumeLayout(false);
            groupBox_dsgj.PerformLayout();
            groupBox_zjgj.ResumeLayout(false);
            groupBox_zjgj.PerformLayout();
            groupBox_cc.ResumeLayout(false);
            groupBox_cc.PerformLayout();
            panel_1ysjccc.ResumeLayout(false);
            panel_1ysjccc.PerformLayout();
            panel_2yszmjccc.ResumeLayout(false);
            panel_2yszmjccc.PerformLayout();
            panel_3txtjcc.ResumeLayout(false);
            panel_3txtjcc.PerformLayout();
            panel_4ysctcc.ResumeLayout(false);
            panel_4ysctcc.PerformLayout();
            panel_5qtwjccc.ResumeLayout(false);
            panel_5qtwjccc.PerformLayout();
            panel_btwcc.ResumeLayout(false);
            panel_btwcc.PerformLayout();
            panel_6llzjccc.ResumeLayout(false);
            panel_6llzjccc.PerformLayout();
            panel_tjs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataGridView_Tj)).EndInit();
            groupBox_gj.ResumeLayout(false);
            groupBox_gj.PerformLayout();
            panel_dbgj.ResumeLayout(false);
            panel_dbgj.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
