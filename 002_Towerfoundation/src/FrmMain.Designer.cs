namespace Tower_foundation
{
    partial class FrmMain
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.label_sm = new System.Windows.Forms.Label();
            this.数据编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.铁塔基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全掏挖基础隔壁碎石ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.y型岩石嵌固基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.承台式岩石直锚基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.岩石地面重力式基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.桩基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.单桩基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.框架桩基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.低桩承台基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.高承台基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.板桩复合基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.人工挖孔桩基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.联合基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.钢管杆基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.钢管杆台阶式基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.钢管杆板式直柱基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.钢管杆窄基基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.钢管杆单桩基础ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.钢管杆低承台桩基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.窄基塔基础ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.窄基塔窄基基础ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.窄基塔低承台桩基础ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.分析计算ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看基础三维图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doc转换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.地栓数据路径配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.钢管杆地栓定位盘设计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中文版ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.加密锁升级说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton_opendat = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_opencad = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_bolt = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_design = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_home = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tabControl_ttjc_dat = new System.Windows.Forms.TabControl();
            this.tabPage_ttjc_load = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_yhys_ttjc = new System.Windows.Forms.Panel();
            this.radioButtonyh = new System.Windows.Forms.RadioButton();
            this.radioButtonys = new System.Windows.Forms.RadioButton();
            this.label201 = new System.Windows.Forms.Label();
            this.comboBox_tjjclx = new System.Windows.Forms.ComboBox();
            this.checkBox_zls = new System.Windows.Forms.CheckBox();
            this.checkBox_bzjg = new System.Windows.Forms.CheckBox();
            this.panel_ctzmzxgf = new System.Windows.Forms.Panel();
            this.label202 = new System.Windows.Forms.Label();
            this.comboBox_ctzmzxgf = new System.Windows.Forms.ComboBox();
            this.label203 = new System.Windows.Forms.Label();
            this.textBox_Na = new System.Windows.Forms.TextBox();
            this.label204 = new System.Windows.Forms.Label();
            this.textBox_Nx = new System.Windows.Forms.TextBox();
            this.label205 = new System.Windows.Forms.Label();
            this.textBox_Ny = new System.Windows.Forms.TextBox();
            this.label206 = new System.Windows.Forms.Label();
            this.textBox_Ta = new System.Windows.Forms.TextBox();
            this.label207 = new System.Windows.Forms.Label();
            this.textBox_Tx = new System.Windows.Forms.TextBox();
            this.label208 = new System.Windows.Forms.Label();
            this.textBox_Ty = new System.Windows.Forms.TextBox();
            this.label_loadxy = new System.Windows.Forms.Label();
            this.checkBox_laya_xyl = new System.Windows.Forms.CheckBox();
            this.label_loadsb = new System.Windows.Forms.Label();
            this.checkBox_laya_sbl = new System.Windows.Forms.CheckBox();
            this.label209 = new System.Windows.Forms.Label();
            this.textBox_zmgk = new System.Windows.Forms.TextBox();
            this.button_xzzyl = new System.Windows.Forms.Button();
            this.button_savezyl = new System.Windows.Forms.Button();
            this.groupBox_gggtj = new System.Windows.Forms.GroupBox();
            this.label210 = new System.Windows.Forms.Label();
            this.textBox_gxy = new System.Windows.Forms.TextBox();
            this.label211 = new System.Windows.Forms.Label();
            this.textBox_gxyx = new System.Windows.Forms.TextBox();
            this.label212 = new System.Windows.Forms.Label();
            this.textBox_gwjx = new System.Windows.Forms.TextBox();
            this.label213 = new System.Windows.Forms.Label();
            this.textBox_flwj = new System.Windows.Forms.TextBox();
            this.button_gggzylxq = new System.Windows.Forms.Button();
            this.button_gggzylbc = new System.Windows.Forms.Button();
            this.button_cssm = new System.Windows.Forms.Button();
            this.tabPage_ttjc_geol = new System.Windows.Forms.TabPage();
            this.label214 = new System.Windows.Forms.Label();
            this.comboBox_trlx = new System.Windows.Forms.ComboBox();
            this.button_trlx = new System.Windows.Forms.Button();
            this.label215 = new System.Windows.Forms.Label();
            this.label216 = new System.Windows.Forms.Label();
            this.comboBox_djxz = new System.Windows.Forms.ComboBox();
            this.button_trlxxy = new System.Windows.Forms.Button();
            this.label217 = new System.Windows.Forms.Label();
            this.label218 = new System.Windows.Forms.Label();
            this.textBox_kbcs = new System.Windows.Forms.TextBox();
            this.label219 = new System.Windows.Forms.Label();
            this.comboBox_sstdzt = new System.Windows.Forms.ComboBox();
            this.label220 = new System.Windows.Forms.Label();
            this.label221 = new System.Windows.Forms.Label();
            this.comboBox_ysdmzls_yslb = new System.Windows.Forms.ComboBox();
            this.label222 = new System.Windows.Forms.Label();
            this.comboBox_ysdmzls_fhcd = new System.Windows.Forms.ComboBox();
            this.label223 = new System.Windows.Forms.Label();
            this.label224 = new System.Windows.Forms.Label();
            this.comboBox_Tucs = new System.Windows.Forms.ComboBox();
            this.label225 = new System.Windows.Forms.Label();
            this.comboBox_TUN = new System.Windows.Forms.ComboBox();
            this.label226 = new System.Windows.Forms.Label();
            this.dataGridView_ttjcTU = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label227 = new System.Windows.Forms.Label();
            this.textBox_trnjl = new System.Windows.Forms.TextBox();
            this.label228 = new System.Windows.Forms.Label();
            this.textBox_trnmzj = new System.Windows.Forms.TextBox();
            this.label229 = new System.Windows.Forms.Label();
            this.textBox_trdjxs = new System.Windows.Forms.TextBox();
            this.label230 = new System.Windows.Forms.Label();
            this.textBox_qtrdts = new System.Windows.Forms.TextBox();
            this.checkBox_dxs = new System.Windows.Forms.CheckBox();
            this.checkBox_xwc = new System.Windows.Forms.CheckBox();
            this.label97 = new System.Windows.Forms.Label();
            this.comboBox_trfzd = new System.Windows.Forms.ComboBox();
            this.label231 = new System.Windows.Forms.Label();
            this.textBox_Gsw = new System.Windows.Forms.TextBox();
            this.label232 = new System.Windows.Forms.Label();
            this.textBox_Dsw = new System.Windows.Forms.TextBox();
            this.label233 = new System.Windows.Forms.Label();
            this.textBox_Xwcsd = new System.Windows.Forms.TextBox();
            this.label234 = new System.Windows.Forms.Label();
            this.textBox_trylkzj = new System.Windows.Forms.TextBox();
            this.label235 = new System.Windows.Forms.Label();
            this.textBox_trxwccz = new System.Windows.Forms.TextBox();
            this.label236 = new System.Windows.Forms.Label();
            this.textBox_ysjxkyqd = new System.Windows.Forms.TextBox();
            this.label237 = new System.Windows.Forms.Label();
            this.textBox_ysjxczl = new System.Windows.Forms.TextBox();
            this.label238 = new System.Windows.Forms.Label();
            this.textBox_ysjxkjqd = new System.Windows.Forms.TextBox();
            this.label239 = new System.Windows.Forms.Label();
            this.textBox_ysczl = new System.Windows.Forms.TextBox();
            this.checkBox_ysdzck = new System.Windows.Forms.CheckBox();
            this.label240 = new System.Windows.Forms.Label();
            this.panel_ysdzck = new System.Windows.Forms.Panel();
            this.label241 = new System.Windows.Forms.Label();
            this.panel_ysdzck_2018 = new System.Windows.Forms.Panel();
            this.label242 = new System.Windows.Forms.Label();
            this.tabPage_ttjc_desi = new System.Windows.Forms.TabPage();
            this.label243 = new System.Windows.Forms.Label();
            this.comboBox_fxxs = new System.Windows.Forms.ComboBox();
            this.label244 = new System.Windows.Forms.Label();
            this.comboBox_hntdj = new System.Windows.Forms.ComboBox();
            this.label245 = new System.Windows.Forms.Label();
            this.comboBox_ltxz = new System.Windows.Forms.ComboBox();
            this.label246 = new System.Windows.Forms.Label();
            this.comboBox_zzgg = new System.Windows.Forms.ComboBox();
            this.label247 = new System.Windows.Forms.Label();
            this.comboBox_tjzjgg = new System.Windows.Forms.ComboBox();
            this.label248 = new System.Windows.Forms.Label();
            this.comboBox_dbzjgg = new System.Windows.Forms.ComboBox();
            this.label249 = new System.Windows.Forms.Label();
            this.comboBox_zzzj = new System.Windows.Forms.ComboBox();
            this.label250 = new System.Windows.Forms.Label();
            this.comboBox_tjzjzj = new System.Windows.Forms.ComboBox();
            this.label251 = new System.Windows.Forms.Label();
            this.comboBox_dbzjzj = new System.Windows.Forms.ComboBox();
            this.label252 = new System.Windows.Forms.Label();
            this.textBox_jcsl = new System.Windows.Forms.TextBox();
            this.label253 = new System.Windows.Forms.Label();
            this.textBox_bhc = new System.Windows.Forms.TextBox();
            this.label254 = new System.Windows.Forms.Label();
            this.textBox_ctbhc = new System.Windows.Forms.TextBox();
            this.label255 = new System.Windows.Forms.Label();
            this.textBox_mjbhc = new System.Windows.Forms.TextBox();
            this.label256 = new System.Windows.Forms.Label();
            this.textBox_mkzj = new System.Windows.Forms.TextBox();
            this.label257 = new System.Windows.Forms.Label();
            this.textBox_mksd = new System.Windows.Forms.TextBox();
            this.label258 = new System.Windows.Forms.Label();
            this.textBox_mjjkdjl = new System.Windows.Forms.TextBox();
            this.tabPage_ttjc_size = new System.Windows.Forms.TabPage();
            this.label259 = new System.Windows.Forms.Label();
            this.comboBox_Zhuk = new System.Windows.Forms.ComboBox();
            this.label260 = new System.Windows.Forms.Label();
            this.textBox_Zhug = new System.Windows.Forms.TextBox();
            this.label261 = new System.Windows.Forms.Label();
            this.textBox_lt = new System.Windows.Forms.TextBox();
            this.label262 = new System.Windows.Forms.Label();
            this.comboBox_Tjcs = new System.Windows.Forms.ComboBox();
            this.label263 = new System.Windows.Forms.Label();
            this.label264 = new System.Windows.Forms.Label();
            this.dataGridView_Tj = new System.Windows.Forms.DataGridView();
            this.台阶宽度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label265 = new System.Windows.Forms.Label();
            this.comboBox_qtdbyzzj = new System.Windows.Forms.ComboBox();
            this.label266 = new System.Windows.Forms.Label();
            this.comboBox_qtdbytgd = new System.Windows.Forms.ComboBox();
            this.label267 = new System.Windows.Forms.Label();
            this.comboBox_qtdbyzgd = new System.Windows.Forms.ComboBox();
            this.label268 = new System.Windows.Forms.Label();
            this.comboBox_btwdbsyzzj = new System.Windows.Forms.ComboBox();
            this.label269 = new System.Windows.Forms.Label();
            this.comboBox_btwdbsyzgd = new System.Windows.Forms.ComboBox();
            this.label270 = new System.Windows.Forms.Label();
            this.label271 = new System.Windows.Forms.Label();
            this.comboBox_btwdbxyzzj = new System.Windows.Forms.ComboBox();
            this.label272 = new System.Windows.Forms.Label();
            this.comboBox_btwdbytgd = new System.Windows.Forms.ComboBox();
            this.label273 = new System.Windows.Forms.Label();
            this.comboBox_btwdbyzgd = new System.Windows.Forms.ComboBox();
            this.label274 = new System.Windows.Forms.Label();
            this.textBox_xpdbsk = new System.Windows.Forms.TextBox();
            this.label275 = new System.Windows.Forms.Label();
            this.textBox_xpdbxk = new System.Windows.Forms.TextBox();
            this.label276 = new System.Windows.Forms.Label();
            this.label277 = new System.Windows.Forms.Label();
            this.textBox_xpdbpg = new System.Windows.Forms.TextBox();
            this.label278 = new System.Windows.Forms.Label();
            this.textBox_xpdbdg = new System.Windows.Forms.TextBox();
            this.label279 = new System.Windows.Forms.Label();
            this.label280 = new System.Windows.Forms.Label();
            this.comboBox_jcttwz = new System.Windows.Forms.ComboBox();
            this.label281 = new System.Windows.Forms.Label();
            this.comboBox_spfx = new System.Windows.Forms.ComboBox();
            this.label282 = new System.Windows.Forms.Label();
            this.comboBox_zzqx = new System.Windows.Forms.ComboBox();
            this.label283 = new System.Windows.Forms.Label();
            this.textBox_jcszspdjsqj = new System.Windows.Forms.TextBox();
            this.label284 = new System.Windows.Forms.Label();
            this.textBox_jcdbybzjl = new System.Windows.Forms.TextBox();
            this.label285 = new System.Windows.Forms.Label();
            this.label286 = new System.Windows.Forms.Label();
            this.textBox_ysjdzj = new System.Windows.Forms.TextBox();
            this.label287 = new System.Windows.Forms.Label();
            this.textBox_ysjdizj = new System.Windows.Forms.TextBox();
            this.label288 = new System.Windows.Forms.Label();
            this.label289 = new System.Windows.Forms.Label();
            this.textBox_ysjclt = new System.Windows.Forms.TextBox();
            this.label290 = new System.Windows.Forms.Label();
            this.textBox_ysjcsm = new System.Windows.Forms.TextBox();
            this.label291 = new System.Windows.Forms.Label();
            this.label292 = new System.Windows.Forms.Label();
            this.textBox_ffhckd = new System.Windows.Forms.TextBox();
            this.label293 = new System.Windows.Forms.Label();
            this.textBox_ffhchd = new System.Windows.Forms.TextBox();
            this.label294 = new System.Windows.Forms.Label();
            this.textBox_ffhcsg = new System.Windows.Forms.TextBox();
            this.label295 = new System.Windows.Forms.Label();
            this.textBox_zzpy = new System.Windows.Forms.TextBox();
            this.label296 = new System.Windows.Forms.Label();
            this.textBox_mksl = new System.Windows.Forms.TextBox();
            this.label297 = new System.Windows.Forms.Label();
            this.textBox_mkjj = new System.Windows.Forms.TextBox();
            this.label298 = new System.Windows.Forms.Label();
            this.textBox_ctkd = new System.Windows.Forms.TextBox();
            this.label299 = new System.Windows.Forms.Label();
            this.textBox_ctgd = new System.Windows.Forms.TextBox();
            this.tabPage_ttjc_bolt = new System.Windows.Forms.TabPage();
            this.label300 = new System.Windows.Forms.Label();
            this.comboBox_dsdj = new System.Windows.Forms.ComboBox();
            this.label301 = new System.Windows.Forms.Label();
            this.comboBox_dssl = new System.Windows.Forms.ComboBox();
            this.label302 = new System.Windows.Forms.Label();
            this.comboBox_dszj = new System.Windows.Forms.ComboBox();
            this.label303 = new System.Windows.Forms.Label();
            this.textBox_dsjj = new System.Windows.Forms.TextBox();
            this.label304 = new System.Windows.Forms.Label();
            this.comboBox_boltlx = new System.Windows.Forms.ComboBox();
            this.groupBox_xcjg = new System.Windows.Forms.GroupBox();
            this.label305 = new System.Windows.Forms.Label();
            this.textBox_jggz = new System.Windows.Forms.TextBox();
            this.label306 = new System.Windows.Forms.Label();
            this.textBox_msdj = new System.Windows.Forms.TextBox();
            this.label307 = new System.Windows.Forms.Label();
            this.textBox_mszj = new System.Windows.Forms.TextBox();
            this.label308 = new System.Windows.Forms.Label();
            this.textBox_jgzk = new System.Windows.Forms.TextBox();
            this.label309 = new System.Windows.Forms.Label();
            this.textBox_jgzh = new System.Windows.Forms.TextBox();
            this.label310 = new System.Windows.Forms.Label();
            this.textBox_jgzx = new System.Windows.Forms.TextBox();
            this.label311 = new System.Windows.Forms.Label();
            this.textBox_jgmj = new System.Windows.Forms.TextBox();
            this.label312 = new System.Windows.Forms.Label();
            this.textBox_jgzj = new System.Windows.Forms.TextBox();
            this.label313 = new System.Windows.Forms.Label();
            this.textBox_jgpl = new System.Windows.Forms.TextBox();
            this.label314 = new System.Windows.Forms.Label();
            this.textBox_jgsl = new System.Windows.Forms.TextBox();
            this.label315 = new System.Windows.Forms.Label();
            this.textBox_jgsc = new System.Windows.Forms.TextBox();
            this.label316 = new System.Windows.Forms.Label();
            this.label317 = new System.Windows.Forms.Label();
            this.textBox_ttzmgk = new System.Windows.Forms.TextBox();
            this.label318 = new System.Windows.Forms.Label();
            this.textBox_ttcmgk = new System.Windows.Forms.TextBox();
            this.label319 = new System.Windows.Forms.Label();
            this.textBox_tt = new System.Windows.Forms.TextBox();
            this.label320 = new System.Windows.Forms.Label();
            this.textBox_skkzm = new System.Windows.Forms.TextBox();
            this.label321 = new System.Windows.Forms.Label();
            this.textBox_skkcm = new System.Windows.Forms.TextBox();
            this.button_pdjs = new System.Windows.Forms.Button();
            this.label322 = new System.Windows.Forms.Label();
            this.textBox_zmpd = new System.Windows.Forms.TextBox();
            this.label323 = new System.Windows.Forms.Label();
            this.textBox_cmpd = new System.Windows.Forms.TextBox();
            this.panel_ljfs = new System.Windows.Forms.Panel();
            this.radioButton_duijie = new System.Windows.Forms.RadioButton();
            this.radioButton_dajie = new System.Windows.Forms.RadioButton();
            this.label324 = new System.Windows.Forms.Label();
            this.textBox_ttzczx = new System.Windows.Forms.TextBox();
            this.label325 = new System.Windows.Forms.Label();
            this.textBox_ttzchd = new System.Windows.Forms.TextBox();
            this.tabPage_ttjc_draw = new System.Windows.Forms.TabPage();
            this.label326 = new System.Windows.Forms.Label();
            this.textBox_zjjd = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox_Gk = new System.Windows.Forms.ComboBox();
            this.checkBox_ttjcfxt = new System.Windows.Forms.CheckBox();
            this.dataGridView_ttjcGK = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_ttjc_opti = new System.Windows.Forms.TabPage();
            this.groupBox_dkwyhfw = new System.Windows.Forms.GroupBox();
            this.label327 = new System.Windows.Forms.Label();
            this.comboBox_ttjc_dkwtjmsmin = new System.Windows.Forms.ComboBox();
            this.label328 = new System.Windows.Forms.Label();
            this.comboBox_ttjc_dkwtjmsmax = new System.Windows.Forms.ComboBox();
            this.button_dkwyhfwzdtz = new System.Windows.Forms.Button();
            this.label329 = new System.Windows.Forms.Label();
            this.comboBox_ttjc_dkwxctjgdmin = new System.Windows.Forms.ComboBox();
            this.label330 = new System.Windows.Forms.Label();
            this.comboBox_ttjc_dkwxctjgdmax = new System.Windows.Forms.ComboBox();
            this.label331 = new System.Windows.Forms.Label();
            this.label332 = new System.Windows.Forms.Label();
            this.comboBox_ttjc_dkwzkmin = new System.Windows.Forms.ComboBox();
            this.label333 = new System.Windows.Forms.Label();
            this.comboBox_ttjc_dkwzkmax = new System.Windows.Forms.ComboBox();
            this.label334 = new System.Windows.Forms.Label();
            this.label335 = new System.Windows.Forms.Label();
            this.comboBox_ttjc_dkwdbkmin = new System.Windows.Forms.ComboBox();
            this.label336 = new System.Windows.Forms.Label();
            this.comboBox_ttjc_dkwdbkmax = new System.Windows.Forms.ComboBox();
            this.label337 = new System.Windows.Forms.Label();
            this.label338 = new System.Windows.Forms.Label();
            this.comboBox_ttjc_dkwmsmin = new System.Windows.Forms.ComboBox();
            this.label339 = new System.Windows.Forms.Label();
            this.comboBox_ttjc_dkwmsmax = new System.Windows.Forms.ComboBox();
            this.groupBox_qtwyhfw = new System.Windows.Forms.GroupBox();
            this.label340 = new System.Windows.Forms.Label();
            this.comboBox_qtwytgdmin = new System.Windows.Forms.ComboBox();
            this.label341 = new System.Windows.Forms.Label();
            this.comboBox_qtwytgdmax = new System.Windows.Forms.ComboBox();
            this.button_qtwyhfwtz = new System.Windows.Forms.Button();
            this.label342 = new System.Windows.Forms.Label();
            this.comboBox_qtwzkmin = new System.Windows.Forms.ComboBox();
            this.label343 = new System.Windows.Forms.Label();
            this.comboBox_qtwzkmax = new System.Windows.Forms.ComboBox();
            this.button_qtwzkj = new System.Windows.Forms.Button();
            this.button_yxfw = new System.Windows.Forms.Button();
            this.label344 = new System.Windows.Forms.Label();
            this.comboBox_qtwmsmin = new System.Windows.Forms.ComboBox();
            this.label345 = new System.Windows.Forms.Label();
            this.comboBox_qtwmsmax = new System.Windows.Forms.ComboBox();
            this.label346 = new System.Windows.Forms.Label();
            this.label347 = new System.Windows.Forms.Label();
            this.comboBox_qtwzkjmin = new System.Windows.Forms.ComboBox();
            this.label348 = new System.Windows.Forms.Label();
            this.comboBox_qtwzkjmax = new System.Windows.Forms.ComboBox();
            this.groupBox_btwyhfw = new System.Windows.Forms.GroupBox();
            this.label349 = new System.Windows.Forms.Label();
            this.comboBox_btwyzgdmin = new System.Windows.Forms.ComboBox();
            this.label350 = new System.Windows.Forms.Label();
            this.comboBox_btwyzgdmax = new System.Windows.Forms.ComboBox();
            this.label351 = new System.Windows.Forms.Label();
            this.label352 = new System.Windows.Forms.Label();
            this.comboBox_btwytgdmin = new System.Windows.Forms.ComboBox();
            this.label353 = new System.Windows.Forms.Label();
            this.comboBox_btwytgdmax = new System.Windows.Forms.ComboBox();
            this.label354 = new System.Windows.Forms.Label();
            this.label355 = new System.Windows.Forms.Label();
            this.comboBox_btwzkmin = new System.Windows.Forms.ComboBox();
            this.label356 = new System.Windows.Forms.Label();
            this.comboBox_btwzkmax = new System.Windows.Forms.ComboBox();
            this.label357 = new System.Windows.Forms.Label();
            this.label358 = new System.Windows.Forms.Label();
            this.comboBox_btwmsmin = new System.Windows.Forms.ComboBox();
            this.label359 = new System.Windows.Forms.Label();
            this.comboBox_btwmsmax = new System.Windows.Forms.ComboBox();
            this.label360 = new System.Windows.Forms.Label();
            this.label361 = new System.Windows.Forms.Label();
            this.comboBox_btwzkjmin = new System.Windows.Forms.ComboBox();
            this.label362 = new System.Windows.Forms.Label();
            this.comboBox_btwzkjmax = new System.Windows.Forms.ComboBox();
            this.groupBox_ysjcyhfw = new System.Windows.Forms.GroupBox();
            this.label363 = new System.Windows.Forms.Label();
            this.comboBox_ysjcjdzjmin = new System.Windows.Forms.ComboBox();
            this.label364 = new System.Windows.Forms.Label();
            this.comboBox_ysjcjdzjmax = new System.Windows.Forms.ComboBox();
            this.label365 = new System.Windows.Forms.Label();
            this.label366 = new System.Windows.Forms.Label();
            this.comboBox_ysjcjdizjmin = new System.Windows.Forms.ComboBox();
            this.label367 = new System.Windows.Forms.Label();
            this.comboBox_ysjcjdizjmax = new System.Windows.Forms.ComboBox();
            this.label368 = new System.Windows.Forms.Label();
            this.label369 = new System.Windows.Forms.Label();
            this.comboBox_ysjcmsmin = new System.Windows.Forms.ComboBox();
            this.label370 = new System.Windows.Forms.Label();
            this.comboBox_ysjcmsmax = new System.Windows.Forms.ComboBox();
            this.label371 = new System.Windows.Forms.Label();
            this.label372 = new System.Windows.Forms.Label();
            this.comboBox_mksdmin = new System.Windows.Forms.ComboBox();
            this.label373 = new System.Windows.Forms.Label();
            this.comboBox_mksdmax = new System.Windows.Forms.ComboBox();
            this.label374 = new System.Windows.Forms.Label();
            this.label375 = new System.Windows.Forms.Label();
            this.comboBox_305ctgmin = new System.Windows.Forms.ComboBox();
            this.label376 = new System.Windows.Forms.Label();
            this.comboBox_305ctgmax = new System.Windows.Forms.ComboBox();
            this.tabControl_zjc_dat = new System.Windows.Forms.TabControl();
            this.tabPage_zjc_load = new System.Windows.Forms.TabPage();
            this.label377 = new System.Windows.Forms.Label();
            this.comboBox_zjc_ttlx = new System.Windows.Forms.ComboBox();
            this.label378 = new System.Windows.Forms.Label();
            this.comboBox_jcn_zjc = new System.Windows.Forms.ComboBox();
            this.panel_yhys_zjc = new System.Windows.Forms.Panel();
            this.radioButton_yh_zjc = new System.Windows.Forms.RadioButton();
            this.radioButton_ys_zjc = new System.Windows.Forms.RadioButton();
            this.label379 = new System.Windows.Forms.Label();
            this.textBox_Na_zjc = new System.Windows.Forms.TextBox();
            this.label380 = new System.Windows.Forms.Label();
            this.textBox_Nx_zjc = new System.Windows.Forms.TextBox();
            this.label381 = new System.Windows.Forms.Label();
            this.textBox_Ny_zjc = new System.Windows.Forms.TextBox();
            this.label382 = new System.Windows.Forms.Label();
            this.textBox_Ta_zjc = new System.Windows.Forms.TextBox();
            this.label383 = new System.Windows.Forms.Label();
            this.textBox_Tx_zjc = new System.Windows.Forms.TextBox();
            this.label384 = new System.Windows.Forms.Label();
            this.textBox_Ty_zjc = new System.Windows.Forms.TextBox();
            this.label385 = new System.Windows.Forms.Label();
            this.comboBox_sjbzzzh = new System.Windows.Forms.ComboBox();
            this.checkBox_sjtbz = new System.Windows.Forms.CheckBox();
            this.checkBox_bztsj = new System.Windows.Forms.CheckBox();
            this.label386 = new System.Windows.Forms.Label();
            this.textBox_Nab = new System.Windows.Forms.TextBox();
            this.label387 = new System.Windows.Forms.Label();
            this.textBox_Nxb = new System.Windows.Forms.TextBox();
            this.label388 = new System.Windows.Forms.Label();
            this.textBox_Nyb = new System.Windows.Forms.TextBox();
            this.label389 = new System.Windows.Forms.Label();
            this.textBox_Tab = new System.Windows.Forms.TextBox();
            this.label390 = new System.Windows.Forms.Label();
            this.textBox_Txb = new System.Windows.Forms.TextBox();
            this.label391 = new System.Windows.Forms.Label();
            this.textBox_Tyb = new System.Windows.Forms.TextBox();
            this.button_xzzyl_zjc = new System.Windows.Forms.Button();
            this.button_savezyl_zjc = new System.Windows.Forms.Button();
            this.button_llxq = new System.Windows.Forms.Button();
            this.label392 = new System.Windows.Forms.Label();
            this.comboBox_sjbz = new System.Windows.Forms.ComboBox();
            this.dataGridView_hz2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_zjc_geol = new System.Windows.Forms.TabPage();
            this.label393 = new System.Windows.Forms.Label();
            this.comboBox_zclx_zjc = new System.Windows.Forms.ComboBox();
            this.label394 = new System.Windows.Forms.Label();
            this.comboBox_TUN_zjc = new System.Windows.Forms.ComboBox();
            this.label395 = new System.Windows.Forms.Label();
            this.textBox_wy_zjc = new System.Windows.Forms.TextBox();
            this.button_xuanzdizhi = new System.Windows.Forms.Button();
            this.label396 = new System.Windows.Forms.Label();
            this.textBox_tyjdmzxs = new System.Windows.Forms.TextBox();
            this.label397 = new System.Windows.Forms.Label();
            this.textBox_jssbj = new System.Windows.Forms.TextBox();
            this.dataGridView_zjc_TU = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBox_dxs_zjc = new System.Windows.Forms.CheckBox();
            this.groupBox_dxs = new System.Windows.Forms.GroupBox();
            this.label398 = new System.Windows.Forms.Label();
            this.textBox_zjc_gsw = new System.Windows.Forms.TextBox();
            this.label399 = new System.Windows.Forms.Label();
            this.textBox_zjc_dsw = new System.Windows.Forms.TextBox();
            this.checkBox_zjw = new System.Windows.Forms.CheckBox();
            this.panel_zjw = new System.Windows.Forms.Panel();
            this.label400 = new System.Windows.Forms.Label();
            this.textBox_hsgd = new System.Windows.Forms.TextBox();
            this.label401 = new System.Windows.Forms.Label();
            this.textBox_cssd = new System.Windows.Forms.TextBox();
            this.label402 = new System.Windows.Forms.Label();
            this.label403 = new System.Windows.Forms.Label();
            this.textBox_slsx = new System.Windows.Forms.TextBox();
            this.label404 = new System.Windows.Forms.Label();
            this.textBox_slsz = new System.Windows.Forms.TextBox();
            this.label405 = new System.Windows.Forms.Label();
            this.label406 = new System.Windows.Forms.Label();
            this.textBox_zjwzlx = new System.Windows.Forms.TextBox();
            this.label407 = new System.Windows.Forms.Label();
            this.textBox_zjwzlz = new System.Windows.Forms.TextBox();
            this.label408 = new System.Windows.Forms.Label();
            this.label409 = new System.Windows.Forms.Label();
            this.comboBox_zjzs = new System.Windows.Forms.ComboBox();
            this.label410 = new System.Windows.Forms.Label();
            this.comboBox_zjzh = new System.Windows.Forms.ComboBox();
            this.tabPage_zjc_desi = new System.Windows.Forms.TabPage();
            this.label411 = new System.Windows.Forms.Label();
            this.comboBox_zhntdj = new System.Windows.Forms.ComboBox();
            this.label412 = new System.Windows.Forms.Label();
            this.textBox_dspxz = new System.Windows.Forms.TextBox();
            this.label413 = new System.Windows.Forms.Label();
            this.textBox_zdbhcg = new System.Windows.Forms.TextBox();
            this.groupBox_dzpj = new System.Windows.Forms.GroupBox();
            this.label414 = new System.Windows.Forms.Label();
            this.comboBox_zjggdz = new System.Windows.Forms.ComboBox();
            this.label415 = new System.Windows.Forms.Label();
            this.comboBox_zjzjdz = new System.Windows.Forms.ComboBox();
            this.label416 = new System.Windows.Forms.Label();
            this.comboBox_zzjsldz = new System.Windows.Forms.ComboBox();
            this.label417 = new System.Windows.Forms.Label();
            this.comboBox_gjggdz = new System.Windows.Forms.ComboBox();
            this.label418 = new System.Windows.Forms.Label();
            this.comboBox_gjzjdz = new System.Windows.Forms.ComboBox();
            this.groupBox_ctpj = new System.Windows.Forms.GroupBox();
            this.label419 = new System.Windows.Forms.Label();
            this.comboBox_zzjggbz = new System.Windows.Forms.ComboBox();
            this.label420 = new System.Windows.Forms.Label();
            this.comboBox_zzjzjbz = new System.Windows.Forms.ComboBox();
            this.label421 = new System.Windows.Forms.Label();
            this.comboBox_zzjslct = new System.Windows.Forms.ComboBox();
            this.label422 = new System.Windows.Forms.Label();
            this.comboBox_zgjggbz = new System.Windows.Forms.ComboBox();
            this.label423 = new System.Windows.Forms.Label();
            this.comboBox_zgjzjbz = new System.Windows.Forms.ComboBox();
            this.label424 = new System.Windows.Forms.Label();
            this.label425 = new System.Windows.Forms.Label();
            this.comboBox_lzzjggbz = new System.Windows.Forms.ComboBox();
            this.label426 = new System.Windows.Forms.Label();
            this.comboBox_lzzjzjbz = new System.Windows.Forms.ComboBox();
            this.label427 = new System.Windows.Forms.Label();
            this.label428 = new System.Windows.Forms.Label();
            this.comboBox_lzgjggbz = new System.Windows.Forms.ComboBox();
            this.label429 = new System.Windows.Forms.Label();
            this.comboBox_lzgjzjbz = new System.Windows.Forms.ComboBox();
            this.label430 = new System.Windows.Forms.Label();
            this.label431 = new System.Windows.Forms.Label();
            this.comboBox_bzjggbz = new System.Windows.Forms.ComboBox();
            this.label432 = new System.Windows.Forms.Label();
            this.comboBox_bzjzjbz = new System.Windows.Forms.ComboBox();
            this.groupBox_llpj = new System.Windows.Forms.GroupBox();
            this.label433 = new System.Windows.Forms.Label();
            this.comboBox_llzjgg = new System.Windows.Forms.ComboBox();
            this.label434 = new System.Windows.Forms.Label();
            this.comboBox_llzjzj = new System.Windows.Forms.ComboBox();
            this.label435 = new System.Windows.Forms.Label();
            this.label436 = new System.Windows.Forms.Label();
            this.comboBox_llgjgg = new System.Windows.Forms.ComboBox();
            this.label437 = new System.Windows.Forms.Label();
            this.comboBox_llgjzj = new System.Windows.Forms.ComboBox();
            this.tabPage_zjc_size = new System.Windows.Forms.TabPage();
            this.label438 = new System.Windows.Forms.Label();
            this.textBox_zj = new System.Windows.Forms.TextBox();
            this.label439 = new System.Windows.Forms.Label();
            this.textBox_zms = new System.Windows.Forms.TextBox();
            this.label440 = new System.Windows.Forms.Label();
            this.textBox_zyc = new System.Windows.Forms.TextBox();
            this.label441 = new System.Windows.Forms.Label();
            this.textBox_zxgk_zjc = new System.Windows.Forms.TextBox();
            this.label442 = new System.Windows.Forms.Label();
            this.textBox_zmgk_zjc = new System.Windows.Forms.TextBox();
            this.label443 = new System.Windows.Forms.Label();
            this.textBox_cmgk_zjc = new System.Windows.Forms.TextBox();
            this.label444 = new System.Windows.Forms.Label();
            this.textBox_lllt = new System.Windows.Forms.TextBox();
            this.label445 = new System.Windows.Forms.Label();
            this.textBox_lk = new System.Windows.Forms.TextBox();
            this.label446 = new System.Windows.Forms.Label();
            this.textBox_lg = new System.Windows.Forms.TextBox();
            this.label447 = new System.Windows.Forms.Label();
            this.comboBox_zhuangN = new System.Windows.Forms.ComboBox();
            this.label448 = new System.Windows.Forms.Label();
            this.comboBox_sjbzzxj = new System.Windows.Forms.TextBox();
            this.label449 = new System.Windows.Forms.Label();
            this.textBox_ctzmkd = new System.Windows.Forms.TextBox();
            this.label450 = new System.Windows.Forms.Label();
            this.textBox_bzbg = new System.Windows.Forms.TextBox();
            this.label451 = new System.Windows.Forms.Label();
            this.comboBox_sjbzk = new System.Windows.Forms.ComboBox();
            this.label452 = new System.Windows.Forms.Label();
            this.comboBox_sjbzg = new System.Windows.Forms.ComboBox();
            this.label453 = new System.Windows.Forms.Label();
            this.textBox_zbhc = new System.Windows.Forms.TextBox();
            this.label454 = new System.Windows.Forms.Label();
            this.textBox_lbhc = new System.Windows.Forms.TextBox();
            this.label455 = new System.Windows.Forms.Label();
            this.textBox_bzbbhc = new System.Windows.Forms.TextBox();
            this.label456 = new System.Windows.Forms.Label();
            this.textBox_bzlzbhc = new System.Windows.Forms.TextBox();
            this.checkBox_kuodi = new System.Windows.Forms.CheckBox();
            this.label457 = new System.Windows.Forms.Label();
            this.label458 = new System.Windows.Forms.Label();
            this.textBox_kdk = new System.Windows.Forms.TextBox();
            this.label459 = new System.Windows.Forms.Label();
            this.textBox_kdg = new System.Windows.Forms.TextBox();
            this.label460 = new System.Windows.Forms.Label();
            this.textBox_dbytg = new System.Windows.Forms.TextBox();
            this.label461 = new System.Windows.Forms.Label();
            this.comboBox_kdyxgd = new System.Windows.Forms.ComboBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label_zjby = new System.Windows.Forms.Label();
            this.panel_ct = new System.Windows.Forms.Panel();
            this.tabPage_zjc_bolt = new System.Windows.Forms.TabPage();
            this.label462 = new System.Windows.Forms.Label();
            this.comboBox_dsdj_zjc = new System.Windows.Forms.ComboBox();
            this.label463 = new System.Windows.Forms.Label();
            this.comboBox_dssl_zjc = new System.Windows.Forms.ComboBox();
            this.label464 = new System.Windows.Forms.Label();
            this.comboBox_dszj_zjc = new System.Windows.Forms.ComboBox();
            this.label465 = new System.Windows.Forms.Label();
            this.textBox_dsjj_zjc = new System.Windows.Forms.TextBox();
            this.label466 = new System.Windows.Forms.Label();
            this.comboBox_boltlx_zjc = new System.Windows.Forms.ComboBox();
            this.tabPage_zjc_draw = new System.Windows.Forms.TabPage();
            this.label467 = new System.Windows.Forms.Label();
            this.textBox_zjds = new System.Windows.Forms.TextBox();
            this.label468 = new System.Windows.Forms.Label();
            this.comboBox_genkaisl = new System.Windows.Forms.ComboBox();
            this.checkBox_zjczfxt = new System.Windows.Forms.CheckBox();
            this.dataGridView_zjcdatgk = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_zjc_opti = new System.Windows.Forms.TabPage();
            this.label469 = new System.Windows.Forms.Label();
            this.comboBox_zjmin_gzz = new System.Windows.Forms.ComboBox();
            this.label470 = new System.Windows.Forms.Label();
            this.comboBox_zjmax_gzz = new System.Windows.Forms.ComboBox();
            this.label471 = new System.Windows.Forms.Label();
            this.comboBox_zjbc_gzz = new System.Windows.Forms.ComboBox();
            this.label472 = new System.Windows.Forms.Label();
            this.comboBox_zmsmin_gzz = new System.Windows.Forms.ComboBox();
            this.label473 = new System.Windows.Forms.Label();
            this.comboBox_zmsmax_gzz = new System.Windows.Forms.ComboBox();
            this.label474 = new System.Windows.Forms.Label();
            this.comboBox_zmsbc_gzz = new System.Windows.Forms.ComboBox();
            this.label475 = new System.Windows.Forms.Label();
            this.comboBox_ctgmin_gzz = new System.Windows.Forms.ComboBox();
            this.label476 = new System.Windows.Forms.Label();
            this.comboBox_ctgmax_gzz = new System.Windows.Forms.ComboBox();
            this.label477 = new System.Windows.Forms.Label();
            this.comboBox_ctgbc_gzz = new System.Windows.Forms.ComboBox();
            this.label478 = new System.Windows.Forms.Label();
            this.comboBox_kdmin = new System.Windows.Forms.ComboBox();
            this.label479 = new System.Windows.Forms.Label();
            this.comboBox_kdmax = new System.Windows.Forms.ComboBox();
            this.button_zjcyhfwtz = new System.Windows.Forms.Button();
            this.tabControl_lhjc_dat = new System.Windows.Forms.TabControl();
            this.tabPage_lhjc_load = new System.Windows.Forms.TabPage();
            this.panel_yhys_lhjc = new System.Windows.Forms.Panel();
            this.radioButtonyh_lhjc = new System.Windows.Forms.RadioButton();
            this.radioButtonys_lhjc = new System.Windows.Forms.RadioButton();
            this.label480 = new System.Windows.Forms.Label();
            this.comboBox_ttlx_lhjc = new System.Windows.Forms.ComboBox();
            this.label481 = new System.Windows.Forms.Label();
            this.panel_sjbz_lhjc = new System.Windows.Forms.Panel();
            this.radioButton_sjz_lhjc = new System.Windows.Forms.RadioButton();
            this.radioButton_bzz_lhjc = new System.Windows.Forms.RadioButton();
            this.label482 = new System.Windows.Forms.Label();
            this.comboBox_hsxs_lhjc = new System.Windows.Forms.ComboBox();
            this.label483 = new System.Windows.Forms.Label();
            this.label484 = new System.Windows.Forms.Label();
            this.textBox_Na_lhjc = new System.Windows.Forms.TextBox();
            this.label485 = new System.Windows.Forms.Label();
            this.textBox_Nx_lhjc = new System.Windows.Forms.TextBox();
            this.label486 = new System.Windows.Forms.Label();
            this.textBox_Ny_lhjc = new System.Windows.Forms.TextBox();
            this.label487 = new System.Windows.Forms.Label();
            this.textBox_Ta_lhjc = new System.Windows.Forms.TextBox();
            this.label488 = new System.Windows.Forms.Label();
            this.textBox_Tx_lhjc = new System.Windows.Forms.TextBox();
            this.label489 = new System.Windows.Forms.Label();
            this.textBox_Ty_lhjc = new System.Windows.Forms.TextBox();
            this.tabPage_lhjc_geol = new System.Windows.Forms.TabPage();
            this.label490 = new System.Windows.Forms.Label();
            this.textBox_tzd_lhjc = new System.Windows.Forms.TextBox();
            this.label491 = new System.Windows.Forms.Label();
            this.textBox_sbj_lhjc = new System.Windows.Forms.TextBox();
            this.label492 = new System.Windows.Forms.Label();
            this.textBox_fak_lhjc = new System.Windows.Forms.TextBox();
            this.checkBox_dxs_lhjc = new System.Windows.Forms.CheckBox();
            this.label493 = new System.Windows.Forms.Label();
            this.textBox_gsw_lhjc = new System.Windows.Forms.TextBox();
            this.label494 = new System.Windows.Forms.Label();
            this.textBox_dsw_lhjc = new System.Windows.Forms.TextBox();
            this.tabPage_lhjc_size = new System.Windows.Forms.TabPage();
            this.label495 = new System.Windows.Forms.Label();
            this.comboBox_hnt_lhjc = new System.Windows.Forms.ComboBox();
            this.label496 = new System.Windows.Forms.Label();
            this.comboBox_gjgg_lhjc = new System.Windows.Forms.ComboBox();
            this.label497 = new System.Windows.Forms.Label();
            this.label498 = new System.Windows.Forms.Label();
            this.textBox_zk_lhjc = new System.Windows.Forms.TextBox();
            this.label499 = new System.Windows.Forms.Label();
            this.textBox_zg_lhjc = new System.Windows.Forms.TextBox();
            this.label500 = new System.Windows.Forms.Label();
            this.textBox_lt_lhjc = new System.Windows.Forms.TextBox();
            this.label501 = new System.Windows.Forms.Label();
            this.textBox_dbzk_lhjc = new System.Windows.Forms.TextBox();
            this.label502 = new System.Windows.Forms.Label();
            this.textBox_dbck_lhjc = new System.Windows.Forms.TextBox();
            this.label503 = new System.Windows.Forms.Label();
            this.textBox_dbhd_lhjc = new System.Windows.Forms.TextBox();
            this.label504 = new System.Windows.Forms.Label();
            this.textBox_lk_lhjc = new System.Windows.Forms.TextBox();
            this.label505 = new System.Windows.Forms.Label();
            this.textBox_lg_lhjc = new System.Windows.Forms.TextBox();
            this.label506 = new System.Windows.Forms.Label();
            this.textBox_ms_lhjc = new System.Windows.Forms.TextBox();
            this.label507 = new System.Windows.Forms.Label();
            this.comboBox_dssl_lhjc = new System.Windows.Forms.ComboBox();
            this.label508 = new System.Windows.Forms.Label();
            this.comboBox_dszj_lhjc = new System.Windows.Forms.ComboBox();
            this.label509 = new System.Windows.Forms.Label();
            this.textBox_dsjj_lhjc = new System.Windows.Forms.TextBox();
            this.label510 = new System.Windows.Forms.Label();
            this.comboBox_boltlx_lhjc = new System.Windows.Forms.ComboBox();
            this.tabPage_lhjc_draw = new System.Windows.Forms.TabPage();
            this.label511 = new System.Windows.Forms.Label();
            this.comboBox_gksl_lhjc = new System.Windows.Forms.ComboBox();
            this.checkBox_lhjczfxt = new System.Windows.Forms.CheckBox();
            this.label512 = new System.Windows.Forms.Label();
            this.dataGridView_gk_lhjc = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_lhjc_opti = new System.Windows.Forms.TabPage();
            this.groupBox_lhjcyhfw = new System.Windows.Forms.GroupBox();
            this.label513 = new System.Windows.Forms.Label();
            this.comboBox_zkmin_lhjc = new System.Windows.Forms.ComboBox();
            this.label514 = new System.Windows.Forms.Label();
            this.comboBox_zkmax_lhjc = new System.Windows.Forms.ComboBox();
            this.label515 = new System.Windows.Forms.Label();
            this.label516 = new System.Windows.Forms.Label();
            this.comboBox_dbkmin_lhjc = new System.Windows.Forms.ComboBox();
            this.label517 = new System.Windows.Forms.Label();
            this.comboBox_dbkmax_lhjc = new System.Windows.Forms.ComboBox();
            this.label518 = new System.Windows.Forms.Label();
            this.label519 = new System.Windows.Forms.Label();
            this.comboBox_msmin_lhjc = new System.Windows.Forms.ComboBox();
            this.label520 = new System.Windows.Forms.Label();
            this.comboBox_msmax_lhjc = new System.Windows.Forms.ComboBox();
            this.tabControl_gggzjc_dat = new System.Windows.Forms.TabControl();
            this.tabPage_gggzjc_load = new System.Windows.Forms.TabPage();
            this.panel_yhys_gggz = new System.Windows.Forms.Panel();
            this.radioButton_gggz_yh = new System.Windows.Forms.RadioButton();
            this.radioButton_gggz_ys = new System.Windows.Forms.RadioButton();
            this.label521 = new System.Windows.Forms.Label();
            this.comboBox_gggzjc_hsxs = new System.Windows.Forms.ComboBox();
            this.checkBox_glxs = new System.Windows.Forms.CheckBox();
            this.label522 = new System.Windows.Forms.Label();
            this.textBox_gggz_xyl = new System.Windows.Forms.TextBox();
            this.label523 = new System.Windows.Forms.Label();
            this.textBox_gggz_xylx = new System.Windows.Forms.TextBox();
            this.label524 = new System.Windows.Forms.Label();
            this.textBox_gggz_wjz = new System.Windows.Forms.TextBox();
            this.label525 = new System.Windows.Forms.Label();
            this.textBox_gggz_xylbz = new System.Windows.Forms.TextBox();
            this.label526 = new System.Windows.Forms.Label();
            this.textBox_gggz_xylxbz = new System.Windows.Forms.TextBox();
            this.label527 = new System.Windows.Forms.Label();
            this.textBox_gggz_wjzbz = new System.Windows.Forms.TextBox();
            this.button_gggzjcxqzyl = new System.Windows.Forms.Button();
            this.button_gggzjcbczyl = new System.Windows.Forms.Button();
            this.tabPage_gggzjc_geol = new System.Windows.Forms.TabPage();
            this.label528 = new System.Windows.Forms.Label();
            this.comboBox_gggz_TUN = new System.Windows.Forms.ComboBox();
            this.label529 = new System.Windows.Forms.Label();
            this.label530 = new System.Windows.Forms.Label();
            this.dataGridView_gggz_tu = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBox_gggz_dxs = new System.Windows.Forms.CheckBox();
            this.label531 = new System.Windows.Forms.Label();
            this.comboBox_gggz_trfzd = new System.Windows.Forms.ComboBox();
            this.label532 = new System.Windows.Forms.Label();
            this.label533 = new System.Windows.Forms.Label();
            this.textBox_gggz_gsw = new System.Windows.Forms.TextBox();
            this.label534 = new System.Windows.Forms.Label();
            this.textBox_gggz_dsw = new System.Windows.Forms.TextBox();
            this.tabPage_gggzjc_size = new System.Windows.Forms.TabPage();
            this.label535 = new System.Windows.Forms.Label();
            this.textBox_gggz_zj = new System.Windows.Forms.TextBox();
            this.label536 = new System.Windows.Forms.Label();
            this.textBox_gggz_zc = new System.Windows.Forms.TextBox();
            this.label537 = new System.Windows.Forms.Label();
            this.textBox_gggz_lt = new System.Windows.Forms.TextBox();
            this.label538 = new System.Windows.Forms.Label();
            this.comboBox_ZhuangN_zjtzjc = new System.Windows.Forms.ComboBox();
            this.label539 = new System.Windows.Forms.Label();
            this.textBox_zzxj_zjtzjc = new System.Windows.Forms.TextBox();
            this.label540 = new System.Windows.Forms.Label();
            this.textBox_ctzk_zjtzjc = new System.Windows.Forms.TextBox();
            this.label541 = new System.Windows.Forms.Label();
            this.textBox_ctg_zjtzjc = new System.Windows.Forms.TextBox();
            this.label_zjby_ggg = new System.Windows.Forms.Label();
            this.panel_zb_zjtzjc = new System.Windows.Forms.Panel();
            this.tabPage_gggzjc_desi = new System.Windows.Forms.TabPage();
            this.button_gggz_cssm = new System.Windows.Forms.Button();
            this.checkBox_csxx = new System.Windows.Forms.CheckBox();
            this.label542 = new System.Windows.Forms.Label();
            this.groupBox_csxx = new System.Windows.Forms.GroupBox();
            this.label543 = new System.Windows.Forms.Label();
            this.comboBox_hnt_gggz = new System.Windows.Forms.ComboBox();
            this.label544 = new System.Windows.Forms.Label();
            this.comboBox_zjgg_gggz = new System.Windows.Forms.ComboBox();
            this.label545 = new System.Windows.Forms.Label();
            this.comboBox_zjzj_gggz = new System.Windows.Forms.ComboBox();
            this.label546 = new System.Windows.Forms.Label();
            this.textBox_zjsl_gggz = new System.Windows.Forms.TextBox();
            this.tabControl_ttjc_cad = new System.Windows.Forms.TabControl();
            this.tabPage_ttjc_cad = new System.Windows.Forms.TabPage();
            this.checkBox_HTla = new System.Windows.Forms.CheckBox();
            this.checkBox_HTya = new System.Windows.Forms.CheckBox();
            this.label547 = new System.Windows.Forms.Label();
            this.comboBox_HTZhuk = new System.Windows.Forms.ComboBox();
            this.label548 = new System.Windows.Forms.Label();
            this.comboBox_HTdssl = new System.Windows.Forms.ComboBox();
            this.label549 = new System.Windows.Forms.Label();
            this.comboBox_HTgksl = new System.Windows.Forms.ComboBox();
            this.label550 = new System.Windows.Forms.Label();
            this.comboBox_HTtjsl = new System.Windows.Forms.ComboBox();
            this.label551 = new System.Windows.Forms.Label();
            this.comboBox_htbolttype = new System.Windows.Forms.ComboBox();
            this.label552 = new System.Windows.Forms.Label();
            this.comboBox_htdbmszj = new System.Windows.Forms.ComboBox();
            this.label553 = new System.Windows.Forms.Label();
            this.comboBox_htttlspl = new System.Windows.Forms.ComboBox();
            this.label554 = new System.Windows.Forms.Label();
            this.comboBox_htttlszj = new System.Windows.Forms.ComboBox();
            this.label555 = new System.Windows.Forms.Label();
            this.comboBox_htysctmksl = new System.Windows.Forms.ComboBox();
            this.panel_htbtwlty = new System.Windows.Forms.Panel();
            this.radioButton_htbtwlty = new System.Windows.Forms.RadioButton();
            this.radioButton_htbtwfx = new System.Windows.Forms.RadioButton();
            this.panel_htduijie = new System.Windows.Forms.Panel();
            this.radioButton_htduijie = new System.Windows.Forms.RadioButton();
            this.radioButton_htdajie = new System.Windows.Forms.RadioButton();
            this.panel_htqtlty = new System.Windows.Forms.Panel();
            this.radioButton_htqtlty = new System.Windows.Forms.RadioButton();
            this.radioButton_htqtfx = new System.Windows.Forms.RadioButton();
            this.panel_htysqglty = new System.Windows.Forms.Panel();
            this.radioButton_htysqglty = new System.Windows.Forms.RadioButton();
            this.radioButton_htysqgfx = new System.Windows.Forms.RadioButton();
            this.label556 = new System.Windows.Forms.Label();
            this.textBox_HTZhug = new System.Windows.Forms.TextBox();
            this.label557 = new System.Windows.Forms.Label();
            this.textBox_HTbhc = new System.Windows.Forms.TextBox();
            this.label558 = new System.Windows.Forms.Label();
            this.textBox_HTdbbhc = new System.Windows.Forms.TextBox();
            this.label559 = new System.Windows.Forms.Label();
            this.textBox_HTdbzjgg = new System.Windows.Forms.TextBox();
            this.label560 = new System.Windows.Forms.Label();
            this.textBox_HTdbzjsls = new System.Windows.Forms.TextBox();
            this.label561 = new System.Windows.Forms.Label();
            this.textBox_HTdbzjslx = new System.Windows.Forms.TextBox();
            this.label562 = new System.Windows.Forms.Label();
            this.textBox_HTdbzjzj = new System.Windows.Forms.TextBox();
            this.label563 = new System.Windows.Forms.Label();
            this.textBox_HTdsdj = new System.Windows.Forms.TextBox();
            this.label564 = new System.Windows.Forms.Label();
            this.textBox_HTdsjj = new System.Windows.Forms.TextBox();
            this.label565 = new System.Windows.Forms.Label();
            this.textBox_HTdszj = new System.Windows.Forms.TextBox();
            this.label566 = new System.Windows.Forms.Label();
            this.textBox_HThntdj = new System.Windows.Forms.TextBox();
            this.label567 = new System.Windows.Forms.Label();
            this.textBox_HTjcsl = new System.Windows.Forms.TextBox();
            this.label568 = new System.Windows.Forms.Label();
            this.textBox_HTpjtbl = new System.Windows.Forms.TextBox();
            this.label569 = new System.Windows.Forms.Label();
            this.textBox_HTpmtbl = new System.Windows.Forms.TextBox();
            this.label570 = new System.Windows.Forms.Label();
            this.textBox_HTtjzjgg = new System.Windows.Forms.TextBox();
            this.label571 = new System.Windows.Forms.Label();
            this.textBox_HTtjzjsl = new System.Windows.Forms.TextBox();
            this.label572 = new System.Windows.Forms.Label();
            this.textBox_HTtjzjzj = new System.Windows.Forms.TextBox();
            this.label573 = new System.Windows.Forms.Label();
            this.textBox_HTzjds = new System.Windows.Forms.TextBox();
            this.label574 = new System.Windows.Forms.Label();
            this.textBox_HTzzlt = new System.Windows.Forms.TextBox();
            this.label575 = new System.Windows.Forms.Label();
            this.textBox_HTzzzjgg = new System.Windows.Forms.TextBox();
            this.label576 = new System.Windows.Forms.Label();
            this.textBox_HTzzzjsl = new System.Windows.Forms.TextBox();
            this.label577 = new System.Windows.Forms.Label();
            this.textBox_HTzzzjzj = new System.Windows.Forms.TextBox();
            this.label578 = new System.Windows.Forms.Label();
            this.textBox_dbzjnx_xpjcht = new System.Windows.Forms.TextBox();
            this.label579 = new System.Windows.Forms.Label();
            this.textBox_htbtwdbsyzgd = new System.Windows.Forms.TextBox();
            this.label580 = new System.Windows.Forms.Label();
            this.textBox_htbtwdbsyzzj = new System.Windows.Forms.TextBox();
            this.label581 = new System.Windows.Forms.Label();
            this.textBox_htbtwdbxyzgd = new System.Windows.Forms.TextBox();
            this.label582 = new System.Windows.Forms.Label();
            this.textBox_htbtwdbxyzzj = new System.Windows.Forms.TextBox();
            this.label583 = new System.Windows.Forms.Label();
            this.textBox_htbtwdbytgd = new System.Windows.Forms.TextBox();
            this.label584 = new System.Windows.Forms.Label();
            this.textBox_htbtwkwbj = new System.Windows.Forms.TextBox();
            this.label585 = new System.Windows.Forms.Label();
            this.textBox_htdbmsdj = new System.Windows.Forms.TextBox();
            this.label586 = new System.Windows.Forms.Label();
            this.textBox_htdbmssl = new System.Windows.Forms.TextBox();
            this.label587 = new System.Windows.Forms.Label();
            this.textBox_htjggz = new System.Windows.Forms.TextBox();
            this.label588 = new System.Windows.Forms.Label();
            this.textBox_htjgmj = new System.Windows.Forms.TextBox();
            this.label589 = new System.Windows.Forms.Label();
            this.textBox_htjgsc = new System.Windows.Forms.TextBox();
            this.label590 = new System.Windows.Forms.Label();
            this.textBox_htjgzh = new System.Windows.Forms.TextBox();
            this.label591 = new System.Windows.Forms.Label();
            this.textBox_htjgzk = new System.Windows.Forms.TextBox();
            this.label592 = new System.Windows.Forms.Label();
            this.textBox_htjgzx = new System.Windows.Forms.TextBox();
            this.label593 = new System.Windows.Forms.Label();
            this.textBox_htmjkdjl = new System.Windows.Forms.TextBox();
            this.label594 = new System.Windows.Forms.Label();
            this.textBox_htmzxs = new System.Windows.Forms.TextBox();
            this.label595 = new System.Windows.Forms.Label();
            this.textBox_htqtdbxyzgd = new System.Windows.Forms.TextBox();
            this.label596 = new System.Windows.Forms.Label();
            this.textBox_htqtdbxyzzj = new System.Windows.Forms.TextBox();
            this.label597 = new System.Windows.Forms.Label();
            this.textBox_htqtdbytgd = new System.Windows.Forms.TextBox();
            this.label598 = new System.Windows.Forms.Label();
            this.textBox_htttcmpd = new System.Windows.Forms.TextBox();
            this.label599 = new System.Windows.Forms.Label();
            this.textBox_htttlssl = new System.Windows.Forms.TextBox();
            this.label600 = new System.Windows.Forms.Label();
            this.textBox_htttzchd = new System.Windows.Forms.TextBox();
            this.label601 = new System.Windows.Forms.Label();
            this.textBox_htttzczx = new System.Windows.Forms.TextBox();
            this.label602 = new System.Windows.Forms.Label();
            this.textBox_htttzmpd = new System.Windows.Forms.TextBox();
            this.label603 = new System.Windows.Forms.Label();
            this.textBox_htxcdscmpd = new System.Windows.Forms.TextBox();
            this.label604 = new System.Windows.Forms.Label();
            this.textBox_htxcdszmpd = new System.Windows.Forms.TextBox();
            this.label605 = new System.Windows.Forms.Label();
            this.textBox_htysctctg = new System.Windows.Forms.TextBox();
            this.label606 = new System.Windows.Forms.Label();
            this.textBox_htysctctk = new System.Windows.Forms.TextBox();
            this.label607 = new System.Windows.Forms.Label();
            this.textBox_htysctmjbhc = new System.Windows.Forms.TextBox();
            this.label608 = new System.Windows.Forms.Label();
            this.textBox_htysctmkjj = new System.Windows.Forms.TextBox();
            this.label609 = new System.Windows.Forms.Label();
            this.textBox_htysctmksd = new System.Windows.Forms.TextBox();
            this.label610 = new System.Windows.Forms.Label();
            this.textBox_htysctmkzj = new System.Windows.Forms.TextBox();
            this.label611 = new System.Windows.Forms.Label();
            this.textBox_htysctzjgg = new System.Windows.Forms.TextBox();
            this.label612 = new System.Windows.Forms.Label();
            this.textBox_htysctzjsl = new System.Windows.Forms.TextBox();
            this.label613 = new System.Windows.Forms.Label();
            this.textBox_htysctzjzj = new System.Windows.Forms.TextBox();
            this.label614 = new System.Windows.Forms.Label();
            this.textBox_htysctzzg = new System.Windows.Forms.TextBox();
            this.label615 = new System.Windows.Forms.Label();
            this.textBox_htysctzzk = new System.Windows.Forms.TextBox();
            this.label616 = new System.Windows.Forms.Label();
            this.textBox_htysctzzpy = new System.Windows.Forms.TextBox();
            this.label617 = new System.Windows.Forms.Label();
            this.textBox_htysfhcbj = new System.Windows.Forms.TextBox();
            this.label618 = new System.Windows.Forms.Label();
            this.textBox_htysjcms = new System.Windows.Forms.TextBox();
            this.label619 = new System.Windows.Forms.Label();
            this.textBox_htysjdizj = new System.Windows.Forms.TextBox();
            this.label620 = new System.Windows.Forms.Label();
            this.textBox_htysjdzj = new System.Windows.Forms.TextBox();
            this.label621 = new System.Windows.Forms.Label();
            this.textBox_htysmjzjgg = new System.Windows.Forms.TextBox();
            this.label622 = new System.Windows.Forms.Label();
            this.textBox_htysmjzjsl = new System.Windows.Forms.TextBox();
            this.label623 = new System.Windows.Forms.Label();
            this.textBox_htysmjzjzj = new System.Windows.Forms.TextBox();
            this.label624 = new System.Windows.Forms.Label();
            this.textBox_htyszmffhcg = new System.Windows.Forms.TextBox();
            this.label625 = new System.Windows.Forms.Label();
            this.textBox_htyszmfhcbj = new System.Windows.Forms.TextBox();
            this.label626 = new System.Windows.Forms.Label();
            this.textBox_htyszmfhcsg = new System.Windows.Forms.TextBox();
            this.label627 = new System.Windows.Forms.Label();
            this.textBox_htyszmmksd = new System.Windows.Forms.TextBox();
            this.label628 = new System.Windows.Forms.Label();
            this.textBox_htyszmmkzj = new System.Windows.Forms.TextBox();
            this.label629 = new System.Windows.Forms.Label();
            this.textBox_twxysfhbj = new System.Windows.Forms.TextBox();
            this.label630 = new System.Windows.Forms.Label();
            this.textBox_xpdbsg_ht = new System.Windows.Forms.TextBox();
            this.label631 = new System.Windows.Forms.Label();
            this.textBox_xpdbsk_ht = new System.Windows.Forms.TextBox();
            this.label632 = new System.Windows.Forms.Label();
            this.textBox_xpdbxg_ht = new System.Windows.Forms.TextBox();
            this.label633 = new System.Windows.Forms.Label();
            this.textBox_xpdbxk_ht = new System.Windows.Forms.TextBox();
            this.dataGridView_HTgk = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_HTtj = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl_zjc_cad = new System.Windows.Forms.TabControl();
            this.tabPage_zjc_cad = new System.Windows.Forms.TabPage();
            this.checkBox_htkd = new System.Windows.Forms.CheckBox();
            this.label634 = new System.Windows.Forms.Label();
            this.comboBox_HTctzjgg = new System.Windows.Forms.ComboBox();
            this.label635 = new System.Windows.Forms.Label();
            this.comboBox_HTzgjgg = new System.Windows.Forms.ComboBox();
            this.label636 = new System.Windows.Forms.Label();
            this.comboBox_HTzugjgg = new System.Windows.Forms.ComboBox();
            this.label637 = new System.Windows.Forms.Label();
            this.comboBox_HTzuzjgg = new System.Windows.Forms.ComboBox();
            this.label638 = new System.Windows.Forms.Label();
            this.comboBox_HTzzjgg = new System.Windows.Forms.ComboBox();
            this.label639 = new System.Windows.Forms.Label();
            this.comboBox_boltlx_zjcht = new System.Windows.Forms.ComboBox();
            this.label640 = new System.Windows.Forms.Label();
            this.comboBox_dsdj_zjcht = new System.Windows.Forms.ComboBox();
            this.label641 = new System.Windows.Forms.Label();
            this.comboBox_dssl_zjcht = new System.Windows.Forms.ComboBox();
            this.label642 = new System.Windows.Forms.Label();
            this.comboBox_dszj_zjcht = new System.Windows.Forms.ComboBox();
            this.label643 = new System.Windows.Forms.Label();
            this.comboBox_gksl_zjcht = new System.Windows.Forms.ComboBox();
            this.label644 = new System.Windows.Forms.Label();
            this.comboBox_hnt_zjcht = new System.Windows.Forms.ComboBox();
            this.label645 = new System.Windows.Forms.Label();
            this.comboBox_jcn_zjcht = new System.Windows.Forms.ComboBox();
            this.label646 = new System.Windows.Forms.Label();
            this.textBox_HTbbhc = new System.Windows.Forms.TextBox();
            this.label647 = new System.Windows.Forms.Label();
            this.textBox_HTcmgk = new System.Windows.Forms.TextBox();
            this.label648 = new System.Windows.Forms.Label();
            this.textBox_HTctcmk = new System.Windows.Forms.TextBox();
            this.label649 = new System.Windows.Forms.Label();
            this.textBox_HTctg = new System.Windows.Forms.TextBox();
            this.label650 = new System.Windows.Forms.Label();
            this.textBox_HTctzjsls = new System.Windows.Forms.TextBox();
            this.label651 = new System.Windows.Forms.Label();
            this.textBox_HTctzjslx = new System.Windows.Forms.TextBox();
            this.label652 = new System.Windows.Forms.Label();
            this.textBox_HTctzjzj = new System.Windows.Forms.TextBox();
            this.label653 = new System.Windows.Forms.Label();
            this.textBox_HTctzmk = new System.Windows.Forms.TextBox();
            this.label654 = new System.Windows.Forms.Label();
            this.textBox_HTjclt = new System.Windows.Forms.TextBox();
            this.label655 = new System.Windows.Forms.Label();
            this.textBox_HTkdg = new System.Windows.Forms.TextBox();
            this.label656 = new System.Windows.Forms.Label();
            this.textBox_HTkdk = new System.Windows.Forms.TextBox();
            this.label657 = new System.Windows.Forms.Label();
            this.textBox_HTlg = new System.Windows.Forms.TextBox();
            this.label658 = new System.Windows.Forms.Label();
            this.textBox_HTlk = new System.Windows.Forms.TextBox();
            this.label659 = new System.Windows.Forms.Label();
            this.textBox_HTllbhc = new System.Windows.Forms.TextBox();
            this.label660 = new System.Windows.Forms.Label();
            this.textBox_HTllszgd = new System.Windows.Forms.TextBox();
            this.label661 = new System.Windows.Forms.Label();
            this.textBox_HTsjhsw = new System.Windows.Forms.TextBox();
            this.label662 = new System.Windows.Forms.Label();
            this.textBox_HTytg = new System.Windows.Forms.TextBox();
            this.label663 = new System.Windows.Forms.Label();
            this.textBox_HTzc = new System.Windows.Forms.TextBox();
            this.label664 = new System.Windows.Forms.Label();
            this.textBox_HTzdcsx = new System.Windows.Forms.TextBox();
            this.label665 = new System.Windows.Forms.Label();
            this.textBox_HTzgjjj = new System.Windows.Forms.TextBox();
            this.label666 = new System.Windows.Forms.Label();
            this.textBox_HTzgjzj = new System.Windows.Forms.TextBox();
            this.label667 = new System.Windows.Forms.Label();
            this.textBox_HTzj = new System.Windows.Forms.TextBox();
            this.label668 = new System.Windows.Forms.Label();
            this.textBox_HTzmgk = new System.Windows.Forms.TextBox();
            this.label669 = new System.Windows.Forms.Label();
            this.textBox_HTzs = new System.Windows.Forms.TextBox();
            this.label670 = new System.Windows.Forms.Label();
            this.textBox_HTzugjjj = new System.Windows.Forms.TextBox();
            this.label671 = new System.Windows.Forms.Label();
            this.textBox_HTzugjzj = new System.Windows.Forms.TextBox();
            this.label672 = new System.Windows.Forms.Label();
            this.textBox_HTzuzjsl = new System.Windows.Forms.TextBox();
            this.label673 = new System.Windows.Forms.Label();
            this.textBox_HTzuzjzj = new System.Windows.Forms.TextBox();
            this.label674 = new System.Windows.Forms.Label();
            this.textBox_HTzzbhc = new System.Windows.Forms.TextBox();
            this.label675 = new System.Windows.Forms.Label();
            this.textBox_HTzzgd = new System.Windows.Forms.TextBox();
            this.label676 = new System.Windows.Forms.Label();
            this.textBox_HTzzjsl = new System.Windows.Forms.TextBox();
            this.label677 = new System.Windows.Forms.Label();
            this.textBox_HTzzjzj = new System.Windows.Forms.TextBox();
            this.label678 = new System.Windows.Forms.Label();
            this.textBox_HTzzkd = new System.Windows.Forms.TextBox();
            this.label679 = new System.Windows.Forms.Label();
            this.textBox_dbhbh_zjcht = new System.Windows.Forms.TextBox();
            this.label680 = new System.Windows.Forms.Label();
            this.textBox_dsjj_zjcht = new System.Windows.Forms.TextBox();
            this.label681 = new System.Windows.Forms.Label();
            this.textBox_zbhc_zjcht = new System.Windows.Forms.TextBox();
            this.label682 = new System.Windows.Forms.Label();
            this.textBox_zjds_zjcht = new System.Windows.Forms.TextBox();
            this.dataGridView_HTzzb = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_gk_zjcht = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl_lhjc_cad = new System.Windows.Forms.TabControl();
            this.tabPage_lhjc_cad = new System.Windows.Forms.TabPage();
            this.label683 = new System.Windows.Forms.Label();
            this.comboBox_Gk_lhjccad = new System.Windows.Forms.ComboBox();
            this.label684 = new System.Windows.Forms.Label();
            this.comboBox_bttypeht_lhjccad = new System.Windows.Forms.ComboBox();
            this.label685 = new System.Windows.Forms.Label();
            this.comboBox_db_lhjccad = new System.Windows.Forms.ComboBox();
            this.label686 = new System.Windows.Forms.Label();
            this.comboBox_ds_lhjccad = new System.Windows.Forms.ComboBox();
            this.label687 = new System.Windows.Forms.Label();
            this.comboBox_dss_lhjccad = new System.Windows.Forms.ComboBox();
            this.label688 = new System.Windows.Forms.Label();
            this.comboBox_dsz_lhjccad = new System.Windows.Forms.ComboBox();
            this.label689 = new System.Windows.Forms.Label();
            this.comboBox_hnt_lhjccad = new System.Windows.Forms.ComboBox();
            this.label690 = new System.Windows.Forms.Label();
            this.comboBox_ll_lhjccad = new System.Windows.Forms.ComboBox();
            this.label691 = new System.Windows.Forms.Label();
            this.comboBox_zz_lhjccad = new System.Windows.Forms.ComboBox();
            this.label692 = new System.Windows.Forms.Label();
            this.textBox_bzt_lhjccad = new System.Windows.Forms.TextBox();
            this.label693 = new System.Windows.Forms.Label();
            this.textBox_cgk_lhjccad = new System.Windows.Forms.TextBox();
            this.label694 = new System.Windows.Forms.Label();
            this.textBox_dbbhc_lhjccad = new System.Windows.Forms.TextBox();
            this.label695 = new System.Windows.Forms.Label();
            this.textBox_dbcmk_lhjccad = new System.Windows.Forms.TextBox();
            this.label696 = new System.Windows.Forms.Label();
            this.textBox_dbhd_lhjccad = new System.Windows.Forms.TextBox();
            this.label697 = new System.Windows.Forms.Label();
            this.textBox_dbslc_lhjccad = new System.Windows.Forms.TextBox();
            this.label698 = new System.Windows.Forms.Label();
            this.textBox_dbslz_lhjccad = new System.Windows.Forms.TextBox();
            this.label699 = new System.Windows.Forms.Label();
            this.textBox_dbzj_lhjccad = new System.Windows.Forms.TextBox();
            this.label700 = new System.Windows.Forms.Label();
            this.textBox_dbzmk_lhjccad = new System.Windows.Forms.TextBox();
            this.label701 = new System.Windows.Forms.Label();
            this.textBox_dsjj_lhjccad = new System.Windows.Forms.TextBox();
            this.label702 = new System.Windows.Forms.Label();
            this.textBox_jd_lhjccad = new System.Windows.Forms.TextBox();
            this.label703 = new System.Windows.Forms.Label();
            this.textBox_llbhc_lhjccad = new System.Windows.Forms.TextBox();
            this.label704 = new System.Windows.Forms.Label();
            this.textBox_llc_lhjccad = new System.Windows.Forms.TextBox();
            this.label705 = new System.Windows.Forms.Label();
            this.textBox_llg_lhjccad = new System.Windows.Forms.TextBox();
            this.label706 = new System.Windows.Forms.Label();
            this.textBox_lljj_lhjccad = new System.Windows.Forms.TextBox();
            this.label707 = new System.Windows.Forms.Label();
            this.textBox_llk_lhjccad = new System.Windows.Forms.TextBox();
            this.label708 = new System.Windows.Forms.Label();
            this.textBox_lls_lhjccad = new System.Windows.Forms.TextBox();
            this.label709 = new System.Windows.Forms.Label();
            this.textBox_llzj_lhjccad = new System.Windows.Forms.TextBox();
            this.label710 = new System.Windows.Forms.Label();
            this.textBox_pjt_lhjccad = new System.Windows.Forms.TextBox();
            this.label711 = new System.Windows.Forms.Label();
            this.textBox_pmt_lhjccad = new System.Windows.Forms.TextBox();
            this.label712 = new System.Windows.Forms.Label();
            this.textBox_zgk_lhjccad = new System.Windows.Forms.TextBox();
            this.label713 = new System.Windows.Forms.Label();
            this.textBox_zzg_lhjccad = new System.Windows.Forms.TextBox();
            this.label714 = new System.Windows.Forms.Label();
            this.textBox_zzhbc_lhjccad = new System.Windows.Forms.TextBox();
            this.label715 = new System.Windows.Forms.Label();
            this.textBox_zzk_lhjccad = new System.Windows.Forms.TextBox();
            this.label716 = new System.Windows.Forms.Label();
            this.textBox_zzlt_lhjccad = new System.Windows.Forms.TextBox();
            this.label717 = new System.Windows.Forms.Label();
            this.textBox_zzsl_lhjccad = new System.Windows.Forms.TextBox();
            this.label718 = new System.Windows.Forms.Label();
            this.textBox_zzzj_lhjccad = new System.Windows.Forms.TextBox();
            this.dataGridView_htgk_lhjccad = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl_ggg_cad = new System.Windows.Forms.TabControl();
            this.tabPage_ggg_cad = new System.Windows.Forms.TabPage();
            this.label719 = new System.Windows.Forms.Label();
            this.comboBox_HTZhuk_gggcad = new System.Windows.Forms.ComboBox();
            this.label720 = new System.Windows.Forms.Label();
            this.comboBox_HTdssl_gggcad = new System.Windows.Forms.ComboBox();
            this.label721 = new System.Windows.Forms.Label();
            this.comboBox_HTtjsl_gggcad = new System.Windows.Forms.ComboBox();
            this.label722 = new System.Windows.Forms.Label();
            this.comboBox_htbolttype_gggcad = new System.Windows.Forms.ComboBox();
            this.label_htzjtggg_gggcad = new System.Windows.Forms.Label();
            this.label723 = new System.Windows.Forms.Label();
            this.textBox_HTZhug_gggcad = new System.Windows.Forms.TextBox();
            this.label724 = new System.Windows.Forms.Label();
            this.textBox_HTbhc_gggcad = new System.Windows.Forms.TextBox();
            this.label725 = new System.Windows.Forms.Label();
            this.textBox_HTdbbhc_gggcad = new System.Windows.Forms.TextBox();
            this.label726 = new System.Windows.Forms.Label();
            this.textBox_HTdbzjgg_gggcad = new System.Windows.Forms.TextBox();
            this.label727 = new System.Windows.Forms.Label();
            this.textBox_HTdbzjsls_gggcad = new System.Windows.Forms.TextBox();
            this.label728 = new System.Windows.Forms.Label();
            this.textBox_HTdbzjslx_gggcad = new System.Windows.Forms.TextBox();
            this.label729 = new System.Windows.Forms.Label();
            this.textBox_HTdbzjzj_gggcad = new System.Windows.Forms.TextBox();
            this.label730 = new System.Windows.Forms.Label();
            this.textBox_HTdsjj_gggcad = new System.Windows.Forms.TextBox();
            this.label731 = new System.Windows.Forms.Label();
            this.textBox_HTdszj_gggcad = new System.Windows.Forms.TextBox();
            this.label732 = new System.Windows.Forms.Label();
            this.textBox_HTflnj_gggcad = new System.Windows.Forms.TextBox();
            this.label733 = new System.Windows.Forms.Label();
            this.textBox_HTflwj_gggcad = new System.Windows.Forms.TextBox();
            this.label734 = new System.Windows.Forms.Label();
            this.textBox_HThntdj_gggcad = new System.Windows.Forms.TextBox();
            this.label735 = new System.Windows.Forms.Label();
            this.textBox_HTjcsl_gggcad = new System.Windows.Forms.TextBox();
            this.label736 = new System.Windows.Forms.Label();
            this.textBox_HTpjtbl_gggcad = new System.Windows.Forms.TextBox();
            this.label737 = new System.Windows.Forms.Label();
            this.textBox_HTpmtbl_gggcad = new System.Windows.Forms.TextBox();
            this.label738 = new System.Windows.Forms.Label();
            this.textBox_HTtjzjgg_gggcad = new System.Windows.Forms.TextBox();
            this.label739 = new System.Windows.Forms.Label();
            this.textBox_HTtjzjsl_gggcad = new System.Windows.Forms.TextBox();
            this.label740 = new System.Windows.Forms.Label();
            this.textBox_HTtjzjzj_gggcad = new System.Windows.Forms.TextBox();
            this.label741 = new System.Windows.Forms.Label();
            this.textBox_HTzzlt_gggcad = new System.Windows.Forms.TextBox();
            this.label742 = new System.Windows.Forms.Label();
            this.textBox_HTzzzjgg_gggcad = new System.Windows.Forms.TextBox();
            this.label743 = new System.Windows.Forms.Label();
            this.textBox_HTzzzjsl_gggcad = new System.Windows.Forms.TextBox();
            this.label744 = new System.Windows.Forms.Label();
            this.textBox_HTzzzjzj_gggcad = new System.Windows.Forms.TextBox();
            this.label745 = new System.Windows.Forms.Label();
            this.textBox_htcmgk_gggcad = new System.Windows.Forms.TextBox();
            this.label746 = new System.Windows.Forms.Label();
            this.textBox_htdsdj_gggcad = new System.Windows.Forms.TextBox();
            this.label747 = new System.Windows.Forms.Label();
            this.textBox_htzmgk_gggcad = new System.Windows.Forms.TextBox();
            this.dataGridView_HTtj_gggcad = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl_gggzjc_cad = new System.Windows.Forms.TabControl();
            this.tabPage_gggzjc_cad = new System.Windows.Forms.TabPage();
            this.label748 = new System.Windows.Forms.Label();
            this.comboBox_HTctzjgg_gggzjccad = new System.Windows.Forms.ComboBox();
            this.label749 = new System.Windows.Forms.Label();
            this.comboBox_HTdsdj_gggzjccad = new System.Windows.Forms.ComboBox();
            this.label750 = new System.Windows.Forms.Label();
            this.comboBox_HTdszj_gggzjccad = new System.Windows.Forms.ComboBox();
            this.label751 = new System.Windows.Forms.Label();
            this.comboBox_HThnt_gggzjccad = new System.Windows.Forms.ComboBox();
            this.label752 = new System.Windows.Forms.Label();
            this.comboBox_HTzgjgg_gggzjccad = new System.Windows.Forms.ComboBox();
            this.label753 = new System.Windows.Forms.Label();
            this.comboBox_HTzzjgg_gggzjccad = new System.Windows.Forms.ComboBox();
            this.label754 = new System.Windows.Forms.Label();
            this.comboBox_boltlxht_gggzjccad = new System.Windows.Forms.ComboBox();
            this.label755 = new System.Windows.Forms.Label();
            this.comboBox_htzjczzgg_gggzjccad = new System.Windows.Forms.ComboBox();
            this.label756 = new System.Windows.Forms.Label();
            this.comboBox_htzs_gggzjccad = new System.Windows.Forms.ComboBox();
            this.label757 = new System.Windows.Forms.Label();
            this.comboBox_htzzsl_gggzjccad = new System.Windows.Forms.ComboBox();
            this.label_htzjczjtggg_gggzjccad = new System.Windows.Forms.Label();
            this.label758 = new System.Windows.Forms.Label();
            this.textBox_HTbbhc_gggzjccad = new System.Windows.Forms.TextBox();
            this.label759 = new System.Windows.Forms.Label();
            this.textBox_HTctcmk_gggzjccad = new System.Windows.Forms.TextBox();
            this.label760 = new System.Windows.Forms.Label();
            this.textBox_HTctg_gggzjccad = new System.Windows.Forms.TextBox();
            this.label761 = new System.Windows.Forms.Label();
            this.textBox_HTctzjslsc_gggzjccad = new System.Windows.Forms.TextBox();
            this.label762 = new System.Windows.Forms.Label();
            this.textBox_HTctzjslsz_gggzjccad = new System.Windows.Forms.TextBox();
            this.label763 = new System.Windows.Forms.Label();
            this.textBox_HTctzjzj_gggzjccad = new System.Windows.Forms.TextBox();
            this.label764 = new System.Windows.Forms.Label();
            this.textBox_HTctzmk_gggzjccad = new System.Windows.Forms.TextBox();
            this.label765 = new System.Windows.Forms.Label();
            this.textBox_HTzbhc_gggzjccad = new System.Windows.Forms.TextBox();
            this.label766 = new System.Windows.Forms.Label();
            this.textBox_HTzc_gggzjccad = new System.Windows.Forms.TextBox();
            this.label767 = new System.Windows.Forms.Label();
            this.textBox_HTzgjjj_gggzjccad = new System.Windows.Forms.TextBox();
            this.label768 = new System.Windows.Forms.Label();
            this.textBox_HTzgjzj_gggzjccad = new System.Windows.Forms.TextBox();
            this.label769 = new System.Windows.Forms.Label();
            this.textBox_HTzj_gggzjccad = new System.Windows.Forms.TextBox();
            this.label770 = new System.Windows.Forms.Label();
            this.textBox_HTzzgd_gggzjccad = new System.Windows.Forms.TextBox();
            this.label771 = new System.Windows.Forms.Label();
            this.textBox_HTzzjsl_gggzjccad = new System.Windows.Forms.TextBox();
            this.label772 = new System.Windows.Forms.Label();
            this.textBox_HTzzjzj_gggzjccad = new System.Windows.Forms.TextBox();
            this.label773 = new System.Windows.Forms.Label();
            this.textBox_HTzzkd_gggzjccad = new System.Windows.Forms.TextBox();
            this.label774 = new System.Windows.Forms.Label();
            this.textBox_HTzzyc_gggzjccad = new System.Windows.Forms.TextBox();
            this.label775 = new System.Windows.Forms.Label();
            this.textBox_htcsx_gggzjccad = new System.Windows.Forms.TextBox();
            this.label776 = new System.Windows.Forms.Label();
            this.textBox_htflnj_gggzjccad = new System.Windows.Forms.TextBox();
            this.label777 = new System.Windows.Forms.Label();
            this.textBox_htflwj_gggzjccad = new System.Windows.Forms.TextBox();
            this.label778 = new System.Windows.Forms.Label();
            this.textBox_hthsw_gggzjccad = new System.Windows.Forms.TextBox();
            this.label779 = new System.Windows.Forms.Label();
            this.textBox_htzjccmgk_gggzjccad = new System.Windows.Forms.TextBox();
            this.label780 = new System.Windows.Forms.Label();
            this.textBox_htzjcdsjj_gggzjccad = new System.Windows.Forms.TextBox();
            this.label781 = new System.Windows.Forms.Label();
            this.textBox_htzjcdssl_gggzjccad = new System.Windows.Forms.TextBox();
            this.label782 = new System.Windows.Forms.Label();
            this.textBox_htzjczmgk_gggzjccad = new System.Windows.Forms.TextBox();
            this.label783 = new System.Windows.Forms.Label();
            this.textBox_htzjczzsl_gggzjccad = new System.Windows.Forms.TextBox();
            this.label784 = new System.Windows.Forms.Label();
            this.textBox_htzjczzzj_gggzjccad = new System.Windows.Forms.TextBox();
            this.label785 = new System.Windows.Forms.Label();
            this.textBox_htzzbhc_gggzjccad = new System.Windows.Forms.TextBox();
            this.label786 = new System.Windows.Forms.Label();
            this.textBox_htzzxj_gggzjccad = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog_Sou = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog_Sou = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl_ttjc_dat.SuspendLayout();
            this.tabPage_ttjc_load.SuspendLayout();
            this.panel_yhys_ttjc.SuspendLayout();
            this.panel_ctzmzxgf.SuspendLayout();
            this.groupBox_gggtj.SuspendLayout();
            this.tabPage_ttjc_geol.SuspendLayout();
            this.panel_ysdzck.SuspendLayout();
            this.panel_ysdzck_2018.SuspendLayout();
            this.tabPage_ttjc_desi.SuspendLayout();
            this.tabPage_ttjc_size.SuspendLayout();
            this.tabPage_ttjc_bolt.SuspendLayout();
            this.groupBox_xcjg.SuspendLayout();
            this.panel_ljfs.SuspendLayout();
            this.tabPage_ttjc_draw.SuspendLayout();
            this.tabPage_ttjc_opti.SuspendLayout();
            this.groupBox_dkwyhfw.SuspendLayout();
            this.groupBox_qtwyhfw.SuspendLayout();
            this.groupBox_btwyhfw.SuspendLayout();
            this.groupBox_ysjcyhfw.SuspendLayout();
            this.tabControl_zjc_dat.SuspendLayout();
            this.tabPage_zjc_load.SuspendLayout();
            this.panel_yhys_zjc.SuspendLayout();
            this.tabPage_zjc_geol.SuspendLayout();
            this.groupBox_dxs.SuspendLayout();
            this.panel_zjw.SuspendLayout();
            this.tabPage_zjc_desi.SuspendLayout();
            this.groupBox_dzpj.SuspendLayout();
            this.groupBox_ctpj.SuspendLayout();
            this.groupBox_llpj.SuspendLayout();
            this.tabPage_zjc_size.SuspendLayout();
            this.panel_ct.SuspendLayout();
            this.tabPage_zjc_bolt.SuspendLayout();
            this.tabPage_zjc_draw.SuspendLayout();
            this.tabPage_zjc_opti.SuspendLayout();
            this.tabControl_lhjc_dat.SuspendLayout();
            this.tabPage_lhjc_load.SuspendLayout();
            this.panel_yhys_lhjc.SuspendLayout();
            this.panel_sjbz_lhjc.SuspendLayout();
            this.tabPage_lhjc_geol.SuspendLayout();
            this.tabPage_lhjc_size.SuspendLayout();
            this.tabPage_lhjc_draw.SuspendLayout();
            this.tabPage_lhjc_opti.SuspendLayout();
            this.groupBox_lhjcyhfw.SuspendLayout();
            this.tabControl_gggzjc_dat.SuspendLayout();
            this.tabPage_gggzjc_load.SuspendLayout();
            this.panel_yhys_gggz.SuspendLayout();
            this.tabPage_gggzjc_geol.SuspendLayout();
            this.tabPage_gggzjc_size.SuspendLayout();
            this.panel_zb_zjtzjc.SuspendLayout();
            this.tabPage_gggzjc_desi.SuspendLayout();
            this.groupBox_csxx.SuspendLayout();
            this.tabControl_ttjc_cad.SuspendLayout();
            this.tabPage_ttjc_cad.SuspendLayout();
            this.panel_htbtwlty.SuspendLayout();
            this.panel_htduijie.SuspendLayout();
            this.panel_htqtlty.SuspendLayout();
            this.panel_htysqglty.SuspendLayout();
            this.tabControl_zjc_cad.SuspendLayout();
            this.tabPage_zjc_cad.SuspendLayout();
            this.tabControl_lhjc_cad.SuspendLayout();
            this.tabPage_lhjc_cad.SuspendLayout();
            this.tabControl_ggg_cad.SuspendLayout();
            this.tabPage_ggg_cad.SuspendLayout();
            this.tabControl_gggzjc_cad.SuspendLayout();
            this.tabPage_gggzjc_cad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ttjcTU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Tj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ttjcGK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_hz2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_zjc_TU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_zjcdatgk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_gk_lhjc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_gggz_tu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_HTgk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_HTtj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_HTzzb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_gk_zjcht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_htgk_lhjccad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_HTtj_gggcad)).BeginInit();
            this.SuspendLayout();
            // 
            // 全掏挖基础隔壁碎石ToolStripMenuItem
            // 
            this.全掏挖基础隔壁碎石ToolStripMenuItem.Name = "全掏挖基础隔壁碎石ToolStripMenuItem";
            this.全掏挖基础隔壁碎石ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.全掏挖基础隔壁碎石ToolStripMenuItem.Text = "全掏挖基础(戈壁碎石土)";
            this.全掏挖基础隔壁碎石ToolStripMenuItem.Click += new System.EventHandler(this.全掏挖基础隔壁碎石ToolStripMenuItem_Click);
            // 
            // y型岩石嵌固基础ToolStripMenuItem
            // 
            this.y型岩石嵌固基础ToolStripMenuItem.Name = "y型岩石嵌固基础ToolStripMenuItem";
            this.y型岩石嵌固基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.y型岩石嵌固基础ToolStripMenuItem.Text = "掏挖型岩石嵌固基础";
            this.y型岩石嵌固基础ToolStripMenuItem.Click += new System.EventHandler(this.y型岩石嵌固基础ToolStripMenuItem_Click);
            // 
            // 承台式岩石直锚基础ToolStripMenuItem
            // 
            this.承台式岩石直锚基础ToolStripMenuItem.Name = "承台式岩石直锚基础ToolStripMenuItem";
            this.承台式岩石直锚基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.承台式岩石直锚基础ToolStripMenuItem.Text = "承台式岩石直锚基础";
            this.承台式岩石直锚基础ToolStripMenuItem.Click += new System.EventHandler(this.承台式岩石直锚基础ToolStripMenuItem_Click);
            // 
            // 岩石地面重力式基础ToolStripMenuItem
            // 
            this.岩石地面重力式基础ToolStripMenuItem.Name = "岩石地面重力式基础ToolStripMenuItem";
            this.岩石地面重力式基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.岩石地面重力式基础ToolStripMenuItem.Text = "岩石地面重力式基础";
            this.岩石地面重力式基础ToolStripMenuItem.Click += new System.EventHandler(this.岩石地面重力式基础ToolStripMenuItem_Click);
            // 
            // 铁塔基础ToolStripMenuItem
            // 
            this.铁塔基础ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全掏挖基础隔壁碎石ToolStripMenuItem,
            this.y型岩石嵌固基础ToolStripMenuItem,
            this.承台式岩石直锚基础ToolStripMenuItem,
            this.岩石地面重力式基础ToolStripMenuItem});
            this.铁塔基础ToolStripMenuItem.Name = "铁塔基础ToolStripMenuItem";
            this.铁塔基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.铁塔基础ToolStripMenuItem.Text = "铁塔基础";
            // 
            // 单桩基础ToolStripMenuItem
            // 
            this.单桩基础ToolStripMenuItem.Name = "单桩基础ToolStripMenuItem";
            this.单桩基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.单桩基础ToolStripMenuItem.Text = "单桩基础";
            this.单桩基础ToolStripMenuItem.Click += new System.EventHandler(this.单桩基础ToolStripMenuItem_Click);
            // 
            // 框架桩基础ToolStripMenuItem
            // 
            this.框架桩基础ToolStripMenuItem.Name = "框架桩基础ToolStripMenuItem";
            this.框架桩基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.框架桩基础ToolStripMenuItem.Text = "框架桩基础";
            this.框架桩基础ToolStripMenuItem.Click += new System.EventHandler(this.框架桩基础ToolStripMenuItem_Click);
            // 
            // 低桩承台基础ToolStripMenuItem
            // 
            this.低桩承台基础ToolStripMenuItem.Name = "低桩承台基础ToolStripMenuItem";
            this.低桩承台基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.低桩承台基础ToolStripMenuItem.Text = "低承台桩基础";
            this.低桩承台基础ToolStripMenuItem.Click += new System.EventHandler(this.低桩承台基础ToolStripMenuItem_Click);
            // 
            // 高承台基础ToolStripMenuItem
            // 
            this.高承台基础ToolStripMenuItem.Name = "高承台基础ToolStripMenuItem";
            this.高承台基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.高承台基础ToolStripMenuItem.Text = "高承台桩基础";
            this.高承台基础ToolStripMenuItem.Click += new System.EventHandler(this.高承台基础ToolStripMenuItem_Click);
            // 
            // 板桩复合基础ToolStripMenuItem
            // 
            this.板桩复合基础ToolStripMenuItem.Name = "板桩复合基础ToolStripMenuItem";
            this.板桩复合基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.板桩复合基础ToolStripMenuItem.Text = "板桩复合直柱基础";
            this.板桩复合基础ToolStripMenuItem.Click += new System.EventHandler(this.板桩复合基础ToolStripMenuItem_Click);
            // 
            // 人工挖孔桩基础ToolStripMenuItem
            // 
            this.人工挖孔桩基础ToolStripMenuItem.Name = "人工挖孔桩基础ToolStripMenuItem";
            this.人工挖孔桩基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.人工挖孔桩基础ToolStripMenuItem.Text = "人工挖孔桩基础";
            this.人工挖孔桩基础ToolStripMenuItem.Click += new System.EventHandler(this.人工挖孔桩基础ToolStripMenuItem_Click);
            // 
            // 桩基础ToolStripMenuItem
            // 
            this.桩基础ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.单桩基础ToolStripMenuItem,
            this.框架桩基础ToolStripMenuItem,
            this.低桩承台基础ToolStripMenuItem,
            this.高承台基础ToolStripMenuItem,
            this.板桩复合基础ToolStripMenuItem,
            this.人工挖孔桩基础ToolStripMenuItem});
            this.桩基础ToolStripMenuItem.Name = "桩基础ToolStripMenuItem";
            this.桩基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.桩基础ToolStripMenuItem.Text = "桩基础";
            // 
            // 联合基础ToolStripMenuItem
            // 
            this.联合基础ToolStripMenuItem.Name = "联合基础ToolStripMenuItem";
            this.联合基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.联合基础ToolStripMenuItem.Text = "联合直柱式基础";
            this.联合基础ToolStripMenuItem.Click += new System.EventHandler(this.联合基础ToolStripMenuItem_Click);
            // 
            // 钢管杆台阶式基础ToolStripMenuItem
            // 
            this.钢管杆台阶式基础ToolStripMenuItem.Name = "钢管杆台阶式基础ToolStripMenuItem";
            this.钢管杆台阶式基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.钢管杆台阶式基础ToolStripMenuItem.Text = "台阶式基础";
            this.钢管杆台阶式基础ToolStripMenuItem.Click += new System.EventHandler(this.钢管杆台阶式基础ToolStripMenuItem_Click);
            // 
            // 钢管杆板式直柱基础ToolStripMenuItem
            // 
            this.钢管杆板式直柱基础ToolStripMenuItem.Name = "钢管杆板式直柱基础ToolStripMenuItem";
            this.钢管杆板式直柱基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.钢管杆板式直柱基础ToolStripMenuItem.Text = "板式直柱基础";
            this.钢管杆板式直柱基础ToolStripMenuItem.Click += new System.EventHandler(this.钢管杆板式直柱基础ToolStripMenuItem_Click);
            // 
            // 钢管杆窄基基础ToolStripMenuItem
            // 
            this.钢管杆窄基基础ToolStripMenuItem.Name = "钢管杆窄基基础ToolStripMenuItem";
            this.钢管杆窄基基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.钢管杆窄基基础ToolStripMenuItem.Text = "窄基基础";
            this.钢管杆窄基基础ToolStripMenuItem.Click += new System.EventHandler(this.钢管杆窄基基础ToolStripMenuItem_Click);
            // 
            // 钢管杆单桩基础ToolStripMenuItem1
            // 
            this.钢管杆单桩基础ToolStripMenuItem1.Name = "钢管杆单桩基础ToolStripMenuItem1";
            this.钢管杆单桩基础ToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.钢管杆单桩基础ToolStripMenuItem1.Text = "单桩基础";
            this.钢管杆单桩基础ToolStripMenuItem1.Click += new System.EventHandler(this.钢管杆单桩基础ToolStripMenuItem1_Click);
            // 
            // 钢管杆低承台桩基础ToolStripMenuItem
            // 
            this.钢管杆低承台桩基础ToolStripMenuItem.Name = "钢管杆低承台桩基础ToolStripMenuItem";
            this.钢管杆低承台桩基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.钢管杆低承台桩基础ToolStripMenuItem.Text = "低承台桩基础";
            this.钢管杆低承台桩基础ToolStripMenuItem.Click += new System.EventHandler(this.钢管杆低承台桩基础ToolStripMenuItem_Click);
            // 
            // 钢管杆基础ToolStripMenuItem
            // 
            this.钢管杆基础ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.钢管杆台阶式基础ToolStripMenuItem,
            this.钢管杆板式直柱基础ToolStripMenuItem,
            this.钢管杆窄基基础ToolStripMenuItem,
            this.钢管杆单桩基础ToolStripMenuItem1,
            this.钢管杆低承台桩基础ToolStripMenuItem});
            this.钢管杆基础ToolStripMenuItem.Name = "钢管杆基础ToolStripMenuItem";
            this.钢管杆基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.钢管杆基础ToolStripMenuItem.Text = "钢管杆基础";
            // 
            // 窄基塔窄基基础ToolStripMenuItem1
            // 
            this.窄基塔窄基基础ToolStripMenuItem1.Name = "窄基塔窄基基础ToolStripMenuItem1";
            this.窄基塔窄基基础ToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.窄基塔窄基基础ToolStripMenuItem1.Text = "窄基基础";
            this.窄基塔窄基基础ToolStripMenuItem1.Click += new System.EventHandler(this.窄基塔窄基基础ToolStripMenuItem1_Click);
            // 
            // 窄基塔低承台桩基础ToolStripMenuItem1
            // 
            this.窄基塔低承台桩基础ToolStripMenuItem1.Name = "窄基塔低承台桩基础ToolStripMenuItem1";
            this.窄基塔低承台桩基础ToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.窄基塔低承台桩基础ToolStripMenuItem1.Text = "低承台桩基础";
            this.窄基塔低承台桩基础ToolStripMenuItem1.Click += new System.EventHandler(this.窄基塔低承台桩基础ToolStripMenuItem1_Click);
            // 
            // 窄基塔基础ToolStripMenuItem
            // 
            this.窄基塔基础ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.窄基塔窄基基础ToolStripMenuItem1,
            this.窄基塔低承台桩基础ToolStripMenuItem1});
            this.窄基塔基础ToolStripMenuItem.Name = "窄基塔基础ToolStripMenuItem";
            this.窄基塔基础ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.窄基塔基础ToolStripMenuItem.Text = "窄基塔基础";
            // 
            // 新建ToolStripMenuItem
            // 
            this.新建ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.铁塔基础ToolStripMenuItem,
            this.桩基础ToolStripMenuItem,
            this.联合基础ToolStripMenuItem,
            this.钢管杆基础ToolStripMenuItem,
            this.窄基塔基础ToolStripMenuItem});
            this.新建ToolStripMenuItem.Name = "新建ToolStripMenuItem";
            this.新建ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.新建ToolStripMenuItem.Text = "新建";
            // 
            // 打开ToolStripMenuItem
            // 
            this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            this.打开ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.打开ToolStripMenuItem.Text = "打开计算数据文件";
            this.打开ToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton_opendat_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            // 
            // 分析计算ToolStripMenuItem
            // 
            this.分析计算ToolStripMenuItem.Name = "分析计算ToolStripMenuItem";
            this.分析计算ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.分析计算ToolStripMenuItem.Text = "分析计算";
            this.分析计算ToolStripMenuItem.Click += new System.EventHandler(this.分析计算ToolStripMenuItem_Click);
            // 
            // 查看基础三维图ToolStripMenuItem
            // 
            this.查看基础三维图ToolStripMenuItem.Name = "查看基础三维图ToolStripMenuItem";
            this.查看基础三维图ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.查看基础三维图ToolStripMenuItem.Text = "查看基础三维图";
            this.查看基础三维图ToolStripMenuItem.Click += new System.EventHandler(this.查看基础三维图ToolStripMenuItem_Click);
            // 
            // doc转换ToolStripMenuItem
            // 
            this.doc转换ToolStripMenuItem.Name = "doc转换ToolStripMenuItem";
            this.doc转换ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.doc转换ToolStripMenuItem.Text = "doc转换";
            this.doc转换ToolStripMenuItem.Click += new System.EventHandler(this.doc转换ToolStripMenuItem_Click);
            // 
            // 地栓数据路径配置ToolStripMenuItem
            // 
            this.地栓数据路径配置ToolStripMenuItem.Name = "地栓数据路径配置ToolStripMenuItem";
            this.地栓数据路径配置ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.地栓数据路径配置ToolStripMenuItem.Text = "地栓数据路径配置";
            this.地栓数据路径配置ToolStripMenuItem.Click += new System.EventHandler(this.地栓数据路径配置ToolStripMenuItem_Click);
            // 
            // 钢管杆地栓定位盘设计ToolStripMenuItem
            // 
            this.钢管杆地栓定位盘设计ToolStripMenuItem.Name = "钢管杆地栓定位盘设计ToolStripMenuItem";
            this.钢管杆地栓定位盘设计ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.钢管杆地栓定位盘设计ToolStripMenuItem.Text = "钢管杆地栓定位盘设计";
            this.钢管杆地栓定位盘设计ToolStripMenuItem.Click += new System.EventHandler(this.钢管杆地栓定位盘设计ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(200, 6);
            // 
            // 数据编辑ToolStripMenuItem
            // 
            this.数据编辑ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建ToolStripMenuItem,
            this.打开ToolStripMenuItem,
            this.toolStripSeparator1,
            this.分析计算ToolStripMenuItem,
            this.查看基础三维图ToolStripMenuItem,
            this.doc转换ToolStripMenuItem,
            this.地栓数据路径配置ToolStripMenuItem,
            this.钢管杆地栓定位盘设计ToolStripMenuItem,
            this.toolStripSeparator2});
            this.数据编辑ToolStripMenuItem.Name = "数据编辑ToolStripMenuItem";
            this.数据编辑ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.数据编辑ToolStripMenuItem.Text = "数据编辑";
            // 
            // 中文版ToolStripMenuItem
            // 
            this.中文版ToolStripMenuItem.Name = "中文版ToolStripMenuItem";
            this.中文版ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.中文版ToolStripMenuItem.Text = "中文版";
            this.中文版ToolStripMenuItem.Click += new System.EventHandler(this.中文版ToolStripMenuItem_Click);
            // 
            // 使用说明ToolStripMenuItem
            // 
            this.使用说明ToolStripMenuItem.Name = "使用说明ToolStripMenuItem";
            this.使用说明ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.使用说明ToolStripMenuItem.Text = "使用说明";
            this.使用说明ToolStripMenuItem.Click += new System.EventHandler(this.使用说明ToolStripMenuItem_Click);
            // 
            // 加密锁升级说明ToolStripMenuItem
            // 
            this.加密锁升级说明ToolStripMenuItem.Name = "加密锁升级说明ToolStripMenuItem";
            this.加密锁升级说明ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.加密锁升级说明ToolStripMenuItem.Text = "加密锁升级说明";
            this.加密锁升级说明ToolStripMenuItem.Click += new System.EventHandler(this.加密锁升级说明ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.中文版ToolStripMenuItem,
            this.使用说明ToolStripMenuItem,
            this.加密锁升级说明ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // toolStripButton_opendat
            // 
            this.toolStripButton_opendat.Name = "toolStripButton_opendat";
            this.toolStripButton_opendat.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton_opendat.Text = "打开数据";
            this.toolStripButton_opendat.MouseEnter += new System.EventHandler(this.toolStripButton_opendat_MouseEnter);
            this.toolStripButton_opendat.Click += new System.EventHandler(this.toolStripButton_opendat_Click);
            // 
            // toolStripButton_opencad
            // 
            this.toolStripButton_opencad.Name = "toolStripButton_opencad";
            this.toolStripButton_opencad.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton_opencad.Text = "打开绘图数据";
            this.toolStripButton_opencad.MouseEnter += new System.EventHandler(this.toolStripButton_opencad_MouseEnter);
            this.toolStripButton_opencad.Click += new System.EventHandler(this.toolStripButton_opencad_Click);
            // 
            // toolStripButton_bolt
            // 
            this.toolStripButton_bolt.Name = "toolStripButton_bolt";
            this.toolStripButton_bolt.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton_bolt.Text = "地栓绘图";
            this.toolStripButton_bolt.Click += new System.EventHandler(this.toolStripButton_bolt_Click);
            // 
            // toolStripButton_design
            // 
            this.toolStripButton_design.Name = "toolStripButton_design";
            this.toolStripButton_design.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton_design.Text = "计算";
            this.toolStripButton_design.Click += new System.EventHandler(this.toolStripButton_design_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton1.Text = "三维图";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            this.toolStripButton1.MouseEnter += new System.EventHandler(this.toolStripButton1_MouseEnter);
            // 
            // toolStripButton_home
            // 
            this.toolStripButton_home.Name = "toolStripButton_home";
            this.toolStripButton_home.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton_home.Text = "主页";
            this.toolStripButton_home.Click += new System.EventHandler(this.toolStripButton_home_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(60, 22);
            this.toolStripLabel1.Text = "网站";
            this.toolStripLabel1.Click += new System.EventHandler(this.toolStripLabel1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(270, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "基础型式说明";
            this.label2.MouseEnter += new System.EventHandler(this.label2_MouseEnter);
            // 
            // radioButtonyh
            // 
            this.radioButtonyh.AutoSize = true;
            this.radioButtonyh.Location = new System.Drawing.Point(4, 2);
            this.radioButtonyh.Name = "radioButtonyh";
            this.radioButtonyh.Size = new System.Drawing.Size(130, 16);
            this.radioButtonyh.TabIndex = 0;
            this.radioButtonyh.TabStop = true;
            this.radioButtonyh.Text = "优选";
            this.radioButtonyh.UseVisualStyleBackColor = true;
            this.radioButtonyh.MouseEnter += new System.EventHandler(this.radioButtonyh_MouseEnter);
            // 
            // radioButtonys
            // 
            this.radioButtonys.AutoSize = true;
            this.radioButtonys.Location = new System.Drawing.Point(144, 2);
            this.radioButtonys.Name = "radioButtonys";
            this.radioButtonys.Size = new System.Drawing.Size(130, 16);
            this.radioButtonys.TabIndex = 1;
            this.radioButtonys.TabStop = true;
            this.radioButtonys.Text = "验算";
            this.radioButtonys.UseVisualStyleBackColor = true;
            // 
            // panel_yhys_ttjc
            // 
            this.panel_yhys_ttjc.Location = new System.Drawing.Point(300, 8);
            this.panel_yhys_ttjc.Name = "panel_yhys_ttjc";
            this.panel_yhys_ttjc.Size = new System.Drawing.Size(280, 22);
            this.panel_yhys_ttjc.TabIndex = 2;
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(590, 12);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(121, 12);
            this.label201.TabIndex = 3;
            this.label201.Text = "基础受力类型";
            // 
            // comboBox_tjjclx
            // 
            this.comboBox_tjjclx.FormattingEnabled = true;
            this.comboBox_tjjclx.Location = new System.Drawing.Point(715, 8);
            this.comboBox_tjjclx.Name = "comboBox_tjjclx";
            this.comboBox_tjjclx.Size = new System.Drawing.Size(135, 21);
            this.comboBox_tjjclx.TabIndex = 4;
            this.comboBox_tjjclx.Items.AddRange(new object[] {
            "普通基础",
            "拉基础",
            "压基础"});
            this.comboBox_tjjclx.MouseEnter += new System.EventHandler(this.comboBox_tjjclx_MouseEnter);
            this.comboBox_tjjclx.SelectedIndexChanged += new System.EventHandler(this.comboBox_tjjclx_SelectedIndexChanged);
            // 
            // checkBox_zls
            // 
            this.checkBox_zls.AutoSize = true;
            this.checkBox_zls.Location = new System.Drawing.Point(10, 36);
            this.checkBox_zls.Name = "checkBox_zls";
            this.checkBox_zls.Size = new System.Drawing.Size(260, 16);
            this.checkBox_zls.TabIndex = 5;
            this.checkBox_zls.Text = "重力式基础";
            this.checkBox_zls.UseVisualStyleBackColor = true;
            this.checkBox_zls.MouseEnter += new System.EventHandler(this.checkBox_zls_MouseEnter);
            // 
            // checkBox_bzjg
            // 
            this.checkBox_bzjg.AutoSize = true;
            this.checkBox_bzjg.Location = new System.Drawing.Point(300, 36);
            this.checkBox_bzjg.Name = "checkBox_bzjg";
            this.checkBox_bzjg.Size = new System.Drawing.Size(260, 16);
            this.checkBox_bzjg.TabIndex = 6;
            this.checkBox_bzjg.Text = "角钢不锚固至底板";
            this.checkBox_bzjg.UseVisualStyleBackColor = true;
            this.checkBox_bzjg.MouseEnter += new System.EventHandler(this.checkBox_bzjg_MouseEnter);
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(10, 8);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(121, 12);
            this.label202.TabIndex = 1;
            this.label202.Text = "设计规范";
            // 
            // comboBox_ctzmzxgf
            // 
            this.comboBox_ctzmzxgf.FormattingEnabled = true;
            this.comboBox_ctzmzxgf.Location = new System.Drawing.Point(135, 4);
            this.comboBox_ctzmzxgf.Name = "comboBox_ctzmzxgf";
            this.comboBox_ctzmzxgf.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ctzmzxgf.TabIndex = 2;
            this.comboBox_ctzmzxgf.Items.AddRange(new object[] {
            "DL/T 5219-2014",
            "DL/T 5544-2018"});
            this.comboBox_ctzmzxgf.SelectedIndexChanged += new System.EventHandler(this.comboBox_ctzmzxgf_SelectedIndexChanged);
            // 
            // panel_ctzmzxgf
            // 
            this.panel_ctzmzxgf.Location = new System.Drawing.Point(6, 64);
            this.panel_ctzmzxgf.Name = "panel_ctzmzxgf";
            this.panel_ctzmzxgf.Size = new System.Drawing.Size(930, 40);
            this.panel_ctzmzxgf.TabIndex = 7;
            this.panel_ctzmzxgf.MouseEnter += new System.EventHandler(this.panel_ctzmzxgf_MouseEnter);
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(10, 114);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(121, 12);
            this.label203.TabIndex = 8;
            this.label203.Text = "下压力 N(kN)";
            // 
            // textBox_Na
            // 
            this.textBox_Na.Location = new System.Drawing.Point(135, 110);
            this.textBox_Na.Name = "textBox_Na";
            this.textBox_Na.Size = new System.Drawing.Size(135, 21);
            this.textBox_Na.TabIndex = 9;
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(300, 114);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(121, 12);
            this.label204.TabIndex = 10;
            this.label204.Text = "下压水平力 Nx(kN)";
            // 
            // textBox_Nx
            // 
            this.textBox_Nx.Location = new System.Drawing.Point(425, 110);
            this.textBox_Nx.Name = "textBox_Nx";
            this.textBox_Nx.Size = new System.Drawing.Size(135, 21);
            this.textBox_Nx.TabIndex = 11;
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(590, 114);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(121, 12);
            this.label205.TabIndex = 12;
            this.label205.Text = "下压水平力 Ny(kN)";
            // 
            // textBox_Ny
            // 
            this.textBox_Ny.Location = new System.Drawing.Point(715, 110);
            this.textBox_Ny.Name = "textBox_Ny";
            this.textBox_Ny.Size = new System.Drawing.Size(135, 21);
            this.textBox_Ny.TabIndex = 13;
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(10, 142);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(121, 12);
            this.label206.TabIndex = 14;
            this.label206.Text = "上拔力 T(kN)";
            // 
            // textBox_Ta
            // 
            this.textBox_Ta.Location = new System.Drawing.Point(135, 138);
            this.textBox_Ta.Name = "textBox_Ta";
            this.textBox_Ta.Size = new System.Drawing.Size(135, 21);
            this.textBox_Ta.TabIndex = 15;
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(300, 142);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(121, 12);
            this.label207.TabIndex = 16;
            this.label207.Text = "上拔水平力 Tx(kN)";
            // 
            // textBox_Tx
            // 
            this.textBox_Tx.Location = new System.Drawing.Point(425, 138);
            this.textBox_Tx.Name = "textBox_Tx";
            this.textBox_Tx.Size = new System.Drawing.Size(135, 21);
            this.textBox_Tx.TabIndex = 17;
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Location = new System.Drawing.Point(590, 142);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(121, 12);
            this.label208.TabIndex = 18;
            this.label208.Text = "上拔水平力 Ty(kN)";
            // 
            // textBox_Ty
            // 
            this.textBox_Ty.Location = new System.Drawing.Point(715, 138);
            this.textBox_Ty.Name = "textBox_Ty";
            this.textBox_Ty.Size = new System.Drawing.Size(135, 21);
            this.textBox_Ty.TabIndex = 19;
            // 
            // label_loadxy
            // 
            this.label_loadxy.AutoSize = true;
            this.label_loadxy.Location = new System.Drawing.Point(10, 166);
            this.label_loadxy.Name = "label_loadxy";
            this.label_loadxy.Size = new System.Drawing.Size(270, 12);
            this.label_loadxy.TabIndex = 20;
            this.label_loadxy.Text = "下压力作用";
            // 
            // checkBox_laya_xyl
            // 
            this.checkBox_laya_xyl.AutoSize = true;
            this.checkBox_laya_xyl.Location = new System.Drawing.Point(300, 166);
            this.checkBox_laya_xyl.Name = "checkBox_laya_xyl";
            this.checkBox_laya_xyl.Size = new System.Drawing.Size(260, 16);
            this.checkBox_laya_xyl.TabIndex = 21;
            this.checkBox_laya_xyl.Text = "考虑下压力";
            this.checkBox_laya_xyl.UseVisualStyleBackColor = true;
            // 
            // label_loadsb
            // 
            this.label_loadsb.AutoSize = true;
            this.label_loadsb.Location = new System.Drawing.Point(590, 166);
            this.label_loadsb.Name = "label_loadsb";
            this.label_loadsb.Size = new System.Drawing.Size(270, 12);
            this.label_loadsb.TabIndex = 22;
            this.label_loadsb.Text = "上拔力作用";
            // 
            // checkBox_laya_sbl
            // 
            this.checkBox_laya_sbl.AutoSize = true;
            this.checkBox_laya_sbl.Location = new System.Drawing.Point(10, 194);
            this.checkBox_laya_sbl.Name = "checkBox_laya_sbl";
            this.checkBox_laya_sbl.Size = new System.Drawing.Size(260, 16);
            this.checkBox_laya_sbl.TabIndex = 23;
            this.checkBox_laya_sbl.Text = "考虑上拔力";
            this.checkBox_laya_sbl.UseVisualStyleBackColor = true;
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Location = new System.Drawing.Point(300, 198);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(121, 12);
            this.label209.TabIndex = 24;
            this.label209.Text = "相邻基础最小根开(mm)";
            // 
            // textBox_zmgk
            // 
            this.textBox_zmgk.Location = new System.Drawing.Point(425, 194);
            this.textBox_zmgk.Name = "textBox_zmgk";
            this.textBox_zmgk.Size = new System.Drawing.Size(135, 21);
            this.textBox_zmgk.TabIndex = 25;
            this.textBox_zmgk.MouseEnter += new System.EventHandler(this.textBox_zmgk_MouseEnter);
            // 
            // button_xzzyl
            // 
            this.button_xzzyl.Location = new System.Drawing.Point(590, 194);
            this.button_xzzyl.Name = "button_xzzyl";
            this.button_xzzyl.Size = new System.Drawing.Size(260, 23);
            this.button_xzzyl.TabIndex = 26;
            this.button_xzzyl.Text = "选择作用力";
            this.button_xzzyl.UseVisualStyleBackColor = true;
            this.button_xzzyl.Click += new System.EventHandler(this.button_xzzyl_Click);
            this.button_xzzyl.MouseEnter += new System.EventHandler(this.button_xzzyl_MouseEnter);
            // 
            // button_savezyl
            // 
            this.button_savezyl.Location = new System.Drawing.Point(10, 222);
            this.button_savezyl.Name = "button_savezyl";
            this.button_savezyl.Size = new System.Drawing.Size(260, 23);
            this.button_savezyl.TabIndex = 27;
            this.button_savezyl.Text = "保存作用力";
            this.button_savezyl.UseVisualStyleBackColor = true;
            this.button_savezyl.Click += new System.EventHandler(this.button1_Click);
            this.button_savezyl.MouseEnter += new System.EventHandler(this.button_savezyl_MouseEnter);
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(10, 24);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(121, 12);
            this.label210.TabIndex = 1;
            this.label210.Text = "下压力(kN)";
            // 
            // textBox_gxy
            // 
            this.textBox_gxy.Location = new System.Drawing.Point(135, 20);
            this.textBox_gxy.Name = "textBox_gxy";
            this.textBox_gxy.Size = new System.Drawing.Size(135, 21);
            this.textBox_gxy.TabIndex = 2;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Location = new System.Drawing.Point(300, 24);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(121, 12);
            this.label211.TabIndex = 3;
            this.label211.Text = "水平力(kN)";
            // 
            // textBox_gxyx
            // 
            this.textBox_gxyx.Location = new System.Drawing.Point(425, 20);
            this.textBox_gxyx.Name = "textBox_gxyx";
            this.textBox_gxyx.Size = new System.Drawing.Size(135, 21);
            this.textBox_gxyx.TabIndex = 4;
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Location = new System.Drawing.Point(590, 24);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(121, 12);
            this.label212.TabIndex = 5;
            this.label212.Text = "弯矩(kN·m)";
            // 
            // textBox_gwjx
            // 
            this.textBox_gwjx.Location = new System.Drawing.Point(715, 20);
            this.textBox_gwjx.Name = "textBox_gwjx";
            this.textBox_gwjx.Size = new System.Drawing.Size(135, 21);
            this.textBox_gwjx.TabIndex = 6;
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Location = new System.Drawing.Point(10, 52);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(121, 12);
            this.label213.TabIndex = 7;
            this.label213.Text = "法兰外径(mm)";
            // 
            // textBox_flwj
            // 
            this.textBox_flwj.Location = new System.Drawing.Point(135, 48);
            this.textBox_flwj.Name = "textBox_flwj";
            this.textBox_flwj.Size = new System.Drawing.Size(135, 21);
            this.textBox_flwj.TabIndex = 8;
            // 
            // button_gggzylxq
            // 
            this.button_gggzylxq.Location = new System.Drawing.Point(300, 48);
            this.button_gggzylxq.Name = "button_gggzylxq";
            this.button_gggzylxq.Size = new System.Drawing.Size(260, 23);
            this.button_gggzylxq.TabIndex = 9;
            this.button_gggzylxq.Text = "选择作用力";
            this.button_gggzylxq.UseVisualStyleBackColor = true;
            this.button_gggzylxq.Click += new System.EventHandler(this.button_gggzylxq_Click);
            // 
            // button_gggzylbc
            // 
            this.button_gggzylbc.Location = new System.Drawing.Point(590, 48);
            this.button_gggzylbc.Name = "button_gggzylbc";
            this.button_gggzylbc.Size = new System.Drawing.Size(260, 23);
            this.button_gggzylbc.TabIndex = 10;
            this.button_gggzylbc.Text = "保存作用力";
            this.button_gggzylbc.UseVisualStyleBackColor = true;
            this.button_gggzylbc.Click += new System.EventHandler(this.button_gggzylbc_Click);
            // 
            // button_cssm
            // 
            this.button_cssm.Location = new System.Drawing.Point(10, 76);
            this.button_cssm.Name = "button_cssm";
            this.button_cssm.Size = new System.Drawing.Size(260, 23);
            this.button_cssm.TabIndex = 11;
            this.button_cssm.Text = "强度设计值";
            this.button_cssm.UseVisualStyleBackColor = true;
            this.button_cssm.Click += new System.EventHandler(this.button_cssm_Click);
            // 
            // groupBox_gggtj
            // 
            this.groupBox_gggtj.Location = new System.Drawing.Point(6, 250);
            this.groupBox_gggtj.Name = "groupBox_gggtj";
            this.groupBox_gggtj.Size = new System.Drawing.Size(930, 112);
            this.groupBox_gggtj.TabIndex = 28;
            this.groupBox_gggtj.TabStop = false;
            this.groupBox_gggtj.Text = "钢管杆作用力";
            // 
            // tabPage_ttjc_load
            // 
            this.tabPage_ttjc_load.AutoScroll = true;
            this.tabPage_ttjc_load.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ttjc_load.Name = "tabPage_ttjc_load";
            this.tabPage_ttjc_load.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ttjc_load.Size = new System.Drawing.Size(952, 600);
            this.tabPage_ttjc_load.TabIndex = 0;
            this.tabPage_ttjc_load.Text = "荷载";
            this.tabPage_ttjc_load.UseVisualStyleBackColor = true;
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Location = new System.Drawing.Point(10, 12);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(121, 12);
            this.label214.TabIndex = 1;
            this.label214.Text = "土壤类型";
            // 
            // comboBox_trlx
            // 
            this.comboBox_trlx.FormattingEnabled = true;
            this.comboBox_trlx.Location = new System.Drawing.Point(135, 8);
            this.comboBox_trlx.Name = "comboBox_trlx";
            this.comboBox_trlx.Size = new System.Drawing.Size(135, 21);
            this.comboBox_trlx.TabIndex = 2;
            this.comboBox_trlx.Items.AddRange(new object[] {
            "坚硬、硬塑黏土(粉质黏土)",
            "可塑黏土(粉质黏土)",
            "软塑黏土(粉质黏土)",
            "密实粉土",
            "中密粉土",
            "稍密粉土",
            "砂砾",
            "粗、中砂",
            "细砂",
            "粉砂",
            "自定义"});
            this.comboBox_trlx.SelectedIndexChanged += new System.EventHandler(this.comboBox_trlx_SelectedIndexChanged);
            this.comboBox_trlx.MouseEnter += new System.EventHandler(this.comboBox_trlx_MouseEnter);
            // 
            // button_trlx
            // 
            this.button_trlx.Location = new System.Drawing.Point(300, 8);
            this.button_trlx.Name = "button_trlx";
            this.button_trlx.Size = new System.Drawing.Size(260, 23);
            this.button_trlx.TabIndex = 3;
            this.button_trlx.Text = "土重度上拔角表";
            this.button_trlx.UseVisualStyleBackColor = true;
            this.button_trlx.Click += new System.EventHandler(this.button_trlx_Click);
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Location = new System.Drawing.Point(590, 8);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(270, 12);
            this.label215.TabIndex = 4;
            this.label215.Text = "";
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Location = new System.Drawing.Point(10, 40);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(121, 12);
            this.label216.TabIndex = 5;
            this.label216.Text = "地基土类别";
            // 
            // comboBox_djxz
            // 
            this.comboBox_djxz.FormattingEnabled = true;
            this.comboBox_djxz.Location = new System.Drawing.Point(135, 36);
            this.comboBox_djxz.Name = "comboBox_djxz";
            this.comboBox_djxz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_djxz.TabIndex = 6;
            this.comboBox_djxz.Items.AddRange(new object[] {
            "淤泥和淤泥质土",
            "人工填土",
            "e或I来≥0.85的粘性土",
            "红粘土（含水比>0.8）",
            "红粘土（含水比≤0.8）",
            "大面积压实填土（粉土）",
            "大面积压实填土（砂石）",
            "粉土（粘粒含量≥10%）",
            "粉土（粘粒含量<10%）",
            "e或Il<0.85的粘性土",
            "粉砂、细砂",
            "中砂、粗砂、砂砾和碎石土",
            "自定义"});
            this.comboBox_djxz.SelectedIndexChanged += new System.EventHandler(this.comboBox_djxz_SelectedIndexChanged);
            this.comboBox_djxz.MouseEnter += new System.EventHandler(this.comboBox_djxz_MouseEnter);
            // 
            // button_trlxxy
            // 
            this.button_trlxxy.Location = new System.Drawing.Point(300, 36);
            this.button_trlxxy.Name = "button_trlxxy";
            this.button_trlxxy.Size = new System.Drawing.Size(260, 23);
            this.button_trlxxy.TabIndex = 7;
            this.button_trlxxy.Text = "宽度深度修正系数表";
            this.button_trlxxy.UseVisualStyleBackColor = true;
            this.button_trlxxy.Click += new System.EventHandler(this.button_trlxxy_Click);
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Location = new System.Drawing.Point(590, 36);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(270, 12);
            this.label217.TabIndex = 8;
            this.label217.Text = "";
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Location = new System.Drawing.Point(10, 68);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(121, 12);
            this.label218.TabIndex = 9;
            this.label218.Text = "抗拔土体参数";
            // 
            // textBox_kbcs
            // 
            this.textBox_kbcs.Location = new System.Drawing.Point(135, 64);
            this.textBox_kbcs.Name = "textBox_kbcs";
            this.textBox_kbcs.Size = new System.Drawing.Size(135, 21);
            this.textBox_kbcs.TabIndex = 10;
            this.textBox_kbcs.MouseEnter += new System.EventHandler(this.textBox_kbcs_MouseEnter);
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Location = new System.Drawing.Point(300, 68);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(121, 12);
            this.label219.TabIndex = 11;
            this.label219.Text = "碎石土密实度";
            // 
            // comboBox_sstdzt
            // 
            this.comboBox_sstdzt.FormattingEnabled = true;
            this.comboBox_sstdzt.Location = new System.Drawing.Point(425, 64);
            this.comboBox_sstdzt.Name = "comboBox_sstdzt";
            this.comboBox_sstdzt.Size = new System.Drawing.Size(135, 21);
            this.comboBox_sstdzt.TabIndex = 12;
            this.comboBox_sstdzt.Items.AddRange(new object[] {
            "密实",
            "中密",
            "稍密"});
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Location = new System.Drawing.Point(590, 64);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(270, 12);
            this.label220.TabIndex = 13;
            this.label220.Text = "";
            // 
            // label221
            // 
            this.label221.AutoSize = true;
            this.label221.Location = new System.Drawing.Point(10, 96);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(121, 12);
            this.label221.TabIndex = 14;
            this.label221.Text = "岩石类别";
            // 
            // comboBox_ysdmzls_yslb
            // 
            this.comboBox_ysdmzls_yslb.FormattingEnabled = true;
            this.comboBox_ysdmzls_yslb.Location = new System.Drawing.Point(135, 92);
            this.comboBox_ysdmzls_yslb.Name = "comboBox_ysdmzls_yslb";
            this.comboBox_ysdmzls_yslb.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ysdmzls_yslb.TabIndex = 15;
            this.comboBox_ysdmzls_yslb.Items.AddRange(new object[] {
            "碎石",
            "软质岩石",
            "硬质岩石"});
            this.comboBox_ysdmzls_yslb.MouseEnter += new System.EventHandler(this.comboBox_ysdmzls_yslb_MouseEnter);
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Location = new System.Drawing.Point(300, 96);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(121, 12);
            this.label222.TabIndex = 16;
            this.label222.Text = "岩石风化程度";
            // 
            // comboBox_ysdmzls_fhcd
            // 
            this.comboBox_ysdmzls_fhcd.FormattingEnabled = true;
            this.comboBox_ysdmzls_fhcd.Location = new System.Drawing.Point(425, 92);
            this.comboBox_ysdmzls_fhcd.Name = "comboBox_ysdmzls_fhcd";
            this.comboBox_ysdmzls_fhcd.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ysdmzls_fhcd.TabIndex = 17;
            this.comboBox_ysdmzls_fhcd.Items.AddRange(new object[] {
            "未风化和微风化",
            "中等风化",
            "强风化"});
            this.comboBox_ysdmzls_fhcd.MouseEnter += new System.EventHandler(this.comboBox_ysdmzls_fhcd_MouseEnter);
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Location = new System.Drawing.Point(590, 92);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(270, 12);
            this.label223.TabIndex = 18;
            this.label223.Text = "";
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Location = new System.Drawing.Point(10, 124);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(121, 12);
            this.label224.TabIndex = 19;
            this.label224.Text = "地基承载力特征值(kPa)";
            // 
            // comboBox_Tucs
            // 
            this.comboBox_Tucs.FormattingEnabled = true;
            this.comboBox_Tucs.Location = new System.Drawing.Point(135, 120);
            this.comboBox_Tucs.Name = "comboBox_Tucs";
            this.comboBox_Tucs.Size = new System.Drawing.Size(135, 21);
            this.comboBox_Tucs.TabIndex = 20;
            this.comboBox_Tucs.MouseEnter += new System.EventHandler(this.comboBox_Tucs_MouseEnter);
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.Location = new System.Drawing.Point(300, 124);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(121, 12);
            this.label225.TabIndex = 21;
            this.label225.Text = "土层数";
            // 
            // comboBox_TUN
            // 
            this.comboBox_TUN.FormattingEnabled = true;
            this.comboBox_TUN.Location = new System.Drawing.Point(425, 120);
            this.comboBox_TUN.Name = "comboBox_TUN";
            this.comboBox_TUN.Size = new System.Drawing.Size(135, 21);
            this.comboBox_TUN.TabIndex = 22;
            this.comboBox_TUN.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBox_TUN.SelectedIndexChanged += new System.EventHandler(this.comboBox_TUN_SelectedIndexChanged);
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Location = new System.Drawing.Point(590, 120);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(270, 12);
            this.label226.TabIndex = 23;
            this.label226.Text = "";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "土层厚度(m)";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "土重度(kN/m3)";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridView_ttjcTU
            // 
            this.dataGridView_ttjcTU.AllowUserToAddRows = true;
            this.dataGridView_ttjcTU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ttjcTU.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dataGridView_ttjcTU.Location = new System.Drawing.Point(10, 148);
            this.dataGridView_ttjcTU.Name = "dataGridView_ttjcTU";
            this.dataGridView_ttjcTU.RowTemplate.Height = 23;
            this.dataGridView_ttjcTU.Size = new System.Drawing.Size(280, 130);
            this.dataGridView_ttjcTU.TabIndex = 24;
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Location = new System.Drawing.Point(10, 288);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(121, 12);
            this.label227.TabIndex = 25;
            this.label227.Text = "土的粘聚力(kPa)";
            // 
            // textBox_trnjl
            // 
            this.textBox_trnjl.Location = new System.Drawing.Point(135, 284);
            this.textBox_trnjl.Name = "textBox_trnjl";
            this.textBox_trnjl.Size = new System.Drawing.Size(135, 21);
            this.textBox_trnjl.TabIndex = 26;
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Location = new System.Drawing.Point(300, 288);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(121, 12);
            this.label228.TabIndex = 27;
            this.label228.Text = "土的内摩擦角(°)";
            // 
            // textBox_trnmzj
            // 
            this.textBox_trnmzj.Location = new System.Drawing.Point(425, 284);
            this.textBox_trnmzj.Name = "textBox_trnmzj";
            this.textBox_trnmzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_trnmzj.TabIndex = 28;
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Location = new System.Drawing.Point(590, 288);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(121, 12);
            this.label229.TabIndex = 29;
            this.label229.Text = "土的等代系数";
            // 
            // textBox_trdjxs
            // 
            this.textBox_trdjxs.Location = new System.Drawing.Point(715, 284);
            this.textBox_trdjxs.Name = "textBox_trdjxs";
            this.textBox_trdjxs.Size = new System.Drawing.Size(135, 21);
            this.textBox_trdjxs.TabIndex = 30;
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Location = new System.Drawing.Point(10, 316);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(121, 12);
            this.label230.TabIndex = 31;
            this.label230.Text = "扰动土深(mm)";
            // 
            // textBox_qtrdts
            // 
            this.textBox_qtrdts.Location = new System.Drawing.Point(135, 312);
            this.textBox_qtrdts.Name = "textBox_qtrdts";
            this.textBox_qtrdts.Size = new System.Drawing.Size(135, 21);
            this.textBox_qtrdts.TabIndex = 32;
            this.textBox_qtrdts.MouseEnter += new System.EventHandler(this.textBox_qtrdts_MouseEnter);
            // 
            // checkBox_dxs
            // 
            this.checkBox_dxs.AutoSize = true;
            this.checkBox_dxs.Location = new System.Drawing.Point(300, 312);
            this.checkBox_dxs.Name = "checkBox_dxs";
            this.checkBox_dxs.Size = new System.Drawing.Size(260, 16);
            this.checkBox_dxs.TabIndex = 33;
            this.checkBox_dxs.Text = "有地下水";
            this.checkBox_dxs.UseVisualStyleBackColor = true;
            this.checkBox_dxs.MouseEnter += new System.EventHandler(this.checkBox_dxs_MouseEnter);
            // 
            // checkBox_xwc
            // 
            this.checkBox_xwc.AutoSize = true;
            this.checkBox_xwc.Location = new System.Drawing.Point(590, 312);
            this.checkBox_xwc.Name = "checkBox_xwc";
            this.checkBox_xwc.Size = new System.Drawing.Size(260, 16);
            this.checkBox_xwc.TabIndex = 34;
            this.checkBox_xwc.Text = "有软弱下卧层";
            this.checkBox_xwc.UseVisualStyleBackColor = true;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(10, 344);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(121, 12);
            this.label97.TabIndex = 35;
            this.label97.Text = "土的浮重度(kN/m3)";
            this.label97.MouseEnter += new System.EventHandler(this.label97_MouseEnter);
            // 
            // comboBox_trfzd
            // 
            this.comboBox_trfzd.FormattingEnabled = true;
            this.comboBox_trfzd.Location = new System.Drawing.Point(135, 340);
            this.comboBox_trfzd.Name = "comboBox_trfzd";
            this.comboBox_trfzd.Size = new System.Drawing.Size(135, 21);
            this.comboBox_trfzd.TabIndex = 36;
            this.comboBox_trfzd.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11"});
            this.comboBox_trfzd.MouseEnter += new System.EventHandler(this.comboBox_trfzd_MouseEnter);
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Location = new System.Drawing.Point(300, 344);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(121, 12);
            this.label231.TabIndex = 37;
            this.label231.Text = "高水位(m)";
            // 
            // textBox_Gsw
            // 
            this.textBox_Gsw.Location = new System.Drawing.Point(425, 340);
            this.textBox_Gsw.Name = "textBox_Gsw";
            this.textBox_Gsw.Size = new System.Drawing.Size(135, 21);
            this.textBox_Gsw.TabIndex = 38;
            this.textBox_Gsw.MouseEnter += new System.EventHandler(this.textBox_Gsw_MouseEnter);
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Location = new System.Drawing.Point(590, 344);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(121, 12);
            this.label232.TabIndex = 39;
            this.label232.Text = "低水位(m)";
            // 
            // textBox_Dsw
            // 
            this.textBox_Dsw.Location = new System.Drawing.Point(715, 340);
            this.textBox_Dsw.Name = "textBox_Dsw";
            this.textBox_Dsw.Size = new System.Drawing.Size(135, 21);
            this.textBox_Dsw.TabIndex = 40;
            this.textBox_Dsw.MouseEnter += new System.EventHandler(this.textBox_Dsw_MouseEnter);
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Location = new System.Drawing.Point(10, 372);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(121, 12);
            this.label233.TabIndex = 41;
            this.label233.Text = "下卧层顶面深度(m)";
            // 
            // textBox_Xwcsd
            // 
            this.textBox_Xwcsd.Location = new System.Drawing.Point(135, 368);
            this.textBox_Xwcsd.Name = "textBox_Xwcsd";
            this.textBox_Xwcsd.Size = new System.Drawing.Size(135, 21);
            this.textBox_Xwcsd.TabIndex = 42;
            this.textBox_Xwcsd.MouseEnter += new System.EventHandler(this.textBox_Xwcsd_MouseEnter);
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Location = new System.Drawing.Point(300, 372);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(121, 12);
            this.label234.TabIndex = 43;
            this.label234.Text = "下卧层压力扩散角(°)";
            // 
            // textBox_trylkzj
            // 
            this.textBox_trylkzj.Location = new System.Drawing.Point(425, 368);
            this.textBox_trylkzj.Name = "textBox_trylkzj";
            this.textBox_trylkzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_trylkzj.TabIndex = 44;
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Location = new System.Drawing.Point(590, 372);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(121, 12);
            this.label235.TabIndex = 45;
            this.label235.Text = "下卧层承载力(kPa)";
            // 
            // textBox_trxwccz
            // 
            this.textBox_trxwccz.Location = new System.Drawing.Point(715, 368);
            this.textBox_trxwccz.Name = "textBox_trxwccz";
            this.textBox_trxwccz.Size = new System.Drawing.Size(135, 21);
            this.textBox_trxwccz.TabIndex = 46;
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Location = new System.Drawing.Point(10, 400);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(121, 12);
            this.label236.TabIndex = 47;
            this.label236.Text = "岩石单轴抗压强度(MPa)";
            // 
            // textBox_ysjxkyqd
            // 
            this.textBox_ysjxkyqd.Location = new System.Drawing.Point(135, 396);
            this.textBox_ysjxkyqd.Name = "textBox_ysjxkyqd";
            this.textBox_ysjxkyqd.Size = new System.Drawing.Size(135, 21);
            this.textBox_ysjxkyqd.TabIndex = 48;
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.Location = new System.Drawing.Point(300, 400);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(121, 12);
            this.label237.TabIndex = 49;
            this.label237.Text = "岩石极限侧阻力(kPa)";
            // 
            // textBox_ysjxczl
            // 
            this.textBox_ysjxczl.Location = new System.Drawing.Point(425, 396);
            this.textBox_ysjxczl.Name = "textBox_ysjxczl";
            this.textBox_ysjxczl.Size = new System.Drawing.Size(135, 21);
            this.textBox_ysjxczl.TabIndex = 50;
            // 
            // label238
            // 
            this.label238.AutoSize = true;
            this.label238.Location = new System.Drawing.Point(590, 400);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(121, 12);
            this.label238.TabIndex = 51;
            this.label238.Text = "岩石抗剪强度(kPa)";
            // 
            // textBox_ysjxkjqd
            // 
            this.textBox_ysjxkjqd.Location = new System.Drawing.Point(715, 396);
            this.textBox_ysjxkjqd.Name = "textBox_ysjxkjqd";
            this.textBox_ysjxkjqd.Size = new System.Drawing.Size(135, 21);
            this.textBox_ysjxkjqd.TabIndex = 52;
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Location = new System.Drawing.Point(10, 428);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(121, 12);
            this.label239.TabIndex = 53;
            this.label239.Text = "上拔岩体重量折减系数";
            // 
            // textBox_ysczl
            // 
            this.textBox_ysczl.Location = new System.Drawing.Point(135, 424);
            this.textBox_ysczl.Name = "textBox_ysczl";
            this.textBox_ysczl.Size = new System.Drawing.Size(135, 21);
            this.textBox_ysczl.TabIndex = 54;
            // 
            // checkBox_ysdzck
            // 
            this.checkBox_ysdzck.AutoSize = true;
            this.checkBox_ysdzck.Location = new System.Drawing.Point(300, 424);
            this.checkBox_ysdzck.Name = "checkBox_ysdzck";
            this.checkBox_ysdzck.Size = new System.Drawing.Size(260, 16);
            this.checkBox_ysdzck.TabIndex = 55;
            this.checkBox_ysdzck.Text = "岩石地质参考";
            this.checkBox_ysdzck.UseVisualStyleBackColor = true;
            this.checkBox_ysdzck.CheckedChanged += new System.EventHandler(this.checkBox_ysdzck_CheckedChanged);
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Location = new System.Drawing.Point(590, 424);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(270, 12);
            this.label240.TabIndex = 56;
            this.label240.Text = "";
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Location = new System.Drawing.Point(10, 4);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(270, 12);
            this.label241.TabIndex = 1;
            this.label241.Text = "DL/T 5219-2014：岩石抗剪强度、侧阻力按岩石类别和风化程度取值";
            // 
            // panel_ysdzck
            // 
            this.panel_ysdzck.Location = new System.Drawing.Point(6, 452);
            this.panel_ysdzck.Name = "panel_ysdzck";
            this.panel_ysdzck.Size = new System.Drawing.Size(930, 40);
            this.panel_ysdzck.TabIndex = 57;
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Location = new System.Drawing.Point(10, 4);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(270, 12);
            this.label242.TabIndex = 1;
            this.label242.Text = "DL/T 5544-2018：锚杆基础的岩石参数按锚杆基础设计规程取值";
            // 
            // panel_ysdzck_2018
            // 
            this.panel_ysdzck_2018.Location = new System.Drawing.Point(6, 498);
            this.panel_ysdzck_2018.Name = "panel_ysdzck_2018";
            this.panel_ysdzck_2018.Size = new System.Drawing.Size(930, 40);
            this.panel_ysdzck_2018.TabIndex = 58;
            // 
            // tabPage_ttjc_geol
            // 
            this.tabPage_ttjc_geol.AutoScroll = true;
            this.tabPage_ttjc_geol.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ttjc_geol.Name = "tabPage_ttjc_geol";
            this.tabPage_ttjc_geol.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ttjc_geol.Size = new System.Drawing.Size(952, 600);
            this.tabPage_ttjc_geol.TabIndex = 1;
            this.tabPage_ttjc_geol.Text = "地质";
            this.tabPage_ttjc_geol.UseVisualStyleBackColor = true;
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Location = new System.Drawing.Point(10, 12);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(121, 12);
            this.label243.TabIndex = 1;
            this.label243.Text = "杆塔类型";
            // 
            // comboBox_fxxs
            // 
            this.comboBox_fxxs.FormattingEnabled = true;
            this.comboBox_fxxs.Location = new System.Drawing.Point(135, 8);
            this.comboBox_fxxs.Name = "comboBox_fxxs";
            this.comboBox_fxxs.Size = new System.Drawing.Size(135, 21);
            this.comboBox_fxxs.TabIndex = 2;
            this.comboBox_fxxs.Items.AddRange(new object[] {
            "1、悬垂型",
            "2、耐张(0°)转角及悬垂转角型",
            "3、耐张转角、终端、大跨越型"});
            this.comboBox_fxxs.SelectedIndexChanged += new System.EventHandler(this.comboBox_fxxs_SelectedIndexChanged);
            this.comboBox_fxxs.MouseEnter += new System.EventHandler(this.comboBox_fxxs_MouseEnter);
            // 
            // label244
            // 
            this.label244.AutoSize = true;
            this.label244.Location = new System.Drawing.Point(300, 12);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(121, 12);
            this.label244.TabIndex = 3;
            this.label244.Text = "混凝土强度等级";
            // 
            // comboBox_hntdj
            // 
            this.comboBox_hntdj.FormattingEnabled = true;
            this.comboBox_hntdj.Location = new System.Drawing.Point(425, 8);
            this.comboBox_hntdj.Name = "comboBox_hntdj";
            this.comboBox_hntdj.Size = new System.Drawing.Size(135, 21);
            this.comboBox_hntdj.TabIndex = 4;
            this.comboBox_hntdj.Items.AddRange(new object[] {
            "C20",
            "C25",
            "C30",
            "C35",
            "C40"});
            this.comboBox_hntdj.MouseEnter += new System.EventHandler(this.comboBox_hntdj_MouseEnter);
            // 
            // label245
            // 
            this.label245.AutoSize = true;
            this.label245.Location = new System.Drawing.Point(590, 12);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(121, 12);
            this.label245.TabIndex = 5;
            this.label245.Text = "立柱截面形状";
            // 
            // comboBox_ltxz
            // 
            this.comboBox_ltxz.FormattingEnabled = true;
            this.comboBox_ltxz.Location = new System.Drawing.Point(715, 8);
            this.comboBox_ltxz.Name = "comboBox_ltxz";
            this.comboBox_ltxz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ltxz.TabIndex = 6;
            this.comboBox_ltxz.Items.AddRange(new object[] {
            "圆形",
            "正方形"});
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.Location = new System.Drawing.Point(10, 40);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(121, 12);
            this.label246.TabIndex = 7;
            this.label246.Text = "主柱钢筋等级";
            // 
            // comboBox_zzgg
            // 
            this.comboBox_zzgg.FormattingEnabled = true;
            this.comboBox_zzgg.Location = new System.Drawing.Point(135, 36);
            this.comboBox_zzgg.Name = "comboBox_zzgg";
            this.comboBox_zzgg.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zzgg.TabIndex = 8;
            this.comboBox_zzgg.Items.AddRange(new object[] {
            "HPB300",
            "HRB335",
            "HRB400",
            "HRB500"});
            this.comboBox_zzgg.MouseEnter += new System.EventHandler(this.comboBox_zzgg_MouseEnter);
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.Location = new System.Drawing.Point(300, 40);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(121, 12);
            this.label247.TabIndex = 9;
            this.label247.Text = "台阶(承台)钢筋等级";
            // 
            // comboBox_tjzjgg
            // 
            this.comboBox_tjzjgg.FormattingEnabled = true;
            this.comboBox_tjzjgg.Location = new System.Drawing.Point(425, 36);
            this.comboBox_tjzjgg.Name = "comboBox_tjzjgg";
            this.comboBox_tjzjgg.Size = new System.Drawing.Size(135, 21);
            this.comboBox_tjzjgg.TabIndex = 10;
            this.comboBox_tjzjgg.Items.AddRange(new object[] {
            "HPB300",
            "HRB335",
            "HRB400",
            "HRB500"});
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.Location = new System.Drawing.Point(590, 40);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(121, 12);
            this.label248.TabIndex = 11;
            this.label248.Text = "底板(锚筋)钢筋等级";
            // 
            // comboBox_dbzjgg
            // 
            this.comboBox_dbzjgg.FormattingEnabled = true;
            this.comboBox_dbzjgg.Location = new System.Drawing.Point(715, 36);
            this.comboBox_dbzjgg.Name = "comboBox_dbzjgg";
            this.comboBox_dbzjgg.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dbzjgg.TabIndex = 12;
            this.comboBox_dbzjgg.Items.AddRange(new object[] {
            "HPB300",
            "HRB335",
            "HRB400",
            "HRB500"});
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.Location = new System.Drawing.Point(10, 68);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(121, 12);
            this.label249.TabIndex = 13;
            this.label249.Text = "主柱钢筋直径(mm)";
            // 
            // comboBox_zzzj
            // 
            this.comboBox_zzzj.FormattingEnabled = true;
            this.comboBox_zzzj.Location = new System.Drawing.Point(135, 64);
            this.comboBox_zzzj.Name = "comboBox_zzzj";
            this.comboBox_zzzj.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zzzj.TabIndex = 14;
            this.comboBox_zzzj.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "25",
            "28",
            "32"});
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Location = new System.Drawing.Point(300, 68);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(121, 12);
            this.label250.TabIndex = 15;
            this.label250.Text = "台阶(承台)钢筋直径(mm)";
            // 
            // comboBox_tjzjzj
            // 
            this.comboBox_tjzjzj.FormattingEnabled = true;
            this.comboBox_tjzjzj.Location = new System.Drawing.Point(425, 64);
            this.comboBox_tjzjzj.Name = "comboBox_tjzjzj";
            this.comboBox_tjzjzj.Size = new System.Drawing.Size(135, 21);
            this.comboBox_tjzjzj.TabIndex = 16;
            this.comboBox_tjzjzj.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "25",
            "28",
            "32"});
            // 
            // label251
            // 
            this.label251.AutoSize = true;
            this.label251.Location = new System.Drawing.Point(590, 68);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(121, 12);
            this.label251.TabIndex = 17;
            this.label251.Text = "底板(锚筋)钢筋直径(mm)";
            // 
            // comboBox_dbzjzj
            // 
            this.comboBox_dbzjzj.FormattingEnabled = true;
            this.comboBox_dbzjzj.Location = new System.Drawing.Point(715, 64);
            this.comboBox_dbzjzj.Name = "comboBox_dbzjzj";
            this.comboBox_dbzjzj.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dbzjzj.TabIndex = 18;
            this.comboBox_dbzjzj.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "25",
            "28",
            "32"});
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Location = new System.Drawing.Point(10, 96);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(121, 12);
            this.label252.TabIndex = 19;
            this.label252.Text = "基础数量";
            // 
            // textBox_jcsl
            // 
            this.textBox_jcsl.Location = new System.Drawing.Point(135, 92);
            this.textBox_jcsl.Name = "textBox_jcsl";
            this.textBox_jcsl.Size = new System.Drawing.Size(135, 21);
            this.textBox_jcsl.TabIndex = 20;
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Location = new System.Drawing.Point(300, 96);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(121, 12);
            this.label253.TabIndex = 21;
            this.label253.Text = "保护层厚度(mm)";
            // 
            // textBox_bhc
            // 
            this.textBox_bhc.Location = new System.Drawing.Point(425, 92);
            this.textBox_bhc.Name = "textBox_bhc";
            this.textBox_bhc.Size = new System.Drawing.Size(135, 21);
            this.textBox_bhc.TabIndex = 22;
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Location = new System.Drawing.Point(590, 96);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(121, 12);
            this.label254.TabIndex = 23;
            this.label254.Text = "承台保护层厚度(mm)";
            // 
            // textBox_ctbhc
            // 
            this.textBox_ctbhc.Location = new System.Drawing.Point(715, 92);
            this.textBox_ctbhc.Name = "textBox_ctbhc";
            this.textBox_ctbhc.Size = new System.Drawing.Size(135, 21);
            this.textBox_ctbhc.TabIndex = 24;
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Location = new System.Drawing.Point(10, 124);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(121, 12);
            this.label255.TabIndex = 25;
            this.label255.Text = "锚筋保护层厚度(mm)";
            // 
            // textBox_mjbhc
            // 
            this.textBox_mjbhc.Location = new System.Drawing.Point(135, 120);
            this.textBox_mjbhc.Name = "textBox_mjbhc";
            this.textBox_mjbhc.Size = new System.Drawing.Size(135, 21);
            this.textBox_mjbhc.TabIndex = 26;
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Location = new System.Drawing.Point(300, 124);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(121, 12);
            this.label256.TabIndex = 27;
            this.label256.Text = "锚杆(孔)直径(mm)";
            // 
            // textBox_mkzj
            // 
            this.textBox_mkzj.Location = new System.Drawing.Point(425, 120);
            this.textBox_mkzj.Name = "textBox_mkzj";
            this.textBox_mkzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_mkzj.TabIndex = 28;
            // 
            // label257
            // 
            this.label257.AutoSize = true;
            this.label257.Location = new System.Drawing.Point(590, 124);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(121, 12);
            this.label257.TabIndex = 29;
            this.label257.Text = "锚杆(孔)深度(mm)";
            // 
            // textBox_mksd
            // 
            this.textBox_mksd.Location = new System.Drawing.Point(715, 120);
            this.textBox_mksd.Name = "textBox_mksd";
            this.textBox_mksd.Size = new System.Drawing.Size(135, 21);
            this.textBox_mksd.TabIndex = 30;
            // 
            // label258
            // 
            this.label258.AutoSize = true;
            this.label258.Location = new System.Drawing.Point(10, 152);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(121, 12);
            this.label258.TabIndex = 31;
            this.label258.Text = "锚筋接头折减系数";
            // 
            // textBox_mjjkdjl
            // 
            this.textBox_mjjkdjl.Location = new System.Drawing.Point(135, 148);
            this.textBox_mjjkdjl.Name = "textBox_mjjkdjl";
            this.textBox_mjjkdjl.Size = new System.Drawing.Size(135, 21);
            this.textBox_mjjkdjl.TabIndex = 32;
            // 
            // tabPage_ttjc_desi
            // 
            this.tabPage_ttjc_desi.AutoScroll = true;
            this.tabPage_ttjc_desi.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ttjc_desi.Name = "tabPage_ttjc_desi";
            this.tabPage_ttjc_desi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ttjc_desi.Size = new System.Drawing.Size(952, 600);
            this.tabPage_ttjc_desi.TabIndex = 2;
            this.tabPage_ttjc_desi.Text = "配筋";
            this.tabPage_ttjc_desi.UseVisualStyleBackColor = true;
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.Location = new System.Drawing.Point(10, 12);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(121, 12);
            this.label259.TabIndex = 1;
            this.label259.Text = "主柱宽度(mm)";
            // 
            // comboBox_Zhuk
            // 
            this.comboBox_Zhuk.FormattingEnabled = true;
            this.comboBox_Zhuk.Location = new System.Drawing.Point(135, 8);
            this.comboBox_Zhuk.Name = "comboBox_Zhuk";
            this.comboBox_Zhuk.Size = new System.Drawing.Size(135, 21);
            this.comboBox_Zhuk.TabIndex = 2;
            this.comboBox_Zhuk.MouseEnter += new System.EventHandler(this.comboBox_Zhuk_MouseEnter);
            this.comboBox_Zhuk.TextChanged += new System.EventHandler(this.comboBox_Zhuk_TextChanged);
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.Location = new System.Drawing.Point(300, 12);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(121, 12);
            this.label260.TabIndex = 3;
            this.label260.Text = "主柱高度(mm)";
            // 
            // textBox_Zhug
            // 
            this.textBox_Zhug.Location = new System.Drawing.Point(425, 8);
            this.textBox_Zhug.Name = "textBox_Zhug";
            this.textBox_Zhug.Size = new System.Drawing.Size(135, 21);
            this.textBox_Zhug.TabIndex = 4;
            this.textBox_Zhug.TextChanged += new System.EventHandler(this.textBox_Zhug_TextChanged);
            this.textBox_Zhug.MouseEnter += new System.EventHandler(this.textBox_Zhug_MouseEnter);
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.Location = new System.Drawing.Point(590, 12);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(121, 12);
            this.label261.TabIndex = 5;
            this.label261.Text = "主柱露头(mm)";
            // 
            // textBox_lt
            // 
            this.textBox_lt.Location = new System.Drawing.Point(715, 8);
            this.textBox_lt.Name = "textBox_lt";
            this.textBox_lt.Size = new System.Drawing.Size(135, 21);
            this.textBox_lt.TabIndex = 6;
            this.textBox_lt.TextChanged += new System.EventHandler(this.textBox_lt_TextChanged);
            this.textBox_lt.MouseEnter += new System.EventHandler(this.textBox_lt_MouseEnter);
            // 
            // label262
            // 
            this.label262.AutoSize = true;
            this.label262.Location = new System.Drawing.Point(10, 40);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(121, 12);
            this.label262.TabIndex = 7;
            this.label262.Text = "台阶数";
            // 
            // comboBox_Tjcs
            // 
            this.comboBox_Tjcs.FormattingEnabled = true;
            this.comboBox_Tjcs.Location = new System.Drawing.Point(135, 36);
            this.comboBox_Tjcs.Name = "comboBox_Tjcs";
            this.comboBox_Tjcs.Size = new System.Drawing.Size(135, 21);
            this.comboBox_Tjcs.TabIndex = 8;
            this.comboBox_Tjcs.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Location = new System.Drawing.Point(300, 36);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(270, 12);
            this.label263.TabIndex = 9;
            this.label263.Text = "";
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.Location = new System.Drawing.Point(590, 36);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(270, 12);
            this.label264.TabIndex = 10;
            this.label264.Text = "";
            // 
            // 台阶宽度
            // 
            this.台阶宽度.HeaderText = "台阶宽度(mm)";
            this.台阶宽度.Name = "台阶宽度";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "台阶高度(mm)";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridView_Tj
            // 
            this.dataGridView_Tj.AllowUserToAddRows = true;
            this.dataGridView_Tj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Tj.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.台阶宽度,
            this.dataGridViewTextBoxColumn3});
            this.dataGridView_Tj.Location = new System.Drawing.Point(10, 64);
            this.dataGridView_Tj.Name = "dataGridView_Tj";
            this.dataGridView_Tj.RowTemplate.Height = 23;
            this.dataGridView_Tj.Size = new System.Drawing.Size(280, 150);
            this.dataGridView_Tj.TabIndex = 11;
            this.dataGridView_Tj.MouseEnter += new System.EventHandler(this.dataGridView_Tj_MouseEnter);
            this.dataGridView_Tj.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Tj_CellValueChanged);
            this.dataGridView_Tj.MouseLeave += new System.EventHandler(this.dataGridView_Tj_MouseLeave);
            // 
            // label265
            // 
            this.label265.AutoSize = true;
            this.label265.Location = new System.Drawing.Point(10, 224);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(121, 12);
            this.label265.TabIndex = 12;
            this.label265.Text = "扩底宽度(mm)";
            // 
            // comboBox_qtdbyzzj
            // 
            this.comboBox_qtdbyzzj.FormattingEnabled = true;
            this.comboBox_qtdbyzzj.Location = new System.Drawing.Point(135, 220);
            this.comboBox_qtdbyzzj.Name = "comboBox_qtdbyzzj";
            this.comboBox_qtdbyzzj.Size = new System.Drawing.Size(135, 21);
            this.comboBox_qtdbyzzj.TabIndex = 13;
            this.comboBox_qtdbyzzj.TextChanged += new System.EventHandler(this.comboBox_qtdbyzzj_TextChanged);
            this.comboBox_qtdbyzzj.MouseEnter += new System.EventHandler(this.comboBox_qtdbyzzj_MouseEnter);
            // 
            // label266
            // 
            this.label266.AutoSize = true;
            this.label266.Location = new System.Drawing.Point(300, 224);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(121, 12);
            this.label266.TabIndex = 14;
            this.label266.Text = "扩底圆台高度(mm)";
            // 
            // comboBox_qtdbytgd
            // 
            this.comboBox_qtdbytgd.FormattingEnabled = true;
            this.comboBox_qtdbytgd.Location = new System.Drawing.Point(425, 220);
            this.comboBox_qtdbytgd.Name = "comboBox_qtdbytgd";
            this.comboBox_qtdbytgd.Size = new System.Drawing.Size(135, 21);
            this.comboBox_qtdbytgd.TabIndex = 15;
            this.comboBox_qtdbytgd.TextChanged += new System.EventHandler(this.comboBox_qtdbytgd_TextChanged);
            this.comboBox_qtdbytgd.MouseEnter += new System.EventHandler(this.comboBox_qtdbytgd_MouseEnter);
            // 
            // label267
            // 
            this.label267.AutoSize = true;
            this.label267.Location = new System.Drawing.Point(590, 224);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(121, 12);
            this.label267.TabIndex = 16;
            this.label267.Text = "扩底圆柱高度(mm)";
            // 
            // comboBox_qtdbyzgd
            // 
            this.comboBox_qtdbyzgd.FormattingEnabled = true;
            this.comboBox_qtdbyzgd.Location = new System.Drawing.Point(715, 220);
            this.comboBox_qtdbyzgd.Name = "comboBox_qtdbyzgd";
            this.comboBox_qtdbyzgd.Size = new System.Drawing.Size(135, 21);
            this.comboBox_qtdbyzgd.TabIndex = 17;
            // 
            // label268
            // 
            this.label268.AutoSize = true;
            this.label268.Location = new System.Drawing.Point(10, 252);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(121, 12);
            this.label268.TabIndex = 18;
            this.label268.Text = "上部圆柱直径(mm)";
            // 
            // comboBox_btwdbsyzzj
            // 
            this.comboBox_btwdbsyzzj.FormattingEnabled = true;
            this.comboBox_btwdbsyzzj.Location = new System.Drawing.Point(135, 248);
            this.comboBox_btwdbsyzzj.Name = "comboBox_btwdbsyzzj";
            this.comboBox_btwdbsyzzj.Size = new System.Drawing.Size(135, 21);
            this.comboBox_btwdbsyzzj.TabIndex = 19;
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Location = new System.Drawing.Point(300, 252);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(121, 12);
            this.label269.TabIndex = 20;
            this.label269.Text = "上部圆柱高度(mm)";
            // 
            // comboBox_btwdbsyzgd
            // 
            this.comboBox_btwdbsyzgd.FormattingEnabled = true;
            this.comboBox_btwdbsyzgd.Location = new System.Drawing.Point(425, 248);
            this.comboBox_btwdbsyzgd.Name = "comboBox_btwdbsyzgd";
            this.comboBox_btwdbsyzgd.Size = new System.Drawing.Size(135, 21);
            this.comboBox_btwdbsyzgd.TabIndex = 21;
            // 
            // label270
            // 
            this.label270.AutoSize = true;
            this.label270.Location = new System.Drawing.Point(590, 248);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(270, 12);
            this.label270.TabIndex = 22;
            this.label270.Text = "";
            // 
            // label271
            // 
            this.label271.AutoSize = true;
            this.label271.Location = new System.Drawing.Point(10, 280);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(121, 12);
            this.label271.TabIndex = 23;
            this.label271.Text = "下部扩展宽度(mm)";
            // 
            // comboBox_btwdbxyzzj
            // 
            this.comboBox_btwdbxyzzj.FormattingEnabled = true;
            this.comboBox_btwdbxyzzj.Location = new System.Drawing.Point(135, 276);
            this.comboBox_btwdbxyzzj.Name = "comboBox_btwdbxyzzj";
            this.comboBox_btwdbxyzzj.Size = new System.Drawing.Size(135, 21);
            this.comboBox_btwdbxyzzj.TabIndex = 24;
            this.comboBox_btwdbxyzzj.TextChanged += new System.EventHandler(this.comboBox_btwdbxyzzj_TextChanged);
            // 
            // label272
            // 
            this.label272.AutoSize = true;
            this.label272.Location = new System.Drawing.Point(300, 280);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(121, 12);
            this.label272.TabIndex = 25;
            this.label272.Text = "下部圆台高度(mm)";
            // 
            // comboBox_btwdbytgd
            // 
            this.comboBox_btwdbytgd.FormattingEnabled = true;
            this.comboBox_btwdbytgd.Location = new System.Drawing.Point(425, 276);
            this.comboBox_btwdbytgd.Name = "comboBox_btwdbytgd";
            this.comboBox_btwdbytgd.Size = new System.Drawing.Size(135, 21);
            this.comboBox_btwdbytgd.TabIndex = 26;
            this.comboBox_btwdbytgd.TextChanged += new System.EventHandler(this.comboBox_btwdbytgd_TextChanged);
            // 
            // label273
            // 
            this.label273.AutoSize = true;
            this.label273.Location = new System.Drawing.Point(590, 280);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(121, 12);
            this.label273.TabIndex = 27;
            this.label273.Text = "下部圆柱高度(mm)";
            // 
            // comboBox_btwdbyzgd
            // 
            this.comboBox_btwdbyzgd.FormattingEnabled = true;
            this.comboBox_btwdbyzgd.Location = new System.Drawing.Point(715, 276);
            this.comboBox_btwdbyzgd.Name = "comboBox_btwdbyzgd";
            this.comboBox_btwdbyzgd.Size = new System.Drawing.Size(135, 21);
            this.comboBox_btwdbyzgd.TabIndex = 28;
            // 
            // label274
            // 
            this.label274.AutoSize = true;
            this.label274.Location = new System.Drawing.Point(10, 308);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(121, 12);
            this.label274.TabIndex = 29;
            this.label274.Text = "斜坡底板上口宽(mm)";
            // 
            // textBox_xpdbsk
            // 
            this.textBox_xpdbsk.Location = new System.Drawing.Point(135, 304);
            this.textBox_xpdbsk.Name = "textBox_xpdbsk";
            this.textBox_xpdbsk.Size = new System.Drawing.Size(135, 21);
            this.textBox_xpdbsk.TabIndex = 30;
            // 
            // label275
            // 
            this.label275.AutoSize = true;
            this.label275.Location = new System.Drawing.Point(300, 308);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(121, 12);
            this.label275.TabIndex = 31;
            this.label275.Text = "斜坡底板下口宽(mm)";
            // 
            // textBox_xpdbxk
            // 
            this.textBox_xpdbxk.Location = new System.Drawing.Point(425, 304);
            this.textBox_xpdbxk.Name = "textBox_xpdbxk";
            this.textBox_xpdbxk.Size = new System.Drawing.Size(135, 21);
            this.textBox_xpdbxk.TabIndex = 32;
            // 
            // label276
            // 
            this.label276.AutoSize = true;
            this.label276.Location = new System.Drawing.Point(590, 304);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(270, 12);
            this.label276.TabIndex = 33;
            this.label276.Text = "";
            // 
            // label277
            // 
            this.label277.AutoSize = true;
            this.label277.Location = new System.Drawing.Point(10, 336);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(121, 12);
            this.label277.TabIndex = 34;
            this.label277.Text = "斜坡底板长度(mm)";
            // 
            // textBox_xpdbpg
            // 
            this.textBox_xpdbpg.Location = new System.Drawing.Point(135, 332);
            this.textBox_xpdbpg.Name = "textBox_xpdbpg";
            this.textBox_xpdbpg.Size = new System.Drawing.Size(135, 21);
            this.textBox_xpdbpg.TabIndex = 35;
            // 
            // label278
            // 
            this.label278.AutoSize = true;
            this.label278.Location = new System.Drawing.Point(300, 336);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(121, 12);
            this.label278.TabIndex = 36;
            this.label278.Text = "斜坡底板高度(mm)";
            // 
            // textBox_xpdbdg
            // 
            this.textBox_xpdbdg.Location = new System.Drawing.Point(425, 332);
            this.textBox_xpdbdg.Name = "textBox_xpdbdg";
            this.textBox_xpdbdg.Size = new System.Drawing.Size(135, 21);
            this.textBox_xpdbdg.TabIndex = 37;
            // 
            // label279
            // 
            this.label279.AutoSize = true;
            this.label279.Location = new System.Drawing.Point(590, 332);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(270, 12);
            this.label279.TabIndex = 38;
            this.label279.Text = "";
            // 
            // label280
            // 
            this.label280.AutoSize = true;
            this.label280.Location = new System.Drawing.Point(10, 364);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(121, 12);
            this.label280.TabIndex = 39;
            this.label280.Text = "基础所在位置";
            // 
            // comboBox_jcttwz
            // 
            this.comboBox_jcttwz.FormattingEnabled = true;
            this.comboBox_jcttwz.Location = new System.Drawing.Point(135, 360);
            this.comboBox_jcttwz.Name = "comboBox_jcttwz";
            this.comboBox_jcttwz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_jcttwz.TabIndex = 40;
            this.comboBox_jcttwz.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            // 
            // label281
            // 
            this.label281.AutoSize = true;
            this.label281.Location = new System.Drawing.Point(300, 364);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(121, 12);
            this.label281.TabIndex = 41;
            this.label281.Text = "横向基础位置关系";
            // 
            // comboBox_spfx
            // 
            this.comboBox_spfx.FormattingEnabled = true;
            this.comboBox_spfx.Location = new System.Drawing.Point(425, 360);
            this.comboBox_spfx.Name = "comboBox_spfx";
            this.comboBox_spfx.Size = new System.Drawing.Size(135, 21);
            this.comboBox_spfx.TabIndex = 42;
            this.comboBox_spfx.Items.AddRange(new object[] {
            "平行",
            "垂直"});
            // 
            // label282
            // 
            this.label282.AutoSize = true;
            this.label282.Location = new System.Drawing.Point(590, 364);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(121, 12);
            this.label282.TabIndex = 43;
            this.label282.Text = "主柱倾斜方向";
            // 
            // comboBox_zzqx
            // 
            this.comboBox_zzqx.FormattingEnabled = true;
            this.comboBox_zzqx.Location = new System.Drawing.Point(715, 360);
            this.comboBox_zzqx.Name = "comboBox_zzqx";
            this.comboBox_zzqx.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zzqx.TabIndex = 44;
            this.comboBox_zzqx.Items.AddRange(new object[] {
            "相反",
            "相同"});
            // 
            // label283
            // 
            this.label283.AutoSize = true;
            this.label283.Location = new System.Drawing.Point(10, 392);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(121, 12);
            this.label283.TabIndex = 45;
            this.label283.Text = "基础所在斜坡角(°)";
            // 
            // textBox_jcszspdjsqj
            // 
            this.textBox_jcszspdjsqj.Location = new System.Drawing.Point(135, 388);
            this.textBox_jcszspdjsqj.Name = "textBox_jcszspdjsqj";
            this.textBox_jcszspdjsqj.Size = new System.Drawing.Size(135, 21);
            this.textBox_jcszspdjsqj.TabIndex = 46;
            // 
            // label284
            // 
            this.label284.AutoSize = true;
            this.label284.Location = new System.Drawing.Point(300, 392);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(121, 12);
            this.label284.TabIndex = 47;
            this.label284.Text = "底板边至坡面距离(mm)";
            // 
            // textBox_jcdbybzjl
            // 
            this.textBox_jcdbybzjl.Location = new System.Drawing.Point(425, 388);
            this.textBox_jcdbybzjl.Name = "textBox_jcdbybzjl";
            this.textBox_jcdbybzjl.Size = new System.Drawing.Size(135, 21);
            this.textBox_jcdbybzjl.TabIndex = 48;
            // 
            // label285
            // 
            this.label285.AutoSize = true;
            this.label285.Location = new System.Drawing.Point(590, 388);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(270, 12);
            this.label285.TabIndex = 49;
            this.label285.Text = "";
            // 
            // label286
            // 
            this.label286.AutoSize = true;
            this.label286.Location = new System.Drawing.Point(10, 420);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(121, 12);
            this.label286.TabIndex = 50;
            this.label286.Text = "基础上段直径(mm)";
            // 
            // textBox_ysjdzj
            // 
            this.textBox_ysjdzj.Location = new System.Drawing.Point(135, 416);
            this.textBox_ysjdzj.Name = "textBox_ysjdzj";
            this.textBox_ysjdzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_ysjdzj.TabIndex = 51;
            // 
            // label287
            // 
            this.label287.AutoSize = true;
            this.label287.Location = new System.Drawing.Point(300, 420);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(121, 12);
            this.label287.TabIndex = 52;
            this.label287.Text = "基础下段直径(mm)";
            // 
            // textBox_ysjdizj
            // 
            this.textBox_ysjdizj.Location = new System.Drawing.Point(425, 416);
            this.textBox_ysjdizj.Name = "textBox_ysjdizj";
            this.textBox_ysjdizj.Size = new System.Drawing.Size(135, 21);
            this.textBox_ysjdizj.TabIndex = 53;
            // 
            // label288
            // 
            this.label288.AutoSize = true;
            this.label288.Location = new System.Drawing.Point(590, 416);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(270, 12);
            this.label288.TabIndex = 54;
            this.label288.Text = "";
            // 
            // label289
            // 
            this.label289.AutoSize = true;
            this.label289.Location = new System.Drawing.Point(10, 448);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(121, 12);
            this.label289.TabIndex = 55;
            this.label289.Text = "上下段交界深度(mm)";
            // 
            // textBox_ysjclt
            // 
            this.textBox_ysjclt.Location = new System.Drawing.Point(135, 444);
            this.textBox_ysjclt.Name = "textBox_ysjclt";
            this.textBox_ysjclt.Size = new System.Drawing.Size(135, 21);
            this.textBox_ysjclt.TabIndex = 56;
            // 
            // label290
            // 
            this.label290.AutoSize = true;
            this.label290.Location = new System.Drawing.Point(300, 448);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(121, 12);
            this.label290.TabIndex = 57;
            this.label290.Text = "基础埋深(mm)";
            // 
            // textBox_ysjcsm
            // 
            this.textBox_ysjcsm.Location = new System.Drawing.Point(425, 444);
            this.textBox_ysjcsm.Name = "textBox_ysjcsm";
            this.textBox_ysjcsm.Size = new System.Drawing.Size(135, 21);
            this.textBox_ysjcsm.TabIndex = 58;
            // 
            // label291
            // 
            this.label291.AutoSize = true;
            this.label291.Location = new System.Drawing.Point(590, 444);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(270, 12);
            this.label291.TabIndex = 59;
            this.label291.Text = "";
            // 
            // label292
            // 
            this.label292.AutoSize = true;
            this.label292.Location = new System.Drawing.Point(10, 476);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(121, 12);
            this.label292.TabIndex = 60;
            this.label292.Text = "风化层以下宽度(mm)";
            // 
            // textBox_ffhckd
            // 
            this.textBox_ffhckd.Location = new System.Drawing.Point(135, 472);
            this.textBox_ffhckd.Name = "textBox_ffhckd";
            this.textBox_ffhckd.Size = new System.Drawing.Size(135, 21);
            this.textBox_ffhckd.TabIndex = 61;
            // 
            // label293
            // 
            this.label293.AutoSize = true;
            this.label293.Location = new System.Drawing.Point(300, 476);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(121, 12);
            this.label293.TabIndex = 62;
            this.label293.Text = "风化层以下厚度(mm)";
            // 
            // textBox_ffhchd
            // 
            this.textBox_ffhchd.Location = new System.Drawing.Point(425, 472);
            this.textBox_ffhchd.Name = "textBox_ffhchd";
            this.textBox_ffhchd.Size = new System.Drawing.Size(135, 21);
            this.textBox_ffhchd.TabIndex = 63;
            // 
            // label294
            // 
            this.label294.AutoSize = true;
            this.label294.Location = new System.Drawing.Point(590, 476);
            this.label294.Name = "label294";
            this.label294.Size = new System.Drawing.Size(121, 12);
            this.label294.TabIndex = 64;
            this.label294.Text = "风化层顶面以下高度(mm)";
            // 
            // textBox_ffhcsg
            // 
            this.textBox_ffhcsg.Location = new System.Drawing.Point(715, 472);
            this.textBox_ffhcsg.Name = "textBox_ffhcsg";
            this.textBox_ffhcsg.Size = new System.Drawing.Size(135, 21);
            this.textBox_ffhcsg.TabIndex = 65;
            // 
            // label295
            // 
            this.label295.AutoSize = true;
            this.label295.Location = new System.Drawing.Point(10, 504);
            this.label295.Name = "label295";
            this.label295.Size = new System.Drawing.Size(121, 12);
            this.label295.TabIndex = 66;
            this.label295.Text = "主柱偏移(mm)";
            // 
            // textBox_zzpy
            // 
            this.textBox_zzpy.Location = new System.Drawing.Point(135, 500);
            this.textBox_zzpy.Name = "textBox_zzpy";
            this.textBox_zzpy.Size = new System.Drawing.Size(135, 21);
            this.textBox_zzpy.TabIndex = 67;
            // 
            // label296
            // 
            this.label296.AutoSize = true;
            this.label296.Location = new System.Drawing.Point(300, 504);
            this.label296.Name = "label296";
            this.label296.Size = new System.Drawing.Size(121, 12);
            this.label296.TabIndex = 68;
            this.label296.Text = "锚杆数量";
            // 
            // textBox_mksl
            // 
            this.textBox_mksl.Location = new System.Drawing.Point(425, 500);
            this.textBox_mksl.Name = "textBox_mksl";
            this.textBox_mksl.Size = new System.Drawing.Size(135, 21);
            this.textBox_mksl.TabIndex = 69;
            // 
            // label297
            // 
            this.label297.AutoSize = true;
            this.label297.Location = new System.Drawing.Point(590, 504);
            this.label297.Name = "label297";
            this.label297.Size = new System.Drawing.Size(121, 12);
            this.label297.TabIndex = 70;
            this.label297.Text = "锚杆间距(mm)";
            // 
            // textBox_mkjj
            // 
            this.textBox_mkjj.Location = new System.Drawing.Point(715, 500);
            this.textBox_mkjj.Name = "textBox_mkjj";
            this.textBox_mkjj.Size = new System.Drawing.Size(135, 21);
            this.textBox_mkjj.TabIndex = 71;
            // 
            // label298
            // 
            this.label298.AutoSize = true;
            this.label298.Location = new System.Drawing.Point(10, 532);
            this.label298.Name = "label298";
            this.label298.Size = new System.Drawing.Size(121, 12);
            this.label298.TabIndex = 72;
            this.label298.Text = "承台宽度(mm)";
            // 
            // textBox_ctkd
            // 
            this.textBox_ctkd.Location = new System.Drawing.Point(135, 528);
            this.textBox_ctkd.Name = "textBox_ctkd";
            this.textBox_ctkd.Size = new System.Drawing.Size(135, 21);
            this.textBox_ctkd.TabIndex = 73;
            // 
            // label299
            // 
            this.label299.AutoSize = true;
            this.label299.Location = new System.Drawing.Point(300, 532);
            this.label299.Name = "label299";
            this.label299.Size = new System.Drawing.Size(121, 12);
            this.label299.TabIndex = 74;
            this.label299.Text = "承台高度(mm)";
            // 
            // textBox_ctgd
            // 
            this.textBox_ctgd.Location = new System.Drawing.Point(425, 528);
            this.textBox_ctgd.Name = "textBox_ctgd";
            this.textBox_ctgd.Size = new System.Drawing.Size(135, 21);
            this.textBox_ctgd.TabIndex = 75;
            // 
            // tabPage_ttjc_size
            // 
            this.tabPage_ttjc_size.AutoScroll = true;
            this.tabPage_ttjc_size.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ttjc_size.Name = "tabPage_ttjc_size";
            this.tabPage_ttjc_size.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ttjc_size.Size = new System.Drawing.Size(952, 600);
            this.tabPage_ttjc_size.TabIndex = 3;
            this.tabPage_ttjc_size.Text = "尺寸";
            this.tabPage_ttjc_size.UseVisualStyleBackColor = true;
            // 
            // label300
            // 
            this.label300.AutoSize = true;
            this.label300.Location = new System.Drawing.Point(10, 12);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(121, 12);
            this.label300.TabIndex = 1;
            this.label300.Text = "地栓材料";
            // 
            // comboBox_dsdj
            // 
            this.comboBox_dsdj.FormattingEnabled = true;
            this.comboBox_dsdj.Location = new System.Drawing.Point(135, 8);
            this.comboBox_dsdj.Name = "comboBox_dsdj";
            this.comboBox_dsdj.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dsdj.TabIndex = 2;
            this.comboBox_dsdj.Items.AddRange(new object[] {
            "Q235",
            "Q345",
            "35",
            "45"});
            // 
            // label301
            // 
            this.label301.AutoSize = true;
            this.label301.Location = new System.Drawing.Point(300, 12);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(121, 12);
            this.label301.TabIndex = 3;
            this.label301.Text = "地栓数量";
            // 
            // comboBox_dssl
            // 
            this.comboBox_dssl.FormattingEnabled = true;
            this.comboBox_dssl.Location = new System.Drawing.Point(425, 8);
            this.comboBox_dssl.Name = "comboBox_dssl";
            this.comboBox_dssl.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dssl.TabIndex = 4;
            this.comboBox_dssl.Items.AddRange(new object[] {
            "4",
            "6",
            "8",
            "12",
            "16"});
            this.comboBox_dssl.MouseEnter += new System.EventHandler(this.comboBox_dssl_MouseEnter);
            // 
            // label302
            // 
            this.label302.AutoSize = true;
            this.label302.Location = new System.Drawing.Point(590, 12);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(121, 12);
            this.label302.TabIndex = 5;
            this.label302.Text = "地栓直径(mm)";
            // 
            // comboBox_dszj
            // 
            this.comboBox_dszj.FormattingEnabled = true;
            this.comboBox_dszj.Location = new System.Drawing.Point(715, 8);
            this.comboBox_dszj.Name = "comboBox_dszj";
            this.comboBox_dszj.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dszj.TabIndex = 6;
            this.comboBox_dszj.Items.AddRange(new object[] {
            "20",
            "24",
            "27",
            "30",
            "36",
            "42",
            "48",
            "56",
            "64",
            "72"});
            this.comboBox_dszj.MouseEnter += new System.EventHandler(this.comboBox_dszj_MouseEnter);
            // 
            // label303
            // 
            this.label303.AutoSize = true;
            this.label303.Location = new System.Drawing.Point(10, 40);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(121, 12);
            this.label303.TabIndex = 7;
            this.label303.Text = "地栓间距(mm)";
            // 
            // textBox_dsjj
            // 
            this.textBox_dsjj.Location = new System.Drawing.Point(135, 36);
            this.textBox_dsjj.Name = "textBox_dsjj";
            this.textBox_dsjj.Size = new System.Drawing.Size(135, 21);
            this.textBox_dsjj.TabIndex = 8;
            // 
            // label304
            // 
            this.label304.AutoSize = true;
            this.label304.Location = new System.Drawing.Point(300, 40);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(121, 12);
            this.label304.TabIndex = 9;
            this.label304.Text = "地栓类型";
            // 
            // comboBox_boltlx
            // 
            this.comboBox_boltlx.FormattingEnabled = true;
            this.comboBox_boltlx.Location = new System.Drawing.Point(425, 36);
            this.comboBox_boltlx.Name = "comboBox_boltlx";
            this.comboBox_boltlx.Size = new System.Drawing.Size(135, 21);
            this.comboBox_boltlx.TabIndex = 10;
            this.comboBox_boltlx.Items.AddRange(new object[] {
            "L型",
            "J型(普通)",
            "J型(加长)",
            "棘爪型(普通)",
            "棘爪型(加长)",
            "T型",
            "双头螺帽型"});
            this.comboBox_boltlx.SelectedIndexChanged += new System.EventHandler(this.comboBox_boltlx_SelectedIndexChanged);
            this.comboBox_boltlx.MouseEnter += new System.EventHandler(this.comboBox_boltlx_MouseEnter);
            // 
            // label305
            // 
            this.label305.AutoSize = true;
            this.label305.Location = new System.Drawing.Point(10, 24);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(121, 12);
            this.label305.TabIndex = 1;
            this.label305.Text = "角钢规格";
            // 
            // textBox_jggz
            // 
            this.textBox_jggz.Location = new System.Drawing.Point(135, 20);
            this.textBox_jggz.Name = "textBox_jggz";
            this.textBox_jggz.Size = new System.Drawing.Size(135, 21);
            this.textBox_jggz.TabIndex = 2;
            // 
            // label306
            // 
            this.label306.AutoSize = true;
            this.label306.Location = new System.Drawing.Point(300, 24);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(121, 12);
            this.label306.TabIndex = 3;
            this.label306.Text = "锚栓等级";
            // 
            // textBox_msdj
            // 
            this.textBox_msdj.Location = new System.Drawing.Point(425, 20);
            this.textBox_msdj.Name = "textBox_msdj";
            this.textBox_msdj.Size = new System.Drawing.Size(135, 21);
            this.textBox_msdj.TabIndex = 4;
            // 
            // label307
            // 
            this.label307.AutoSize = true;
            this.label307.Location = new System.Drawing.Point(590, 24);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(121, 12);
            this.label307.TabIndex = 5;
            this.label307.Text = "锚栓直径(mm)";
            // 
            // textBox_mszj
            // 
            this.textBox_mszj.Location = new System.Drawing.Point(715, 20);
            this.textBox_mszj.Name = "textBox_mszj";
            this.textBox_mszj.Size = new System.Drawing.Size(135, 21);
            this.textBox_mszj.TabIndex = 6;
            // 
            // label308
            // 
            this.label308.AutoSize = true;
            this.label308.Location = new System.Drawing.Point(10, 52);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(121, 12);
            this.label308.TabIndex = 7;
            this.label308.Text = "角钢肢宽(mm)";
            // 
            // textBox_jgzk
            // 
            this.textBox_jgzk.Location = new System.Drawing.Point(135, 48);
            this.textBox_jgzk.Name = "textBox_jgzk";
            this.textBox_jgzk.Size = new System.Drawing.Size(135, 21);
            this.textBox_jgzk.TabIndex = 8;
            // 
            // label309
            // 
            this.label309.AutoSize = true;
            this.label309.Location = new System.Drawing.Point(300, 52);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(121, 12);
            this.label309.TabIndex = 9;
            this.label309.Text = "角钢肢厚(mm)";
            // 
            // textBox_jgzh
            // 
            this.textBox_jgzh.Location = new System.Drawing.Point(425, 48);
            this.textBox_jgzh.Name = "textBox_jgzh";
            this.textBox_jgzh.Size = new System.Drawing.Size(135, 21);
            this.textBox_jgzh.TabIndex = 10;
            // 
            // label310
            // 
            this.label310.AutoSize = true;
            this.label310.Location = new System.Drawing.Point(590, 52);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(121, 12);
            this.label310.TabIndex = 11;
            this.label310.Text = "角钢肢高(mm)";
            // 
            // textBox_jgzx
            // 
            this.textBox_jgzx.Location = new System.Drawing.Point(715, 48);
            this.textBox_jgzx.Name = "textBox_jgzx";
            this.textBox_jgzx.Size = new System.Drawing.Size(135, 21);
            this.textBox_jgzx.TabIndex = 12;
            // 
            // label311
            // 
            this.label311.AutoSize = true;
            this.label311.Location = new System.Drawing.Point(10, 80);
            this.label311.Name = "label311";
            this.label311.Size = new System.Drawing.Size(121, 12);
            this.label311.TabIndex = 13;
            this.label311.Text = "角钢面积(mm2)";
            // 
            // textBox_jgmj
            // 
            this.textBox_jgmj.Location = new System.Drawing.Point(135, 76);
            this.textBox_jgmj.Name = "textBox_jgmj";
            this.textBox_jgmj.Size = new System.Drawing.Size(135, 21);
            this.textBox_jgmj.TabIndex = 14;
            // 
            // label312
            // 
            this.label312.AutoSize = true;
            this.label312.Location = new System.Drawing.Point(300, 80);
            this.label312.Name = "label312";
            this.label312.Size = new System.Drawing.Size(121, 12);
            this.label312.TabIndex = 15;
            this.label312.Text = "锚栓直角";
            // 
            // textBox_jgzj
            // 
            this.textBox_jgzj.Location = new System.Drawing.Point(425, 76);
            this.textBox_jgzj.Name = "textBox_jgzj";
            this.textBox_jgzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_jgzj.TabIndex = 16;
            // 
            // label313
            // 
            this.label313.AutoSize = true;
            this.label313.Location = new System.Drawing.Point(590, 80);
            this.label313.Name = "label313";
            this.label313.Size = new System.Drawing.Size(121, 12);
            this.label313.TabIndex = 17;
            this.label313.Text = "锚栓偏量";
            // 
            // textBox_jgpl
            // 
            this.textBox_jgpl.Location = new System.Drawing.Point(715, 76);
            this.textBox_jgpl.Name = "textBox_jgpl";
            this.textBox_jgpl.Size = new System.Drawing.Size(135, 21);
            this.textBox_jgpl.TabIndex = 18;
            // 
            // label314
            // 
            this.label314.AutoSize = true;
            this.label314.Location = new System.Drawing.Point(10, 108);
            this.label314.Name = "label314";
            this.label314.Size = new System.Drawing.Size(121, 12);
            this.label314.TabIndex = 19;
            this.label314.Text = "锚栓数量";
            // 
            // textBox_jgsl
            // 
            this.textBox_jgsl.Location = new System.Drawing.Point(135, 104);
            this.textBox_jgsl.Name = "textBox_jgsl";
            this.textBox_jgsl.Size = new System.Drawing.Size(135, 21);
            this.textBox_jgsl.TabIndex = 20;
            // 
            // label315
            // 
            this.label315.AutoSize = true;
            this.label315.Location = new System.Drawing.Point(300, 108);
            this.label315.Name = "label315";
            this.label315.Size = new System.Drawing.Size(121, 12);
            this.label315.TabIndex = 21;
            this.label315.Text = "角钢上出(mm)";
            // 
            // textBox_jgsc
            // 
            this.textBox_jgsc.Location = new System.Drawing.Point(425, 104);
            this.textBox_jgsc.Name = "textBox_jgsc";
            this.textBox_jgsc.Size = new System.Drawing.Size(135, 21);
            this.textBox_jgsc.TabIndex = 22;
            // 
            // label316
            // 
            this.label316.AutoSize = true;
            this.label316.Location = new System.Drawing.Point(590, 104);
            this.label316.Name = "label316";
            this.label316.Size = new System.Drawing.Size(270, 12);
            this.label316.TabIndex = 23;
            this.label316.Text = "";
            // 
            // label317
            // 
            this.label317.AutoSize = true;
            this.label317.Location = new System.Drawing.Point(10, 136);
            this.label317.Name = "label317";
            this.label317.Size = new System.Drawing.Size(121, 12);
            this.label317.TabIndex = 24;
            this.label317.Text = "塔腿正面根开(mm)";
            // 
            // textBox_ttzmgk
            // 
            this.textBox_ttzmgk.Location = new System.Drawing.Point(135, 132);
            this.textBox_ttzmgk.Name = "textBox_ttzmgk";
            this.textBox_ttzmgk.Size = new System.Drawing.Size(135, 21);
            this.textBox_ttzmgk.TabIndex = 25;
            // 
            // label318
            // 
            this.label318.AutoSize = true;
            this.label318.Location = new System.Drawing.Point(300, 136);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(121, 12);
            this.label318.TabIndex = 26;
            this.label318.Text = "塔腿侧面根开(mm)";
            // 
            // textBox_ttcmgk
            // 
            this.textBox_ttcmgk.Location = new System.Drawing.Point(425, 132);
            this.textBox_ttcmgk.Name = "textBox_ttcmgk";
            this.textBox_ttcmgk.Size = new System.Drawing.Size(135, 21);
            this.textBox_ttcmgk.TabIndex = 27;
            // 
            // label319
            // 
            this.label319.AutoSize = true;
            this.label319.Location = new System.Drawing.Point(590, 136);
            this.label319.Name = "label319";
            this.label319.Size = new System.Drawing.Size(121, 12);
            this.label319.TabIndex = 28;
            this.label319.Text = "塔腿高度(mm)";
            // 
            // textBox_tt
            // 
            this.textBox_tt.Location = new System.Drawing.Point(715, 132);
            this.textBox_tt.Name = "textBox_tt";
            this.textBox_tt.Size = new System.Drawing.Size(135, 21);
            this.textBox_tt.TabIndex = 29;
            // 
            // label320
            // 
            this.label320.AutoSize = true;
            this.label320.Location = new System.Drawing.Point(10, 164);
            this.label320.Name = "label320";
            this.label320.Size = new System.Drawing.Size(121, 12);
            this.label320.TabIndex = 30;
            this.label320.Text = "上口宽正面(mm)";
            // 
            // textBox_skkzm
            // 
            this.textBox_skkzm.Location = new System.Drawing.Point(135, 160);
            this.textBox_skkzm.Name = "textBox_skkzm";
            this.textBox_skkzm.Size = new System.Drawing.Size(135, 21);
            this.textBox_skkzm.TabIndex = 31;
            // 
            // label321
            // 
            this.label321.AutoSize = true;
            this.label321.Location = new System.Drawing.Point(300, 164);
            this.label321.Name = "label321";
            this.label321.Size = new System.Drawing.Size(121, 12);
            this.label321.TabIndex = 32;
            this.label321.Text = "上口宽侧面(mm)";
            // 
            // textBox_skkcm
            // 
            this.textBox_skkcm.Location = new System.Drawing.Point(425, 160);
            this.textBox_skkcm.Name = "textBox_skkcm";
            this.textBox_skkcm.Size = new System.Drawing.Size(135, 21);
            this.textBox_skkcm.TabIndex = 33;
            // 
            // button_pdjs
            // 
            this.button_pdjs.Location = new System.Drawing.Point(590, 160);
            this.button_pdjs.Name = "button_pdjs";
            this.button_pdjs.Size = new System.Drawing.Size(260, 23);
            this.button_pdjs.TabIndex = 34;
            this.button_pdjs.Text = "计算坡度";
            this.button_pdjs.UseVisualStyleBackColor = true;
            this.button_pdjs.Click += new System.EventHandler(this.button_pdjs_Click);
            // 
            // label322
            // 
            this.label322.AutoSize = true;
            this.label322.Location = new System.Drawing.Point(10, 192);
            this.label322.Name = "label322";
            this.label322.Size = new System.Drawing.Size(121, 12);
            this.label322.TabIndex = 35;
            this.label322.Text = "正面坡度";
            // 
            // textBox_zmpd
            // 
            this.textBox_zmpd.Location = new System.Drawing.Point(135, 188);
            this.textBox_zmpd.Name = "textBox_zmpd";
            this.textBox_zmpd.Size = new System.Drawing.Size(135, 21);
            this.textBox_zmpd.TabIndex = 36;
            // 
            // label323
            // 
            this.label323.AutoSize = true;
            this.label323.Location = new System.Drawing.Point(300, 192);
            this.label323.Name = "label323";
            this.label323.Size = new System.Drawing.Size(121, 12);
            this.label323.TabIndex = 37;
            this.label323.Text = "侧面坡度";
            // 
            // textBox_cmpd
            // 
            this.textBox_cmpd.Location = new System.Drawing.Point(425, 188);
            this.textBox_cmpd.Name = "textBox_cmpd";
            this.textBox_cmpd.Size = new System.Drawing.Size(135, 21);
            this.textBox_cmpd.TabIndex = 38;
            // 
            // radioButton_duijie
            // 
            this.radioButton_duijie.AutoSize = true;
            this.radioButton_duijie.Location = new System.Drawing.Point(4, 2);
            this.radioButton_duijie.Name = "radioButton_duijie";
            this.radioButton_duijie.Size = new System.Drawing.Size(130, 16);
            this.radioButton_duijie.TabIndex = 0;
            this.radioButton_duijie.TabStop = true;
            this.radioButton_duijie.Text = "对接";
            this.radioButton_duijie.UseVisualStyleBackColor = true;
            // 
            // radioButton_dajie
            // 
            this.radioButton_dajie.AutoSize = true;
            this.radioButton_dajie.Location = new System.Drawing.Point(144, 2);
            this.radioButton_dajie.Name = "radioButton_dajie";
            this.radioButton_dajie.Size = new System.Drawing.Size(130, 16);
            this.radioButton_dajie.TabIndex = 1;
            this.radioButton_dajie.TabStop = true;
            this.radioButton_dajie.Text = "搭接";
            this.radioButton_dajie.UseVisualStyleBackColor = true;
            // 
            // panel_ljfs
            // 
            this.panel_ljfs.Location = new System.Drawing.Point(590, 188);
            this.panel_ljfs.Name = "panel_ljfs";
            this.panel_ljfs.Size = new System.Drawing.Size(280, 22);
            this.panel_ljfs.TabIndex = 39;
            // 
            // label324
            // 
            this.label324.AutoSize = true;
            this.label324.Location = new System.Drawing.Point(10, 220);
            this.label324.Name = "label324";
            this.label324.Size = new System.Drawing.Size(121, 12);
            this.label324.TabIndex = 40;
            this.label324.Text = "主材尺寸宽(mm)";
            // 
            // textBox_ttzczx
            // 
            this.textBox_ttzczx.Location = new System.Drawing.Point(135, 216);
            this.textBox_ttzczx.Name = "textBox_ttzczx";
            this.textBox_ttzczx.Size = new System.Drawing.Size(135, 21);
            this.textBox_ttzczx.TabIndex = 41;
            // 
            // label325
            // 
            this.label325.AutoSize = true;
            this.label325.Location = new System.Drawing.Point(300, 220);
            this.label325.Name = "label325";
            this.label325.Size = new System.Drawing.Size(121, 12);
            this.label325.TabIndex = 42;
            this.label325.Text = "主材尺寸厚(mm)";
            // 
            // textBox_ttzchd
            // 
            this.textBox_ttzchd.Location = new System.Drawing.Point(425, 216);
            this.textBox_ttzchd.Name = "textBox_ttzchd";
            this.textBox_ttzchd.Size = new System.Drawing.Size(135, 21);
            this.textBox_ttzchd.TabIndex = 43;
            // 
            // groupBox_xcjg
            // 
            this.groupBox_xcjg.Location = new System.Drawing.Point(6, 64);
            this.groupBox_xcjg.Name = "groupBox_xcjg";
            this.groupBox_xcjg.Size = new System.Drawing.Size(930, 252);
            this.groupBox_xcjg.TabIndex = 11;
            this.groupBox_xcjg.TabStop = false;
            this.groupBox_xcjg.Text = "斜插角钢";
            // 
            // tabPage_ttjc_bolt
            // 
            this.tabPage_ttjc_bolt.AutoScroll = true;
            this.tabPage_ttjc_bolt.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ttjc_bolt.Name = "tabPage_ttjc_bolt";
            this.tabPage_ttjc_bolt.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ttjc_bolt.Size = new System.Drawing.Size(952, 600);
            this.tabPage_ttjc_bolt.TabIndex = 4;
            this.tabPage_ttjc_bolt.Text = "地栓";
            this.tabPage_ttjc_bolt.UseVisualStyleBackColor = true;
            // 
            // label326
            // 
            this.label326.AutoSize = true;
            this.label326.Location = new System.Drawing.Point(10, 12);
            this.label326.Name = "label326";
            this.label326.Size = new System.Drawing.Size(121, 12);
            this.label326.TabIndex = 1;
            this.label326.Text = "最大接地";
            // 
            // textBox_zjjd
            // 
            this.textBox_zjjd.Location = new System.Drawing.Point(135, 8);
            this.textBox_zjjd.Name = "textBox_zjjd";
            this.textBox_zjjd.Size = new System.Drawing.Size(135, 21);
            this.textBox_zjjd.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(300, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(121, 12);
            this.label13.TabIndex = 3;
            this.label13.Text = "根开数量";
            this.label13.MouseEnter += new System.EventHandler(this.label13_MouseEnter);
            // 
            // comboBox_Gk
            // 
            this.comboBox_Gk.FormattingEnabled = true;
            this.comboBox_Gk.Location = new System.Drawing.Point(425, 8);
            this.comboBox_Gk.Name = "comboBox_Gk";
            this.comboBox_Gk.Size = new System.Drawing.Size(135, 21);
            this.comboBox_Gk.TabIndex = 4;
            this.comboBox_Gk.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboBox_Gk.MouseEnter += new System.EventHandler(this.comboBox_Gk_MouseEnter);
            // 
            // checkBox_ttjcfxt
            // 
            this.checkBox_ttjcfxt.AutoSize = true;
            this.checkBox_ttjcfxt.Location = new System.Drawing.Point(590, 8);
            this.checkBox_ttjcfxt.Name = "checkBox_ttjcfxt";
            this.checkBox_ttjcfxt.Size = new System.Drawing.Size(260, 16);
            this.checkBox_ttjcfxt.TabIndex = 5;
            this.checkBox_ttjcfxt.Text = "方形塔";
            this.checkBox_ttjcfxt.UseVisualStyleBackColor = true;
            this.checkBox_ttjcfxt.CheckedChanged += new System.EventHandler(this.checkBox_ttjcfxt_CheckedChanged);
            this.checkBox_ttjcfxt.MouseEnter += new System.EventHandler(this.checkBox_ttjcfxt_MouseEnter);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "呼高差(mm)";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "正面根开(mm)";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "侧面根开(mm)";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridView_ttjcGK
            // 
            this.dataGridView_ttjcGK.AllowUserToAddRows = true;
            this.dataGridView_ttjcGK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ttjcGK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.dataGridView_ttjcGK.Location = new System.Drawing.Point(10, 36);
            this.dataGridView_ttjcGK.Name = "dataGridView_ttjcGK";
            this.dataGridView_ttjcGK.RowTemplate.Height = 23;
            this.dataGridView_ttjcGK.Size = new System.Drawing.Size(390, 150);
            this.dataGridView_ttjcGK.TabIndex = 6;
            this.dataGridView_ttjcGK.MouseEnter += new System.EventHandler(this.dataGridView_GK_MouseEnter);
            // 
            // tabPage_ttjc_draw
            // 
            this.tabPage_ttjc_draw.AutoScroll = true;
            this.tabPage_ttjc_draw.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ttjc_draw.Name = "tabPage_ttjc_draw";
            this.tabPage_ttjc_draw.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ttjc_draw.Size = new System.Drawing.Size(952, 600);
            this.tabPage_ttjc_draw.TabIndex = 5;
            this.tabPage_ttjc_draw.Text = "根开";
            this.tabPage_ttjc_draw.UseVisualStyleBackColor = true;
            // 
            // label327
            // 
            this.label327.AutoSize = true;
            this.label327.Location = new System.Drawing.Point(10, 24);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(121, 12);
            this.label327.TabIndex = 1;
            this.label327.Text = "台阶高度 最小";
            // 
            // comboBox_ttjc_dkwtjmsmin
            // 
            this.comboBox_ttjc_dkwtjmsmin.FormattingEnabled = true;
            this.comboBox_ttjc_dkwtjmsmin.Location = new System.Drawing.Point(135, 20);
            this.comboBox_ttjc_dkwtjmsmin.Name = "comboBox_ttjc_dkwtjmsmin";
            this.comboBox_ttjc_dkwtjmsmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ttjc_dkwtjmsmin.TabIndex = 2;
            // 
            // label328
            // 
            this.label328.AutoSize = true;
            this.label328.Location = new System.Drawing.Point(300, 24);
            this.label328.Name = "label328";
            this.label328.Size = new System.Drawing.Size(121, 12);
            this.label328.TabIndex = 3;
            this.label328.Text = "台阶高度 最大";
            // 
            // comboBox_ttjc_dkwtjmsmax
            // 
            this.comboBox_ttjc_dkwtjmsmax.FormattingEnabled = true;
            this.comboBox_ttjc_dkwtjmsmax.Location = new System.Drawing.Point(425, 20);
            this.comboBox_ttjc_dkwtjmsmax.Name = "comboBox_ttjc_dkwtjmsmax";
            this.comboBox_ttjc_dkwtjmsmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ttjc_dkwtjmsmax.TabIndex = 4;
            // 
            // button_dkwyhfwzdtz
            // 
            this.button_dkwyhfwzdtz.Location = new System.Drawing.Point(590, 20);
            this.button_dkwyhfwzdtz.Name = "button_dkwyhfwzdtz";
            this.button_dkwyhfwzdtz.Size = new System.Drawing.Size(260, 23);
            this.button_dkwyhfwzdtz.TabIndex = 5;
            this.button_dkwyhfwzdtz.Text = "自动调整";
            this.button_dkwyhfwzdtz.UseVisualStyleBackColor = true;
            this.button_dkwyhfwzdtz.Click += new System.EventHandler(this.button_dkwyhfwzdtz_Click);
            // 
            // label329
            // 
            this.label329.AutoSize = true;
            this.label329.Location = new System.Drawing.Point(10, 52);
            this.label329.Name = "label329";
            this.label329.Size = new System.Drawing.Size(121, 12);
            this.label329.TabIndex = 6;
            this.label329.Text = "下沉台阶高度 最小";
            // 
            // comboBox_ttjc_dkwxctjgdmin
            // 
            this.comboBox_ttjc_dkwxctjgdmin.FormattingEnabled = true;
            this.comboBox_ttjc_dkwxctjgdmin.Location = new System.Drawing.Point(135, 48);
            this.comboBox_ttjc_dkwxctjgdmin.Name = "comboBox_ttjc_dkwxctjgdmin";
            this.comboBox_ttjc_dkwxctjgdmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ttjc_dkwxctjgdmin.TabIndex = 7;
            // 
            // label330
            // 
            this.label330.AutoSize = true;
            this.label330.Location = new System.Drawing.Point(300, 52);
            this.label330.Name = "label330";
            this.label330.Size = new System.Drawing.Size(121, 12);
            this.label330.TabIndex = 8;
            this.label330.Text = "下沉台阶高度 最大";
            // 
            // comboBox_ttjc_dkwxctjgdmax
            // 
            this.comboBox_ttjc_dkwxctjgdmax.FormattingEnabled = true;
            this.comboBox_ttjc_dkwxctjgdmax.Location = new System.Drawing.Point(425, 48);
            this.comboBox_ttjc_dkwxctjgdmax.Name = "comboBox_ttjc_dkwxctjgdmax";
            this.comboBox_ttjc_dkwxctjgdmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ttjc_dkwxctjgdmax.TabIndex = 9;
            // 
            // label331
            // 
            this.label331.AutoSize = true;
            this.label331.Location = new System.Drawing.Point(590, 48);
            this.label331.Name = "label331";
            this.label331.Size = new System.Drawing.Size(270, 12);
            this.label331.TabIndex = 10;
            this.label331.Text = "";
            // 
            // label332
            // 
            this.label332.AutoSize = true;
            this.label332.Location = new System.Drawing.Point(10, 80);
            this.label332.Name = "label332";
            this.label332.Size = new System.Drawing.Size(121, 12);
            this.label332.TabIndex = 11;
            this.label332.Text = "主柱宽度 最小";
            // 
            // comboBox_ttjc_dkwzkmin
            // 
            this.comboBox_ttjc_dkwzkmin.FormattingEnabled = true;
            this.comboBox_ttjc_dkwzkmin.Location = new System.Drawing.Point(135, 76);
            this.comboBox_ttjc_dkwzkmin.Name = "comboBox_ttjc_dkwzkmin";
            this.comboBox_ttjc_dkwzkmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ttjc_dkwzkmin.TabIndex = 12;
            // 
            // label333
            // 
            this.label333.AutoSize = true;
            this.label333.Location = new System.Drawing.Point(300, 80);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(121, 12);
            this.label333.TabIndex = 13;
            this.label333.Text = "主柱宽度 最大";
            // 
            // comboBox_ttjc_dkwzkmax
            // 
            this.comboBox_ttjc_dkwzkmax.FormattingEnabled = true;
            this.comboBox_ttjc_dkwzkmax.Location = new System.Drawing.Point(425, 76);
            this.comboBox_ttjc_dkwzkmax.Name = "comboBox_ttjc_dkwzkmax";
            this.comboBox_ttjc_dkwzkmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ttjc_dkwzkmax.TabIndex = 14;
            // 
            // label334
            // 
            this.label334.AutoSize = true;
            this.label334.Location = new System.Drawing.Point(590, 76);
            this.label334.Name = "label334";
            this.label334.Size = new System.Drawing.Size(270, 12);
            this.label334.TabIndex = 15;
            this.label334.Text = "";
            // 
            // label335
            // 
            this.label335.AutoSize = true;
            this.label335.Location = new System.Drawing.Point(10, 108);
            this.label335.Name = "label335";
            this.label335.Size = new System.Drawing.Size(121, 12);
            this.label335.TabIndex = 16;
            this.label335.Text = "底板宽度 最小";
            // 
            // comboBox_ttjc_dkwdbkmin
            // 
            this.comboBox_ttjc_dkwdbkmin.FormattingEnabled = true;
            this.comboBox_ttjc_dkwdbkmin.Location = new System.Drawing.Point(135, 104);
            this.comboBox_ttjc_dkwdbkmin.Name = "comboBox_ttjc_dkwdbkmin";
            this.comboBox_ttjc_dkwdbkmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ttjc_dkwdbkmin.TabIndex = 17;
            // 
            // label336
            // 
            this.label336.AutoSize = true;
            this.label336.Location = new System.Drawing.Point(300, 108);
            this.label336.Name = "label336";
            this.label336.Size = new System.Drawing.Size(121, 12);
            this.label336.TabIndex = 18;
            this.label336.Text = "底板宽度 最大";
            // 
            // comboBox_ttjc_dkwdbkmax
            // 
            this.comboBox_ttjc_dkwdbkmax.FormattingEnabled = true;
            this.comboBox_ttjc_dkwdbkmax.Location = new System.Drawing.Point(425, 104);
            this.comboBox_ttjc_dkwdbkmax.Name = "comboBox_ttjc_dkwdbkmax";
            this.comboBox_ttjc_dkwdbkmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ttjc_dkwdbkmax.TabIndex = 19;
            // 
            // label337
            // 
            this.label337.AutoSize = true;
            this.label337.Location = new System.Drawing.Point(590, 104);
            this.label337.Name = "label337";
            this.label337.Size = new System.Drawing.Size(270, 12);
            this.label337.TabIndex = 20;
            this.label337.Text = "";
            // 
            // label338
            // 
            this.label338.AutoSize = true;
            this.label338.Location = new System.Drawing.Point(10, 136);
            this.label338.Name = "label338";
            this.label338.Size = new System.Drawing.Size(121, 12);
            this.label338.TabIndex = 21;
            this.label338.Text = "埋深 最小";
            // 
            // comboBox_ttjc_dkwmsmin
            // 
            this.comboBox_ttjc_dkwmsmin.FormattingEnabled = true;
            this.comboBox_ttjc_dkwmsmin.Location = new System.Drawing.Point(135, 132);
            this.comboBox_ttjc_dkwmsmin.Name = "comboBox_ttjc_dkwmsmin";
            this.comboBox_ttjc_dkwmsmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ttjc_dkwmsmin.TabIndex = 22;
            // 
            // label339
            // 
            this.label339.AutoSize = true;
            this.label339.Location = new System.Drawing.Point(300, 136);
            this.label339.Name = "label339";
            this.label339.Size = new System.Drawing.Size(121, 12);
            this.label339.TabIndex = 23;
            this.label339.Text = "埋深 最大";
            // 
            // comboBox_ttjc_dkwmsmax
            // 
            this.comboBox_ttjc_dkwmsmax.FormattingEnabled = true;
            this.comboBox_ttjc_dkwmsmax.Location = new System.Drawing.Point(425, 132);
            this.comboBox_ttjc_dkwmsmax.Name = "comboBox_ttjc_dkwmsmax";
            this.comboBox_ttjc_dkwmsmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ttjc_dkwmsmax.TabIndex = 24;
            // 
            // groupBox_dkwyhfw
            // 
            this.groupBox_dkwyhfw.Location = new System.Drawing.Point(6, 8);
            this.groupBox_dkwyhfw.Name = "groupBox_dkwyhfw";
            this.groupBox_dkwyhfw.Size = new System.Drawing.Size(930, 168);
            this.groupBox_dkwyhfw.TabIndex = 1;
            this.groupBox_dkwyhfw.TabStop = false;
            this.groupBox_dkwyhfw.Text = "大开挖基础";
            // 
            // label340
            // 
            this.label340.AutoSize = true;
            this.label340.Location = new System.Drawing.Point(10, 24);
            this.label340.Name = "label340";
            this.label340.Size = new System.Drawing.Size(121, 12);
            this.label340.TabIndex = 1;
            this.label340.Text = "圆台高度 最小";
            // 
            // comboBox_qtwytgdmin
            // 
            this.comboBox_qtwytgdmin.FormattingEnabled = true;
            this.comboBox_qtwytgdmin.Location = new System.Drawing.Point(135, 20);
            this.comboBox_qtwytgdmin.Name = "comboBox_qtwytgdmin";
            this.comboBox_qtwytgdmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_qtwytgdmin.TabIndex = 2;
            // 
            // label341
            // 
            this.label341.AutoSize = true;
            this.label341.Location = new System.Drawing.Point(300, 24);
            this.label341.Name = "label341";
            this.label341.Size = new System.Drawing.Size(121, 12);
            this.label341.TabIndex = 3;
            this.label341.Text = "圆台高度 最大";
            // 
            // comboBox_qtwytgdmax
            // 
            this.comboBox_qtwytgdmax.FormattingEnabled = true;
            this.comboBox_qtwytgdmax.Location = new System.Drawing.Point(425, 20);
            this.comboBox_qtwytgdmax.Name = "comboBox_qtwytgdmax";
            this.comboBox_qtwytgdmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_qtwytgdmax.TabIndex = 4;
            // 
            // button_qtwyhfwtz
            // 
            this.button_qtwyhfwtz.Location = new System.Drawing.Point(590, 20);
            this.button_qtwyhfwtz.Name = "button_qtwyhfwtz";
            this.button_qtwyhfwtz.Size = new System.Drawing.Size(260, 23);
            this.button_qtwyhfwtz.TabIndex = 5;
            this.button_qtwyhfwtz.Text = "自动调整";
            this.button_qtwyhfwtz.UseVisualStyleBackColor = true;
            this.button_qtwyhfwtz.Click += new System.EventHandler(this.button_qtwyhfwtz_Click);
            // 
            // label342
            // 
            this.label342.AutoSize = true;
            this.label342.Location = new System.Drawing.Point(10, 52);
            this.label342.Name = "label342";
            this.label342.Size = new System.Drawing.Size(121, 12);
            this.label342.TabIndex = 6;
            this.label342.Text = "主柱宽度 最小";
            // 
            // comboBox_qtwzkmin
            // 
            this.comboBox_qtwzkmin.FormattingEnabled = true;
            this.comboBox_qtwzkmin.Location = new System.Drawing.Point(135, 48);
            this.comboBox_qtwzkmin.Name = "comboBox_qtwzkmin";
            this.comboBox_qtwzkmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_qtwzkmin.TabIndex = 7;
            // 
            // label343
            // 
            this.label343.AutoSize = true;
            this.label343.Location = new System.Drawing.Point(300, 52);
            this.label343.Name = "label343";
            this.label343.Size = new System.Drawing.Size(121, 12);
            this.label343.TabIndex = 8;
            this.label343.Text = "主柱宽度 最大";
            // 
            // comboBox_qtwzkmax
            // 
            this.comboBox_qtwzkmax.FormattingEnabled = true;
            this.comboBox_qtwzkmax.Location = new System.Drawing.Point(425, 48);
            this.comboBox_qtwzkmax.Name = "comboBox_qtwzkmax";
            this.comboBox_qtwzkmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_qtwzkmax.TabIndex = 9;
            // 
            // button_qtwzkj
            // 
            this.button_qtwzkj.Location = new System.Drawing.Point(590, 48);
            this.button_qtwzkj.Name = "button_qtwzkj";
            this.button_qtwzkj.Size = new System.Drawing.Size(260, 23);
            this.button_qtwzkj.TabIndex = 10;
            this.button_qtwzkj.Text = "扩底角";
            this.button_qtwzkj.UseVisualStyleBackColor = true;
            this.button_qtwzkj.Click += new System.EventHandler(this.button_qtwzkj_Click);
            // 
            // button_yxfw
            // 
            this.button_yxfw.Location = new System.Drawing.Point(590, 32);
            this.button_yxfw.Name = "button_yxfw";
            this.button_yxfw.Size = new System.Drawing.Size(260, 23);
            this.button_yxfw.TabIndex = 7;
            this.button_yxfw.Text = "优选范围";
            this.button_yxfw.UseVisualStyleBackColor = true;
            this.button_yxfw.Click += new System.EventHandler(this.button_yxfw_Click);
            // 
            // label344
            // 
            this.label344.AutoSize = true;
            this.label344.Location = new System.Drawing.Point(10, 80);
            this.label344.Name = "label344";
            this.label344.Size = new System.Drawing.Size(121, 12);
            this.label344.TabIndex = 11;
            this.label344.Text = "埋深 最小";
            // 
            // comboBox_qtwmsmin
            // 
            this.comboBox_qtwmsmin.FormattingEnabled = true;
            this.comboBox_qtwmsmin.Location = new System.Drawing.Point(135, 76);
            this.comboBox_qtwmsmin.Name = "comboBox_qtwmsmin";
            this.comboBox_qtwmsmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_qtwmsmin.TabIndex = 12;
            // 
            // label345
            // 
            this.label345.AutoSize = true;
            this.label345.Location = new System.Drawing.Point(300, 80);
            this.label345.Name = "label345";
            this.label345.Size = new System.Drawing.Size(121, 12);
            this.label345.TabIndex = 13;
            this.label345.Text = "埋深 最大";
            // 
            // comboBox_qtwmsmax
            // 
            this.comboBox_qtwmsmax.FormattingEnabled = true;
            this.comboBox_qtwmsmax.Location = new System.Drawing.Point(425, 76);
            this.comboBox_qtwmsmax.Name = "comboBox_qtwmsmax";
            this.comboBox_qtwmsmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_qtwmsmax.TabIndex = 14;
            // 
            // label346
            // 
            this.label346.AutoSize = true;
            this.label346.Location = new System.Drawing.Point(590, 76);
            this.label346.Name = "label346";
            this.label346.Size = new System.Drawing.Size(270, 12);
            this.label346.TabIndex = 15;
            this.label346.Text = "";
            // 
            // label347
            // 
            this.label347.AutoSize = true;
            this.label347.Location = new System.Drawing.Point(10, 108);
            this.label347.Name = "label347";
            this.label347.Size = new System.Drawing.Size(121, 12);
            this.label347.TabIndex = 16;
            this.label347.Text = "扩底角 最小";
            // 
            // comboBox_qtwzkjmin
            // 
            this.comboBox_qtwzkjmin.FormattingEnabled = true;
            this.comboBox_qtwzkjmin.Location = new System.Drawing.Point(135, 104);
            this.comboBox_qtwzkjmin.Name = "comboBox_qtwzkjmin";
            this.comboBox_qtwzkjmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_qtwzkjmin.TabIndex = 17;
            // 
            // label348
            // 
            this.label348.AutoSize = true;
            this.label348.Location = new System.Drawing.Point(300, 108);
            this.label348.Name = "label348";
            this.label348.Size = new System.Drawing.Size(121, 12);
            this.label348.TabIndex = 18;
            this.label348.Text = "扩底角 最大";
            // 
            // comboBox_qtwzkjmax
            // 
            this.comboBox_qtwzkjmax.FormattingEnabled = true;
            this.comboBox_qtwzkjmax.Location = new System.Drawing.Point(425, 104);
            this.comboBox_qtwzkjmax.Name = "comboBox_qtwzkjmax";
            this.comboBox_qtwzkjmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_qtwzkjmax.TabIndex = 19;
            // 
            // groupBox_qtwyhfw
            // 
            this.groupBox_qtwyhfw.Location = new System.Drawing.Point(6, 182);
            this.groupBox_qtwyhfw.Name = "groupBox_qtwyhfw";
            this.groupBox_qtwyhfw.Size = new System.Drawing.Size(930, 140);
            this.groupBox_qtwyhfw.TabIndex = 2;
            this.groupBox_qtwyhfw.TabStop = false;
            this.groupBox_qtwyhfw.Text = "全掏挖基础";
            // 
            // label349
            // 
            this.label349.AutoSize = true;
            this.label349.Location = new System.Drawing.Point(10, 24);
            this.label349.Name = "label349";
            this.label349.Size = new System.Drawing.Size(121, 12);
            this.label349.TabIndex = 1;
            this.label349.Text = "圆柱高度 最小";
            // 
            // comboBox_btwyzgdmin
            // 
            this.comboBox_btwyzgdmin.FormattingEnabled = true;
            this.comboBox_btwyzgdmin.Location = new System.Drawing.Point(135, 20);
            this.comboBox_btwyzgdmin.Name = "comboBox_btwyzgdmin";
            this.comboBox_btwyzgdmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_btwyzgdmin.TabIndex = 2;
            // 
            // label350
            // 
            this.label350.AutoSize = true;
            this.label350.Location = new System.Drawing.Point(300, 24);
            this.label350.Name = "label350";
            this.label350.Size = new System.Drawing.Size(121, 12);
            this.label350.TabIndex = 3;
            this.label350.Text = "圆柱高度 最大";
            // 
            // comboBox_btwyzgdmax
            // 
            this.comboBox_btwyzgdmax.FormattingEnabled = true;
            this.comboBox_btwyzgdmax.Location = new System.Drawing.Point(425, 20);
            this.comboBox_btwyzgdmax.Name = "comboBox_btwyzgdmax";
            this.comboBox_btwyzgdmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_btwyzgdmax.TabIndex = 4;
            // 
            // label351
            // 
            this.label351.AutoSize = true;
            this.label351.Location = new System.Drawing.Point(590, 20);
            this.label351.Name = "label351";
            this.label351.Size = new System.Drawing.Size(270, 12);
            this.label351.TabIndex = 5;
            this.label351.Text = "";
            // 
            // label352
            // 
            this.label352.AutoSize = true;
            this.label352.Location = new System.Drawing.Point(10, 52);
            this.label352.Name = "label352";
            this.label352.Size = new System.Drawing.Size(121, 12);
            this.label352.TabIndex = 6;
            this.label352.Text = "圆台高度 最小";
            // 
            // comboBox_btwytgdmin
            // 
            this.comboBox_btwytgdmin.FormattingEnabled = true;
            this.comboBox_btwytgdmin.Location = new System.Drawing.Point(135, 48);
            this.comboBox_btwytgdmin.Name = "comboBox_btwytgdmin";
            this.comboBox_btwytgdmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_btwytgdmin.TabIndex = 7;
            // 
            // label353
            // 
            this.label353.AutoSize = true;
            this.label353.Location = new System.Drawing.Point(300, 52);
            this.label353.Name = "label353";
            this.label353.Size = new System.Drawing.Size(121, 12);
            this.label353.TabIndex = 8;
            this.label353.Text = "圆台高度 最大";
            // 
            // comboBox_btwytgdmax
            // 
            this.comboBox_btwytgdmax.FormattingEnabled = true;
            this.comboBox_btwytgdmax.Location = new System.Drawing.Point(425, 48);
            this.comboBox_btwytgdmax.Name = "comboBox_btwytgdmax";
            this.comboBox_btwytgdmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_btwytgdmax.TabIndex = 9;
            // 
            // label354
            // 
            this.label354.AutoSize = true;
            this.label354.Location = new System.Drawing.Point(590, 48);
            this.label354.Name = "label354";
            this.label354.Size = new System.Drawing.Size(270, 12);
            this.label354.TabIndex = 10;
            this.label354.Text = "";
            // 
            // label355
            // 
            this.label355.AutoSize = true;
            this.label355.Location = new System.Drawing.Point(10, 80);
            this.label355.Name = "label355";
            this.label355.Size = new System.Drawing.Size(121, 12);
            this.label355.TabIndex = 11;
            this.label355.Text = "主柱宽度 最小";
            // 
            // comboBox_btwzkmin
            // 
            this.comboBox_btwzkmin.FormattingEnabled = true;
            this.comboBox_btwzkmin.Location = new System.Drawing.Point(135, 76);
            this.comboBox_btwzkmin.Name = "comboBox_btwzkmin";
            this.comboBox_btwzkmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_btwzkmin.TabIndex = 12;
            // 
            // label356
            // 
            this.label356.AutoSize = true;
            this.label356.Location = new System.Drawing.Point(300, 80);
            this.label356.Name = "label356";
            this.label356.Size = new System.Drawing.Size(121, 12);
            this.label356.TabIndex = 13;
            this.label356.Text = "主柱宽度 最大";
            // 
            // comboBox_btwzkmax
            // 
            this.comboBox_btwzkmax.FormattingEnabled = true;
            this.comboBox_btwzkmax.Location = new System.Drawing.Point(425, 76);
            this.comboBox_btwzkmax.Name = "comboBox_btwzkmax";
            this.comboBox_btwzkmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_btwzkmax.TabIndex = 14;
            // 
            // label357
            // 
            this.label357.AutoSize = true;
            this.label357.Location = new System.Drawing.Point(590, 76);
            this.label357.Name = "label357";
            this.label357.Size = new System.Drawing.Size(270, 12);
            this.label357.TabIndex = 15;
            this.label357.Text = "";
            // 
            // label358
            // 
            this.label358.AutoSize = true;
            this.label358.Location = new System.Drawing.Point(10, 108);
            this.label358.Name = "label358";
            this.label358.Size = new System.Drawing.Size(121, 12);
            this.label358.TabIndex = 16;
            this.label358.Text = "埋深 最小";
            // 
            // comboBox_btwmsmin
            // 
            this.comboBox_btwmsmin.FormattingEnabled = true;
            this.comboBox_btwmsmin.Location = new System.Drawing.Point(135, 104);
            this.comboBox_btwmsmin.Name = "comboBox_btwmsmin";
            this.comboBox_btwmsmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_btwmsmin.TabIndex = 17;
            // 
            // label359
            // 
            this.label359.AutoSize = true;
            this.label359.Location = new System.Drawing.Point(300, 108);
            this.label359.Name = "label359";
            this.label359.Size = new System.Drawing.Size(121, 12);
            this.label359.TabIndex = 18;
            this.label359.Text = "埋深 最大";
            // 
            // comboBox_btwmsmax
            // 
            this.comboBox_btwmsmax.FormattingEnabled = true;
            this.comboBox_btwmsmax.Location = new System.Drawing.Point(425, 104);
            this.comboBox_btwmsmax.Name = "comboBox_btwmsmax";
            this.comboBox_btwmsmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_btwmsmax.TabIndex = 19;
            // 
            // label360
            // 
            this.label360.AutoSize = true;
            this.label360.Location = new System.Drawing.Point(590, 104);
            this.label360.Name = "label360";
            this.label360.Size = new System.Drawing.Size(270, 12);
            this.label360.TabIndex = 20;
            this.label360.Text = "";
            // 
            // label361
            // 
            this.label361.AutoSize = true;
            this.label361.Location = new System.Drawing.Point(10, 136);
            this.label361.Name = "label361";
            this.label361.Size = new System.Drawing.Size(121, 12);
            this.label361.TabIndex = 21;
            this.label361.Text = "扩底角 最小";
            // 
            // comboBox_btwzkjmin
            // 
            this.comboBox_btwzkjmin.FormattingEnabled = true;
            this.comboBox_btwzkjmin.Location = new System.Drawing.Point(135, 132);
            this.comboBox_btwzkjmin.Name = "comboBox_btwzkjmin";
            this.comboBox_btwzkjmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_btwzkjmin.TabIndex = 22;
            // 
            // label362
            // 
            this.label362.AutoSize = true;
            this.label362.Location = new System.Drawing.Point(300, 136);
            this.label362.Name = "label362";
            this.label362.Size = new System.Drawing.Size(121, 12);
            this.label362.TabIndex = 23;
            this.label362.Text = "扩底角 最大";
            // 
            // comboBox_btwzkjmax
            // 
            this.comboBox_btwzkjmax.FormattingEnabled = true;
            this.comboBox_btwzkjmax.Location = new System.Drawing.Point(425, 132);
            this.comboBox_btwzkjmax.Name = "comboBox_btwzkjmax";
            this.comboBox_btwzkjmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_btwzkjmax.TabIndex = 24;
            // 
            // groupBox_btwyhfw
            // 
            this.groupBox_btwyhfw.Location = new System.Drawing.Point(6, 328);
            this.groupBox_btwyhfw.Name = "groupBox_btwyhfw";
            this.groupBox_btwyhfw.Size = new System.Drawing.Size(930, 168);
            this.groupBox_btwyhfw.TabIndex = 3;
            this.groupBox_btwyhfw.TabStop = false;
            this.groupBox_btwyhfw.Text = "半掏挖基础";
            // 
            // label363
            // 
            this.label363.AutoSize = true;
            this.label363.Location = new System.Drawing.Point(10, 24);
            this.label363.Name = "label363";
            this.label363.Size = new System.Drawing.Size(121, 12);
            this.label363.TabIndex = 1;
            this.label363.Text = "上段直径 最小";
            // 
            // comboBox_ysjcjdzjmin
            // 
            this.comboBox_ysjcjdzjmin.FormattingEnabled = true;
            this.comboBox_ysjcjdzjmin.Location = new System.Drawing.Point(135, 20);
            this.comboBox_ysjcjdzjmin.Name = "comboBox_ysjcjdzjmin";
            this.comboBox_ysjcjdzjmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ysjcjdzjmin.TabIndex = 2;
            // 
            // label364
            // 
            this.label364.AutoSize = true;
            this.label364.Location = new System.Drawing.Point(300, 24);
            this.label364.Name = "label364";
            this.label364.Size = new System.Drawing.Size(121, 12);
            this.label364.TabIndex = 3;
            this.label364.Text = "上段直径 最大";
            // 
            // comboBox_ysjcjdzjmax
            // 
            this.comboBox_ysjcjdzjmax.FormattingEnabled = true;
            this.comboBox_ysjcjdzjmax.Location = new System.Drawing.Point(425, 20);
            this.comboBox_ysjcjdzjmax.Name = "comboBox_ysjcjdzjmax";
            this.comboBox_ysjcjdzjmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ysjcjdzjmax.TabIndex = 4;
            // 
            // label365
            // 
            this.label365.AutoSize = true;
            this.label365.Location = new System.Drawing.Point(590, 20);
            this.label365.Name = "label365";
            this.label365.Size = new System.Drawing.Size(270, 12);
            this.label365.TabIndex = 5;
            this.label365.Text = "";
            // 
            // label366
            // 
            this.label366.AutoSize = true;
            this.label366.Location = new System.Drawing.Point(10, 52);
            this.label366.Name = "label366";
            this.label366.Size = new System.Drawing.Size(121, 12);
            this.label366.TabIndex = 6;
            this.label366.Text = "下段直径 最小";
            // 
            // comboBox_ysjcjdizjmin
            // 
            this.comboBox_ysjcjdizjmin.FormattingEnabled = true;
            this.comboBox_ysjcjdizjmin.Location = new System.Drawing.Point(135, 48);
            this.comboBox_ysjcjdizjmin.Name = "comboBox_ysjcjdizjmin";
            this.comboBox_ysjcjdizjmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ysjcjdizjmin.TabIndex = 7;
            // 
            // label367
            // 
            this.label367.AutoSize = true;
            this.label367.Location = new System.Drawing.Point(300, 52);
            this.label367.Name = "label367";
            this.label367.Size = new System.Drawing.Size(121, 12);
            this.label367.TabIndex = 8;
            this.label367.Text = "下段直径 最大";
            // 
            // comboBox_ysjcjdizjmax
            // 
            this.comboBox_ysjcjdizjmax.FormattingEnabled = true;
            this.comboBox_ysjcjdizjmax.Location = new System.Drawing.Point(425, 48);
            this.comboBox_ysjcjdizjmax.Name = "comboBox_ysjcjdizjmax";
            this.comboBox_ysjcjdizjmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ysjcjdizjmax.TabIndex = 9;
            // 
            // label368
            // 
            this.label368.AutoSize = true;
            this.label368.Location = new System.Drawing.Point(590, 48);
            this.label368.Name = "label368";
            this.label368.Size = new System.Drawing.Size(270, 12);
            this.label368.TabIndex = 10;
            this.label368.Text = "";
            // 
            // label369
            // 
            this.label369.AutoSize = true;
            this.label369.Location = new System.Drawing.Point(10, 80);
            this.label369.Name = "label369";
            this.label369.Size = new System.Drawing.Size(121, 12);
            this.label369.TabIndex = 11;
            this.label369.Text = "埋深 最小";
            // 
            // comboBox_ysjcmsmin
            // 
            this.comboBox_ysjcmsmin.FormattingEnabled = true;
            this.comboBox_ysjcmsmin.Location = new System.Drawing.Point(135, 76);
            this.comboBox_ysjcmsmin.Name = "comboBox_ysjcmsmin";
            this.comboBox_ysjcmsmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ysjcmsmin.TabIndex = 12;
            // 
            // label370
            // 
            this.label370.AutoSize = true;
            this.label370.Location = new System.Drawing.Point(300, 80);
            this.label370.Name = "label370";
            this.label370.Size = new System.Drawing.Size(121, 12);
            this.label370.TabIndex = 13;
            this.label370.Text = "埋深 最大";
            // 
            // comboBox_ysjcmsmax
            // 
            this.comboBox_ysjcmsmax.FormattingEnabled = true;
            this.comboBox_ysjcmsmax.Location = new System.Drawing.Point(425, 76);
            this.comboBox_ysjcmsmax.Name = "comboBox_ysjcmsmax";
            this.comboBox_ysjcmsmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ysjcmsmax.TabIndex = 14;
            // 
            // label371
            // 
            this.label371.AutoSize = true;
            this.label371.Location = new System.Drawing.Point(590, 76);
            this.label371.Name = "label371";
            this.label371.Size = new System.Drawing.Size(270, 12);
            this.label371.TabIndex = 15;
            this.label371.Text = "";
            // 
            // label372
            // 
            this.label372.AutoSize = true;
            this.label372.Location = new System.Drawing.Point(10, 108);
            this.label372.Name = "label372";
            this.label372.Size = new System.Drawing.Size(121, 12);
            this.label372.TabIndex = 16;
            this.label372.Text = "锚杆深度 最小";
            // 
            // comboBox_mksdmin
            // 
            this.comboBox_mksdmin.FormattingEnabled = true;
            this.comboBox_mksdmin.Location = new System.Drawing.Point(135, 104);
            this.comboBox_mksdmin.Name = "comboBox_mksdmin";
            this.comboBox_mksdmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_mksdmin.TabIndex = 17;
            // 
            // label373
            // 
            this.label373.AutoSize = true;
            this.label373.Location = new System.Drawing.Point(300, 108);
            this.label373.Name = "label373";
            this.label373.Size = new System.Drawing.Size(121, 12);
            this.label373.TabIndex = 18;
            this.label373.Text = "锚杆深度 最大";
            // 
            // comboBox_mksdmax
            // 
            this.comboBox_mksdmax.FormattingEnabled = true;
            this.comboBox_mksdmax.Location = new System.Drawing.Point(425, 104);
            this.comboBox_mksdmax.Name = "comboBox_mksdmax";
            this.comboBox_mksdmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_mksdmax.TabIndex = 19;
            // 
            // label374
            // 
            this.label374.AutoSize = true;
            this.label374.Location = new System.Drawing.Point(590, 104);
            this.label374.Name = "label374";
            this.label374.Size = new System.Drawing.Size(270, 12);
            this.label374.TabIndex = 20;
            this.label374.Text = "";
            // 
            // label375
            // 
            this.label375.AutoSize = true;
            this.label375.Location = new System.Drawing.Point(10, 136);
            this.label375.Name = "label375";
            this.label375.Size = new System.Drawing.Size(121, 12);
            this.label375.TabIndex = 21;
            this.label375.Text = "承台高度 最小";
            // 
            // comboBox_305ctgmin
            // 
            this.comboBox_305ctgmin.FormattingEnabled = true;
            this.comboBox_305ctgmin.Location = new System.Drawing.Point(135, 132);
            this.comboBox_305ctgmin.Name = "comboBox_305ctgmin";
            this.comboBox_305ctgmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_305ctgmin.TabIndex = 22;
            // 
            // label376
            // 
            this.label376.AutoSize = true;
            this.label376.Location = new System.Drawing.Point(300, 136);
            this.label376.Name = "label376";
            this.label376.Size = new System.Drawing.Size(121, 12);
            this.label376.TabIndex = 23;
            this.label376.Text = "承台高度 最大";
            // 
            // comboBox_305ctgmax
            // 
            this.comboBox_305ctgmax.FormattingEnabled = true;
            this.comboBox_305ctgmax.Location = new System.Drawing.Point(425, 132);
            this.comboBox_305ctgmax.Name = "comboBox_305ctgmax";
            this.comboBox_305ctgmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_305ctgmax.TabIndex = 24;
            // 
            // groupBox_ysjcyhfw
            // 
            this.groupBox_ysjcyhfw.Location = new System.Drawing.Point(6, 502);
            this.groupBox_ysjcyhfw.Name = "groupBox_ysjcyhfw";
            this.groupBox_ysjcyhfw.Size = new System.Drawing.Size(930, 168);
            this.groupBox_ysjcyhfw.TabIndex = 4;
            this.groupBox_ysjcyhfw.TabStop = false;
            this.groupBox_ysjcyhfw.Text = "岩石基础";
            // 
            // tabPage_ttjc_opti
            // 
            this.tabPage_ttjc_opti.AutoScroll = true;
            this.tabPage_ttjc_opti.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ttjc_opti.Name = "tabPage_ttjc_opti";
            this.tabPage_ttjc_opti.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ttjc_opti.Size = new System.Drawing.Size(952, 600);
            this.tabPage_ttjc_opti.TabIndex = 6;
            this.tabPage_ttjc_opti.Text = "优化";
            this.tabPage_ttjc_opti.UseVisualStyleBackColor = true;
            // 
            // tabControl_ttjc_dat
            // 
            this.tabControl_ttjc_dat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_ttjc_dat.Location = new System.Drawing.Point(0, 50);
            this.tabControl_ttjc_dat.Name = "tabControl_ttjc_dat";
            this.tabControl_ttjc_dat.SelectedIndex = 0;
            this.tabControl_ttjc_dat.Size = new System.Drawing.Size(960, 630);
            this.tabControl_ttjc_dat.TabIndex = 3;
            this.tabControl_ttjc_dat.Visible = false;
            // 
            // label377
            // 
            this.label377.AutoSize = true;
            this.label377.Location = new System.Drawing.Point(10, 12);
            this.label377.Name = "label377";
            this.label377.Size = new System.Drawing.Size(121, 12);
            this.label377.TabIndex = 1;
            this.label377.Text = "杆塔类型";
            // 
            // comboBox_zjc_ttlx
            // 
            this.comboBox_zjc_ttlx.FormattingEnabled = true;
            this.comboBox_zjc_ttlx.Location = new System.Drawing.Point(135, 8);
            this.comboBox_zjc_ttlx.Name = "comboBox_zjc_ttlx";
            this.comboBox_zjc_ttlx.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zjc_ttlx.TabIndex = 2;
            this.comboBox_zjc_ttlx.Items.AddRange(new object[] {
            "1、悬垂型",
            "2、耐张(0°)转角及悬垂转角型",
            "3、耐张转角、终端、大跨越型"});
            // 
            // label378
            // 
            this.label378.AutoSize = true;
            this.label378.Location = new System.Drawing.Point(300, 12);
            this.label378.Name = "label378";
            this.label378.Size = new System.Drawing.Size(121, 12);
            this.label378.TabIndex = 3;
            this.label378.Text = "基础数量";
            // 
            // comboBox_jcn_zjc
            // 
            this.comboBox_jcn_zjc.FormattingEnabled = true;
            this.comboBox_jcn_zjc.Location = new System.Drawing.Point(425, 8);
            this.comboBox_jcn_zjc.Name = "comboBox_jcn_zjc";
            this.comboBox_jcn_zjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_jcn_zjc.TabIndex = 4;
            this.comboBox_jcn_zjc.Items.AddRange(new object[] {
            "1",
            "2",
            "4"});
            // 
            // radioButton_yh_zjc
            // 
            this.radioButton_yh_zjc.AutoSize = true;
            this.radioButton_yh_zjc.Location = new System.Drawing.Point(4, 2);
            this.radioButton_yh_zjc.Name = "radioButton_yh_zjc";
            this.radioButton_yh_zjc.Size = new System.Drawing.Size(130, 16);
            this.radioButton_yh_zjc.TabIndex = 0;
            this.radioButton_yh_zjc.TabStop = true;
            this.radioButton_yh_zjc.Text = "优选";
            this.radioButton_yh_zjc.UseVisualStyleBackColor = true;
            this.radioButton_yh_zjc.CheckedChanged += new System.EventHandler(this.radioButton_yh_zjc_CheckedChanged);
            // 
            // radioButton_ys_zjc
            // 
            this.radioButton_ys_zjc.AutoSize = true;
            this.radioButton_ys_zjc.Location = new System.Drawing.Point(144, 2);
            this.radioButton_ys_zjc.Name = "radioButton_ys_zjc";
            this.radioButton_ys_zjc.Size = new System.Drawing.Size(130, 16);
            this.radioButton_ys_zjc.TabIndex = 1;
            this.radioButton_ys_zjc.TabStop = true;
            this.radioButton_ys_zjc.Text = "验算";
            this.radioButton_ys_zjc.UseVisualStyleBackColor = true;
            this.radioButton_ys_zjc.CheckedChanged += new System.EventHandler(this.radioButton_ys_zjc_CheckedChanged);
            // 
            // panel_yhys_zjc
            // 
            this.panel_yhys_zjc.Location = new System.Drawing.Point(590, 8);
            this.panel_yhys_zjc.Name = "panel_yhys_zjc";
            this.panel_yhys_zjc.Size = new System.Drawing.Size(280, 22);
            this.panel_yhys_zjc.TabIndex = 5;
            // 
            // label379
            // 
            this.label379.AutoSize = true;
            this.label379.Location = new System.Drawing.Point(10, 40);
            this.label379.Name = "label379";
            this.label379.Size = new System.Drawing.Size(121, 12);
            this.label379.TabIndex = 6;
            this.label379.Text = "下压力 N(kN)";
            // 
            // textBox_Na_zjc
            // 
            this.textBox_Na_zjc.Location = new System.Drawing.Point(135, 36);
            this.textBox_Na_zjc.Name = "textBox_Na_zjc";
            this.textBox_Na_zjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_Na_zjc.TabIndex = 7;
            this.textBox_Na_zjc.TextChanged += new System.EventHandler(this.textBox_Na_zjc_TextChanged);
            // 
            // label380
            // 
            this.label380.AutoSize = true;
            this.label380.Location = new System.Drawing.Point(300, 40);
            this.label380.Name = "label380";
            this.label380.Size = new System.Drawing.Size(121, 12);
            this.label380.TabIndex = 8;
            this.label380.Text = "下压水平力 Nx(kN)";
            // 
            // textBox_Nx_zjc
            // 
            this.textBox_Nx_zjc.Location = new System.Drawing.Point(425, 36);
            this.textBox_Nx_zjc.Name = "textBox_Nx_zjc";
            this.textBox_Nx_zjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_Nx_zjc.TabIndex = 9;
            this.textBox_Nx_zjc.TextChanged += new System.EventHandler(this.textBox_Nx_zjc_TextChanged);
            // 
            // label381
            // 
            this.label381.AutoSize = true;
            this.label381.Location = new System.Drawing.Point(590, 40);
            this.label381.Name = "label381";
            this.label381.Size = new System.Drawing.Size(121, 12);
            this.label381.TabIndex = 10;
            this.label381.Text = "下压水平力 Ny(kN)";
            // 
            // textBox_Ny_zjc
            // 
            this.textBox_Ny_zjc.Location = new System.Drawing.Point(715, 36);
            this.textBox_Ny_zjc.Name = "textBox_Ny_zjc";
            this.textBox_Ny_zjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_Ny_zjc.TabIndex = 11;
            this.textBox_Ny_zjc.TextChanged += new System.EventHandler(this.textBox_Ny_zjc_TextChanged);
            // 
            // label382
            // 
            this.label382.AutoSize = true;
            this.label382.Location = new System.Drawing.Point(10, 68);
            this.label382.Name = "label382";
            this.label382.Size = new System.Drawing.Size(121, 12);
            this.label382.TabIndex = 12;
            this.label382.Text = "上拔力 T(kN)";
            // 
            // textBox_Ta_zjc
            // 
            this.textBox_Ta_zjc.Location = new System.Drawing.Point(135, 64);
            this.textBox_Ta_zjc.Name = "textBox_Ta_zjc";
            this.textBox_Ta_zjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_Ta_zjc.TabIndex = 13;
            this.textBox_Ta_zjc.TextChanged += new System.EventHandler(this.textBox_Ta_zjc_TextChanged);
            // 
            // label383
            // 
            this.label383.AutoSize = true;
            this.label383.Location = new System.Drawing.Point(300, 68);
            this.label383.Name = "label383";
            this.label383.Size = new System.Drawing.Size(121, 12);
            this.label383.TabIndex = 14;
            this.label383.Text = "上拔水平力 Tx(kN)";
            // 
            // textBox_Tx_zjc
            // 
            this.textBox_Tx_zjc.Location = new System.Drawing.Point(425, 64);
            this.textBox_Tx_zjc.Name = "textBox_Tx_zjc";
            this.textBox_Tx_zjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_Tx_zjc.TabIndex = 15;
            this.textBox_Tx_zjc.TextChanged += new System.EventHandler(this.textBox_Tx_zjc_TextChanged);
            // 
            // label384
            // 
            this.label384.AutoSize = true;
            this.label384.Location = new System.Drawing.Point(590, 68);
            this.label384.Name = "label384";
            this.label384.Size = new System.Drawing.Size(121, 12);
            this.label384.TabIndex = 16;
            this.label384.Text = "上拔水平力 Ty(kN)";
            // 
            // textBox_Ty_zjc
            // 
            this.textBox_Ty_zjc.Location = new System.Drawing.Point(715, 64);
            this.textBox_Ty_zjc.Name = "textBox_Ty_zjc";
            this.textBox_Ty_zjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_Ty_zjc.TabIndex = 17;
            this.textBox_Ty_zjc.TextChanged += new System.EventHandler(this.textBox_Ty_zjc_TextChanged);
            // 
            // label385
            // 
            this.label385.AutoSize = true;
            this.label385.Location = new System.Drawing.Point(10, 96);
            this.label385.Name = "label385";
            this.label385.Size = new System.Drawing.Size(121, 12);
            this.label385.TabIndex = 18;
            this.label385.Text = "设计值/标准值系数";
            // 
            // comboBox_sjbzzzh
            // 
            this.comboBox_sjbzzzh.FormattingEnabled = true;
            this.comboBox_sjbzzzh.Location = new System.Drawing.Point(135, 92);
            this.comboBox_sjbzzzh.Name = "comboBox_sjbzzzh";
            this.comboBox_sjbzzzh.Size = new System.Drawing.Size(135, 21);
            this.comboBox_sjbzzzh.TabIndex = 19;
            this.comboBox_sjbzzzh.Items.AddRange(new object[] {
            "1.30",
            "1.35",
            "1.40"});
            this.comboBox_sjbzzzh.SelectedIndexChanged += new System.EventHandler(this.comboBox_sjbzzzh_SelectedIndexChanged);
            // 
            // checkBox_sjtbz
            // 
            this.checkBox_sjtbz.AutoSize = true;
            this.checkBox_sjtbz.Location = new System.Drawing.Point(300, 92);
            this.checkBox_sjtbz.Name = "checkBox_sjtbz";
            this.checkBox_sjtbz.Size = new System.Drawing.Size(260, 16);
            this.checkBox_sjtbz.TabIndex = 20;
            this.checkBox_sjtbz.Text = "设计值转标准值";
            this.checkBox_sjtbz.UseVisualStyleBackColor = true;
            this.checkBox_sjtbz.CheckedChanged += new System.EventHandler(this.checkBox_sjtbz_CheckedChanged);
            // 
            // checkBox_bztsj
            // 
            this.checkBox_bztsj.AutoSize = true;
            this.checkBox_bztsj.Location = new System.Drawing.Point(590, 92);
            this.checkBox_bztsj.Name = "checkBox_bztsj";
            this.checkBox_bztsj.Size = new System.Drawing.Size(260, 16);
            this.checkBox_bztsj.TabIndex = 21;
            this.checkBox_bztsj.Text = "标准值转设计值";
            this.checkBox_bztsj.UseVisualStyleBackColor = true;
            this.checkBox_bztsj.CheckedChanged += new System.EventHandler(this.checkBox_bztsj_CheckedChanged);
            // 
            // label386
            // 
            this.label386.AutoSize = true;
            this.label386.Location = new System.Drawing.Point(10, 124);
            this.label386.Name = "label386";
            this.label386.Size = new System.Drawing.Size(121, 12);
            this.label386.TabIndex = 22;
            this.label386.Text = "下压力标准值(kN)";
            // 
            // textBox_Nab
            // 
            this.textBox_Nab.Location = new System.Drawing.Point(135, 120);
            this.textBox_Nab.Name = "textBox_Nab";
            this.textBox_Nab.Size = new System.Drawing.Size(135, 21);
            this.textBox_Nab.TabIndex = 23;
            this.textBox_Nab.TextChanged += new System.EventHandler(this.textBox_Nab_TextChanged);
            // 
            // label387
            // 
            this.label387.AutoSize = true;
            this.label387.Location = new System.Drawing.Point(300, 124);
            this.label387.Name = "label387";
            this.label387.Size = new System.Drawing.Size(121, 12);
            this.label387.TabIndex = 24;
            this.label387.Text = "Nx 标准值(kN)";
            // 
            // textBox_Nxb
            // 
            this.textBox_Nxb.Location = new System.Drawing.Point(425, 120);
            this.textBox_Nxb.Name = "textBox_Nxb";
            this.textBox_Nxb.Size = new System.Drawing.Size(135, 21);
            this.textBox_Nxb.TabIndex = 25;
            this.textBox_Nxb.TextChanged += new System.EventHandler(this.textBox_Nxb_TextChanged);
            // 
            // label388
            // 
            this.label388.AutoSize = true;
            this.label388.Location = new System.Drawing.Point(590, 124);
            this.label388.Name = "label388";
            this.label388.Size = new System.Drawing.Size(121, 12);
            this.label388.TabIndex = 26;
            this.label388.Text = "Ny 标准值(kN)";
            // 
            // textBox_Nyb
            // 
            this.textBox_Nyb.Location = new System.Drawing.Point(715, 120);
            this.textBox_Nyb.Name = "textBox_Nyb";
            this.textBox_Nyb.Size = new System.Drawing.Size(135, 21);
            this.textBox_Nyb.TabIndex = 27;
            this.textBox_Nyb.TextChanged += new System.EventHandler(this.textBox_Nyb_TextChanged);
            // 
            // label389
            // 
            this.label389.AutoSize = true;
            this.label389.Location = new System.Drawing.Point(10, 152);
            this.label389.Name = "label389";
            this.label389.Size = new System.Drawing.Size(121, 12);
            this.label389.TabIndex = 28;
            this.label389.Text = "上拔力标准值(kN)";
            // 
            // textBox_Tab
            // 
            this.textBox_Tab.Location = new System.Drawing.Point(135, 148);
            this.textBox_Tab.Name = "textBox_Tab";
            this.textBox_Tab.Size = new System.Drawing.Size(135, 21);
            this.textBox_Tab.TabIndex = 29;
            this.textBox_Tab.TextChanged += new System.EventHandler(this.textBox_Tab_TextChanged);
            // 
            // label390
            // 
            this.label390.AutoSize = true;
            this.label390.Location = new System.Drawing.Point(300, 152);
            this.label390.Name = "label390";
            this.label390.Size = new System.Drawing.Size(121, 12);
            this.label390.TabIndex = 30;
            this.label390.Text = "Tx 标准值(kN)";
            // 
            // textBox_Txb
            // 
            this.textBox_Txb.Location = new System.Drawing.Point(425, 148);
            this.textBox_Txb.Name = "textBox_Txb";
            this.textBox_Txb.Size = new System.Drawing.Size(135, 21);
            this.textBox_Txb.TabIndex = 31;
            this.textBox_Txb.TextChanged += new System.EventHandler(this.textBox_Txb_TextChanged);
            // 
            // label391
            // 
            this.label391.AutoSize = true;
            this.label391.Location = new System.Drawing.Point(590, 152);
            this.label391.Name = "label391";
            this.label391.Size = new System.Drawing.Size(121, 12);
            this.label391.TabIndex = 32;
            this.label391.Text = "Ty 标准值(kN)";
            // 
            // textBox_Tyb
            // 
            this.textBox_Tyb.Location = new System.Drawing.Point(715, 148);
            this.textBox_Tyb.Name = "textBox_Tyb";
            this.textBox_Tyb.Size = new System.Drawing.Size(135, 21);
            this.textBox_Tyb.TabIndex = 33;
            this.textBox_Tyb.TextChanged += new System.EventHandler(this.textBox_Tyb_TextChanged);
            // 
            // button_xzzyl_zjc
            // 
            this.button_xzzyl_zjc.Location = new System.Drawing.Point(10, 176);
            this.button_xzzyl_zjc.Name = "button_xzzyl_zjc";
            this.button_xzzyl_zjc.Size = new System.Drawing.Size(260, 23);
            this.button_xzzyl_zjc.TabIndex = 34;
            this.button_xzzyl_zjc.Text = "选择作用力";
            this.button_xzzyl_zjc.UseVisualStyleBackColor = true;
            this.button_xzzyl_zjc.Click += new System.EventHandler(this.button_xzzyl_zjc_Click);
            // 
            // button_savezyl_zjc
            // 
            this.button_savezyl_zjc.Location = new System.Drawing.Point(300, 176);
            this.button_savezyl_zjc.Name = "button_savezyl_zjc";
            this.button_savezyl_zjc.Size = new System.Drawing.Size(260, 23);
            this.button_savezyl_zjc.TabIndex = 35;
            this.button_savezyl_zjc.Text = "保存作用力";
            this.button_savezyl_zjc.UseVisualStyleBackColor = true;
            this.button_savezyl_zjc.Click += new System.EventHandler(this.button_savezyl_zjc_Click);
            // 
            // button_llxq
            // 
            this.button_llxq.Location = new System.Drawing.Point(590, 176);
            this.button_llxq.Name = "button_llxq";
            this.button_llxq.Size = new System.Drawing.Size(260, 23);
            this.button_llxq.TabIndex = 36;
            this.button_llxq.Text = "作用力详情";
            this.button_llxq.UseVisualStyleBackColor = true;
            this.button_llxq.Click += new System.EventHandler(this.button_llxq_Click);
            // 
            // label392
            // 
            this.label392.AutoSize = true;
            this.label392.Location = new System.Drawing.Point(10, 208);
            this.label392.Name = "label392";
            this.label392.Size = new System.Drawing.Size(121, 12);
            this.label392.TabIndex = 37;
            this.label392.Text = "框架荷载系数";
            // 
            // comboBox_sjbz
            // 
            this.comboBox_sjbz.FormattingEnabled = true;
            this.comboBox_sjbz.Location = new System.Drawing.Point(135, 204);
            this.comboBox_sjbz.Name = "comboBox_sjbz";
            this.comboBox_sjbz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_sjbz.TabIndex = 38;
            this.comboBox_sjbz.Items.AddRange(new object[] {
            "1.30",
            "1.35",
            "1.40"});
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "工况";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "竖向力(kN)";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "水平力X(kN)";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "水平力Y(kN)";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // dataGridView_hz2
            // 
            this.dataGridView_hz2.AllowUserToAddRows = false;
            this.dataGridView_hz2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_hz2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            this.dataGridView_hz2.Location = new System.Drawing.Point(10, 232);
            this.dataGridView_hz2.Name = "dataGridView_hz2";
            this.dataGridView_hz2.RowTemplate.Height = 23;
            this.dataGridView_hz2.Size = new System.Drawing.Size(500, 130);
            this.dataGridView_hz2.TabIndex = 39;
            // 
            // tabPage_zjc_load
            // 
            this.tabPage_zjc_load.AutoScroll = true;
            this.tabPage_zjc_load.Location = new System.Drawing.Point(4, 22);
            this.tabPage_zjc_load.Name = "tabPage_zjc_load";
            this.tabPage_zjc_load.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_zjc_load.Size = new System.Drawing.Size(952, 600);
            this.tabPage_zjc_load.TabIndex = 0;
            this.tabPage_zjc_load.Text = "荷载";
            this.tabPage_zjc_load.UseVisualStyleBackColor = true;
            // 
            // label393
            // 
            this.label393.AutoSize = true;
            this.label393.Location = new System.Drawing.Point(10, 12);
            this.label393.Name = "label393";
            this.label393.Size = new System.Drawing.Size(121, 12);
            this.label393.TabIndex = 1;
            this.label393.Text = "桩支立方式";
            // 
            // comboBox_zclx_zjc
            // 
            this.comboBox_zclx_zjc.FormattingEnabled = true;
            this.comboBox_zclx_zjc.Location = new System.Drawing.Point(135, 8);
            this.comboBox_zclx_zjc.Name = "comboBox_zclx_zjc";
            this.comboBox_zclx_zjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zclx_zjc.TabIndex = 2;
            this.comboBox_zclx_zjc.Items.AddRange(new object[] {
            "支立于土中",
            "风化岩层上",
            "嵌固岩层内"});
            // 
            // label394
            // 
            this.label394.AutoSize = true;
            this.label394.Location = new System.Drawing.Point(300, 12);
            this.label394.Name = "label394";
            this.label394.Size = new System.Drawing.Size(121, 12);
            this.label394.TabIndex = 3;
            this.label394.Text = "土层数";
            // 
            // comboBox_TUN_zjc
            // 
            this.comboBox_TUN_zjc.FormattingEnabled = true;
            this.comboBox_TUN_zjc.Location = new System.Drawing.Point(425, 8);
            this.comboBox_TUN_zjc.Name = "comboBox_TUN_zjc";
            this.comboBox_TUN_zjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_TUN_zjc.TabIndex = 4;
            this.comboBox_TUN_zjc.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_TUN_zjc.SelectedIndexChanged += new System.EventHandler(this.comboBox_TUN_zjc_SelectedIndexChanged);
            // 
            // label395
            // 
            this.label395.AutoSize = true;
            this.label395.Location = new System.Drawing.Point(590, 12);
            this.label395.Name = "label395";
            this.label395.Size = new System.Drawing.Size(121, 12);
            this.label395.TabIndex = 5;
            this.label395.Text = "允许水平位移(mm)";
            // 
            // textBox_wy_zjc
            // 
            this.textBox_wy_zjc.Location = new System.Drawing.Point(715, 8);
            this.textBox_wy_zjc.Name = "textBox_wy_zjc";
            this.textBox_wy_zjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_wy_zjc.TabIndex = 6;
            // 
            // button_xuanzdizhi
            // 
            this.button_xuanzdizhi.Location = new System.Drawing.Point(10, 36);
            this.button_xuanzdizhi.Name = "button_xuanzdizhi";
            this.button_xuanzdizhi.Size = new System.Drawing.Size(260, 23);
            this.button_xuanzdizhi.TabIndex = 7;
            this.button_xuanzdizhi.Text = "选择地质";
            this.button_xuanzdizhi.UseVisualStyleBackColor = true;
            this.button_xuanzdizhi.Click += new System.EventHandler(this.button_xuanzdizhi_Click);
            // 
            // label396
            // 
            this.label396.AutoSize = true;
            this.label396.Location = new System.Drawing.Point(300, 40);
            this.label396.Name = "label396";
            this.label396.Size = new System.Drawing.Size(121, 12);
            this.label396.TabIndex = 8;
            this.label396.Text = "土与基底摩擦系数";
            // 
            // textBox_tyjdmzxs
            // 
            this.textBox_tyjdmzxs.Location = new System.Drawing.Point(425, 36);
            this.textBox_tyjdmzxs.Name = "textBox_tyjdmzxs";
            this.textBox_tyjdmzxs.Size = new System.Drawing.Size(135, 21);
            this.textBox_tyjdmzxs.TabIndex = 9;
            // 
            // label397
            // 
            this.label397.AutoSize = true;
            this.label397.Location = new System.Drawing.Point(590, 40);
            this.label397.Name = "label397";
            this.label397.Size = new System.Drawing.Size(121, 12);
            this.label397.TabIndex = 10;
            this.label397.Text = "计算深度比";
            // 
            // textBox_jssbj
            // 
            this.textBox_jssbj.Location = new System.Drawing.Point(715, 36);
            this.textBox_jssbj.Name = "textBox_jssbj";
            this.textBox_jssbj.Size = new System.Drawing.Size(135, 21);
            this.textBox_jssbj.TabIndex = 11;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "序号";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "土层名称";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "m值(MN/m4)";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "极限侧阻力(kPa)";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "内摩擦角(°)";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "有效重度(kN/m3)";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "土层厚度(m)";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "抗拔系数";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.HeaderText = "极限端阻力(kPa)";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            // 
            // dataGridView_zjc_TU
            // 
            this.dataGridView_zjc_TU.AllowUserToAddRows = false;
            this.dataGridView_zjc_TU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_zjc_TU.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19});
            this.dataGridView_zjc_TU.Location = new System.Drawing.Point(10, 64);
            this.dataGridView_zjc_TU.Name = "dataGridView_zjc_TU";
            this.dataGridView_zjc_TU.RowTemplate.Height = 23;
            this.dataGridView_zjc_TU.Size = new System.Drawing.Size(930, 150);
            this.dataGridView_zjc_TU.TabIndex = 12;
            // 
            // checkBox_dxs_zjc
            // 
            this.checkBox_dxs_zjc.AutoSize = true;
            this.checkBox_dxs_zjc.Location = new System.Drawing.Point(10, 220);
            this.checkBox_dxs_zjc.Name = "checkBox_dxs_zjc";
            this.checkBox_dxs_zjc.Size = new System.Drawing.Size(260, 16);
            this.checkBox_dxs_zjc.TabIndex = 13;
            this.checkBox_dxs_zjc.Text = "有地下水";
            this.checkBox_dxs_zjc.UseVisualStyleBackColor = true;
            this.checkBox_dxs_zjc.CheckedChanged += new System.EventHandler(this.checkBox_dxs_zjc_CheckedChanged);
            // 
            // label398
            // 
            this.label398.AutoSize = true;
            this.label398.Location = new System.Drawing.Point(10, 24);
            this.label398.Name = "label398";
            this.label398.Size = new System.Drawing.Size(121, 12);
            this.label398.TabIndex = 1;
            this.label398.Text = "高水位(m)";
            // 
            // textBox_zjc_gsw
            // 
            this.textBox_zjc_gsw.Location = new System.Drawing.Point(135, 20);
            this.textBox_zjc_gsw.Name = "textBox_zjc_gsw";
            this.textBox_zjc_gsw.Size = new System.Drawing.Size(135, 21);
            this.textBox_zjc_gsw.TabIndex = 2;
            // 
            // label399
            // 
            this.label399.AutoSize = true;
            this.label399.Location = new System.Drawing.Point(300, 24);
            this.label399.Name = "label399";
            this.label399.Size = new System.Drawing.Size(121, 12);
            this.label399.TabIndex = 3;
            this.label399.Text = "低水位(m)";
            // 
            // textBox_zjc_dsw
            // 
            this.textBox_zjc_dsw.Location = new System.Drawing.Point(425, 20);
            this.textBox_zjc_dsw.Name = "textBox_zjc_dsw";
            this.textBox_zjc_dsw.Size = new System.Drawing.Size(135, 21);
            this.textBox_zjc_dsw.TabIndex = 4;
            // 
            // groupBox_dxs
            // 
            this.groupBox_dxs.Location = new System.Drawing.Point(6, 248);
            this.groupBox_dxs.Name = "groupBox_dxs";
            this.groupBox_dxs.Size = new System.Drawing.Size(930, 56);
            this.groupBox_dxs.TabIndex = 14;
            this.groupBox_dxs.TabStop = false;
            this.groupBox_dxs.Text = "地下水";
            // 
            // checkBox_zjw
            // 
            this.checkBox_zjw.AutoSize = true;
            this.checkBox_zjw.Location = new System.Drawing.Point(10, 310);
            this.checkBox_zjw.Name = "checkBox_zjw";
            this.checkBox_zjw.Size = new System.Drawing.Size(260, 16);
            this.checkBox_zjw.TabIndex = 15;
            this.checkBox_zjw.Text = "有冲刷及撞击物";
            this.checkBox_zjw.UseVisualStyleBackColor = true;
            this.checkBox_zjw.CheckedChanged += new System.EventHandler(this.checkBox_zjw_CheckedChanged);
            // 
            // label400
            // 
            this.label400.AutoSize = true;
            this.label400.Location = new System.Drawing.Point(10, 8);
            this.label400.Name = "label400";
            this.label400.Size = new System.Drawing.Size(121, 12);
            this.label400.TabIndex = 1;
            this.label400.Text = "洪水高度(m)";
            // 
            // textBox_hsgd
            // 
            this.textBox_hsgd.Location = new System.Drawing.Point(135, 4);
            this.textBox_hsgd.Name = "textBox_hsgd";
            this.textBox_hsgd.Size = new System.Drawing.Size(135, 21);
            this.textBox_hsgd.TabIndex = 2;
            // 
            // label401
            // 
            this.label401.AutoSize = true;
            this.label401.Location = new System.Drawing.Point(300, 8);
            this.label401.Name = "label401";
            this.label401.Size = new System.Drawing.Size(121, 12);
            this.label401.TabIndex = 3;
            this.label401.Text = "冲刷深度(m)";
            // 
            // textBox_cssd
            // 
            this.textBox_cssd.Location = new System.Drawing.Point(425, 4);
            this.textBox_cssd.Name = "textBox_cssd";
            this.textBox_cssd.Size = new System.Drawing.Size(135, 21);
            this.textBox_cssd.TabIndex = 4;
            // 
            // label402
            // 
            this.label402.AutoSize = true;
            this.label402.Location = new System.Drawing.Point(590, 4);
            this.label402.Name = "label402";
            this.label402.Size = new System.Drawing.Size(270, 12);
            this.label402.TabIndex = 5;
            this.label402.Text = "";
            // 
            // label403
            // 
            this.label403.AutoSize = true;
            this.label403.Location = new System.Drawing.Point(10, 36);
            this.label403.Name = "label403";
            this.label403.Size = new System.Drawing.Size(121, 12);
            this.label403.TabIndex = 6;
            this.label403.Text = "水流速度 x(m/s)";
            // 
            // textBox_slsx
            // 
            this.textBox_slsx.Location = new System.Drawing.Point(135, 32);
            this.textBox_slsx.Name = "textBox_slsx";
            this.textBox_slsx.Size = new System.Drawing.Size(135, 21);
            this.textBox_slsx.TabIndex = 7;
            // 
            // label404
            // 
            this.label404.AutoSize = true;
            this.label404.Location = new System.Drawing.Point(300, 36);
            this.label404.Name = "label404";
            this.label404.Size = new System.Drawing.Size(121, 12);
            this.label404.TabIndex = 8;
            this.label404.Text = "水流速度 z(m/s)";
            // 
            // textBox_slsz
            // 
            this.textBox_slsz.Location = new System.Drawing.Point(425, 32);
            this.textBox_slsz.Name = "textBox_slsz";
            this.textBox_slsz.Size = new System.Drawing.Size(135, 21);
            this.textBox_slsz.TabIndex = 9;
            // 
            // label405
            // 
            this.label405.AutoSize = true;
            this.label405.Location = new System.Drawing.Point(590, 32);
            this.label405.Name = "label405";
            this.label405.Size = new System.Drawing.Size(270, 12);
            this.label405.TabIndex = 10;
            this.label405.Text = "";
            // 
            // label406
            // 
            this.label406.AutoSize = true;
            this.label406.Location = new System.Drawing.Point(10, 64);
            this.label406.Name = "label406";
            this.label406.Size = new System.Drawing.Size(121, 12);
            this.label406.TabIndex = 11;
            this.label406.Text = "撞击物重量 x(kN)";
            // 
            // textBox_zjwzlx
            // 
            this.textBox_zjwzlx.Location = new System.Drawing.Point(135, 60);
            this.textBox_zjwzlx.Name = "textBox_zjwzlx";
            this.textBox_zjwzlx.Size = new System.Drawing.Size(135, 21);
            this.textBox_zjwzlx.TabIndex = 12;
            // 
            // label407
            // 
            this.label407.AutoSize = true;
            this.label407.Location = new System.Drawing.Point(300, 64);
            this.label407.Name = "label407";
            this.label407.Size = new System.Drawing.Size(121, 12);
            this.label407.TabIndex = 13;
            this.label407.Text = "撞击物重量 z(kN)";
            // 
            // textBox_zjwzlz
            // 
            this.textBox_zjwzlz.Location = new System.Drawing.Point(425, 60);
            this.textBox_zjwzlz.Name = "textBox_zjwzlz";
            this.textBox_zjwzlz.Size = new System.Drawing.Size(135, 21);
            this.textBox_zjwzlz.TabIndex = 14;
            // 
            // label408
            // 
            this.label408.AutoSize = true;
            this.label408.Location = new System.Drawing.Point(590, 60);
            this.label408.Name = "label408";
            this.label408.Size = new System.Drawing.Size(270, 12);
            this.label408.TabIndex = 15;
            this.label408.Text = "";
            // 
            // label409
            // 
            this.label409.AutoSize = true;
            this.label409.Location = new System.Drawing.Point(10, 92);
            this.label409.Name = "label409";
            this.label409.Size = new System.Drawing.Size(121, 12);
            this.label409.TabIndex = 16;
            this.label409.Text = "撞击桩数";
            // 
            // comboBox_zjzs
            // 
            this.comboBox_zjzs.FormattingEnabled = true;
            this.comboBox_zjzs.Location = new System.Drawing.Point(135, 88);
            this.comboBox_zjzs.Name = "comboBox_zjzs";
            this.comboBox_zjzs.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zjzs.TabIndex = 17;
            this.comboBox_zjzs.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            // 
            // label410
            // 
            this.label410.AutoSize = true;
            this.label410.Location = new System.Drawing.Point(300, 92);
            this.label410.Name = "label410";
            this.label410.Size = new System.Drawing.Size(121, 12);
            this.label410.TabIndex = 18;
            this.label410.Text = "撞击桩号(逗号分隔)";
            // 
            // comboBox_zjzh
            // 
            this.comboBox_zjzh.FormattingEnabled = true;
            this.comboBox_zjzh.Location = new System.Drawing.Point(425, 88);
            this.comboBox_zjzh.Name = "comboBox_zjzh";
            this.comboBox_zjzh.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zjzh.TabIndex = 19;
            // 
            // panel_zjw
            // 
            this.panel_zjw.Location = new System.Drawing.Point(6, 338);
            this.panel_zjw.Name = "panel_zjw";
            this.panel_zjw.Size = new System.Drawing.Size(930, 124);
            this.panel_zjw.TabIndex = 16;
            // 
            // tabPage_zjc_geol
            // 
            this.tabPage_zjc_geol.AutoScroll = true;
            this.tabPage_zjc_geol.Location = new System.Drawing.Point(4, 22);
            this.tabPage_zjc_geol.Name = "tabPage_zjc_geol";
            this.tabPage_zjc_geol.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_zjc_geol.Size = new System.Drawing.Size(952, 600);
            this.tabPage_zjc_geol.TabIndex = 1;
            this.tabPage_zjc_geol.Text = "地质";
            this.tabPage_zjc_geol.UseVisualStyleBackColor = true;
            // 
            // label411
            // 
            this.label411.AutoSize = true;
            this.label411.Location = new System.Drawing.Point(10, 12);
            this.label411.Name = "label411";
            this.label411.Size = new System.Drawing.Size(121, 12);
            this.label411.TabIndex = 1;
            this.label411.Text = "混凝土强度等级";
            // 
            // comboBox_zhntdj
            // 
            this.comboBox_zhntdj.FormattingEnabled = true;
            this.comboBox_zhntdj.Location = new System.Drawing.Point(135, 8);
            this.comboBox_zhntdj.Name = "comboBox_zhntdj";
            this.comboBox_zhntdj.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zhntdj.TabIndex = 2;
            this.comboBox_zhntdj.Items.AddRange(new object[] {
            "C20",
            "C25",
            "C30",
            "C35",
            "C40"});
            // 
            // label412
            // 
            this.label412.AutoSize = true;
            this.label412.Location = new System.Drawing.Point(300, 12);
            this.label412.Name = "label412";
            this.label412.Size = new System.Drawing.Size(121, 12);
            this.label412.TabIndex = 3;
            this.label412.Text = "计算系数";
            // 
            // textBox_dspxz
            // 
            this.textBox_dspxz.Location = new System.Drawing.Point(425, 8);
            this.textBox_dspxz.Name = "textBox_dspxz";
            this.textBox_dspxz.Size = new System.Drawing.Size(135, 21);
            this.textBox_dspxz.TabIndex = 4;
            // 
            // label413
            // 
            this.label413.AutoSize = true;
            this.label413.Location = new System.Drawing.Point(590, 12);
            this.label413.Name = "label413";
            this.label413.Size = new System.Drawing.Size(121, 12);
            this.label413.TabIndex = 5;
            this.label413.Text = "焊接处钢筋等级";
            // 
            // textBox_zdbhcg
            // 
            this.textBox_zdbhcg.Location = new System.Drawing.Point(715, 8);
            this.textBox_zdbhcg.Name = "textBox_zdbhcg";
            this.textBox_zdbhcg.Size = new System.Drawing.Size(135, 21);
            this.textBox_zdbhcg.TabIndex = 6;
            // 
            // label414
            // 
            this.label414.AutoSize = true;
            this.label414.Location = new System.Drawing.Point(10, 24);
            this.label414.Name = "label414";
            this.label414.Size = new System.Drawing.Size(121, 12);
            this.label414.TabIndex = 1;
            this.label414.Text = "主筋等级";
            // 
            // comboBox_zjggdz
            // 
            this.comboBox_zjggdz.FormattingEnabled = true;
            this.comboBox_zjggdz.Location = new System.Drawing.Point(135, 20);
            this.comboBox_zjggdz.Name = "comboBox_zjggdz";
            this.comboBox_zjggdz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zjggdz.TabIndex = 2;
            this.comboBox_zjggdz.Items.AddRange(new object[] {
            "HPB300",
            "HRB335",
            "HRB400",
            "HRB500"});
            // 
            // label415
            // 
            this.label415.AutoSize = true;
            this.label415.Location = new System.Drawing.Point(300, 24);
            this.label415.Name = "label415";
            this.label415.Size = new System.Drawing.Size(121, 12);
            this.label415.TabIndex = 3;
            this.label415.Text = "主筋直径(mm)";
            // 
            // comboBox_zjzjdz
            // 
            this.comboBox_zjzjdz.FormattingEnabled = true;
            this.comboBox_zjzjdz.Location = new System.Drawing.Point(425, 20);
            this.comboBox_zjzjdz.Name = "comboBox_zjzjdz";
            this.comboBox_zjzjdz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zjzjdz.TabIndex = 4;
            this.comboBox_zjzjdz.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "25",
            "28",
            "32"});
            // 
            // label416
            // 
            this.label416.AutoSize = true;
            this.label416.Location = new System.Drawing.Point(590, 24);
            this.label416.Name = "label416";
            this.label416.Size = new System.Drawing.Size(121, 12);
            this.label416.TabIndex = 5;
            this.label416.Text = "主筋数量";
            // 
            // comboBox_zzjsldz
            // 
            this.comboBox_zzjsldz.FormattingEnabled = true;
            this.comboBox_zzjsldz.Location = new System.Drawing.Point(715, 20);
            this.comboBox_zzjsldz.Name = "comboBox_zzjsldz";
            this.comboBox_zzjsldz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zzjsldz.TabIndex = 6;
            this.comboBox_zzjsldz.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40"});
            this.comboBox_zzjsldz.MouseEnter += new System.EventHandler(this.comboBox_zzjsldz_MouseEnter);
            // 
            // label417
            // 
            this.label417.AutoSize = true;
            this.label417.Location = new System.Drawing.Point(10, 52);
            this.label417.Name = "label417";
            this.label417.Size = new System.Drawing.Size(121, 12);
            this.label417.TabIndex = 7;
            this.label417.Text = "箍筋等级";
            // 
            // comboBox_gjggdz
            // 
            this.comboBox_gjggdz.FormattingEnabled = true;
            this.comboBox_gjggdz.Location = new System.Drawing.Point(135, 48);
            this.comboBox_gjggdz.Name = "comboBox_gjggdz";
            this.comboBox_gjggdz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_gjggdz.TabIndex = 8;
            this.comboBox_gjggdz.Items.AddRange(new object[] {
            "HPB300",
            "HRB335",
            "HRB400",
            "HRB500"});
            // 
            // label418
            // 
            this.label418.AutoSize = true;
            this.label418.Location = new System.Drawing.Point(300, 52);
            this.label418.Name = "label418";
            this.label418.Size = new System.Drawing.Size(121, 12);
            this.label418.TabIndex = 9;
            this.label418.Text = "箍筋直径(mm)";
            // 
            // comboBox_gjzjdz
            // 
            this.comboBox_gjzjdz.FormattingEnabled = true;
            this.comboBox_gjzjdz.Location = new System.Drawing.Point(425, 48);
            this.comboBox_gjzjdz.Name = "comboBox_gjzjdz";
            this.comboBox_gjzjdz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_gjzjdz.TabIndex = 10;
            this.comboBox_gjzjdz.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "25",
            "28",
            "32"});
            // 
            // groupBox_dzpj
            // 
            this.groupBox_dzpj.Location = new System.Drawing.Point(6, 36);
            this.groupBox_dzpj.Name = "groupBox_dzpj";
            this.groupBox_dzpj.Size = new System.Drawing.Size(930, 84);
            this.groupBox_dzpj.TabIndex = 7;
            this.groupBox_dzpj.TabStop = false;
            this.groupBox_dzpj.Text = "单桩";
            // 
            // label419
            // 
            this.label419.AutoSize = true;
            this.label419.Location = new System.Drawing.Point(10, 24);
            this.label419.Name = "label419";
            this.label419.Size = new System.Drawing.Size(121, 12);
            this.label419.TabIndex = 1;
            this.label419.Text = "桩主筋等级";
            // 
            // comboBox_zzjggbz
            // 
            this.comboBox_zzjggbz.FormattingEnabled = true;
            this.comboBox_zzjggbz.Location = new System.Drawing.Point(135, 20);
            this.comboBox_zzjggbz.Name = "comboBox_zzjggbz";
            this.comboBox_zzjggbz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zzjggbz.TabIndex = 2;
            this.comboBox_zzjggbz.Items.AddRange(new object[] {
            "HPB300",
            "HRB335",
            "HRB400",
            "HRB500"});
            // 
            // label420
            // 
            this.label420.AutoSize = true;
            this.label420.Location = new System.Drawing.Point(300, 24);
            this.label420.Name = "label420";
            this.label420.Size = new System.Drawing.Size(121, 12);
            this.label420.TabIndex = 3;
            this.label420.Text = "桩主筋直径(mm)";
            // 
            // comboBox_zzjzjbz
            // 
            this.comboBox_zzjzjbz.FormattingEnabled = true;
            this.comboBox_zzjzjbz.Location = new System.Drawing.Point(425, 20);
            this.comboBox_zzjzjbz.Name = "comboBox_zzjzjbz";
            this.comboBox_zzjzjbz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zzjzjbz.TabIndex = 4;
            this.comboBox_zzjzjbz.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "25",
            "28",
            "32"});
            // 
            // label421
            // 
            this.label421.AutoSize = true;
            this.label421.Location = new System.Drawing.Point(590, 24);
            this.label421.Name = "label421";
            this.label421.Size = new System.Drawing.Size(121, 12);
            this.label421.TabIndex = 5;
            this.label421.Text = "桩主筋数量";
            // 
            // comboBox_zzjslct
            // 
            this.comboBox_zzjslct.FormattingEnabled = true;
            this.comboBox_zzjslct.Location = new System.Drawing.Point(715, 20);
            this.comboBox_zzjslct.Name = "comboBox_zzjslct";
            this.comboBox_zzjslct.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zzjslct.TabIndex = 6;
            this.comboBox_zzjslct.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40"});
            this.comboBox_zzjslct.MouseEnter += new System.EventHandler(this.comboBox_zzjslct_MouseEnter);
            // 
            // label422
            // 
            this.label422.AutoSize = true;
            this.label422.Location = new System.Drawing.Point(10, 52);
            this.label422.Name = "label422";
            this.label422.Size = new System.Drawing.Size(121, 12);
            this.label422.TabIndex = 7;
            this.label422.Text = "桩箍筋等级";
            // 
            // comboBox_zgjggbz
            // 
            this.comboBox_zgjggbz.FormattingEnabled = true;
            this.comboBox_zgjggbz.Location = new System.Drawing.Point(135, 48);
            this.comboBox_zgjggbz.Name = "comboBox_zgjggbz";
            this.comboBox_zgjggbz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zgjggbz.TabIndex = 8;
            this.comboBox_zgjggbz.Items.AddRange(new object[] {
            "HPB300",
            "HRB335",
            "HRB400",
            "HRB500"});
            // 
            // label423
            // 
            this.label423.AutoSize = true;
            this.label423.Location = new System.Drawing.Point(300, 52);
            this.label423.Name = "label423";
            this.label423.Size = new System.Drawing.Size(121, 12);
            this.label423.TabIndex = 9;
            this.label423.Text = "桩箍筋直径(mm)";
            // 
            // comboBox_zgjzjbz
            // 
            this.comboBox_zgjzjbz.FormattingEnabled = true;
            this.comboBox_zgjzjbz.Location = new System.Drawing.Point(425, 48);
            this.comboBox_zgjzjbz.Name = "comboBox_zgjzjbz";
            this.comboBox_zgjzjbz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zgjzjbz.TabIndex = 10;
            this.comboBox_zgjzjbz.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "25",
            "28",
            "32"});
            // 
            // label424
            // 
            this.label424.AutoSize = true;
            this.label424.Location = new System.Drawing.Point(590, 48);
            this.label424.Name = "label424";
            this.label424.Size = new System.Drawing.Size(270, 12);
            this.label424.TabIndex = 11;
            this.label424.Text = "";
            // 
            // label425
            // 
            this.label425.AutoSize = true;
            this.label425.Location = new System.Drawing.Point(10, 80);
            this.label425.Name = "label425";
            this.label425.Size = new System.Drawing.Size(121, 12);
            this.label425.TabIndex = 12;
            this.label425.Text = "立柱主筋等级";
            // 
            // comboBox_lzzjggbz
            // 
            this.comboBox_lzzjggbz.FormattingEnabled = true;
            this.comboBox_lzzjggbz.Location = new System.Drawing.Point(135, 76);
            this.comboBox_lzzjggbz.Name = "comboBox_lzzjggbz";
            this.comboBox_lzzjggbz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_lzzjggbz.TabIndex = 13;
            this.comboBox_lzzjggbz.Items.AddRange(new object[] {
            "HPB300",
            "HRB335",
            "HRB400",
            "HRB500"});
            // 
            // label426
            // 
            this.label426.AutoSize = true;
            this.label426.Location = new System.Drawing.Point(300, 80);
            this.label426.Name = "label426";
            this.label426.Size = new System.Drawing.Size(121, 12);
            this.label426.TabIndex = 14;
            this.label426.Text = "立柱主筋直径(mm)";
            // 
            // comboBox_lzzjzjbz
            // 
            this.comboBox_lzzjzjbz.FormattingEnabled = true;
            this.comboBox_lzzjzjbz.Location = new System.Drawing.Point(425, 76);
            this.comboBox_lzzjzjbz.Name = "comboBox_lzzjzjbz";
            this.comboBox_lzzjzjbz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_lzzjzjbz.TabIndex = 15;
            this.comboBox_lzzjzjbz.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "25",
            "28",
            "32"});
            // 
            // label427
            // 
            this.label427.AutoSize = true;
            this.label427.Location = new System.Drawing.Point(590, 76);
            this.label427.Name = "label427";
            this.label427.Size = new System.Drawing.Size(270, 12);
            this.label427.TabIndex = 16;
            this.label427.Text = "";
            // 
            // label428
            // 
            this.label428.AutoSize = true;
            this.label428.Location = new System.Drawing.Point(10, 108);
            this.label428.Name = "label428";
            this.label428.Size = new System.Drawing.Size(121, 12);
            this.label428.TabIndex = 17;
            this.label428.Text = "立柱箍筋等级";
            // 
            // comboBox_lzgjggbz
            // 
            this.comboBox_lzgjggbz.FormattingEnabled = true;
            this.comboBox_lzgjggbz.Location = new System.Drawing.Point(135, 104);
            this.comboBox_lzgjggbz.Name = "comboBox_lzgjggbz";
            this.comboBox_lzgjggbz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_lzgjggbz.TabIndex = 18;
            this.comboBox_lzgjggbz.Items.AddRange(new object[] {
            "HPB300",
            "HRB335",
            "HRB400",
            "HRB500"});
            // 
            // label429
            // 
            this.label429.AutoSize = true;
            this.label429.Location = new System.Drawing.Point(300, 108);
            this.label429.Name = "label429";
            this.label429.Size = new System.Drawing.Size(121, 12);
            this.label429.TabIndex = 19;
            this.label429.Text = "立柱箍筋直径(mm)";
            // 
            // comboBox_lzgjzjbz
            // 
            this.comboBox_lzgjzjbz.FormattingEnabled = true;
            this.comboBox_lzgjzjbz.Location = new System.Drawing.Point(425, 104);
            this.comboBox_lzgjzjbz.Name = "comboBox_lzgjzjbz";
            this.comboBox_lzgjzjbz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_lzgjzjbz.TabIndex = 20;
            this.comboBox_lzgjzjbz.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "25",
            "28",
            "32"});
            // 
            // label430
            // 
            this.label430.AutoSize = true;
            this.label430.Location = new System.Drawing.Point(590, 104);
            this.label430.Name = "label430";
            this.label430.Size = new System.Drawing.Size(270, 12);
            this.label430.TabIndex = 21;
            this.label430.Text = "";
            // 
            // label431
            // 
            this.label431.AutoSize = true;
            this.label431.Location = new System.Drawing.Point(10, 136);
            this.label431.Name = "label431";
            this.label431.Size = new System.Drawing.Size(121, 12);
            this.label431.TabIndex = 22;
            this.label431.Text = "承台钢筋等级";
            // 
            // comboBox_bzjggbz
            // 
            this.comboBox_bzjggbz.FormattingEnabled = true;
            this.comboBox_bzjggbz.Location = new System.Drawing.Point(135, 132);
            this.comboBox_bzjggbz.Name = "comboBox_bzjggbz";
            this.comboBox_bzjggbz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_bzjggbz.TabIndex = 23;
            this.comboBox_bzjggbz.Items.AddRange(new object[] {
            "HPB300",
            "HRB335",
            "HRB400",
            "HRB500"});
            // 
            // label432
            // 
            this.label432.AutoSize = true;
            this.label432.Location = new System.Drawing.Point(300, 136);
            this.label432.Name = "label432";
            this.label432.Size = new System.Drawing.Size(121, 12);
            this.label432.TabIndex = 24;
            this.label432.Text = "承台钢筋直径(mm)";
            // 
            // comboBox_bzjzjbz
            // 
            this.comboBox_bzjzjbz.FormattingEnabled = true;
            this.comboBox_bzjzjbz.Location = new System.Drawing.Point(425, 132);
            this.comboBox_bzjzjbz.Name = "comboBox_bzjzjbz";
            this.comboBox_bzjzjbz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_bzjzjbz.TabIndex = 25;
            this.comboBox_bzjzjbz.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "25",
            "28",
            "32"});
            // 
            // groupBox_ctpj
            // 
            this.groupBox_ctpj.Location = new System.Drawing.Point(6, 126);
            this.groupBox_ctpj.Name = "groupBox_ctpj";
            this.groupBox_ctpj.Size = new System.Drawing.Size(930, 168);
            this.groupBox_ctpj.TabIndex = 8;
            this.groupBox_ctpj.TabStop = false;
            this.groupBox_ctpj.Text = "承台桩";
            // 
            // label433
            // 
            this.label433.AutoSize = true;
            this.label433.Location = new System.Drawing.Point(10, 24);
            this.label433.Name = "label433";
            this.label433.Size = new System.Drawing.Size(121, 12);
            this.label433.TabIndex = 1;
            this.label433.Text = "梁主筋等级";
            // 
            // comboBox_llzjgg
            // 
            this.comboBox_llzjgg.FormattingEnabled = true;
            this.comboBox_llzjgg.Location = new System.Drawing.Point(135, 20);
            this.comboBox_llzjgg.Name = "comboBox_llzjgg";
            this.comboBox_llzjgg.Size = new System.Drawing.Size(135, 21);
            this.comboBox_llzjgg.TabIndex = 2;
            this.comboBox_llzjgg.Items.AddRange(new object[] {
            "HPB300",
            "HRB335",
            "HRB400",
            "HRB500"});
            // 
            // label434
            // 
            this.label434.AutoSize = true;
            this.label434.Location = new System.Drawing.Point(300, 24);
            this.label434.Name = "label434";
            this.label434.Size = new System.Drawing.Size(121, 12);
            this.label434.TabIndex = 3;
            this.label434.Text = "梁主筋直径(mm)";
            // 
            // comboBox_llzjzj
            // 
            this.comboBox_llzjzj.FormattingEnabled = true;
            this.comboBox_llzjzj.Location = new System.Drawing.Point(425, 20);
            this.comboBox_llzjzj.Name = "comboBox_llzjzj";
            this.comboBox_llzjzj.Size = new System.Drawing.Size(135, 21);
            this.comboBox_llzjzj.TabIndex = 4;
            this.comboBox_llzjzj.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "25",
            "28",
            "32"});
            // 
            // label435
            // 
            this.label435.AutoSize = true;
            this.label435.Location = new System.Drawing.Point(590, 20);
            this.label435.Name = "label435";
            this.label435.Size = new System.Drawing.Size(270, 12);
            this.label435.TabIndex = 5;
            this.label435.Text = "";
            // 
            // label436
            // 
            this.label436.AutoSize = true;
            this.label436.Location = new System.Drawing.Point(10, 52);
            this.label436.Name = "label436";
            this.label436.Size = new System.Drawing.Size(121, 12);
            this.label436.TabIndex = 6;
            this.label436.Text = "梁箍筋等级";
            // 
            // comboBox_llgjgg
            // 
            this.comboBox_llgjgg.FormattingEnabled = true;
            this.comboBox_llgjgg.Location = new System.Drawing.Point(135, 48);
            this.comboBox_llgjgg.Name = "comboBox_llgjgg";
            this.comboBox_llgjgg.Size = new System.Drawing.Size(135, 21);
            this.comboBox_llgjgg.TabIndex = 7;
            this.comboBox_llgjgg.Items.AddRange(new object[] {
            "HPB300",
            "HRB335",
            "HRB400",
            "HRB500"});
            // 
            // label437
            // 
            this.label437.AutoSize = true;
            this.label437.Location = new System.Drawing.Point(300, 52);
            this.label437.Name = "label437";
            this.label437.Size = new System.Drawing.Size(121, 12);
            this.label437.TabIndex = 8;
            this.label437.Text = "梁箍筋直径(mm)";
            // 
            // comboBox_llgjzj
            // 
            this.comboBox_llgjzj.FormattingEnabled = true;
            this.comboBox_llgjzj.Location = new System.Drawing.Point(425, 48);
            this.comboBox_llgjzj.Name = "comboBox_llgjzj";
            this.comboBox_llgjzj.Size = new System.Drawing.Size(135, 21);
            this.comboBox_llgjzj.TabIndex = 9;
            this.comboBox_llgjzj.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "25",
            "28",
            "32"});
            // 
            // groupBox_llpj
            // 
            this.groupBox_llpj.Location = new System.Drawing.Point(6, 300);
            this.groupBox_llpj.Name = "groupBox_llpj";
            this.groupBox_llpj.Size = new System.Drawing.Size(930, 84);
            this.groupBox_llpj.TabIndex = 9;
            this.groupBox_llpj.TabStop = false;
            this.groupBox_llpj.Text = "框架梁";
            // 
            // tabPage_zjc_desi
            // 
            this.tabPage_zjc_desi.AutoScroll = true;
            this.tabPage_zjc_desi.Location = new System.Drawing.Point(4, 22);
            this.tabPage_zjc_desi.Name = "tabPage_zjc_desi";
            this.tabPage_zjc_desi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_zjc_desi.Size = new System.Drawing.Size(952, 600);
            this.tabPage_zjc_desi.TabIndex = 2;
            this.tabPage_zjc_desi.Text = "配筋";
            this.tabPage_zjc_desi.UseVisualStyleBackColor = true;
            // 
            // label438
            // 
            this.label438.AutoSize = true;
            this.label438.Location = new System.Drawing.Point(10, 12);
            this.label438.Name = "label438";
            this.label438.Size = new System.Drawing.Size(121, 12);
            this.label438.TabIndex = 1;
            this.label438.Text = "桩径(mm)";
            // 
            // textBox_zj
            // 
            this.textBox_zj.Location = new System.Drawing.Point(135, 8);
            this.textBox_zj.Name = "textBox_zj";
            this.textBox_zj.Size = new System.Drawing.Size(135, 21);
            this.textBox_zj.TabIndex = 2;
            this.textBox_zj.TextChanged += new System.EventHandler(this.textBox_zj_TextChanged);
            // 
            // label439
            // 
            this.label439.AutoSize = true;
            this.label439.Location = new System.Drawing.Point(300, 12);
            this.label439.Name = "label439";
            this.label439.Size = new System.Drawing.Size(121, 12);
            this.label439.TabIndex = 3;
            this.label439.Text = "桩长(mm)";
            // 
            // textBox_zms
            // 
            this.textBox_zms.Location = new System.Drawing.Point(425, 8);
            this.textBox_zms.Name = "textBox_zms";
            this.textBox_zms.Size = new System.Drawing.Size(135, 21);
            this.textBox_zms.TabIndex = 4;
            // 
            // label440
            // 
            this.label440.AutoSize = true;
            this.label440.Location = new System.Drawing.Point(590, 12);
            this.label440.Name = "label440";
            this.label440.Size = new System.Drawing.Size(121, 12);
            this.label440.TabIndex = 5;
            this.label440.Text = "桩顶露头(mm)";
            // 
            // textBox_zyc
            // 
            this.textBox_zyc.Location = new System.Drawing.Point(715, 8);
            this.textBox_zyc.Name = "textBox_zyc";
            this.textBox_zyc.Size = new System.Drawing.Size(135, 21);
            this.textBox_zyc.TabIndex = 6;
            // 
            // label441
            // 
            this.label441.AutoSize = true;
            this.label441.Location = new System.Drawing.Point(10, 40);
            this.label441.Name = "label441";
            this.label441.Size = new System.Drawing.Size(121, 12);
            this.label441.TabIndex = 7;
            this.label441.Text = "相邻基础最小根开(mm)";
            // 
            // textBox_zxgk_zjc
            // 
            this.textBox_zxgk_zjc.Location = new System.Drawing.Point(135, 36);
            this.textBox_zxgk_zjc.Name = "textBox_zxgk_zjc";
            this.textBox_zxgk_zjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_zxgk_zjc.TabIndex = 8;
            // 
            // label442
            // 
            this.label442.AutoSize = true;
            this.label442.Location = new System.Drawing.Point(300, 40);
            this.label442.Name = "label442";
            this.label442.Size = new System.Drawing.Size(121, 12);
            this.label442.TabIndex = 9;
            this.label442.Text = "框架正面根开(mm)";
            // 
            // textBox_zmgk_zjc
            // 
            this.textBox_zmgk_zjc.Location = new System.Drawing.Point(425, 36);
            this.textBox_zmgk_zjc.Name = "textBox_zmgk_zjc";
            this.textBox_zmgk_zjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_zmgk_zjc.TabIndex = 10;
            this.textBox_zmgk_zjc.TextChanged += new System.EventHandler(this.textBox_zmgk_zjc_TextChanged);
            // 
            // label443
            // 
            this.label443.AutoSize = true;
            this.label443.Location = new System.Drawing.Point(590, 40);
            this.label443.Name = "label443";
            this.label443.Size = new System.Drawing.Size(121, 12);
            this.label443.TabIndex = 11;
            this.label443.Text = "框架侧面根开(mm)";
            // 
            // textBox_cmgk_zjc
            // 
            this.textBox_cmgk_zjc.Location = new System.Drawing.Point(715, 36);
            this.textBox_cmgk_zjc.Name = "textBox_cmgk_zjc";
            this.textBox_cmgk_zjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_cmgk_zjc.TabIndex = 12;
            // 
            // label444
            // 
            this.label444.AutoSize = true;
            this.label444.Location = new System.Drawing.Point(10, 68);
            this.label444.Name = "label444";
            this.label444.Size = new System.Drawing.Size(121, 12);
            this.label444.TabIndex = 13;
            this.label444.Text = "框架梁露头(mm)";
            // 
            // textBox_lllt
            // 
            this.textBox_lllt.Location = new System.Drawing.Point(135, 64);
            this.textBox_lllt.Name = "textBox_lllt";
            this.textBox_lllt.Size = new System.Drawing.Size(135, 21);
            this.textBox_lllt.TabIndex = 14;
            // 
            // label445
            // 
            this.label445.AutoSize = true;
            this.label445.Location = new System.Drawing.Point(300, 68);
            this.label445.Name = "label445";
            this.label445.Size = new System.Drawing.Size(121, 12);
            this.label445.TabIndex = 15;
            this.label445.Text = "梁宽(mm)";
            // 
            // textBox_lk
            // 
            this.textBox_lk.Location = new System.Drawing.Point(425, 64);
            this.textBox_lk.Name = "textBox_lk";
            this.textBox_lk.Size = new System.Drawing.Size(135, 21);
            this.textBox_lk.TabIndex = 16;
            // 
            // label446
            // 
            this.label446.AutoSize = true;
            this.label446.Location = new System.Drawing.Point(590, 68);
            this.label446.Name = "label446";
            this.label446.Size = new System.Drawing.Size(121, 12);
            this.label446.TabIndex = 17;
            this.label446.Text = "梁高(mm)";
            // 
            // textBox_lg
            // 
            this.textBox_lg.Location = new System.Drawing.Point(715, 64);
            this.textBox_lg.Name = "textBox_lg";
            this.textBox_lg.Size = new System.Drawing.Size(135, 21);
            this.textBox_lg.TabIndex = 18;
            // 
            // label447
            // 
            this.label447.AutoSize = true;
            this.label447.Location = new System.Drawing.Point(10, 96);
            this.label447.Name = "label447";
            this.label447.Size = new System.Drawing.Size(121, 12);
            this.label447.TabIndex = 19;
            this.label447.Text = "桩数";
            // 
            // comboBox_zhuangN
            // 
            this.comboBox_zhuangN.FormattingEnabled = true;
            this.comboBox_zhuangN.Location = new System.Drawing.Point(135, 92);
            this.comboBox_zhuangN.Name = "comboBox_zhuangN";
            this.comboBox_zhuangN.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zhuangN.TabIndex = 20;
            this.comboBox_zhuangN.Items.AddRange(new object[] {
            "1",
            "4",
            "5",
            "8",
            "9",
            "16"});
            // 
            // label448
            // 
            this.label448.AutoSize = true;
            this.label448.Location = new System.Drawing.Point(300, 96);
            this.label448.Name = "label448";
            this.label448.Size = new System.Drawing.Size(121, 12);
            this.label448.TabIndex = 21;
            this.label448.Text = "桩中心距(mm)";
            // 
            // comboBox_sjbzzxj
            // 
            this.comboBox_sjbzzxj.Location = new System.Drawing.Point(425, 92);
            this.comboBox_sjbzzxj.Name = "comboBox_sjbzzxj";
            this.comboBox_sjbzzxj.Size = new System.Drawing.Size(135, 21);
            this.comboBox_sjbzzxj.TabIndex = 22;
            this.comboBox_sjbzzxj.TextChanged += new System.EventHandler(this.comboBox_sjbzzxj_TextChanged);
            // 
            // label449
            // 
            this.label449.AutoSize = true;
            this.label449.Location = new System.Drawing.Point(590, 96);
            this.label449.Name = "label449";
            this.label449.Size = new System.Drawing.Size(121, 12);
            this.label449.TabIndex = 23;
            this.label449.Text = "承台宽度(mm)";
            // 
            // textBox_ctzmkd
            // 
            this.textBox_ctzmkd.Location = new System.Drawing.Point(715, 92);
            this.textBox_ctzmkd.Name = "textBox_ctzmkd";
            this.textBox_ctzmkd.Size = new System.Drawing.Size(135, 21);
            this.textBox_ctzmkd.TabIndex = 24;
            this.textBox_ctzmkd.TextChanged += new System.EventHandler(this.textBox_ctzmkd_TextChanged);
            // 
            // label450
            // 
            this.label450.AutoSize = true;
            this.label450.Location = new System.Drawing.Point(10, 124);
            this.label450.Name = "label450";
            this.label450.Size = new System.Drawing.Size(121, 12);
            this.label450.TabIndex = 25;
            this.label450.Text = "承台高度(mm)";
            // 
            // textBox_bzbg
            // 
            this.textBox_bzbg.Location = new System.Drawing.Point(135, 120);
            this.textBox_bzbg.Name = "textBox_bzbg";
            this.textBox_bzbg.Size = new System.Drawing.Size(135, 21);
            this.textBox_bzbg.TabIndex = 26;
            this.textBox_bzbg.MouseLeave += new System.EventHandler(this.textBox_bzbg_MouseLeave);
            // 
            // label451
            // 
            this.label451.AutoSize = true;
            this.label451.Location = new System.Drawing.Point(300, 124);
            this.label451.Name = "label451";
            this.label451.Size = new System.Drawing.Size(121, 12);
            this.label451.TabIndex = 27;
            this.label451.Text = "立柱宽度(mm)";
            // 
            // comboBox_sjbzk
            // 
            this.comboBox_sjbzk.FormattingEnabled = true;
            this.comboBox_sjbzk.Location = new System.Drawing.Point(425, 120);
            this.comboBox_sjbzk.Name = "comboBox_sjbzk";
            this.comboBox_sjbzk.Size = new System.Drawing.Size(135, 21);
            this.comboBox_sjbzk.TabIndex = 28;
            // 
            // label452
            // 
            this.label452.AutoSize = true;
            this.label452.Location = new System.Drawing.Point(590, 124);
            this.label452.Name = "label452";
            this.label452.Size = new System.Drawing.Size(121, 12);
            this.label452.TabIndex = 29;
            this.label452.Text = "立柱高度(mm)";
            // 
            // comboBox_sjbzg
            // 
            this.comboBox_sjbzg.FormattingEnabled = true;
            this.comboBox_sjbzg.Location = new System.Drawing.Point(715, 120);
            this.comboBox_sjbzg.Name = "comboBox_sjbzg";
            this.comboBox_sjbzg.Size = new System.Drawing.Size(135, 21);
            this.comboBox_sjbzg.TabIndex = 30;
            // 
            // label453
            // 
            this.label453.AutoSize = true;
            this.label453.Location = new System.Drawing.Point(10, 152);
            this.label453.Name = "label453";
            this.label453.Size = new System.Drawing.Size(121, 12);
            this.label453.TabIndex = 31;
            this.label453.Text = "桩保护层(mm)";
            // 
            // textBox_zbhc
            // 
            this.textBox_zbhc.Location = new System.Drawing.Point(135, 148);
            this.textBox_zbhc.Name = "textBox_zbhc";
            this.textBox_zbhc.Size = new System.Drawing.Size(135, 21);
            this.textBox_zbhc.TabIndex = 32;
            // 
            // label454
            // 
            this.label454.AutoSize = true;
            this.label454.Location = new System.Drawing.Point(300, 152);
            this.label454.Name = "label454";
            this.label454.Size = new System.Drawing.Size(121, 12);
            this.label454.TabIndex = 33;
            this.label454.Text = "梁保护层(mm)";
            // 
            // textBox_lbhc
            // 
            this.textBox_lbhc.Location = new System.Drawing.Point(425, 148);
            this.textBox_lbhc.Name = "textBox_lbhc";
            this.textBox_lbhc.Size = new System.Drawing.Size(135, 21);
            this.textBox_lbhc.TabIndex = 34;
            // 
            // label455
            // 
            this.label455.AutoSize = true;
            this.label455.Location = new System.Drawing.Point(590, 152);
            this.label455.Name = "label455";
            this.label455.Size = new System.Drawing.Size(121, 12);
            this.label455.TabIndex = 35;
            this.label455.Text = "承台保护层(mm)";
            // 
            // textBox_bzbbhc
            // 
            this.textBox_bzbbhc.Location = new System.Drawing.Point(715, 148);
            this.textBox_bzbbhc.Name = "textBox_bzbbhc";
            this.textBox_bzbbhc.Size = new System.Drawing.Size(135, 21);
            this.textBox_bzbbhc.TabIndex = 36;
            // 
            // label456
            // 
            this.label456.AutoSize = true;
            this.label456.Location = new System.Drawing.Point(10, 180);
            this.label456.Name = "label456";
            this.label456.Size = new System.Drawing.Size(121, 12);
            this.label456.TabIndex = 37;
            this.label456.Text = "立柱保护层(mm)";
            // 
            // textBox_bzlzbhc
            // 
            this.textBox_bzlzbhc.Location = new System.Drawing.Point(135, 176);
            this.textBox_bzlzbhc.Name = "textBox_bzlzbhc";
            this.textBox_bzlzbhc.Size = new System.Drawing.Size(135, 21);
            this.textBox_bzlzbhc.TabIndex = 38;
            // 
            // checkBox_kuodi
            // 
            this.checkBox_kuodi.AutoSize = true;
            this.checkBox_kuodi.Location = new System.Drawing.Point(300, 176);
            this.checkBox_kuodi.Name = "checkBox_kuodi";
            this.checkBox_kuodi.Size = new System.Drawing.Size(260, 16);
            this.checkBox_kuodi.TabIndex = 39;
            this.checkBox_kuodi.Text = "扩底";
            this.checkBox_kuodi.UseVisualStyleBackColor = true;
            this.checkBox_kuodi.CheckedChanged += new System.EventHandler(this.checkBox_kuodi_CheckedChanged);
            // 
            // label457
            // 
            this.label457.AutoSize = true;
            this.label457.Location = new System.Drawing.Point(590, 176);
            this.label457.Name = "label457";
            this.label457.Size = new System.Drawing.Size(270, 12);
            this.label457.TabIndex = 40;
            this.label457.Text = "";
            // 
            // label458
            // 
            this.label458.AutoSize = true;
            this.label458.Location = new System.Drawing.Point(10, 208);
            this.label458.Name = "label458";
            this.label458.Size = new System.Drawing.Size(121, 12);
            this.label458.TabIndex = 41;
            this.label458.Text = "扩底直径(mm)";
            // 
            // textBox_kdk
            // 
            this.textBox_kdk.Location = new System.Drawing.Point(135, 204);
            this.textBox_kdk.Name = "textBox_kdk";
            this.textBox_kdk.Size = new System.Drawing.Size(135, 21);
            this.textBox_kdk.TabIndex = 42;
            // 
            // label459
            // 
            this.label459.AutoSize = true;
            this.label459.Location = new System.Drawing.Point(300, 208);
            this.label459.Name = "label459";
            this.label459.Size = new System.Drawing.Size(121, 12);
            this.label459.TabIndex = 43;
            this.label459.Text = "扩底高度(mm)";
            // 
            // textBox_kdg
            // 
            this.textBox_kdg.Location = new System.Drawing.Point(425, 204);
            this.textBox_kdg.Name = "textBox_kdg";
            this.textBox_kdg.Size = new System.Drawing.Size(135, 21);
            this.textBox_kdg.TabIndex = 44;
            // 
            // label460
            // 
            this.label460.AutoSize = true;
            this.label460.Location = new System.Drawing.Point(590, 208);
            this.label460.Name = "label460";
            this.label460.Size = new System.Drawing.Size(121, 12);
            this.label460.TabIndex = 45;
            this.label460.Text = "扩底圆台高度(mm)";
            // 
            // textBox_dbytg
            // 
            this.textBox_dbytg.Location = new System.Drawing.Point(715, 204);
            this.textBox_dbytg.Name = "textBox_dbytg";
            this.textBox_dbytg.Size = new System.Drawing.Size(135, 21);
            this.textBox_dbytg.TabIndex = 46;
            // 
            // label461
            // 
            this.label461.AutoSize = true;
            this.label461.Location = new System.Drawing.Point(10, 236);
            this.label461.Name = "label461";
            this.label461.Size = new System.Drawing.Size(121, 12);
            this.label461.TabIndex = 47;
            this.label461.Text = "扩底延伸高度(mm)";
            // 
            // comboBox_kdyxgd
            // 
            this.comboBox_kdyxgd.FormattingEnabled = true;
            this.comboBox_kdyxgd.Location = new System.Drawing.Point(135, 232);
            this.comboBox_kdyxgd.Name = "comboBox_kdyxgd";
            this.comboBox_kdyxgd.Size = new System.Drawing.Size(135, 21);
            this.comboBox_kdyxgd.TabIndex = 48;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(300, 232);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(260, 21);
            this.pictureBox3.TabIndex = 49;
            this.pictureBox3.TabStop = false;
            // 
            // label_zjby
            // 
            this.label_zjby.AutoSize = true;
            this.label_zjby.Location = new System.Drawing.Point(590, 232);
            this.label_zjby.Name = "label_zjby";
            this.label_zjby.Size = new System.Drawing.Size(270, 12);
            this.label_zjby.TabIndex = 50;
            this.label_zjby.Text = "";
            // 
            // panel_ct
            // 
            this.panel_ct.BackColor = System.Drawing.Color.White;
            this.panel_ct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_ct.Location = new System.Drawing.Point(10, 260);
            this.panel_ct.Name = "panel_ct";
            this.panel_ct.Size = new System.Drawing.Size(370, 370);
            this.panel_ct.TabIndex = 51;
            this.panel_ct.MouseEnter += new System.EventHandler(this.panel_ct_MouseEnter);
            // 
            // tabPage_zjc_size
            // 
            this.tabPage_zjc_size.AutoScroll = true;
            this.tabPage_zjc_size.Location = new System.Drawing.Point(4, 22);
            this.tabPage_zjc_size.Name = "tabPage_zjc_size";
            this.tabPage_zjc_size.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_zjc_size.Size = new System.Drawing.Size(952, 600);
            this.tabPage_zjc_size.TabIndex = 3;
            this.tabPage_zjc_size.Text = "尺寸";
            this.tabPage_zjc_size.UseVisualStyleBackColor = true;
            // 
            // label462
            // 
            this.label462.AutoSize = true;
            this.label462.Location = new System.Drawing.Point(10, 12);
            this.label462.Name = "label462";
            this.label462.Size = new System.Drawing.Size(121, 12);
            this.label462.TabIndex = 1;
            this.label462.Text = "地栓材料";
            // 
            // comboBox_dsdj_zjc
            // 
            this.comboBox_dsdj_zjc.FormattingEnabled = true;
            this.comboBox_dsdj_zjc.Location = new System.Drawing.Point(135, 8);
            this.comboBox_dsdj_zjc.Name = "comboBox_dsdj_zjc";
            this.comboBox_dsdj_zjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dsdj_zjc.TabIndex = 2;
            this.comboBox_dsdj_zjc.Items.AddRange(new object[] {
            "Q235",
            "Q345",
            "35",
            "45"});
            // 
            // label463
            // 
            this.label463.AutoSize = true;
            this.label463.Location = new System.Drawing.Point(300, 12);
            this.label463.Name = "label463";
            this.label463.Size = new System.Drawing.Size(121, 12);
            this.label463.TabIndex = 3;
            this.label463.Text = "地栓数量";
            // 
            // comboBox_dssl_zjc
            // 
            this.comboBox_dssl_zjc.FormattingEnabled = true;
            this.comboBox_dssl_zjc.Location = new System.Drawing.Point(425, 8);
            this.comboBox_dssl_zjc.Name = "comboBox_dssl_zjc";
            this.comboBox_dssl_zjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dssl_zjc.TabIndex = 4;
            this.comboBox_dssl_zjc.Items.AddRange(new object[] {
            "4",
            "6",
            "8",
            "12",
            "16"});
            // 
            // label464
            // 
            this.label464.AutoSize = true;
            this.label464.Location = new System.Drawing.Point(590, 12);
            this.label464.Name = "label464";
            this.label464.Size = new System.Drawing.Size(121, 12);
            this.label464.TabIndex = 5;
            this.label464.Text = "地栓直径(mm)";
            // 
            // comboBox_dszj_zjc
            // 
            this.comboBox_dszj_zjc.FormattingEnabled = true;
            this.comboBox_dszj_zjc.Location = new System.Drawing.Point(715, 8);
            this.comboBox_dszj_zjc.Name = "comboBox_dszj_zjc";
            this.comboBox_dszj_zjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dszj_zjc.TabIndex = 6;
            this.comboBox_dszj_zjc.Items.AddRange(new object[] {
            "20",
            "24",
            "27",
            "30",
            "36",
            "42",
            "48",
            "56",
            "64",
            "72"});
            // 
            // label465
            // 
            this.label465.AutoSize = true;
            this.label465.Location = new System.Drawing.Point(10, 40);
            this.label465.Name = "label465";
            this.label465.Size = new System.Drawing.Size(121, 12);
            this.label465.TabIndex = 7;
            this.label465.Text = "地栓间距(mm)";
            // 
            // textBox_dsjj_zjc
            // 
            this.textBox_dsjj_zjc.Location = new System.Drawing.Point(135, 36);
            this.textBox_dsjj_zjc.Name = "textBox_dsjj_zjc";
            this.textBox_dsjj_zjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_dsjj_zjc.TabIndex = 8;
            // 
            // label466
            // 
            this.label466.AutoSize = true;
            this.label466.Location = new System.Drawing.Point(300, 40);
            this.label466.Name = "label466";
            this.label466.Size = new System.Drawing.Size(121, 12);
            this.label466.TabIndex = 9;
            this.label466.Text = "地栓类型";
            // 
            // comboBox_boltlx_zjc
            // 
            this.comboBox_boltlx_zjc.FormattingEnabled = true;
            this.comboBox_boltlx_zjc.Location = new System.Drawing.Point(425, 36);
            this.comboBox_boltlx_zjc.Name = "comboBox_boltlx_zjc";
            this.comboBox_boltlx_zjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_boltlx_zjc.TabIndex = 10;
            this.comboBox_boltlx_zjc.Items.AddRange(new object[] {
            "L型",
            "J型(普通)",
            "J型(加长)",
            "棘爪型(普通)",
            "棘爪型(加长)",
            "T型",
            "双头螺帽型"});
            this.comboBox_boltlx_zjc.SelectedIndexChanged += new System.EventHandler(this.comboBox_boltlx_zjc_SelectedIndexChanged);
            this.comboBox_boltlx_zjc.MouseEnter += new System.EventHandler(this.comboBox_boltlx_zjc_MouseEnter);
            // 
            // tabPage_zjc_bolt
            // 
            this.tabPage_zjc_bolt.AutoScroll = true;
            this.tabPage_zjc_bolt.Location = new System.Drawing.Point(4, 22);
            this.tabPage_zjc_bolt.Name = "tabPage_zjc_bolt";
            this.tabPage_zjc_bolt.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_zjc_bolt.Size = new System.Drawing.Size(952, 600);
            this.tabPage_zjc_bolt.TabIndex = 4;
            this.tabPage_zjc_bolt.Text = "地栓";
            this.tabPage_zjc_bolt.UseVisualStyleBackColor = true;
            // 
            // label467
            // 
            this.label467.AutoSize = true;
            this.label467.Location = new System.Drawing.Point(10, 12);
            this.label467.Name = "label467";
            this.label467.Size = new System.Drawing.Size(121, 12);
            this.label467.TabIndex = 1;
            this.label467.Text = "最大接地";
            // 
            // textBox_zjds
            // 
            this.textBox_zjds.Location = new System.Drawing.Point(135, 8);
            this.textBox_zjds.Name = "textBox_zjds";
            this.textBox_zjds.Size = new System.Drawing.Size(135, 21);
            this.textBox_zjds.TabIndex = 2;
            // 
            // label468
            // 
            this.label468.AutoSize = true;
            this.label468.Location = new System.Drawing.Point(300, 12);
            this.label468.Name = "label468";
            this.label468.Size = new System.Drawing.Size(121, 12);
            this.label468.TabIndex = 3;
            this.label468.Text = "根开数量";
            // 
            // comboBox_genkaisl
            // 
            this.comboBox_genkaisl.FormattingEnabled = true;
            this.comboBox_genkaisl.Location = new System.Drawing.Point(425, 8);
            this.comboBox_genkaisl.Name = "comboBox_genkaisl";
            this.comboBox_genkaisl.Size = new System.Drawing.Size(135, 21);
            this.comboBox_genkaisl.TabIndex = 4;
            this.comboBox_genkaisl.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboBox_genkaisl.SelectedIndexChanged += new System.EventHandler(this.comboBox_genkaisl_SelectedIndexChanged);
            // 
            // checkBox_zjczfxt
            // 
            this.checkBox_zjczfxt.AutoSize = true;
            this.checkBox_zjczfxt.Location = new System.Drawing.Point(590, 8);
            this.checkBox_zjczfxt.Name = "checkBox_zjczfxt";
            this.checkBox_zjczfxt.Size = new System.Drawing.Size(260, 16);
            this.checkBox_zjczfxt.TabIndex = 5;
            this.checkBox_zjczfxt.Text = "方形塔";
            this.checkBox_zjczfxt.UseVisualStyleBackColor = true;
            this.checkBox_zjczfxt.CheckedChanged += new System.EventHandler(this.checkBox_zjczfxt_CheckedChanged);
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.HeaderText = "呼高差(mm)";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "正面根开(mm)";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "侧面根开(mm)";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            // 
            // dataGridView_zjcdatgk
            // 
            this.dataGridView_zjcdatgk.AllowUserToAddRows = false;
            this.dataGridView_zjcdatgk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_zjcdatgk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22});
            this.dataGridView_zjcdatgk.Location = new System.Drawing.Point(10, 36);
            this.dataGridView_zjcdatgk.Name = "dataGridView_zjcdatgk";
            this.dataGridView_zjcdatgk.RowTemplate.Height = 23;
            this.dataGridView_zjcdatgk.Size = new System.Drawing.Size(390, 150);
            this.dataGridView_zjcdatgk.TabIndex = 6;
            // 
            // tabPage_zjc_draw
            // 
            this.tabPage_zjc_draw.AutoScroll = true;
            this.tabPage_zjc_draw.Location = new System.Drawing.Point(4, 22);
            this.tabPage_zjc_draw.Name = "tabPage_zjc_draw";
            this.tabPage_zjc_draw.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_zjc_draw.Size = new System.Drawing.Size(952, 600);
            this.tabPage_zjc_draw.TabIndex = 5;
            this.tabPage_zjc_draw.Text = "根开";
            this.tabPage_zjc_draw.UseVisualStyleBackColor = true;
            // 
            // label469
            // 
            this.label469.AutoSize = true;
            this.label469.Location = new System.Drawing.Point(10, 12);
            this.label469.Name = "label469";
            this.label469.Size = new System.Drawing.Size(121, 12);
            this.label469.TabIndex = 1;
            this.label469.Text = "桩径 最小";
            // 
            // comboBox_zjmin_gzz
            // 
            this.comboBox_zjmin_gzz.FormattingEnabled = true;
            this.comboBox_zjmin_gzz.Location = new System.Drawing.Point(135, 8);
            this.comboBox_zjmin_gzz.Name = "comboBox_zjmin_gzz";
            this.comboBox_zjmin_gzz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zjmin_gzz.TabIndex = 2;
            // 
            // label470
            // 
            this.label470.AutoSize = true;
            this.label470.Location = new System.Drawing.Point(300, 12);
            this.label470.Name = "label470";
            this.label470.Size = new System.Drawing.Size(121, 12);
            this.label470.TabIndex = 3;
            this.label470.Text = "桩径 最大";
            // 
            // comboBox_zjmax_gzz
            // 
            this.comboBox_zjmax_gzz.FormattingEnabled = true;
            this.comboBox_zjmax_gzz.Location = new System.Drawing.Point(425, 8);
            this.comboBox_zjmax_gzz.Name = "comboBox_zjmax_gzz";
            this.comboBox_zjmax_gzz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zjmax_gzz.TabIndex = 4;
            // 
            // label471
            // 
            this.label471.AutoSize = true;
            this.label471.Location = new System.Drawing.Point(590, 12);
            this.label471.Name = "label471";
            this.label471.Size = new System.Drawing.Size(121, 12);
            this.label471.TabIndex = 5;
            this.label471.Text = "桩径 步长";
            // 
            // comboBox_zjbc_gzz
            // 
            this.comboBox_zjbc_gzz.FormattingEnabled = true;
            this.comboBox_zjbc_gzz.Location = new System.Drawing.Point(715, 8);
            this.comboBox_zjbc_gzz.Name = "comboBox_zjbc_gzz";
            this.comboBox_zjbc_gzz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zjbc_gzz.TabIndex = 6;
            // 
            // label472
            // 
            this.label472.AutoSize = true;
            this.label472.Location = new System.Drawing.Point(10, 40);
            this.label472.Name = "label472";
            this.label472.Size = new System.Drawing.Size(121, 12);
            this.label472.TabIndex = 7;
            this.label472.Text = "桩长 最小";
            // 
            // comboBox_zmsmin_gzz
            // 
            this.comboBox_zmsmin_gzz.FormattingEnabled = true;
            this.comboBox_zmsmin_gzz.Location = new System.Drawing.Point(135, 36);
            this.comboBox_zmsmin_gzz.Name = "comboBox_zmsmin_gzz";
            this.comboBox_zmsmin_gzz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zmsmin_gzz.TabIndex = 8;
            // 
            // label473
            // 
            this.label473.AutoSize = true;
            this.label473.Location = new System.Drawing.Point(300, 40);
            this.label473.Name = "label473";
            this.label473.Size = new System.Drawing.Size(121, 12);
            this.label473.TabIndex = 9;
            this.label473.Text = "桩长 最大";
            // 
            // comboBox_zmsmax_gzz
            // 
            this.comboBox_zmsmax_gzz.FormattingEnabled = true;
            this.comboBox_zmsmax_gzz.Location = new System.Drawing.Point(425, 36);
            this.comboBox_zmsmax_gzz.Name = "comboBox_zmsmax_gzz";
            this.comboBox_zmsmax_gzz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zmsmax_gzz.TabIndex = 10;
            // 
            // label474
            // 
            this.label474.AutoSize = true;
            this.label474.Location = new System.Drawing.Point(590, 40);
            this.label474.Name = "label474";
            this.label474.Size = new System.Drawing.Size(121, 12);
            this.label474.TabIndex = 11;
            this.label474.Text = "桩长 步长";
            // 
            // comboBox_zmsbc_gzz
            // 
            this.comboBox_zmsbc_gzz.FormattingEnabled = true;
            this.comboBox_zmsbc_gzz.Location = new System.Drawing.Point(715, 36);
            this.comboBox_zmsbc_gzz.Name = "comboBox_zmsbc_gzz";
            this.comboBox_zmsbc_gzz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zmsbc_gzz.TabIndex = 12;
            // 
            // label475
            // 
            this.label475.AutoSize = true;
            this.label475.Location = new System.Drawing.Point(10, 68);
            this.label475.Name = "label475";
            this.label475.Size = new System.Drawing.Size(121, 12);
            this.label475.TabIndex = 13;
            this.label475.Text = "承台高 最小";
            // 
            // comboBox_ctgmin_gzz
            // 
            this.comboBox_ctgmin_gzz.FormattingEnabled = true;
            this.comboBox_ctgmin_gzz.Location = new System.Drawing.Point(135, 64);
            this.comboBox_ctgmin_gzz.Name = "comboBox_ctgmin_gzz";
            this.comboBox_ctgmin_gzz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ctgmin_gzz.TabIndex = 14;
            // 
            // label476
            // 
            this.label476.AutoSize = true;
            this.label476.Location = new System.Drawing.Point(300, 68);
            this.label476.Name = "label476";
            this.label476.Size = new System.Drawing.Size(121, 12);
            this.label476.TabIndex = 15;
            this.label476.Text = "承台高 最大";
            // 
            // comboBox_ctgmax_gzz
            // 
            this.comboBox_ctgmax_gzz.FormattingEnabled = true;
            this.comboBox_ctgmax_gzz.Location = new System.Drawing.Point(425, 64);
            this.comboBox_ctgmax_gzz.Name = "comboBox_ctgmax_gzz";
            this.comboBox_ctgmax_gzz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ctgmax_gzz.TabIndex = 16;
            // 
            // label477
            // 
            this.label477.AutoSize = true;
            this.label477.Location = new System.Drawing.Point(590, 68);
            this.label477.Name = "label477";
            this.label477.Size = new System.Drawing.Size(121, 12);
            this.label477.TabIndex = 17;
            this.label477.Text = "承台高 步长";
            // 
            // comboBox_ctgbc_gzz
            // 
            this.comboBox_ctgbc_gzz.FormattingEnabled = true;
            this.comboBox_ctgbc_gzz.Location = new System.Drawing.Point(715, 64);
            this.comboBox_ctgbc_gzz.Name = "comboBox_ctgbc_gzz";
            this.comboBox_ctgbc_gzz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ctgbc_gzz.TabIndex = 18;
            // 
            // label478
            // 
            this.label478.AutoSize = true;
            this.label478.Location = new System.Drawing.Point(10, 96);
            this.label478.Name = "label478";
            this.label478.Size = new System.Drawing.Size(121, 12);
            this.label478.TabIndex = 19;
            this.label478.Text = "扩底 最小";
            // 
            // comboBox_kdmin
            // 
            this.comboBox_kdmin.FormattingEnabled = true;
            this.comboBox_kdmin.Location = new System.Drawing.Point(135, 92);
            this.comboBox_kdmin.Name = "comboBox_kdmin";
            this.comboBox_kdmin.Size = new System.Drawing.Size(135, 21);
            this.comboBox_kdmin.TabIndex = 20;
            // 
            // label479
            // 
            this.label479.AutoSize = true;
            this.label479.Location = new System.Drawing.Point(300, 96);
            this.label479.Name = "label479";
            this.label479.Size = new System.Drawing.Size(121, 12);
            this.label479.TabIndex = 21;
            this.label479.Text = "扩底 最大";
            // 
            // comboBox_kdmax
            // 
            this.comboBox_kdmax.FormattingEnabled = true;
            this.comboBox_kdmax.Location = new System.Drawing.Point(425, 92);
            this.comboBox_kdmax.Name = "comboBox_kdmax";
            this.comboBox_kdmax.Size = new System.Drawing.Size(135, 21);
            this.comboBox_kdmax.TabIndex = 22;
            // 
            // button_zjcyhfwtz
            // 
            this.button_zjcyhfwtz.Location = new System.Drawing.Point(590, 92);
            this.button_zjcyhfwtz.Name = "button_zjcyhfwtz";
            this.button_zjcyhfwtz.Size = new System.Drawing.Size(260, 23);
            this.button_zjcyhfwtz.TabIndex = 23;
            this.button_zjcyhfwtz.Text = "自动调整";
            this.button_zjcyhfwtz.UseVisualStyleBackColor = true;
            this.button_zjcyhfwtz.Click += new System.EventHandler(this.button_zjcyhfwtz_Click);
            // 
            // tabPage_zjc_opti
            // 
            this.tabPage_zjc_opti.AutoScroll = true;
            this.tabPage_zjc_opti.Location = new System.Drawing.Point(4, 22);
            this.tabPage_zjc_opti.Name = "tabPage_zjc_opti";
            this.tabPage_zjc_opti.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_zjc_opti.Size = new System.Drawing.Size(952, 600);
            this.tabPage_zjc_opti.TabIndex = 6;
            this.tabPage_zjc_opti.Text = "优化";
            this.tabPage_zjc_opti.UseVisualStyleBackColor = true;
            // 
            // tabControl_zjc_dat
            // 
            this.tabControl_zjc_dat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_zjc_dat.Location = new System.Drawing.Point(0, 50);
            this.tabControl_zjc_dat.Name = "tabControl_zjc_dat";
            this.tabControl_zjc_dat.SelectedIndex = 0;
            this.tabControl_zjc_dat.Size = new System.Drawing.Size(960, 630);
            this.tabControl_zjc_dat.TabIndex = 3;
            this.tabControl_zjc_dat.Visible = false;
            this.tabControl_zjc_dat.SelectedIndexChanged += new System.EventHandler(this.tabControl_zjc_SelectedIndexChanged);
            this.tabControl_zjc_dat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tabControl_zjc_dat_KeyPress);
            // 
            // radioButtonyh_lhjc
            // 
            this.radioButtonyh_lhjc.AutoSize = true;
            this.radioButtonyh_lhjc.Location = new System.Drawing.Point(4, 2);
            this.radioButtonyh_lhjc.Name = "radioButtonyh_lhjc";
            this.radioButtonyh_lhjc.Size = new System.Drawing.Size(130, 16);
            this.radioButtonyh_lhjc.TabIndex = 0;
            this.radioButtonyh_lhjc.TabStop = true;
            this.radioButtonyh_lhjc.Text = "优选";
            this.radioButtonyh_lhjc.UseVisualStyleBackColor = true;
            this.radioButtonyh_lhjc.CheckedChanged += new System.EventHandler(this.radioButtonyh_lhjc_CheckedChanged);
            // 
            // radioButtonys_lhjc
            // 
            this.radioButtonys_lhjc.AutoSize = true;
            this.radioButtonys_lhjc.Location = new System.Drawing.Point(144, 2);
            this.radioButtonys_lhjc.Name = "radioButtonys_lhjc";
            this.radioButtonys_lhjc.Size = new System.Drawing.Size(130, 16);
            this.radioButtonys_lhjc.TabIndex = 1;
            this.radioButtonys_lhjc.TabStop = true;
            this.radioButtonys_lhjc.Text = "验算";
            this.radioButtonys_lhjc.UseVisualStyleBackColor = true;
            this.radioButtonys_lhjc.CheckedChanged += new System.EventHandler(this.radioButtonys_lhjc_CheckedChanged);
            // 
            // panel_yhys_lhjc
            // 
            this.panel_yhys_lhjc.Location = new System.Drawing.Point(10, 8);
            this.panel_yhys_lhjc.Name = "panel_yhys_lhjc";
            this.panel_yhys_lhjc.Size = new System.Drawing.Size(280, 22);
            this.panel_yhys_lhjc.TabIndex = 1;
            // 
            // label480
            // 
            this.label480.AutoSize = true;
            this.label480.Location = new System.Drawing.Point(300, 12);
            this.label480.Name = "label480";
            this.label480.Size = new System.Drawing.Size(121, 12);
            this.label480.TabIndex = 2;
            this.label480.Text = "杆塔类型";
            // 
            // comboBox_ttlx_lhjc
            // 
            this.comboBox_ttlx_lhjc.FormattingEnabled = true;
            this.comboBox_ttlx_lhjc.Location = new System.Drawing.Point(425, 8);
            this.comboBox_ttlx_lhjc.Name = "comboBox_ttlx_lhjc";
            this.comboBox_ttlx_lhjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ttlx_lhjc.TabIndex = 3;
            this.comboBox_ttlx_lhjc.Items.AddRange(new object[] {
            "1、悬垂型",
            "2、耐张(0°)转角及悬垂转角型",
            "3、耐张转角、终端、大跨越型"});
            // 
            // label481
            // 
            this.label481.AutoSize = true;
            this.label481.Location = new System.Drawing.Point(590, 8);
            this.label481.Name = "label481";
            this.label481.Size = new System.Drawing.Size(270, 12);
            this.label481.TabIndex = 4;
            this.label481.Text = "";
            // 
            // radioButton_sjz_lhjc
            // 
            this.radioButton_sjz_lhjc.AutoSize = true;
            this.radioButton_sjz_lhjc.Location = new System.Drawing.Point(4, 2);
            this.radioButton_sjz_lhjc.Name = "radioButton_sjz_lhjc";
            this.radioButton_sjz_lhjc.Size = new System.Drawing.Size(130, 16);
            this.radioButton_sjz_lhjc.TabIndex = 0;
            this.radioButton_sjz_lhjc.TabStop = true;
            this.radioButton_sjz_lhjc.Text = "设计值";
            this.radioButton_sjz_lhjc.UseVisualStyleBackColor = true;
            this.radioButton_sjz_lhjc.CheckedChanged += new System.EventHandler(this.radioButton_sjz_lhjc_CheckedChanged);
            // 
            // radioButton_bzz_lhjc
            // 
            this.radioButton_bzz_lhjc.AutoSize = true;
            this.radioButton_bzz_lhjc.Location = new System.Drawing.Point(144, 2);
            this.radioButton_bzz_lhjc.Name = "radioButton_bzz_lhjc";
            this.radioButton_bzz_lhjc.Size = new System.Drawing.Size(130, 16);
            this.radioButton_bzz_lhjc.TabIndex = 1;
            this.radioButton_bzz_lhjc.TabStop = true;
            this.radioButton_bzz_lhjc.Text = "标准值";
            this.radioButton_bzz_lhjc.UseVisualStyleBackColor = true;
            this.radioButton_bzz_lhjc.CheckedChanged += new System.EventHandler(this.radioButton_bzz_lhjc_CheckedChanged);
            // 
            // panel_sjbz_lhjc
            // 
            this.panel_sjbz_lhjc.Location = new System.Drawing.Point(10, 36);
            this.panel_sjbz_lhjc.Name = "panel_sjbz_lhjc";
            this.panel_sjbz_lhjc.Size = new System.Drawing.Size(280, 22);
            this.panel_sjbz_lhjc.TabIndex = 5;
            // 
            // label482
            // 
            this.label482.AutoSize = true;
            this.label482.Location = new System.Drawing.Point(300, 40);
            this.label482.Name = "label482";
            this.label482.Size = new System.Drawing.Size(121, 12);
            this.label482.TabIndex = 6;
            this.label482.Text = "荷载系数";
            // 
            // comboBox_hsxs_lhjc
            // 
            this.comboBox_hsxs_lhjc.FormattingEnabled = true;
            this.comboBox_hsxs_lhjc.Location = new System.Drawing.Point(425, 36);
            this.comboBox_hsxs_lhjc.Name = "comboBox_hsxs_lhjc";
            this.comboBox_hsxs_lhjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_hsxs_lhjc.TabIndex = 7;
            this.comboBox_hsxs_lhjc.Items.AddRange(new object[] {
            "1.30",
            "1.35",
            "1.40"});
            // 
            // label483
            // 
            this.label483.AutoSize = true;
            this.label483.Location = new System.Drawing.Point(590, 36);
            this.label483.Name = "label483";
            this.label483.Size = new System.Drawing.Size(270, 12);
            this.label483.TabIndex = 8;
            this.label483.Text = "";
            // 
            // label484
            // 
            this.label484.AutoSize = true;
            this.label484.Location = new System.Drawing.Point(10, 68);
            this.label484.Name = "label484";
            this.label484.Size = new System.Drawing.Size(121, 12);
            this.label484.TabIndex = 9;
            this.label484.Text = "下压力 N(kN)";
            // 
            // textBox_Na_lhjc
            // 
            this.textBox_Na_lhjc.Location = new System.Drawing.Point(135, 64);
            this.textBox_Na_lhjc.Name = "textBox_Na_lhjc";
            this.textBox_Na_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_Na_lhjc.TabIndex = 10;
            // 
            // label485
            // 
            this.label485.AutoSize = true;
            this.label485.Location = new System.Drawing.Point(300, 68);
            this.label485.Name = "label485";
            this.label485.Size = new System.Drawing.Size(121, 12);
            this.label485.TabIndex = 11;
            this.label485.Text = "下压水平力 Nx(kN)";
            // 
            // textBox_Nx_lhjc
            // 
            this.textBox_Nx_lhjc.Location = new System.Drawing.Point(425, 64);
            this.textBox_Nx_lhjc.Name = "textBox_Nx_lhjc";
            this.textBox_Nx_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_Nx_lhjc.TabIndex = 12;
            // 
            // label486
            // 
            this.label486.AutoSize = true;
            this.label486.Location = new System.Drawing.Point(590, 68);
            this.label486.Name = "label486";
            this.label486.Size = new System.Drawing.Size(121, 12);
            this.label486.TabIndex = 13;
            this.label486.Text = "下压水平力 Ny(kN)";
            // 
            // textBox_Ny_lhjc
            // 
            this.textBox_Ny_lhjc.Location = new System.Drawing.Point(715, 64);
            this.textBox_Ny_lhjc.Name = "textBox_Ny_lhjc";
            this.textBox_Ny_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_Ny_lhjc.TabIndex = 14;
            // 
            // label487
            // 
            this.label487.AutoSize = true;
            this.label487.Location = new System.Drawing.Point(10, 96);
            this.label487.Name = "label487";
            this.label487.Size = new System.Drawing.Size(121, 12);
            this.label487.TabIndex = 15;
            this.label487.Text = "上拔力 T(kN)";
            // 
            // textBox_Ta_lhjc
            // 
            this.textBox_Ta_lhjc.Location = new System.Drawing.Point(135, 92);
            this.textBox_Ta_lhjc.Name = "textBox_Ta_lhjc";
            this.textBox_Ta_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_Ta_lhjc.TabIndex = 16;
            // 
            // label488
            // 
            this.label488.AutoSize = true;
            this.label488.Location = new System.Drawing.Point(300, 96);
            this.label488.Name = "label488";
            this.label488.Size = new System.Drawing.Size(121, 12);
            this.label488.TabIndex = 17;
            this.label488.Text = "上拔水平力 Tx(kN)";
            // 
            // textBox_Tx_lhjc
            // 
            this.textBox_Tx_lhjc.Location = new System.Drawing.Point(425, 92);
            this.textBox_Tx_lhjc.Name = "textBox_Tx_lhjc";
            this.textBox_Tx_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_Tx_lhjc.TabIndex = 18;
            // 
            // label489
            // 
            this.label489.AutoSize = true;
            this.label489.Location = new System.Drawing.Point(590, 96);
            this.label489.Name = "label489";
            this.label489.Size = new System.Drawing.Size(121, 12);
            this.label489.TabIndex = 19;
            this.label489.Text = "上拔水平力 Ty(kN)";
            // 
            // textBox_Ty_lhjc
            // 
            this.textBox_Ty_lhjc.Location = new System.Drawing.Point(715, 92);
            this.textBox_Ty_lhjc.Name = "textBox_Ty_lhjc";
            this.textBox_Ty_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_Ty_lhjc.TabIndex = 20;
            // 
            // tabPage_lhjc_load
            // 
            this.tabPage_lhjc_load.AutoScroll = true;
            this.tabPage_lhjc_load.Location = new System.Drawing.Point(4, 22);
            this.tabPage_lhjc_load.Name = "tabPage_lhjc_load";
            this.tabPage_lhjc_load.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_lhjc_load.Size = new System.Drawing.Size(952, 600);
            this.tabPage_lhjc_load.TabIndex = 0;
            this.tabPage_lhjc_load.Text = "荷载";
            this.tabPage_lhjc_load.UseVisualStyleBackColor = true;
            // 
            // label490
            // 
            this.label490.AutoSize = true;
            this.label490.Location = new System.Drawing.Point(10, 12);
            this.label490.Name = "label490";
            this.label490.Size = new System.Drawing.Size(121, 12);
            this.label490.TabIndex = 1;
            this.label490.Text = "土重度(kN/m3)";
            // 
            // textBox_tzd_lhjc
            // 
            this.textBox_tzd_lhjc.Location = new System.Drawing.Point(135, 8);
            this.textBox_tzd_lhjc.Name = "textBox_tzd_lhjc";
            this.textBox_tzd_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_tzd_lhjc.TabIndex = 2;
            // 
            // label491
            // 
            this.label491.AutoSize = true;
            this.label491.Location = new System.Drawing.Point(300, 12);
            this.label491.Name = "label491";
            this.label491.Size = new System.Drawing.Size(121, 12);
            this.label491.TabIndex = 3;
            this.label491.Text = "上拔角(°)";
            // 
            // textBox_sbj_lhjc
            // 
            this.textBox_sbj_lhjc.Location = new System.Drawing.Point(425, 8);
            this.textBox_sbj_lhjc.Name = "textBox_sbj_lhjc";
            this.textBox_sbj_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_sbj_lhjc.TabIndex = 4;
            // 
            // label492
            // 
            this.label492.AutoSize = true;
            this.label492.Location = new System.Drawing.Point(590, 12);
            this.label492.Name = "label492";
            this.label492.Size = new System.Drawing.Size(121, 12);
            this.label492.TabIndex = 5;
            this.label492.Text = "承载力特征值(kPa)";
            // 
            // textBox_fak_lhjc
            // 
            this.textBox_fak_lhjc.Location = new System.Drawing.Point(715, 8);
            this.textBox_fak_lhjc.Name = "textBox_fak_lhjc";
            this.textBox_fak_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_fak_lhjc.TabIndex = 6;
            // 
            // checkBox_dxs_lhjc
            // 
            this.checkBox_dxs_lhjc.AutoSize = true;
            this.checkBox_dxs_lhjc.Location = new System.Drawing.Point(10, 36);
            this.checkBox_dxs_lhjc.Name = "checkBox_dxs_lhjc";
            this.checkBox_dxs_lhjc.Size = new System.Drawing.Size(260, 16);
            this.checkBox_dxs_lhjc.TabIndex = 7;
            this.checkBox_dxs_lhjc.Text = "有地下水";
            this.checkBox_dxs_lhjc.UseVisualStyleBackColor = true;
            this.checkBox_dxs_lhjc.CheckedChanged += new System.EventHandler(this.checkBox_dxs_lhjc_CheckedChanged);
            // 
            // label493
            // 
            this.label493.AutoSize = true;
            this.label493.Location = new System.Drawing.Point(300, 40);
            this.label493.Name = "label493";
            this.label493.Size = new System.Drawing.Size(121, 12);
            this.label493.TabIndex = 8;
            this.label493.Text = "高水位(m)";
            // 
            // textBox_gsw_lhjc
            // 
            this.textBox_gsw_lhjc.Location = new System.Drawing.Point(425, 36);
            this.textBox_gsw_lhjc.Name = "textBox_gsw_lhjc";
            this.textBox_gsw_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_gsw_lhjc.TabIndex = 9;
            // 
            // label494
            // 
            this.label494.AutoSize = true;
            this.label494.Location = new System.Drawing.Point(590, 40);
            this.label494.Name = "label494";
            this.label494.Size = new System.Drawing.Size(121, 12);
            this.label494.TabIndex = 10;
            this.label494.Text = "低水位(m)";
            // 
            // textBox_dsw_lhjc
            // 
            this.textBox_dsw_lhjc.Location = new System.Drawing.Point(715, 36);
            this.textBox_dsw_lhjc.Name = "textBox_dsw_lhjc";
            this.textBox_dsw_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_dsw_lhjc.TabIndex = 11;
            // 
            // tabPage_lhjc_geol
            // 
            this.tabPage_lhjc_geol.AutoScroll = true;
            this.tabPage_lhjc_geol.Location = new System.Drawing.Point(4, 22);
            this.tabPage_lhjc_geol.Name = "tabPage_lhjc_geol";
            this.tabPage_lhjc_geol.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_lhjc_geol.Size = new System.Drawing.Size(952, 600);
            this.tabPage_lhjc_geol.TabIndex = 1;
            this.tabPage_lhjc_geol.Text = "地质";
            this.tabPage_lhjc_geol.UseVisualStyleBackColor = true;
            // 
            // label495
            // 
            this.label495.AutoSize = true;
            this.label495.Location = new System.Drawing.Point(10, 12);
            this.label495.Name = "label495";
            this.label495.Size = new System.Drawing.Size(121, 12);
            this.label495.TabIndex = 1;
            this.label495.Text = "混凝土强度等级";
            // 
            // comboBox_hnt_lhjc
            // 
            this.comboBox_hnt_lhjc.FormattingEnabled = true;
            this.comboBox_hnt_lhjc.Location = new System.Drawing.Point(135, 8);
            this.comboBox_hnt_lhjc.Name = "comboBox_hnt_lhjc";
            this.comboBox_hnt_lhjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_hnt_lhjc.TabIndex = 2;
            this.comboBox_hnt_lhjc.Items.AddRange(new object[] {
            "C20",
            "C25",
            "C30",
            "C35",
            "C40"});
            // 
            // label496
            // 
            this.label496.AutoSize = true;
            this.label496.Location = new System.Drawing.Point(300, 12);
            this.label496.Name = "label496";
            this.label496.Size = new System.Drawing.Size(121, 12);
            this.label496.TabIndex = 3;
            this.label496.Text = "钢筋等级";
            // 
            // comboBox_gjgg_lhjc
            // 
            this.comboBox_gjgg_lhjc.FormattingEnabled = true;
            this.comboBox_gjgg_lhjc.Location = new System.Drawing.Point(425, 8);
            this.comboBox_gjgg_lhjc.Name = "comboBox_gjgg_lhjc";
            this.comboBox_gjgg_lhjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_gjgg_lhjc.TabIndex = 4;
            this.comboBox_gjgg_lhjc.Items.AddRange(new object[] {
            "HPB300",
            "HRB335",
            "HRB400",
            "HRB500"});
            // 
            // label497
            // 
            this.label497.AutoSize = true;
            this.label497.Location = new System.Drawing.Point(590, 8);
            this.label497.Name = "label497";
            this.label497.Size = new System.Drawing.Size(270, 12);
            this.label497.TabIndex = 5;
            this.label497.Text = "";
            // 
            // label498
            // 
            this.label498.AutoSize = true;
            this.label498.Location = new System.Drawing.Point(10, 40);
            this.label498.Name = "label498";
            this.label498.Size = new System.Drawing.Size(121, 12);
            this.label498.TabIndex = 6;
            this.label498.Text = "主柱宽度(mm)";
            // 
            // textBox_zk_lhjc
            // 
            this.textBox_zk_lhjc.Location = new System.Drawing.Point(135, 36);
            this.textBox_zk_lhjc.Name = "textBox_zk_lhjc";
            this.textBox_zk_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_zk_lhjc.TabIndex = 7;
            // 
            // label499
            // 
            this.label499.AutoSize = true;
            this.label499.Location = new System.Drawing.Point(300, 40);
            this.label499.Name = "label499";
            this.label499.Size = new System.Drawing.Size(121, 12);
            this.label499.TabIndex = 8;
            this.label499.Text = "主柱高度(mm)";
            // 
            // textBox_zg_lhjc
            // 
            this.textBox_zg_lhjc.Location = new System.Drawing.Point(425, 36);
            this.textBox_zg_lhjc.Name = "textBox_zg_lhjc";
            this.textBox_zg_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_zg_lhjc.TabIndex = 9;
            // 
            // label500
            // 
            this.label500.AutoSize = true;
            this.label500.Location = new System.Drawing.Point(590, 40);
            this.label500.Name = "label500";
            this.label500.Size = new System.Drawing.Size(121, 12);
            this.label500.TabIndex = 10;
            this.label500.Text = "主柱露头(mm)";
            // 
            // textBox_lt_lhjc
            // 
            this.textBox_lt_lhjc.Location = new System.Drawing.Point(715, 36);
            this.textBox_lt_lhjc.Name = "textBox_lt_lhjc";
            this.textBox_lt_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_lt_lhjc.TabIndex = 11;
            // 
            // label501
            // 
            this.label501.AutoSize = true;
            this.label501.Location = new System.Drawing.Point(10, 68);
            this.label501.Name = "label501";
            this.label501.Size = new System.Drawing.Size(121, 12);
            this.label501.TabIndex = 12;
            this.label501.Text = "底板正面宽(mm)";
            // 
            // textBox_dbzk_lhjc
            // 
            this.textBox_dbzk_lhjc.Location = new System.Drawing.Point(135, 64);
            this.textBox_dbzk_lhjc.Name = "textBox_dbzk_lhjc";
            this.textBox_dbzk_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_dbzk_lhjc.TabIndex = 13;
            // 
            // label502
            // 
            this.label502.AutoSize = true;
            this.label502.Location = new System.Drawing.Point(300, 68);
            this.label502.Name = "label502";
            this.label502.Size = new System.Drawing.Size(121, 12);
            this.label502.TabIndex = 14;
            this.label502.Text = "底板侧面宽(mm)";
            // 
            // textBox_dbck_lhjc
            // 
            this.textBox_dbck_lhjc.Location = new System.Drawing.Point(425, 64);
            this.textBox_dbck_lhjc.Name = "textBox_dbck_lhjc";
            this.textBox_dbck_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_dbck_lhjc.TabIndex = 15;
            // 
            // label503
            // 
            this.label503.AutoSize = true;
            this.label503.Location = new System.Drawing.Point(590, 68);
            this.label503.Name = "label503";
            this.label503.Size = new System.Drawing.Size(121, 12);
            this.label503.TabIndex = 16;
            this.label503.Text = "底板厚度(mm)";
            // 
            // textBox_dbhd_lhjc
            // 
            this.textBox_dbhd_lhjc.Location = new System.Drawing.Point(715, 64);
            this.textBox_dbhd_lhjc.Name = "textBox_dbhd_lhjc";
            this.textBox_dbhd_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_dbhd_lhjc.TabIndex = 17;
            // 
            // label504
            // 
            this.label504.AutoSize = true;
            this.label504.Location = new System.Drawing.Point(10, 96);
            this.label504.Name = "label504";
            this.label504.Size = new System.Drawing.Size(121, 12);
            this.label504.TabIndex = 18;
            this.label504.Text = "连梁宽度(mm)";
            // 
            // textBox_lk_lhjc
            // 
            this.textBox_lk_lhjc.Location = new System.Drawing.Point(135, 92);
            this.textBox_lk_lhjc.Name = "textBox_lk_lhjc";
            this.textBox_lk_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_lk_lhjc.TabIndex = 19;
            // 
            // label505
            // 
            this.label505.AutoSize = true;
            this.label505.Location = new System.Drawing.Point(300, 96);
            this.label505.Name = "label505";
            this.label505.Size = new System.Drawing.Size(121, 12);
            this.label505.TabIndex = 20;
            this.label505.Text = "连梁高度(mm)";
            // 
            // textBox_lg_lhjc
            // 
            this.textBox_lg_lhjc.Location = new System.Drawing.Point(425, 92);
            this.textBox_lg_lhjc.Name = "textBox_lg_lhjc";
            this.textBox_lg_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_lg_lhjc.TabIndex = 21;
            // 
            // label506
            // 
            this.label506.AutoSize = true;
            this.label506.Location = new System.Drawing.Point(590, 96);
            this.label506.Name = "label506";
            this.label506.Size = new System.Drawing.Size(121, 12);
            this.label506.TabIndex = 22;
            this.label506.Text = "埋深(mm)";
            // 
            // textBox_ms_lhjc
            // 
            this.textBox_ms_lhjc.Location = new System.Drawing.Point(715, 92);
            this.textBox_ms_lhjc.Name = "textBox_ms_lhjc";
            this.textBox_ms_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_ms_lhjc.TabIndex = 23;
            // 
            // label507
            // 
            this.label507.AutoSize = true;
            this.label507.Location = new System.Drawing.Point(10, 124);
            this.label507.Name = "label507";
            this.label507.Size = new System.Drawing.Size(121, 12);
            this.label507.TabIndex = 24;
            this.label507.Text = "地栓数量";
            // 
            // comboBox_dssl_lhjc
            // 
            this.comboBox_dssl_lhjc.FormattingEnabled = true;
            this.comboBox_dssl_lhjc.Location = new System.Drawing.Point(135, 120);
            this.comboBox_dssl_lhjc.Name = "comboBox_dssl_lhjc";
            this.comboBox_dssl_lhjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dssl_lhjc.TabIndex = 25;
            this.comboBox_dssl_lhjc.Items.AddRange(new object[] {
            "4",
            "6",
            "8",
            "12",
            "16"});
            // 
            // label508
            // 
            this.label508.AutoSize = true;
            this.label508.Location = new System.Drawing.Point(300, 124);
            this.label508.Name = "label508";
            this.label508.Size = new System.Drawing.Size(121, 12);
            this.label508.TabIndex = 26;
            this.label508.Text = "地栓直径(mm)";
            // 
            // comboBox_dszj_lhjc
            // 
            this.comboBox_dszj_lhjc.FormattingEnabled = true;
            this.comboBox_dszj_lhjc.Location = new System.Drawing.Point(425, 120);
            this.comboBox_dszj_lhjc.Name = "comboBox_dszj_lhjc";
            this.comboBox_dszj_lhjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dszj_lhjc.TabIndex = 27;
            this.comboBox_dszj_lhjc.Items.AddRange(new object[] {
            "20",
            "24",
            "27",
            "30",
            "36",
            "42",
            "48",
            "56",
            "64",
            "72"});
            // 
            // label509
            // 
            this.label509.AutoSize = true;
            this.label509.Location = new System.Drawing.Point(590, 124);
            this.label509.Name = "label509";
            this.label509.Size = new System.Drawing.Size(121, 12);
            this.label509.TabIndex = 28;
            this.label509.Text = "地栓间距(mm)";
            // 
            // textBox_dsjj_lhjc
            // 
            this.textBox_dsjj_lhjc.Location = new System.Drawing.Point(715, 120);
            this.textBox_dsjj_lhjc.Name = "textBox_dsjj_lhjc";
            this.textBox_dsjj_lhjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_dsjj_lhjc.TabIndex = 29;
            // 
            // label510
            // 
            this.label510.AutoSize = true;
            this.label510.Location = new System.Drawing.Point(10, 152);
            this.label510.Name = "label510";
            this.label510.Size = new System.Drawing.Size(121, 12);
            this.label510.TabIndex = 30;
            this.label510.Text = "地栓类型";
            // 
            // comboBox_boltlx_lhjc
            // 
            this.comboBox_boltlx_lhjc.FormattingEnabled = true;
            this.comboBox_boltlx_lhjc.Location = new System.Drawing.Point(135, 148);
            this.comboBox_boltlx_lhjc.Name = "comboBox_boltlx_lhjc";
            this.comboBox_boltlx_lhjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_boltlx_lhjc.TabIndex = 31;
            this.comboBox_boltlx_lhjc.Items.AddRange(new object[] {
            "L型",
            "J型(普通)",
            "J型(加长)",
            "棘爪型(普通)",
            "棘爪型(加长)",
            "T型",
            "双头螺帽型"});
            // 
            // tabPage_lhjc_size
            // 
            this.tabPage_lhjc_size.AutoScroll = true;
            this.tabPage_lhjc_size.Location = new System.Drawing.Point(4, 22);
            this.tabPage_lhjc_size.Name = "tabPage_lhjc_size";
            this.tabPage_lhjc_size.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_lhjc_size.Size = new System.Drawing.Size(952, 600);
            this.tabPage_lhjc_size.TabIndex = 2;
            this.tabPage_lhjc_size.Text = "尺寸";
            this.tabPage_lhjc_size.UseVisualStyleBackColor = true;
            // 
            // label511
            // 
            this.label511.AutoSize = true;
            this.label511.Location = new System.Drawing.Point(10, 12);
            this.label511.Name = "label511";
            this.label511.Size = new System.Drawing.Size(121, 12);
            this.label511.TabIndex = 1;
            this.label511.Text = "根开数量";
            // 
            // comboBox_gksl_lhjc
            // 
            this.comboBox_gksl_lhjc.FormattingEnabled = true;
            this.comboBox_gksl_lhjc.Location = new System.Drawing.Point(135, 8);
            this.comboBox_gksl_lhjc.Name = "comboBox_gksl_lhjc";
            this.comboBox_gksl_lhjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_gksl_lhjc.TabIndex = 2;
            this.comboBox_gksl_lhjc.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboBox_gksl_lhjc.SelectedIndexChanged += new System.EventHandler(this.comboBox_gksl_lhjc_SelectedIndexChanged);
            // 
            // checkBox_lhjczfxt
            // 
            this.checkBox_lhjczfxt.AutoSize = true;
            this.checkBox_lhjczfxt.Location = new System.Drawing.Point(300, 8);
            this.checkBox_lhjczfxt.Name = "checkBox_lhjczfxt";
            this.checkBox_lhjczfxt.Size = new System.Drawing.Size(260, 16);
            this.checkBox_lhjczfxt.TabIndex = 3;
            this.checkBox_lhjczfxt.Text = "方形塔";
            this.checkBox_lhjczfxt.UseVisualStyleBackColor = true;
            this.checkBox_lhjczfxt.CheckedChanged += new System.EventHandler(this.checkBox_lhjczfxt_CheckedChanged);
            // 
            // label512
            // 
            this.label512.AutoSize = true;
            this.label512.Location = new System.Drawing.Point(590, 8);
            this.label512.Name = "label512";
            this.label512.Size = new System.Drawing.Size(270, 12);
            this.label512.TabIndex = 4;
            this.label512.Text = "";
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.HeaderText = "呼高差(mm)";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "正面根开(mm)";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.HeaderText = "侧面根开(mm)";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            // 
            // dataGridView_gk_lhjc
            // 
            this.dataGridView_gk_lhjc.AllowUserToAddRows = false;
            this.dataGridView_gk_lhjc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_gk_lhjc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25});
            this.dataGridView_gk_lhjc.Location = new System.Drawing.Point(10, 36);
            this.dataGridView_gk_lhjc.Name = "dataGridView_gk_lhjc";
            this.dataGridView_gk_lhjc.RowTemplate.Height = 23;
            this.dataGridView_gk_lhjc.Size = new System.Drawing.Size(390, 150);
            this.dataGridView_gk_lhjc.TabIndex = 5;
            // 
            // tabPage_lhjc_draw
            // 
            this.tabPage_lhjc_draw.AutoScroll = true;
            this.tabPage_lhjc_draw.Location = new System.Drawing.Point(4, 22);
            this.tabPage_lhjc_draw.Name = "tabPage_lhjc_draw";
            this.tabPage_lhjc_draw.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_lhjc_draw.Size = new System.Drawing.Size(952, 600);
            this.tabPage_lhjc_draw.TabIndex = 3;
            this.tabPage_lhjc_draw.Text = "根开";
            this.tabPage_lhjc_draw.UseVisualStyleBackColor = true;
            // 
            // label513
            // 
            this.label513.AutoSize = true;
            this.label513.Location = new System.Drawing.Point(10, 24);
            this.label513.Name = "label513";
            this.label513.Size = new System.Drawing.Size(121, 12);
            this.label513.TabIndex = 1;
            this.label513.Text = "主柱宽度 最小";
            // 
            // comboBox_zkmin_lhjc
            // 
            this.comboBox_zkmin_lhjc.FormattingEnabled = true;
            this.comboBox_zkmin_lhjc.Location = new System.Drawing.Point(135, 20);
            this.comboBox_zkmin_lhjc.Name = "comboBox_zkmin_lhjc";
            this.comboBox_zkmin_lhjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zkmin_lhjc.TabIndex = 2;
            // 
            // label514
            // 
            this.label514.AutoSize = true;
            this.label514.Location = new System.Drawing.Point(300, 24);
            this.label514.Name = "label514";
            this.label514.Size = new System.Drawing.Size(121, 12);
            this.label514.TabIndex = 3;
            this.label514.Text = "主柱宽度 最大";
            // 
            // comboBox_zkmax_lhjc
            // 
            this.comboBox_zkmax_lhjc.FormattingEnabled = true;
            this.comboBox_zkmax_lhjc.Location = new System.Drawing.Point(425, 20);
            this.comboBox_zkmax_lhjc.Name = "comboBox_zkmax_lhjc";
            this.comboBox_zkmax_lhjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zkmax_lhjc.TabIndex = 4;
            // 
            // label515
            // 
            this.label515.AutoSize = true;
            this.label515.Location = new System.Drawing.Point(590, 20);
            this.label515.Name = "label515";
            this.label515.Size = new System.Drawing.Size(270, 12);
            this.label515.TabIndex = 5;
            this.label515.Text = "";
            // 
            // label516
            // 
            this.label516.AutoSize = true;
            this.label516.Location = new System.Drawing.Point(10, 52);
            this.label516.Name = "label516";
            this.label516.Size = new System.Drawing.Size(121, 12);
            this.label516.TabIndex = 6;
            this.label516.Text = "底板宽度 最小";
            // 
            // comboBox_dbkmin_lhjc
            // 
            this.comboBox_dbkmin_lhjc.FormattingEnabled = true;
            this.comboBox_dbkmin_lhjc.Location = new System.Drawing.Point(135, 48);
            this.comboBox_dbkmin_lhjc.Name = "comboBox_dbkmin_lhjc";
            this.comboBox_dbkmin_lhjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dbkmin_lhjc.TabIndex = 7;
            // 
            // label517
            // 
            this.label517.AutoSize = true;
            this.label517.Location = new System.Drawing.Point(300, 52);
            this.label517.Name = "label517";
            this.label517.Size = new System.Drawing.Size(121, 12);
            this.label517.TabIndex = 8;
            this.label517.Text = "底板宽度 最大";
            // 
            // comboBox_dbkmax_lhjc
            // 
            this.comboBox_dbkmax_lhjc.FormattingEnabled = true;
            this.comboBox_dbkmax_lhjc.Location = new System.Drawing.Point(425, 48);
            this.comboBox_dbkmax_lhjc.Name = "comboBox_dbkmax_lhjc";
            this.comboBox_dbkmax_lhjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dbkmax_lhjc.TabIndex = 9;
            // 
            // label518
            // 
            this.label518.AutoSize = true;
            this.label518.Location = new System.Drawing.Point(590, 48);
            this.label518.Name = "label518";
            this.label518.Size = new System.Drawing.Size(270, 12);
            this.label518.TabIndex = 10;
            this.label518.Text = "";
            // 
            // label519
            // 
            this.label519.AutoSize = true;
            this.label519.Location = new System.Drawing.Point(10, 80);
            this.label519.Name = "label519";
            this.label519.Size = new System.Drawing.Size(121, 12);
            this.label519.TabIndex = 11;
            this.label519.Text = "埋深 最小";
            // 
            // comboBox_msmin_lhjc
            // 
            this.comboBox_msmin_lhjc.FormattingEnabled = true;
            this.comboBox_msmin_lhjc.Location = new System.Drawing.Point(135, 76);
            this.comboBox_msmin_lhjc.Name = "comboBox_msmin_lhjc";
            this.comboBox_msmin_lhjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_msmin_lhjc.TabIndex = 12;
            // 
            // label520
            // 
            this.label520.AutoSize = true;
            this.label520.Location = new System.Drawing.Point(300, 80);
            this.label520.Name = "label520";
            this.label520.Size = new System.Drawing.Size(121, 12);
            this.label520.TabIndex = 13;
            this.label520.Text = "埋深 最大";
            // 
            // comboBox_msmax_lhjc
            // 
            this.comboBox_msmax_lhjc.FormattingEnabled = true;
            this.comboBox_msmax_lhjc.Location = new System.Drawing.Point(425, 76);
            this.comboBox_msmax_lhjc.Name = "comboBox_msmax_lhjc";
            this.comboBox_msmax_lhjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_msmax_lhjc.TabIndex = 14;
            // 
            // groupBox_lhjcyhfw
            // 
            this.groupBox_lhjcyhfw.Location = new System.Drawing.Point(6, 8);
            this.groupBox_lhjcyhfw.Name = "groupBox_lhjcyhfw";
            this.groupBox_lhjcyhfw.Size = new System.Drawing.Size(930, 112);
            this.groupBox_lhjcyhfw.TabIndex = 1;
            this.groupBox_lhjcyhfw.TabStop = false;
            this.groupBox_lhjcyhfw.Text = "优化范围";
            // 
            // tabPage_lhjc_opti
            // 
            this.tabPage_lhjc_opti.AutoScroll = true;
            this.tabPage_lhjc_opti.Location = new System.Drawing.Point(4, 22);
            this.tabPage_lhjc_opti.Name = "tabPage_lhjc_opti";
            this.tabPage_lhjc_opti.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_lhjc_opti.Size = new System.Drawing.Size(952, 600);
            this.tabPage_lhjc_opti.TabIndex = 4;
            this.tabPage_lhjc_opti.Text = "优化";
            this.tabPage_lhjc_opti.UseVisualStyleBackColor = true;
            // 
            // tabControl_lhjc_dat
            // 
            this.tabControl_lhjc_dat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_lhjc_dat.Location = new System.Drawing.Point(0, 50);
            this.tabControl_lhjc_dat.Name = "tabControl_lhjc_dat";
            this.tabControl_lhjc_dat.SelectedIndex = 0;
            this.tabControl_lhjc_dat.Size = new System.Drawing.Size(960, 630);
            this.tabControl_lhjc_dat.TabIndex = 3;
            this.tabControl_lhjc_dat.Visible = false;
            this.tabControl_lhjc_dat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tabControl_lhjc_dat_KeyPress);
            // 
            // radioButton_gggz_yh
            // 
            this.radioButton_gggz_yh.AutoSize = true;
            this.radioButton_gggz_yh.Location = new System.Drawing.Point(4, 2);
            this.radioButton_gggz_yh.Name = "radioButton_gggz_yh";
            this.radioButton_gggz_yh.Size = new System.Drawing.Size(130, 16);
            this.radioButton_gggz_yh.TabIndex = 0;
            this.radioButton_gggz_yh.TabStop = true;
            this.radioButton_gggz_yh.Text = "优选";
            this.radioButton_gggz_yh.UseVisualStyleBackColor = true;
            this.radioButton_gggz_yh.CheckedChanged += new System.EventHandler(this.radioButton_gggz_yh_CheckedChanged);
            // 
            // radioButton_gggz_ys
            // 
            this.radioButton_gggz_ys.AutoSize = true;
            this.radioButton_gggz_ys.Location = new System.Drawing.Point(144, 2);
            this.radioButton_gggz_ys.Name = "radioButton_gggz_ys";
            this.radioButton_gggz_ys.Size = new System.Drawing.Size(130, 16);
            this.radioButton_gggz_ys.TabIndex = 1;
            this.radioButton_gggz_ys.TabStop = true;
            this.radioButton_gggz_ys.Text = "验算";
            this.radioButton_gggz_ys.UseVisualStyleBackColor = true;
            this.radioButton_gggz_ys.CheckedChanged += new System.EventHandler(this.radioButton_gggz_ys_CheckedChanged);
            // 
            // panel_yhys_gggz
            // 
            this.panel_yhys_gggz.Location = new System.Drawing.Point(10, 8);
            this.panel_yhys_gggz.Name = "panel_yhys_gggz";
            this.panel_yhys_gggz.Size = new System.Drawing.Size(280, 22);
            this.panel_yhys_gggz.TabIndex = 1;
            // 
            // label521
            // 
            this.label521.AutoSize = true;
            this.label521.Location = new System.Drawing.Point(300, 12);
            this.label521.Name = "label521";
            this.label521.Size = new System.Drawing.Size(121, 12);
            this.label521.TabIndex = 2;
            this.label521.Text = "荷载系数";
            // 
            // comboBox_gggzjc_hsxs
            // 
            this.comboBox_gggzjc_hsxs.FormattingEnabled = true;
            this.comboBox_gggzjc_hsxs.Location = new System.Drawing.Point(425, 8);
            this.comboBox_gggzjc_hsxs.Name = "comboBox_gggzjc_hsxs";
            this.comboBox_gggzjc_hsxs.Size = new System.Drawing.Size(135, 21);
            this.comboBox_gggzjc_hsxs.TabIndex = 3;
            this.comboBox_gggzjc_hsxs.Items.AddRange(new object[] {
            "1.30",
            "1.35",
            "1.40"});
            // 
            // checkBox_glxs
            // 
            this.checkBox_glxs.AutoSize = true;
            this.checkBox_glxs.Location = new System.Drawing.Point(590, 8);
            this.checkBox_glxs.Name = "checkBox_glxs";
            this.checkBox_glxs.Size = new System.Drawing.Size(260, 16);
            this.checkBox_glxs.TabIndex = 4;
            this.checkBox_glxs.Text = "设计值转标准值";
            this.checkBox_glxs.UseVisualStyleBackColor = true;
            // 
            // label522
            // 
            this.label522.AutoSize = true;
            this.label522.Location = new System.Drawing.Point(10, 40);
            this.label522.Name = "label522";
            this.label522.Size = new System.Drawing.Size(121, 12);
            this.label522.TabIndex = 5;
            this.label522.Text = "下压力(kN)";
            // 
            // textBox_gggz_xyl
            // 
            this.textBox_gggz_xyl.Location = new System.Drawing.Point(135, 36);
            this.textBox_gggz_xyl.Name = "textBox_gggz_xyl";
            this.textBox_gggz_xyl.Size = new System.Drawing.Size(135, 21);
            this.textBox_gggz_xyl.TabIndex = 6;
            this.textBox_gggz_xyl.TextChanged += new System.EventHandler(this.textBox_gggz_xyl_TextChanged);
            // 
            // label523
            // 
            this.label523.AutoSize = true;
            this.label523.Location = new System.Drawing.Point(300, 40);
            this.label523.Name = "label523";
            this.label523.Size = new System.Drawing.Size(121, 12);
            this.label523.TabIndex = 7;
            this.label523.Text = "水平力(kN)";
            // 
            // textBox_gggz_xylx
            // 
            this.textBox_gggz_xylx.Location = new System.Drawing.Point(425, 36);
            this.textBox_gggz_xylx.Name = "textBox_gggz_xylx";
            this.textBox_gggz_xylx.Size = new System.Drawing.Size(135, 21);
            this.textBox_gggz_xylx.TabIndex = 8;
            this.textBox_gggz_xylx.TextChanged += new System.EventHandler(this.textBox_gggz_xylx_TextChanged);
            // 
            // label524
            // 
            this.label524.AutoSize = true;
            this.label524.Location = new System.Drawing.Point(590, 40);
            this.label524.Name = "label524";
            this.label524.Size = new System.Drawing.Size(121, 12);
            this.label524.TabIndex = 9;
            this.label524.Text = "弯矩(kN·m)";
            // 
            // textBox_gggz_wjz
            // 
            this.textBox_gggz_wjz.Location = new System.Drawing.Point(715, 36);
            this.textBox_gggz_wjz.Name = "textBox_gggz_wjz";
            this.textBox_gggz_wjz.Size = new System.Drawing.Size(135, 21);
            this.textBox_gggz_wjz.TabIndex = 10;
            this.textBox_gggz_wjz.TextChanged += new System.EventHandler(this.textBox_gggz_wjz_TextChanged);
            // 
            // label525
            // 
            this.label525.AutoSize = true;
            this.label525.Location = new System.Drawing.Point(10, 68);
            this.label525.Name = "label525";
            this.label525.Size = new System.Drawing.Size(121, 12);
            this.label525.TabIndex = 11;
            this.label525.Text = "下压力标准值(kN)";
            // 
            // textBox_gggz_xylbz
            // 
            this.textBox_gggz_xylbz.Location = new System.Drawing.Point(135, 64);
            this.textBox_gggz_xylbz.Name = "textBox_gggz_xylbz";
            this.textBox_gggz_xylbz.Size = new System.Drawing.Size(135, 21);
            this.textBox_gggz_xylbz.TabIndex = 12;
            // 
            // label526
            // 
            this.label526.AutoSize = true;
            this.label526.Location = new System.Drawing.Point(300, 68);
            this.label526.Name = "label526";
            this.label526.Size = new System.Drawing.Size(121, 12);
            this.label526.TabIndex = 13;
            this.label526.Text = "水平力标准值(kN)";
            // 
            // textBox_gggz_xylxbz
            // 
            this.textBox_gggz_xylxbz.Location = new System.Drawing.Point(425, 64);
            this.textBox_gggz_xylxbz.Name = "textBox_gggz_xylxbz";
            this.textBox_gggz_xylxbz.Size = new System.Drawing.Size(135, 21);
            this.textBox_gggz_xylxbz.TabIndex = 14;
            // 
            // label527
            // 
            this.label527.AutoSize = true;
            this.label527.Location = new System.Drawing.Point(590, 68);
            this.label527.Name = "label527";
            this.label527.Size = new System.Drawing.Size(121, 12);
            this.label527.TabIndex = 15;
            this.label527.Text = "弯矩标准值(kN·m)";
            // 
            // textBox_gggz_wjzbz
            // 
            this.textBox_gggz_wjzbz.Location = new System.Drawing.Point(715, 64);
            this.textBox_gggz_wjzbz.Name = "textBox_gggz_wjzbz";
            this.textBox_gggz_wjzbz.Size = new System.Drawing.Size(135, 21);
            this.textBox_gggz_wjzbz.TabIndex = 16;
            // 
            // button_gggzjcxqzyl
            // 
            this.button_gggzjcxqzyl.Location = new System.Drawing.Point(10, 92);
            this.button_gggzjcxqzyl.Name = "button_gggzjcxqzyl";
            this.button_gggzjcxqzyl.Size = new System.Drawing.Size(260, 23);
            this.button_gggzjcxqzyl.TabIndex = 17;
            this.button_gggzjcxqzyl.Text = "选择作用力";
            this.button_gggzjcxqzyl.UseVisualStyleBackColor = true;
            this.button_gggzjcxqzyl.Click += new System.EventHandler(this.button_gggzjcxqzyl_Click);
            // 
            // button_gggzjcbczyl
            // 
            this.button_gggzjcbczyl.Location = new System.Drawing.Point(300, 92);
            this.button_gggzjcbczyl.Name = "button_gggzjcbczyl";
            this.button_gggzjcbczyl.Size = new System.Drawing.Size(260, 23);
            this.button_gggzjcbczyl.TabIndex = 18;
            this.button_gggzjcbczyl.Text = "保存作用力";
            this.button_gggzjcbczyl.UseVisualStyleBackColor = true;
            this.button_gggzjcbczyl.Click += new System.EventHandler(this.button_gggzjcbczyl_Click);
            // 
            // tabPage_gggzjc_load
            // 
            this.tabPage_gggzjc_load.AutoScroll = true;
            this.tabPage_gggzjc_load.Location = new System.Drawing.Point(4, 22);
            this.tabPage_gggzjc_load.Name = "tabPage_gggzjc_load";
            this.tabPage_gggzjc_load.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_gggzjc_load.Size = new System.Drawing.Size(952, 600);
            this.tabPage_gggzjc_load.TabIndex = 0;
            this.tabPage_gggzjc_load.Text = "荷载";
            this.tabPage_gggzjc_load.UseVisualStyleBackColor = true;
            // 
            // label528
            // 
            this.label528.AutoSize = true;
            this.label528.Location = new System.Drawing.Point(10, 12);
            this.label528.Name = "label528";
            this.label528.Size = new System.Drawing.Size(121, 12);
            this.label528.TabIndex = 1;
            this.label528.Text = "土层数";
            // 
            // comboBox_gggz_TUN
            // 
            this.comboBox_gggz_TUN.FormattingEnabled = true;
            this.comboBox_gggz_TUN.Location = new System.Drawing.Point(135, 8);
            this.comboBox_gggz_TUN.Name = "comboBox_gggz_TUN";
            this.comboBox_gggz_TUN.Size = new System.Drawing.Size(135, 21);
            this.comboBox_gggz_TUN.TabIndex = 2;
            this.comboBox_gggz_TUN.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_gggz_TUN.SelectedIndexChanged += new System.EventHandler(this.comboBox_gggz_TUN_SelectedIndexChanged);
            // 
            // label529
            // 
            this.label529.AutoSize = true;
            this.label529.Location = new System.Drawing.Point(300, 8);
            this.label529.Name = "label529";
            this.label529.Size = new System.Drawing.Size(270, 12);
            this.label529.TabIndex = 3;
            this.label529.Text = "";
            // 
            // label530
            // 
            this.label530.AutoSize = true;
            this.label530.Location = new System.Drawing.Point(590, 8);
            this.label530.Name = "label530";
            this.label530.Size = new System.Drawing.Size(270, 12);
            this.label530.TabIndex = 4;
            this.label530.Text = "";
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.HeaderText = "序号";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.HeaderText = "土层名称";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.Items.AddRange(new object[] {
            "黏性土",
            "粉土",
            "砂土",
            "碎石土",
            "强风化岩",
            "中风化岩"});
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.HeaderText = "m值(MN/m4)";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.HeaderText = "极限侧阻力(kPa)";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.HeaderText = "内摩擦角(°)";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.HeaderText = "有效重度(kN/m3)";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.HeaderText = "土层厚度(m)";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.HeaderText = "抗拔系数";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.HeaderText = "极限端阻力(kPa)";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            // 
            // dataGridView_gggz_tu
            // 
            this.dataGridView_gggz_tu.AllowUserToAddRows = false;
            this.dataGridView_gggz_tu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_gggz_tu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn34});
            this.dataGridView_gggz_tu.Location = new System.Drawing.Point(10, 36);
            this.dataGridView_gggz_tu.Name = "dataGridView_gggz_tu";
            this.dataGridView_gggz_tu.RowTemplate.Height = 23;
            this.dataGridView_gggz_tu.Size = new System.Drawing.Size(930, 150);
            this.dataGridView_gggz_tu.TabIndex = 5;
            this.dataGridView_gggz_tu.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_gggz_tu_CellEnter);
            this.dataGridView_gggz_tu.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_gggz_tu_EditingControlShowing);
            // 
            // checkBox_gggz_dxs
            // 
            this.checkBox_gggz_dxs.AutoSize = true;
            this.checkBox_gggz_dxs.Location = new System.Drawing.Point(10, 192);
            this.checkBox_gggz_dxs.Name = "checkBox_gggz_dxs";
            this.checkBox_gggz_dxs.Size = new System.Drawing.Size(260, 16);
            this.checkBox_gggz_dxs.TabIndex = 6;
            this.checkBox_gggz_dxs.Text = "有地下水";
            this.checkBox_gggz_dxs.UseVisualStyleBackColor = true;
            this.checkBox_gggz_dxs.CheckedChanged += new System.EventHandler(this.checkBox_gggz_dxs_CheckedChanged);
            // 
            // label531
            // 
            this.label531.AutoSize = true;
            this.label531.Location = new System.Drawing.Point(300, 196);
            this.label531.Name = "label531";
            this.label531.Size = new System.Drawing.Size(121, 12);
            this.label531.TabIndex = 7;
            this.label531.Text = "土的浮重度(kN/m3)";
            // 
            // comboBox_gggz_trfzd
            // 
            this.comboBox_gggz_trfzd.FormattingEnabled = true;
            this.comboBox_gggz_trfzd.Location = new System.Drawing.Point(425, 192);
            this.comboBox_gggz_trfzd.Name = "comboBox_gggz_trfzd";
            this.comboBox_gggz_trfzd.Size = new System.Drawing.Size(135, 21);
            this.comboBox_gggz_trfzd.TabIndex = 8;
            this.comboBox_gggz_trfzd.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11"});
            // 
            // label532
            // 
            this.label532.AutoSize = true;
            this.label532.Location = new System.Drawing.Point(590, 192);
            this.label532.Name = "label532";
            this.label532.Size = new System.Drawing.Size(270, 12);
            this.label532.TabIndex = 9;
            this.label532.Text = "";
            // 
            // label533
            // 
            this.label533.AutoSize = true;
            this.label533.Location = new System.Drawing.Point(10, 224);
            this.label533.Name = "label533";
            this.label533.Size = new System.Drawing.Size(121, 12);
            this.label533.TabIndex = 10;
            this.label533.Text = "高水位(m)";
            // 
            // textBox_gggz_gsw
            // 
            this.textBox_gggz_gsw.Location = new System.Drawing.Point(135, 220);
            this.textBox_gggz_gsw.Name = "textBox_gggz_gsw";
            this.textBox_gggz_gsw.Size = new System.Drawing.Size(135, 21);
            this.textBox_gggz_gsw.TabIndex = 11;
            // 
            // label534
            // 
            this.label534.AutoSize = true;
            this.label534.Location = new System.Drawing.Point(300, 224);
            this.label534.Name = "label534";
            this.label534.Size = new System.Drawing.Size(121, 12);
            this.label534.TabIndex = 12;
            this.label534.Text = "低水位(m)";
            // 
            // textBox_gggz_dsw
            // 
            this.textBox_gggz_dsw.Location = new System.Drawing.Point(425, 220);
            this.textBox_gggz_dsw.Name = "textBox_gggz_dsw";
            this.textBox_gggz_dsw.Size = new System.Drawing.Size(135, 21);
            this.textBox_gggz_dsw.TabIndex = 13;
            // 
            // tabPage_gggzjc_geol
            // 
            this.tabPage_gggzjc_geol.AutoScroll = true;
            this.tabPage_gggzjc_geol.Location = new System.Drawing.Point(4, 22);
            this.tabPage_gggzjc_geol.Name = "tabPage_gggzjc_geol";
            this.tabPage_gggzjc_geol.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_gggzjc_geol.Size = new System.Drawing.Size(952, 600);
            this.tabPage_gggzjc_geol.TabIndex = 1;
            this.tabPage_gggzjc_geol.Text = "地质";
            this.tabPage_gggzjc_geol.UseVisualStyleBackColor = true;
            // 
            // label535
            // 
            this.label535.AutoSize = true;
            this.label535.Location = new System.Drawing.Point(10, 12);
            this.label535.Name = "label535";
            this.label535.Size = new System.Drawing.Size(121, 12);
            this.label535.TabIndex = 1;
            this.label535.Text = "桩径(mm)";
            // 
            // textBox_gggz_zj
            // 
            this.textBox_gggz_zj.Location = new System.Drawing.Point(135, 8);
            this.textBox_gggz_zj.Name = "textBox_gggz_zj";
            this.textBox_gggz_zj.Size = new System.Drawing.Size(135, 21);
            this.textBox_gggz_zj.TabIndex = 2;
            this.textBox_gggz_zj.TextChanged += new System.EventHandler(this.textBox_gggz_zj_TextChanged);
            // 
            // label536
            // 
            this.label536.AutoSize = true;
            this.label536.Location = new System.Drawing.Point(300, 12);
            this.label536.Name = "label536";
            this.label536.Size = new System.Drawing.Size(121, 12);
            this.label536.TabIndex = 3;
            this.label536.Text = "桩长(mm)";
            // 
            // textBox_gggz_zc
            // 
            this.textBox_gggz_zc.Location = new System.Drawing.Point(425, 8);
            this.textBox_gggz_zc.Name = "textBox_gggz_zc";
            this.textBox_gggz_zc.Size = new System.Drawing.Size(135, 21);
            this.textBox_gggz_zc.TabIndex = 4;
            // 
            // label537
            // 
            this.label537.AutoSize = true;
            this.label537.Location = new System.Drawing.Point(590, 12);
            this.label537.Name = "label537";
            this.label537.Size = new System.Drawing.Size(121, 12);
            this.label537.TabIndex = 5;
            this.label537.Text = "桩顶露头(mm)";
            // 
            // textBox_gggz_lt
            // 
            this.textBox_gggz_lt.Location = new System.Drawing.Point(715, 8);
            this.textBox_gggz_lt.Name = "textBox_gggz_lt";
            this.textBox_gggz_lt.Size = new System.Drawing.Size(135, 21);
            this.textBox_gggz_lt.TabIndex = 6;
            // 
            // label538
            // 
            this.label538.AutoSize = true;
            this.label538.Location = new System.Drawing.Point(10, 40);
            this.label538.Name = "label538";
            this.label538.Size = new System.Drawing.Size(121, 12);
            this.label538.TabIndex = 7;
            this.label538.Text = "桩数";
            // 
            // comboBox_ZhuangN_zjtzjc
            // 
            this.comboBox_ZhuangN_zjtzjc.FormattingEnabled = true;
            this.comboBox_ZhuangN_zjtzjc.Location = new System.Drawing.Point(135, 36);
            this.comboBox_ZhuangN_zjtzjc.Name = "comboBox_ZhuangN_zjtzjc";
            this.comboBox_ZhuangN_zjtzjc.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ZhuangN_zjtzjc.TabIndex = 8;
            this.comboBox_ZhuangN_zjtzjc.Items.AddRange(new object[] {
            "1",
            "4",
            "5",
            "8",
            "9",
            "16"});
            this.comboBox_ZhuangN_zjtzjc.SelectedIndexChanged += new System.EventHandler(this.comboBox_ZhuangN_zjtzjc_SelectedIndexChanged);
            // 
            // label539
            // 
            this.label539.AutoSize = true;
            this.label539.Location = new System.Drawing.Point(300, 40);
            this.label539.Name = "label539";
            this.label539.Size = new System.Drawing.Size(121, 12);
            this.label539.TabIndex = 9;
            this.label539.Text = "桩中心距(mm)";
            // 
            // textBox_zzxj_zjtzjc
            // 
            this.textBox_zzxj_zjtzjc.Location = new System.Drawing.Point(425, 36);
            this.textBox_zzxj_zjtzjc.Name = "textBox_zzxj_zjtzjc";
            this.textBox_zzxj_zjtzjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_zzxj_zjtzjc.TabIndex = 10;
            this.textBox_zzxj_zjtzjc.TextChanged += new System.EventHandler(this.textBox_zzxj_zjtzjc_TextChanged);
            // 
            // label540
            // 
            this.label540.AutoSize = true;
            this.label540.Location = new System.Drawing.Point(590, 40);
            this.label540.Name = "label540";
            this.label540.Size = new System.Drawing.Size(121, 12);
            this.label540.TabIndex = 11;
            this.label540.Text = "承台宽度(mm)";
            // 
            // textBox_ctzk_zjtzjc
            // 
            this.textBox_ctzk_zjtzjc.Location = new System.Drawing.Point(715, 36);
            this.textBox_ctzk_zjtzjc.Name = "textBox_ctzk_zjtzjc";
            this.textBox_ctzk_zjtzjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_ctzk_zjtzjc.TabIndex = 12;
            this.textBox_ctzk_zjtzjc.TextChanged += new System.EventHandler(this.textBox_ctzk_zjtzjc_TextChanged);
            // 
            // label541
            // 
            this.label541.AutoSize = true;
            this.label541.Location = new System.Drawing.Point(10, 68);
            this.label541.Name = "label541";
            this.label541.Size = new System.Drawing.Size(121, 12);
            this.label541.TabIndex = 13;
            this.label541.Text = "承台高度(mm)";
            // 
            // textBox_ctg_zjtzjc
            // 
            this.textBox_ctg_zjtzjc.Location = new System.Drawing.Point(135, 64);
            this.textBox_ctg_zjtzjc.Name = "textBox_ctg_zjtzjc";
            this.textBox_ctg_zjtzjc.Size = new System.Drawing.Size(135, 21);
            this.textBox_ctg_zjtzjc.TabIndex = 14;
            // 
            // label_zjby_ggg
            // 
            this.label_zjby_ggg.AutoSize = true;
            this.label_zjby_ggg.Location = new System.Drawing.Point(300, 64);
            this.label_zjby_ggg.Name = "label_zjby_ggg";
            this.label_zjby_ggg.Size = new System.Drawing.Size(270, 12);
            this.label_zjby_ggg.TabIndex = 15;
            this.label_zjby_ggg.Text = "";
            // 
            // panel_zb_zjtzjc
            // 
            this.panel_zb_zjtzjc.BackColor = System.Drawing.Color.White;
            this.panel_zb_zjtzjc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_zb_zjtzjc.Location = new System.Drawing.Point(10, 92);
            this.panel_zb_zjtzjc.Name = "panel_zb_zjtzjc";
            this.panel_zb_zjtzjc.Size = new System.Drawing.Size(320, 320);
            this.panel_zb_zjtzjc.TabIndex = 16;
            this.panel_zb_zjtzjc.MouseEnter += new System.EventHandler(this.panel_zb_zjtzjc_MouseEnter);
            // 
            // tabPage_gggzjc_size
            // 
            this.tabPage_gggzjc_size.AutoScroll = true;
            this.tabPage_gggzjc_size.Location = new System.Drawing.Point(4, 22);
            this.tabPage_gggzjc_size.Name = "tabPage_gggzjc_size";
            this.tabPage_gggzjc_size.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_gggzjc_size.Size = new System.Drawing.Size(952, 600);
            this.tabPage_gggzjc_size.TabIndex = 2;
            this.tabPage_gggzjc_size.Text = "尺寸";
            this.tabPage_gggzjc_size.UseVisualStyleBackColor = true;
            // 
            // button_gggz_cssm
            // 
            this.button_gggz_cssm.Location = new System.Drawing.Point(10, 8);
            this.button_gggz_cssm.Name = "button_gggz_cssm";
            this.button_gggz_cssm.Size = new System.Drawing.Size(260, 23);
            this.button_gggz_cssm.TabIndex = 1;
            this.button_gggz_cssm.Text = "强度设计值";
            this.button_gggz_cssm.UseVisualStyleBackColor = true;
            this.button_gggz_cssm.Click += new System.EventHandler(this.button_gggz_cssm_Click_1);
            // 
            // checkBox_csxx
            // 
            this.checkBox_csxx.AutoSize = true;
            this.checkBox_csxx.Location = new System.Drawing.Point(300, 8);
            this.checkBox_csxx.Name = "checkBox_csxx";
            this.checkBox_csxx.Size = new System.Drawing.Size(260, 16);
            this.checkBox_csxx.TabIndex = 2;
            this.checkBox_csxx.Text = "自定义配筋";
            this.checkBox_csxx.UseVisualStyleBackColor = true;
            this.checkBox_csxx.CheckedChanged += new System.EventHandler(this.checkBox_csxx_CheckedChanged);
            // 
            // label542
            // 
            this.label542.AutoSize = true;
            this.label542.Location = new System.Drawing.Point(590, 8);
            this.label542.Name = "label542";
            this.label542.Size = new System.Drawing.Size(270, 12);
            this.label542.TabIndex = 3;
            this.label542.Text = "";
            // 
            // label543
            // 
            this.label543.AutoSize = true;
            this.label543.Location = new System.Drawing.Point(10, 24);
            this.label543.Name = "label543";
            this.label543.Size = new System.Drawing.Size(121, 12);
            this.label543.TabIndex = 1;
            this.label543.Text = "混凝土强度等级";
            // 
            // comboBox_hnt_gggz
            // 
            this.comboBox_hnt_gggz.FormattingEnabled = true;
            this.comboBox_hnt_gggz.Location = new System.Drawing.Point(135, 20);
            this.comboBox_hnt_gggz.Name = "comboBox_hnt_gggz";
            this.comboBox_hnt_gggz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_hnt_gggz.TabIndex = 2;
            this.comboBox_hnt_gggz.Items.AddRange(new object[] {
            "C20",
            "C25",
            "C30",
            "C35",
            "C40"});
            // 
            // label544
            // 
            this.label544.AutoSize = true;
            this.label544.Location = new System.Drawing.Point(300, 24);
            this.label544.Name = "label544";
            this.label544.Size = new System.Drawing.Size(121, 12);
            this.label544.TabIndex = 3;
            this.label544.Text = "主筋等级";
            // 
            // comboBox_zjgg_gggz
            // 
            this.comboBox_zjgg_gggz.FormattingEnabled = true;
            this.comboBox_zjgg_gggz.Location = new System.Drawing.Point(425, 20);
            this.comboBox_zjgg_gggz.Name = "comboBox_zjgg_gggz";
            this.comboBox_zjgg_gggz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zjgg_gggz.TabIndex = 4;
            this.comboBox_zjgg_gggz.Items.AddRange(new object[] {
            "HPB300",
            "HRB335",
            "HRB400",
            "HRB500"});
            // 
            // label545
            // 
            this.label545.AutoSize = true;
            this.label545.Location = new System.Drawing.Point(590, 24);
            this.label545.Name = "label545";
            this.label545.Size = new System.Drawing.Size(121, 12);
            this.label545.TabIndex = 5;
            this.label545.Text = "主筋直径(mm)";
            // 
            // comboBox_zjzj_gggz
            // 
            this.comboBox_zjzj_gggz.FormattingEnabled = true;
            this.comboBox_zjzj_gggz.Location = new System.Drawing.Point(715, 20);
            this.comboBox_zjzj_gggz.Name = "comboBox_zjzj_gggz";
            this.comboBox_zjzj_gggz.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zjzj_gggz.TabIndex = 6;
            this.comboBox_zjzj_gggz.Items.AddRange(new object[] {
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "25",
            "28",
            "32"});
            // 
            // label546
            // 
            this.label546.AutoSize = true;
            this.label546.Location = new System.Drawing.Point(10, 52);
            this.label546.Name = "label546";
            this.label546.Size = new System.Drawing.Size(121, 12);
            this.label546.TabIndex = 7;
            this.label546.Text = "主筋数量";
            // 
            // textBox_zjsl_gggz
            // 
            this.textBox_zjsl_gggz.Location = new System.Drawing.Point(135, 48);
            this.textBox_zjsl_gggz.Name = "textBox_zjsl_gggz";
            this.textBox_zjsl_gggz.Size = new System.Drawing.Size(135, 21);
            this.textBox_zjsl_gggz.TabIndex = 8;
            // 
            // groupBox_csxx
            // 
            this.groupBox_csxx.Location = new System.Drawing.Point(6, 36);
            this.groupBox_csxx.Name = "groupBox_csxx";
            this.groupBox_csxx.Size = new System.Drawing.Size(930, 84);
            this.groupBox_csxx.TabIndex = 4;
            this.groupBox_csxx.TabStop = false;
            this.groupBox_csxx.Text = "配筋参数";
            // 
            // tabPage_gggzjc_desi
            // 
            this.tabPage_gggzjc_desi.AutoScroll = true;
            this.tabPage_gggzjc_desi.Location = new System.Drawing.Point(4, 22);
            this.tabPage_gggzjc_desi.Name = "tabPage_gggzjc_desi";
            this.tabPage_gggzjc_desi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_gggzjc_desi.Size = new System.Drawing.Size(952, 600);
            this.tabPage_gggzjc_desi.TabIndex = 3;
            this.tabPage_gggzjc_desi.Text = "配筋";
            this.tabPage_gggzjc_desi.UseVisualStyleBackColor = true;
            // 
            // tabControl_gggzjc_dat
            // 
            this.tabControl_gggzjc_dat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_gggzjc_dat.Location = new System.Drawing.Point(0, 50);
            this.tabControl_gggzjc_dat.Name = "tabControl_gggzjc_dat";
            this.tabControl_gggzjc_dat.SelectedIndex = 0;
            this.tabControl_gggzjc_dat.Size = new System.Drawing.Size(960, 630);
            this.tabControl_gggzjc_dat.TabIndex = 3;
            this.tabControl_gggzjc_dat.Visible = false;
            this.tabControl_gggzjc_dat.SelectedIndexChanged += new System.EventHandler(this.tabControl_zjt_dat_SelectedIndexChanged);
            this.tabControl_gggzjc_dat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tabControl_gggzjc_dat_KeyPress);
            // 
            // checkBox_HTla
            // 
            this.checkBox_HTla.AutoSize = true;
            this.checkBox_HTla.Location = new System.Drawing.Point(10, 8);
            this.checkBox_HTla.Name = "checkBox_HTla";
            this.checkBox_HTla.Size = new System.Drawing.Size(260, 16);
            this.checkBox_HTla.TabIndex = 1;
            this.checkBox_HTla.Text = "HTla";
            this.checkBox_HTla.UseVisualStyleBackColor = true;
            // 
            // checkBox_HTya
            // 
            this.checkBox_HTya.AutoSize = true;
            this.checkBox_HTya.Location = new System.Drawing.Point(300, 8);
            this.checkBox_HTya.Name = "checkBox_HTya";
            this.checkBox_HTya.Size = new System.Drawing.Size(260, 16);
            this.checkBox_HTya.TabIndex = 2;
            this.checkBox_HTya.Text = "HTya";
            this.checkBox_HTya.UseVisualStyleBackColor = true;
            // 
            // label547
            // 
            this.label547.AutoSize = true;
            this.label547.Location = new System.Drawing.Point(590, 12);
            this.label547.Name = "label547";
            this.label547.Size = new System.Drawing.Size(121, 12);
            this.label547.TabIndex = 3;
            this.label547.Text = "HTZhuk";
            // 
            // comboBox_HTZhuk
            // 
            this.comboBox_HTZhuk.FormattingEnabled = true;
            this.comboBox_HTZhuk.Location = new System.Drawing.Point(715, 8);
            this.comboBox_HTZhuk.Name = "comboBox_HTZhuk";
            this.comboBox_HTZhuk.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTZhuk.TabIndex = 4;
            // 
            // label548
            // 
            this.label548.AutoSize = true;
            this.label548.Location = new System.Drawing.Point(10, 40);
            this.label548.Name = "label548";
            this.label548.Size = new System.Drawing.Size(121, 12);
            this.label548.TabIndex = 5;
            this.label548.Text = "HTdssl";
            // 
            // comboBox_HTdssl
            // 
            this.comboBox_HTdssl.FormattingEnabled = true;
            this.comboBox_HTdssl.Location = new System.Drawing.Point(135, 36);
            this.comboBox_HTdssl.Name = "comboBox_HTdssl";
            this.comboBox_HTdssl.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTdssl.TabIndex = 6;
            // 
            // label549
            // 
            this.label549.AutoSize = true;
            this.label549.Location = new System.Drawing.Point(300, 40);
            this.label549.Name = "label549";
            this.label549.Size = new System.Drawing.Size(121, 12);
            this.label549.TabIndex = 7;
            this.label549.Text = "HTgksl";
            // 
            // comboBox_HTgksl
            // 
            this.comboBox_HTgksl.FormattingEnabled = true;
            this.comboBox_HTgksl.Location = new System.Drawing.Point(425, 36);
            this.comboBox_HTgksl.Name = "comboBox_HTgksl";
            this.comboBox_HTgksl.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTgksl.TabIndex = 8;
            // 
            // label550
            // 
            this.label550.AutoSize = true;
            this.label550.Location = new System.Drawing.Point(590, 40);
            this.label550.Name = "label550";
            this.label550.Size = new System.Drawing.Size(121, 12);
            this.label550.TabIndex = 9;
            this.label550.Text = "HTtjsl";
            // 
            // comboBox_HTtjsl
            // 
            this.comboBox_HTtjsl.FormattingEnabled = true;
            this.comboBox_HTtjsl.Location = new System.Drawing.Point(715, 36);
            this.comboBox_HTtjsl.Name = "comboBox_HTtjsl";
            this.comboBox_HTtjsl.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTtjsl.TabIndex = 10;
            // 
            // label551
            // 
            this.label551.AutoSize = true;
            this.label551.Location = new System.Drawing.Point(10, 68);
            this.label551.Name = "label551";
            this.label551.Size = new System.Drawing.Size(121, 12);
            this.label551.TabIndex = 11;
            this.label551.Text = "htbolttype";
            // 
            // comboBox_htbolttype
            // 
            this.comboBox_htbolttype.FormattingEnabled = true;
            this.comboBox_htbolttype.Location = new System.Drawing.Point(135, 64);
            this.comboBox_htbolttype.Name = "comboBox_htbolttype";
            this.comboBox_htbolttype.Size = new System.Drawing.Size(135, 21);
            this.comboBox_htbolttype.TabIndex = 12;
            this.comboBox_htbolttype.Items.AddRange(new object[] {
            "L型",
            "J型(普通)",
            "J型(加长)",
            "棘爪型(普通)",
            "棘爪型(加长)",
            "T型",
            "双头螺帽型"});
            // 
            // label552
            // 
            this.label552.AutoSize = true;
            this.label552.Location = new System.Drawing.Point(300, 68);
            this.label552.Name = "label552";
            this.label552.Size = new System.Drawing.Size(121, 12);
            this.label552.TabIndex = 13;
            this.label552.Text = "htdbmszj";
            // 
            // comboBox_htdbmszj
            // 
            this.comboBox_htdbmszj.FormattingEnabled = true;
            this.comboBox_htdbmszj.Location = new System.Drawing.Point(425, 64);
            this.comboBox_htdbmszj.Name = "comboBox_htdbmszj";
            this.comboBox_htdbmszj.Size = new System.Drawing.Size(135, 21);
            this.comboBox_htdbmszj.TabIndex = 14;
            // 
            // label553
            // 
            this.label553.AutoSize = true;
            this.label553.Location = new System.Drawing.Point(590, 68);
            this.label553.Name = "label553";
            this.label553.Size = new System.Drawing.Size(121, 12);
            this.label553.TabIndex = 15;
            this.label553.Text = "htttlspl";
            // 
            // comboBox_htttlspl
            // 
            this.comboBox_htttlspl.FormattingEnabled = true;
            this.comboBox_htttlspl.Location = new System.Drawing.Point(715, 64);
            this.comboBox_htttlspl.Name = "comboBox_htttlspl";
            this.comboBox_htttlspl.Size = new System.Drawing.Size(135, 21);
            this.comboBox_htttlspl.TabIndex = 16;
            // 
            // label554
            // 
            this.label554.AutoSize = true;
            this.label554.Location = new System.Drawing.Point(10, 96);
            this.label554.Name = "label554";
            this.label554.Size = new System.Drawing.Size(121, 12);
            this.label554.TabIndex = 17;
            this.label554.Text = "htttlszj";
            // 
            // comboBox_htttlszj
            // 
            this.comboBox_htttlszj.FormattingEnabled = true;
            this.comboBox_htttlszj.Location = new System.Drawing.Point(135, 92);
            this.comboBox_htttlszj.Name = "comboBox_htttlszj";
            this.comboBox_htttlszj.Size = new System.Drawing.Size(135, 21);
            this.comboBox_htttlszj.TabIndex = 18;
            // 
            // label555
            // 
            this.label555.AutoSize = true;
            this.label555.Location = new System.Drawing.Point(300, 96);
            this.label555.Name = "label555";
            this.label555.Size = new System.Drawing.Size(121, 12);
            this.label555.TabIndex = 19;
            this.label555.Text = "htysctmksl";
            // 
            // comboBox_htysctmksl
            // 
            this.comboBox_htysctmksl.FormattingEnabled = true;
            this.comboBox_htysctmksl.Location = new System.Drawing.Point(425, 92);
            this.comboBox_htysctmksl.Name = "comboBox_htysctmksl";
            this.comboBox_htysctmksl.Size = new System.Drawing.Size(135, 21);
            this.comboBox_htysctmksl.TabIndex = 20;
            // 
            // radioButton_htbtwlty
            // 
            this.radioButton_htbtwlty.AutoSize = true;
            this.radioButton_htbtwlty.Location = new System.Drawing.Point(4, 2);
            this.radioButton_htbtwlty.Name = "radioButton_htbtwlty";
            this.radioButton_htbtwlty.Size = new System.Drawing.Size(130, 16);
            this.radioButton_htbtwlty.TabIndex = 0;
            this.radioButton_htbtwlty.TabStop = true;
            this.radioButton_htbtwlty.Text = "圆形";
            this.radioButton_htbtwlty.UseVisualStyleBackColor = true;
            // 
            // radioButton_htbtwfx
            // 
            this.radioButton_htbtwfx.AutoSize = true;
            this.radioButton_htbtwfx.Location = new System.Drawing.Point(144, 2);
            this.radioButton_htbtwfx.Name = "radioButton_htbtwfx";
            this.radioButton_htbtwfx.Size = new System.Drawing.Size(130, 16);
            this.radioButton_htbtwfx.TabIndex = 1;
            this.radioButton_htbtwfx.TabStop = true;
            this.radioButton_htbtwfx.Text = "方形";
            this.radioButton_htbtwfx.UseVisualStyleBackColor = true;
            // 
            // panel_htbtwlty
            // 
            this.panel_htbtwlty.Location = new System.Drawing.Point(590, 92);
            this.panel_htbtwlty.Name = "panel_htbtwlty";
            this.panel_htbtwlty.Size = new System.Drawing.Size(280, 22);
            this.panel_htbtwlty.TabIndex = 21;
            // 
            // radioButton_htduijie
            // 
            this.radioButton_htduijie.AutoSize = true;
            this.radioButton_htduijie.Location = new System.Drawing.Point(4, 2);
            this.radioButton_htduijie.Name = "radioButton_htduijie";
            this.radioButton_htduijie.Size = new System.Drawing.Size(130, 16);
            this.radioButton_htduijie.TabIndex = 0;
            this.radioButton_htduijie.TabStop = true;
            this.radioButton_htduijie.Text = "对接";
            this.radioButton_htduijie.UseVisualStyleBackColor = true;
            // 
            // radioButton_htdajie
            // 
            this.radioButton_htdajie.AutoSize = true;
            this.radioButton_htdajie.Location = new System.Drawing.Point(144, 2);
            this.radioButton_htdajie.Name = "radioButton_htdajie";
            this.radioButton_htdajie.Size = new System.Drawing.Size(130, 16);
            this.radioButton_htdajie.TabIndex = 1;
            this.radioButton_htdajie.TabStop = true;
            this.radioButton_htdajie.Text = "搭接";
            this.radioButton_htdajie.UseVisualStyleBackColor = true;
            // 
            // panel_htduijie
            // 
            this.panel_htduijie.Location = new System.Drawing.Point(10, 120);
            this.panel_htduijie.Name = "panel_htduijie";
            this.panel_htduijie.Size = new System.Drawing.Size(280, 22);
            this.panel_htduijie.TabIndex = 22;
            // 
            // radioButton_htqtlty
            // 
            this.radioButton_htqtlty.AutoSize = true;
            this.radioButton_htqtlty.Location = new System.Drawing.Point(4, 2);
            this.radioButton_htqtlty.Name = "radioButton_htqtlty";
            this.radioButton_htqtlty.Size = new System.Drawing.Size(130, 16);
            this.radioButton_htqtlty.TabIndex = 0;
            this.radioButton_htqtlty.TabStop = true;
            this.radioButton_htqtlty.Text = "圆形";
            this.radioButton_htqtlty.UseVisualStyleBackColor = true;
            // 
            // radioButton_htqtfx
            // 
            this.radioButton_htqtfx.AutoSize = true;
            this.radioButton_htqtfx.Location = new System.Drawing.Point(144, 2);
            this.radioButton_htqtfx.Name = "radioButton_htqtfx";
            this.radioButton_htqtfx.Size = new System.Drawing.Size(130, 16);
            this.radioButton_htqtfx.TabIndex = 1;
            this.radioButton_htqtfx.TabStop = true;
            this.radioButton_htqtfx.Text = "方形";
            this.radioButton_htqtfx.UseVisualStyleBackColor = true;
            // 
            // panel_htqtlty
            // 
            this.panel_htqtlty.Location = new System.Drawing.Point(300, 120);
            this.panel_htqtlty.Name = "panel_htqtlty";
            this.panel_htqtlty.Size = new System.Drawing.Size(280, 22);
            this.panel_htqtlty.TabIndex = 23;
            // 
            // radioButton_htysqglty
            // 
            this.radioButton_htysqglty.AutoSize = true;
            this.radioButton_htysqglty.Location = new System.Drawing.Point(4, 2);
            this.radioButton_htysqglty.Name = "radioButton_htysqglty";
            this.radioButton_htysqglty.Size = new System.Drawing.Size(130, 16);
            this.radioButton_htysqglty.TabIndex = 0;
            this.radioButton_htysqglty.TabStop = true;
            this.radioButton_htysqglty.Text = "圆形";
            this.radioButton_htysqglty.UseVisualStyleBackColor = true;
            // 
            // radioButton_htysqgfx
            // 
            this.radioButton_htysqgfx.AutoSize = true;
            this.radioButton_htysqgfx.Location = new System.Drawing.Point(144, 2);
            this.radioButton_htysqgfx.Name = "radioButton_htysqgfx";
            this.radioButton_htysqgfx.Size = new System.Drawing.Size(130, 16);
            this.radioButton_htysqgfx.TabIndex = 1;
            this.radioButton_htysqgfx.TabStop = true;
            this.radioButton_htysqgfx.Text = "方形";
            this.radioButton_htysqgfx.UseVisualStyleBackColor = true;
            // 
            // panel_htysqglty
            // 
            this.panel_htysqglty.Location = new System.Drawing.Point(590, 120);
            this.panel_htysqglty.Name = "panel_htysqglty";
            this.panel_htysqglty.Size = new System.Drawing.Size(280, 22);
            this.panel_htysqglty.TabIndex = 24;
            // 
            // label556
            // 
            this.label556.AutoSize = true;
            this.label556.Location = new System.Drawing.Point(10, 152);
            this.label556.Name = "label556";
            this.label556.Size = new System.Drawing.Size(121, 12);
            this.label556.TabIndex = 25;
            this.label556.Text = "HTZhug";
            // 
            // textBox_HTZhug
            // 
            this.textBox_HTZhug.Location = new System.Drawing.Point(135, 148);
            this.textBox_HTZhug.Name = "textBox_HTZhug";
            this.textBox_HTZhug.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTZhug.TabIndex = 26;
            // 
            // label557
            // 
            this.label557.AutoSize = true;
            this.label557.Location = new System.Drawing.Point(300, 152);
            this.label557.Name = "label557";
            this.label557.Size = new System.Drawing.Size(121, 12);
            this.label557.TabIndex = 27;
            this.label557.Text = "HTbhc";
            // 
            // textBox_HTbhc
            // 
            this.textBox_HTbhc.Location = new System.Drawing.Point(425, 148);
            this.textBox_HTbhc.Name = "textBox_HTbhc";
            this.textBox_HTbhc.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTbhc.TabIndex = 28;
            // 
            // label558
            // 
            this.label558.AutoSize = true;
            this.label558.Location = new System.Drawing.Point(590, 152);
            this.label558.Name = "label558";
            this.label558.Size = new System.Drawing.Size(121, 12);
            this.label558.TabIndex = 29;
            this.label558.Text = "HTdbbhc";
            // 
            // textBox_HTdbbhc
            // 
            this.textBox_HTdbbhc.Location = new System.Drawing.Point(715, 148);
            this.textBox_HTdbbhc.Name = "textBox_HTdbbhc";
            this.textBox_HTdbbhc.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTdbbhc.TabIndex = 30;
            // 
            // label559
            // 
            this.label559.AutoSize = true;
            this.label559.Location = new System.Drawing.Point(10, 180);
            this.label559.Name = "label559";
            this.label559.Size = new System.Drawing.Size(121, 12);
            this.label559.TabIndex = 31;
            this.label559.Text = "HTdbzjgg";
            // 
            // textBox_HTdbzjgg
            // 
            this.textBox_HTdbzjgg.Location = new System.Drawing.Point(135, 176);
            this.textBox_HTdbzjgg.Name = "textBox_HTdbzjgg";
            this.textBox_HTdbzjgg.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTdbzjgg.TabIndex = 32;
            // 
            // label560
            // 
            this.label560.AutoSize = true;
            this.label560.Location = new System.Drawing.Point(300, 180);
            this.label560.Name = "label560";
            this.label560.Size = new System.Drawing.Size(121, 12);
            this.label560.TabIndex = 33;
            this.label560.Text = "HTdbzjsls";
            // 
            // textBox_HTdbzjsls
            // 
            this.textBox_HTdbzjsls.Location = new System.Drawing.Point(425, 176);
            this.textBox_HTdbzjsls.Name = "textBox_HTdbzjsls";
            this.textBox_HTdbzjsls.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTdbzjsls.TabIndex = 34;
            // 
            // label561
            // 
            this.label561.AutoSize = true;
            this.label561.Location = new System.Drawing.Point(590, 180);
            this.label561.Name = "label561";
            this.label561.Size = new System.Drawing.Size(121, 12);
            this.label561.TabIndex = 35;
            this.label561.Text = "HTdbzjslx";
            // 
            // textBox_HTdbzjslx
            // 
            this.textBox_HTdbzjslx.Location = new System.Drawing.Point(715, 176);
            this.textBox_HTdbzjslx.Name = "textBox_HTdbzjslx";
            this.textBox_HTdbzjslx.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTdbzjslx.TabIndex = 36;
            // 
            // label562
            // 
            this.label562.AutoSize = true;
            this.label562.Location = new System.Drawing.Point(10, 208);
            this.label562.Name = "label562";
            this.label562.Size = new System.Drawing.Size(121, 12);
            this.label562.TabIndex = 37;
            this.label562.Text = "HTdbzjzj";
            // 
            // textBox_HTdbzjzj
            // 
            this.textBox_HTdbzjzj.Location = new System.Drawing.Point(135, 204);
            this.textBox_HTdbzjzj.Name = "textBox_HTdbzjzj";
            this.textBox_HTdbzjzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTdbzjzj.TabIndex = 38;
            // 
            // label563
            // 
            this.label563.AutoSize = true;
            this.label563.Location = new System.Drawing.Point(300, 208);
            this.label563.Name = "label563";
            this.label563.Size = new System.Drawing.Size(121, 12);
            this.label563.TabIndex = 39;
            this.label563.Text = "HTdsdj";
            // 
            // textBox_HTdsdj
            // 
            this.textBox_HTdsdj.Location = new System.Drawing.Point(425, 204);
            this.textBox_HTdsdj.Name = "textBox_HTdsdj";
            this.textBox_HTdsdj.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTdsdj.TabIndex = 40;
            // 
            // label564
            // 
            this.label564.AutoSize = true;
            this.label564.Location = new System.Drawing.Point(590, 208);
            this.label564.Name = "label564";
            this.label564.Size = new System.Drawing.Size(121, 12);
            this.label564.TabIndex = 41;
            this.label564.Text = "HTdsjj";
            // 
            // textBox_HTdsjj
            // 
            this.textBox_HTdsjj.Location = new System.Drawing.Point(715, 204);
            this.textBox_HTdsjj.Name = "textBox_HTdsjj";
            this.textBox_HTdsjj.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTdsjj.TabIndex = 42;
            // 
            // label565
            // 
            this.label565.AutoSize = true;
            this.label565.Location = new System.Drawing.Point(10, 236);
            this.label565.Name = "label565";
            this.label565.Size = new System.Drawing.Size(121, 12);
            this.label565.TabIndex = 43;
            this.label565.Text = "HTdszj";
            // 
            // textBox_HTdszj
            // 
            this.textBox_HTdszj.Location = new System.Drawing.Point(135, 232);
            this.textBox_HTdszj.Name = "textBox_HTdszj";
            this.textBox_HTdszj.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTdszj.TabIndex = 44;
            // 
            // label566
            // 
            this.label566.AutoSize = true;
            this.label566.Location = new System.Drawing.Point(300, 236);
            this.label566.Name = "label566";
            this.label566.Size = new System.Drawing.Size(121, 12);
            this.label566.TabIndex = 45;
            this.label566.Text = "HThntdj";
            // 
            // textBox_HThntdj
            // 
            this.textBox_HThntdj.Location = new System.Drawing.Point(425, 232);
            this.textBox_HThntdj.Name = "textBox_HThntdj";
            this.textBox_HThntdj.Size = new System.Drawing.Size(135, 21);
            this.textBox_HThntdj.TabIndex = 46;
            // 
            // label567
            // 
            this.label567.AutoSize = true;
            this.label567.Location = new System.Drawing.Point(590, 236);
            this.label567.Name = "label567";
            this.label567.Size = new System.Drawing.Size(121, 12);
            this.label567.TabIndex = 47;
            this.label567.Text = "HTjcsl";
            // 
            // textBox_HTjcsl
            // 
            this.textBox_HTjcsl.Location = new System.Drawing.Point(715, 232);
            this.textBox_HTjcsl.Name = "textBox_HTjcsl";
            this.textBox_HTjcsl.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTjcsl.TabIndex = 48;
            // 
            // label568
            // 
            this.label568.AutoSize = true;
            this.label568.Location = new System.Drawing.Point(10, 264);
            this.label568.Name = "label568";
            this.label568.Size = new System.Drawing.Size(121, 12);
            this.label568.TabIndex = 49;
            this.label568.Text = "HTpjtbl";
            // 
            // textBox_HTpjtbl
            // 
            this.textBox_HTpjtbl.Location = new System.Drawing.Point(135, 260);
            this.textBox_HTpjtbl.Name = "textBox_HTpjtbl";
            this.textBox_HTpjtbl.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTpjtbl.TabIndex = 50;
            // 
            // label569
            // 
            this.label569.AutoSize = true;
            this.label569.Location = new System.Drawing.Point(300, 264);
            this.label569.Name = "label569";
            this.label569.Size = new System.Drawing.Size(121, 12);
            this.label569.TabIndex = 51;
            this.label569.Text = "HTpmtbl";
            // 
            // textBox_HTpmtbl
            // 
            this.textBox_HTpmtbl.Location = new System.Drawing.Point(425, 260);
            this.textBox_HTpmtbl.Name = "textBox_HTpmtbl";
            this.textBox_HTpmtbl.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTpmtbl.TabIndex = 52;
            // 
            // label570
            // 
            this.label570.AutoSize = true;
            this.label570.Location = new System.Drawing.Point(590, 264);
            this.label570.Name = "label570";
            this.label570.Size = new System.Drawing.Size(121, 12);
            this.label570.TabIndex = 53;
            this.label570.Text = "HTtjzjgg";
            // 
            // textBox_HTtjzjgg
            // 
            this.textBox_HTtjzjgg.Location = new System.Drawing.Point(715, 260);
            this.textBox_HTtjzjgg.Name = "textBox_HTtjzjgg";
            this.textBox_HTtjzjgg.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTtjzjgg.TabIndex = 54;
            // 
            // label571
            // 
            this.label571.AutoSize = true;
            this.label571.Location = new System.Drawing.Point(10, 292);
            this.label571.Name = "label571";
            this.label571.Size = new System.Drawing.Size(121, 12);
            this.label571.TabIndex = 55;
            this.label571.Text = "HTtjzjsl";
            // 
            // textBox_HTtjzjsl
            // 
            this.textBox_HTtjzjsl.Location = new System.Drawing.Point(135, 288);
            this.textBox_HTtjzjsl.Name = "textBox_HTtjzjsl";
            this.textBox_HTtjzjsl.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTtjzjsl.TabIndex = 56;
            // 
            // label572
            // 
            this.label572.AutoSize = true;
            this.label572.Location = new System.Drawing.Point(300, 292);
            this.label572.Name = "label572";
            this.label572.Size = new System.Drawing.Size(121, 12);
            this.label572.TabIndex = 57;
            this.label572.Text = "HTtjzjzj";
            // 
            // textBox_HTtjzjzj
            // 
            this.textBox_HTtjzjzj.Location = new System.Drawing.Point(425, 288);
            this.textBox_HTtjzjzj.Name = "textBox_HTtjzjzj";
            this.textBox_HTtjzjzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTtjzjzj.TabIndex = 58;
            // 
            // label573
            // 
            this.label573.AutoSize = true;
            this.label573.Location = new System.Drawing.Point(590, 292);
            this.label573.Name = "label573";
            this.label573.Size = new System.Drawing.Size(121, 12);
            this.label573.TabIndex = 59;
            this.label573.Text = "HTzjds";
            // 
            // textBox_HTzjds
            // 
            this.textBox_HTzjds.Location = new System.Drawing.Point(715, 288);
            this.textBox_HTzjds.Name = "textBox_HTzjds";
            this.textBox_HTzjds.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzjds.TabIndex = 60;
            // 
            // label574
            // 
            this.label574.AutoSize = true;
            this.label574.Location = new System.Drawing.Point(10, 320);
            this.label574.Name = "label574";
            this.label574.Size = new System.Drawing.Size(121, 12);
            this.label574.TabIndex = 61;
            this.label574.Text = "HTzzlt";
            // 
            // textBox_HTzzlt
            // 
            this.textBox_HTzzlt.Location = new System.Drawing.Point(135, 316);
            this.textBox_HTzzlt.Name = "textBox_HTzzlt";
            this.textBox_HTzzlt.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzlt.TabIndex = 62;
            // 
            // label575
            // 
            this.label575.AutoSize = true;
            this.label575.Location = new System.Drawing.Point(300, 320);
            this.label575.Name = "label575";
            this.label575.Size = new System.Drawing.Size(121, 12);
            this.label575.TabIndex = 63;
            this.label575.Text = "HTzzzjgg";
            // 
            // textBox_HTzzzjgg
            // 
            this.textBox_HTzzzjgg.Location = new System.Drawing.Point(425, 316);
            this.textBox_HTzzzjgg.Name = "textBox_HTzzzjgg";
            this.textBox_HTzzzjgg.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzzjgg.TabIndex = 64;
            // 
            // label576
            // 
            this.label576.AutoSize = true;
            this.label576.Location = new System.Drawing.Point(590, 320);
            this.label576.Name = "label576";
            this.label576.Size = new System.Drawing.Size(121, 12);
            this.label576.TabIndex = 65;
            this.label576.Text = "HTzzzjsl";
            // 
            // textBox_HTzzzjsl
            // 
            this.textBox_HTzzzjsl.Location = new System.Drawing.Point(715, 316);
            this.textBox_HTzzzjsl.Name = "textBox_HTzzzjsl";
            this.textBox_HTzzzjsl.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzzjsl.TabIndex = 66;
            // 
            // label577
            // 
            this.label577.AutoSize = true;
            this.label577.Location = new System.Drawing.Point(10, 348);
            this.label577.Name = "label577";
            this.label577.Size = new System.Drawing.Size(121, 12);
            this.label577.TabIndex = 67;
            this.label577.Text = "HTzzzjzj";
            // 
            // textBox_HTzzzjzj
            // 
            this.textBox_HTzzzjzj.Location = new System.Drawing.Point(135, 344);
            this.textBox_HTzzzjzj.Name = "textBox_HTzzzjzj";
            this.textBox_HTzzzjzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzzjzj.TabIndex = 68;
            // 
            // label578
            // 
            this.label578.AutoSize = true;
            this.label578.Location = new System.Drawing.Point(300, 348);
            this.label578.Name = "label578";
            this.label578.Size = new System.Drawing.Size(121, 12);
            this.label578.TabIndex = 69;
            this.label578.Text = "dbzjnx_xpjcht";
            // 
            // textBox_dbzjnx_xpjcht
            // 
            this.textBox_dbzjnx_xpjcht.Location = new System.Drawing.Point(425, 344);
            this.textBox_dbzjnx_xpjcht.Name = "textBox_dbzjnx_xpjcht";
            this.textBox_dbzjnx_xpjcht.Size = new System.Drawing.Size(135, 21);
            this.textBox_dbzjnx_xpjcht.TabIndex = 70;
            // 
            // label579
            // 
            this.label579.AutoSize = true;
            this.label579.Location = new System.Drawing.Point(590, 348);
            this.label579.Name = "label579";
            this.label579.Size = new System.Drawing.Size(121, 12);
            this.label579.TabIndex = 71;
            this.label579.Text = "htbtwdbsyzgd";
            // 
            // textBox_htbtwdbsyzgd
            // 
            this.textBox_htbtwdbsyzgd.Location = new System.Drawing.Point(715, 344);
            this.textBox_htbtwdbsyzgd.Name = "textBox_htbtwdbsyzgd";
            this.textBox_htbtwdbsyzgd.Size = new System.Drawing.Size(135, 21);
            this.textBox_htbtwdbsyzgd.TabIndex = 72;
            // 
            // label580
            // 
            this.label580.AutoSize = true;
            this.label580.Location = new System.Drawing.Point(10, 376);
            this.label580.Name = "label580";
            this.label580.Size = new System.Drawing.Size(121, 12);
            this.label580.TabIndex = 73;
            this.label580.Text = "htbtwdbsyzzj";
            // 
            // textBox_htbtwdbsyzzj
            // 
            this.textBox_htbtwdbsyzzj.Location = new System.Drawing.Point(135, 372);
            this.textBox_htbtwdbsyzzj.Name = "textBox_htbtwdbsyzzj";
            this.textBox_htbtwdbsyzzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_htbtwdbsyzzj.TabIndex = 74;
            // 
            // label581
            // 
            this.label581.AutoSize = true;
            this.label581.Location = new System.Drawing.Point(300, 376);
            this.label581.Name = "label581";
            this.label581.Size = new System.Drawing.Size(121, 12);
            this.label581.TabIndex = 75;
            this.label581.Text = "htbtwdbxyzgd";
            // 
            // textBox_htbtwdbxyzgd
            // 
            this.textBox_htbtwdbxyzgd.Location = new System.Drawing.Point(425, 372);
            this.textBox_htbtwdbxyzgd.Name = "textBox_htbtwdbxyzgd";
            this.textBox_htbtwdbxyzgd.Size = new System.Drawing.Size(135, 21);
            this.textBox_htbtwdbxyzgd.TabIndex = 76;
            // 
            // label582
            // 
            this.label582.AutoSize = true;
            this.label582.Location = new System.Drawing.Point(590, 376);
            this.label582.Name = "label582";
            this.label582.Size = new System.Drawing.Size(121, 12);
            this.label582.TabIndex = 77;
            this.label582.Text = "htbtwdbxyzzj";
            // 
            // textBox_htbtwdbxyzzj
            // 
            this.textBox_htbtwdbxyzzj.Location = new System.Drawing.Point(715, 372);
            this.textBox_htbtwdbxyzzj.Name = "textBox_htbtwdbxyzzj";
            this.textBox_htbtwdbxyzzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_htbtwdbxyzzj.TabIndex = 78;
            // 
            // label583
            // 
            this.label583.AutoSize = true;
            this.label583.Location = new System.Drawing.Point(10, 404);
            this.label583.Name = "label583";
            this.label583.Size = new System.Drawing.Size(121, 12);
            this.label583.TabIndex = 79;
            this.label583.Text = "htbtwdbytgd";
            // 
            // textBox_htbtwdbytgd
            // 
            this.textBox_htbtwdbytgd.Location = new System.Drawing.Point(135, 400);
            this.textBox_htbtwdbytgd.Name = "textBox_htbtwdbytgd";
            this.textBox_htbtwdbytgd.Size = new System.Drawing.Size(135, 21);
            this.textBox_htbtwdbytgd.TabIndex = 80;
            // 
            // label584
            // 
            this.label584.AutoSize = true;
            this.label584.Location = new System.Drawing.Point(300, 404);
            this.label584.Name = "label584";
            this.label584.Size = new System.Drawing.Size(121, 12);
            this.label584.TabIndex = 81;
            this.label584.Text = "htbtwkwbj";
            // 
            // textBox_htbtwkwbj
            // 
            this.textBox_htbtwkwbj.Location = new System.Drawing.Point(425, 400);
            this.textBox_htbtwkwbj.Name = "textBox_htbtwkwbj";
            this.textBox_htbtwkwbj.Size = new System.Drawing.Size(135, 21);
            this.textBox_htbtwkwbj.TabIndex = 82;
            // 
            // label585
            // 
            this.label585.AutoSize = true;
            this.label585.Location = new System.Drawing.Point(590, 404);
            this.label585.Name = "label585";
            this.label585.Size = new System.Drawing.Size(121, 12);
            this.label585.TabIndex = 83;
            this.label585.Text = "htdbmsdj";
            // 
            // textBox_htdbmsdj
            // 
            this.textBox_htdbmsdj.Location = new System.Drawing.Point(715, 400);
            this.textBox_htdbmsdj.Name = "textBox_htdbmsdj";
            this.textBox_htdbmsdj.Size = new System.Drawing.Size(135, 21);
            this.textBox_htdbmsdj.TabIndex = 84;
            // 
            // label586
            // 
            this.label586.AutoSize = true;
            this.label586.Location = new System.Drawing.Point(10, 432);
            this.label586.Name = "label586";
            this.label586.Size = new System.Drawing.Size(121, 12);
            this.label586.TabIndex = 85;
            this.label586.Text = "htdbmssl";
            // 
            // textBox_htdbmssl
            // 
            this.textBox_htdbmssl.Location = new System.Drawing.Point(135, 428);
            this.textBox_htdbmssl.Name = "textBox_htdbmssl";
            this.textBox_htdbmssl.Size = new System.Drawing.Size(135, 21);
            this.textBox_htdbmssl.TabIndex = 86;
            // 
            // label587
            // 
            this.label587.AutoSize = true;
            this.label587.Location = new System.Drawing.Point(300, 432);
            this.label587.Name = "label587";
            this.label587.Size = new System.Drawing.Size(121, 12);
            this.label587.TabIndex = 87;
            this.label587.Text = "htjggz";
            // 
            // textBox_htjggz
            // 
            this.textBox_htjggz.Location = new System.Drawing.Point(425, 428);
            this.textBox_htjggz.Name = "textBox_htjggz";
            this.textBox_htjggz.Size = new System.Drawing.Size(135, 21);
            this.textBox_htjggz.TabIndex = 88;
            // 
            // label588
            // 
            this.label588.AutoSize = true;
            this.label588.Location = new System.Drawing.Point(590, 432);
            this.label588.Name = "label588";
            this.label588.Size = new System.Drawing.Size(121, 12);
            this.label588.TabIndex = 89;
            this.label588.Text = "htjgmj";
            // 
            // textBox_htjgmj
            // 
            this.textBox_htjgmj.Location = new System.Drawing.Point(715, 428);
            this.textBox_htjgmj.Name = "textBox_htjgmj";
            this.textBox_htjgmj.Size = new System.Drawing.Size(135, 21);
            this.textBox_htjgmj.TabIndex = 90;
            // 
            // label589
            // 
            this.label589.AutoSize = true;
            this.label589.Location = new System.Drawing.Point(10, 460);
            this.label589.Name = "label589";
            this.label589.Size = new System.Drawing.Size(121, 12);
            this.label589.TabIndex = 91;
            this.label589.Text = "htjgsc";
            // 
            // textBox_htjgsc
            // 
            this.textBox_htjgsc.Location = new System.Drawing.Point(135, 456);
            this.textBox_htjgsc.Name = "textBox_htjgsc";
            this.textBox_htjgsc.Size = new System.Drawing.Size(135, 21);
            this.textBox_htjgsc.TabIndex = 92;
            // 
            // label590
            // 
            this.label590.AutoSize = true;
            this.label590.Location = new System.Drawing.Point(300, 460);
            this.label590.Name = "label590";
            this.label590.Size = new System.Drawing.Size(121, 12);
            this.label590.TabIndex = 93;
            this.label590.Text = "htjgzh";
            // 
            // textBox_htjgzh
            // 
            this.textBox_htjgzh.Location = new System.Drawing.Point(425, 456);
            this.textBox_htjgzh.Name = "textBox_htjgzh";
            this.textBox_htjgzh.Size = new System.Drawing.Size(135, 21);
            this.textBox_htjgzh.TabIndex = 94;
            // 
            // label591
            // 
            this.label591.AutoSize = true;
            this.label591.Location = new System.Drawing.Point(590, 460);
            this.label591.Name = "label591";
            this.label591.Size = new System.Drawing.Size(121, 12);
            this.label591.TabIndex = 95;
            this.label591.Text = "htjgzk";
            // 
            // textBox_htjgzk
            // 
            this.textBox_htjgzk.Location = new System.Drawing.Point(715, 456);
            this.textBox_htjgzk.Name = "textBox_htjgzk";
            this.textBox_htjgzk.Size = new System.Drawing.Size(135, 21);
            this.textBox_htjgzk.TabIndex = 96;
            // 
            // label592
            // 
            this.label592.AutoSize = true;
            this.label592.Location = new System.Drawing.Point(10, 488);
            this.label592.Name = "label592";
            this.label592.Size = new System.Drawing.Size(121, 12);
            this.label592.TabIndex = 97;
            this.label592.Text = "htjgzx";
            // 
            // textBox_htjgzx
            // 
            this.textBox_htjgzx.Location = new System.Drawing.Point(135, 484);
            this.textBox_htjgzx.Name = "textBox_htjgzx";
            this.textBox_htjgzx.Size = new System.Drawing.Size(135, 21);
            this.textBox_htjgzx.TabIndex = 98;
            // 
            // label593
            // 
            this.label593.AutoSize = true;
            this.label593.Location = new System.Drawing.Point(300, 488);
            this.label593.Name = "label593";
            this.label593.Size = new System.Drawing.Size(121, 12);
            this.label593.TabIndex = 99;
            this.label593.Text = "htmjkdjl";
            // 
            // textBox_htmjkdjl
            // 
            this.textBox_htmjkdjl.Location = new System.Drawing.Point(425, 484);
            this.textBox_htmjkdjl.Name = "textBox_htmjkdjl";
            this.textBox_htmjkdjl.Size = new System.Drawing.Size(135, 21);
            this.textBox_htmjkdjl.TabIndex = 100;
            // 
            // label594
            // 
            this.label594.AutoSize = true;
            this.label594.Location = new System.Drawing.Point(590, 488);
            this.label594.Name = "label594";
            this.label594.Size = new System.Drawing.Size(121, 12);
            this.label594.TabIndex = 101;
            this.label594.Text = "htmzxs";
            // 
            // textBox_htmzxs
            // 
            this.textBox_htmzxs.Location = new System.Drawing.Point(715, 484);
            this.textBox_htmzxs.Name = "textBox_htmzxs";
            this.textBox_htmzxs.Size = new System.Drawing.Size(135, 21);
            this.textBox_htmzxs.TabIndex = 102;
            // 
            // label595
            // 
            this.label595.AutoSize = true;
            this.label595.Location = new System.Drawing.Point(10, 516);
            this.label595.Name = "label595";
            this.label595.Size = new System.Drawing.Size(121, 12);
            this.label595.TabIndex = 103;
            this.label595.Text = "htqtdbxyzgd";
            // 
            // textBox_htqtdbxyzgd
            // 
            this.textBox_htqtdbxyzgd.Location = new System.Drawing.Point(135, 512);
            this.textBox_htqtdbxyzgd.Name = "textBox_htqtdbxyzgd";
            this.textBox_htqtdbxyzgd.Size = new System.Drawing.Size(135, 21);
            this.textBox_htqtdbxyzgd.TabIndex = 104;
            // 
            // label596
            // 
            this.label596.AutoSize = true;
            this.label596.Location = new System.Drawing.Point(300, 516);
            this.label596.Name = "label596";
            this.label596.Size = new System.Drawing.Size(121, 12);
            this.label596.TabIndex = 105;
            this.label596.Text = "htqtdbxyzzj";
            // 
            // textBox_htqtdbxyzzj
            // 
            this.textBox_htqtdbxyzzj.Location = new System.Drawing.Point(425, 512);
            this.textBox_htqtdbxyzzj.Name = "textBox_htqtdbxyzzj";
            this.textBox_htqtdbxyzzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_htqtdbxyzzj.TabIndex = 106;
            // 
            // label597
            // 
            this.label597.AutoSize = true;
            this.label597.Location = new System.Drawing.Point(590, 516);
            this.label597.Name = "label597";
            this.label597.Size = new System.Drawing.Size(121, 12);
            this.label597.TabIndex = 107;
            this.label597.Text = "htqtdbytgd";
            // 
            // textBox_htqtdbytgd
            // 
            this.textBox_htqtdbytgd.Location = new System.Drawing.Point(715, 512);
            this.textBox_htqtdbytgd.Name = "textBox_htqtdbytgd";
            this.textBox_htqtdbytgd.Size = new System.Drawing.Size(135, 21);
            this.textBox_htqtdbytgd.TabIndex = 108;
            // 
            // label598
            // 
            this.label598.AutoSize = true;
            this.label598.Location = new System.Drawing.Point(10, 544);
            this.label598.Name = "label598";
            this.label598.Size = new System.Drawing.Size(121, 12);
            this.label598.TabIndex = 109;
            this.label598.Text = "htttcmpd";
            // 
            // textBox_htttcmpd
            // 
            this.textBox_htttcmpd.Location = new System.Drawing.Point(135, 540);
            this.textBox_htttcmpd.Name = "textBox_htttcmpd";
            this.textBox_htttcmpd.Size = new System.Drawing.Size(135, 21);
            this.textBox_htttcmpd.TabIndex = 110;
            // 
            // label599
            // 
            this.label599.AutoSize = true;
            this.label599.Location = new System.Drawing.Point(300, 544);
            this.label599.Name = "label599";
            this.label599.Size = new System.Drawing.Size(121, 12);
            this.label599.TabIndex = 111;
            this.label599.Text = "htttlssl";
            // 
            // textBox_htttlssl
            // 
            this.textBox_htttlssl.Location = new System.Drawing.Point(425, 540);
            this.textBox_htttlssl.Name = "textBox_htttlssl";
            this.textBox_htttlssl.Size = new System.Drawing.Size(135, 21);
            this.textBox_htttlssl.TabIndex = 112;
            // 
            // label600
            // 
            this.label600.AutoSize = true;
            this.label600.Location = new System.Drawing.Point(590, 544);
            this.label600.Name = "label600";
            this.label600.Size = new System.Drawing.Size(121, 12);
            this.label600.TabIndex = 113;
            this.label600.Text = "htttzchd";
            // 
            // textBox_htttzchd
            // 
            this.textBox_htttzchd.Location = new System.Drawing.Point(715, 540);
            this.textBox_htttzchd.Name = "textBox_htttzchd";
            this.textBox_htttzchd.Size = new System.Drawing.Size(135, 21);
            this.textBox_htttzchd.TabIndex = 114;
            // 
            // label601
            // 
            this.label601.AutoSize = true;
            this.label601.Location = new System.Drawing.Point(10, 572);
            this.label601.Name = "label601";
            this.label601.Size = new System.Drawing.Size(121, 12);
            this.label601.TabIndex = 115;
            this.label601.Text = "htttzczx";
            // 
            // textBox_htttzczx
            // 
            this.textBox_htttzczx.Location = new System.Drawing.Point(135, 568);
            this.textBox_htttzczx.Name = "textBox_htttzczx";
            this.textBox_htttzczx.Size = new System.Drawing.Size(135, 21);
            this.textBox_htttzczx.TabIndex = 116;
            // 
            // label602
            // 
            this.label602.AutoSize = true;
            this.label602.Location = new System.Drawing.Point(300, 572);
            this.label602.Name = "label602";
            this.label602.Size = new System.Drawing.Size(121, 12);
            this.label602.TabIndex = 117;
            this.label602.Text = "htttzmpd";
            // 
            // textBox_htttzmpd
            // 
            this.textBox_htttzmpd.Location = new System.Drawing.Point(425, 568);
            this.textBox_htttzmpd.Name = "textBox_htttzmpd";
            this.textBox_htttzmpd.Size = new System.Drawing.Size(135, 21);
            this.textBox_htttzmpd.TabIndex = 118;
            // 
            // label603
            // 
            this.label603.AutoSize = true;
            this.label603.Location = new System.Drawing.Point(590, 572);
            this.label603.Name = "label603";
            this.label603.Size = new System.Drawing.Size(121, 12);
            this.label603.TabIndex = 119;
            this.label603.Text = "htxcdscmpd";
            // 
            // textBox_htxcdscmpd
            // 
            this.textBox_htxcdscmpd.Location = new System.Drawing.Point(715, 568);
            this.textBox_htxcdscmpd.Name = "textBox_htxcdscmpd";
            this.textBox_htxcdscmpd.Size = new System.Drawing.Size(135, 21);
            this.textBox_htxcdscmpd.TabIndex = 120;
            // 
            // label604
            // 
            this.label604.AutoSize = true;
            this.label604.Location = new System.Drawing.Point(10, 600);
            this.label604.Name = "label604";
            this.label604.Size = new System.Drawing.Size(121, 12);
            this.label604.TabIndex = 121;
            this.label604.Text = "htxcdszmpd";
            // 
            // textBox_htxcdszmpd
            // 
            this.textBox_htxcdszmpd.Location = new System.Drawing.Point(135, 596);
            this.textBox_htxcdszmpd.Name = "textBox_htxcdszmpd";
            this.textBox_htxcdszmpd.Size = new System.Drawing.Size(135, 21);
            this.textBox_htxcdszmpd.TabIndex = 122;
            // 
            // label605
            // 
            this.label605.AutoSize = true;
            this.label605.Location = new System.Drawing.Point(300, 600);
            this.label605.Name = "label605";
            this.label605.Size = new System.Drawing.Size(121, 12);
            this.label605.TabIndex = 123;
            this.label605.Text = "htysctctg";
            // 
            // textBox_htysctctg
            // 
            this.textBox_htysctctg.Location = new System.Drawing.Point(425, 596);
            this.textBox_htysctctg.Name = "textBox_htysctctg";
            this.textBox_htysctctg.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysctctg.TabIndex = 124;
            // 
            // label606
            // 
            this.label606.AutoSize = true;
            this.label606.Location = new System.Drawing.Point(590, 600);
            this.label606.Name = "label606";
            this.label606.Size = new System.Drawing.Size(121, 12);
            this.label606.TabIndex = 125;
            this.label606.Text = "htysctctk";
            // 
            // textBox_htysctctk
            // 
            this.textBox_htysctctk.Location = new System.Drawing.Point(715, 596);
            this.textBox_htysctctk.Name = "textBox_htysctctk";
            this.textBox_htysctctk.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysctctk.TabIndex = 126;
            // 
            // label607
            // 
            this.label607.AutoSize = true;
            this.label607.Location = new System.Drawing.Point(10, 628);
            this.label607.Name = "label607";
            this.label607.Size = new System.Drawing.Size(121, 12);
            this.label607.TabIndex = 127;
            this.label607.Text = "htysctmjbhc";
            // 
            // textBox_htysctmjbhc
            // 
            this.textBox_htysctmjbhc.Location = new System.Drawing.Point(135, 624);
            this.textBox_htysctmjbhc.Name = "textBox_htysctmjbhc";
            this.textBox_htysctmjbhc.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysctmjbhc.TabIndex = 128;
            // 
            // label608
            // 
            this.label608.AutoSize = true;
            this.label608.Location = new System.Drawing.Point(300, 628);
            this.label608.Name = "label608";
            this.label608.Size = new System.Drawing.Size(121, 12);
            this.label608.TabIndex = 129;
            this.label608.Text = "htysctmkjj";
            // 
            // textBox_htysctmkjj
            // 
            this.textBox_htysctmkjj.Location = new System.Drawing.Point(425, 624);
            this.textBox_htysctmkjj.Name = "textBox_htysctmkjj";
            this.textBox_htysctmkjj.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysctmkjj.TabIndex = 130;
            // 
            // label609
            // 
            this.label609.AutoSize = true;
            this.label609.Location = new System.Drawing.Point(590, 628);
            this.label609.Name = "label609";
            this.label609.Size = new System.Drawing.Size(121, 12);
            this.label609.TabIndex = 131;
            this.label609.Text = "htysctmksd";
            // 
            // textBox_htysctmksd
            // 
            this.textBox_htysctmksd.Location = new System.Drawing.Point(715, 624);
            this.textBox_htysctmksd.Name = "textBox_htysctmksd";
            this.textBox_htysctmksd.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysctmksd.TabIndex = 132;
            // 
            // label610
            // 
            this.label610.AutoSize = true;
            this.label610.Location = new System.Drawing.Point(10, 656);
            this.label610.Name = "label610";
            this.label610.Size = new System.Drawing.Size(121, 12);
            this.label610.TabIndex = 133;
            this.label610.Text = "htysctmkzj";
            // 
            // textBox_htysctmkzj
            // 
            this.textBox_htysctmkzj.Location = new System.Drawing.Point(135, 652);
            this.textBox_htysctmkzj.Name = "textBox_htysctmkzj";
            this.textBox_htysctmkzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysctmkzj.TabIndex = 134;
            // 
            // label611
            // 
            this.label611.AutoSize = true;
            this.label611.Location = new System.Drawing.Point(300, 656);
            this.label611.Name = "label611";
            this.label611.Size = new System.Drawing.Size(121, 12);
            this.label611.TabIndex = 135;
            this.label611.Text = "htysctzjgg";
            // 
            // textBox_htysctzjgg
            // 
            this.textBox_htysctzjgg.Location = new System.Drawing.Point(425, 652);
            this.textBox_htysctzjgg.Name = "textBox_htysctzjgg";
            this.textBox_htysctzjgg.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysctzjgg.TabIndex = 136;
            // 
            // label612
            // 
            this.label612.AutoSize = true;
            this.label612.Location = new System.Drawing.Point(590, 656);
            this.label612.Name = "label612";
            this.label612.Size = new System.Drawing.Size(121, 12);
            this.label612.TabIndex = 137;
            this.label612.Text = "htysctzjsl";
            // 
            // textBox_htysctzjsl
            // 
            this.textBox_htysctzjsl.Location = new System.Drawing.Point(715, 652);
            this.textBox_htysctzjsl.Name = "textBox_htysctzjsl";
            this.textBox_htysctzjsl.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysctzjsl.TabIndex = 138;
            // 
            // label613
            // 
            this.label613.AutoSize = true;
            this.label613.Location = new System.Drawing.Point(10, 684);
            this.label613.Name = "label613";
            this.label613.Size = new System.Drawing.Size(121, 12);
            this.label613.TabIndex = 139;
            this.label613.Text = "htysctzjzj";
            // 
            // textBox_htysctzjzj
            // 
            this.textBox_htysctzjzj.Location = new System.Drawing.Point(135, 680);
            this.textBox_htysctzjzj.Name = "textBox_htysctzjzj";
            this.textBox_htysctzjzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysctzjzj.TabIndex = 140;
            // 
            // label614
            // 
            this.label614.AutoSize = true;
            this.label614.Location = new System.Drawing.Point(300, 684);
            this.label614.Name = "label614";
            this.label614.Size = new System.Drawing.Size(121, 12);
            this.label614.TabIndex = 141;
            this.label614.Text = "htysctzzg";
            // 
            // textBox_htysctzzg
            // 
            this.textBox_htysctzzg.Location = new System.Drawing.Point(425, 680);
            this.textBox_htysctzzg.Name = "textBox_htysctzzg";
            this.textBox_htysctzzg.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysctzzg.TabIndex = 142;
            // 
            // label615
            // 
            this.label615.AutoSize = true;
            this.label615.Location = new System.Drawing.Point(590, 684);
            this.label615.Name = "label615";
            this.label615.Size = new System.Drawing.Size(121, 12);
            this.label615.TabIndex = 143;
            this.label615.Text = "htysctzzk";
            // 
            // textBox_htysctzzk
            // 
            this.textBox_htysctzzk.Location = new System.Drawing.Point(715, 680);
            this.textBox_htysctzzk.Name = "textBox_htysctzzk";
            this.textBox_htysctzzk.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysctzzk.TabIndex = 144;
            // 
            // label616
            // 
            this.label616.AutoSize = true;
            this.label616.Location = new System.Drawing.Point(10, 712);
            this.label616.Name = "label616";
            this.label616.Size = new System.Drawing.Size(121, 12);
            this.label616.TabIndex = 145;
            this.label616.Text = "htysctzzpy";
            // 
            // textBox_htysctzzpy
            // 
            this.textBox_htysctzzpy.Location = new System.Drawing.Point(135, 708);
            this.textBox_htysctzzpy.Name = "textBox_htysctzzpy";
            this.textBox_htysctzzpy.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysctzzpy.TabIndex = 146;
            // 
            // label617
            // 
            this.label617.AutoSize = true;
            this.label617.Location = new System.Drawing.Point(300, 712);
            this.label617.Name = "label617";
            this.label617.Size = new System.Drawing.Size(121, 12);
            this.label617.TabIndex = 147;
            this.label617.Text = "htysfhcbj";
            // 
            // textBox_htysfhcbj
            // 
            this.textBox_htysfhcbj.Location = new System.Drawing.Point(425, 708);
            this.textBox_htysfhcbj.Name = "textBox_htysfhcbj";
            this.textBox_htysfhcbj.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysfhcbj.TabIndex = 148;
            // 
            // label618
            // 
            this.label618.AutoSize = true;
            this.label618.Location = new System.Drawing.Point(590, 712);
            this.label618.Name = "label618";
            this.label618.Size = new System.Drawing.Size(121, 12);
            this.label618.TabIndex = 149;
            this.label618.Text = "htysjcms";
            // 
            // textBox_htysjcms
            // 
            this.textBox_htysjcms.Location = new System.Drawing.Point(715, 708);
            this.textBox_htysjcms.Name = "textBox_htysjcms";
            this.textBox_htysjcms.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysjcms.TabIndex = 150;
            // 
            // label619
            // 
            this.label619.AutoSize = true;
            this.label619.Location = new System.Drawing.Point(10, 740);
            this.label619.Name = "label619";
            this.label619.Size = new System.Drawing.Size(121, 12);
            this.label619.TabIndex = 151;
            this.label619.Text = "htysjdizj";
            // 
            // textBox_htysjdizj
            // 
            this.textBox_htysjdizj.Location = new System.Drawing.Point(135, 736);
            this.textBox_htysjdizj.Name = "textBox_htysjdizj";
            this.textBox_htysjdizj.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysjdizj.TabIndex = 152;
            // 
            // label620
            // 
            this.label620.AutoSize = true;
            this.label620.Location = new System.Drawing.Point(300, 740);
            this.label620.Name = "label620";
            this.label620.Size = new System.Drawing.Size(121, 12);
            this.label620.TabIndex = 153;
            this.label620.Text = "htysjdzj";
            // 
            // textBox_htysjdzj
            // 
            this.textBox_htysjdzj.Location = new System.Drawing.Point(425, 736);
            this.textBox_htysjdzj.Name = "textBox_htysjdzj";
            this.textBox_htysjdzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysjdzj.TabIndex = 154;
            // 
            // label621
            // 
            this.label621.AutoSize = true;
            this.label621.Location = new System.Drawing.Point(590, 740);
            this.label621.Name = "label621";
            this.label621.Size = new System.Drawing.Size(121, 12);
            this.label621.TabIndex = 155;
            this.label621.Text = "htysmjzjgg";
            // 
            // textBox_htysmjzjgg
            // 
            this.textBox_htysmjzjgg.Location = new System.Drawing.Point(715, 736);
            this.textBox_htysmjzjgg.Name = "textBox_htysmjzjgg";
            this.textBox_htysmjzjgg.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysmjzjgg.TabIndex = 156;
            // 
            // label622
            // 
            this.label622.AutoSize = true;
            this.label622.Location = new System.Drawing.Point(10, 768);
            this.label622.Name = "label622";
            this.label622.Size = new System.Drawing.Size(121, 12);
            this.label622.TabIndex = 157;
            this.label622.Text = "htysmjzjsl";
            // 
            // textBox_htysmjzjsl
            // 
            this.textBox_htysmjzjsl.Location = new System.Drawing.Point(135, 764);
            this.textBox_htysmjzjsl.Name = "textBox_htysmjzjsl";
            this.textBox_htysmjzjsl.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysmjzjsl.TabIndex = 158;
            // 
            // label623
            // 
            this.label623.AutoSize = true;
            this.label623.Location = new System.Drawing.Point(300, 768);
            this.label623.Name = "label623";
            this.label623.Size = new System.Drawing.Size(121, 12);
            this.label623.TabIndex = 159;
            this.label623.Text = "htysmjzjzj";
            // 
            // textBox_htysmjzjzj
            // 
            this.textBox_htysmjzjzj.Location = new System.Drawing.Point(425, 764);
            this.textBox_htysmjzjzj.Name = "textBox_htysmjzjzj";
            this.textBox_htysmjzjzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_htysmjzjzj.TabIndex = 160;
            // 
            // label624
            // 
            this.label624.AutoSize = true;
            this.label624.Location = new System.Drawing.Point(590, 768);
            this.label624.Name = "label624";
            this.label624.Size = new System.Drawing.Size(121, 12);
            this.label624.TabIndex = 161;
            this.label624.Text = "htyszmffhcg";
            // 
            // textBox_htyszmffhcg
            // 
            this.textBox_htyszmffhcg.Location = new System.Drawing.Point(715, 764);
            this.textBox_htyszmffhcg.Name = "textBox_htyszmffhcg";
            this.textBox_htyszmffhcg.Size = new System.Drawing.Size(135, 21);
            this.textBox_htyszmffhcg.TabIndex = 162;
            // 
            // label625
            // 
            this.label625.AutoSize = true;
            this.label625.Location = new System.Drawing.Point(10, 796);
            this.label625.Name = "label625";
            this.label625.Size = new System.Drawing.Size(121, 12);
            this.label625.TabIndex = 163;
            this.label625.Text = "htyszmfhcbj";
            // 
            // textBox_htyszmfhcbj
            // 
            this.textBox_htyszmfhcbj.Location = new System.Drawing.Point(135, 792);
            this.textBox_htyszmfhcbj.Name = "textBox_htyszmfhcbj";
            this.textBox_htyszmfhcbj.Size = new System.Drawing.Size(135, 21);
            this.textBox_htyszmfhcbj.TabIndex = 164;
            // 
            // label626
            // 
            this.label626.AutoSize = true;
            this.label626.Location = new System.Drawing.Point(300, 796);
            this.label626.Name = "label626";
            this.label626.Size = new System.Drawing.Size(121, 12);
            this.label626.TabIndex = 165;
            this.label626.Text = "htyszmfhcsg";
            // 
            // textBox_htyszmfhcsg
            // 
            this.textBox_htyszmfhcsg.Location = new System.Drawing.Point(425, 792);
            this.textBox_htyszmfhcsg.Name = "textBox_htyszmfhcsg";
            this.textBox_htyszmfhcsg.Size = new System.Drawing.Size(135, 21);
            this.textBox_htyszmfhcsg.TabIndex = 166;
            // 
            // label627
            // 
            this.label627.AutoSize = true;
            this.label627.Location = new System.Drawing.Point(590, 796);
            this.label627.Name = "label627";
            this.label627.Size = new System.Drawing.Size(121, 12);
            this.label627.TabIndex = 167;
            this.label627.Text = "htyszmmksd";
            // 
            // textBox_htyszmmksd
            // 
            this.textBox_htyszmmksd.Location = new System.Drawing.Point(715, 792);
            this.textBox_htyszmmksd.Name = "textBox_htyszmmksd";
            this.textBox_htyszmmksd.Size = new System.Drawing.Size(135, 21);
            this.textBox_htyszmmksd.TabIndex = 168;
            // 
            // label628
            // 
            this.label628.AutoSize = true;
            this.label628.Location = new System.Drawing.Point(10, 824);
            this.label628.Name = "label628";
            this.label628.Size = new System.Drawing.Size(121, 12);
            this.label628.TabIndex = 169;
            this.label628.Text = "htyszmmkzj";
            // 
            // textBox_htyszmmkzj
            // 
            this.textBox_htyszmmkzj.Location = new System.Drawing.Point(135, 820);
            this.textBox_htyszmmkzj.Name = "textBox_htyszmmkzj";
            this.textBox_htyszmmkzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_htyszmmkzj.TabIndex = 170;
            // 
            // label629
            // 
            this.label629.AutoSize = true;
            this.label629.Location = new System.Drawing.Point(300, 824);
            this.label629.Name = "label629";
            this.label629.Size = new System.Drawing.Size(121, 12);
            this.label629.TabIndex = 171;
            this.label629.Text = "twxysfhbj";
            // 
            // textBox_twxysfhbj
            // 
            this.textBox_twxysfhbj.Location = new System.Drawing.Point(425, 820);
            this.textBox_twxysfhbj.Name = "textBox_twxysfhbj";
            this.textBox_twxysfhbj.Size = new System.Drawing.Size(135, 21);
            this.textBox_twxysfhbj.TabIndex = 172;
            // 
            // label630
            // 
            this.label630.AutoSize = true;
            this.label630.Location = new System.Drawing.Point(590, 824);
            this.label630.Name = "label630";
            this.label630.Size = new System.Drawing.Size(121, 12);
            this.label630.TabIndex = 173;
            this.label630.Text = "xpdbsg_ht";
            // 
            // textBox_xpdbsg_ht
            // 
            this.textBox_xpdbsg_ht.Location = new System.Drawing.Point(715, 820);
            this.textBox_xpdbsg_ht.Name = "textBox_xpdbsg_ht";
            this.textBox_xpdbsg_ht.Size = new System.Drawing.Size(135, 21);
            this.textBox_xpdbsg_ht.TabIndex = 174;
            // 
            // label631
            // 
            this.label631.AutoSize = true;
            this.label631.Location = new System.Drawing.Point(10, 852);
            this.label631.Name = "label631";
            this.label631.Size = new System.Drawing.Size(121, 12);
            this.label631.TabIndex = 175;
            this.label631.Text = "xpdbsk_ht";
            // 
            // textBox_xpdbsk_ht
            // 
            this.textBox_xpdbsk_ht.Location = new System.Drawing.Point(135, 848);
            this.textBox_xpdbsk_ht.Name = "textBox_xpdbsk_ht";
            this.textBox_xpdbsk_ht.Size = new System.Drawing.Size(135, 21);
            this.textBox_xpdbsk_ht.TabIndex = 176;
            // 
            // label632
            // 
            this.label632.AutoSize = true;
            this.label632.Location = new System.Drawing.Point(300, 852);
            this.label632.Name = "label632";
            this.label632.Size = new System.Drawing.Size(121, 12);
            this.label632.TabIndex = 177;
            this.label632.Text = "xpdbxg_ht";
            // 
            // textBox_xpdbxg_ht
            // 
            this.textBox_xpdbxg_ht.Location = new System.Drawing.Point(425, 848);
            this.textBox_xpdbxg_ht.Name = "textBox_xpdbxg_ht";
            this.textBox_xpdbxg_ht.Size = new System.Drawing.Size(135, 21);
            this.textBox_xpdbxg_ht.TabIndex = 178;
            // 
            // label633
            // 
            this.label633.AutoSize = true;
            this.label633.Location = new System.Drawing.Point(590, 852);
            this.label633.Name = "label633";
            this.label633.Size = new System.Drawing.Size(121, 12);
            this.label633.TabIndex = 179;
            this.label633.Text = "xpdbxk_ht";
            // 
            // textBox_xpdbxk_ht
            // 
            this.textBox_xpdbxk_ht.Location = new System.Drawing.Point(715, 848);
            this.textBox_xpdbxk_ht.Name = "textBox_xpdbxk_ht";
            this.textBox_xpdbxk_ht.Size = new System.Drawing.Size(135, 21);
            this.textBox_xpdbxk_ht.TabIndex = 180;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.HeaderText = "呼高差(mm)";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.HeaderText = "正面根开(mm)";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.HeaderText = "侧面根开(mm)";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            // 
            // dataGridView_HTgk
            // 
            this.dataGridView_HTgk.AllowUserToAddRows = false;
            this.dataGridView_HTgk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_HTgk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37});
            this.dataGridView_HTgk.Location = new System.Drawing.Point(10, 876);
            this.dataGridView_HTgk.Name = "dataGridView_HTgk";
            this.dataGridView_HTgk.RowTemplate.Height = 23;
            this.dataGridView_HTgk.Size = new System.Drawing.Size(390, 120);
            this.dataGridView_HTgk.TabIndex = 181;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.HeaderText = "台阶宽度(mm)";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.HeaderText = "台阶高度(mm)";
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            // 
            // dataGridView_HTtj
            // 
            this.dataGridView_HTtj.AllowUserToAddRows = false;
            this.dataGridView_HTtj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_HTtj.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39});
            this.dataGridView_HTtj.Location = new System.Drawing.Point(10, 1002);
            this.dataGridView_HTtj.Name = "dataGridView_HTtj";
            this.dataGridView_HTtj.RowTemplate.Height = 23;
            this.dataGridView_HTtj.Size = new System.Drawing.Size(280, 120);
            this.dataGridView_HTtj.TabIndex = 182;
            // 
            // tabPage_ttjc_cad
            // 
            this.tabPage_ttjc_cad.AutoScroll = true;
            this.tabPage_ttjc_cad.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ttjc_cad.Name = "tabPage_ttjc_cad";
            this.tabPage_ttjc_cad.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ttjc_cad.Size = new System.Drawing.Size(952, 600);
            this.tabPage_ttjc_cad.TabIndex = 0;
            this.tabPage_ttjc_cad.Text = "铁塔基础绘图数据";
            this.tabPage_ttjc_cad.UseVisualStyleBackColor = true;
            // 
            // tabControl_ttjc_cad
            // 
            this.tabControl_ttjc_cad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_ttjc_cad.Location = new System.Drawing.Point(0, 50);
            this.tabControl_ttjc_cad.Name = "tabControl_ttjc_cad";
            this.tabControl_ttjc_cad.SelectedIndex = 0;
            this.tabControl_ttjc_cad.Size = new System.Drawing.Size(960, 630);
            this.tabControl_ttjc_cad.TabIndex = 3;
            this.tabControl_ttjc_cad.Visible = false;
            // 
            // checkBox_htkd
            // 
            this.checkBox_htkd.AutoSize = true;
            this.checkBox_htkd.Location = new System.Drawing.Point(10, 8);
            this.checkBox_htkd.Name = "checkBox_htkd";
            this.checkBox_htkd.Size = new System.Drawing.Size(260, 16);
            this.checkBox_htkd.TabIndex = 1;
            this.checkBox_htkd.Text = "htkd";
            this.checkBox_htkd.UseVisualStyleBackColor = true;
            // 
            // label634
            // 
            this.label634.AutoSize = true;
            this.label634.Location = new System.Drawing.Point(300, 12);
            this.label634.Name = "label634";
            this.label634.Size = new System.Drawing.Size(121, 12);
            this.label634.TabIndex = 2;
            this.label634.Text = "HTctzjgg";
            // 
            // comboBox_HTctzjgg
            // 
            this.comboBox_HTctzjgg.FormattingEnabled = true;
            this.comboBox_HTctzjgg.Location = new System.Drawing.Point(425, 8);
            this.comboBox_HTctzjgg.Name = "comboBox_HTctzjgg";
            this.comboBox_HTctzjgg.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTctzjgg.TabIndex = 3;
            // 
            // label635
            // 
            this.label635.AutoSize = true;
            this.label635.Location = new System.Drawing.Point(590, 12);
            this.label635.Name = "label635";
            this.label635.Size = new System.Drawing.Size(121, 12);
            this.label635.TabIndex = 4;
            this.label635.Text = "HTzgjgg";
            // 
            // comboBox_HTzgjgg
            // 
            this.comboBox_HTzgjgg.FormattingEnabled = true;
            this.comboBox_HTzgjgg.Location = new System.Drawing.Point(715, 8);
            this.comboBox_HTzgjgg.Name = "comboBox_HTzgjgg";
            this.comboBox_HTzgjgg.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTzgjgg.TabIndex = 5;
            // 
            // label636
            // 
            this.label636.AutoSize = true;
            this.label636.Location = new System.Drawing.Point(10, 40);
            this.label636.Name = "label636";
            this.label636.Size = new System.Drawing.Size(121, 12);
            this.label636.TabIndex = 6;
            this.label636.Text = "HTzugjgg";
            // 
            // comboBox_HTzugjgg
            // 
            this.comboBox_HTzugjgg.FormattingEnabled = true;
            this.comboBox_HTzugjgg.Location = new System.Drawing.Point(135, 36);
            this.comboBox_HTzugjgg.Name = "comboBox_HTzugjgg";
            this.comboBox_HTzugjgg.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTzugjgg.TabIndex = 7;
            // 
            // label637
            // 
            this.label637.AutoSize = true;
            this.label637.Location = new System.Drawing.Point(300, 40);
            this.label637.Name = "label637";
            this.label637.Size = new System.Drawing.Size(121, 12);
            this.label637.TabIndex = 8;
            this.label637.Text = "HTzuzjgg";
            // 
            // comboBox_HTzuzjgg
            // 
            this.comboBox_HTzuzjgg.FormattingEnabled = true;
            this.comboBox_HTzuzjgg.Location = new System.Drawing.Point(425, 36);
            this.comboBox_HTzuzjgg.Name = "comboBox_HTzuzjgg";
            this.comboBox_HTzuzjgg.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTzuzjgg.TabIndex = 9;
            // 
            // label638
            // 
            this.label638.AutoSize = true;
            this.label638.Location = new System.Drawing.Point(590, 40);
            this.label638.Name = "label638";
            this.label638.Size = new System.Drawing.Size(121, 12);
            this.label638.TabIndex = 10;
            this.label638.Text = "HTzzjgg";
            // 
            // comboBox_HTzzjgg
            // 
            this.comboBox_HTzzjgg.FormattingEnabled = true;
            this.comboBox_HTzzjgg.Location = new System.Drawing.Point(715, 36);
            this.comboBox_HTzzjgg.Name = "comboBox_HTzzjgg";
            this.comboBox_HTzzjgg.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTzzjgg.TabIndex = 11;
            // 
            // label639
            // 
            this.label639.AutoSize = true;
            this.label639.Location = new System.Drawing.Point(10, 68);
            this.label639.Name = "label639";
            this.label639.Size = new System.Drawing.Size(121, 12);
            this.label639.TabIndex = 12;
            this.label639.Text = "boltlx_zjcht";
            // 
            // comboBox_boltlx_zjcht
            // 
            this.comboBox_boltlx_zjcht.FormattingEnabled = true;
            this.comboBox_boltlx_zjcht.Location = new System.Drawing.Point(135, 64);
            this.comboBox_boltlx_zjcht.Name = "comboBox_boltlx_zjcht";
            this.comboBox_boltlx_zjcht.Size = new System.Drawing.Size(135, 21);
            this.comboBox_boltlx_zjcht.TabIndex = 13;
            this.comboBox_boltlx_zjcht.Items.AddRange(new object[] {
            "L型",
            "J型(普通)",
            "J型(加长)",
            "棘爪型(普通)",
            "棘爪型(加长)",
            "T型",
            "双头螺帽型"});
            // 
            // label640
            // 
            this.label640.AutoSize = true;
            this.label640.Location = new System.Drawing.Point(300, 68);
            this.label640.Name = "label640";
            this.label640.Size = new System.Drawing.Size(121, 12);
            this.label640.TabIndex = 14;
            this.label640.Text = "dsdj_zjcht";
            // 
            // comboBox_dsdj_zjcht
            // 
            this.comboBox_dsdj_zjcht.FormattingEnabled = true;
            this.comboBox_dsdj_zjcht.Location = new System.Drawing.Point(425, 64);
            this.comboBox_dsdj_zjcht.Name = "comboBox_dsdj_zjcht";
            this.comboBox_dsdj_zjcht.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dsdj_zjcht.TabIndex = 15;
            // 
            // label641
            // 
            this.label641.AutoSize = true;
            this.label641.Location = new System.Drawing.Point(590, 68);
            this.label641.Name = "label641";
            this.label641.Size = new System.Drawing.Size(121, 12);
            this.label641.TabIndex = 16;
            this.label641.Text = "dssl_zjcht";
            // 
            // comboBox_dssl_zjcht
            // 
            this.comboBox_dssl_zjcht.FormattingEnabled = true;
            this.comboBox_dssl_zjcht.Location = new System.Drawing.Point(715, 64);
            this.comboBox_dssl_zjcht.Name = "comboBox_dssl_zjcht";
            this.comboBox_dssl_zjcht.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dssl_zjcht.TabIndex = 17;
            // 
            // label642
            // 
            this.label642.AutoSize = true;
            this.label642.Location = new System.Drawing.Point(10, 96);
            this.label642.Name = "label642";
            this.label642.Size = new System.Drawing.Size(121, 12);
            this.label642.TabIndex = 18;
            this.label642.Text = "dszj_zjcht";
            // 
            // comboBox_dszj_zjcht
            // 
            this.comboBox_dszj_zjcht.FormattingEnabled = true;
            this.comboBox_dszj_zjcht.Location = new System.Drawing.Point(135, 92);
            this.comboBox_dszj_zjcht.Name = "comboBox_dszj_zjcht";
            this.comboBox_dszj_zjcht.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dszj_zjcht.TabIndex = 19;
            // 
            // label643
            // 
            this.label643.AutoSize = true;
            this.label643.Location = new System.Drawing.Point(300, 96);
            this.label643.Name = "label643";
            this.label643.Size = new System.Drawing.Size(121, 12);
            this.label643.TabIndex = 20;
            this.label643.Text = "gksl_zjcht";
            // 
            // comboBox_gksl_zjcht
            // 
            this.comboBox_gksl_zjcht.FormattingEnabled = true;
            this.comboBox_gksl_zjcht.Location = new System.Drawing.Point(425, 92);
            this.comboBox_gksl_zjcht.Name = "comboBox_gksl_zjcht";
            this.comboBox_gksl_zjcht.Size = new System.Drawing.Size(135, 21);
            this.comboBox_gksl_zjcht.TabIndex = 21;
            // 
            // label644
            // 
            this.label644.AutoSize = true;
            this.label644.Location = new System.Drawing.Point(590, 96);
            this.label644.Name = "label644";
            this.label644.Size = new System.Drawing.Size(121, 12);
            this.label644.TabIndex = 22;
            this.label644.Text = "hnt_zjcht";
            // 
            // comboBox_hnt_zjcht
            // 
            this.comboBox_hnt_zjcht.FormattingEnabled = true;
            this.comboBox_hnt_zjcht.Location = new System.Drawing.Point(715, 92);
            this.comboBox_hnt_zjcht.Name = "comboBox_hnt_zjcht";
            this.comboBox_hnt_zjcht.Size = new System.Drawing.Size(135, 21);
            this.comboBox_hnt_zjcht.TabIndex = 23;
            // 
            // label645
            // 
            this.label645.AutoSize = true;
            this.label645.Location = new System.Drawing.Point(10, 124);
            this.label645.Name = "label645";
            this.label645.Size = new System.Drawing.Size(121, 12);
            this.label645.TabIndex = 24;
            this.label645.Text = "jcn_zjcht";
            // 
            // comboBox_jcn_zjcht
            // 
            this.comboBox_jcn_zjcht.FormattingEnabled = true;
            this.comboBox_jcn_zjcht.Location = new System.Drawing.Point(135, 120);
            this.comboBox_jcn_zjcht.Name = "comboBox_jcn_zjcht";
            this.comboBox_jcn_zjcht.Size = new System.Drawing.Size(135, 21);
            this.comboBox_jcn_zjcht.TabIndex = 25;
            // 
            // label646
            // 
            this.label646.AutoSize = true;
            this.label646.Location = new System.Drawing.Point(300, 124);
            this.label646.Name = "label646";
            this.label646.Size = new System.Drawing.Size(121, 12);
            this.label646.TabIndex = 26;
            this.label646.Text = "HTbbhc";
            // 
            // textBox_HTbbhc
            // 
            this.textBox_HTbbhc.Location = new System.Drawing.Point(425, 120);
            this.textBox_HTbbhc.Name = "textBox_HTbbhc";
            this.textBox_HTbbhc.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTbbhc.TabIndex = 27;
            // 
            // label647
            // 
            this.label647.AutoSize = true;
            this.label647.Location = new System.Drawing.Point(590, 124);
            this.label647.Name = "label647";
            this.label647.Size = new System.Drawing.Size(121, 12);
            this.label647.TabIndex = 28;
            this.label647.Text = "HTcmgk";
            // 
            // textBox_HTcmgk
            // 
            this.textBox_HTcmgk.Location = new System.Drawing.Point(715, 120);
            this.textBox_HTcmgk.Name = "textBox_HTcmgk";
            this.textBox_HTcmgk.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTcmgk.TabIndex = 29;
            // 
            // label648
            // 
            this.label648.AutoSize = true;
            this.label648.Location = new System.Drawing.Point(10, 152);
            this.label648.Name = "label648";
            this.label648.Size = new System.Drawing.Size(121, 12);
            this.label648.TabIndex = 30;
            this.label648.Text = "HTctcmk";
            // 
            // textBox_HTctcmk
            // 
            this.textBox_HTctcmk.Location = new System.Drawing.Point(135, 148);
            this.textBox_HTctcmk.Name = "textBox_HTctcmk";
            this.textBox_HTctcmk.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTctcmk.TabIndex = 31;
            // 
            // label649
            // 
            this.label649.AutoSize = true;
            this.label649.Location = new System.Drawing.Point(300, 152);
            this.label649.Name = "label649";
            this.label649.Size = new System.Drawing.Size(121, 12);
            this.label649.TabIndex = 32;
            this.label649.Text = "HTctg";
            // 
            // textBox_HTctg
            // 
            this.textBox_HTctg.Location = new System.Drawing.Point(425, 148);
            this.textBox_HTctg.Name = "textBox_HTctg";
            this.textBox_HTctg.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTctg.TabIndex = 33;
            // 
            // label650
            // 
            this.label650.AutoSize = true;
            this.label650.Location = new System.Drawing.Point(590, 152);
            this.label650.Name = "label650";
            this.label650.Size = new System.Drawing.Size(121, 12);
            this.label650.TabIndex = 34;
            this.label650.Text = "HTctzjsls";
            // 
            // textBox_HTctzjsls
            // 
            this.textBox_HTctzjsls.Location = new System.Drawing.Point(715, 148);
            this.textBox_HTctzjsls.Name = "textBox_HTctzjsls";
            this.textBox_HTctzjsls.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTctzjsls.TabIndex = 35;
            // 
            // label651
            // 
            this.label651.AutoSize = true;
            this.label651.Location = new System.Drawing.Point(10, 180);
            this.label651.Name = "label651";
            this.label651.Size = new System.Drawing.Size(121, 12);
            this.label651.TabIndex = 36;
            this.label651.Text = "HTctzjslx";
            // 
            // textBox_HTctzjslx
            // 
            this.textBox_HTctzjslx.Location = new System.Drawing.Point(135, 176);
            this.textBox_HTctzjslx.Name = "textBox_HTctzjslx";
            this.textBox_HTctzjslx.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTctzjslx.TabIndex = 37;
            // 
            // label652
            // 
            this.label652.AutoSize = true;
            this.label652.Location = new System.Drawing.Point(300, 180);
            this.label652.Name = "label652";
            this.label652.Size = new System.Drawing.Size(121, 12);
            this.label652.TabIndex = 38;
            this.label652.Text = "HTctzjzj";
            // 
            // textBox_HTctzjzj
            // 
            this.textBox_HTctzjzj.Location = new System.Drawing.Point(425, 176);
            this.textBox_HTctzjzj.Name = "textBox_HTctzjzj";
            this.textBox_HTctzjzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTctzjzj.TabIndex = 39;
            // 
            // label653
            // 
            this.label653.AutoSize = true;
            this.label653.Location = new System.Drawing.Point(590, 180);
            this.label653.Name = "label653";
            this.label653.Size = new System.Drawing.Size(121, 12);
            this.label653.TabIndex = 40;
            this.label653.Text = "HTctzmk";
            // 
            // textBox_HTctzmk
            // 
            this.textBox_HTctzmk.Location = new System.Drawing.Point(715, 176);
            this.textBox_HTctzmk.Name = "textBox_HTctzmk";
            this.textBox_HTctzmk.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTctzmk.TabIndex = 41;
            // 
            // label654
            // 
            this.label654.AutoSize = true;
            this.label654.Location = new System.Drawing.Point(10, 208);
            this.label654.Name = "label654";
            this.label654.Size = new System.Drawing.Size(121, 12);
            this.label654.TabIndex = 42;
            this.label654.Text = "HTjclt";
            // 
            // textBox_HTjclt
            // 
            this.textBox_HTjclt.Location = new System.Drawing.Point(135, 204);
            this.textBox_HTjclt.Name = "textBox_HTjclt";
            this.textBox_HTjclt.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTjclt.TabIndex = 43;
            // 
            // label655
            // 
            this.label655.AutoSize = true;
            this.label655.Location = new System.Drawing.Point(300, 208);
            this.label655.Name = "label655";
            this.label655.Size = new System.Drawing.Size(121, 12);
            this.label655.TabIndex = 44;
            this.label655.Text = "HTkdg";
            // 
            // textBox_HTkdg
            // 
            this.textBox_HTkdg.Location = new System.Drawing.Point(425, 204);
            this.textBox_HTkdg.Name = "textBox_HTkdg";
            this.textBox_HTkdg.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTkdg.TabIndex = 45;
            // 
            // label656
            // 
            this.label656.AutoSize = true;
            this.label656.Location = new System.Drawing.Point(590, 208);
            this.label656.Name = "label656";
            this.label656.Size = new System.Drawing.Size(121, 12);
            this.label656.TabIndex = 46;
            this.label656.Text = "HTkdk";
            // 
            // textBox_HTkdk
            // 
            this.textBox_HTkdk.Location = new System.Drawing.Point(715, 204);
            this.textBox_HTkdk.Name = "textBox_HTkdk";
            this.textBox_HTkdk.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTkdk.TabIndex = 47;
            // 
            // label657
            // 
            this.label657.AutoSize = true;
            this.label657.Location = new System.Drawing.Point(10, 236);
            this.label657.Name = "label657";
            this.label657.Size = new System.Drawing.Size(121, 12);
            this.label657.TabIndex = 48;
            this.label657.Text = "HTlg";
            // 
            // textBox_HTlg
            // 
            this.textBox_HTlg.Location = new System.Drawing.Point(135, 232);
            this.textBox_HTlg.Name = "textBox_HTlg";
            this.textBox_HTlg.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTlg.TabIndex = 49;
            // 
            // label658
            // 
            this.label658.AutoSize = true;
            this.label658.Location = new System.Drawing.Point(300, 236);
            this.label658.Name = "label658";
            this.label658.Size = new System.Drawing.Size(121, 12);
            this.label658.TabIndex = 50;
            this.label658.Text = "HTlk";
            // 
            // textBox_HTlk
            // 
            this.textBox_HTlk.Location = new System.Drawing.Point(425, 232);
            this.textBox_HTlk.Name = "textBox_HTlk";
            this.textBox_HTlk.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTlk.TabIndex = 51;
            // 
            // label659
            // 
            this.label659.AutoSize = true;
            this.label659.Location = new System.Drawing.Point(590, 236);
            this.label659.Name = "label659";
            this.label659.Size = new System.Drawing.Size(121, 12);
            this.label659.TabIndex = 52;
            this.label659.Text = "HTllbhc";
            // 
            // textBox_HTllbhc
            // 
            this.textBox_HTllbhc.Location = new System.Drawing.Point(715, 232);
            this.textBox_HTllbhc.Name = "textBox_HTllbhc";
            this.textBox_HTllbhc.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTllbhc.TabIndex = 53;
            // 
            // label660
            // 
            this.label660.AutoSize = true;
            this.label660.Location = new System.Drawing.Point(10, 264);
            this.label660.Name = "label660";
            this.label660.Size = new System.Drawing.Size(121, 12);
            this.label660.TabIndex = 54;
            this.label660.Text = "HTllszgd";
            // 
            // textBox_HTllszgd
            // 
            this.textBox_HTllszgd.Location = new System.Drawing.Point(135, 260);
            this.textBox_HTllszgd.Name = "textBox_HTllszgd";
            this.textBox_HTllszgd.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTllszgd.TabIndex = 55;
            // 
            // label661
            // 
            this.label661.AutoSize = true;
            this.label661.Location = new System.Drawing.Point(300, 264);
            this.label661.Name = "label661";
            this.label661.Size = new System.Drawing.Size(121, 12);
            this.label661.TabIndex = 56;
            this.label661.Text = "HTsjhsw";
            // 
            // textBox_HTsjhsw
            // 
            this.textBox_HTsjhsw.Location = new System.Drawing.Point(425, 260);
            this.textBox_HTsjhsw.Name = "textBox_HTsjhsw";
            this.textBox_HTsjhsw.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTsjhsw.TabIndex = 57;
            // 
            // label662
            // 
            this.label662.AutoSize = true;
            this.label662.Location = new System.Drawing.Point(590, 264);
            this.label662.Name = "label662";
            this.label662.Size = new System.Drawing.Size(121, 12);
            this.label662.TabIndex = 58;
            this.label662.Text = "HTytg";
            // 
            // textBox_HTytg
            // 
            this.textBox_HTytg.Location = new System.Drawing.Point(715, 260);
            this.textBox_HTytg.Name = "textBox_HTytg";
            this.textBox_HTytg.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTytg.TabIndex = 59;
            // 
            // label663
            // 
            this.label663.AutoSize = true;
            this.label663.Location = new System.Drawing.Point(10, 292);
            this.label663.Name = "label663";
            this.label663.Size = new System.Drawing.Size(121, 12);
            this.label663.TabIndex = 60;
            this.label663.Text = "HTzc";
            // 
            // textBox_HTzc
            // 
            this.textBox_HTzc.Location = new System.Drawing.Point(135, 288);
            this.textBox_HTzc.Name = "textBox_HTzc";
            this.textBox_HTzc.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzc.TabIndex = 61;
            // 
            // label664
            // 
            this.label664.AutoSize = true;
            this.label664.Location = new System.Drawing.Point(300, 292);
            this.label664.Name = "label664";
            this.label664.Size = new System.Drawing.Size(121, 12);
            this.label664.TabIndex = 62;
            this.label664.Text = "HTzdcsx";
            // 
            // textBox_HTzdcsx
            // 
            this.textBox_HTzdcsx.Location = new System.Drawing.Point(425, 288);
            this.textBox_HTzdcsx.Name = "textBox_HTzdcsx";
            this.textBox_HTzdcsx.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzdcsx.TabIndex = 63;
            // 
            // label665
            // 
            this.label665.AutoSize = true;
            this.label665.Location = new System.Drawing.Point(590, 292);
            this.label665.Name = "label665";
            this.label665.Size = new System.Drawing.Size(121, 12);
            this.label665.TabIndex = 64;
            this.label665.Text = "HTzgjjj";
            // 
            // textBox_HTzgjjj
            // 
            this.textBox_HTzgjjj.Location = new System.Drawing.Point(715, 288);
            this.textBox_HTzgjjj.Name = "textBox_HTzgjjj";
            this.textBox_HTzgjjj.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzgjjj.TabIndex = 65;
            // 
            // label666
            // 
            this.label666.AutoSize = true;
            this.label666.Location = new System.Drawing.Point(10, 320);
            this.label666.Name = "label666";
            this.label666.Size = new System.Drawing.Size(121, 12);
            this.label666.TabIndex = 66;
            this.label666.Text = "HTzgjzj";
            // 
            // textBox_HTzgjzj
            // 
            this.textBox_HTzgjzj.Location = new System.Drawing.Point(135, 316);
            this.textBox_HTzgjzj.Name = "textBox_HTzgjzj";
            this.textBox_HTzgjzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzgjzj.TabIndex = 67;
            // 
            // label667
            // 
            this.label667.AutoSize = true;
            this.label667.Location = new System.Drawing.Point(300, 320);
            this.label667.Name = "label667";
            this.label667.Size = new System.Drawing.Size(121, 12);
            this.label667.TabIndex = 68;
            this.label667.Text = "HTzj";
            // 
            // textBox_HTzj
            // 
            this.textBox_HTzj.Location = new System.Drawing.Point(425, 316);
            this.textBox_HTzj.Name = "textBox_HTzj";
            this.textBox_HTzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzj.TabIndex = 69;
            // 
            // label668
            // 
            this.label668.AutoSize = true;
            this.label668.Location = new System.Drawing.Point(590, 320);
            this.label668.Name = "label668";
            this.label668.Size = new System.Drawing.Size(121, 12);
            this.label668.TabIndex = 70;
            this.label668.Text = "HTzmgk";
            // 
            // textBox_HTzmgk
            // 
            this.textBox_HTzmgk.Location = new System.Drawing.Point(715, 316);
            this.textBox_HTzmgk.Name = "textBox_HTzmgk";
            this.textBox_HTzmgk.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzmgk.TabIndex = 71;
            // 
            // label669
            // 
            this.label669.AutoSize = true;
            this.label669.Location = new System.Drawing.Point(10, 348);
            this.label669.Name = "label669";
            this.label669.Size = new System.Drawing.Size(121, 12);
            this.label669.TabIndex = 72;
            this.label669.Text = "HTzs";
            // 
            // textBox_HTzs
            // 
            this.textBox_HTzs.Location = new System.Drawing.Point(135, 344);
            this.textBox_HTzs.Name = "textBox_HTzs";
            this.textBox_HTzs.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzs.TabIndex = 73;
            // 
            // label670
            // 
            this.label670.AutoSize = true;
            this.label670.Location = new System.Drawing.Point(300, 348);
            this.label670.Name = "label670";
            this.label670.Size = new System.Drawing.Size(121, 12);
            this.label670.TabIndex = 74;
            this.label670.Text = "HTzugjjj";
            // 
            // textBox_HTzugjjj
            // 
            this.textBox_HTzugjjj.Location = new System.Drawing.Point(425, 344);
            this.textBox_HTzugjjj.Name = "textBox_HTzugjjj";
            this.textBox_HTzugjjj.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzugjjj.TabIndex = 75;
            // 
            // label671
            // 
            this.label671.AutoSize = true;
            this.label671.Location = new System.Drawing.Point(590, 348);
            this.label671.Name = "label671";
            this.label671.Size = new System.Drawing.Size(121, 12);
            this.label671.TabIndex = 76;
            this.label671.Text = "HTzugjzj";
            // 
            // textBox_HTzugjzj
            // 
            this.textBox_HTzugjzj.Location = new System.Drawing.Point(715, 344);
            this.textBox_HTzugjzj.Name = "textBox_HTzugjzj";
            this.textBox_HTzugjzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzugjzj.TabIndex = 77;
            // 
            // label672
            // 
            this.label672.AutoSize = true;
            this.label672.Location = new System.Drawing.Point(10, 376);
            this.label672.Name = "label672";
            this.label672.Size = new System.Drawing.Size(121, 12);
            this.label672.TabIndex = 78;
            this.label672.Text = "HTzuzjsl";
            // 
            // textBox_HTzuzjsl
            // 
            this.textBox_HTzuzjsl.Location = new System.Drawing.Point(135, 372);
            this.textBox_HTzuzjsl.Name = "textBox_HTzuzjsl";
            this.textBox_HTzuzjsl.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzuzjsl.TabIndex = 79;
            // 
            // label673
            // 
            this.label673.AutoSize = true;
            this.label673.Location = new System.Drawing.Point(300, 376);
            this.label673.Name = "label673";
            this.label673.Size = new System.Drawing.Size(121, 12);
            this.label673.TabIndex = 80;
            this.label673.Text = "HTzuzjzj";
            // 
            // textBox_HTzuzjzj
            // 
            this.textBox_HTzuzjzj.Location = new System.Drawing.Point(425, 372);
            this.textBox_HTzuzjzj.Name = "textBox_HTzuzjzj";
            this.textBox_HTzuzjzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzuzjzj.TabIndex = 81;
            // 
            // label674
            // 
            this.label674.AutoSize = true;
            this.label674.Location = new System.Drawing.Point(590, 376);
            this.label674.Name = "label674";
            this.label674.Size = new System.Drawing.Size(121, 12);
            this.label674.TabIndex = 82;
            this.label674.Text = "HTzzbhc";
            // 
            // textBox_HTzzbhc
            // 
            this.textBox_HTzzbhc.Location = new System.Drawing.Point(715, 372);
            this.textBox_HTzzbhc.Name = "textBox_HTzzbhc";
            this.textBox_HTzzbhc.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzbhc.TabIndex = 83;
            // 
            // label675
            // 
            this.label675.AutoSize = true;
            this.label675.Location = new System.Drawing.Point(10, 404);
            this.label675.Name = "label675";
            this.label675.Size = new System.Drawing.Size(121, 12);
            this.label675.TabIndex = 84;
            this.label675.Text = "HTzzgd";
            // 
            // textBox_HTzzgd
            // 
            this.textBox_HTzzgd.Location = new System.Drawing.Point(135, 400);
            this.textBox_HTzzgd.Name = "textBox_HTzzgd";
            this.textBox_HTzzgd.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzgd.TabIndex = 85;
            // 
            // label676
            // 
            this.label676.AutoSize = true;
            this.label676.Location = new System.Drawing.Point(300, 404);
            this.label676.Name = "label676";
            this.label676.Size = new System.Drawing.Size(121, 12);
            this.label676.TabIndex = 86;
            this.label676.Text = "HTzzjsl";
            // 
            // textBox_HTzzjsl
            // 
            this.textBox_HTzzjsl.Location = new System.Drawing.Point(425, 400);
            this.textBox_HTzzjsl.Name = "textBox_HTzzjsl";
            this.textBox_HTzzjsl.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzjsl.TabIndex = 87;
            // 
            // label677
            // 
            this.label677.AutoSize = true;
            this.label677.Location = new System.Drawing.Point(590, 404);
            this.label677.Name = "label677";
            this.label677.Size = new System.Drawing.Size(121, 12);
            this.label677.TabIndex = 88;
            this.label677.Text = "HTzzjzj";
            // 
            // textBox_HTzzjzj
            // 
            this.textBox_HTzzjzj.Location = new System.Drawing.Point(715, 400);
            this.textBox_HTzzjzj.Name = "textBox_HTzzjzj";
            this.textBox_HTzzjzj.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzjzj.TabIndex = 89;
            // 
            // label678
            // 
            this.label678.AutoSize = true;
            this.label678.Location = new System.Drawing.Point(10, 432);
            this.label678.Name = "label678";
            this.label678.Size = new System.Drawing.Size(121, 12);
            this.label678.TabIndex = 90;
            this.label678.Text = "HTzzkd";
            // 
            // textBox_HTzzkd
            // 
            this.textBox_HTzzkd.Location = new System.Drawing.Point(135, 428);
            this.textBox_HTzzkd.Name = "textBox_HTzzkd";
            this.textBox_HTzzkd.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzkd.TabIndex = 91;
            // 
            // label679
            // 
            this.label679.AutoSize = true;
            this.label679.Location = new System.Drawing.Point(300, 432);
            this.label679.Name = "label679";
            this.label679.Size = new System.Drawing.Size(121, 12);
            this.label679.TabIndex = 92;
            this.label679.Text = "dbhbh_zjcht";
            // 
            // textBox_dbhbh_zjcht
            // 
            this.textBox_dbhbh_zjcht.Location = new System.Drawing.Point(425, 428);
            this.textBox_dbhbh_zjcht.Name = "textBox_dbhbh_zjcht";
            this.textBox_dbhbh_zjcht.Size = new System.Drawing.Size(135, 21);
            this.textBox_dbhbh_zjcht.TabIndex = 93;
            // 
            // label680
            // 
            this.label680.AutoSize = true;
            this.label680.Location = new System.Drawing.Point(590, 432);
            this.label680.Name = "label680";
            this.label680.Size = new System.Drawing.Size(121, 12);
            this.label680.TabIndex = 94;
            this.label680.Text = "dsjj_zjcht";
            // 
            // textBox_dsjj_zjcht
            // 
            this.textBox_dsjj_zjcht.Location = new System.Drawing.Point(715, 428);
            this.textBox_dsjj_zjcht.Name = "textBox_dsjj_zjcht";
            this.textBox_dsjj_zjcht.Size = new System.Drawing.Size(135, 21);
            this.textBox_dsjj_zjcht.TabIndex = 95;
            // 
            // label681
            // 
            this.label681.AutoSize = true;
            this.label681.Location = new System.Drawing.Point(10, 460);
            this.label681.Name = "label681";
            this.label681.Size = new System.Drawing.Size(121, 12);
            this.label681.TabIndex = 96;
            this.label681.Text = "zbhc_zjcht";
            // 
            // textBox_zbhc_zjcht
            // 
            this.textBox_zbhc_zjcht.Location = new System.Drawing.Point(135, 456);
            this.textBox_zbhc_zjcht.Name = "textBox_zbhc_zjcht";
            this.textBox_zbhc_zjcht.Size = new System.Drawing.Size(135, 21);
            this.textBox_zbhc_zjcht.TabIndex = 97;
            // 
            // label682
            // 
            this.label682.AutoSize = true;
            this.label682.Location = new System.Drawing.Point(300, 460);
            this.label682.Name = "label682";
            this.label682.Size = new System.Drawing.Size(121, 12);
            this.label682.TabIndex = 98;
            this.label682.Text = "zjds_zjcht";
            // 
            // textBox_zjds_zjcht
            // 
            this.textBox_zjds_zjcht.Location = new System.Drawing.Point(425, 456);
            this.textBox_zjds_zjcht.Name = "textBox_zjds_zjcht";
            this.textBox_zjds_zjcht.Size = new System.Drawing.Size(135, 21);
            this.textBox_zjds_zjcht.TabIndex = 99;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.HeaderText = "桩号";
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.HeaderText = "X(mm)";
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.HeaderText = "Y(mm)";
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.HeaderText = "Z(mm)";
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            // 
            // dataGridView_HTzzb
            // 
            this.dataGridView_HTzzb.AllowUserToAddRows = false;
            this.dataGridView_HTzzb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_HTzzb.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn43});
            this.dataGridView_HTzzb.Location = new System.Drawing.Point(10, 484);
            this.dataGridView_HTzzb.Name = "dataGridView_HTzzb";
            this.dataGridView_HTzzb.RowTemplate.Height = 23;
            this.dataGridView_HTzzb.Size = new System.Drawing.Size(500, 120);
            this.dataGridView_HTzzb.TabIndex = 100;
            // 
            // dataGridViewTextBoxColumn44
            // 
            this.dataGridViewTextBoxColumn44.HeaderText = "呼高差(mm)";
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            // 
            // dataGridViewTextBoxColumn45
            // 
            this.dataGridViewTextBoxColumn45.HeaderText = "正面根开(mm)";
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            // 
            // dataGridViewTextBoxColumn46
            // 
            this.dataGridViewTextBoxColumn46.HeaderText = "侧面根开(mm)";
            this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
            // 
            // dataGridView_gk_zjcht
            // 
            this.dataGridView_gk_zjcht.AllowUserToAddRows = false;
            this.dataGridView_gk_zjcht.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_gk_zjcht.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn44,
            this.dataGridViewTextBoxColumn45,
            this.dataGridViewTextBoxColumn46});
            this.dataGridView_gk_zjcht.Location = new System.Drawing.Point(10, 610);
            this.dataGridView_gk_zjcht.Name = "dataGridView_gk_zjcht";
            this.dataGridView_gk_zjcht.RowTemplate.Height = 23;
            this.dataGridView_gk_zjcht.Size = new System.Drawing.Size(390, 120);
            this.dataGridView_gk_zjcht.TabIndex = 101;
            // 
            // tabPage_zjc_cad
            // 
            this.tabPage_zjc_cad.AutoScroll = true;
            this.tabPage_zjc_cad.Location = new System.Drawing.Point(4, 22);
            this.tabPage_zjc_cad.Name = "tabPage_zjc_cad";
            this.tabPage_zjc_cad.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_zjc_cad.Size = new System.Drawing.Size(952, 600);
            this.tabPage_zjc_cad.TabIndex = 0;
            this.tabPage_zjc_cad.Text = "桩基础绘图数据";
            this.tabPage_zjc_cad.UseVisualStyleBackColor = true;
            // 
            // tabControl_zjc_cad
            // 
            this.tabControl_zjc_cad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_zjc_cad.Location = new System.Drawing.Point(0, 50);
            this.tabControl_zjc_cad.Name = "tabControl_zjc_cad";
            this.tabControl_zjc_cad.SelectedIndex = 0;
            this.tabControl_zjc_cad.Size = new System.Drawing.Size(960, 630);
            this.tabControl_zjc_cad.TabIndex = 3;
            this.tabControl_zjc_cad.Visible = false;
            // 
            // label683
            // 
            this.label683.AutoSize = true;
            this.label683.Location = new System.Drawing.Point(10, 12);
            this.label683.Name = "label683";
            this.label683.Size = new System.Drawing.Size(121, 12);
            this.label683.TabIndex = 1;
            this.label683.Text = "Gk_lhjccad";
            // 
            // comboBox_Gk_lhjccad
            // 
            this.comboBox_Gk_lhjccad.FormattingEnabled = true;
            this.comboBox_Gk_lhjccad.Location = new System.Drawing.Point(135, 8);
            this.comboBox_Gk_lhjccad.Name = "comboBox_Gk_lhjccad";
            this.comboBox_Gk_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_Gk_lhjccad.TabIndex = 2;
            // 
            // label684
            // 
            this.label684.AutoSize = true;
            this.label684.Location = new System.Drawing.Point(300, 12);
            this.label684.Name = "label684";
            this.label684.Size = new System.Drawing.Size(121, 12);
            this.label684.TabIndex = 3;
            this.label684.Text = "bttypeht_lhjccad";
            // 
            // comboBox_bttypeht_lhjccad
            // 
            this.comboBox_bttypeht_lhjccad.FormattingEnabled = true;
            this.comboBox_bttypeht_lhjccad.Location = new System.Drawing.Point(425, 8);
            this.comboBox_bttypeht_lhjccad.Name = "comboBox_bttypeht_lhjccad";
            this.comboBox_bttypeht_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_bttypeht_lhjccad.TabIndex = 4;
            this.comboBox_bttypeht_lhjccad.Items.AddRange(new object[] {
            "L型",
            "J型",
            "棘爪型",
            "T型",
            "双头螺帽型"});
            // 
            // label685
            // 
            this.label685.AutoSize = true;
            this.label685.Location = new System.Drawing.Point(590, 12);
            this.label685.Name = "label685";
            this.label685.Size = new System.Drawing.Size(121, 12);
            this.label685.TabIndex = 5;
            this.label685.Text = "db_lhjccad";
            // 
            // comboBox_db_lhjccad
            // 
            this.comboBox_db_lhjccad.FormattingEnabled = true;
            this.comboBox_db_lhjccad.Location = new System.Drawing.Point(715, 8);
            this.comboBox_db_lhjccad.Name = "comboBox_db_lhjccad";
            this.comboBox_db_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_db_lhjccad.TabIndex = 6;
            // 
            // label686
            // 
            this.label686.AutoSize = true;
            this.label686.Location = new System.Drawing.Point(10, 40);
            this.label686.Name = "label686";
            this.label686.Size = new System.Drawing.Size(121, 12);
            this.label686.TabIndex = 7;
            this.label686.Text = "ds_lhjccad";
            // 
            // comboBox_ds_lhjccad
            // 
            this.comboBox_ds_lhjccad.FormattingEnabled = true;
            this.comboBox_ds_lhjccad.Location = new System.Drawing.Point(135, 36);
            this.comboBox_ds_lhjccad.Name = "comboBox_ds_lhjccad";
            this.comboBox_ds_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ds_lhjccad.TabIndex = 8;
            // 
            // label687
            // 
            this.label687.AutoSize = true;
            this.label687.Location = new System.Drawing.Point(300, 40);
            this.label687.Name = "label687";
            this.label687.Size = new System.Drawing.Size(121, 12);
            this.label687.TabIndex = 9;
            this.label687.Text = "dss_lhjccad";
            // 
            // comboBox_dss_lhjccad
            // 
            this.comboBox_dss_lhjccad.FormattingEnabled = true;
            this.comboBox_dss_lhjccad.Location = new System.Drawing.Point(425, 36);
            this.comboBox_dss_lhjccad.Name = "comboBox_dss_lhjccad";
            this.comboBox_dss_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dss_lhjccad.TabIndex = 10;
            // 
            // label688
            // 
            this.label688.AutoSize = true;
            this.label688.Location = new System.Drawing.Point(590, 40);
            this.label688.Name = "label688";
            this.label688.Size = new System.Drawing.Size(121, 12);
            this.label688.TabIndex = 11;
            this.label688.Text = "dsz_lhjccad";
            // 
            // comboBox_dsz_lhjccad
            // 
            this.comboBox_dsz_lhjccad.FormattingEnabled = true;
            this.comboBox_dsz_lhjccad.Location = new System.Drawing.Point(715, 36);
            this.comboBox_dsz_lhjccad.Name = "comboBox_dsz_lhjccad";
            this.comboBox_dsz_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_dsz_lhjccad.TabIndex = 12;
            // 
            // label689
            // 
            this.label689.AutoSize = true;
            this.label689.Location = new System.Drawing.Point(10, 68);
            this.label689.Name = "label689";
            this.label689.Size = new System.Drawing.Size(121, 12);
            this.label689.TabIndex = 13;
            this.label689.Text = "hnt_lhjccad";
            // 
            // comboBox_hnt_lhjccad
            // 
            this.comboBox_hnt_lhjccad.FormattingEnabled = true;
            this.comboBox_hnt_lhjccad.Location = new System.Drawing.Point(135, 64);
            this.comboBox_hnt_lhjccad.Name = "comboBox_hnt_lhjccad";
            this.comboBox_hnt_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_hnt_lhjccad.TabIndex = 14;
            // 
            // label690
            // 
            this.label690.AutoSize = true;
            this.label690.Location = new System.Drawing.Point(300, 68);
            this.label690.Name = "label690";
            this.label690.Size = new System.Drawing.Size(121, 12);
            this.label690.TabIndex = 15;
            this.label690.Text = "ll_lhjccad";
            // 
            // comboBox_ll_lhjccad
            // 
            this.comboBox_ll_lhjccad.FormattingEnabled = true;
            this.comboBox_ll_lhjccad.Location = new System.Drawing.Point(425, 64);
            this.comboBox_ll_lhjccad.Name = "comboBox_ll_lhjccad";
            this.comboBox_ll_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_ll_lhjccad.TabIndex = 16;
            // 
            // label691
            // 
            this.label691.AutoSize = true;
            this.label691.Location = new System.Drawing.Point(590, 68);
            this.label691.Name = "label691";
            this.label691.Size = new System.Drawing.Size(121, 12);
            this.label691.TabIndex = 17;
            this.label691.Text = "zz_lhjccad";
            // 
            // comboBox_zz_lhjccad
            // 
            this.comboBox_zz_lhjccad.FormattingEnabled = true;
            this.comboBox_zz_lhjccad.Location = new System.Drawing.Point(715, 64);
            this.comboBox_zz_lhjccad.Name = "comboBox_zz_lhjccad";
            this.comboBox_zz_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_zz_lhjccad.TabIndex = 18;
            // 
            // label692
            // 
            this.label692.AutoSize = true;
            this.label692.Location = new System.Drawing.Point(10, 96);
            this.label692.Name = "label692";
            this.label692.Size = new System.Drawing.Size(121, 12);
            this.label692.TabIndex = 19;
            this.label692.Text = "bzt_lhjccad";
            // 
            // textBox_bzt_lhjccad
            // 
            this.textBox_bzt_lhjccad.Location = new System.Drawing.Point(135, 92);
            this.textBox_bzt_lhjccad.Name = "textBox_bzt_lhjccad";
            this.textBox_bzt_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_bzt_lhjccad.TabIndex = 20;
            // 
            // label693
            // 
            this.label693.AutoSize = true;
            this.label693.Location = new System.Drawing.Point(300, 96);
            this.label693.Name = "label693";
            this.label693.Size = new System.Drawing.Size(121, 12);
            this.label693.TabIndex = 21;
            this.label693.Text = "cgk_lhjccad";
            // 
            // textBox_cgk_lhjccad
            // 
            this.textBox_cgk_lhjccad.Location = new System.Drawing.Point(425, 92);
            this.textBox_cgk_lhjccad.Name = "textBox_cgk_lhjccad";
            this.textBox_cgk_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_cgk_lhjccad.TabIndex = 22;
            // 
            // label694
            // 
            this.label694.AutoSize = true;
            this.label694.Location = new System.Drawing.Point(590, 96);
            this.label694.Name = "label694";
            this.label694.Size = new System.Drawing.Size(121, 12);
            this.label694.TabIndex = 23;
            this.label694.Text = "dbbhc_lhjccad";
            // 
            // textBox_dbbhc_lhjccad
            // 
            this.textBox_dbbhc_lhjccad.Location = new System.Drawing.Point(715, 92);
            this.textBox_dbbhc_lhjccad.Name = "textBox_dbbhc_lhjccad";
            this.textBox_dbbhc_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_dbbhc_lhjccad.TabIndex = 24;
            // 
            // label695
            // 
            this.label695.AutoSize = true;
            this.label695.Location = new System.Drawing.Point(10, 124);
            this.label695.Name = "label695";
            this.label695.Size = new System.Drawing.Size(121, 12);
            this.label695.TabIndex = 25;
            this.label695.Text = "dbcmk_lhjccad";
            // 
            // textBox_dbcmk_lhjccad
            // 
            this.textBox_dbcmk_lhjccad.Location = new System.Drawing.Point(135, 120);
            this.textBox_dbcmk_lhjccad.Name = "textBox_dbcmk_lhjccad";
            this.textBox_dbcmk_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_dbcmk_lhjccad.TabIndex = 26;
            // 
            // label696
            // 
            this.label696.AutoSize = true;
            this.label696.Location = new System.Drawing.Point(300, 124);
            this.label696.Name = "label696";
            this.label696.Size = new System.Drawing.Size(121, 12);
            this.label696.TabIndex = 27;
            this.label696.Text = "dbhd_lhjccad";
            // 
            // textBox_dbhd_lhjccad
            // 
            this.textBox_dbhd_lhjccad.Location = new System.Drawing.Point(425, 120);
            this.textBox_dbhd_lhjccad.Name = "textBox_dbhd_lhjccad";
            this.textBox_dbhd_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_dbhd_lhjccad.TabIndex = 28;
            // 
            // label697
            // 
            this.label697.AutoSize = true;
            this.label697.Location = new System.Drawing.Point(590, 124);
            this.label697.Name = "label697";
            this.label697.Size = new System.Drawing.Size(121, 12);
            this.label697.TabIndex = 29;
            this.label697.Text = "dbslc_lhjccad";
            // 
            // textBox_dbslc_lhjccad
            // 
            this.textBox_dbslc_lhjccad.Location = new System.Drawing.Point(715, 120);
            this.textBox_dbslc_lhjccad.Name = "textBox_dbslc_lhjccad";
            this.textBox_dbslc_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_dbslc_lhjccad.TabIndex = 30;
            // 
            // label698
            // 
            this.label698.AutoSize = true;
            this.label698.Location = new System.Drawing.Point(10, 152);
            this.label698.Name = "label698";
            this.label698.Size = new System.Drawing.Size(121, 12);
            this.label698.TabIndex = 31;
            this.label698.Text = "dbslz_lhjccad";
            // 
            // textBox_dbslz_lhjccad
            // 
            this.textBox_dbslz_lhjccad.Location = new System.Drawing.Point(135, 148);
            this.textBox_dbslz_lhjccad.Name = "textBox_dbslz_lhjccad";
            this.textBox_dbslz_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_dbslz_lhjccad.TabIndex = 32;
            // 
            // label699
            // 
            this.label699.AutoSize = true;
            this.label699.Location = new System.Drawing.Point(300, 152);
            this.label699.Name = "label699";
            this.label699.Size = new System.Drawing.Size(121, 12);
            this.label699.TabIndex = 33;
            this.label699.Text = "dbzj_lhjccad";
            // 
            // textBox_dbzj_lhjccad
            // 
            this.textBox_dbzj_lhjccad.Location = new System.Drawing.Point(425, 148);
            this.textBox_dbzj_lhjccad.Name = "textBox_dbzj_lhjccad";
            this.textBox_dbzj_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_dbzj_lhjccad.TabIndex = 34;
            // 
            // label700
            // 
            this.label700.AutoSize = true;
            this.label700.Location = new System.Drawing.Point(590, 152);
            this.label700.Name = "label700";
            this.label700.Size = new System.Drawing.Size(121, 12);
            this.label700.TabIndex = 35;
            this.label700.Text = "dbzmk_lhjccad";
            // 
            // textBox_dbzmk_lhjccad
            // 
            this.textBox_dbzmk_lhjccad.Location = new System.Drawing.Point(715, 148);
            this.textBox_dbzmk_lhjccad.Name = "textBox_dbzmk_lhjccad";
            this.textBox_dbzmk_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_dbzmk_lhjccad.TabIndex = 36;
            // 
            // label701
            // 
            this.label701.AutoSize = true;
            this.label701.Location = new System.Drawing.Point(10, 180);
            this.label701.Name = "label701";
            this.label701.Size = new System.Drawing.Size(121, 12);
            this.label701.TabIndex = 37;
            this.label701.Text = "dsjj_lhjccad";
            // 
            // textBox_dsjj_lhjccad
            // 
            this.textBox_dsjj_lhjccad.Location = new System.Drawing.Point(135, 176);
            this.textBox_dsjj_lhjccad.Name = "textBox_dsjj_lhjccad";
            this.textBox_dsjj_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_dsjj_lhjccad.TabIndex = 38;
            // 
            // label702
            // 
            this.label702.AutoSize = true;
            this.label702.Location = new System.Drawing.Point(300, 180);
            this.label702.Name = "label702";
            this.label702.Size = new System.Drawing.Size(121, 12);
            this.label702.TabIndex = 39;
            this.label702.Text = "jd_lhjccad";
            // 
            // textBox_jd_lhjccad
            // 
            this.textBox_jd_lhjccad.Location = new System.Drawing.Point(425, 176);
            this.textBox_jd_lhjccad.Name = "textBox_jd_lhjccad";
            this.textBox_jd_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_jd_lhjccad.TabIndex = 40;
            // 
            // label703
            // 
            this.label703.AutoSize = true;
            this.label703.Location = new System.Drawing.Point(590, 180);
            this.label703.Name = "label703";
            this.label703.Size = new System.Drawing.Size(121, 12);
            this.label703.TabIndex = 41;
            this.label703.Text = "llbhc_lhjccad";
            // 
            // textBox_llbhc_lhjccad
            // 
            this.textBox_llbhc_lhjccad.Location = new System.Drawing.Point(715, 176);
            this.textBox_llbhc_lhjccad.Name = "textBox_llbhc_lhjccad";
            this.textBox_llbhc_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_llbhc_lhjccad.TabIndex = 42;
            // 
            // label704
            // 
            this.label704.AutoSize = true;
            this.label704.Location = new System.Drawing.Point(10, 208);
            this.label704.Name = "label704";
            this.label704.Size = new System.Drawing.Size(121, 12);
            this.label704.TabIndex = 43;
            this.label704.Text = "llc_lhjccad";
            // 
            // textBox_llc_lhjccad
            // 
            this.textBox_llc_lhjccad.Location = new System.Drawing.Point(135, 204);
            this.textBox_llc_lhjccad.Name = "textBox_llc_lhjccad";
            this.textBox_llc_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_llc_lhjccad.TabIndex = 44;
            // 
            // label705
            // 
            this.label705.AutoSize = true;
            this.label705.Location = new System.Drawing.Point(300, 208);
            this.label705.Name = "label705";
            this.label705.Size = new System.Drawing.Size(121, 12);
            this.label705.TabIndex = 45;
            this.label705.Text = "llg_lhjccad";
            // 
            // textBox_llg_lhjccad
            // 
            this.textBox_llg_lhjccad.Location = new System.Drawing.Point(425, 204);
            this.textBox_llg_lhjccad.Name = "textBox_llg_lhjccad";
            this.textBox_llg_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_llg_lhjccad.TabIndex = 46;
            // 
            // label706
            // 
            this.label706.AutoSize = true;
            this.label706.Location = new System.Drawing.Point(590, 208);
            this.label706.Name = "label706";
            this.label706.Size = new System.Drawing.Size(121, 12);
            this.label706.TabIndex = 47;
            this.label706.Text = "lljj_lhjccad";
            // 
            // textBox_lljj_lhjccad
            // 
            this.textBox_lljj_lhjccad.Location = new System.Drawing.Point(715, 204);
            this.textBox_lljj_lhjccad.Name = "textBox_lljj_lhjccad";
            this.textBox_lljj_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_lljj_lhjccad.TabIndex = 48;
            // 
            // label707
            // 
            this.label707.AutoSize = true;
            this.label707.Location = new System.Drawing.Point(10, 236);
            this.label707.Name = "label707";
            this.label707.Size = new System.Drawing.Size(121, 12);
            this.label707.TabIndex = 49;
            this.label707.Text = "llk_lhjccad";
            // 
            // textBox_llk_lhjccad
            // 
            this.textBox_llk_lhjccad.Location = new System.Drawing.Point(135, 232);
            this.textBox_llk_lhjccad.Name = "textBox_llk_lhjccad";
            this.textBox_llk_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_llk_lhjccad.TabIndex = 50;
            // 
            // label708
            // 
            this.label708.AutoSize = true;
            this.label708.Location = new System.Drawing.Point(300, 236);
            this.label708.Name = "label708";
            this.label708.Size = new System.Drawing.Size(121, 12);
            this.label708.TabIndex = 51;
            this.label708.Text = "lls_lhjccad";
            // 
            // textBox_lls_lhjccad
            // 
            this.textBox_lls_lhjccad.Location = new System.Drawing.Point(425, 232);
            this.textBox_lls_lhjccad.Name = "textBox_lls_lhjccad";
            this.textBox_lls_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_lls_lhjccad.TabIndex = 52;
            // 
            // label709
            // 
            this.label709.AutoSize = true;
            this.label709.Location = new System.Drawing.Point(590, 236);
            this.label709.Name = "label709";
            this.label709.Size = new System.Drawing.Size(121, 12);
            this.label709.TabIndex = 53;
            this.label709.Text = "llzj_lhjccad";
            // 
            // textBox_llzj_lhjccad
            // 
            this.textBox_llzj_lhjccad.Location = new System.Drawing.Point(715, 232);
            this.textBox_llzj_lhjccad.Name = "textBox_llzj_lhjccad";
            this.textBox_llzj_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_llzj_lhjccad.TabIndex = 54;
            // 
            // label710
            // 
            this.label710.AutoSize = true;
            this.label710.Location = new System.Drawing.Point(10, 264);
            this.label710.Name = "label710";
            this.label710.Size = new System.Drawing.Size(121, 12);
            this.label710.TabIndex = 55;
            this.label710.Text = "pjt_lhjccad";
            // 
            // textBox_pjt_lhjccad
            // 
            this.textBox_pjt_lhjccad.Location = new System.Drawing.Point(135, 260);
            this.textBox_pjt_lhjccad.Name = "textBox_pjt_lhjccad";
            this.textBox_pjt_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_pjt_lhjccad.TabIndex = 56;
            // 
            // label711
            // 
            this.label711.AutoSize = true;
            this.label711.Location = new System.Drawing.Point(300, 264);
            this.label711.Name = "label711";
            this.label711.Size = new System.Drawing.Size(121, 12);
            this.label711.TabIndex = 57;
            this.label711.Text = "pmt_lhjccad";
            // 
            // textBox_pmt_lhjccad
            // 
            this.textBox_pmt_lhjccad.Location = new System.Drawing.Point(425, 260);
            this.textBox_pmt_lhjccad.Name = "textBox_pmt_lhjccad";
            this.textBox_pmt_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_pmt_lhjccad.TabIndex = 58;
            // 
            // label712
            // 
            this.label712.AutoSize = true;
            this.label712.Location = new System.Drawing.Point(590, 264);
            this.label712.Name = "label712";
            this.label712.Size = new System.Drawing.Size(121, 12);
            this.label712.TabIndex = 59;
            this.label712.Text = "zgk_lhjccad";
            // 
            // textBox_zgk_lhjccad
            // 
            this.textBox_zgk_lhjccad.Location = new System.Drawing.Point(715, 260);
            this.textBox_zgk_lhjccad.Name = "textBox_zgk_lhjccad";
            this.textBox_zgk_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_zgk_lhjccad.TabIndex = 60;
            // 
            // label713
            // 
            this.label713.AutoSize = true;
            this.label713.Location = new System.Drawing.Point(10, 292);
            this.label713.Name = "label713";
            this.label713.Size = new System.Drawing.Size(121, 12);
            this.label713.TabIndex = 61;
            this.label713.Text = "zzg_lhjccad";
            // 
            // textBox_zzg_lhjccad
            // 
            this.textBox_zzg_lhjccad.Location = new System.Drawing.Point(135, 288);
            this.textBox_zzg_lhjccad.Name = "textBox_zzg_lhjccad";
            this.textBox_zzg_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_zzg_lhjccad.TabIndex = 62;
            // 
            // label714
            // 
            this.label714.AutoSize = true;
            this.label714.Location = new System.Drawing.Point(300, 292);
            this.label714.Name = "label714";
            this.label714.Size = new System.Drawing.Size(121, 12);
            this.label714.TabIndex = 63;
            this.label714.Text = "zzhbc_lhjccad";
            // 
            // textBox_zzhbc_lhjccad
            // 
            this.textBox_zzhbc_lhjccad.Location = new System.Drawing.Point(425, 288);
            this.textBox_zzhbc_lhjccad.Name = "textBox_zzhbc_lhjccad";
            this.textBox_zzhbc_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_zzhbc_lhjccad.TabIndex = 64;
            // 
            // label715
            // 
            this.label715.AutoSize = true;
            this.label715.Location = new System.Drawing.Point(590, 292);
            this.label715.Name = "label715";
            this.label715.Size = new System.Drawing.Size(121, 12);
            this.label715.TabIndex = 65;
            this.label715.Text = "zzk_lhjccad";
            // 
            // textBox_zzk_lhjccad
            // 
            this.textBox_zzk_lhjccad.Location = new System.Drawing.Point(715, 288);
            this.textBox_zzk_lhjccad.Name = "textBox_zzk_lhjccad";
            this.textBox_zzk_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_zzk_lhjccad.TabIndex = 66;
            // 
            // label716
            // 
            this.label716.AutoSize = true;
            this.label716.Location = new System.Drawing.Point(10, 320);
            this.label716.Name = "label716";
            this.label716.Size = new System.Drawing.Size(121, 12);
            this.label716.TabIndex = 67;
            this.label716.Text = "zzlt_lhjccad";
            // 
            // textBox_zzlt_lhjccad
            // 
            this.textBox_zzlt_lhjccad.Location = new System.Drawing.Point(135, 316);
            this.textBox_zzlt_lhjccad.Name = "textBox_zzlt_lhjccad";
            this.textBox_zzlt_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_zzlt_lhjccad.TabIndex = 68;
            // 
            // label717
            // 
            this.label717.AutoSize = true;
            this.label717.Location = new System.Drawing.Point(300, 320);
            this.label717.Name = "label717";
            this.label717.Size = new System.Drawing.Size(121, 12);
            this.label717.TabIndex = 69;
            this.label717.Text = "zzsl_lhjccad";
            // 
            // textBox_zzsl_lhjccad
            // 
            this.textBox_zzsl_lhjccad.Location = new System.Drawing.Point(425, 316);
            this.textBox_zzsl_lhjccad.Name = "textBox_zzsl_lhjccad";
            this.textBox_zzsl_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_zzsl_lhjccad.TabIndex = 70;
            // 
            // label718
            // 
            this.label718.AutoSize = true;
            this.label718.Location = new System.Drawing.Point(590, 320);
            this.label718.Name = "label718";
            this.label718.Size = new System.Drawing.Size(121, 12);
            this.label718.TabIndex = 71;
            this.label718.Text = "zzzj_lhjccad";
            // 
            // textBox_zzzj_lhjccad
            // 
            this.textBox_zzzj_lhjccad.Location = new System.Drawing.Point(715, 316);
            this.textBox_zzzj_lhjccad.Name = "textBox_zzzj_lhjccad";
            this.textBox_zzzj_lhjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_zzzj_lhjccad.TabIndex = 72;
            // 
            // dataGridViewTextBoxColumn47
            // 
            this.dataGridViewTextBoxColumn47.HeaderText = "呼高差(mm)";
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            // 
            // dataGridViewTextBoxColumn48
            // 
            this.dataGridViewTextBoxColumn48.HeaderText = "正面根开(mm)";
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            // 
            // dataGridViewTextBoxColumn49
            // 
            this.dataGridViewTextBoxColumn49.HeaderText = "侧面根开(mm)";
            this.dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
            // 
            // dataGridView_htgk_lhjccad
            // 
            this.dataGridView_htgk_lhjccad.AllowUserToAddRows = false;
            this.dataGridView_htgk_lhjccad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_htgk_lhjccad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn47,
            this.dataGridViewTextBoxColumn48,
            this.dataGridViewTextBoxColumn49});
            this.dataGridView_htgk_lhjccad.Location = new System.Drawing.Point(10, 344);
            this.dataGridView_htgk_lhjccad.Name = "dataGridView_htgk_lhjccad";
            this.dataGridView_htgk_lhjccad.RowTemplate.Height = 23;
            this.dataGridView_htgk_lhjccad.Size = new System.Drawing.Size(390, 120);
            this.dataGridView_htgk_lhjccad.TabIndex = 73;
            // 
            // tabPage_lhjc_cad
            // 
            this.tabPage_lhjc_cad.AutoScroll = true;
            this.tabPage_lhjc_cad.Location = new System.Drawing.Point(4, 22);
            this.tabPage_lhjc_cad.Name = "tabPage_lhjc_cad";
            this.tabPage_lhjc_cad.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_lhjc_cad.Size = new System.Drawing.Size(952, 600);
            this.tabPage_lhjc_cad.TabIndex = 0;
            this.tabPage_lhjc_cad.Text = "联合基础绘图数据";
            this.tabPage_lhjc_cad.UseVisualStyleBackColor = true;
            // 
            // tabControl_lhjc_cad
            // 
            this.tabControl_lhjc_cad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_lhjc_cad.Location = new System.Drawing.Point(0, 50);
            this.tabControl_lhjc_cad.Name = "tabControl_lhjc_cad";
            this.tabControl_lhjc_cad.SelectedIndex = 0;
            this.tabControl_lhjc_cad.Size = new System.Drawing.Size(960, 630);
            this.tabControl_lhjc_cad.TabIndex = 3;
            this.tabControl_lhjc_cad.Visible = false;
            // 
            // label719
            // 
            this.label719.AutoSize = true;
            this.label719.Location = new System.Drawing.Point(10, 12);
            this.label719.Name = "label719";
            this.label719.Size = new System.Drawing.Size(121, 12);
            this.label719.TabIndex = 1;
            this.label719.Text = "HTZhuk_gggcad";
            // 
            // comboBox_HTZhuk_gggcad
            // 
            this.comboBox_HTZhuk_gggcad.FormattingEnabled = true;
            this.comboBox_HTZhuk_gggcad.Location = new System.Drawing.Point(135, 8);
            this.comboBox_HTZhuk_gggcad.Name = "comboBox_HTZhuk_gggcad";
            this.comboBox_HTZhuk_gggcad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTZhuk_gggcad.TabIndex = 2;
            // 
            // label720
            // 
            this.label720.AutoSize = true;
            this.label720.Location = new System.Drawing.Point(300, 12);
            this.label720.Name = "label720";
            this.label720.Size = new System.Drawing.Size(121, 12);
            this.label720.TabIndex = 3;
            this.label720.Text = "HTdssl_gggcad";
            // 
            // comboBox_HTdssl_gggcad
            // 
            this.comboBox_HTdssl_gggcad.FormattingEnabled = true;
            this.comboBox_HTdssl_gggcad.Location = new System.Drawing.Point(425, 8);
            this.comboBox_HTdssl_gggcad.Name = "comboBox_HTdssl_gggcad";
            this.comboBox_HTdssl_gggcad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTdssl_gggcad.TabIndex = 4;
            // 
            // label721
            // 
            this.label721.AutoSize = true;
            this.label721.Location = new System.Drawing.Point(590, 12);
            this.label721.Name = "label721";
            this.label721.Size = new System.Drawing.Size(121, 12);
            this.label721.TabIndex = 5;
            this.label721.Text = "HTtjsl_gggcad";
            // 
            // comboBox_HTtjsl_gggcad
            // 
            this.comboBox_HTtjsl_gggcad.FormattingEnabled = true;
            this.comboBox_HTtjsl_gggcad.Location = new System.Drawing.Point(715, 8);
            this.comboBox_HTtjsl_gggcad.Name = "comboBox_HTtjsl_gggcad";
            this.comboBox_HTtjsl_gggcad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTtjsl_gggcad.TabIndex = 6;
            // 
            // label722
            // 
            this.label722.AutoSize = true;
            this.label722.Location = new System.Drawing.Point(10, 40);
            this.label722.Name = "label722";
            this.label722.Size = new System.Drawing.Size(121, 12);
            this.label722.TabIndex = 7;
            this.label722.Text = "htbolttype_gggcad";
            // 
            // comboBox_htbolttype_gggcad
            // 
            this.comboBox_htbolttype_gggcad.FormattingEnabled = true;
            this.comboBox_htbolttype_gggcad.Location = new System.Drawing.Point(135, 36);
            this.comboBox_htbolttype_gggcad.Name = "comboBox_htbolttype_gggcad";
            this.comboBox_htbolttype_gggcad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_htbolttype_gggcad.TabIndex = 8;
            this.comboBox_htbolttype_gggcad.Items.AddRange(new object[] {
            "L型",
            "J型(普通)",
            "J型(加长)",
            "棘爪型(普通)",
            "棘爪型(加长)",
            "T型",
            "双头螺帽型"});
            // 
            // label_htzjtggg_gggcad
            // 
            this.label_htzjtggg_gggcad.AutoSize = true;
            this.label_htzjtggg_gggcad.Location = new System.Drawing.Point(300, 36);
            this.label_htzjtggg_gggcad.Name = "label_htzjtggg_gggcad";
            this.label_htzjtggg_gggcad.Size = new System.Drawing.Size(270, 12);
            this.label_htzjtggg_gggcad.TabIndex = 9;
            this.label_htzjtggg_gggcad.Text = "钢管杆";
            // 
            // label723
            // 
            this.label723.AutoSize = true;
            this.label723.Location = new System.Drawing.Point(590, 40);
            this.label723.Name = "label723";
            this.label723.Size = new System.Drawing.Size(121, 12);
            this.label723.TabIndex = 10;
            this.label723.Text = "HTZhug_gggcad";
            // 
            // textBox_HTZhug_gggcad
            // 
            this.textBox_HTZhug_gggcad.Location = new System.Drawing.Point(715, 36);
            this.textBox_HTZhug_gggcad.Name = "textBox_HTZhug_gggcad";
            this.textBox_HTZhug_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTZhug_gggcad.TabIndex = 11;
            // 
            // label724
            // 
            this.label724.AutoSize = true;
            this.label724.Location = new System.Drawing.Point(10, 68);
            this.label724.Name = "label724";
            this.label724.Size = new System.Drawing.Size(121, 12);
            this.label724.TabIndex = 12;
            this.label724.Text = "HTbhc_gggcad";
            // 
            // textBox_HTbhc_gggcad
            // 
            this.textBox_HTbhc_gggcad.Location = new System.Drawing.Point(135, 64);
            this.textBox_HTbhc_gggcad.Name = "textBox_HTbhc_gggcad";
            this.textBox_HTbhc_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTbhc_gggcad.TabIndex = 13;
            // 
            // label725
            // 
            this.label725.AutoSize = true;
            this.label725.Location = new System.Drawing.Point(300, 68);
            this.label725.Name = "label725";
            this.label725.Size = new System.Drawing.Size(121, 12);
            this.label725.TabIndex = 14;
            this.label725.Text = "HTdbbhc_gggcad";
            // 
            // textBox_HTdbbhc_gggcad
            // 
            this.textBox_HTdbbhc_gggcad.Location = new System.Drawing.Point(425, 64);
            this.textBox_HTdbbhc_gggcad.Name = "textBox_HTdbbhc_gggcad";
            this.textBox_HTdbbhc_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTdbbhc_gggcad.TabIndex = 15;
            // 
            // label726
            // 
            this.label726.AutoSize = true;
            this.label726.Location = new System.Drawing.Point(590, 68);
            this.label726.Name = "label726";
            this.label726.Size = new System.Drawing.Size(121, 12);
            this.label726.TabIndex = 16;
            this.label726.Text = "HTdbzjgg_gggcad";
            // 
            // textBox_HTdbzjgg_gggcad
            // 
            this.textBox_HTdbzjgg_gggcad.Location = new System.Drawing.Point(715, 64);
            this.textBox_HTdbzjgg_gggcad.Name = "textBox_HTdbzjgg_gggcad";
            this.textBox_HTdbzjgg_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTdbzjgg_gggcad.TabIndex = 17;
            // 
            // label727
            // 
            this.label727.AutoSize = true;
            this.label727.Location = new System.Drawing.Point(10, 96);
            this.label727.Name = "label727";
            this.label727.Size = new System.Drawing.Size(121, 12);
            this.label727.TabIndex = 18;
            this.label727.Text = "HTdbzjsls_gggcad";
            // 
            // textBox_HTdbzjsls_gggcad
            // 
            this.textBox_HTdbzjsls_gggcad.Location = new System.Drawing.Point(135, 92);
            this.textBox_HTdbzjsls_gggcad.Name = "textBox_HTdbzjsls_gggcad";
            this.textBox_HTdbzjsls_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTdbzjsls_gggcad.TabIndex = 19;
            // 
            // label728
            // 
            this.label728.AutoSize = true;
            this.label728.Location = new System.Drawing.Point(300, 96);
            this.label728.Name = "label728";
            this.label728.Size = new System.Drawing.Size(121, 12);
            this.label728.TabIndex = 20;
            this.label728.Text = "HTdbzjslx_gggcad";
            // 
            // textBox_HTdbzjslx_gggcad
            // 
            this.textBox_HTdbzjslx_gggcad.Location = new System.Drawing.Point(425, 92);
            this.textBox_HTdbzjslx_gggcad.Name = "textBox_HTdbzjslx_gggcad";
            this.textBox_HTdbzjslx_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTdbzjslx_gggcad.TabIndex = 21;
            // 
            // label729
            // 
            this.label729.AutoSize = true;
            this.label729.Location = new System.Drawing.Point(590, 96);
            this.label729.Name = "label729";
            this.label729.Size = new System.Drawing.Size(121, 12);
            this.label729.TabIndex = 22;
            this.label729.Text = "HTdbzjzj_gggcad";
            // 
            // textBox_HTdbzjzj_gggcad
            // 
            this.textBox_HTdbzjzj_gggcad.Location = new System.Drawing.Point(715, 92);
            this.textBox_HTdbzjzj_gggcad.Name = "textBox_HTdbzjzj_gggcad";
            this.textBox_HTdbzjzj_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTdbzjzj_gggcad.TabIndex = 23;
            // 
            // label730
            // 
            this.label730.AutoSize = true;
            this.label730.Location = new System.Drawing.Point(10, 124);
            this.label730.Name = "label730";
            this.label730.Size = new System.Drawing.Size(121, 12);
            this.label730.TabIndex = 24;
            this.label730.Text = "HTdsjj_gggcad";
            // 
            // textBox_HTdsjj_gggcad
            // 
            this.textBox_HTdsjj_gggcad.Location = new System.Drawing.Point(135, 120);
            this.textBox_HTdsjj_gggcad.Name = "textBox_HTdsjj_gggcad";
            this.textBox_HTdsjj_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTdsjj_gggcad.TabIndex = 25;
            // 
            // label731
            // 
            this.label731.AutoSize = true;
            this.label731.Location = new System.Drawing.Point(300, 124);
            this.label731.Name = "label731";
            this.label731.Size = new System.Drawing.Size(121, 12);
            this.label731.TabIndex = 26;
            this.label731.Text = "HTdszj_gggcad";
            // 
            // textBox_HTdszj_gggcad
            // 
            this.textBox_HTdszj_gggcad.Location = new System.Drawing.Point(425, 120);
            this.textBox_HTdszj_gggcad.Name = "textBox_HTdszj_gggcad";
            this.textBox_HTdszj_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTdszj_gggcad.TabIndex = 27;
            // 
            // label732
            // 
            this.label732.AutoSize = true;
            this.label732.Location = new System.Drawing.Point(590, 124);
            this.label732.Name = "label732";
            this.label732.Size = new System.Drawing.Size(121, 12);
            this.label732.TabIndex = 28;
            this.label732.Text = "HTflnj_gggcad";
            // 
            // textBox_HTflnj_gggcad
            // 
            this.textBox_HTflnj_gggcad.Location = new System.Drawing.Point(715, 120);
            this.textBox_HTflnj_gggcad.Name = "textBox_HTflnj_gggcad";
            this.textBox_HTflnj_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTflnj_gggcad.TabIndex = 29;
            // 
            // label733
            // 
            this.label733.AutoSize = true;
            this.label733.Location = new System.Drawing.Point(10, 152);
            this.label733.Name = "label733";
            this.label733.Size = new System.Drawing.Size(121, 12);
            this.label733.TabIndex = 30;
            this.label733.Text = "HTflwj_gggcad";
            // 
            // textBox_HTflwj_gggcad
            // 
            this.textBox_HTflwj_gggcad.Location = new System.Drawing.Point(135, 148);
            this.textBox_HTflwj_gggcad.Name = "textBox_HTflwj_gggcad";
            this.textBox_HTflwj_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTflwj_gggcad.TabIndex = 31;
            // 
            // label734
            // 
            this.label734.AutoSize = true;
            this.label734.Location = new System.Drawing.Point(300, 152);
            this.label734.Name = "label734";
            this.label734.Size = new System.Drawing.Size(121, 12);
            this.label734.TabIndex = 32;
            this.label734.Text = "HThntdj_gggcad";
            // 
            // textBox_HThntdj_gggcad
            // 
            this.textBox_HThntdj_gggcad.Location = new System.Drawing.Point(425, 148);
            this.textBox_HThntdj_gggcad.Name = "textBox_HThntdj_gggcad";
            this.textBox_HThntdj_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HThntdj_gggcad.TabIndex = 33;
            // 
            // label735
            // 
            this.label735.AutoSize = true;
            this.label735.Location = new System.Drawing.Point(590, 152);
            this.label735.Name = "label735";
            this.label735.Size = new System.Drawing.Size(121, 12);
            this.label735.TabIndex = 34;
            this.label735.Text = "HTjcsl_gggcad";
            // 
            // textBox_HTjcsl_gggcad
            // 
            this.textBox_HTjcsl_gggcad.Location = new System.Drawing.Point(715, 148);
            this.textBox_HTjcsl_gggcad.Name = "textBox_HTjcsl_gggcad";
            this.textBox_HTjcsl_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTjcsl_gggcad.TabIndex = 35;
            // 
            // label736
            // 
            this.label736.AutoSize = true;
            this.label736.Location = new System.Drawing.Point(10, 180);
            this.label736.Name = "label736";
            this.label736.Size = new System.Drawing.Size(121, 12);
            this.label736.TabIndex = 36;
            this.label736.Text = "HTpjtbl_gggcad";
            // 
            // textBox_HTpjtbl_gggcad
            // 
            this.textBox_HTpjtbl_gggcad.Location = new System.Drawing.Point(135, 176);
            this.textBox_HTpjtbl_gggcad.Name = "textBox_HTpjtbl_gggcad";
            this.textBox_HTpjtbl_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTpjtbl_gggcad.TabIndex = 37;
            // 
            // label737
            // 
            this.label737.AutoSize = true;
            this.label737.Location = new System.Drawing.Point(300, 180);
            this.label737.Name = "label737";
            this.label737.Size = new System.Drawing.Size(121, 12);
            this.label737.TabIndex = 38;
            this.label737.Text = "HTpmtbl_gggcad";
            // 
            // textBox_HTpmtbl_gggcad
            // 
            this.textBox_HTpmtbl_gggcad.Location = new System.Drawing.Point(425, 176);
            this.textBox_HTpmtbl_gggcad.Name = "textBox_HTpmtbl_gggcad";
            this.textBox_HTpmtbl_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTpmtbl_gggcad.TabIndex = 39;
            // 
            // label738
            // 
            this.label738.AutoSize = true;
            this.label738.Location = new System.Drawing.Point(590, 180);
            this.label738.Name = "label738";
            this.label738.Size = new System.Drawing.Size(121, 12);
            this.label738.TabIndex = 40;
            this.label738.Text = "HTtjzjgg_gggcad";
            // 
            // textBox_HTtjzjgg_gggcad
            // 
            this.textBox_HTtjzjgg_gggcad.Location = new System.Drawing.Point(715, 176);
            this.textBox_HTtjzjgg_gggcad.Name = "textBox_HTtjzjgg_gggcad";
            this.textBox_HTtjzjgg_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTtjzjgg_gggcad.TabIndex = 41;
            // 
            // label739
            // 
            this.label739.AutoSize = true;
            this.label739.Location = new System.Drawing.Point(10, 208);
            this.label739.Name = "label739";
            this.label739.Size = new System.Drawing.Size(121, 12);
            this.label739.TabIndex = 42;
            this.label739.Text = "HTtjzjsl_gggcad";
            // 
            // textBox_HTtjzjsl_gggcad
            // 
            this.textBox_HTtjzjsl_gggcad.Location = new System.Drawing.Point(135, 204);
            this.textBox_HTtjzjsl_gggcad.Name = "textBox_HTtjzjsl_gggcad";
            this.textBox_HTtjzjsl_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTtjzjsl_gggcad.TabIndex = 43;
            // 
            // label740
            // 
            this.label740.AutoSize = true;
            this.label740.Location = new System.Drawing.Point(300, 208);
            this.label740.Name = "label740";
            this.label740.Size = new System.Drawing.Size(121, 12);
            this.label740.TabIndex = 44;
            this.label740.Text = "HTtjzjzj_gggcad";
            // 
            // textBox_HTtjzjzj_gggcad
            // 
            this.textBox_HTtjzjzj_gggcad.Location = new System.Drawing.Point(425, 204);
            this.textBox_HTtjzjzj_gggcad.Name = "textBox_HTtjzjzj_gggcad";
            this.textBox_HTtjzjzj_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTtjzjzj_gggcad.TabIndex = 45;
            // 
            // label741
            // 
            this.label741.AutoSize = true;
            this.label741.Location = new System.Drawing.Point(590, 208);
            this.label741.Name = "label741";
            this.label741.Size = new System.Drawing.Size(121, 12);
            this.label741.TabIndex = 46;
            this.label741.Text = "HTzzlt_gggcad";
            // 
            // textBox_HTzzlt_gggcad
            // 
            this.textBox_HTzzlt_gggcad.Location = new System.Drawing.Point(715, 204);
            this.textBox_HTzzlt_gggcad.Name = "textBox_HTzzlt_gggcad";
            this.textBox_HTzzlt_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzlt_gggcad.TabIndex = 47;
            // 
            // label742
            // 
            this.label742.AutoSize = true;
            this.label742.Location = new System.Drawing.Point(10, 236);
            this.label742.Name = "label742";
            this.label742.Size = new System.Drawing.Size(121, 12);
            this.label742.TabIndex = 48;
            this.label742.Text = "HTzzzjgg_gggcad";
            // 
            // textBox_HTzzzjgg_gggcad
            // 
            this.textBox_HTzzzjgg_gggcad.Location = new System.Drawing.Point(135, 232);
            this.textBox_HTzzzjgg_gggcad.Name = "textBox_HTzzzjgg_gggcad";
            this.textBox_HTzzzjgg_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzzjgg_gggcad.TabIndex = 49;
            // 
            // label743
            // 
            this.label743.AutoSize = true;
            this.label743.Location = new System.Drawing.Point(300, 236);
            this.label743.Name = "label743";
            this.label743.Size = new System.Drawing.Size(121, 12);
            this.label743.TabIndex = 50;
            this.label743.Text = "HTzzzjsl_gggcad";
            // 
            // textBox_HTzzzjsl_gggcad
            // 
            this.textBox_HTzzzjsl_gggcad.Location = new System.Drawing.Point(425, 232);
            this.textBox_HTzzzjsl_gggcad.Name = "textBox_HTzzzjsl_gggcad";
            this.textBox_HTzzzjsl_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzzjsl_gggcad.TabIndex = 51;
            // 
            // label744
            // 
            this.label744.AutoSize = true;
            this.label744.Location = new System.Drawing.Point(590, 236);
            this.label744.Name = "label744";
            this.label744.Size = new System.Drawing.Size(121, 12);
            this.label744.TabIndex = 52;
            this.label744.Text = "HTzzzjzj_gggcad";
            // 
            // textBox_HTzzzjzj_gggcad
            // 
            this.textBox_HTzzzjzj_gggcad.Location = new System.Drawing.Point(715, 232);
            this.textBox_HTzzzjzj_gggcad.Name = "textBox_HTzzzjzj_gggcad";
            this.textBox_HTzzzjzj_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzzjzj_gggcad.TabIndex = 53;
            // 
            // label745
            // 
            this.label745.AutoSize = true;
            this.label745.Location = new System.Drawing.Point(10, 264);
            this.label745.Name = "label745";
            this.label745.Size = new System.Drawing.Size(121, 12);
            this.label745.TabIndex = 54;
            this.label745.Text = "htcmgk_gggcad";
            // 
            // textBox_htcmgk_gggcad
            // 
            this.textBox_htcmgk_gggcad.Location = new System.Drawing.Point(135, 260);
            this.textBox_htcmgk_gggcad.Name = "textBox_htcmgk_gggcad";
            this.textBox_htcmgk_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_htcmgk_gggcad.TabIndex = 55;
            // 
            // label746
            // 
            this.label746.AutoSize = true;
            this.label746.Location = new System.Drawing.Point(300, 264);
            this.label746.Name = "label746";
            this.label746.Size = new System.Drawing.Size(121, 12);
            this.label746.TabIndex = 56;
            this.label746.Text = "htdsdj_gggcad";
            // 
            // textBox_htdsdj_gggcad
            // 
            this.textBox_htdsdj_gggcad.Location = new System.Drawing.Point(425, 260);
            this.textBox_htdsdj_gggcad.Name = "textBox_htdsdj_gggcad";
            this.textBox_htdsdj_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_htdsdj_gggcad.TabIndex = 57;
            // 
            // label747
            // 
            this.label747.AutoSize = true;
            this.label747.Location = new System.Drawing.Point(590, 264);
            this.label747.Name = "label747";
            this.label747.Size = new System.Drawing.Size(121, 12);
            this.label747.TabIndex = 58;
            this.label747.Text = "htzmgk_gggcad";
            // 
            // textBox_htzmgk_gggcad
            // 
            this.textBox_htzmgk_gggcad.Location = new System.Drawing.Point(715, 260);
            this.textBox_htzmgk_gggcad.Name = "textBox_htzmgk_gggcad";
            this.textBox_htzmgk_gggcad.Size = new System.Drawing.Size(135, 21);
            this.textBox_htzmgk_gggcad.TabIndex = 59;
            // 
            // dataGridViewTextBoxColumn50
            // 
            this.dataGridViewTextBoxColumn50.HeaderText = "台阶宽度(mm)";
            this.dataGridViewTextBoxColumn50.Name = "dataGridViewTextBoxColumn50";
            // 
            // dataGridViewTextBoxColumn51
            // 
            this.dataGridViewTextBoxColumn51.HeaderText = "台阶高度(mm)";
            this.dataGridViewTextBoxColumn51.Name = "dataGridViewTextBoxColumn51";
            // 
            // dataGridView_HTtj_gggcad
            // 
            this.dataGridView_HTtj_gggcad.AllowUserToAddRows = false;
            this.dataGridView_HTtj_gggcad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_HTtj_gggcad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn50,
            this.dataGridViewTextBoxColumn51});
            this.dataGridView_HTtj_gggcad.Location = new System.Drawing.Point(10, 288);
            this.dataGridView_HTtj_gggcad.Name = "dataGridView_HTtj_gggcad";
            this.dataGridView_HTtj_gggcad.RowTemplate.Height = 23;
            this.dataGridView_HTtj_gggcad.Size = new System.Drawing.Size(280, 120);
            this.dataGridView_HTtj_gggcad.TabIndex = 60;
            // 
            // tabPage_ggg_cad
            // 
            this.tabPage_ggg_cad.AutoScroll = true;
            this.tabPage_ggg_cad.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ggg_cad.Name = "tabPage_ggg_cad";
            this.tabPage_ggg_cad.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ggg_cad.Size = new System.Drawing.Size(952, 600);
            this.tabPage_ggg_cad.TabIndex = 0;
            this.tabPage_ggg_cad.Text = "钢管杆基础绘图数据";
            this.tabPage_ggg_cad.UseVisualStyleBackColor = true;
            // 
            // tabControl_ggg_cad
            // 
            this.tabControl_ggg_cad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_ggg_cad.Location = new System.Drawing.Point(0, 50);
            this.tabControl_ggg_cad.Name = "tabControl_ggg_cad";
            this.tabControl_ggg_cad.SelectedIndex = 0;
            this.tabControl_ggg_cad.Size = new System.Drawing.Size(960, 630);
            this.tabControl_ggg_cad.TabIndex = 3;
            this.tabControl_ggg_cad.Visible = false;
            // 
            // label748
            // 
            this.label748.AutoSize = true;
            this.label748.Location = new System.Drawing.Point(10, 12);
            this.label748.Name = "label748";
            this.label748.Size = new System.Drawing.Size(121, 12);
            this.label748.TabIndex = 1;
            this.label748.Text = "HTctzjgg_gggzjccad";
            // 
            // comboBox_HTctzjgg_gggzjccad
            // 
            this.comboBox_HTctzjgg_gggzjccad.FormattingEnabled = true;
            this.comboBox_HTctzjgg_gggzjccad.Location = new System.Drawing.Point(135, 8);
            this.comboBox_HTctzjgg_gggzjccad.Name = "comboBox_HTctzjgg_gggzjccad";
            this.comboBox_HTctzjgg_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTctzjgg_gggzjccad.TabIndex = 2;
            // 
            // label749
            // 
            this.label749.AutoSize = true;
            this.label749.Location = new System.Drawing.Point(300, 12);
            this.label749.Name = "label749";
            this.label749.Size = new System.Drawing.Size(121, 12);
            this.label749.TabIndex = 3;
            this.label749.Text = "HTdsdj_gggzjccad";
            // 
            // comboBox_HTdsdj_gggzjccad
            // 
            this.comboBox_HTdsdj_gggzjccad.FormattingEnabled = true;
            this.comboBox_HTdsdj_gggzjccad.Location = new System.Drawing.Point(425, 8);
            this.comboBox_HTdsdj_gggzjccad.Name = "comboBox_HTdsdj_gggzjccad";
            this.comboBox_HTdsdj_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTdsdj_gggzjccad.TabIndex = 4;
            // 
            // label750
            // 
            this.label750.AutoSize = true;
            this.label750.Location = new System.Drawing.Point(590, 12);
            this.label750.Name = "label750";
            this.label750.Size = new System.Drawing.Size(121, 12);
            this.label750.TabIndex = 5;
            this.label750.Text = "HTdszj_gggzjccad";
            // 
            // comboBox_HTdszj_gggzjccad
            // 
            this.comboBox_HTdszj_gggzjccad.FormattingEnabled = true;
            this.comboBox_HTdszj_gggzjccad.Location = new System.Drawing.Point(715, 8);
            this.comboBox_HTdszj_gggzjccad.Name = "comboBox_HTdszj_gggzjccad";
            this.comboBox_HTdszj_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTdszj_gggzjccad.TabIndex = 6;
            // 
            // label751
            // 
            this.label751.AutoSize = true;
            this.label751.Location = new System.Drawing.Point(10, 40);
            this.label751.Name = "label751";
            this.label751.Size = new System.Drawing.Size(121, 12);
            this.label751.TabIndex = 7;
            this.label751.Text = "HThnt_gggzjccad";
            // 
            // comboBox_HThnt_gggzjccad
            // 
            this.comboBox_HThnt_gggzjccad.FormattingEnabled = true;
            this.comboBox_HThnt_gggzjccad.Location = new System.Drawing.Point(135, 36);
            this.comboBox_HThnt_gggzjccad.Name = "comboBox_HThnt_gggzjccad";
            this.comboBox_HThnt_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HThnt_gggzjccad.TabIndex = 8;
            // 
            // label752
            // 
            this.label752.AutoSize = true;
            this.label752.Location = new System.Drawing.Point(300, 40);
            this.label752.Name = "label752";
            this.label752.Size = new System.Drawing.Size(121, 12);
            this.label752.TabIndex = 9;
            this.label752.Text = "HTzgjgg_gggzjccad";
            // 
            // comboBox_HTzgjgg_gggzjccad
            // 
            this.comboBox_HTzgjgg_gggzjccad.FormattingEnabled = true;
            this.comboBox_HTzgjgg_gggzjccad.Location = new System.Drawing.Point(425, 36);
            this.comboBox_HTzgjgg_gggzjccad.Name = "comboBox_HTzgjgg_gggzjccad";
            this.comboBox_HTzgjgg_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTzgjgg_gggzjccad.TabIndex = 10;
            // 
            // label753
            // 
            this.label753.AutoSize = true;
            this.label753.Location = new System.Drawing.Point(590, 40);
            this.label753.Name = "label753";
            this.label753.Size = new System.Drawing.Size(121, 12);
            this.label753.TabIndex = 11;
            this.label753.Text = "HTzzjgg_gggzjccad";
            // 
            // comboBox_HTzzjgg_gggzjccad
            // 
            this.comboBox_HTzzjgg_gggzjccad.FormattingEnabled = true;
            this.comboBox_HTzzjgg_gggzjccad.Location = new System.Drawing.Point(715, 36);
            this.comboBox_HTzzjgg_gggzjccad.Name = "comboBox_HTzzjgg_gggzjccad";
            this.comboBox_HTzzjgg_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_HTzzjgg_gggzjccad.TabIndex = 12;
            // 
            // label754
            // 
            this.label754.AutoSize = true;
            this.label754.Location = new System.Drawing.Point(10, 68);
            this.label754.Name = "label754";
            this.label754.Size = new System.Drawing.Size(121, 12);
            this.label754.TabIndex = 13;
            this.label754.Text = "boltlxht_gggzjccad";
            // 
            // comboBox_boltlxht_gggzjccad
            // 
            this.comboBox_boltlxht_gggzjccad.FormattingEnabled = true;
            this.comboBox_boltlxht_gggzjccad.Location = new System.Drawing.Point(135, 64);
            this.comboBox_boltlxht_gggzjccad.Name = "comboBox_boltlxht_gggzjccad";
            this.comboBox_boltlxht_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_boltlxht_gggzjccad.TabIndex = 14;
            this.comboBox_boltlxht_gggzjccad.Items.AddRange(new object[] {
            "L型",
            "J型(普通)",
            "J型(加长)",
            "棘爪型(普通)",
            "棘爪型(加长)",
            "T型",
            "双头螺帽型"});
            // 
            // label755
            // 
            this.label755.AutoSize = true;
            this.label755.Location = new System.Drawing.Point(300, 68);
            this.label755.Name = "label755";
            this.label755.Size = new System.Drawing.Size(121, 12);
            this.label755.TabIndex = 15;
            this.label755.Text = "htzjczzgg_gggzjccad";
            // 
            // comboBox_htzjczzgg_gggzjccad
            // 
            this.comboBox_htzjczzgg_gggzjccad.FormattingEnabled = true;
            this.comboBox_htzjczzgg_gggzjccad.Location = new System.Drawing.Point(425, 64);
            this.comboBox_htzjczzgg_gggzjccad.Name = "comboBox_htzjczzgg_gggzjccad";
            this.comboBox_htzjczzgg_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_htzjczzgg_gggzjccad.TabIndex = 16;
            // 
            // label756
            // 
            this.label756.AutoSize = true;
            this.label756.Location = new System.Drawing.Point(590, 68);
            this.label756.Name = "label756";
            this.label756.Size = new System.Drawing.Size(121, 12);
            this.label756.TabIndex = 17;
            this.label756.Text = "htzs_gggzjccad";
            // 
            // comboBox_htzs_gggzjccad
            // 
            this.comboBox_htzs_gggzjccad.FormattingEnabled = true;
            this.comboBox_htzs_gggzjccad.Location = new System.Drawing.Point(715, 64);
            this.comboBox_htzs_gggzjccad.Name = "comboBox_htzs_gggzjccad";
            this.comboBox_htzs_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_htzs_gggzjccad.TabIndex = 18;
            // 
            // label757
            // 
            this.label757.AutoSize = true;
            this.label757.Location = new System.Drawing.Point(10, 96);
            this.label757.Name = "label757";
            this.label757.Size = new System.Drawing.Size(121, 12);
            this.label757.TabIndex = 19;
            this.label757.Text = "htzzsl_gggzjccad";
            // 
            // comboBox_htzzsl_gggzjccad
            // 
            this.comboBox_htzzsl_gggzjccad.FormattingEnabled = true;
            this.comboBox_htzzsl_gggzjccad.Location = new System.Drawing.Point(135, 92);
            this.comboBox_htzzsl_gggzjccad.Name = "comboBox_htzzsl_gggzjccad";
            this.comboBox_htzzsl_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.comboBox_htzzsl_gggzjccad.TabIndex = 20;
            // 
            // label_htzjczjtggg_gggzjccad
            // 
            this.label_htzjczjtggg_gggzjccad.AutoSize = true;
            this.label_htzjczjtggg_gggzjccad.Location = new System.Drawing.Point(300, 92);
            this.label_htzjczjtggg_gggzjccad.Name = "label_htzjczjtggg_gggzjccad";
            this.label_htzjczjtggg_gggzjccad.Size = new System.Drawing.Size(270, 12);
            this.label_htzjczjtggg_gggzjccad.TabIndex = 21;
            this.label_htzjczjtggg_gggzjccad.Text = "钢管杆";
            // 
            // label758
            // 
            this.label758.AutoSize = true;
            this.label758.Location = new System.Drawing.Point(590, 96);
            this.label758.Name = "label758";
            this.label758.Size = new System.Drawing.Size(121, 12);
            this.label758.TabIndex = 22;
            this.label758.Text = "HTbbhc_gggzjccad";
            // 
            // textBox_HTbbhc_gggzjccad
            // 
            this.textBox_HTbbhc_gggzjccad.Location = new System.Drawing.Point(715, 92);
            this.textBox_HTbbhc_gggzjccad.Name = "textBox_HTbbhc_gggzjccad";
            this.textBox_HTbbhc_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTbbhc_gggzjccad.TabIndex = 23;
            // 
            // label759
            // 
            this.label759.AutoSize = true;
            this.label759.Location = new System.Drawing.Point(10, 124);
            this.label759.Name = "label759";
            this.label759.Size = new System.Drawing.Size(121, 12);
            this.label759.TabIndex = 24;
            this.label759.Text = "HTctcmk_gggzjccad";
            // 
            // textBox_HTctcmk_gggzjccad
            // 
            this.textBox_HTctcmk_gggzjccad.Location = new System.Drawing.Point(135, 120);
            this.textBox_HTctcmk_gggzjccad.Name = "textBox_HTctcmk_gggzjccad";
            this.textBox_HTctcmk_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTctcmk_gggzjccad.TabIndex = 25;
            // 
            // label760
            // 
            this.label760.AutoSize = true;
            this.label760.Location = new System.Drawing.Point(300, 124);
            this.label760.Name = "label760";
            this.label760.Size = new System.Drawing.Size(121, 12);
            this.label760.TabIndex = 26;
            this.label760.Text = "HTctg_gggzjccad";
            // 
            // textBox_HTctg_gggzjccad
            // 
            this.textBox_HTctg_gggzjccad.Location = new System.Drawing.Point(425, 120);
            this.textBox_HTctg_gggzjccad.Name = "textBox_HTctg_gggzjccad";
            this.textBox_HTctg_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTctg_gggzjccad.TabIndex = 27;
            // 
            // label761
            // 
            this.label761.AutoSize = true;
            this.label761.Location = new System.Drawing.Point(590, 124);
            this.label761.Name = "label761";
            this.label761.Size = new System.Drawing.Size(121, 12);
            this.label761.TabIndex = 28;
            this.label761.Text = "HTctzjslsc_gggzjccad";
            // 
            // textBox_HTctzjslsc_gggzjccad
            // 
            this.textBox_HTctzjslsc_gggzjccad.Location = new System.Drawing.Point(715, 120);
            this.textBox_HTctzjslsc_gggzjccad.Name = "textBox_HTctzjslsc_gggzjccad";
            this.textBox_HTctzjslsc_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTctzjslsc_gggzjccad.TabIndex = 29;
            // 
            // label762
            // 
            this.label762.AutoSize = true;
            this.label762.Location = new System.Drawing.Point(10, 152);
            this.label762.Name = "label762";
            this.label762.Size = new System.Drawing.Size(121, 12);
            this.label762.TabIndex = 30;
            this.label762.Text = "HTctzjslsz_gggzjccad";
            // 
            // textBox_HTctzjslsz_gggzjccad
            // 
            this.textBox_HTctzjslsz_gggzjccad.Location = new System.Drawing.Point(135, 148);
            this.textBox_HTctzjslsz_gggzjccad.Name = "textBox_HTctzjslsz_gggzjccad";
            this.textBox_HTctzjslsz_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTctzjslsz_gggzjccad.TabIndex = 31;
            // 
            // label763
            // 
            this.label763.AutoSize = true;
            this.label763.Location = new System.Drawing.Point(300, 152);
            this.label763.Name = "label763";
            this.label763.Size = new System.Drawing.Size(121, 12);
            this.label763.TabIndex = 32;
            this.label763.Text = "HTctzjzj_gggzjccad";
            // 
            // textBox_HTctzjzj_gggzjccad
            // 
            this.textBox_HTctzjzj_gggzjccad.Location = new System.Drawing.Point(425, 148);
            this.textBox_HTctzjzj_gggzjccad.Name = "textBox_HTctzjzj_gggzjccad";
            this.textBox_HTctzjzj_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTctzjzj_gggzjccad.TabIndex = 33;
            // 
            // label764
            // 
            this.label764.AutoSize = true;
            this.label764.Location = new System.Drawing.Point(590, 152);
            this.label764.Name = "label764";
            this.label764.Size = new System.Drawing.Size(121, 12);
            this.label764.TabIndex = 34;
            this.label764.Text = "HTctzmk_gggzjccad";
            // 
            // textBox_HTctzmk_gggzjccad
            // 
            this.textBox_HTctzmk_gggzjccad.Location = new System.Drawing.Point(715, 148);
            this.textBox_HTctzmk_gggzjccad.Name = "textBox_HTctzmk_gggzjccad";
            this.textBox_HTctzmk_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTctzmk_gggzjccad.TabIndex = 35;
            // 
            // label765
            // 
            this.label765.AutoSize = true;
            this.label765.Location = new System.Drawing.Point(10, 180);
            this.label765.Name = "label765";
            this.label765.Size = new System.Drawing.Size(121, 12);
            this.label765.TabIndex = 36;
            this.label765.Text = "HTzbhc_gggzjccad";
            // 
            // textBox_HTzbhc_gggzjccad
            // 
            this.textBox_HTzbhc_gggzjccad.Location = new System.Drawing.Point(135, 176);
            this.textBox_HTzbhc_gggzjccad.Name = "textBox_HTzbhc_gggzjccad";
            this.textBox_HTzbhc_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzbhc_gggzjccad.TabIndex = 37;
            // 
            // label766
            // 
            this.label766.AutoSize = true;
            this.label766.Location = new System.Drawing.Point(300, 180);
            this.label766.Name = "label766";
            this.label766.Size = new System.Drawing.Size(121, 12);
            this.label766.TabIndex = 38;
            this.label766.Text = "HTzc_gggzjccad";
            // 
            // textBox_HTzc_gggzjccad
            // 
            this.textBox_HTzc_gggzjccad.Location = new System.Drawing.Point(425, 176);
            this.textBox_HTzc_gggzjccad.Name = "textBox_HTzc_gggzjccad";
            this.textBox_HTzc_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzc_gggzjccad.TabIndex = 39;
            // 
            // label767
            // 
            this.label767.AutoSize = true;
            this.label767.Location = new System.Drawing.Point(590, 180);
            this.label767.Name = "label767";
            this.label767.Size = new System.Drawing.Size(121, 12);
            this.label767.TabIndex = 40;
            this.label767.Text = "HTzgjjj_gggzjccad";
            // 
            // textBox_HTzgjjj_gggzjccad
            // 
            this.textBox_HTzgjjj_gggzjccad.Location = new System.Drawing.Point(715, 176);
            this.textBox_HTzgjjj_gggzjccad.Name = "textBox_HTzgjjj_gggzjccad";
            this.textBox_HTzgjjj_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzgjjj_gggzjccad.TabIndex = 41;
            // 
            // label768
            // 
            this.label768.AutoSize = true;
            this.label768.Location = new System.Drawing.Point(10, 208);
            this.label768.Name = "label768";
            this.label768.Size = new System.Drawing.Size(121, 12);
            this.label768.TabIndex = 42;
            this.label768.Text = "HTzgjzj_gggzjccad";
            // 
            // textBox_HTzgjzj_gggzjccad
            // 
            this.textBox_HTzgjzj_gggzjccad.Location = new System.Drawing.Point(135, 204);
            this.textBox_HTzgjzj_gggzjccad.Name = "textBox_HTzgjzj_gggzjccad";
            this.textBox_HTzgjzj_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzgjzj_gggzjccad.TabIndex = 43;
            // 
            // label769
            // 
            this.label769.AutoSize = true;
            this.label769.Location = new System.Drawing.Point(300, 208);
            this.label769.Name = "label769";
            this.label769.Size = new System.Drawing.Size(121, 12);
            this.label769.TabIndex = 44;
            this.label769.Text = "HTzj_gggzjccad";
            // 
            // textBox_HTzj_gggzjccad
            // 
            this.textBox_HTzj_gggzjccad.Location = new System.Drawing.Point(425, 204);
            this.textBox_HTzj_gggzjccad.Name = "textBox_HTzj_gggzjccad";
            this.textBox_HTzj_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzj_gggzjccad.TabIndex = 45;
            // 
            // label770
            // 
            this.label770.AutoSize = true;
            this.label770.Location = new System.Drawing.Point(590, 208);
            this.label770.Name = "label770";
            this.label770.Size = new System.Drawing.Size(121, 12);
            this.label770.TabIndex = 46;
            this.label770.Text = "HTzzgd_gggzjccad";
            // 
            // textBox_HTzzgd_gggzjccad
            // 
            this.textBox_HTzzgd_gggzjccad.Location = new System.Drawing.Point(715, 204);
            this.textBox_HTzzgd_gggzjccad.Name = "textBox_HTzzgd_gggzjccad";
            this.textBox_HTzzgd_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzgd_gggzjccad.TabIndex = 47;
            // 
            // label771
            // 
            this.label771.AutoSize = true;
            this.label771.Location = new System.Drawing.Point(10, 236);
            this.label771.Name = "label771";
            this.label771.Size = new System.Drawing.Size(121, 12);
            this.label771.TabIndex = 48;
            this.label771.Text = "HTzzjsl_gggzjccad";
            // 
            // textBox_HTzzjsl_gggzjccad
            // 
            this.textBox_HTzzjsl_gggzjccad.Location = new System.Drawing.Point(135, 232);
            this.textBox_HTzzjsl_gggzjccad.Name = "textBox_HTzzjsl_gggzjccad";
            this.textBox_HTzzjsl_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzjsl_gggzjccad.TabIndex = 49;
            // 
            // label772
            // 
            this.label772.AutoSize = true;
            this.label772.Location = new System.Drawing.Point(300, 236);
            this.label772.Name = "label772";
            this.label772.Size = new System.Drawing.Size(121, 12);
            this.label772.TabIndex = 50;
            this.label772.Text = "HTzzjzj_gggzjccad";
            // 
            // textBox_HTzzjzj_gggzjccad
            // 
            this.textBox_HTzzjzj_gggzjccad.Location = new System.Drawing.Point(425, 232);
            this.textBox_HTzzjzj_gggzjccad.Name = "textBox_HTzzjzj_gggzjccad";
            this.textBox_HTzzjzj_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzjzj_gggzjccad.TabIndex = 51;
            // 
            // label773
            // 
            this.label773.AutoSize = true;
            this.label773.Location = new System.Drawing.Point(590, 236);
            this.label773.Name = "label773";
            this.label773.Size = new System.Drawing.Size(121, 12);
            this.label773.TabIndex = 52;
            this.label773.Text = "HTzzkd_gggzjccad";
            // 
            // textBox_HTzzkd_gggzjccad
            // 
            this.textBox_HTzzkd_gggzjccad.Location = new System.Drawing.Point(715, 232);
            this.textBox_HTzzkd_gggzjccad.Name = "textBox_HTzzkd_gggzjccad";
            this.textBox_HTzzkd_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzkd_gggzjccad.TabIndex = 53;
            // 
            // label774
            // 
            this.label774.AutoSize = true;
            this.label774.Location = new System.Drawing.Point(10, 264);
            this.label774.Name = "label774";
            this.label774.Size = new System.Drawing.Size(121, 12);
            this.label774.TabIndex = 54;
            this.label774.Text = "HTzzyc_gggzjccad";
            // 
            // textBox_HTzzyc_gggzjccad
            // 
            this.textBox_HTzzyc_gggzjccad.Location = new System.Drawing.Point(135, 260);
            this.textBox_HTzzyc_gggzjccad.Name = "textBox_HTzzyc_gggzjccad";
            this.textBox_HTzzyc_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_HTzzyc_gggzjccad.TabIndex = 55;
            // 
            // label775
            // 
            this.label775.AutoSize = true;
            this.label775.Location = new System.Drawing.Point(300, 264);
            this.label775.Name = "label775";
            this.label775.Size = new System.Drawing.Size(121, 12);
            this.label775.TabIndex = 56;
            this.label775.Text = "htcsx_gggzjccad";
            // 
            // textBox_htcsx_gggzjccad
            // 
            this.textBox_htcsx_gggzjccad.Location = new System.Drawing.Point(425, 260);
            this.textBox_htcsx_gggzjccad.Name = "textBox_htcsx_gggzjccad";
            this.textBox_htcsx_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_htcsx_gggzjccad.TabIndex = 57;
            // 
            // label776
            // 
            this.label776.AutoSize = true;
            this.label776.Location = new System.Drawing.Point(590, 264);
            this.label776.Name = "label776";
            this.label776.Size = new System.Drawing.Size(121, 12);
            this.label776.TabIndex = 58;
            this.label776.Text = "htflnj_gggzjccad";
            // 
            // textBox_htflnj_gggzjccad
            // 
            this.textBox_htflnj_gggzjccad.Location = new System.Drawing.Point(715, 260);
            this.textBox_htflnj_gggzjccad.Name = "textBox_htflnj_gggzjccad";
            this.textBox_htflnj_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_htflnj_gggzjccad.TabIndex = 59;
            // 
            // label777
            // 
            this.label777.AutoSize = true;
            this.label777.Location = new System.Drawing.Point(10, 292);
            this.label777.Name = "label777";
            this.label777.Size = new System.Drawing.Size(121, 12);
            this.label777.TabIndex = 60;
            this.label777.Text = "htflwj_gggzjccad";
            // 
            // textBox_htflwj_gggzjccad
            // 
            this.textBox_htflwj_gggzjccad.Location = new System.Drawing.Point(135, 288);
            this.textBox_htflwj_gggzjccad.Name = "textBox_htflwj_gggzjccad";
            this.textBox_htflwj_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_htflwj_gggzjccad.TabIndex = 61;
            // 
            // label778
            // 
            this.label778.AutoSize = true;
            this.label778.Location = new System.Drawing.Point(300, 292);
            this.label778.Name = "label778";
            this.label778.Size = new System.Drawing.Size(121, 12);
            this.label778.TabIndex = 62;
            this.label778.Text = "hthsw_gggzjccad";
            // 
            // textBox_hthsw_gggzjccad
            // 
            this.textBox_hthsw_gggzjccad.Location = new System.Drawing.Point(425, 288);
            this.textBox_hthsw_gggzjccad.Name = "textBox_hthsw_gggzjccad";
            this.textBox_hthsw_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_hthsw_gggzjccad.TabIndex = 63;
            // 
            // label779
            // 
            this.label779.AutoSize = true;
            this.label779.Location = new System.Drawing.Point(590, 292);
            this.label779.Name = "label779";
            this.label779.Size = new System.Drawing.Size(121, 12);
            this.label779.TabIndex = 64;
            this.label779.Text = "htzjccmgk_gggzjccad";
            // 
            // textBox_htzjccmgk_gggzjccad
            // 
            this.textBox_htzjccmgk_gggzjccad.Location = new System.Drawing.Point(715, 288);
            this.textBox_htzjccmgk_gggzjccad.Name = "textBox_htzjccmgk_gggzjccad";
            this.textBox_htzjccmgk_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_htzjccmgk_gggzjccad.TabIndex = 65;
            // 
            // label780
            // 
            this.label780.AutoSize = true;
            this.label780.Location = new System.Drawing.Point(10, 320);
            this.label780.Name = "label780";
            this.label780.Size = new System.Drawing.Size(121, 12);
            this.label780.TabIndex = 66;
            this.label780.Text = "htzjcdsjj_gggzjccad";
            // 
            // textBox_htzjcdsjj_gggzjccad
            // 
            this.textBox_htzjcdsjj_gggzjccad.Location = new System.Drawing.Point(135, 316);
            this.textBox_htzjcdsjj_gggzjccad.Name = "textBox_htzjcdsjj_gggzjccad";
            this.textBox_htzjcdsjj_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_htzjcdsjj_gggzjccad.TabIndex = 67;
            // 
            // label781
            // 
            this.label781.AutoSize = true;
            this.label781.Location = new System.Drawing.Point(300, 320);
            this.label781.Name = "label781";
            this.label781.Size = new System.Drawing.Size(121, 12);
            this.label781.TabIndex = 68;
            this.label781.Text = "htzjcdssl_gggzjccad";
            // 
            // textBox_htzjcdssl_gggzjccad
            // 
            this.textBox_htzjcdssl_gggzjccad.Location = new System.Drawing.Point(425, 316);
            this.textBox_htzjcdssl_gggzjccad.Name = "textBox_htzjcdssl_gggzjccad";
            this.textBox_htzjcdssl_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_htzjcdssl_gggzjccad.TabIndex = 69;
            // 
            // label782
            // 
            this.label782.AutoSize = true;
            this.label782.Location = new System.Drawing.Point(590, 320);
            this.label782.Name = "label782";
            this.label782.Size = new System.Drawing.Size(121, 12);
            this.label782.TabIndex = 70;
            this.label782.Text = "htzjczmgk_gggzjccad";
            // 
            // textBox_htzjczmgk_gggzjccad
            // 
            this.textBox_htzjczmgk_gggzjccad.Location = new System.Drawing.Point(715, 316);
            this.textBox_htzjczmgk_gggzjccad.Name = "textBox_htzjczmgk_gggzjccad";
            this.textBox_htzjczmgk_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_htzjczmgk_gggzjccad.TabIndex = 71;
            // 
            // label783
            // 
            this.label783.AutoSize = true;
            this.label783.Location = new System.Drawing.Point(10, 348);
            this.label783.Name = "label783";
            this.label783.Size = new System.Drawing.Size(121, 12);
            this.label783.TabIndex = 72;
            this.label783.Text = "htzjczzsl_gggzjccad";
            // 
            // textBox_htzjczzsl_gggzjccad
            // 
            this.textBox_htzjczzsl_gggzjccad.Location = new System.Drawing.Point(135, 344);
            this.textBox_htzjczzsl_gggzjccad.Name = "textBox_htzjczzsl_gggzjccad";
            this.textBox_htzjczzsl_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_htzjczzsl_gggzjccad.TabIndex = 73;
            // 
            // label784
            // 
            this.label784.AutoSize = true;
            this.label784.Location = new System.Drawing.Point(300, 348);
            this.label784.Name = "label784";
            this.label784.Size = new System.Drawing.Size(121, 12);
            this.label784.TabIndex = 74;
            this.label784.Text = "htzjczzzj_gggzjccad";
            // 
            // textBox_htzjczzzj_gggzjccad
            // 
            this.textBox_htzjczzzj_gggzjccad.Location = new System.Drawing.Point(425, 344);
            this.textBox_htzjczzzj_gggzjccad.Name = "textBox_htzjczzzj_gggzjccad";
            this.textBox_htzjczzzj_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_htzjczzzj_gggzjccad.TabIndex = 75;
            // 
            // label785
            // 
            this.label785.AutoSize = true;
            this.label785.Location = new System.Drawing.Point(590, 348);
            this.label785.Name = "label785";
            this.label785.Size = new System.Drawing.Size(121, 12);
            this.label785.TabIndex = 76;
            this.label785.Text = "htzzbhc_gggzjccad";
            // 
            // textBox_htzzbhc_gggzjccad
            // 
            this.textBox_htzzbhc_gggzjccad.Location = new System.Drawing.Point(715, 344);
            this.textBox_htzzbhc_gggzjccad.Name = "textBox_htzzbhc_gggzjccad";
            this.textBox_htzzbhc_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_htzzbhc_gggzjccad.TabIndex = 77;
            // 
            // label786
            // 
            this.label786.AutoSize = true;
            this.label786.Location = new System.Drawing.Point(10, 376);
            this.label786.Name = "label786";
            this.label786.Size = new System.Drawing.Size(121, 12);
            this.label786.TabIndex = 78;
            this.label786.Text = "htzzxj_gggzjccad";
            // 
            // textBox_htzzxj_gggzjccad
            // 
            this.textBox_htzzxj_gggzjccad.Location = new System.Drawing.Point(135, 372);
            this.textBox_htzzxj_gggzjccad.Name = "textBox_htzzxj_gggzjccad";
            this.textBox_htzzxj_gggzjccad.Size = new System.Drawing.Size(135, 21);
            this.textBox_htzzxj_gggzjccad.TabIndex = 79;
            // 
            // tabPage_gggzjc_cad
            // 
            this.tabPage_gggzjc_cad.AutoScroll = true;
            this.tabPage_gggzjc_cad.Location = new System.Drawing.Point(4, 22);
            this.tabPage_gggzjc_cad.Name = "tabPage_gggzjc_cad";
            this.tabPage_gggzjc_cad.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_gggzjc_cad.Size = new System.Drawing.Size(952, 600);
            this.tabPage_gggzjc_cad.TabIndex = 0;
            this.tabPage_gggzjc_cad.Text = "钢管杆桩基础绘图数据";
            this.tabPage_gggzjc_cad.UseVisualStyleBackColor = true;
            // 
            // tabControl_gggzjc_cad
            // 
            this.tabControl_gggzjc_cad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_gggzjc_cad.Location = new System.Drawing.Point(0, 50);
            this.tabControl_gggzjc_cad.Name = "tabControl_gggzjc_cad";
            this.tabControl_gggzjc_cad.SelectedIndex = 0;
            this.tabControl_gggzjc_cad.Size = new System.Drawing.Size(960, 630);
            this.tabControl_gggzjc_cad.TabIndex = 3;
            this.tabControl_gggzjc_cad.Visible = false;
            // 
            // tabPage_ttjc_load children
            // 
            this.tabPage_ttjc_load.Controls.Add(this.label2);
            this.tabPage_ttjc_load.Controls.Add(this.panel_yhys_ttjc);
            this.tabPage_ttjc_load.Controls.Add(this.label201);
            this.tabPage_ttjc_load.Controls.Add(this.comboBox_tjjclx);
            this.tabPage_ttjc_load.Controls.Add(this.checkBox_zls);
            this.tabPage_ttjc_load.Controls.Add(this.button_yxfw);
            this.tabPage_ttjc_load.Controls.Add(this.checkBox_bzjg);
            this.tabPage_ttjc_load.Controls.Add(this.panel_ctzmzxgf);
            this.tabPage_ttjc_load.Controls.Add(this.label203);
            this.tabPage_ttjc_load.Controls.Add(this.textBox_Na);
            this.tabPage_ttjc_load.Controls.Add(this.label204);
            this.tabPage_ttjc_load.Controls.Add(this.textBox_Nx);
            this.tabPage_ttjc_load.Controls.Add(this.label205);
            this.tabPage_ttjc_load.Controls.Add(this.textBox_Ny);
            this.tabPage_ttjc_load.Controls.Add(this.label206);
            this.tabPage_ttjc_load.Controls.Add(this.textBox_Ta);
            this.tabPage_ttjc_load.Controls.Add(this.label207);
            this.tabPage_ttjc_load.Controls.Add(this.textBox_Tx);
            this.tabPage_ttjc_load.Controls.Add(this.label208);
            this.tabPage_ttjc_load.Controls.Add(this.textBox_Ty);
            this.tabPage_ttjc_load.Controls.Add(this.label_loadxy);
            this.tabPage_ttjc_load.Controls.Add(this.checkBox_laya_xyl);
            this.tabPage_ttjc_load.Controls.Add(this.label_loadsb);
            this.tabPage_ttjc_load.Controls.Add(this.checkBox_laya_sbl);
            this.tabPage_ttjc_load.Controls.Add(this.label209);
            this.tabPage_ttjc_load.Controls.Add(this.textBox_zmgk);
            this.tabPage_ttjc_load.Controls.Add(this.button_xzzyl);
            this.tabPage_ttjc_load.Controls.Add(this.button_savezyl);
            this.tabPage_ttjc_load.Controls.Add(this.groupBox_gggtj);
            // 
            // panel_yhys_ttjc children
            // 
            this.panel_yhys_ttjc.Controls.Add(this.radioButtonyh);
            this.panel_yhys_ttjc.Controls.Add(this.radioButtonys);
            // 
            // panel_ctzmzxgf children
            // 
            this.panel_ctzmzxgf.Controls.Add(this.label202);
            this.panel_ctzmzxgf.Controls.Add(this.comboBox_ctzmzxgf);
            // 
            // groupBox_gggtj children
            // 
            this.groupBox_gggtj.Controls.Add(this.label210);
            this.groupBox_gggtj.Controls.Add(this.textBox_gxy);
            this.groupBox_gggtj.Controls.Add(this.label211);
            this.groupBox_gggtj.Controls.Add(this.textBox_gxyx);
            this.groupBox_gggtj.Controls.Add(this.label212);
            this.groupBox_gggtj.Controls.Add(this.textBox_gwjx);
            this.groupBox_gggtj.Controls.Add(this.label213);
            this.groupBox_gggtj.Controls.Add(this.textBox_flwj);
            this.groupBox_gggtj.Controls.Add(this.button_gggzylxq);
            this.groupBox_gggtj.Controls.Add(this.button_gggzylbc);
            this.groupBox_gggtj.Controls.Add(this.button_cssm);
            // 
            // tabControl_ttjc_dat children
            // 
            this.tabControl_ttjc_dat.Controls.Add(this.tabPage_ttjc_load);
            this.tabControl_ttjc_dat.Controls.Add(this.tabPage_ttjc_geol);
            this.tabControl_ttjc_dat.Controls.Add(this.tabPage_ttjc_desi);
            this.tabControl_ttjc_dat.Controls.Add(this.tabPage_ttjc_size);
            this.tabControl_ttjc_dat.Controls.Add(this.tabPage_ttjc_bolt);
            this.tabControl_ttjc_dat.Controls.Add(this.tabPage_ttjc_draw);
            this.tabControl_ttjc_dat.Controls.Add(this.tabPage_ttjc_opti);
            // 
            // tabPage_ttjc_geol children
            // 
            this.tabPage_ttjc_geol.Controls.Add(this.label214);
            this.tabPage_ttjc_geol.Controls.Add(this.comboBox_trlx);
            this.tabPage_ttjc_geol.Controls.Add(this.button_trlx);
            this.tabPage_ttjc_geol.Controls.Add(this.label215);
            this.tabPage_ttjc_geol.Controls.Add(this.label216);
            this.tabPage_ttjc_geol.Controls.Add(this.comboBox_djxz);
            this.tabPage_ttjc_geol.Controls.Add(this.button_trlxxy);
            this.tabPage_ttjc_geol.Controls.Add(this.label217);
            this.tabPage_ttjc_geol.Controls.Add(this.label218);
            this.tabPage_ttjc_geol.Controls.Add(this.textBox_kbcs);
            this.tabPage_ttjc_geol.Controls.Add(this.label219);
            this.tabPage_ttjc_geol.Controls.Add(this.comboBox_sstdzt);
            this.tabPage_ttjc_geol.Controls.Add(this.label220);
            this.tabPage_ttjc_geol.Controls.Add(this.label221);
            this.tabPage_ttjc_geol.Controls.Add(this.comboBox_ysdmzls_yslb);
            this.tabPage_ttjc_geol.Controls.Add(this.label222);
            this.tabPage_ttjc_geol.Controls.Add(this.comboBox_ysdmzls_fhcd);
            this.tabPage_ttjc_geol.Controls.Add(this.label223);
            this.tabPage_ttjc_geol.Controls.Add(this.label224);
            this.tabPage_ttjc_geol.Controls.Add(this.comboBox_Tucs);
            this.tabPage_ttjc_geol.Controls.Add(this.label225);
            this.tabPage_ttjc_geol.Controls.Add(this.comboBox_TUN);
            this.tabPage_ttjc_geol.Controls.Add(this.label226);
            this.tabPage_ttjc_geol.Controls.Add(this.dataGridView_ttjcTU);
            this.tabPage_ttjc_geol.Controls.Add(this.label227);
            this.tabPage_ttjc_geol.Controls.Add(this.textBox_trnjl);
            this.tabPage_ttjc_geol.Controls.Add(this.label228);
            this.tabPage_ttjc_geol.Controls.Add(this.textBox_trnmzj);
            this.tabPage_ttjc_geol.Controls.Add(this.label229);
            this.tabPage_ttjc_geol.Controls.Add(this.textBox_trdjxs);
            this.tabPage_ttjc_geol.Controls.Add(this.label230);
            this.tabPage_ttjc_geol.Controls.Add(this.textBox_qtrdts);
            this.tabPage_ttjc_geol.Controls.Add(this.checkBox_dxs);
            this.tabPage_ttjc_geol.Controls.Add(this.checkBox_xwc);
            this.tabPage_ttjc_geol.Controls.Add(this.label97);
            this.tabPage_ttjc_geol.Controls.Add(this.comboBox_trfzd);
            this.tabPage_ttjc_geol.Controls.Add(this.label231);
            this.tabPage_ttjc_geol.Controls.Add(this.textBox_Gsw);
            this.tabPage_ttjc_geol.Controls.Add(this.label232);
            this.tabPage_ttjc_geol.Controls.Add(this.textBox_Dsw);
            this.tabPage_ttjc_geol.Controls.Add(this.label233);
            this.tabPage_ttjc_geol.Controls.Add(this.textBox_Xwcsd);
            this.tabPage_ttjc_geol.Controls.Add(this.label234);
            this.tabPage_ttjc_geol.Controls.Add(this.textBox_trylkzj);
            this.tabPage_ttjc_geol.Controls.Add(this.label235);
            this.tabPage_ttjc_geol.Controls.Add(this.textBox_trxwccz);
            this.tabPage_ttjc_geol.Controls.Add(this.label236);
            this.tabPage_ttjc_geol.Controls.Add(this.textBox_ysjxkyqd);
            this.tabPage_ttjc_geol.Controls.Add(this.label237);
            this.tabPage_ttjc_geol.Controls.Add(this.textBox_ysjxczl);
            this.tabPage_ttjc_geol.Controls.Add(this.label238);
            this.tabPage_ttjc_geol.Controls.Add(this.textBox_ysjxkjqd);
            this.tabPage_ttjc_geol.Controls.Add(this.label239);
            this.tabPage_ttjc_geol.Controls.Add(this.textBox_ysczl);
            this.tabPage_ttjc_geol.Controls.Add(this.checkBox_ysdzck);
            this.tabPage_ttjc_geol.Controls.Add(this.label240);
            this.tabPage_ttjc_geol.Controls.Add(this.panel_ysdzck);
            this.tabPage_ttjc_geol.Controls.Add(this.panel_ysdzck_2018);
            // 
            // panel_ysdzck children
            // 
            this.panel_ysdzck.Controls.Add(this.label241);
            // 
            // panel_ysdzck_2018 children
            // 
            this.panel_ysdzck_2018.Controls.Add(this.label242);
            // 
            // tabPage_ttjc_desi children
            // 
            this.tabPage_ttjc_desi.Controls.Add(this.label243);
            this.tabPage_ttjc_desi.Controls.Add(this.comboBox_fxxs);
            this.tabPage_ttjc_desi.Controls.Add(this.label244);
            this.tabPage_ttjc_desi.Controls.Add(this.comboBox_hntdj);
            this.tabPage_ttjc_desi.Controls.Add(this.label245);
            this.tabPage_ttjc_desi.Controls.Add(this.comboBox_ltxz);
            this.tabPage_ttjc_desi.Controls.Add(this.label246);
            this.tabPage_ttjc_desi.Controls.Add(this.comboBox_zzgg);
            this.tabPage_ttjc_desi.Controls.Add(this.label247);
            this.tabPage_ttjc_desi.Controls.Add(this.comboBox_tjzjgg);
            this.tabPage_ttjc_desi.Controls.Add(this.label248);
            this.tabPage_ttjc_desi.Controls.Add(this.comboBox_dbzjgg);
            this.tabPage_ttjc_desi.Controls.Add(this.label249);
            this.tabPage_ttjc_desi.Controls.Add(this.comboBox_zzzj);
            this.tabPage_ttjc_desi.Controls.Add(this.label250);
            this.tabPage_ttjc_desi.Controls.Add(this.comboBox_tjzjzj);
            this.tabPage_ttjc_desi.Controls.Add(this.label251);
            this.tabPage_ttjc_desi.Controls.Add(this.comboBox_dbzjzj);
            this.tabPage_ttjc_desi.Controls.Add(this.label252);
            this.tabPage_ttjc_desi.Controls.Add(this.textBox_jcsl);
            this.tabPage_ttjc_desi.Controls.Add(this.label253);
            this.tabPage_ttjc_desi.Controls.Add(this.textBox_bhc);
            this.tabPage_ttjc_desi.Controls.Add(this.label254);
            this.tabPage_ttjc_desi.Controls.Add(this.textBox_ctbhc);
            this.tabPage_ttjc_desi.Controls.Add(this.label255);
            this.tabPage_ttjc_desi.Controls.Add(this.textBox_mjbhc);
            this.tabPage_ttjc_desi.Controls.Add(this.label256);
            this.tabPage_ttjc_desi.Controls.Add(this.textBox_mkzj);
            this.tabPage_ttjc_desi.Controls.Add(this.label257);
            this.tabPage_ttjc_desi.Controls.Add(this.textBox_mksd);
            this.tabPage_ttjc_desi.Controls.Add(this.label258);
            this.tabPage_ttjc_desi.Controls.Add(this.textBox_mjjkdjl);
            // 
            // tabPage_ttjc_size children
            // 
            this.tabPage_ttjc_size.Controls.Add(this.label259);
            this.tabPage_ttjc_size.Controls.Add(this.comboBox_Zhuk);
            this.tabPage_ttjc_size.Controls.Add(this.label260);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_Zhug);
            this.tabPage_ttjc_size.Controls.Add(this.label261);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_lt);
            this.tabPage_ttjc_size.Controls.Add(this.label262);
            this.tabPage_ttjc_size.Controls.Add(this.comboBox_Tjcs);
            this.tabPage_ttjc_size.Controls.Add(this.label263);
            this.tabPage_ttjc_size.Controls.Add(this.label264);
            this.tabPage_ttjc_size.Controls.Add(this.dataGridView_Tj);
            this.tabPage_ttjc_size.Controls.Add(this.label265);
            this.tabPage_ttjc_size.Controls.Add(this.comboBox_qtdbyzzj);
            this.tabPage_ttjc_size.Controls.Add(this.label266);
            this.tabPage_ttjc_size.Controls.Add(this.comboBox_qtdbytgd);
            this.tabPage_ttjc_size.Controls.Add(this.label267);
            this.tabPage_ttjc_size.Controls.Add(this.comboBox_qtdbyzgd);
            this.tabPage_ttjc_size.Controls.Add(this.label268);
            this.tabPage_ttjc_size.Controls.Add(this.comboBox_btwdbsyzzj);
            this.tabPage_ttjc_size.Controls.Add(this.label269);
            this.tabPage_ttjc_size.Controls.Add(this.comboBox_btwdbsyzgd);
            this.tabPage_ttjc_size.Controls.Add(this.label270);
            this.tabPage_ttjc_size.Controls.Add(this.label271);
            this.tabPage_ttjc_size.Controls.Add(this.comboBox_btwdbxyzzj);
            this.tabPage_ttjc_size.Controls.Add(this.label272);
            this.tabPage_ttjc_size.Controls.Add(this.comboBox_btwdbytgd);
            this.tabPage_ttjc_size.Controls.Add(this.label273);
            this.tabPage_ttjc_size.Controls.Add(this.comboBox_btwdbyzgd);
            this.tabPage_ttjc_size.Controls.Add(this.label274);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_xpdbsk);
            this.tabPage_ttjc_size.Controls.Add(this.label275);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_xpdbxk);
            this.tabPage_ttjc_size.Controls.Add(this.label276);
            this.tabPage_ttjc_size.Controls.Add(this.label277);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_xpdbpg);
            this.tabPage_ttjc_size.Controls.Add(this.label278);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_xpdbdg);
            this.tabPage_ttjc_size.Controls.Add(this.label279);
            this.tabPage_ttjc_size.Controls.Add(this.label280);
            this.tabPage_ttjc_size.Controls.Add(this.comboBox_jcttwz);
            this.tabPage_ttjc_size.Controls.Add(this.label281);
            this.tabPage_ttjc_size.Controls.Add(this.comboBox_spfx);
            this.tabPage_ttjc_size.Controls.Add(this.label282);
            this.tabPage_ttjc_size.Controls.Add(this.comboBox_zzqx);
            this.tabPage_ttjc_size.Controls.Add(this.label283);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_jcszspdjsqj);
            this.tabPage_ttjc_size.Controls.Add(this.label284);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_jcdbybzjl);
            this.tabPage_ttjc_size.Controls.Add(this.label285);
            this.tabPage_ttjc_size.Controls.Add(this.label286);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_ysjdzj);
            this.tabPage_ttjc_size.Controls.Add(this.label287);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_ysjdizj);
            this.tabPage_ttjc_size.Controls.Add(this.label288);
            this.tabPage_ttjc_size.Controls.Add(this.label289);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_ysjclt);
            this.tabPage_ttjc_size.Controls.Add(this.label290);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_ysjcsm);
            this.tabPage_ttjc_size.Controls.Add(this.label291);
            this.tabPage_ttjc_size.Controls.Add(this.label292);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_ffhckd);
            this.tabPage_ttjc_size.Controls.Add(this.label293);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_ffhchd);
            this.tabPage_ttjc_size.Controls.Add(this.label294);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_ffhcsg);
            this.tabPage_ttjc_size.Controls.Add(this.label295);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_zzpy);
            this.tabPage_ttjc_size.Controls.Add(this.label296);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_mksl);
            this.tabPage_ttjc_size.Controls.Add(this.label297);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_mkjj);
            this.tabPage_ttjc_size.Controls.Add(this.label298);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_ctkd);
            this.tabPage_ttjc_size.Controls.Add(this.label299);
            this.tabPage_ttjc_size.Controls.Add(this.textBox_ctgd);
            // 
            // tabPage_ttjc_bolt children
            // 
            this.tabPage_ttjc_bolt.Controls.Add(this.label300);
            this.tabPage_ttjc_bolt.Controls.Add(this.comboBox_dsdj);
            this.tabPage_ttjc_bolt.Controls.Add(this.label301);
            this.tabPage_ttjc_bolt.Controls.Add(this.comboBox_dssl);
            this.tabPage_ttjc_bolt.Controls.Add(this.label302);
            this.tabPage_ttjc_bolt.Controls.Add(this.comboBox_dszj);
            this.tabPage_ttjc_bolt.Controls.Add(this.label303);
            this.tabPage_ttjc_bolt.Controls.Add(this.textBox_dsjj);
            this.tabPage_ttjc_bolt.Controls.Add(this.label304);
            this.tabPage_ttjc_bolt.Controls.Add(this.comboBox_boltlx);
            this.tabPage_ttjc_bolt.Controls.Add(this.groupBox_xcjg);
            // 
            // groupBox_xcjg children
            // 
            this.groupBox_xcjg.Controls.Add(this.label305);
            this.groupBox_xcjg.Controls.Add(this.textBox_jggz);
            this.groupBox_xcjg.Controls.Add(this.label306);
            this.groupBox_xcjg.Controls.Add(this.textBox_msdj);
            this.groupBox_xcjg.Controls.Add(this.label307);
            this.groupBox_xcjg.Controls.Add(this.textBox_mszj);
            this.groupBox_xcjg.Controls.Add(this.label308);
            this.groupBox_xcjg.Controls.Add(this.textBox_jgzk);
            this.groupBox_xcjg.Controls.Add(this.label309);
            this.groupBox_xcjg.Controls.Add(this.textBox_jgzh);
            this.groupBox_xcjg.Controls.Add(this.label310);
            this.groupBox_xcjg.Controls.Add(this.textBox_jgzx);
            this.groupBox_xcjg.Controls.Add(this.label311);
            this.groupBox_xcjg.Controls.Add(this.textBox_jgmj);
            this.groupBox_xcjg.Controls.Add(this.label312);
            this.groupBox_xcjg.Controls.Add(this.textBox_jgzj);
            this.groupBox_xcjg.Controls.Add(this.label313);
            this.groupBox_xcjg.Controls.Add(this.textBox_jgpl);
            this.groupBox_xcjg.Controls.Add(this.label314);
            this.groupBox_xcjg.Controls.Add(this.textBox_jgsl);
            this.groupBox_xcjg.Controls.Add(this.label315);
            this.groupBox_xcjg.Controls.Add(this.textBox_jgsc);
            this.groupBox_xcjg.Controls.Add(this.label316);
            this.groupBox_xcjg.Controls.Add(this.label317);
            this.groupBox_xcjg.Controls.Add(this.textBox_ttzmgk);
            this.groupBox_xcjg.Controls.Add(this.label318);
            this.groupBox_xcjg.Controls.Add(this.textBox_ttcmgk);
            this.groupBox_xcjg.Controls.Add(this.label319);
            this.groupBox_xcjg.Controls.Add(this.textBox_tt);
            this.groupBox_xcjg.Controls.Add(this.label320);
            this.groupBox_xcjg.Controls.Add(this.textBox_skkzm);
            this.groupBox_xcjg.Controls.Add(this.label321);
            this.groupBox_xcjg.Controls.Add(this.textBox_skkcm);
            this.groupBox_xcjg.Controls.Add(this.button_pdjs);
            this.groupBox_xcjg.Controls.Add(this.label322);
            this.groupBox_xcjg.Controls.Add(this.textBox_zmpd);
            this.groupBox_xcjg.Controls.Add(this.label323);
            this.groupBox_xcjg.Controls.Add(this.textBox_cmpd);
            this.groupBox_xcjg.Controls.Add(this.panel_ljfs);
            this.groupBox_xcjg.Controls.Add(this.label324);
            this.groupBox_xcjg.Controls.Add(this.textBox_ttzczx);
            this.groupBox_xcjg.Controls.Add(this.label325);
            this.groupBox_xcjg.Controls.Add(this.textBox_ttzchd);
            // 
            // panel_ljfs children
            // 
            this.panel_ljfs.Controls.Add(this.radioButton_duijie);
            this.panel_ljfs.Controls.Add(this.radioButton_dajie);
            // 
            // tabPage_ttjc_draw children
            // 
            this.tabPage_ttjc_draw.Controls.Add(this.label326);
            this.tabPage_ttjc_draw.Controls.Add(this.textBox_zjjd);
            this.tabPage_ttjc_draw.Controls.Add(this.label13);
            this.tabPage_ttjc_draw.Controls.Add(this.comboBox_Gk);
            this.tabPage_ttjc_draw.Controls.Add(this.checkBox_ttjcfxt);
            this.tabPage_ttjc_draw.Controls.Add(this.dataGridView_ttjcGK);
            // 
            // groupBox_dkwyhfw children
            // 
            this.groupBox_dkwyhfw.Controls.Add(this.label327);
            this.groupBox_dkwyhfw.Controls.Add(this.comboBox_ttjc_dkwtjmsmin);
            this.groupBox_dkwyhfw.Controls.Add(this.label328);
            this.groupBox_dkwyhfw.Controls.Add(this.comboBox_ttjc_dkwtjmsmax);
            this.groupBox_dkwyhfw.Controls.Add(this.button_dkwyhfwzdtz);
            this.groupBox_dkwyhfw.Controls.Add(this.label329);
            this.groupBox_dkwyhfw.Controls.Add(this.comboBox_ttjc_dkwxctjgdmin);
            this.groupBox_dkwyhfw.Controls.Add(this.label330);
            this.groupBox_dkwyhfw.Controls.Add(this.comboBox_ttjc_dkwxctjgdmax);
            this.groupBox_dkwyhfw.Controls.Add(this.label331);
            this.groupBox_dkwyhfw.Controls.Add(this.label332);
            this.groupBox_dkwyhfw.Controls.Add(this.comboBox_ttjc_dkwzkmin);
            this.groupBox_dkwyhfw.Controls.Add(this.label333);
            this.groupBox_dkwyhfw.Controls.Add(this.comboBox_ttjc_dkwzkmax);
            this.groupBox_dkwyhfw.Controls.Add(this.label334);
            this.groupBox_dkwyhfw.Controls.Add(this.label335);
            this.groupBox_dkwyhfw.Controls.Add(this.comboBox_ttjc_dkwdbkmin);
            this.groupBox_dkwyhfw.Controls.Add(this.label336);
            this.groupBox_dkwyhfw.Controls.Add(this.comboBox_ttjc_dkwdbkmax);
            this.groupBox_dkwyhfw.Controls.Add(this.label337);
            this.groupBox_dkwyhfw.Controls.Add(this.label338);
            this.groupBox_dkwyhfw.Controls.Add(this.comboBox_ttjc_dkwmsmin);
            this.groupBox_dkwyhfw.Controls.Add(this.label339);
            this.groupBox_dkwyhfw.Controls.Add(this.comboBox_ttjc_dkwmsmax);
            // 
            // tabPage_ttjc_opti children
            // 
            this.tabPage_ttjc_opti.Controls.Add(this.groupBox_dkwyhfw);
            this.tabPage_ttjc_opti.Controls.Add(this.groupBox_qtwyhfw);
            this.tabPage_ttjc_opti.Controls.Add(this.groupBox_btwyhfw);
            this.tabPage_ttjc_opti.Controls.Add(this.groupBox_ysjcyhfw);
            // 
            // groupBox_qtwyhfw children
            // 
            this.groupBox_qtwyhfw.Controls.Add(this.label340);
            this.groupBox_qtwyhfw.Controls.Add(this.comboBox_qtwytgdmin);
            this.groupBox_qtwyhfw.Controls.Add(this.label341);
            this.groupBox_qtwyhfw.Controls.Add(this.comboBox_qtwytgdmax);
            this.groupBox_qtwyhfw.Controls.Add(this.button_qtwyhfwtz);
            this.groupBox_qtwyhfw.Controls.Add(this.label342);
            this.groupBox_qtwyhfw.Controls.Add(this.comboBox_qtwzkmin);
            this.groupBox_qtwyhfw.Controls.Add(this.label343);
            this.groupBox_qtwyhfw.Controls.Add(this.comboBox_qtwzkmax);
            this.groupBox_qtwyhfw.Controls.Add(this.button_qtwzkj);
            this.groupBox_qtwyhfw.Controls.Add(this.label344);
            this.groupBox_qtwyhfw.Controls.Add(this.comboBox_qtwmsmin);
            this.groupBox_qtwyhfw.Controls.Add(this.label345);
            this.groupBox_qtwyhfw.Controls.Add(this.comboBox_qtwmsmax);
            this.groupBox_qtwyhfw.Controls.Add(this.label346);
            this.groupBox_qtwyhfw.Controls.Add(this.label347);
            this.groupBox_qtwyhfw.Controls.Add(this.comboBox_qtwzkjmin);
            this.groupBox_qtwyhfw.Controls.Add(this.label348);
            this.groupBox_qtwyhfw.Controls.Add(this.comboBox_qtwzkjmax);
            // 
            // groupBox_btwyhfw children
            // 
            this.groupBox_btwyhfw.Controls.Add(this.label349);
            this.groupBox_btwyhfw.Controls.Add(this.comboBox_btwyzgdmin);
            this.groupBox_btwyhfw.Controls.Add(this.label350);
            this.groupBox_btwyhfw.Controls.Add(this.comboBox_btwyzgdmax);
            this.groupBox_btwyhfw.Controls.Add(this.label351);
            this.groupBox_btwyhfw.Controls.Add(this.label352);
            this.groupBox_btwyhfw.Controls.Add(this.comboBox_btwytgdmin);
            this.groupBox_btwyhfw.Controls.Add(this.label353);
            this.groupBox_btwyhfw.Controls.Add(this.comboBox_btwytgdmax);
            this.groupBox_btwyhfw.Controls.Add(this.label354);
            this.groupBox_btwyhfw.Controls.Add(this.label355);
            this.groupBox_btwyhfw.Controls.Add(this.comboBox_btwzkmin);
            this.groupBox_btwyhfw.Controls.Add(this.label356);
            this.groupBox_btwyhfw.Controls.Add(this.comboBox_btwzkmax);
            this.groupBox_btwyhfw.Controls.Add(this.label357);
            this.groupBox_btwyhfw.Controls.Add(this.label358);
            this.groupBox_btwyhfw.Controls.Add(this.comboBox_btwmsmin);
            this.groupBox_btwyhfw.Controls.Add(this.label359);
            this.groupBox_btwyhfw.Controls.Add(this.comboBox_btwmsmax);
            this.groupBox_btwyhfw.Controls.Add(this.label360);
            this.groupBox_btwyhfw.Controls.Add(this.label361);
            this.groupBox_btwyhfw.Controls.Add(this.comboBox_btwzkjmin);
            this.groupBox_btwyhfw.Controls.Add(this.label362);
            this.groupBox_btwyhfw.Controls.Add(this.comboBox_btwzkjmax);
            // 
            // groupBox_ysjcyhfw children
            // 
            this.groupBox_ysjcyhfw.Controls.Add(this.label363);
            this.groupBox_ysjcyhfw.Controls.Add(this.comboBox_ysjcjdzjmin);
            this.groupBox_ysjcyhfw.Controls.Add(this.label364);
            this.groupBox_ysjcyhfw.Controls.Add(this.comboBox_ysjcjdzjmax);
            this.groupBox_ysjcyhfw.Controls.Add(this.label365);
            this.groupBox_ysjcyhfw.Controls.Add(this.label366);
            this.groupBox_ysjcyhfw.Controls.Add(this.comboBox_ysjcjdizjmin);
            this.groupBox_ysjcyhfw.Controls.Add(this.label367);
            this.groupBox_ysjcyhfw.Controls.Add(this.comboBox_ysjcjdizjmax);
            this.groupBox_ysjcyhfw.Controls.Add(this.label368);
            this.groupBox_ysjcyhfw.Controls.Add(this.label369);
            this.groupBox_ysjcyhfw.Controls.Add(this.comboBox_ysjcmsmin);
            this.groupBox_ysjcyhfw.Controls.Add(this.label370);
            this.groupBox_ysjcyhfw.Controls.Add(this.comboBox_ysjcmsmax);
            this.groupBox_ysjcyhfw.Controls.Add(this.label371);
            this.groupBox_ysjcyhfw.Controls.Add(this.label372);
            this.groupBox_ysjcyhfw.Controls.Add(this.comboBox_mksdmin);
            this.groupBox_ysjcyhfw.Controls.Add(this.label373);
            this.groupBox_ysjcyhfw.Controls.Add(this.comboBox_mksdmax);
            this.groupBox_ysjcyhfw.Controls.Add(this.label374);
            this.groupBox_ysjcyhfw.Controls.Add(this.label375);
            this.groupBox_ysjcyhfw.Controls.Add(this.comboBox_305ctgmin);
            this.groupBox_ysjcyhfw.Controls.Add(this.label376);
            this.groupBox_ysjcyhfw.Controls.Add(this.comboBox_305ctgmax);
            // 
            // tabPage_zjc_load children
            // 
            this.tabPage_zjc_load.Controls.Add(this.label377);
            this.tabPage_zjc_load.Controls.Add(this.comboBox_zjc_ttlx);
            this.tabPage_zjc_load.Controls.Add(this.label378);
            this.tabPage_zjc_load.Controls.Add(this.comboBox_jcn_zjc);
            this.tabPage_zjc_load.Controls.Add(this.panel_yhys_zjc);
            this.tabPage_zjc_load.Controls.Add(this.label379);
            this.tabPage_zjc_load.Controls.Add(this.textBox_Na_zjc);
            this.tabPage_zjc_load.Controls.Add(this.label380);
            this.tabPage_zjc_load.Controls.Add(this.textBox_Nx_zjc);
            this.tabPage_zjc_load.Controls.Add(this.label381);
            this.tabPage_zjc_load.Controls.Add(this.textBox_Ny_zjc);
            this.tabPage_zjc_load.Controls.Add(this.label382);
            this.tabPage_zjc_load.Controls.Add(this.textBox_Ta_zjc);
            this.tabPage_zjc_load.Controls.Add(this.label383);
            this.tabPage_zjc_load.Controls.Add(this.textBox_Tx_zjc);
            this.tabPage_zjc_load.Controls.Add(this.label384);
            this.tabPage_zjc_load.Controls.Add(this.textBox_Ty_zjc);
            this.tabPage_zjc_load.Controls.Add(this.label385);
            this.tabPage_zjc_load.Controls.Add(this.comboBox_sjbzzzh);
            this.tabPage_zjc_load.Controls.Add(this.checkBox_sjtbz);
            this.tabPage_zjc_load.Controls.Add(this.checkBox_bztsj);
            this.tabPage_zjc_load.Controls.Add(this.label386);
            this.tabPage_zjc_load.Controls.Add(this.textBox_Nab);
            this.tabPage_zjc_load.Controls.Add(this.label387);
            this.tabPage_zjc_load.Controls.Add(this.textBox_Nxb);
            this.tabPage_zjc_load.Controls.Add(this.label388);
            this.tabPage_zjc_load.Controls.Add(this.textBox_Nyb);
            this.tabPage_zjc_load.Controls.Add(this.label389);
            this.tabPage_zjc_load.Controls.Add(this.textBox_Tab);
            this.tabPage_zjc_load.Controls.Add(this.label390);
            this.tabPage_zjc_load.Controls.Add(this.textBox_Txb);
            this.tabPage_zjc_load.Controls.Add(this.label391);
            this.tabPage_zjc_load.Controls.Add(this.textBox_Tyb);
            this.tabPage_zjc_load.Controls.Add(this.button_xzzyl_zjc);
            this.tabPage_zjc_load.Controls.Add(this.button_savezyl_zjc);
            this.tabPage_zjc_load.Controls.Add(this.button_llxq);
            this.tabPage_zjc_load.Controls.Add(this.label392);
            this.tabPage_zjc_load.Controls.Add(this.comboBox_sjbz);
            this.tabPage_zjc_load.Controls.Add(this.dataGridView_hz2);
            // 
            // panel_yhys_zjc children
            // 
            this.panel_yhys_zjc.Controls.Add(this.radioButton_yh_zjc);
            this.panel_yhys_zjc.Controls.Add(this.radioButton_ys_zjc);
            // 
            // tabControl_zjc_dat children
            // 
            this.tabControl_zjc_dat.Controls.Add(this.tabPage_zjc_load);
            this.tabControl_zjc_dat.Controls.Add(this.tabPage_zjc_geol);
            this.tabControl_zjc_dat.Controls.Add(this.tabPage_zjc_desi);
            this.tabControl_zjc_dat.Controls.Add(this.tabPage_zjc_size);
            this.tabControl_zjc_dat.Controls.Add(this.tabPage_zjc_bolt);
            this.tabControl_zjc_dat.Controls.Add(this.tabPage_zjc_draw);
            this.tabControl_zjc_dat.Controls.Add(this.tabPage_zjc_opti);
            // 
            // tabPage_zjc_geol children
            // 
            this.tabPage_zjc_geol.Controls.Add(this.label393);
            this.tabPage_zjc_geol.Controls.Add(this.comboBox_zclx_zjc);
            this.tabPage_zjc_geol.Controls.Add(this.label394);
            this.tabPage_zjc_geol.Controls.Add(this.comboBox_TUN_zjc);
            this.tabPage_zjc_geol.Controls.Add(this.label395);
            this.tabPage_zjc_geol.Controls.Add(this.textBox_wy_zjc);
            this.tabPage_zjc_geol.Controls.Add(this.button_xuanzdizhi);
            this.tabPage_zjc_geol.Controls.Add(this.label396);
            this.tabPage_zjc_geol.Controls.Add(this.textBox_tyjdmzxs);
            this.tabPage_zjc_geol.Controls.Add(this.label397);
            this.tabPage_zjc_geol.Controls.Add(this.textBox_jssbj);
            this.tabPage_zjc_geol.Controls.Add(this.dataGridView_zjc_TU);
            this.tabPage_zjc_geol.Controls.Add(this.checkBox_dxs_zjc);
            this.tabPage_zjc_geol.Controls.Add(this.groupBox_dxs);
            this.tabPage_zjc_geol.Controls.Add(this.checkBox_zjw);
            this.tabPage_zjc_geol.Controls.Add(this.panel_zjw);
            // 
            // groupBox_dxs children
            // 
            this.groupBox_dxs.Controls.Add(this.label398);
            this.groupBox_dxs.Controls.Add(this.textBox_zjc_gsw);
            this.groupBox_dxs.Controls.Add(this.label399);
            this.groupBox_dxs.Controls.Add(this.textBox_zjc_dsw);
            // 
            // panel_zjw children
            // 
            this.panel_zjw.Controls.Add(this.label400);
            this.panel_zjw.Controls.Add(this.textBox_hsgd);
            this.panel_zjw.Controls.Add(this.label401);
            this.panel_zjw.Controls.Add(this.textBox_cssd);
            this.panel_zjw.Controls.Add(this.label402);
            this.panel_zjw.Controls.Add(this.label403);
            this.panel_zjw.Controls.Add(this.textBox_slsx);
            this.panel_zjw.Controls.Add(this.label404);
            this.panel_zjw.Controls.Add(this.textBox_slsz);
            this.panel_zjw.Controls.Add(this.label405);
            this.panel_zjw.Controls.Add(this.label406);
            this.panel_zjw.Controls.Add(this.textBox_zjwzlx);
            this.panel_zjw.Controls.Add(this.label407);
            this.panel_zjw.Controls.Add(this.textBox_zjwzlz);
            this.panel_zjw.Controls.Add(this.label408);
            this.panel_zjw.Controls.Add(this.label409);
            this.panel_zjw.Controls.Add(this.comboBox_zjzs);
            this.panel_zjw.Controls.Add(this.label410);
            this.panel_zjw.Controls.Add(this.comboBox_zjzh);
            // 
            // tabPage_zjc_desi children
            // 
            this.tabPage_zjc_desi.Controls.Add(this.label411);
            this.tabPage_zjc_desi.Controls.Add(this.comboBox_zhntdj);
            this.tabPage_zjc_desi.Controls.Add(this.label412);
            this.tabPage_zjc_desi.Controls.Add(this.textBox_dspxz);
            this.tabPage_zjc_desi.Controls.Add(this.label413);
            this.tabPage_zjc_desi.Controls.Add(this.textBox_zdbhcg);
            this.tabPage_zjc_desi.Controls.Add(this.groupBox_dzpj);
            this.tabPage_zjc_desi.Controls.Add(this.groupBox_ctpj);
            this.tabPage_zjc_desi.Controls.Add(this.groupBox_llpj);
            // 
            // groupBox_dzpj children
            // 
            this.groupBox_dzpj.Controls.Add(this.label414);
            this.groupBox_dzpj.Controls.Add(this.comboBox_zjggdz);
            this.groupBox_dzpj.Controls.Add(this.label415);
            this.groupBox_dzpj.Controls.Add(this.comboBox_zjzjdz);
            this.groupBox_dzpj.Controls.Add(this.label416);
            this.groupBox_dzpj.Controls.Add(this.comboBox_zzjsldz);
            this.groupBox_dzpj.Controls.Add(this.label417);
            this.groupBox_dzpj.Controls.Add(this.comboBox_gjggdz);
            this.groupBox_dzpj.Controls.Add(this.label418);
            this.groupBox_dzpj.Controls.Add(this.comboBox_gjzjdz);
            // 
            // groupBox_ctpj children
            // 
            this.groupBox_ctpj.Controls.Add(this.label419);
            this.groupBox_ctpj.Controls.Add(this.comboBox_zzjggbz);
            this.groupBox_ctpj.Controls.Add(this.label420);
            this.groupBox_ctpj.Controls.Add(this.comboBox_zzjzjbz);
            this.groupBox_ctpj.Controls.Add(this.label421);
            this.groupBox_ctpj.Controls.Add(this.comboBox_zzjslct);
            this.groupBox_ctpj.Controls.Add(this.label422);
            this.groupBox_ctpj.Controls.Add(this.comboBox_zgjggbz);
            this.groupBox_ctpj.Controls.Add(this.label423);
            this.groupBox_ctpj.Controls.Add(this.comboBox_zgjzjbz);
            this.groupBox_ctpj.Controls.Add(this.label424);
            this.groupBox_ctpj.Controls.Add(this.label425);
            this.groupBox_ctpj.Controls.Add(this.comboBox_lzzjggbz);
            this.groupBox_ctpj.Controls.Add(this.label426);
            this.groupBox_ctpj.Controls.Add(this.comboBox_lzzjzjbz);
            this.groupBox_ctpj.Controls.Add(this.label427);
            this.groupBox_ctpj.Controls.Add(this.label428);
            this.groupBox_ctpj.Controls.Add(this.comboBox_lzgjggbz);
            this.groupBox_ctpj.Controls.Add(this.label429);
            this.groupBox_ctpj.Controls.Add(this.comboBox_lzgjzjbz);
            this.groupBox_ctpj.Controls.Add(this.label430);
            this.groupBox_ctpj.Controls.Add(this.label431);
            this.groupBox_ctpj.Controls.Add(this.comboBox_bzjggbz);
            this.groupBox_ctpj.Controls.Add(this.label432);
            this.groupBox_ctpj.Controls.Add(this.comboBox_bzjzjbz);
            // 
            // groupBox_llpj children
            // 
            this.groupBox_llpj.Controls.Add(this.label433);
            this.groupBox_llpj.Controls.Add(this.comboBox_llzjgg);
            this.groupBox_llpj.Controls.Add(this.label434);
            this.groupBox_llpj.Controls.Add(this.comboBox_llzjzj);
            this.groupBox_llpj.Controls.Add(this.label435);
            this.groupBox_llpj.Controls.Add(this.label436);
            this.groupBox_llpj.Controls.Add(this.comboBox_llgjgg);
            this.groupBox_llpj.Controls.Add(this.label437);
            this.groupBox_llpj.Controls.Add(this.comboBox_llgjzj);
            // 
            // tabPage_zjc_size children
            // 
            this.tabPage_zjc_size.Controls.Add(this.label438);
            this.tabPage_zjc_size.Controls.Add(this.textBox_zj);
            this.tabPage_zjc_size.Controls.Add(this.label439);
            this.tabPage_zjc_size.Controls.Add(this.textBox_zms);
            this.tabPage_zjc_size.Controls.Add(this.label440);
            this.tabPage_zjc_size.Controls.Add(this.textBox_zyc);
            this.tabPage_zjc_size.Controls.Add(this.label441);
            this.tabPage_zjc_size.Controls.Add(this.textBox_zxgk_zjc);
            this.tabPage_zjc_size.Controls.Add(this.label442);
            this.tabPage_zjc_size.Controls.Add(this.textBox_zmgk_zjc);
            this.tabPage_zjc_size.Controls.Add(this.label443);
            this.tabPage_zjc_size.Controls.Add(this.textBox_cmgk_zjc);
            this.tabPage_zjc_size.Controls.Add(this.label444);
            this.tabPage_zjc_size.Controls.Add(this.textBox_lllt);
            this.tabPage_zjc_size.Controls.Add(this.label445);
            this.tabPage_zjc_size.Controls.Add(this.textBox_lk);
            this.tabPage_zjc_size.Controls.Add(this.label446);
            this.tabPage_zjc_size.Controls.Add(this.textBox_lg);
            this.tabPage_zjc_size.Controls.Add(this.label447);
            this.tabPage_zjc_size.Controls.Add(this.comboBox_zhuangN);
            this.tabPage_zjc_size.Controls.Add(this.label448);
            this.tabPage_zjc_size.Controls.Add(this.comboBox_sjbzzxj);
            this.tabPage_zjc_size.Controls.Add(this.label449);
            this.tabPage_zjc_size.Controls.Add(this.textBox_ctzmkd);
            this.tabPage_zjc_size.Controls.Add(this.label450);
            this.tabPage_zjc_size.Controls.Add(this.textBox_bzbg);
            this.tabPage_zjc_size.Controls.Add(this.label451);
            this.tabPage_zjc_size.Controls.Add(this.comboBox_sjbzk);
            this.tabPage_zjc_size.Controls.Add(this.label452);
            this.tabPage_zjc_size.Controls.Add(this.comboBox_sjbzg);
            this.tabPage_zjc_size.Controls.Add(this.label453);
            this.tabPage_zjc_size.Controls.Add(this.textBox_zbhc);
            this.tabPage_zjc_size.Controls.Add(this.label454);
            this.tabPage_zjc_size.Controls.Add(this.textBox_lbhc);
            this.tabPage_zjc_size.Controls.Add(this.label455);
            this.tabPage_zjc_size.Controls.Add(this.textBox_bzbbhc);
            this.tabPage_zjc_size.Controls.Add(this.label456);
            this.tabPage_zjc_size.Controls.Add(this.textBox_bzlzbhc);
            this.tabPage_zjc_size.Controls.Add(this.checkBox_kuodi);
            this.tabPage_zjc_size.Controls.Add(this.label457);
            this.tabPage_zjc_size.Controls.Add(this.label458);
            this.tabPage_zjc_size.Controls.Add(this.textBox_kdk);
            this.tabPage_zjc_size.Controls.Add(this.label459);
            this.tabPage_zjc_size.Controls.Add(this.textBox_kdg);
            this.tabPage_zjc_size.Controls.Add(this.label460);
            this.tabPage_zjc_size.Controls.Add(this.textBox_dbytg);
            this.tabPage_zjc_size.Controls.Add(this.label461);
            this.tabPage_zjc_size.Controls.Add(this.comboBox_kdyxgd);
            this.tabPage_zjc_size.Controls.Add(this.pictureBox3);
            this.tabPage_zjc_size.Controls.Add(this.label_zjby);
            this.tabPage_zjc_size.Controls.Add(this.panel_ct);
            // 
            // tabPage_zjc_bolt children
            // 
            this.tabPage_zjc_bolt.Controls.Add(this.label462);
            this.tabPage_zjc_bolt.Controls.Add(this.comboBox_dsdj_zjc);
            this.tabPage_zjc_bolt.Controls.Add(this.label463);
            this.tabPage_zjc_bolt.Controls.Add(this.comboBox_dssl_zjc);
            this.tabPage_zjc_bolt.Controls.Add(this.label464);
            this.tabPage_zjc_bolt.Controls.Add(this.comboBox_dszj_zjc);
            this.tabPage_zjc_bolt.Controls.Add(this.label465);
            this.tabPage_zjc_bolt.Controls.Add(this.textBox_dsjj_zjc);
            this.tabPage_zjc_bolt.Controls.Add(this.label466);
            this.tabPage_zjc_bolt.Controls.Add(this.comboBox_boltlx_zjc);
            // 
            // tabPage_zjc_draw children
            // 
            this.tabPage_zjc_draw.Controls.Add(this.label467);
            this.tabPage_zjc_draw.Controls.Add(this.textBox_zjds);
            this.tabPage_zjc_draw.Controls.Add(this.label468);
            this.tabPage_zjc_draw.Controls.Add(this.comboBox_genkaisl);
            this.tabPage_zjc_draw.Controls.Add(this.checkBox_zjczfxt);
            this.tabPage_zjc_draw.Controls.Add(this.dataGridView_zjcdatgk);
            // 
            // tabPage_zjc_opti children
            // 
            this.tabPage_zjc_opti.Controls.Add(this.label469);
            this.tabPage_zjc_opti.Controls.Add(this.comboBox_zjmin_gzz);
            this.tabPage_zjc_opti.Controls.Add(this.label470);
            this.tabPage_zjc_opti.Controls.Add(this.comboBox_zjmax_gzz);
            this.tabPage_zjc_opti.Controls.Add(this.label471);
            this.tabPage_zjc_opti.Controls.Add(this.comboBox_zjbc_gzz);
            this.tabPage_zjc_opti.Controls.Add(this.label472);
            this.tabPage_zjc_opti.Controls.Add(this.comboBox_zmsmin_gzz);
            this.tabPage_zjc_opti.Controls.Add(this.label473);
            this.tabPage_zjc_opti.Controls.Add(this.comboBox_zmsmax_gzz);
            this.tabPage_zjc_opti.Controls.Add(this.label474);
            this.tabPage_zjc_opti.Controls.Add(this.comboBox_zmsbc_gzz);
            this.tabPage_zjc_opti.Controls.Add(this.label475);
            this.tabPage_zjc_opti.Controls.Add(this.comboBox_ctgmin_gzz);
            this.tabPage_zjc_opti.Controls.Add(this.label476);
            this.tabPage_zjc_opti.Controls.Add(this.comboBox_ctgmax_gzz);
            this.tabPage_zjc_opti.Controls.Add(this.label477);
            this.tabPage_zjc_opti.Controls.Add(this.comboBox_ctgbc_gzz);
            this.tabPage_zjc_opti.Controls.Add(this.label478);
            this.tabPage_zjc_opti.Controls.Add(this.comboBox_kdmin);
            this.tabPage_zjc_opti.Controls.Add(this.label479);
            this.tabPage_zjc_opti.Controls.Add(this.comboBox_kdmax);
            this.tabPage_zjc_opti.Controls.Add(this.button_zjcyhfwtz);
            // 
            // tabPage_lhjc_load children
            // 
            this.tabPage_lhjc_load.Controls.Add(this.panel_yhys_lhjc);
            this.tabPage_lhjc_load.Controls.Add(this.label480);
            this.tabPage_lhjc_load.Controls.Add(this.comboBox_ttlx_lhjc);
            this.tabPage_lhjc_load.Controls.Add(this.label481);
            this.tabPage_lhjc_load.Controls.Add(this.panel_sjbz_lhjc);
            this.tabPage_lhjc_load.Controls.Add(this.label482);
            this.tabPage_lhjc_load.Controls.Add(this.comboBox_hsxs_lhjc);
            this.tabPage_lhjc_load.Controls.Add(this.label483);
            this.tabPage_lhjc_load.Controls.Add(this.label484);
            this.tabPage_lhjc_load.Controls.Add(this.textBox_Na_lhjc);
            this.tabPage_lhjc_load.Controls.Add(this.label485);
            this.tabPage_lhjc_load.Controls.Add(this.textBox_Nx_lhjc);
            this.tabPage_lhjc_load.Controls.Add(this.label486);
            this.tabPage_lhjc_load.Controls.Add(this.textBox_Ny_lhjc);
            this.tabPage_lhjc_load.Controls.Add(this.label487);
            this.tabPage_lhjc_load.Controls.Add(this.textBox_Ta_lhjc);
            this.tabPage_lhjc_load.Controls.Add(this.label488);
            this.tabPage_lhjc_load.Controls.Add(this.textBox_Tx_lhjc);
            this.tabPage_lhjc_load.Controls.Add(this.label489);
            this.tabPage_lhjc_load.Controls.Add(this.textBox_Ty_lhjc);
            // 
            // panel_yhys_lhjc children
            // 
            this.panel_yhys_lhjc.Controls.Add(this.radioButtonyh_lhjc);
            this.panel_yhys_lhjc.Controls.Add(this.radioButtonys_lhjc);
            // 
            // panel_sjbz_lhjc children
            // 
            this.panel_sjbz_lhjc.Controls.Add(this.radioButton_sjz_lhjc);
            this.panel_sjbz_lhjc.Controls.Add(this.radioButton_bzz_lhjc);
            // 
            // tabControl_lhjc_dat children
            // 
            this.tabControl_lhjc_dat.Controls.Add(this.tabPage_lhjc_load);
            this.tabControl_lhjc_dat.Controls.Add(this.tabPage_lhjc_geol);
            this.tabControl_lhjc_dat.Controls.Add(this.tabPage_lhjc_size);
            this.tabControl_lhjc_dat.Controls.Add(this.tabPage_lhjc_draw);
            this.tabControl_lhjc_dat.Controls.Add(this.tabPage_lhjc_opti);
            // 
            // tabPage_lhjc_geol children
            // 
            this.tabPage_lhjc_geol.Controls.Add(this.label490);
            this.tabPage_lhjc_geol.Controls.Add(this.textBox_tzd_lhjc);
            this.tabPage_lhjc_geol.Controls.Add(this.label491);
            this.tabPage_lhjc_geol.Controls.Add(this.textBox_sbj_lhjc);
            this.tabPage_lhjc_geol.Controls.Add(this.label492);
            this.tabPage_lhjc_geol.Controls.Add(this.textBox_fak_lhjc);
            this.tabPage_lhjc_geol.Controls.Add(this.checkBox_dxs_lhjc);
            this.tabPage_lhjc_geol.Controls.Add(this.label493);
            this.tabPage_lhjc_geol.Controls.Add(this.textBox_gsw_lhjc);
            this.tabPage_lhjc_geol.Controls.Add(this.label494);
            this.tabPage_lhjc_geol.Controls.Add(this.textBox_dsw_lhjc);
            // 
            // tabPage_lhjc_size children
            // 
            this.tabPage_lhjc_size.Controls.Add(this.label495);
            this.tabPage_lhjc_size.Controls.Add(this.comboBox_hnt_lhjc);
            this.tabPage_lhjc_size.Controls.Add(this.label496);
            this.tabPage_lhjc_size.Controls.Add(this.comboBox_gjgg_lhjc);
            this.tabPage_lhjc_size.Controls.Add(this.label497);
            this.tabPage_lhjc_size.Controls.Add(this.label498);
            this.tabPage_lhjc_size.Controls.Add(this.textBox_zk_lhjc);
            this.tabPage_lhjc_size.Controls.Add(this.label499);
            this.tabPage_lhjc_size.Controls.Add(this.textBox_zg_lhjc);
            this.tabPage_lhjc_size.Controls.Add(this.label500);
            this.tabPage_lhjc_size.Controls.Add(this.textBox_lt_lhjc);
            this.tabPage_lhjc_size.Controls.Add(this.label501);
            this.tabPage_lhjc_size.Controls.Add(this.textBox_dbzk_lhjc);
            this.tabPage_lhjc_size.Controls.Add(this.label502);
            this.tabPage_lhjc_size.Controls.Add(this.textBox_dbck_lhjc);
            this.tabPage_lhjc_size.Controls.Add(this.label503);
            this.tabPage_lhjc_size.Controls.Add(this.textBox_dbhd_lhjc);
            this.tabPage_lhjc_size.Controls.Add(this.label504);
            this.tabPage_lhjc_size.Controls.Add(this.textBox_lk_lhjc);
            this.tabPage_lhjc_size.Controls.Add(this.label505);
            this.tabPage_lhjc_size.Controls.Add(this.textBox_lg_lhjc);
            this.tabPage_lhjc_size.Controls.Add(this.label506);
            this.tabPage_lhjc_size.Controls.Add(this.textBox_ms_lhjc);
            this.tabPage_lhjc_size.Controls.Add(this.label507);
            this.tabPage_lhjc_size.Controls.Add(this.comboBox_dssl_lhjc);
            this.tabPage_lhjc_size.Controls.Add(this.label508);
            this.tabPage_lhjc_size.Controls.Add(this.comboBox_dszj_lhjc);
            this.tabPage_lhjc_size.Controls.Add(this.label509);
            this.tabPage_lhjc_size.Controls.Add(this.textBox_dsjj_lhjc);
            this.tabPage_lhjc_size.Controls.Add(this.label510);
            this.tabPage_lhjc_size.Controls.Add(this.comboBox_boltlx_lhjc);
            // 
            // tabPage_lhjc_draw children
            // 
            this.tabPage_lhjc_draw.Controls.Add(this.label511);
            this.tabPage_lhjc_draw.Controls.Add(this.comboBox_gksl_lhjc);
            this.tabPage_lhjc_draw.Controls.Add(this.checkBox_lhjczfxt);
            this.tabPage_lhjc_draw.Controls.Add(this.label512);
            this.tabPage_lhjc_draw.Controls.Add(this.dataGridView_gk_lhjc);
            // 
            // groupBox_lhjcyhfw children
            // 
            this.groupBox_lhjcyhfw.Controls.Add(this.label513);
            this.groupBox_lhjcyhfw.Controls.Add(this.comboBox_zkmin_lhjc);
            this.groupBox_lhjcyhfw.Controls.Add(this.label514);
            this.groupBox_lhjcyhfw.Controls.Add(this.comboBox_zkmax_lhjc);
            this.groupBox_lhjcyhfw.Controls.Add(this.label515);
            this.groupBox_lhjcyhfw.Controls.Add(this.label516);
            this.groupBox_lhjcyhfw.Controls.Add(this.comboBox_dbkmin_lhjc);
            this.groupBox_lhjcyhfw.Controls.Add(this.label517);
            this.groupBox_lhjcyhfw.Controls.Add(this.comboBox_dbkmax_lhjc);
            this.groupBox_lhjcyhfw.Controls.Add(this.label518);
            this.groupBox_lhjcyhfw.Controls.Add(this.label519);
            this.groupBox_lhjcyhfw.Controls.Add(this.comboBox_msmin_lhjc);
            this.groupBox_lhjcyhfw.Controls.Add(this.label520);
            this.groupBox_lhjcyhfw.Controls.Add(this.comboBox_msmax_lhjc);
            // 
            // tabPage_lhjc_opti children
            // 
            this.tabPage_lhjc_opti.Controls.Add(this.groupBox_lhjcyhfw);
            // 
            // tabPage_gggzjc_load children
            // 
            this.tabPage_gggzjc_load.Controls.Add(this.panel_yhys_gggz);
            this.tabPage_gggzjc_load.Controls.Add(this.label521);
            this.tabPage_gggzjc_load.Controls.Add(this.comboBox_gggzjc_hsxs);
            this.tabPage_gggzjc_load.Controls.Add(this.checkBox_glxs);
            this.tabPage_gggzjc_load.Controls.Add(this.label522);
            this.tabPage_gggzjc_load.Controls.Add(this.textBox_gggz_xyl);
            this.tabPage_gggzjc_load.Controls.Add(this.label523);
            this.tabPage_gggzjc_load.Controls.Add(this.textBox_gggz_xylx);
            this.tabPage_gggzjc_load.Controls.Add(this.label524);
            this.tabPage_gggzjc_load.Controls.Add(this.textBox_gggz_wjz);
            this.tabPage_gggzjc_load.Controls.Add(this.label525);
            this.tabPage_gggzjc_load.Controls.Add(this.textBox_gggz_xylbz);
            this.tabPage_gggzjc_load.Controls.Add(this.label526);
            this.tabPage_gggzjc_load.Controls.Add(this.textBox_gggz_xylxbz);
            this.tabPage_gggzjc_load.Controls.Add(this.label527);
            this.tabPage_gggzjc_load.Controls.Add(this.textBox_gggz_wjzbz);
            this.tabPage_gggzjc_load.Controls.Add(this.button_gggzjcxqzyl);
            this.tabPage_gggzjc_load.Controls.Add(this.button_gggzjcbczyl);
            // 
            // panel_yhys_gggz children
            // 
            this.panel_yhys_gggz.Controls.Add(this.radioButton_gggz_yh);
            this.panel_yhys_gggz.Controls.Add(this.radioButton_gggz_ys);
            // 
            // tabControl_gggzjc_dat children
            // 
            this.tabControl_gggzjc_dat.Controls.Add(this.tabPage_gggzjc_load);
            this.tabControl_gggzjc_dat.Controls.Add(this.tabPage_gggzjc_geol);
            this.tabControl_gggzjc_dat.Controls.Add(this.tabPage_gggzjc_size);
            this.tabControl_gggzjc_dat.Controls.Add(this.tabPage_gggzjc_desi);
            // 
            // tabPage_gggzjc_geol children
            // 
            this.tabPage_gggzjc_geol.Controls.Add(this.label528);
            this.tabPage_gggzjc_geol.Controls.Add(this.comboBox_gggz_TUN);
            this.tabPage_gggzjc_geol.Controls.Add(this.label529);
            this.tabPage_gggzjc_geol.Controls.Add(this.label530);
            this.tabPage_gggzjc_geol.Controls.Add(this.dataGridView_gggz_tu);
            this.tabPage_gggzjc_geol.Controls.Add(this.checkBox_gggz_dxs);
            this.tabPage_gggzjc_geol.Controls.Add(this.label531);
            this.tabPage_gggzjc_geol.Controls.Add(this.comboBox_gggz_trfzd);
            this.tabPage_gggzjc_geol.Controls.Add(this.label532);
            this.tabPage_gggzjc_geol.Controls.Add(this.label533);
            this.tabPage_gggzjc_geol.Controls.Add(this.textBox_gggz_gsw);
            this.tabPage_gggzjc_geol.Controls.Add(this.label534);
            this.tabPage_gggzjc_geol.Controls.Add(this.textBox_gggz_dsw);
            // 
            // tabPage_gggzjc_size children
            // 
            this.tabPage_gggzjc_size.Controls.Add(this.label535);
            this.tabPage_gggzjc_size.Controls.Add(this.textBox_gggz_zj);
            this.tabPage_gggzjc_size.Controls.Add(this.label536);
            this.tabPage_gggzjc_size.Controls.Add(this.textBox_gggz_zc);
            this.tabPage_gggzjc_size.Controls.Add(this.label537);
            this.tabPage_gggzjc_size.Controls.Add(this.textBox_gggz_lt);
            this.tabPage_gggzjc_size.Controls.Add(this.label538);
            this.tabPage_gggzjc_size.Controls.Add(this.comboBox_ZhuangN_zjtzjc);
            this.tabPage_gggzjc_size.Controls.Add(this.label539);
            this.tabPage_gggzjc_size.Controls.Add(this.textBox_zzxj_zjtzjc);
            this.tabPage_gggzjc_size.Controls.Add(this.label540);
            this.tabPage_gggzjc_size.Controls.Add(this.textBox_ctzk_zjtzjc);
            this.tabPage_gggzjc_size.Controls.Add(this.label541);
            this.tabPage_gggzjc_size.Controls.Add(this.textBox_ctg_zjtzjc);
            this.tabPage_gggzjc_size.Controls.Add(this.label_zjby_ggg);
            this.tabPage_gggzjc_size.Controls.Add(this.panel_zb_zjtzjc);
            // 
            // tabPage_gggzjc_desi children
            // 
            this.tabPage_gggzjc_desi.Controls.Add(this.button_gggz_cssm);
            this.tabPage_gggzjc_desi.Controls.Add(this.checkBox_csxx);
            this.tabPage_gggzjc_desi.Controls.Add(this.label542);
            this.tabPage_gggzjc_desi.Controls.Add(this.groupBox_csxx);
            // 
            // groupBox_csxx children
            // 
            this.groupBox_csxx.Controls.Add(this.label543);
            this.groupBox_csxx.Controls.Add(this.comboBox_hnt_gggz);
            this.groupBox_csxx.Controls.Add(this.label544);
            this.groupBox_csxx.Controls.Add(this.comboBox_zjgg_gggz);
            this.groupBox_csxx.Controls.Add(this.label545);
            this.groupBox_csxx.Controls.Add(this.comboBox_zjzj_gggz);
            this.groupBox_csxx.Controls.Add(this.label546);
            this.groupBox_csxx.Controls.Add(this.textBox_zjsl_gggz);
            // 
            // tabPage_ttjc_cad children
            // 
            this.tabPage_ttjc_cad.Controls.Add(this.checkBox_HTla);
            this.tabPage_ttjc_cad.Controls.Add(this.checkBox_HTya);
            this.tabPage_ttjc_cad.Controls.Add(this.label547);
            this.tabPage_ttjc_cad.Controls.Add(this.comboBox_HTZhuk);
            this.tabPage_ttjc_cad.Controls.Add(this.label548);
            this.tabPage_ttjc_cad.Controls.Add(this.comboBox_HTdssl);
            this.tabPage_ttjc_cad.Controls.Add(this.label549);
            this.tabPage_ttjc_cad.Controls.Add(this.comboBox_HTgksl);
            this.tabPage_ttjc_cad.Controls.Add(this.label550);
            this.tabPage_ttjc_cad.Controls.Add(this.comboBox_HTtjsl);
            this.tabPage_ttjc_cad.Controls.Add(this.label551);
            this.tabPage_ttjc_cad.Controls.Add(this.comboBox_htbolttype);
            this.tabPage_ttjc_cad.Controls.Add(this.label552);
            this.tabPage_ttjc_cad.Controls.Add(this.comboBox_htdbmszj);
            this.tabPage_ttjc_cad.Controls.Add(this.label553);
            this.tabPage_ttjc_cad.Controls.Add(this.comboBox_htttlspl);
            this.tabPage_ttjc_cad.Controls.Add(this.label554);
            this.tabPage_ttjc_cad.Controls.Add(this.comboBox_htttlszj);
            this.tabPage_ttjc_cad.Controls.Add(this.label555);
            this.tabPage_ttjc_cad.Controls.Add(this.comboBox_htysctmksl);
            this.tabPage_ttjc_cad.Controls.Add(this.panel_htbtwlty);
            this.tabPage_ttjc_cad.Controls.Add(this.panel_htduijie);
            this.tabPage_ttjc_cad.Controls.Add(this.panel_htqtlty);
            this.tabPage_ttjc_cad.Controls.Add(this.panel_htysqglty);
            this.tabPage_ttjc_cad.Controls.Add(this.label556);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTZhug);
            this.tabPage_ttjc_cad.Controls.Add(this.label557);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTbhc);
            this.tabPage_ttjc_cad.Controls.Add(this.label558);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTdbbhc);
            this.tabPage_ttjc_cad.Controls.Add(this.label559);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTdbzjgg);
            this.tabPage_ttjc_cad.Controls.Add(this.label560);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTdbzjsls);
            this.tabPage_ttjc_cad.Controls.Add(this.label561);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTdbzjslx);
            this.tabPage_ttjc_cad.Controls.Add(this.label562);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTdbzjzj);
            this.tabPage_ttjc_cad.Controls.Add(this.label563);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTdsdj);
            this.tabPage_ttjc_cad.Controls.Add(this.label564);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTdsjj);
            this.tabPage_ttjc_cad.Controls.Add(this.label565);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTdszj);
            this.tabPage_ttjc_cad.Controls.Add(this.label566);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HThntdj);
            this.tabPage_ttjc_cad.Controls.Add(this.label567);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTjcsl);
            this.tabPage_ttjc_cad.Controls.Add(this.label568);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTpjtbl);
            this.tabPage_ttjc_cad.Controls.Add(this.label569);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTpmtbl);
            this.tabPage_ttjc_cad.Controls.Add(this.label570);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTtjzjgg);
            this.tabPage_ttjc_cad.Controls.Add(this.label571);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTtjzjsl);
            this.tabPage_ttjc_cad.Controls.Add(this.label572);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTtjzjzj);
            this.tabPage_ttjc_cad.Controls.Add(this.label573);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTzjds);
            this.tabPage_ttjc_cad.Controls.Add(this.label574);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTzzlt);
            this.tabPage_ttjc_cad.Controls.Add(this.label575);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTzzzjgg);
            this.tabPage_ttjc_cad.Controls.Add(this.label576);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTzzzjsl);
            this.tabPage_ttjc_cad.Controls.Add(this.label577);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_HTzzzjzj);
            this.tabPage_ttjc_cad.Controls.Add(this.label578);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_dbzjnx_xpjcht);
            this.tabPage_ttjc_cad.Controls.Add(this.label579);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htbtwdbsyzgd);
            this.tabPage_ttjc_cad.Controls.Add(this.label580);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htbtwdbsyzzj);
            this.tabPage_ttjc_cad.Controls.Add(this.label581);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htbtwdbxyzgd);
            this.tabPage_ttjc_cad.Controls.Add(this.label582);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htbtwdbxyzzj);
            this.tabPage_ttjc_cad.Controls.Add(this.label583);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htbtwdbytgd);
            this.tabPage_ttjc_cad.Controls.Add(this.label584);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htbtwkwbj);
            this.tabPage_ttjc_cad.Controls.Add(this.label585);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htdbmsdj);
            this.tabPage_ttjc_cad.Controls.Add(this.label586);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htdbmssl);
            this.tabPage_ttjc_cad.Controls.Add(this.label587);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htjggz);
            this.tabPage_ttjc_cad.Controls.Add(this.label588);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htjgmj);
            this.tabPage_ttjc_cad.Controls.Add(this.label589);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htjgsc);
            this.tabPage_ttjc_cad.Controls.Add(this.label590);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htjgzh);
            this.tabPage_ttjc_cad.Controls.Add(this.label591);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htjgzk);
            this.tabPage_ttjc_cad.Controls.Add(this.label592);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htjgzx);
            this.tabPage_ttjc_cad.Controls.Add(this.label593);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htmjkdjl);
            this.tabPage_ttjc_cad.Controls.Add(this.label594);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htmzxs);
            this.tabPage_ttjc_cad.Controls.Add(this.label595);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htqtdbxyzgd);
            this.tabPage_ttjc_cad.Controls.Add(this.label596);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htqtdbxyzzj);
            this.tabPage_ttjc_cad.Controls.Add(this.label597);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htqtdbytgd);
            this.tabPage_ttjc_cad.Controls.Add(this.label598);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htttcmpd);
            this.tabPage_ttjc_cad.Controls.Add(this.label599);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htttlssl);
            this.tabPage_ttjc_cad.Controls.Add(this.label600);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htttzchd);
            this.tabPage_ttjc_cad.Controls.Add(this.label601);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htttzczx);
            this.tabPage_ttjc_cad.Controls.Add(this.label602);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htttzmpd);
            this.tabPage_ttjc_cad.Controls.Add(this.label603);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htxcdscmpd);
            this.tabPage_ttjc_cad.Controls.Add(this.label604);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htxcdszmpd);
            this.tabPage_ttjc_cad.Controls.Add(this.label605);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysctctg);
            this.tabPage_ttjc_cad.Controls.Add(this.label606);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysctctk);
            this.tabPage_ttjc_cad.Controls.Add(this.label607);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysctmjbhc);
            this.tabPage_ttjc_cad.Controls.Add(this.label608);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysctmkjj);
            this.tabPage_ttjc_cad.Controls.Add(this.label609);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysctmksd);
            this.tabPage_ttjc_cad.Controls.Add(this.label610);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysctmkzj);
            this.tabPage_ttjc_cad.Controls.Add(this.label611);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysctzjgg);
            this.tabPage_ttjc_cad.Controls.Add(this.label612);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysctzjsl);
            this.tabPage_ttjc_cad.Controls.Add(this.label613);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysctzjzj);
            this.tabPage_ttjc_cad.Controls.Add(this.label614);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysctzzg);
            this.tabPage_ttjc_cad.Controls.Add(this.label615);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysctzzk);
            this.tabPage_ttjc_cad.Controls.Add(this.label616);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysctzzpy);
            this.tabPage_ttjc_cad.Controls.Add(this.label617);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysfhcbj);
            this.tabPage_ttjc_cad.Controls.Add(this.label618);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysjcms);
            this.tabPage_ttjc_cad.Controls.Add(this.label619);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysjdizj);
            this.tabPage_ttjc_cad.Controls.Add(this.label620);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysjdzj);
            this.tabPage_ttjc_cad.Controls.Add(this.label621);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysmjzjgg);
            this.tabPage_ttjc_cad.Controls.Add(this.label622);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysmjzjsl);
            this.tabPage_ttjc_cad.Controls.Add(this.label623);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htysmjzjzj);
            this.tabPage_ttjc_cad.Controls.Add(this.label624);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htyszmffhcg);
            this.tabPage_ttjc_cad.Controls.Add(this.label625);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htyszmfhcbj);
            this.tabPage_ttjc_cad.Controls.Add(this.label626);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htyszmfhcsg);
            this.tabPage_ttjc_cad.Controls.Add(this.label627);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htyszmmksd);
            this.tabPage_ttjc_cad.Controls.Add(this.label628);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_htyszmmkzj);
            this.tabPage_ttjc_cad.Controls.Add(this.label629);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_twxysfhbj);
            this.tabPage_ttjc_cad.Controls.Add(this.label630);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_xpdbsg_ht);
            this.tabPage_ttjc_cad.Controls.Add(this.label631);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_xpdbsk_ht);
            this.tabPage_ttjc_cad.Controls.Add(this.label632);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_xpdbxg_ht);
            this.tabPage_ttjc_cad.Controls.Add(this.label633);
            this.tabPage_ttjc_cad.Controls.Add(this.textBox_xpdbxk_ht);
            this.tabPage_ttjc_cad.Controls.Add(this.dataGridView_HTgk);
            this.tabPage_ttjc_cad.Controls.Add(this.dataGridView_HTtj);
            // 
            // panel_htbtwlty children
            // 
            this.panel_htbtwlty.Controls.Add(this.radioButton_htbtwlty);
            this.panel_htbtwlty.Controls.Add(this.radioButton_htbtwfx);
            // 
            // panel_htduijie children
            // 
            this.panel_htduijie.Controls.Add(this.radioButton_htduijie);
            this.panel_htduijie.Controls.Add(this.radioButton_htdajie);
            // 
            // panel_htqtlty children
            // 
            this.panel_htqtlty.Controls.Add(this.radioButton_htqtlty);
            this.panel_htqtlty.Controls.Add(this.radioButton_htqtfx);
            // 
            // panel_htysqglty children
            // 
            this.panel_htysqglty.Controls.Add(this.radioButton_htysqglty);
            this.panel_htysqglty.Controls.Add(this.radioButton_htysqgfx);
            // 
            // tabControl_ttjc_cad children
            // 
            this.tabControl_ttjc_cad.Controls.Add(this.tabPage_ttjc_cad);
            // 
            // tabPage_zjc_cad children
            // 
            this.tabPage_zjc_cad.Controls.Add(this.checkBox_htkd);
            this.tabPage_zjc_cad.Controls.Add(this.label634);
            this.tabPage_zjc_cad.Controls.Add(this.comboBox_HTctzjgg);
            this.tabPage_zjc_cad.Controls.Add(this.label635);
            this.tabPage_zjc_cad.Controls.Add(this.comboBox_HTzgjgg);
            this.tabPage_zjc_cad.Controls.Add(this.label636);
            this.tabPage_zjc_cad.Controls.Add(this.comboBox_HTzugjgg);
            this.tabPage_zjc_cad.Controls.Add(this.label637);
            this.tabPage_zjc_cad.Controls.Add(this.comboBox_HTzuzjgg);
            this.tabPage_zjc_cad.Controls.Add(this.label638);
            this.tabPage_zjc_cad.Controls.Add(this.comboBox_HTzzjgg);
            this.tabPage_zjc_cad.Controls.Add(this.label639);
            this.tabPage_zjc_cad.Controls.Add(this.comboBox_boltlx_zjcht);
            this.tabPage_zjc_cad.Controls.Add(this.label640);
            this.tabPage_zjc_cad.Controls.Add(this.comboBox_dsdj_zjcht);
            this.tabPage_zjc_cad.Controls.Add(this.label641);
            this.tabPage_zjc_cad.Controls.Add(this.comboBox_dssl_zjcht);
            this.tabPage_zjc_cad.Controls.Add(this.label642);
            this.tabPage_zjc_cad.Controls.Add(this.comboBox_dszj_zjcht);
            this.tabPage_zjc_cad.Controls.Add(this.label643);
            this.tabPage_zjc_cad.Controls.Add(this.comboBox_gksl_zjcht);
            this.tabPage_zjc_cad.Controls.Add(this.label644);
            this.tabPage_zjc_cad.Controls.Add(this.comboBox_hnt_zjcht);
            this.tabPage_zjc_cad.Controls.Add(this.label645);
            this.tabPage_zjc_cad.Controls.Add(this.comboBox_jcn_zjcht);
            this.tabPage_zjc_cad.Controls.Add(this.label646);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTbbhc);
            this.tabPage_zjc_cad.Controls.Add(this.label647);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTcmgk);
            this.tabPage_zjc_cad.Controls.Add(this.label648);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTctcmk);
            this.tabPage_zjc_cad.Controls.Add(this.label649);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTctg);
            this.tabPage_zjc_cad.Controls.Add(this.label650);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTctzjsls);
            this.tabPage_zjc_cad.Controls.Add(this.label651);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTctzjslx);
            this.tabPage_zjc_cad.Controls.Add(this.label652);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTctzjzj);
            this.tabPage_zjc_cad.Controls.Add(this.label653);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTctzmk);
            this.tabPage_zjc_cad.Controls.Add(this.label654);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTjclt);
            this.tabPage_zjc_cad.Controls.Add(this.label655);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTkdg);
            this.tabPage_zjc_cad.Controls.Add(this.label656);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTkdk);
            this.tabPage_zjc_cad.Controls.Add(this.label657);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTlg);
            this.tabPage_zjc_cad.Controls.Add(this.label658);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTlk);
            this.tabPage_zjc_cad.Controls.Add(this.label659);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTllbhc);
            this.tabPage_zjc_cad.Controls.Add(this.label660);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTllszgd);
            this.tabPage_zjc_cad.Controls.Add(this.label661);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTsjhsw);
            this.tabPage_zjc_cad.Controls.Add(this.label662);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTytg);
            this.tabPage_zjc_cad.Controls.Add(this.label663);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzc);
            this.tabPage_zjc_cad.Controls.Add(this.label664);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzdcsx);
            this.tabPage_zjc_cad.Controls.Add(this.label665);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzgjjj);
            this.tabPage_zjc_cad.Controls.Add(this.label666);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzgjzj);
            this.tabPage_zjc_cad.Controls.Add(this.label667);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzj);
            this.tabPage_zjc_cad.Controls.Add(this.label668);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzmgk);
            this.tabPage_zjc_cad.Controls.Add(this.label669);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzs);
            this.tabPage_zjc_cad.Controls.Add(this.label670);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzugjjj);
            this.tabPage_zjc_cad.Controls.Add(this.label671);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzugjzj);
            this.tabPage_zjc_cad.Controls.Add(this.label672);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzuzjsl);
            this.tabPage_zjc_cad.Controls.Add(this.label673);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzuzjzj);
            this.tabPage_zjc_cad.Controls.Add(this.label674);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzzbhc);
            this.tabPage_zjc_cad.Controls.Add(this.label675);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzzgd);
            this.tabPage_zjc_cad.Controls.Add(this.label676);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzzjsl);
            this.tabPage_zjc_cad.Controls.Add(this.label677);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzzjzj);
            this.tabPage_zjc_cad.Controls.Add(this.label678);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_HTzzkd);
            this.tabPage_zjc_cad.Controls.Add(this.label679);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_dbhbh_zjcht);
            this.tabPage_zjc_cad.Controls.Add(this.label680);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_dsjj_zjcht);
            this.tabPage_zjc_cad.Controls.Add(this.label681);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_zbhc_zjcht);
            this.tabPage_zjc_cad.Controls.Add(this.label682);
            this.tabPage_zjc_cad.Controls.Add(this.textBox_zjds_zjcht);
            this.tabPage_zjc_cad.Controls.Add(this.dataGridView_HTzzb);
            this.tabPage_zjc_cad.Controls.Add(this.dataGridView_gk_zjcht);
            // 
            // tabControl_zjc_cad children
            // 
            this.tabControl_zjc_cad.Controls.Add(this.tabPage_zjc_cad);
            // 
            // tabPage_lhjc_cad children
            // 
            this.tabPage_lhjc_cad.Controls.Add(this.label683);
            this.tabPage_lhjc_cad.Controls.Add(this.comboBox_Gk_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label684);
            this.tabPage_lhjc_cad.Controls.Add(this.comboBox_bttypeht_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label685);
            this.tabPage_lhjc_cad.Controls.Add(this.comboBox_db_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label686);
            this.tabPage_lhjc_cad.Controls.Add(this.comboBox_ds_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label687);
            this.tabPage_lhjc_cad.Controls.Add(this.comboBox_dss_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label688);
            this.tabPage_lhjc_cad.Controls.Add(this.comboBox_dsz_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label689);
            this.tabPage_lhjc_cad.Controls.Add(this.comboBox_hnt_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label690);
            this.tabPage_lhjc_cad.Controls.Add(this.comboBox_ll_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label691);
            this.tabPage_lhjc_cad.Controls.Add(this.comboBox_zz_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label692);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_bzt_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label693);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_cgk_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label694);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_dbbhc_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label695);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_dbcmk_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label696);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_dbhd_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label697);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_dbslc_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label698);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_dbslz_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label699);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_dbzj_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label700);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_dbzmk_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label701);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_dsjj_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label702);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_jd_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label703);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_llbhc_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label704);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_llc_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label705);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_llg_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label706);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_lljj_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label707);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_llk_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label708);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_lls_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label709);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_llzj_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label710);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_pjt_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label711);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_pmt_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label712);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_zgk_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label713);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_zzg_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label714);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_zzhbc_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label715);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_zzk_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label716);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_zzlt_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label717);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_zzsl_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.label718);
            this.tabPage_lhjc_cad.Controls.Add(this.textBox_zzzj_lhjccad);
            this.tabPage_lhjc_cad.Controls.Add(this.dataGridView_htgk_lhjccad);
            // 
            // tabControl_lhjc_cad children
            // 
            this.tabControl_lhjc_cad.Controls.Add(this.tabPage_lhjc_cad);
            // 
            // tabPage_ggg_cad children
            // 
            this.tabPage_ggg_cad.Controls.Add(this.label719);
            this.tabPage_ggg_cad.Controls.Add(this.comboBox_HTZhuk_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label720);
            this.tabPage_ggg_cad.Controls.Add(this.comboBox_HTdssl_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label721);
            this.tabPage_ggg_cad.Controls.Add(this.comboBox_HTtjsl_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label722);
            this.tabPage_ggg_cad.Controls.Add(this.comboBox_htbolttype_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label_htzjtggg_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label723);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTZhug_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label724);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTbhc_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label725);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTdbbhc_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label726);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTdbzjgg_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label727);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTdbzjsls_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label728);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTdbzjslx_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label729);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTdbzjzj_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label730);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTdsjj_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label731);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTdszj_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label732);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTflnj_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label733);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTflwj_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label734);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HThntdj_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label735);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTjcsl_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label736);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTpjtbl_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label737);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTpmtbl_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label738);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTtjzjgg_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label739);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTtjzjsl_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label740);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTtjzjzj_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label741);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTzzlt_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label742);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTzzzjgg_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label743);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTzzzjsl_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label744);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_HTzzzjzj_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label745);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_htcmgk_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label746);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_htdsdj_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.label747);
            this.tabPage_ggg_cad.Controls.Add(this.textBox_htzmgk_gggcad);
            this.tabPage_ggg_cad.Controls.Add(this.dataGridView_HTtj_gggcad);
            // 
            // tabControl_ggg_cad children
            // 
            this.tabControl_ggg_cad.Controls.Add(this.tabPage_ggg_cad);
            // 
            // tabPage_gggzjc_cad children
            // 
            this.tabPage_gggzjc_cad.Controls.Add(this.label748);
            this.tabPage_gggzjc_cad.Controls.Add(this.comboBox_HTctzjgg_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label749);
            this.tabPage_gggzjc_cad.Controls.Add(this.comboBox_HTdsdj_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label750);
            this.tabPage_gggzjc_cad.Controls.Add(this.comboBox_HTdszj_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label751);
            this.tabPage_gggzjc_cad.Controls.Add(this.comboBox_HThnt_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label752);
            this.tabPage_gggzjc_cad.Controls.Add(this.comboBox_HTzgjgg_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label753);
            this.tabPage_gggzjc_cad.Controls.Add(this.comboBox_HTzzjgg_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label754);
            this.tabPage_gggzjc_cad.Controls.Add(this.comboBox_boltlxht_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label755);
            this.tabPage_gggzjc_cad.Controls.Add(this.comboBox_htzjczzgg_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label756);
            this.tabPage_gggzjc_cad.Controls.Add(this.comboBox_htzs_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label757);
            this.tabPage_gggzjc_cad.Controls.Add(this.comboBox_htzzsl_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label_htzjczjtggg_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label758);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTbbhc_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label759);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTctcmk_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label760);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTctg_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label761);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTctzjslsc_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label762);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTctzjslsz_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label763);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTctzjzj_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label764);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTctzmk_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label765);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTzbhc_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label766);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTzc_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label767);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTzgjjj_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label768);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTzgjzj_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label769);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTzj_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label770);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTzzgd_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label771);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTzzjsl_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label772);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTzzjzj_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label773);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTzzkd_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label774);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_HTzzyc_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label775);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_htcsx_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label776);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_htflnj_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label777);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_htflwj_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label778);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_hthsw_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label779);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_htzjccmgk_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label780);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_htzjcdsjj_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label781);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_htzjcdssl_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label782);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_htzjczmgk_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label783);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_htzjczzsl_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label784);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_htzjczzzj_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label785);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_htzzbhc_gggzjccad);
            this.tabPage_gggzjc_cad.Controls.Add(this.label786);
            this.tabPage_gggzjc_cad.Controls.Add(this.textBox_htzzxj_gggzjccad);
            // 
            // tabControl_gggzjc_cad children
            // 
            this.tabControl_gggzjc_cad.Controls.Add(this.tabPage_gggzjc_cad);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数据编辑ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(960, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_opendat,
            this.toolStripButton_opencad,
            this.toolStripButton_bolt,
            this.toolStripButton_design,
            this.toolStripButton1,
            this.toolStripButton_home,
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(960, 25);
            this.toolStrip1.TabIndex = 1;
            // 
            // label_sm
            // 
            this.label_sm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_sm.Location = new System.Drawing.Point(0, 680);
            this.label_sm.Name = "label_sm";
            this.label_sm.Size = new System.Drawing.Size(960, 40);
            this.label_sm.TabIndex = 2;
            // 
            // openFileDialog_Sou
            // 
            this.openFileDialog_Sou.FileName = "";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 720);
            this.Controls.Add(this.tabControl_ttjc_dat);
            this.Controls.Add(this.tabControl_zjc_dat);
            this.Controls.Add(this.tabControl_lhjc_dat);
            this.Controls.Add(this.tabControl_gggzjc_dat);
            this.Controls.Add(this.tabControl_ttjc_cad);
            this.Controls.Add(this.tabControl_zjc_cad);
            this.Controls.Add(this.tabControl_lhjc_cad);
            this.Controls.Add(this.tabControl_ggg_cad);
            this.Controls.Add(this.tabControl_gggzjc_cad);
            this.Controls.Add(this.label_sm);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "架空输电线路铁塔基础设计软件 (V3.0)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ttjcTU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Tj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ttjcGK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_hz2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_zjc_TU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_zjcdatgk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_gk_lhjc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_gggz_tu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_HTgk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_HTtj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_HTzzb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_gk_zjcht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_htgk_lhjccad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_HTtj_gggcad)).EndInit();
            this.tabPage_gggzjc_cad.ResumeLayout(false);
            this.tabPage_gggzjc_cad.PerformLayout();
            this.tabControl_gggzjc_cad.ResumeLayout(false);
            this.tabPage_ggg_cad.ResumeLayout(false);
            this.tabPage_ggg_cad.PerformLayout();
            this.tabControl_ggg_cad.ResumeLayout(false);
            this.tabPage_lhjc_cad.ResumeLayout(false);
            this.tabPage_lhjc_cad.PerformLayout();
            this.tabControl_lhjc_cad.ResumeLayout(false);
            this.tabPage_zjc_cad.ResumeLayout(false);
            this.tabPage_zjc_cad.PerformLayout();
            this.tabControl_zjc_cad.ResumeLayout(false);
            this.panel_htysqglty.ResumeLayout(false);
            this.panel_htysqglty.PerformLayout();
            this.panel_htqtlty.ResumeLayout(false);
            this.panel_htqtlty.PerformLayout();
            this.panel_htduijie.ResumeLayout(false);
            this.panel_htduijie.PerformLayout();
            this.panel_htbtwlty.ResumeLayout(false);
            this.panel_htbtwlty.PerformLayout();
            this.tabPage_ttjc_cad.ResumeLayout(false);
            this.tabPage_ttjc_cad.PerformLayout();
            this.tabControl_ttjc_cad.ResumeLayout(false);
            this.groupBox_csxx.ResumeLayout(false);
            this.groupBox_csxx.PerformLayout();
            this.tabPage_gggzjc_desi.ResumeLayout(false);
            this.tabPage_gggzjc_desi.PerformLayout();
            this.panel_zb_zjtzjc.ResumeLayout(false);
            this.panel_zb_zjtzjc.PerformLayout();
            this.tabPage_gggzjc_size.ResumeLayout(false);
            this.tabPage_gggzjc_size.PerformLayout();
            this.tabPage_gggzjc_geol.ResumeLayout(false);
            this.tabPage_gggzjc_geol.PerformLayout();
            this.panel_yhys_gggz.ResumeLayout(false);
            this.panel_yhys_gggz.PerformLayout();
            this.tabPage_gggzjc_load.ResumeLayout(false);
            this.tabPage_gggzjc_load.PerformLayout();
            this.tabControl_gggzjc_dat.ResumeLayout(false);
            this.groupBox_lhjcyhfw.ResumeLayout(false);
            this.groupBox_lhjcyhfw.PerformLayout();
            this.tabPage_lhjc_opti.ResumeLayout(false);
            this.tabPage_lhjc_opti.PerformLayout();
            this.tabPage_lhjc_draw.ResumeLayout(false);
            this.tabPage_lhjc_draw.PerformLayout();
            this.tabPage_lhjc_size.ResumeLayout(false);
            this.tabPage_lhjc_size.PerformLayout();
            this.tabPage_lhjc_geol.ResumeLayout(false);
            this.tabPage_lhjc_geol.PerformLayout();
            this.panel_sjbz_lhjc.ResumeLayout(false);
            this.panel_sjbz_lhjc.PerformLayout();
            this.panel_yhys_lhjc.ResumeLayout(false);
            this.panel_yhys_lhjc.PerformLayout();
            this.tabPage_lhjc_load.ResumeLayout(false);
            this.tabPage_lhjc_load.PerformLayout();
            this.tabControl_lhjc_dat.ResumeLayout(false);
            this.tabPage_zjc_opti.ResumeLayout(false);
            this.tabPage_zjc_opti.PerformLayout();
            this.tabPage_zjc_draw.ResumeLayout(false);
            this.tabPage_zjc_draw.PerformLayout();
            this.tabPage_zjc_bolt.ResumeLayout(false);
            this.tabPage_zjc_bolt.PerformLayout();
            this.panel_ct.ResumeLayout(false);
            this.panel_ct.PerformLayout();
            this.tabPage_zjc_size.ResumeLayout(false);
            this.tabPage_zjc_size.PerformLayout();
            this.groupBox_llpj.ResumeLayout(false);
            this.groupBox_llpj.PerformLayout();
            this.groupBox_ctpj.ResumeLayout(false);
            this.groupBox_ctpj.PerformLayout();
            this.groupBox_dzpj.ResumeLayout(false);
            this.groupBox_dzpj.PerformLayout();
            this.tabPage_zjc_desi.ResumeLayout(false);
            this.tabPage_zjc_desi.PerformLayout();
            this.panel_zjw.ResumeLayout(false);
            this.panel_zjw.PerformLayout();
            this.groupBox_dxs.ResumeLayout(false);
            this.groupBox_dxs.PerformLayout();
            this.tabPage_zjc_geol.ResumeLayout(false);
            this.tabPage_zjc_geol.PerformLayout();
            this.panel_yhys_zjc.ResumeLayout(false);
            this.panel_yhys_zjc.PerformLayout();
            this.tabPage_zjc_load.ResumeLayout(false);
            this.tabPage_zjc_load.PerformLayout();
            this.tabControl_zjc_dat.ResumeLayout(false);
            this.groupBox_ysjcyhfw.ResumeLayout(false);
            this.groupBox_ysjcyhfw.PerformLayout();
            this.groupBox_btwyhfw.ResumeLayout(false);
            this.groupBox_btwyhfw.PerformLayout();
            this.groupBox_qtwyhfw.ResumeLayout(false);
            this.groupBox_qtwyhfw.PerformLayout();
            this.groupBox_dkwyhfw.ResumeLayout(false);
            this.groupBox_dkwyhfw.PerformLayout();
            this.tabPage_ttjc_opti.ResumeLayout(false);
            this.tabPage_ttjc_opti.PerformLayout();
            this.tabPage_ttjc_draw.ResumeLayout(false);
            this.tabPage_ttjc_draw.PerformLayout();
            this.panel_ljfs.ResumeLayout(false);
            this.panel_ljfs.PerformLayout();
            this.groupBox_xcjg.ResumeLayout(false);
            this.groupBox_xcjg.PerformLayout();
            this.tabPage_ttjc_bolt.ResumeLayout(false);
            this.tabPage_ttjc_bolt.PerformLayout();
            this.tabPage_ttjc_size.ResumeLayout(false);
            this.tabPage_ttjc_size.PerformLayout();
            this.tabPage_ttjc_desi.ResumeLayout(false);
            this.tabPage_ttjc_desi.PerformLayout();
            this.panel_ysdzck_2018.ResumeLayout(false);
            this.panel_ysdzck_2018.PerformLayout();
            this.panel_ysdzck.ResumeLayout(false);
            this.panel_ysdzck.PerformLayout();
            this.tabPage_ttjc_geol.ResumeLayout(false);
            this.tabPage_ttjc_geol.PerformLayout();
            this.groupBox_gggtj.ResumeLayout(false);
            this.groupBox_gggtj.PerformLayout();
            this.panel_ctzmzxgf.ResumeLayout(false);
            this.panel_ctzmzxgf.PerformLayout();
            this.panel_yhys_ttjc.ResumeLayout(false);
            this.panel_yhys_ttjc.PerformLayout();
            this.tabPage_ttjc_load.ResumeLayout(false);
            this.tabPage_ttjc_load.PerformLayout();
            this.tabControl_ttjc_dat.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label label_sm;
        private System.Windows.Forms.ToolStripMenuItem 数据编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 铁塔基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全掏挖基础隔壁碎石ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem y型岩石嵌固基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 承台式岩石直锚基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 岩石地面重力式基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 桩基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 单桩基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 框架桩基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 低桩承台基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 高承台基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 板桩复合基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 人工挖孔桩基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 联合基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 钢管杆基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 钢管杆台阶式基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 钢管杆板式直柱基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 钢管杆窄基基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 钢管杆单桩基础ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 钢管杆低承台桩基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 窄基塔基础ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 窄基塔窄基基础ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 窄基塔低承台桩基础ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 打开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 分析计算ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看基础三维图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem doc转换ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 地栓数据路径配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 钢管杆地栓定位盘设计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 中文版ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 使用说明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 加密锁升级说明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton_opendat;
        private System.Windows.Forms.ToolStripButton toolStripButton_opencad;
        private System.Windows.Forms.ToolStripButton toolStripButton_bolt;
        private System.Windows.Forms.ToolStripButton toolStripButton_design;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton_home;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.TabControl tabControl_ttjc_dat;
        private System.Windows.Forms.TabPage tabPage_ttjc_load;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_yhys_ttjc;
        private System.Windows.Forms.RadioButton radioButtonyh;
        private System.Windows.Forms.RadioButton radioButtonys;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.ComboBox comboBox_tjjclx;
        private System.Windows.Forms.CheckBox checkBox_zls;
        private System.Windows.Forms.CheckBox checkBox_bzjg;
        private System.Windows.Forms.Panel panel_ctzmzxgf;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.ComboBox comboBox_ctzmzxgf;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.TextBox textBox_Na;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.TextBox textBox_Nx;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.TextBox textBox_Ny;
        private System.Windows.Forms.Label label206;
        private System.Windows.Forms.TextBox textBox_Ta;
        private System.Windows.Forms.Label label207;
        private System.Windows.Forms.TextBox textBox_Tx;
        private System.Windows.Forms.Label label208;
        private System.Windows.Forms.TextBox textBox_Ty;
        private System.Windows.Forms.Label label_loadxy;
        private System.Windows.Forms.CheckBox checkBox_laya_xyl;
        private System.Windows.Forms.Label label_loadsb;
        private System.Windows.Forms.CheckBox checkBox_laya_sbl;
        private System.Windows.Forms.Label label209;
        private System.Windows.Forms.TextBox textBox_zmgk;
        private System.Windows.Forms.Button button_xzzyl;
        private System.Windows.Forms.Button button_savezyl;
        private System.Windows.Forms.GroupBox groupBox_gggtj;
        private System.Windows.Forms.Label label210;
        private System.Windows.Forms.TextBox textBox_gxy;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.TextBox textBox_gxyx;
        private System.Windows.Forms.Label label212;
        private System.Windows.Forms.TextBox textBox_gwjx;
        private System.Windows.Forms.Label label213;
        private System.Windows.Forms.TextBox textBox_flwj;
        private System.Windows.Forms.Button button_gggzylxq;
        private System.Windows.Forms.Button button_gggzylbc;
        private System.Windows.Forms.Button button_cssm;
        private System.Windows.Forms.TabPage tabPage_ttjc_geol;
        private System.Windows.Forms.Label label214;
        private System.Windows.Forms.ComboBox comboBox_trlx;
        private System.Windows.Forms.Button button_trlx;
        private System.Windows.Forms.Label label215;
        private System.Windows.Forms.Label label216;
        private System.Windows.Forms.ComboBox comboBox_djxz;
        private System.Windows.Forms.Button button_trlxxy;
        private System.Windows.Forms.Label label217;
        private System.Windows.Forms.Label label218;
        private System.Windows.Forms.TextBox textBox_kbcs;
        private System.Windows.Forms.Label label219;
        private System.Windows.Forms.ComboBox comboBox_sstdzt;
        private System.Windows.Forms.Label label220;
        private System.Windows.Forms.Label label221;
        private System.Windows.Forms.ComboBox comboBox_ysdmzls_yslb;
        private System.Windows.Forms.Label label222;
        private System.Windows.Forms.ComboBox comboBox_ysdmzls_fhcd;
        private System.Windows.Forms.Label label223;
        private System.Windows.Forms.Label label224;
        private System.Windows.Forms.ComboBox comboBox_Tucs;
        private System.Windows.Forms.Label label225;
        private System.Windows.Forms.ComboBox comboBox_TUN;
        private System.Windows.Forms.Label label226;
        private System.Windows.Forms.DataGridView dataGridView_ttjcTU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Label label227;
        private System.Windows.Forms.TextBox textBox_trnjl;
        private System.Windows.Forms.Label label228;
        private System.Windows.Forms.TextBox textBox_trnmzj;
        private System.Windows.Forms.Label label229;
        private System.Windows.Forms.TextBox textBox_trdjxs;
        private System.Windows.Forms.Label label230;
        private System.Windows.Forms.TextBox textBox_qtrdts;
        private System.Windows.Forms.CheckBox checkBox_dxs;
        private System.Windows.Forms.CheckBox checkBox_xwc;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.ComboBox comboBox_trfzd;
        private System.Windows.Forms.Label label231;
        private System.Windows.Forms.TextBox textBox_Gsw;
        private System.Windows.Forms.Label label232;
        private System.Windows.Forms.TextBox textBox_Dsw;
        private System.Windows.Forms.Label label233;
        private System.Windows.Forms.TextBox textBox_Xwcsd;
        private System.Windows.Forms.Label label234;
        private System.Windows.Forms.TextBox textBox_trylkzj;
        private System.Windows.Forms.Label label235;
        private System.Windows.Forms.TextBox textBox_trxwccz;
        private System.Windows.Forms.Label label236;
        private System.Windows.Forms.TextBox textBox_ysjxkyqd;
        private System.Windows.Forms.Label label237;
        private System.Windows.Forms.TextBox textBox_ysjxczl;
        private System.Windows.Forms.Label label238;
        private System.Windows.Forms.TextBox textBox_ysjxkjqd;
        private System.Windows.Forms.Label label239;
        private System.Windows.Forms.TextBox textBox_ysczl;
        private System.Windows.Forms.CheckBox checkBox_ysdzck;
        private System.Windows.Forms.Label label240;
        private System.Windows.Forms.Panel panel_ysdzck;
        private System.Windows.Forms.Label label241;
        private System.Windows.Forms.Panel panel_ysdzck_2018;
        private System.Windows.Forms.Label label242;
        private System.Windows.Forms.TabPage tabPage_ttjc_desi;
        private System.Windows.Forms.Label label243;
        private System.Windows.Forms.ComboBox comboBox_fxxs;
        private System.Windows.Forms.Label label244;
        private System.Windows.Forms.ComboBox comboBox_hntdj;
        private System.Windows.Forms.Label label245;
        private System.Windows.Forms.ComboBox comboBox_ltxz;
        private System.Windows.Forms.Label label246;
        private System.Windows.Forms.ComboBox comboBox_zzgg;
        private System.Windows.Forms.Label label247;
        private System.Windows.Forms.ComboBox comboBox_tjzjgg;
        private System.Windows.Forms.Label label248;
        private System.Windows.Forms.ComboBox comboBox_dbzjgg;
        private System.Windows.Forms.Label label249;
        private System.Windows.Forms.ComboBox comboBox_zzzj;
        private System.Windows.Forms.Label label250;
        private System.Windows.Forms.ComboBox comboBox_tjzjzj;
        private System.Windows.Forms.Label label251;
        private System.Windows.Forms.ComboBox comboBox_dbzjzj;
        private System.Windows.Forms.Label label252;
        private System.Windows.Forms.TextBox textBox_jcsl;
        private System.Windows.Forms.Label label253;
        private System.Windows.Forms.TextBox textBox_bhc;
        private System.Windows.Forms.Label label254;
        private System.Windows.Forms.TextBox textBox_ctbhc;
        private System.Windows.Forms.Label label255;
        private System.Windows.Forms.TextBox textBox_mjbhc;
        private System.Windows.Forms.Label label256;
        private System.Windows.Forms.TextBox textBox_mkzj;
        private System.Windows.Forms.Label label257;
        private System.Windows.Forms.TextBox textBox_mksd;
        private System.Windows.Forms.Label label258;
        private System.Windows.Forms.TextBox textBox_mjjkdjl;
        private System.Windows.Forms.TabPage tabPage_ttjc_size;
        private System.Windows.Forms.Label label259;
        private System.Windows.Forms.ComboBox comboBox_Zhuk;
        private System.Windows.Forms.Label label260;
        private System.Windows.Forms.TextBox textBox_Zhug;
        private System.Windows.Forms.Label label261;
        private System.Windows.Forms.TextBox textBox_lt;
        private System.Windows.Forms.Label label262;
        private System.Windows.Forms.ComboBox comboBox_Tjcs;
        private System.Windows.Forms.Label label263;
        private System.Windows.Forms.Label label264;
        private System.Windows.Forms.DataGridView dataGridView_Tj;
        private System.Windows.Forms.DataGridViewTextBoxColumn 台阶宽度;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.Label label265;
        private System.Windows.Forms.ComboBox comboBox_qtdbyzzj;
        private System.Windows.Forms.Label label266;
        private System.Windows.Forms.ComboBox comboBox_qtdbytgd;
        private System.Windows.Forms.Label label267;
        private System.Windows.Forms.ComboBox comboBox_qtdbyzgd;
        private System.Windows.Forms.Label label268;
        private System.Windows.Forms.ComboBox comboBox_btwdbsyzzj;
        private System.Windows.Forms.Label label269;
        private System.Windows.Forms.ComboBox comboBox_btwdbsyzgd;
        private System.Windows.Forms.Label label270;
        private System.Windows.Forms.Label label271;
        private System.Windows.Forms.ComboBox comboBox_btwdbxyzzj;
        private System.Windows.Forms.Label label272;
        private System.Windows.Forms.ComboBox comboBox_btwdbytgd;
        private System.Windows.Forms.Label label273;
        private System.Windows.Forms.ComboBox comboBox_btwdbyzgd;
        private System.Windows.Forms.Label label274;
        private System.Windows.Forms.TextBox textBox_xpdbsk;
        private System.Windows.Forms.Label label275;
        private System.Windows.Forms.TextBox textBox_xpdbxk;
        private System.Windows.Forms.Label label276;
        private System.Windows.Forms.Label label277;
        private System.Windows.Forms.TextBox textBox_xpdbpg;
        private System.Windows.Forms.Label label278;
        private System.Windows.Forms.TextBox textBox_xpdbdg;
        private System.Windows.Forms.Label label279;
        private System.Windows.Forms.Label label280;
        private System.Windows.Forms.ComboBox comboBox_jcttwz;
        private System.Windows.Forms.Label label281;
        private System.Windows.Forms.ComboBox comboBox_spfx;
        private System.Windows.Forms.Label label282;
        private System.Windows.Forms.ComboBox comboBox_zzqx;
        private System.Windows.Forms.Label label283;
        private System.Windows.Forms.TextBox textBox_jcszspdjsqj;
        private System.Windows.Forms.Label label284;
        private System.Windows.Forms.TextBox textBox_jcdbybzjl;
        private System.Windows.Forms.Label label285;
        private System.Windows.Forms.Label label286;
        private System.Windows.Forms.TextBox textBox_ysjdzj;
        private System.Windows.Forms.Label label287;
        private System.Windows.Forms.TextBox textBox_ysjdizj;
        private System.Windows.Forms.Label label288;
        private System.Windows.Forms.Label label289;
        private System.Windows.Forms.TextBox textBox_ysjclt;
        private System.Windows.Forms.Label label290;
        private System.Windows.Forms.TextBox textBox_ysjcsm;
        private System.Windows.Forms.Label label291;
        private System.Windows.Forms.Label label292;
        private System.Windows.Forms.TextBox textBox_ffhckd;
        private System.Windows.Forms.Label label293;
        private System.Windows.Forms.TextBox textBox_ffhchd;
        private System.Windows.Forms.Label label294;
        private System.Windows.Forms.TextBox textBox_ffhcsg;
        private System.Windows.Forms.Label label295;
        private System.Windows.Forms.TextBox textBox_zzpy;
        private System.Windows.Forms.Label label296;
        private System.Windows.Forms.TextBox textBox_mksl;
        private System.Windows.Forms.Label label297;
        private System.Windows.Forms.TextBox textBox_mkjj;
        private System.Windows.Forms.Label label298;
        private System.Windows.Forms.TextBox textBox_ctkd;
        private System.Windows.Forms.Label label299;
        private System.Windows.Forms.TextBox textBox_ctgd;
        private System.Windows.Forms.TabPage tabPage_ttjc_bolt;
        private System.Windows.Forms.Label label300;
        private System.Windows.Forms.ComboBox comboBox_dsdj;
        private System.Windows.Forms.Label label301;
        private System.Windows.Forms.ComboBox comboBox_dssl;
        private System.Windows.Forms.Label label302;
        private System.Windows.Forms.ComboBox comboBox_dszj;
        private System.Windows.Forms.Label label303;
        private System.Windows.Forms.TextBox textBox_dsjj;
        private System.Windows.Forms.Label label304;
        private System.Windows.Forms.ComboBox comboBox_boltlx;
        private System.Windows.Forms.GroupBox groupBox_xcjg;
        private System.Windows.Forms.Label label305;
        private System.Windows.Forms.TextBox textBox_jggz;
        private System.Windows.Forms.Label label306;
        private System.Windows.Forms.TextBox textBox_msdj;
        private System.Windows.Forms.Label label307;
        private System.Windows.Forms.TextBox textBox_mszj;
        private System.Windows.Forms.Label label308;
        private System.Windows.Forms.TextBox textBox_jgzk;
        private System.Windows.Forms.Label label309;
        private System.Windows.Forms.TextBox textBox_jgzh;
        private System.Windows.Forms.Label label310;
        private System.Windows.Forms.TextBox textBox_jgzx;
        private System.Windows.Forms.Label label311;
        private System.Windows.Forms.TextBox textBox_jgmj;
        private System.Windows.Forms.Label label312;
        private System.Windows.Forms.TextBox textBox_jgzj;
        private System.Windows.Forms.Label label313;
        private System.Windows.Forms.TextBox textBox_jgpl;
        private System.Windows.Forms.Label label314;
        private System.Windows.Forms.TextBox textBox_jgsl;
        private System.Windows.Forms.Label label315;
        private System.Windows.Forms.TextBox textBox_jgsc;
        private System.Windows.Forms.Label label316;
        private System.Windows.Forms.Label label317;
        private System.Windows.Forms.TextBox textBox_ttzmgk;
        private System.Windows.Forms.Label label318;
        private System.Windows.Forms.TextBox textBox_ttcmgk;
        private System.Windows.Forms.Label label319;
        private System.Windows.Forms.TextBox textBox_tt;
        private System.Windows.Forms.Label label320;
        private System.Windows.Forms.TextBox textBox_skkzm;
        private System.Windows.Forms.Label label321;
        private System.Windows.Forms.TextBox textBox_skkcm;
        private System.Windows.Forms.Button button_pdjs;
        private System.Windows.Forms.Label label322;
        private System.Windows.Forms.TextBox textBox_zmpd;
        private System.Windows.Forms.Label label323;
        private System.Windows.Forms.TextBox textBox_cmpd;
        private System.Windows.Forms.Panel panel_ljfs;
        private System.Windows.Forms.RadioButton radioButton_duijie;
        private System.Windows.Forms.RadioButton radioButton_dajie;
        private System.Windows.Forms.Label label324;
        private System.Windows.Forms.TextBox textBox_ttzczx;
        private System.Windows.Forms.Label label325;
        private System.Windows.Forms.TextBox textBox_ttzchd;
        private System.Windows.Forms.TabPage tabPage_ttjc_draw;
        private System.Windows.Forms.Label label326;
        private System.Windows.Forms.TextBox textBox_zjjd;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBox_Gk;
        private System.Windows.Forms.CheckBox checkBox_ttjcfxt;
        private System.Windows.Forms.DataGridView dataGridView_ttjcGK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.TabPage tabPage_ttjc_opti;
        private System.Windows.Forms.GroupBox groupBox_dkwyhfw;
        private System.Windows.Forms.Label label327;
        private System.Windows.Forms.ComboBox comboBox_ttjc_dkwtjmsmin;
        private System.Windows.Forms.Label label328;
        private System.Windows.Forms.ComboBox comboBox_ttjc_dkwtjmsmax;
        private System.Windows.Forms.Button button_dkwyhfwzdtz;
        private System.Windows.Forms.Label label329;
        private System.Windows.Forms.ComboBox comboBox_ttjc_dkwxctjgdmin;
        private System.Windows.Forms.Label label330;
        private System.Windows.Forms.ComboBox comboBox_ttjc_dkwxctjgdmax;
        private System.Windows.Forms.Label label331;
        private System.Windows.Forms.Label label332;
        private System.Windows.Forms.ComboBox comboBox_ttjc_dkwzkmin;
        private System.Windows.Forms.Label label333;
        private System.Windows.Forms.ComboBox comboBox_ttjc_dkwzkmax;
        private System.Windows.Forms.Label label334;
        private System.Windows.Forms.Label label335;
        private System.Windows.Forms.ComboBox comboBox_ttjc_dkwdbkmin;
        private System.Windows.Forms.Label label336;
        private System.Windows.Forms.ComboBox comboBox_ttjc_dkwdbkmax;
        private System.Windows.Forms.Label label337;
        private System.Windows.Forms.Label label338;
        private System.Windows.Forms.ComboBox comboBox_ttjc_dkwmsmin;
        private System.Windows.Forms.Label label339;
        private System.Windows.Forms.ComboBox comboBox_ttjc_dkwmsmax;
        private System.Windows.Forms.GroupBox groupBox_qtwyhfw;
        private System.Windows.Forms.Label label340;
        private System.Windows.Forms.ComboBox comboBox_qtwytgdmin;
        private System.Windows.Forms.Label label341;
        private System.Windows.Forms.ComboBox comboBox_qtwytgdmax;
        private System.Windows.Forms.Button button_qtwyhfwtz;
        private System.Windows.Forms.Label label342;
        private System.Windows.Forms.ComboBox comboBox_qtwzkmin;
        private System.Windows.Forms.Label label343;
        private System.Windows.Forms.ComboBox comboBox_qtwzkmax;
        private System.Windows.Forms.Button button_qtwzkj;
        private System.Windows.Forms.Button button_yxfw;
        private System.Windows.Forms.Label label344;
        private System.Windows.Forms.ComboBox comboBox_qtwmsmin;
        private System.Windows.Forms.Label label345;
        private System.Windows.Forms.ComboBox comboBox_qtwmsmax;
        private System.Windows.Forms.Label label346;
        private System.Windows.Forms.Label label347;
        private System.Windows.Forms.ComboBox comboBox_qtwzkjmin;
        private System.Windows.Forms.Label label348;
        private System.Windows.Forms.ComboBox comboBox_qtwzkjmax;
        private System.Windows.Forms.GroupBox groupBox_btwyhfw;
        private System.Windows.Forms.Label label349;
        private System.Windows.Forms.ComboBox comboBox_btwyzgdmin;
        private System.Windows.Forms.Label label350;
        private System.Windows.Forms.ComboBox comboBox_btwyzgdmax;
        private System.Windows.Forms.Label label351;
        private System.Windows.Forms.Label label352;
        private System.Windows.Forms.ComboBox comboBox_btwytgdmin;
        private System.Windows.Forms.Label label353;
        private System.Windows.Forms.ComboBox comboBox_btwytgdmax;
        private System.Windows.Forms.Label label354;
        private System.Windows.Forms.Label label355;
        private System.Windows.Forms.ComboBox comboBox_btwzkmin;
        private System.Windows.Forms.Label label356;
        private System.Windows.Forms.ComboBox comboBox_btwzkmax;
        private System.Windows.Forms.Label label357;
        private System.Windows.Forms.Label label358;
        private System.Windows.Forms.ComboBox comboBox_btwmsmin;
        private System.Windows.Forms.Label label359;
        private System.Windows.Forms.ComboBox comboBox_btwmsmax;
        private System.Windows.Forms.Label label360;
        private System.Windows.Forms.Label label361;
        private System.Windows.Forms.ComboBox comboBox_btwzkjmin;
        private System.Windows.Forms.Label label362;
        private System.Windows.Forms.ComboBox comboBox_btwzkjmax;
        private System.Windows.Forms.GroupBox groupBox_ysjcyhfw;
        private System.Windows.Forms.Label label363;
        private System.Windows.Forms.ComboBox comboBox_ysjcjdzjmin;
        private System.Windows.Forms.Label label364;
        private System.Windows.Forms.ComboBox comboBox_ysjcjdzjmax;
        private System.Windows.Forms.Label label365;
        private System.Windows.Forms.Label label366;
        private System.Windows.Forms.ComboBox comboBox_ysjcjdizjmin;
        private System.Windows.Forms.Label label367;
        private System.Windows.Forms.ComboBox comboBox_ysjcjdizjmax;
        private System.Windows.Forms.Label label368;
        private System.Windows.Forms.Label label369;
        private System.Windows.Forms.ComboBox comboBox_ysjcmsmin;
        private System.Windows.Forms.Label label370;
        private System.Windows.Forms.ComboBox comboBox_ysjcmsmax;
        private System.Windows.Forms.Label label371;
        private System.Windows.Forms.Label label372;
        private System.Windows.Forms.ComboBox comboBox_mksdmin;
        private System.Windows.Forms.Label label373;
        private System.Windows.Forms.ComboBox comboBox_mksdmax;
        private System.Windows.Forms.Label label374;
        private System.Windows.Forms.Label label375;
        private System.Windows.Forms.ComboBox comboBox_305ctgmin;
        private System.Windows.Forms.Label label376;
        private System.Windows.Forms.ComboBox comboBox_305ctgmax;
        private System.Windows.Forms.TabPage tabPage_zjc_load;
        private System.Windows.Forms.Label label377;
        private System.Windows.Forms.ComboBox comboBox_zjc_ttlx;
        private System.Windows.Forms.Label label378;
        private System.Windows.Forms.ComboBox comboBox_jcn_zjc;
        private System.Windows.Forms.Panel panel_yhys_zjc;
        private System.Windows.Forms.RadioButton radioButton_yh_zjc;
        private System.Windows.Forms.Label label379;
        private System.Windows.Forms.TextBox textBox_Na_zjc;
        private System.Windows.Forms.Label label380;
        private System.Windows.Forms.Label label381;
        private System.Windows.Forms.Label label382;
        private System.Windows.Forms.Label label383;
        private System.Windows.Forms.Label label384;
        private System.Windows.Forms.Label label385;
        private System.Windows.Forms.CheckBox checkBox_sjtbz;
        private System.Windows.Forms.Label label386;
        private System.Windows.Forms.TextBox textBox_Nab;
        private System.Windows.Forms.Label label387;
        private System.Windows.Forms.Label label388;
        private System.Windows.Forms.Label label389;
        private System.Windows.Forms.Label label390;
        private System.Windows.Forms.Label label391;
        private System.Windows.Forms.Button button_xzzyl_zjc;
        private System.Windows.Forms.Button button_savezyl_zjc;
        private System.Windows.Forms.Button button_llxq;
        private System.Windows.Forms.Label label392;
        private System.Windows.Forms.ComboBox comboBox_sjbz;
        private System.Windows.Forms.DataGridView dataGridView_hz2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.TabPage tabPage_zjc_geol;
        private System.Windows.Forms.Label label393;
        private System.Windows.Forms.ComboBox comboBox_zclx_zjc;
        private System.Windows.Forms.Label label394;
        private System.Windows.Forms.ComboBox comboBox_TUN_zjc;
        private System.Windows.Forms.Label label395;
        private System.Windows.Forms.TextBox textBox_wy_zjc;
        private System.Windows.Forms.Button button_xuanzdizhi;
        private System.Windows.Forms.Label label396;
        private System.Windows.Forms.TextBox textBox_tyjdmzxs;
        private System.Windows.Forms.Label label397;
        private System.Windows.Forms.TextBox textBox_jssbj;
        private System.Windows.Forms.DataGridView dataGridView_zjc_TU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.CheckBox checkBox_dxs_zjc;
        private System.Windows.Forms.GroupBox groupBox_dxs;
        private System.Windows.Forms.Label label398;
        private System.Windows.Forms.TextBox textBox_zjc_gsw;
        private System.Windows.Forms.Label label399;
        private System.Windows.Forms.TextBox textBox_zjc_dsw;
        private System.Windows.Forms.CheckBox checkBox_zjw;
        private System.Windows.Forms.Panel panel_zjw;
        private System.Windows.Forms.Label label400;
        private System.Windows.Forms.TextBox textBox_hsgd;
        private System.Windows.Forms.Label label401;
        private System.Windows.Forms.TextBox textBox_cssd;
        private System.Windows.Forms.Label label402;
        private System.Windows.Forms.Label label403;
        private System.Windows.Forms.TextBox textBox_slsx;
        private System.Windows.Forms.Label label404;
        private System.Windows.Forms.TextBox textBox_slsz;
        private System.Windows.Forms.Label label405;
        private System.Windows.Forms.Label label406;
        private System.Windows.Forms.TextBox textBox_zjwzlx;
        private System.Windows.Forms.Label label407;
        private System.Windows.Forms.TextBox textBox_zjwzlz;
        private System.Windows.Forms.Label label408;
        private System.Windows.Forms.Label label409;
        private System.Windows.Forms.ComboBox comboBox_zjzs;
        private System.Windows.Forms.Label label410;
        private System.Windows.Forms.ComboBox comboBox_zjzh;
        private System.Windows.Forms.TabPage tabPage_zjc_desi;
        private System.Windows.Forms.Label label411;
        private System.Windows.Forms.ComboBox comboBox_zhntdj;
        private System.Windows.Forms.Label label412;
        private System.Windows.Forms.TextBox textBox_dspxz;
        private System.Windows.Forms.Label label413;
        private System.Windows.Forms.TextBox textBox_zdbhcg;
        private System.Windows.Forms.GroupBox groupBox_dzpj;
        private System.Windows.Forms.Label label414;
        private System.Windows.Forms.ComboBox comboBox_zjggdz;
        private System.Windows.Forms.Label label415;
        private System.Windows.Forms.ComboBox comboBox_zjzjdz;
        private System.Windows.Forms.Label label416;
        private System.Windows.Forms.ComboBox comboBox_zzjsldz;
        private System.Windows.Forms.Label label417;
        private System.Windows.Forms.ComboBox comboBox_gjggdz;
        private System.Windows.Forms.Label label418;
        private System.Windows.Forms.ComboBox comboBox_gjzjdz;
        private System.Windows.Forms.GroupBox groupBox_ctpj;
        private System.Windows.Forms.Label label419;
        private System.Windows.Forms.ComboBox comboBox_zzjggbz;
        private System.Windows.Forms.Label label420;
        private System.Windows.Forms.ComboBox comboBox_zzjzjbz;
        private System.Windows.Forms.Label label421;
        private System.Windows.Forms.ComboBox comboBox_zzjslct;
        private System.Windows.Forms.Label label422;
        private System.Windows.Forms.ComboBox comboBox_zgjggbz;
        private System.Windows.Forms.Label label423;
        private System.Windows.Forms.ComboBox comboBox_zgjzjbz;
        private System.Windows.Forms.Label label424;
        private System.Windows.Forms.Label label425;
        private System.Windows.Forms.ComboBox comboBox_lzzjggbz;
        private System.Windows.Forms.Label label426;
        private System.Windows.Forms.ComboBox comboBox_lzzjzjbz;
        private System.Windows.Forms.Label label427;
        private System.Windows.Forms.Label label428;
        private System.Windows.Forms.ComboBox comboBox_lzgjggbz;
        private System.Windows.Forms.Label label429;
        private System.Windows.Forms.ComboBox comboBox_lzgjzjbz;
        private System.Windows.Forms.Label label430;
        private System.Windows.Forms.Label label431;
        private System.Windows.Forms.ComboBox comboBox_bzjggbz;
        private System.Windows.Forms.Label label432;
        private System.Windows.Forms.ComboBox comboBox_bzjzjbz;
        private System.Windows.Forms.GroupBox groupBox_llpj;
        private System.Windows.Forms.Label label433;
        private System.Windows.Forms.ComboBox comboBox_llzjgg;
        private System.Windows.Forms.Label label434;
        private System.Windows.Forms.ComboBox comboBox_llzjzj;
        private System.Windows.Forms.Label label435;
        private System.Windows.Forms.Label label436;
        private System.Windows.Forms.ComboBox comboBox_llgjgg;
        private System.Windows.Forms.Label label437;
        private System.Windows.Forms.ComboBox comboBox_llgjzj;
        private System.Windows.Forms.TabPage tabPage_zjc_size;
        private System.Windows.Forms.Label label438;
        private System.Windows.Forms.Label label439;
        private System.Windows.Forms.TextBox textBox_zms;
        private System.Windows.Forms.Label label440;
        private System.Windows.Forms.TextBox textBox_zyc;
        private System.Windows.Forms.Label label441;
        private System.Windows.Forms.TextBox textBox_zxgk_zjc;
        private System.Windows.Forms.Label label442;
        private System.Windows.Forms.TextBox textBox_zmgk_zjc;
        private System.Windows.Forms.Label label443;
        private System.Windows.Forms.TextBox textBox_cmgk_zjc;
        private System.Windows.Forms.Label label444;
        private System.Windows.Forms.TextBox textBox_lllt;
        private System.Windows.Forms.Label label445;
        private System.Windows.Forms.TextBox textBox_lk;
        private System.Windows.Forms.Label label446;
        private System.Windows.Forms.TextBox textBox_lg;
        private System.Windows.Forms.Label label447;
        private System.Windows.Forms.Label label448;
        private System.Windows.Forms.Label label449;
        private System.Windows.Forms.Label label450;
        private System.Windows.Forms.TextBox textBox_bzbg;
        private System.Windows.Forms.Label label451;
        private System.Windows.Forms.ComboBox comboBox_sjbzk;
        private System.Windows.Forms.Label label452;
        private System.Windows.Forms.ComboBox comboBox_sjbzg;
        private System.Windows.Forms.Label label453;
        private System.Windows.Forms.TextBox textBox_zbhc;
        private System.Windows.Forms.Label label454;
        private System.Windows.Forms.TextBox textBox_lbhc;
        private System.Windows.Forms.Label label455;
        private System.Windows.Forms.TextBox textBox_bzbbhc;
        private System.Windows.Forms.Label label456;
        private System.Windows.Forms.TextBox textBox_bzlzbhc;
        private System.Windows.Forms.CheckBox checkBox_kuodi;
        private System.Windows.Forms.Label label457;
        private System.Windows.Forms.Label label458;
        private System.Windows.Forms.TextBox textBox_kdk;
        private System.Windows.Forms.Label label459;
        private System.Windows.Forms.TextBox textBox_kdg;
        private System.Windows.Forms.Label label460;
        private System.Windows.Forms.TextBox textBox_dbytg;
        private System.Windows.Forms.Label label461;
        private System.Windows.Forms.ComboBox comboBox_kdyxgd;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TabPage tabPage_zjc_bolt;
        private System.Windows.Forms.Label label462;
        private System.Windows.Forms.ComboBox comboBox_dsdj_zjc;
        private System.Windows.Forms.Label label463;
        private System.Windows.Forms.ComboBox comboBox_dssl_zjc;
        private System.Windows.Forms.Label label464;
        private System.Windows.Forms.ComboBox comboBox_dszj_zjc;
        private System.Windows.Forms.Label label465;
        private System.Windows.Forms.TextBox textBox_dsjj_zjc;
        private System.Windows.Forms.Label label466;
        private System.Windows.Forms.ComboBox comboBox_boltlx_zjc;
        private System.Windows.Forms.TabPage tabPage_zjc_draw;
        private System.Windows.Forms.Label label467;
        private System.Windows.Forms.TextBox textBox_zjds;
        private System.Windows.Forms.Label label468;
        private System.Windows.Forms.ComboBox comboBox_genkaisl;
        private System.Windows.Forms.CheckBox checkBox_zjczfxt;
        private System.Windows.Forms.DataGridView dataGridView_zjcdatgk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.TabPage tabPage_zjc_opti;
        private System.Windows.Forms.Label label469;
        private System.Windows.Forms.ComboBox comboBox_zjmin_gzz;
        private System.Windows.Forms.Label label470;
        private System.Windows.Forms.ComboBox comboBox_zjmax_gzz;
        private System.Windows.Forms.Label label471;
        private System.Windows.Forms.ComboBox comboBox_zjbc_gzz;
        private System.Windows.Forms.Label label472;
        private System.Windows.Forms.ComboBox comboBox_zmsmin_gzz;
        private System.Windows.Forms.Label label473;
        private System.Windows.Forms.ComboBox comboBox_zmsmax_gzz;
        private System.Windows.Forms.Label label474;
        private System.Windows.Forms.ComboBox comboBox_zmsbc_gzz;
        private System.Windows.Forms.Label label475;
        private System.Windows.Forms.ComboBox comboBox_ctgmin_gzz;
        private System.Windows.Forms.Label label476;
        private System.Windows.Forms.ComboBox comboBox_ctgmax_gzz;
        private System.Windows.Forms.Label label477;
        private System.Windows.Forms.ComboBox comboBox_ctgbc_gzz;
        private System.Windows.Forms.Label label478;
        private System.Windows.Forms.ComboBox comboBox_kdmin;
        private System.Windows.Forms.Label label479;
        private System.Windows.Forms.ComboBox comboBox_kdmax;
        private System.Windows.Forms.Button button_zjcyhfwtz;
        private System.Windows.Forms.TabControl tabControl_lhjc_dat;
        private System.Windows.Forms.TabPage tabPage_lhjc_load;
        private System.Windows.Forms.Panel panel_yhys_lhjc;
        private System.Windows.Forms.RadioButton radioButtonyh_lhjc;
        private System.Windows.Forms.RadioButton radioButtonys_lhjc;
        private System.Windows.Forms.Label label480;
        private System.Windows.Forms.ComboBox comboBox_ttlx_lhjc;
        private System.Windows.Forms.Label label481;
        private System.Windows.Forms.Panel panel_sjbz_lhjc;
        private System.Windows.Forms.RadioButton radioButton_sjz_lhjc;
        private System.Windows.Forms.RadioButton radioButton_bzz_lhjc;
        private System.Windows.Forms.Label label482;
        private System.Windows.Forms.ComboBox comboBox_hsxs_lhjc;
        private System.Windows.Forms.Label label483;
        private System.Windows.Forms.Label label484;
        private System.Windows.Forms.TextBox textBox_Na_lhjc;
        private System.Windows.Forms.Label label485;
        private System.Windows.Forms.TextBox textBox_Nx_lhjc;
        private System.Windows.Forms.Label label486;
        private System.Windows.Forms.TextBox textBox_Ny_lhjc;
        private System.Windows.Forms.Label label487;
        private System.Windows.Forms.TextBox textBox_Ta_lhjc;
        private System.Windows.Forms.Label label488;
        private System.Windows.Forms.TextBox textBox_Tx_lhjc;
        private System.Windows.Forms.Label label489;
        private System.Windows.Forms.TextBox textBox_Ty_lhjc;
        private System.Windows.Forms.TabPage tabPage_lhjc_geol;
        private System.Windows.Forms.Label label490;
        private System.Windows.Forms.TextBox textBox_tzd_lhjc;
        private System.Windows.Forms.Label label491;
        private System.Windows.Forms.TextBox textBox_sbj_lhjc;
        private System.Windows.Forms.Label label492;
        private System.Windows.Forms.TextBox textBox_fak_lhjc;
        private System.Windows.Forms.CheckBox checkBox_dxs_lhjc;
        private System.Windows.Forms.Label label493;
        private System.Windows.Forms.TextBox textBox_gsw_lhjc;
        private System.Windows.Forms.Label label494;
        private System.Windows.Forms.TextBox textBox_dsw_lhjc;
        private System.Windows.Forms.TabPage tabPage_lhjc_size;
        private System.Windows.Forms.Label label495;
        private System.Windows.Forms.ComboBox comboBox_hnt_lhjc;
        private System.Windows.Forms.Label label496;
        private System.Windows.Forms.ComboBox comboBox_gjgg_lhjc;
        private System.Windows.Forms.Label label497;
        private System.Windows.Forms.Label label498;
        private System.Windows.Forms.TextBox textBox_zk_lhjc;
        private System.Windows.Forms.Label label499;
        private System.Windows.Forms.TextBox textBox_zg_lhjc;
        private System.Windows.Forms.Label label500;
        private System.Windows.Forms.TextBox textBox_lt_lhjc;
        private System.Windows.Forms.Label label501;
        private System.Windows.Forms.TextBox textBox_dbzk_lhjc;
        private System.Windows.Forms.Label label502;
        private System.Windows.Forms.TextBox textBox_dbck_lhjc;
        private System.Windows.Forms.Label label503;
        private System.Windows.Forms.TextBox textBox_dbhd_lhjc;
        private System.Windows.Forms.Label label504;
        private System.Windows.Forms.TextBox textBox_lk_lhjc;
        private System.Windows.Forms.Label label505;
        private System.Windows.Forms.TextBox textBox_lg_lhjc;
        private System.Windows.Forms.Label label506;
        private System.Windows.Forms.TextBox textBox_ms_lhjc;
        private System.Windows.Forms.Label label507;
        private System.Windows.Forms.ComboBox comboBox_dssl_lhjc;
        private System.Windows.Forms.Label label508;
        private System.Windows.Forms.ComboBox comboBox_dszj_lhjc;
        private System.Windows.Forms.Label label509;
        private System.Windows.Forms.TextBox textBox_dsjj_lhjc;
        private System.Windows.Forms.Label label510;
        private System.Windows.Forms.ComboBox comboBox_boltlx_lhjc;
        private System.Windows.Forms.TabPage tabPage_lhjc_draw;
        private System.Windows.Forms.Label label511;
        private System.Windows.Forms.ComboBox comboBox_gksl_lhjc;
        private System.Windows.Forms.CheckBox checkBox_lhjczfxt;
        private System.Windows.Forms.Label label512;
        private System.Windows.Forms.DataGridView dataGridView_gk_lhjc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.TabPage tabPage_lhjc_opti;
        private System.Windows.Forms.GroupBox groupBox_lhjcyhfw;
        private System.Windows.Forms.Label label513;
        private System.Windows.Forms.ComboBox comboBox_zkmin_lhjc;
        private System.Windows.Forms.Label label514;
        private System.Windows.Forms.ComboBox comboBox_zkmax_lhjc;
        private System.Windows.Forms.Label label515;
        private System.Windows.Forms.Label label516;
        private System.Windows.Forms.ComboBox comboBox_dbkmin_lhjc;
        private System.Windows.Forms.Label label517;
        private System.Windows.Forms.ComboBox comboBox_dbkmax_lhjc;
        private System.Windows.Forms.Label label518;
        private System.Windows.Forms.Label label519;
        private System.Windows.Forms.ComboBox comboBox_msmin_lhjc;
        private System.Windows.Forms.Label label520;
        private System.Windows.Forms.ComboBox comboBox_msmax_lhjc;
        private System.Windows.Forms.TabControl tabControl_gggzjc_dat;
        private System.Windows.Forms.TabPage tabPage_gggzjc_load;
        private System.Windows.Forms.Panel panel_yhys_gggz;
        private System.Windows.Forms.RadioButton radioButton_gggz_yh;
        private System.Windows.Forms.RadioButton radioButton_gggz_ys;
        private System.Windows.Forms.Label label521;
        private System.Windows.Forms.ComboBox comboBox_gggzjc_hsxs;
        private System.Windows.Forms.CheckBox checkBox_glxs;
        private System.Windows.Forms.Label label522;
        private System.Windows.Forms.TextBox textBox_gggz_xyl;
        private System.Windows.Forms.Label label523;
        private System.Windows.Forms.TextBox textBox_gggz_xylx;
        private System.Windows.Forms.Label label524;
        private System.Windows.Forms.TextBox textBox_gggz_wjz;
        private System.Windows.Forms.Label label525;
        private System.Windows.Forms.TextBox textBox_gggz_xylbz;
        private System.Windows.Forms.Label label526;
        private System.Windows.Forms.TextBox textBox_gggz_xylxbz;
        private System.Windows.Forms.Label label527;
        private System.Windows.Forms.TextBox textBox_gggz_wjzbz;
        private System.Windows.Forms.Button button_gggzjcxqzyl;
        private System.Windows.Forms.Button button_gggzjcbczyl;
        private System.Windows.Forms.TabPage tabPage_gggzjc_geol;
        private System.Windows.Forms.Label label528;
        private System.Windows.Forms.ComboBox comboBox_gggz_TUN;
        private System.Windows.Forms.Label label529;
        private System.Windows.Forms.Label label530;
        private System.Windows.Forms.DataGridView dataGridView_gggz_tu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.CheckBox checkBox_gggz_dxs;
        private System.Windows.Forms.Label label531;
        private System.Windows.Forms.ComboBox comboBox_gggz_trfzd;
        private System.Windows.Forms.Label label532;
        private System.Windows.Forms.Label label533;
        private System.Windows.Forms.TextBox textBox_gggz_gsw;
        private System.Windows.Forms.Label label534;
        private System.Windows.Forms.TextBox textBox_gggz_dsw;
        private System.Windows.Forms.TabPage tabPage_gggzjc_size;
        private System.Windows.Forms.Label label535;
        private System.Windows.Forms.TextBox textBox_gggz_zj;
        private System.Windows.Forms.Label label536;
        private System.Windows.Forms.TextBox textBox_gggz_zc;
        private System.Windows.Forms.Label label537;
        private System.Windows.Forms.TextBox textBox_gggz_lt;
        private System.Windows.Forms.Label label538;
        private System.Windows.Forms.ComboBox comboBox_ZhuangN_zjtzjc;
        private System.Windows.Forms.Label label539;
        private System.Windows.Forms.TextBox textBox_zzxj_zjtzjc;
        private System.Windows.Forms.Label label540;
        private System.Windows.Forms.TextBox textBox_ctzk_zjtzjc;
        private System.Windows.Forms.Label label541;
        private System.Windows.Forms.TextBox textBox_ctg_zjtzjc;
        private System.Windows.Forms.Label label_zjby_ggg;
        private System.Windows.Forms.Panel panel_zb_zjtzjc;
        private System.Windows.Forms.TabPage tabPage_gggzjc_desi;
        private System.Windows.Forms.Button button_gggz_cssm;
        private System.Windows.Forms.CheckBox checkBox_csxx;
        private System.Windows.Forms.Label label542;
        private System.Windows.Forms.GroupBox groupBox_csxx;
        private System.Windows.Forms.Label label543;
        private System.Windows.Forms.ComboBox comboBox_hnt_gggz;
        private System.Windows.Forms.Label label544;
        private System.Windows.Forms.ComboBox comboBox_zjgg_gggz;
        private System.Windows.Forms.Label label545;
        private System.Windows.Forms.ComboBox comboBox_zjzj_gggz;
        private System.Windows.Forms.Label label546;
        private System.Windows.Forms.TextBox textBox_zjsl_gggz;
        private System.Windows.Forms.TabControl tabControl_ttjc_cad;
        private System.Windows.Forms.TabPage tabPage_ttjc_cad;
        private System.Windows.Forms.CheckBox checkBox_HTla;
        private System.Windows.Forms.CheckBox checkBox_HTya;
        private System.Windows.Forms.Label label547;
        private System.Windows.Forms.ComboBox comboBox_HTZhuk;
        private System.Windows.Forms.Label label548;
        private System.Windows.Forms.ComboBox comboBox_HTdssl;
        private System.Windows.Forms.Label label549;
        private System.Windows.Forms.ComboBox comboBox_HTgksl;
        private System.Windows.Forms.Label label550;
        private System.Windows.Forms.ComboBox comboBox_HTtjsl;
        private System.Windows.Forms.Label label551;
        private System.Windows.Forms.ComboBox comboBox_htbolttype;
        private System.Windows.Forms.Label label552;
        private System.Windows.Forms.ComboBox comboBox_htdbmszj;
        private System.Windows.Forms.Label label553;
        private System.Windows.Forms.ComboBox comboBox_htttlspl;
        private System.Windows.Forms.Label label554;
        private System.Windows.Forms.ComboBox comboBox_htttlszj;
        private System.Windows.Forms.Label label555;
        private System.Windows.Forms.ComboBox comboBox_htysctmksl;
        private System.Windows.Forms.Panel panel_htbtwlty;
        private System.Windows.Forms.RadioButton radioButton_htbtwlty;
        private System.Windows.Forms.RadioButton radioButton_htbtwfx;
        private System.Windows.Forms.Panel panel_htduijie;
        private System.Windows.Forms.RadioButton radioButton_htduijie;
        private System.Windows.Forms.RadioButton radioButton_htdajie;
        private System.Windows.Forms.Panel panel_htqtlty;
        private System.Windows.Forms.RadioButton radioButton_htqtlty;
        private System.Windows.Forms.RadioButton radioButton_htqtfx;
        private System.Windows.Forms.Panel panel_htysqglty;
        private System.Windows.Forms.RadioButton radioButton_htysqglty;
        private System.Windows.Forms.RadioButton radioButton_htysqgfx;
        private System.Windows.Forms.Label label556;
        private System.Windows.Forms.TextBox textBox_HTZhug;
        private System.Windows.Forms.Label label557;
        private System.Windows.Forms.TextBox textBox_HTbhc;
        private System.Windows.Forms.Label label558;
        private System.Windows.Forms.TextBox textBox_HTdbbhc;
        private System.Windows.Forms.Label label559;
        private System.Windows.Forms.TextBox textBox_HTdbzjgg;
        private System.Windows.Forms.Label label560;
        private System.Windows.Forms.TextBox textBox_HTdbzjsls;
        private System.Windows.Forms.Label label561;
        private System.Windows.Forms.TextBox textBox_HTdbzjslx;
        private System.Windows.Forms.Label label562;
        private System.Windows.Forms.TextBox textBox_HTdbzjzj;
        private System.Windows.Forms.Label label563;
        private System.Windows.Forms.TextBox textBox_HTdsdj;
        private System.Windows.Forms.Label label564;
        private System.Windows.Forms.TextBox textBox_HTdsjj;
        private System.Windows.Forms.Label label565;
        private System.Windows.Forms.TextBox textBox_HTdszj;
        private System.Windows.Forms.Label label566;
        private System.Windows.Forms.TextBox textBox_HThntdj;
        private System.Windows.Forms.Label label567;
        private System.Windows.Forms.TextBox textBox_HTjcsl;
        private System.Windows.Forms.Label label568;
        private System.Windows.Forms.TextBox textBox_HTpjtbl;
        private System.Windows.Forms.Label label569;
        private System.Windows.Forms.TextBox textBox_HTpmtbl;
        private System.Windows.Forms.Label label570;
        private System.Windows.Forms.TextBox textBox_HTtjzjgg;
        private System.Windows.Forms.Label label571;
        private System.Windows.Forms.TextBox textBox_HTtjzjsl;
        private System.Windows.Forms.Label label572;
        private System.Windows.Forms.TextBox textBox_HTtjzjzj;
        private System.Windows.Forms.Label label573;
        private System.Windows.Forms.TextBox textBox_HTzjds;
        private System.Windows.Forms.Label label574;
        private System.Windows.Forms.TextBox textBox_HTzzlt;
        private System.Windows.Forms.Label label575;
        private System.Windows.Forms.TextBox textBox_HTzzzjgg;
        private System.Windows.Forms.Label label576;
        private System.Windows.Forms.TextBox textBox_HTzzzjsl;
        private System.Windows.Forms.Label label577;
        private System.Windows.Forms.TextBox textBox_HTzzzjzj;
        private System.Windows.Forms.Label label578;
        private System.Windows.Forms.TextBox textBox_dbzjnx_xpjcht;
        private System.Windows.Forms.Label label579;
        private System.Windows.Forms.TextBox textBox_htbtwdbsyzgd;
        private System.Windows.Forms.Label label580;
        private System.Windows.Forms.TextBox textBox_htbtwdbsyzzj;
        private System.Windows.Forms.Label label581;
        private System.Windows.Forms.TextBox textBox_htbtwdbxyzgd;
        private System.Windows.Forms.Label label582;
        private System.Windows.Forms.TextBox textBox_htbtwdbxyzzj;
        private System.Windows.Forms.Label label583;
        private System.Windows.Forms.TextBox textBox_htbtwdbytgd;
        private System.Windows.Forms.Label label584;
        private System.Windows.Forms.TextBox textBox_htbtwkwbj;
        private System.Windows.Forms.Label label585;
        private System.Windows.Forms.TextBox textBox_htdbmsdj;
        private System.Windows.Forms.Label label586;
        private System.Windows.Forms.TextBox textBox_htdbmssl;
        private System.Windows.Forms.Label label587;
        private System.Windows.Forms.TextBox textBox_htjggz;
        private System.Windows.Forms.Label label588;
        private System.Windows.Forms.TextBox textBox_htjgmj;
        private System.Windows.Forms.Label label589;
        private System.Windows.Forms.TextBox textBox_htjgsc;
        private System.Windows.Forms.Label label590;
        private System.Windows.Forms.TextBox textBox_htjgzh;
        private System.Windows.Forms.Label label591;
        private System.Windows.Forms.TextBox textBox_htjgzk;
        private System.Windows.Forms.Label label592;
        private System.Windows.Forms.TextBox textBox_htjgzx;
        private System.Windows.Forms.Label label593;
        private System.Windows.Forms.TextBox textBox_htmjkdjl;
        private System.Windows.Forms.Label label594;
        private System.Windows.Forms.TextBox textBox_htmzxs;
        private System.Windows.Forms.Label label595;
        private System.Windows.Forms.TextBox textBox_htqtdbxyzgd;
        private System.Windows.Forms.Label label596;
        private System.Windows.Forms.TextBox textBox_htqtdbxyzzj;
        private System.Windows.Forms.Label label597;
        private System.Windows.Forms.TextBox textBox_htqtdbytgd;
        private System.Windows.Forms.Label label598;
        private System.Windows.Forms.TextBox textBox_htttcmpd;
        private System.Windows.Forms.Label label599;
        private System.Windows.Forms.TextBox textBox_htttlssl;
        private System.Windows.Forms.Label label600;
        private System.Windows.Forms.TextBox textBox_htttzchd;
        private System.Windows.Forms.Label label601;
        private System.Windows.Forms.TextBox textBox_htttzczx;
        private System.Windows.Forms.Label label602;
        private System.Windows.Forms.TextBox textBox_htttzmpd;
        private System.Windows.Forms.Label label603;
        private System.Windows.Forms.TextBox textBox_htxcdscmpd;
        private System.Windows.Forms.Label label604;
        private System.Windows.Forms.TextBox textBox_htxcdszmpd;
        private System.Windows.Forms.Label label605;
        private System.Windows.Forms.TextBox textBox_htysctctg;
        private System.Windows.Forms.Label label606;
        private System.Windows.Forms.TextBox textBox_htysctctk;
        private System.Windows.Forms.Label label607;
        private System.Windows.Forms.TextBox textBox_htysctmjbhc;
        private System.Windows.Forms.Label label608;
        private System.Windows.Forms.TextBox textBox_htysctmkjj;
        private System.Windows.Forms.Label label609;
        private System.Windows.Forms.TextBox textBox_htysctmksd;
        private System.Windows.Forms.Label label610;
        private System.Windows.Forms.TextBox textBox_htysctmkzj;
        private System.Windows.Forms.Label label611;
        private System.Windows.Forms.TextBox textBox_htysctzjgg;
        private System.Windows.Forms.Label label612;
        private System.Windows.Forms.TextBox textBox_htysctzjsl;
        private System.Windows.Forms.Label label613;
        private System.Windows.Forms.TextBox textBox_htysctzjzj;
        private System.Windows.Forms.Label label614;
        private System.Windows.Forms.TextBox textBox_htysctzzg;
        private System.Windows.Forms.Label label615;
        private System.Windows.Forms.TextBox textBox_htysctzzk;
        private System.Windows.Forms.Label label616;
        private System.Windows.Forms.TextBox textBox_htysctzzpy;
        private System.Windows.Forms.Label label617;
        private System.Windows.Forms.TextBox textBox_htysfhcbj;
        private System.Windows.Forms.Label label618;
        private System.Windows.Forms.TextBox textBox_htysjcms;
        private System.Windows.Forms.Label label619;
        private System.Windows.Forms.TextBox textBox_htysjdizj;
        private System.Windows.Forms.Label label620;
        private System.Windows.Forms.TextBox textBox_htysjdzj;
        private System.Windows.Forms.Label label621;
        private System.Windows.Forms.TextBox textBox_htysmjzjgg;
        private System.Windows.Forms.Label label622;
        private System.Windows.Forms.TextBox textBox_htysmjzjsl;
        private System.Windows.Forms.Label label623;
        private System.Windows.Forms.TextBox textBox_htysmjzjzj;
        private System.Windows.Forms.Label label624;
        private System.Windows.Forms.TextBox textBox_htyszmffhcg;
        private System.Windows.Forms.Label label625;
        private System.Windows.Forms.TextBox textBox_htyszmfhcbj;
        private System.Windows.Forms.Label label626;
        private System.Windows.Forms.TextBox textBox_htyszmfhcsg;
        private System.Windows.Forms.Label label627;
        private System.Windows.Forms.TextBox textBox_htyszmmksd;
        private System.Windows.Forms.Label label628;
        private System.Windows.Forms.TextBox textBox_htyszmmkzj;
        private System.Windows.Forms.Label label629;
        private System.Windows.Forms.TextBox textBox_twxysfhbj;
        private System.Windows.Forms.Label label630;
        private System.Windows.Forms.TextBox textBox_xpdbsg_ht;
        private System.Windows.Forms.Label label631;
        private System.Windows.Forms.TextBox textBox_xpdbsk_ht;
        private System.Windows.Forms.Label label632;
        private System.Windows.Forms.TextBox textBox_xpdbxg_ht;
        private System.Windows.Forms.Label label633;
        private System.Windows.Forms.TextBox textBox_xpdbxk_ht;
        private System.Windows.Forms.DataGridView dataGridView_HTgk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridView dataGridView_HTtj;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private System.Windows.Forms.TabControl tabControl_zjc_cad;
        private System.Windows.Forms.TabPage tabPage_zjc_cad;
        private System.Windows.Forms.CheckBox checkBox_htkd;
        private System.Windows.Forms.Label label634;
        private System.Windows.Forms.ComboBox comboBox_HTctzjgg;
        private System.Windows.Forms.Label label635;
        private System.Windows.Forms.ComboBox comboBox_HTzgjgg;
        private System.Windows.Forms.Label label636;
        private System.Windows.Forms.ComboBox comboBox_HTzugjgg;
        private System.Windows.Forms.Label label637;
        private System.Windows.Forms.ComboBox comboBox_HTzuzjgg;
        private System.Windows.Forms.Label label638;
        private System.Windows.Forms.ComboBox comboBox_HTzzjgg;
        private System.Windows.Forms.Label label639;
        private System.Windows.Forms.ComboBox comboBox_boltlx_zjcht;
        private System.Windows.Forms.Label label640;
        private System.Windows.Forms.ComboBox comboBox_dsdj_zjcht;
        private System.Windows.Forms.Label label641;
        private System.Windows.Forms.ComboBox comboBox_dssl_zjcht;
        private System.Windows.Forms.Label label642;
        private System.Windows.Forms.ComboBox comboBox_dszj_zjcht;
        private System.Windows.Forms.Label label643;
        private System.Windows.Forms.ComboBox comboBox_gksl_zjcht;
        private System.Windows.Forms.Label label644;
        private System.Windows.Forms.ComboBox comboBox_hnt_zjcht;
        private System.Windows.Forms.Label label645;
        private System.Windows.Forms.ComboBox comboBox_jcn_zjcht;
        private System.Windows.Forms.Label label646;
        private System.Windows.Forms.TextBox textBox_HTbbhc;
        private System.Windows.Forms.Label label647;
        private System.Windows.Forms.TextBox textBox_HTcmgk;
        private System.Windows.Forms.Label label648;
        private System.Windows.Forms.TextBox textBox_HTctcmk;
        private System.Windows.Forms.Label label649;
        private System.Windows.Forms.TextBox textBox_HTctg;
        private System.Windows.Forms.Label label650;
        private System.Windows.Forms.TextBox textBox_HTctzjsls;
        private System.Windows.Forms.Label label651;
        private System.Windows.Forms.TextBox textBox_HTctzjslx;
        private System.Windows.Forms.Label label652;
        private System.Windows.Forms.TextBox textBox_HTctzjzj;
        private System.Windows.Forms.Label label653;
        private System.Windows.Forms.TextBox textBox_HTctzmk;
        private System.Windows.Forms.Label label654;
        private System.Windows.Forms.TextBox textBox_HTjclt;
        private System.Windows.Forms.Label label655;
        private System.Windows.Forms.TextBox textBox_HTkdg;
        private System.Windows.Forms.Label label656;
        private System.Windows.Forms.TextBox textBox_HTkdk;
        private System.Windows.Forms.Label label657;
        private System.Windows.Forms.TextBox textBox_HTlg;
        private System.Windows.Forms.Label label658;
        private System.Windows.Forms.TextBox textBox_HTlk;
        private System.Windows.Forms.Label label659;
        private System.Windows.Forms.TextBox textBox_HTllbhc;
        private System.Windows.Forms.Label label660;
        private System.Windows.Forms.TextBox textBox_HTllszgd;
        private System.Windows.Forms.Label label661;
        private System.Windows.Forms.TextBox textBox_HTsjhsw;
        private System.Windows.Forms.Label label662;
        private System.Windows.Forms.TextBox textBox_HTytg;
        private System.Windows.Forms.Label label663;
        private System.Windows.Forms.TextBox textBox_HTzc;
        private System.Windows.Forms.Label label664;
        private System.Windows.Forms.TextBox textBox_HTzdcsx;
        private System.Windows.Forms.Label label665;
        private System.Windows.Forms.TextBox textBox_HTzgjjj;
        private System.Windows.Forms.Label label666;
        private System.Windows.Forms.TextBox textBox_HTzgjzj;
        private System.Windows.Forms.Label label667;
        private System.Windows.Forms.TextBox textBox_HTzj;
        private System.Windows.Forms.Label label668;
        private System.Windows.Forms.TextBox textBox_HTzmgk;
        private System.Windows.Forms.Label label669;
        private System.Windows.Forms.TextBox textBox_HTzs;
        private System.Windows.Forms.Label label670;
        private System.Windows.Forms.TextBox textBox_HTzugjjj;
        private System.Windows.Forms.Label label671;
        private System.Windows.Forms.TextBox textBox_HTzugjzj;
        private System.Windows.Forms.Label label672;
        private System.Windows.Forms.TextBox textBox_HTzuzjsl;
        private System.Windows.Forms.Label label673;
        private System.Windows.Forms.TextBox textBox_HTzuzjzj;
        private System.Windows.Forms.Label label674;
        private System.Windows.Forms.TextBox textBox_HTzzbhc;
        private System.Windows.Forms.Label label675;
        private System.Windows.Forms.TextBox textBox_HTzzgd;
        private System.Windows.Forms.Label label676;
        private System.Windows.Forms.TextBox textBox_HTzzjsl;
        private System.Windows.Forms.Label label677;
        private System.Windows.Forms.TextBox textBox_HTzzjzj;
        private System.Windows.Forms.Label label678;
        private System.Windows.Forms.TextBox textBox_HTzzkd;
        private System.Windows.Forms.Label label679;
        private System.Windows.Forms.TextBox textBox_dbhbh_zjcht;
        private System.Windows.Forms.Label label680;
        private System.Windows.Forms.TextBox textBox_dsjj_zjcht;
        private System.Windows.Forms.Label label681;
        private System.Windows.Forms.TextBox textBox_zbhc_zjcht;
        private System.Windows.Forms.Label label682;
        private System.Windows.Forms.TextBox textBox_zjds_zjcht;
        private System.Windows.Forms.DataGridView dataGridView_HTzzb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private System.Windows.Forms.DataGridView dataGridView_gk_zjcht;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private System.Windows.Forms.TabControl tabControl_lhjc_cad;
        private System.Windows.Forms.TabPage tabPage_lhjc_cad;
        private System.Windows.Forms.Label label683;
        private System.Windows.Forms.ComboBox comboBox_Gk_lhjccad;
        private System.Windows.Forms.Label label684;
        private System.Windows.Forms.ComboBox comboBox_bttypeht_lhjccad;
        private System.Windows.Forms.Label label685;
        private System.Windows.Forms.ComboBox comboBox_db_lhjccad;
        private System.Windows.Forms.Label label686;
        private System.Windows.Forms.ComboBox comboBox_ds_lhjccad;
        private System.Windows.Forms.Label label687;
        private System.Windows.Forms.ComboBox comboBox_dss_lhjccad;
        private System.Windows.Forms.Label label688;
        private System.Windows.Forms.ComboBox comboBox_dsz_lhjccad;
        private System.Windows.Forms.Label label689;
        private System.Windows.Forms.ComboBox comboBox_hnt_lhjccad;
        private System.Windows.Forms.Label label690;
        private System.Windows.Forms.ComboBox comboBox_ll_lhjccad;
        private System.Windows.Forms.Label label691;
        private System.Windows.Forms.ComboBox comboBox_zz_lhjccad;
        private System.Windows.Forms.Label label692;
        private System.Windows.Forms.TextBox textBox_bzt_lhjccad;
        private System.Windows.Forms.Label label693;
        private System.Windows.Forms.TextBox textBox_cgk_lhjccad;
        private System.Windows.Forms.Label label694;
        private System.Windows.Forms.TextBox textBox_dbbhc_lhjccad;
        private System.Windows.Forms.Label label695;
        private System.Windows.Forms.TextBox textBox_dbcmk_lhjccad;
        private System.Windows.Forms.Label label696;
        private System.Windows.Forms.TextBox textBox_dbhd_lhjccad;
        private System.Windows.Forms.Label label697;
        private System.Windows.Forms.TextBox textBox_dbslc_lhjccad;
        private System.Windows.Forms.Label label698;
        private System.Windows.Forms.TextBox textBox_dbslz_lhjccad;
        private System.Windows.Forms.Label label699;
        private System.Windows.Forms.TextBox textBox_dbzj_lhjccad;
        private System.Windows.Forms.Label label700;
        private System.Windows.Forms.TextBox textBox_dbzmk_lhjccad;
        private System.Windows.Forms.Label label701;
        private System.Windows.Forms.TextBox textBox_dsjj_lhjccad;
        private System.Windows.Forms.Label label702;
        private System.Windows.Forms.TextBox textBox_jd_lhjccad;
        private System.Windows.Forms.Label label703;
        private System.Windows.Forms.TextBox textBox_llbhc_lhjccad;
        private System.Windows.Forms.Label label704;
        private System.Windows.Forms.TextBox textBox_llc_lhjccad;
        private System.Windows.Forms.Label label705;
        private System.Windows.Forms.TextBox textBox_llg_lhjccad;
        private System.Windows.Forms.Label label706;
        private System.Windows.Forms.TextBox textBox_lljj_lhjccad;
        private System.Windows.Forms.Label label707;
        private System.Windows.Forms.TextBox textBox_llk_lhjccad;
        private System.Windows.Forms.Label label708;
        private System.Windows.Forms.TextBox textBox_lls_lhjccad;
        private System.Windows.Forms.Label label709;
        private System.Windows.Forms.TextBox textBox_llzj_lhjccad;
        private System.Windows.Forms.Label label710;
        private System.Windows.Forms.TextBox textBox_pjt_lhjccad;
        private System.Windows.Forms.Label label711;
        private System.Windows.Forms.TextBox textBox_pmt_lhjccad;
        private System.Windows.Forms.Label label712;
        private System.Windows.Forms.TextBox textBox_zgk_lhjccad;
        private System.Windows.Forms.Label label713;
        private System.Windows.Forms.TextBox textBox_zzg_lhjccad;
        private System.Windows.Forms.Label label714;
        private System.Windows.Forms.TextBox textBox_zzhbc_lhjccad;
        private System.Windows.Forms.Label label715;
        private System.Windows.Forms.TextBox textBox_zzk_lhjccad;
        private System.Windows.Forms.Label label716;
        private System.Windows.Forms.TextBox textBox_zzlt_lhjccad;
        private System.Windows.Forms.Label label717;
        private System.Windows.Forms.TextBox textBox_zzsl_lhjccad;
        private System.Windows.Forms.Label label718;
        private System.Windows.Forms.TextBox textBox_zzzj_lhjccad;
        private System.Windows.Forms.DataGridView dataGridView_htgk_lhjccad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn48;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn49;
        private System.Windows.Forms.TabControl tabControl_ggg_cad;
        private System.Windows.Forms.TabPage tabPage_ggg_cad;
        private System.Windows.Forms.Label label719;
        private System.Windows.Forms.ComboBox comboBox_HTZhuk_gggcad;
        private System.Windows.Forms.Label label720;
        private System.Windows.Forms.ComboBox comboBox_HTdssl_gggcad;
        private System.Windows.Forms.Label label721;
        private System.Windows.Forms.ComboBox comboBox_HTtjsl_gggcad;
        private System.Windows.Forms.Label label722;
        private System.Windows.Forms.ComboBox comboBox_htbolttype_gggcad;
        private System.Windows.Forms.Label label_htzjtggg_gggcad;
        private System.Windows.Forms.Label label723;
        private System.Windows.Forms.TextBox textBox_HTZhug_gggcad;
        private System.Windows.Forms.Label label724;
        private System.Windows.Forms.TextBox textBox_HTbhc_gggcad;
        private System.Windows.Forms.Label label725;
        private System.Windows.Forms.TextBox textBox_HTdbbhc_gggcad;
        private System.Windows.Forms.Label label726;
        private System.Windows.Forms.TextBox textBox_HTdbzjgg_gggcad;
        private System.Windows.Forms.Label label727;
        private System.Windows.Forms.TextBox textBox_HTdbzjsls_gggcad;
        private System.Windows.Forms.Label label728;
        private System.Windows.Forms.TextBox textBox_HTdbzjslx_gggcad;
        private System.Windows.Forms.Label label729;
        private System.Windows.Forms.TextBox textBox_HTdbzjzj_gggcad;
        private System.Windows.Forms.Label label730;
        private System.Windows.Forms.TextBox textBox_HTdsjj_gggcad;
        private System.Windows.Forms.Label label731;
        private System.Windows.Forms.TextBox textBox_HTdszj_gggcad;
        private System.Windows.Forms.Label label732;
        private System.Windows.Forms.TextBox textBox_HTflnj_gggcad;
        private System.Windows.Forms.Label label733;
        private System.Windows.Forms.TextBox textBox_HTflwj_gggcad;
        private System.Windows.Forms.Label label734;
        private System.Windows.Forms.TextBox textBox_HThntdj_gggcad;
        private System.Windows.Forms.Label label735;
        private System.Windows.Forms.TextBox textBox_HTjcsl_gggcad;
        private System.Windows.Forms.Label label736;
        private System.Windows.Forms.TextBox textBox_HTpjtbl_gggcad;
        private System.Windows.Forms.Label label737;
        private System.Windows.Forms.TextBox textBox_HTpmtbl_gggcad;
        private System.Windows.Forms.Label label738;
        private System.Windows.Forms.TextBox textBox_HTtjzjgg_gggcad;
        private System.Windows.Forms.Label label739;
        private System.Windows.Forms.TextBox textBox_HTtjzjsl_gggcad;
        private System.Windows.Forms.Label label740;
        private System.Windows.Forms.TextBox textBox_HTtjzjzj_gggcad;
        private System.Windows.Forms.Label label741;
        private System.Windows.Forms.TextBox textBox_HTzzlt_gggcad;
        private System.Windows.Forms.Label label742;
        private System.Windows.Forms.TextBox textBox_HTzzzjgg_gggcad;
        private System.Windows.Forms.Label label743;
        private System.Windows.Forms.TextBox textBox_HTzzzjsl_gggcad;
        private System.Windows.Forms.Label label744;
        private System.Windows.Forms.TextBox textBox_HTzzzjzj_gggcad;
        private System.Windows.Forms.Label label745;
        private System.Windows.Forms.TextBox textBox_htcmgk_gggcad;
        private System.Windows.Forms.Label label746;
        private System.Windows.Forms.TextBox textBox_htdsdj_gggcad;
        private System.Windows.Forms.Label label747;
        private System.Windows.Forms.TextBox textBox_htzmgk_gggcad;
        private System.Windows.Forms.DataGridView dataGridView_HTtj_gggcad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn50;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn51;
        private System.Windows.Forms.TabControl tabControl_gggzjc_cad;
        private System.Windows.Forms.TabPage tabPage_gggzjc_cad;
        private System.Windows.Forms.Label label748;
        private System.Windows.Forms.ComboBox comboBox_HTctzjgg_gggzjccad;
        private System.Windows.Forms.Label label749;
        private System.Windows.Forms.ComboBox comboBox_HTdsdj_gggzjccad;
        private System.Windows.Forms.Label label750;
        private System.Windows.Forms.ComboBox comboBox_HTdszj_gggzjccad;
        private System.Windows.Forms.Label label751;
        private System.Windows.Forms.ComboBox comboBox_HThnt_gggzjccad;
        private System.Windows.Forms.Label label752;
        private System.Windows.Forms.ComboBox comboBox_HTzgjgg_gggzjccad;
        private System.Windows.Forms.Label label753;
        private System.Windows.Forms.ComboBox comboBox_HTzzjgg_gggzjccad;
        private System.Windows.Forms.Label label754;
        private System.Windows.Forms.ComboBox comboBox_boltlxht_gggzjccad;
        private System.Windows.Forms.Label label755;
        private System.Windows.Forms.ComboBox comboBox_htzjczzgg_gggzjccad;
        private System.Windows.Forms.Label label756;
        private System.Windows.Forms.ComboBox comboBox_htzs_gggzjccad;
        private System.Windows.Forms.Label label757;
        private System.Windows.Forms.ComboBox comboBox_htzzsl_gggzjccad;
        private System.Windows.Forms.Label label_htzjczjtggg_gggzjccad;
        private System.Windows.Forms.Label label758;
        private System.Windows.Forms.TextBox textBox_HTbbhc_gggzjccad;
        private System.Windows.Forms.Label label759;
        private System.Windows.Forms.TextBox textBox_HTctcmk_gggzjccad;
        private System.Windows.Forms.Label label760;
        private System.Windows.Forms.TextBox textBox_HTctg_gggzjccad;
        private System.Windows.Forms.Label label761;
        private System.Windows.Forms.TextBox textBox_HTctzjslsc_gggzjccad;
        private System.Windows.Forms.Label label762;
        private System.Windows.Forms.TextBox textBox_HTctzjslsz_gggzjccad;
        private System.Windows.Forms.Label label763;
        private System.Windows.Forms.TextBox textBox_HTctzjzj_gggzjccad;
        private System.Windows.Forms.Label label764;
        private System.Windows.Forms.TextBox textBox_HTctzmk_gggzjccad;
        private System.Windows.Forms.Label label765;
        private System.Windows.Forms.TextBox textBox_HTzbhc_gggzjccad;
        private System.Windows.Forms.Label label766;
        private System.Windows.Forms.TextBox textBox_HTzc_gggzjccad;
        private System.Windows.Forms.Label label767;
        private System.Windows.Forms.TextBox textBox_HTzgjjj_gggzjccad;
        private System.Windows.Forms.Label label768;
        private System.Windows.Forms.TextBox textBox_HTzgjzj_gggzjccad;
        private System.Windows.Forms.Label label769;
        private System.Windows.Forms.TextBox textBox_HTzj_gggzjccad;
        private System.Windows.Forms.Label label770;
        private System.Windows.Forms.TextBox textBox_HTzzgd_gggzjccad;
        private System.Windows.Forms.Label label771;
        private System.Windows.Forms.TextBox textBox_HTzzjsl_gggzjccad;
        private System.Windows.Forms.Label label772;
        private System.Windows.Forms.TextBox textBox_HTzzjzj_gggzjccad;
        private System.Windows.Forms.Label label773;
        private System.Windows.Forms.TextBox textBox_HTzzkd_gggzjccad;
        private System.Windows.Forms.Label label774;
        private System.Windows.Forms.TextBox textBox_HTzzyc_gggzjccad;
        private System.Windows.Forms.Label label775;
        private System.Windows.Forms.TextBox textBox_htcsx_gggzjccad;
        private System.Windows.Forms.Label label776;
        private System.Windows.Forms.TextBox textBox_htflnj_gggzjccad;
        private System.Windows.Forms.Label label777;
        private System.Windows.Forms.TextBox textBox_htflwj_gggzjccad;
        private System.Windows.Forms.Label label778;
        private System.Windows.Forms.TextBox textBox_hthsw_gggzjccad;
        private System.Windows.Forms.Label label779;
        private System.Windows.Forms.TextBox textBox_htzjccmgk_gggzjccad;
        private System.Windows.Forms.Label label780;
        private System.Windows.Forms.TextBox textBox_htzjcdsjj_gggzjccad;
        private System.Windows.Forms.Label label781;
        private System.Windows.Forms.TextBox textBox_htzjcdssl_gggzjccad;
        private System.Windows.Forms.Label label782;
        private System.Windows.Forms.TextBox textBox_htzjczmgk_gggzjccad;
        private System.Windows.Forms.Label label783;
        private System.Windows.Forms.TextBox textBox_htzjczzsl_gggzjccad;
        private System.Windows.Forms.Label label784;
        private System.Windows.Forms.TextBox textBox_htzjczzzj_gggzjccad;
        private System.Windows.Forms.Label label785;
        private System.Windows.Forms.TextBox textBox_htzzbhc_gggzjccad;
        private System.Windows.Forms.Label label786;
        private System.Windows.Forms.TextBox textBox_htzzxj_gggzjccad;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Sou;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Sou;
    }
}
