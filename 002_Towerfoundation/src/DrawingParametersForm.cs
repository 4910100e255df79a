/*
 * Lets the user view and edit the drawing settings stored in two text files under BL.ProgramPath,
 * D_Control.txt and the optional D_PATI.txt. On Load, each file is read line by line. Every line
 * is split into whitespace-separated fields, and the fields fill checkboxes, text boxes and combo
 * boxes at fixed positions. Save writes the controls back to the same line and field positions, so
 * the load and save layouts must change together. CheckedChanged handlers enable or disable the
 * groups of controls that belong to each optional feature, and they also fire when Load sets a
 * checkbox.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Tower_foundation
{
  /// <summary>
  /// Settings dialog with four tabs, built in InitializeComponent. It persists nothing between
  /// openings except through the two text files.
  /// </summary>
  public class DrawingParametersForm : Form
  {
    /// <summary>
    /// Container that owns toolTip1, so that Dispose releases it.
    /// </summary>
    private IContainer components;
    private CheckBox Htxgcs_dstsj;
    private CheckBox Htxgcs_yltsj;
    private CheckBox Htxgcs_bzlt;
    private CheckBox Htxgcs_clbhnt;
    private CheckBox Htxgcs_dsyxbz;
    private Label Htxgcs_dspzjd;
    private TextBox TextBox_dspzjd;
    private ComboBox Htxgcs_tf1;
    private Label Htxgcs_tf;
    private CheckBox checkBox_bhm;
    private CheckBox checkBox_pmt;
    private TextBox textBox_cadzt;
    private Label label1;
    private Label label2;
    private Label label4;
    private ComboBox comboBox_yltbl;
    private ToolTip toolTip1;
    private TextBox textBox_jcfpjd;
    private Label label5;
    private Label label7;
    private TextBox textBox_gzmkd;
    private Label label8;
    private Button Htxgcs_cancel;
    private Button Htxgcs_save;
    private TextBox textBox_zxxbl;
    private Label label6;
    private TextBox textBox_numhigh;
    private Label label9;
    private Label label3;
    private TextBox textBox_dwpk;
    private Label label10;
    private TextBox textBox_dwph;
    private Label label11;
    private Label label12;
    private Label label13;
    private Label label14;
    private Label label15;
    private TextBox textBox_dwpzj;
    private Label label16;
    private GroupBox groupBox1;
    private GroupBox groupBox2;
    private GroupBox groupBox3;
    /// <summary>
    /// Enabled only while checkBox_dkw is checked, either by checkBox_dkw_CheckedChanged or
    /// directly in Load.
    /// </summary>
    private GroupBox groupBox_dkw;
    private Label label17;
    private GroupBox groupBox_gggz;
    private Label label18;
    private TextBox textBox_zngjjj;
    private Label label19;
    private Label label20;
    private CheckBox checkBox_gggjcg;
    private CheckBox checkBox_gggtjds;
    private Label label22;
    private ComboBox comboBox_zngjzj;
    private Label label23;
    /// <summary>
    /// Enabled only while checkBox_hb is checked. Load also disables it when the file's flag is not
    /// "1".
    /// </summary>
    private GroupBox groupBox_hb;
    private TextBox textBox_hbgjjj;
    private TextBox textBox_hbgjzj;
    private Label label33;
    private Label label34;
    private Label label35;
    private Label label36;
    private TextBox textBox_hbxk;
    private TextBox textBox_hbsk;
    private TextBox textBox_hbccdmg;
    private TextBox textBox_hbdjg;
    private Label label32;
    private ComboBox comboBox_hbsl;
    private Label label30;
    private Label label31;
    private Label label28;
    private Label label29;
    private Label label26;
    private Label label27;
    private Label label24;
    private Label label25;
    private CheckBox checkBox_hb;
    private CheckBox checkBox_dkw;
    private Label label37;
    private Label label_sm;
    private Label label38;
    private ComboBox comboBox_hbhnt;
    private CheckBox checkBox_gjlx;
    private CheckBox checkBox_dwp;
    private ComboBox comboBox_ngjjj;
    private Label label39;
    private Label label40;
    private Label label41;
    private ComboBox comboBox_yltsl;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private CheckBox checkBox_mod;
    private TabPage tabPage3;
    private CheckBox checkBox_clbgj;
    private CheckBox checkBox_syth;
    private TabPage tabPage4;
    private CheckBox checkBox_clpl;
    private Label label43;
    private TextBox textBox_ltbc;
    private Label label42;
    private TextBox textBox_ltg;
    private Label label21;
    private TextBox textBox_ltd;
    private Label label46;
    private Label label45;
    private Label label44;
    private Label label47;
    /// <summary>
    /// Starts disabled in InitializeComponent and is enabled through checkBox_pt_CheckedChanged.
    /// </summary>
    private GroupBox groupBox_ptcd;
    private Label label48;
    private TextBox textBox_G;
    private Label label49;
    private TextBox textBox_F;
    private Label label50;
    private TextBox textBox_E;
    private Label label51;
    private TextBox textBox_D;
    private Label label52;
    private TextBox textBox_C;
    private Label label53;
    private TextBox textBox_B;
    private Label label218;
    private TextBox textBox_A;
    private PictureBox pictureBox1;
    private CheckBox checkBox_pt;
    private Label label58;
    private Label label57;
    private Label label56;
    private Label label55;
    private Label label54;
    private Label label60;
    private Label label59;
    private Label label61;
    private TextBox textBox_zjclt;
    private Label label62;
    private Label label63;
    private CheckBox checkBox_gim;

    public DrawingParametersForm()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Reads D_Control.txt in a fixed order of 11 data lines; the tenth is consumed even when
    /// unused. It then reads D_PATI.txt if that file exists. Any exception inside the first try
    /// shows a message, closes the form and skips D_PATI.txt.
    /// </summary>
    private void DrawingParametersForm_Load(object sender, EventArgs e)
    {
      this.tabPage1.BackColor = SystemColors.Control;
      this.tabPage2.BackColor = SystemColors.Control;
      this.tabPage3.BackColor = SystemColors.Control;
      this.tabPage4.BackColor = SystemColors.Control;
      // The reader is opened before the try, so an error while opening the file is not handled by
      // the catch below.
      StreamReader streamReader1 = new StreamReader(BL.ProgramPath + "D_Control.txt", Encoding.UTF8);
      try
      {
        // Trims the line, turns each run of whitespace into one comma, then splits. For example "2
        // 1 0 30 1" becomes five fields: 2, 1, 0, 30 and 1.
        string[] strArray1 = Regex.Replace(streamReader1.ReadLine().Trim(), "\\s+", ",").Split(',');
        this.Htxgcs_tf1.Text = strArray1[0];
        if (strArray1[1] == "1")
          this.Htxgcs_dstsj.Checked = true;
        else
          this.Htxgcs_dstsj.Checked = false;
        if (strArray1[2] == "1")
          this.Htxgcs_yltsj.Checked = true;
        else
          this.Htxgcs_yltsj.Checked = false;
        this.comboBox_yltbl.Text = strArray1[3];
        // A line with exactly five fields supplies the summary count. Any other field count sets
        // it to "1".
        if (strArray1.Length == 5)
          this.comboBox_yltsl.Text = strArray1[4];
        else
          this.comboBox_yltsl.Text = "1";
        string[] strArray2 = Regex.Replace(streamReader1.ReadLine().Trim(), "\\s+", ",").Split(',');
        // Only the exact token "BZLT" checks the box. Save writes "BBZLT" for the unchecked state.
        if (strArray2[0] == "BZLT")
          this.Htxgcs_bzlt.Checked = true;
        else
          this.Htxgcs_bzlt.Checked = false;
        if (strArray2[1] == "1")
          this.checkBox_mod.Checked = true;
        else
          this.checkBox_mod.Checked = false;
        if (strArray2[2] == "1")
          this.checkBox_gim.Checked = true;
        else
          this.checkBox_gim.Checked = false;
        if (strArray2[3] == "1")
          this.checkBox_clbgj.Checked = true;
        else
          this.checkBox_clbgj.Checked = false;
        if (strArray2[4] == "1")
          this.checkBox_syth.Checked = true;
        else
          this.checkBox_syth.Checked = false;
        string[] strArray3 = Regex.Replace(streamReader1.ReadLine().Trim(), "\\s+", ",").Split(',');
        // "CLB1" and "BOLTY" are the checked tokens here; save writes "CLB3" and "BOLTF" when the
        // boxes are unchecked.
        if (strArray3[0] == "CLB1")
          this.Htxgcs_clbhnt.Checked = true;
        else
          this.Htxgcs_clbhnt.Checked = false;
        if (strArray3[1] == "BOLTY")
          this.Htxgcs_dsyxbz.Checked = true;
        else
          this.Htxgcs_dsyxbz.Checked = false;
        this.TextBox_dspzjd.Text = strArray3[2];
        // Lines with only three fields leave the three positioning-plate text boxes at their
        // designer defaults of 2, 20 and 0.
        if (strArray3.Length >= 6)
        {
          this.textBox_dwpk.Text = strArray3[3];
          this.textBox_dwph.Text = strArray3[4];
          this.textBox_dwpzj.Text = strArray3[5];
        }
        // The plate-detail flag is the seventh field, and it is checked only when that field is
        // present and equals "1".
        if (strArray3.Length > 6 && strArray3[6] == "1")
          this.checkBox_dwp.Checked = true;
        else
          this.checkBox_dwp.Checked = false;
        string[] strArray4 = Regex.Replace(streamReader1.ReadLine().Trim(), "\\s+", ",").Split(',');
        if (strArray4[0] == "1")
          this.checkBox_bhm.Checked = true;
        else
          this.checkBox_bhm.Checked = false;
        if (strArray4[1] == "1")
          this.checkBox_pmt.Checked = true;
        else
          this.checkBox_pmt.Checked = false;
        this.textBox_cadzt.Text = strArray4[2];
        string[] strArray5 = Regex.Replace(streamReader1.ReadLine().Trim(), "\\s+", ",").Split(',');
        // The two excavation values are read only when the flag is "1"; otherwise the text boxes
        // keep their current text. Setting Checked also triggers checkBox_dkw_CheckedChanged.
        if (strArray5[0] == "1")
        {
          this.checkBox_dkw.Checked = true;
          this.groupBox_dkw.Enabled = true;
          this.textBox_jcfpjd.Text = strArray5[1];
          this.textBox_gzmkd.Text = strArray5[2];
        }
        else
        {
          this.groupBox_dkw.Enabled = false;
          this.checkBox_dkw.Checked = false;
        }
        string[] strArray6 = Regex.Replace(streamReader1.ReadLine().Trim(), "\\s+", ",").Split(',');
        this.textBox_zxxbl.Text = strArray6[0];
        this.textBox_numhigh.Text = strArray6[1];
        string[] strArray7 = Regex.Replace(streamReader1.ReadLine().Trim(), "\\s+", ",").Split(',');
        // Enables the three range text boxes directly, next to the change event that setting
        // Checked also raises.
        if (strArray7[0] == "1")
        {
          this.checkBox_clpl.Checked = true;
          this.textBox_ltd.Text = strArray7[1];
          this.textBox_ltg.Text = strArray7[2];
          this.textBox_ltbc.Text = strArray7[3];
          this.textBox_ltd.Enabled = true;
          this.textBox_ltg.Enabled = true;
          this.textBox_ltbc.Enabled = true;
        }
        else
        {
          this.textBox_ltd.Enabled = false;
          this.textBox_ltg.Enabled = false;
          this.textBox_ltbc.Enabled = false;
          this.checkBox_clpl.Checked = false;
        }
        string[] strArray8 = Regex.Replace(streamReader1.ReadLine().Trim(), "\\s+", ",").Split(',');
        if (strArray8[0] == "1")
          this.checkBox_gggtjds.Checked = true;
        else
          this.checkBox_gggtjds.Checked = false;
        if (strArray8[1] == "1")
          this.checkBox_gggjcg.Checked = true;
        else
          this.checkBox_gggjcg.Checked = false;
        // Field index 2 is skipped. Save writes a fixed "1" in that position.
        this.comboBox_zngjzj.Text = strArray8[3];
        this.textBox_zngjjj.Text = strArray8[4];
        if (strArray8[5] == "1")
          this.checkBox_gjlx.Checked = true;
        else
          this.checkBox_gjlx.Checked = false;
        string[] strArray9 = Regex.Replace(streamReader1.ReadLine().Trim(), "\\s+", ",").Split(',');
        // When the flag is "1", the next line holds five more values for the same group, read as
        // strArray10.
        if (strArray9[0] == "1")
        {
          this.checkBox_hb.Checked = true;
          this.textBox_hbdjg.Text = strArray9[1];
          this.comboBox_hbsl.Text = strArray9[2];
          this.textBox_hbccdmg.Text = strArray9[3];
          string[] strArray10 = Regex.Replace(streamReader1.ReadLine().Trim(), "\\s+", ",").Split(',');
          this.textBox_hbsk.Text = strArray10[0];
          this.textBox_hbxk.Text = strArray10[1];
          this.textBox_hbgjzj.Text = strArray10[2];
          this.textBox_hbgjjj.Text = strArray10[3];
          this.comboBox_hbhnt.Text = strArray10[4];
        }
        else
        {
          // Discards the second line of this group unread, so that the last ReadLine still lands
          // on the final data line.
          streamReader1.ReadLine();
          this.checkBox_hb.Checked = false;
          this.groupBox_hb.Enabled = false;
        }
        string[] strArray11 = Regex.Replace(streamReader1.ReadLine().Trim(), "\\s+", ",").Split(',');
        this.comboBox_ngjjj.Text = strArray11[0];
      }
      catch
      {
        // Reached when a line is missing, because ReadLine returns null and Trim then throws, or
        // when a line has too few fields for an index.
        MessageBox.Show("D_Control.txt数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.Close();
        // The form is closed before the reader, and the return skips the D_PATI.txt block.
        streamReader1.Close();
        return;
      }
      streamReader1.Close();
      // D_PATI.txt is optional. When it is absent, the ladder fields keep their designer defaults
      // and the ladder group stays disabled.
      string path = BL.ProgramPath + "D_PATI.txt";
      if (File.Exists(path))
      {
        StreamReader streamReader2 = new StreamReader(path, Encoding.UTF8);
        try
        {
          // The first line holds the ladder flag and zjclt. The next two lines hold A–C and D–G.
          string[] strArray = Regex.Replace(streamReader2.ReadLine().Trim(), "\\s+", ",").Split(',');
          // Setting Checked to true raises checkBox_pt_CheckedChanged, which enables
          // groupBox_ptcd. When the field is "0", the box stays unchecked and the group stays
          // disabled.
          if (strArray[0] == "0")
            this.checkBox_pt.Checked = false;
          else
            this.checkBox_pt.Checked = true;
          this.textBox_zjclt.Text = strArray[1];
          string[] strArray1 = Regex.Replace(streamReader2.ReadLine().Trim(), "\\s+", ",").Split(',');
          this.textBox_A.Text = strArray1[0];
          this.textBox_B.Text = strArray1[1];
          this.textBox_C.Text = strArray1[2];
          string[] strArray2 = Regex.Replace(streamReader2.ReadLine().Trim(), "\\s+", ",").Split(',');
          this.textBox_D.Text = strArray2[0];
          this.textBox_E.Text = strArray2[1];
          this.textBox_F.Text = strArray2[2];
          this.textBox_G.Text = strArray2[3];
          streamReader2.Close();
        }
        catch
        {
          MessageBox.Show("D_PATI.txt数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          this.Close();
          streamReader2.Close();
        }
      }
    }

    /// <summary>
    /// Overwrites D_Control.txt with the same 11-line layout that Load reads, then overwrites
    /// D_PATI.txt, then closes the form. No value is checked, and any text with embedded spaces
    /// splits into extra fields on the next load.
    /// </summary>
    private void Htxgcs_save_Click(object sender, EventArgs e)
    {
      // The append argument is false, so the existing file is replaced rather than extended.
      StreamWriter streamWriter = new StreamWriter(BL.ProgramPath + "D_Control.txt", false, Encoding.UTF8);
      string str1;
      if (this.Htxgcs_dstsj.Checked)
        str1 = "1";
      else
        str1 = "0";
      string str2;
      if (this.Htxgcs_yltsj.Checked)
        str2 = "1";
      else
        str2 = "0";
      string str3;
      if (this.Htxgcs_dsyxbz.Checked)
      {
        str3 = "BOLTY";
      }
      else
      {
        str3 = "BOLTF";
        // With circular layout off, the deflection angle is forced to "0" in the text box before
        // it is written on the third line.
        this.TextBox_dspzjd.Text = "0";
      }
      string str5;
      if (this.Htxgcs_bzlt.Checked)
        str5 = "BZLT";
      else
        str5 = "BBZLT";
      string str6;
      if (this.Htxgcs_clbhnt.Checked)
        str6 = "CLB1";
      else
        str6 = "CLB3";
      string str7;
      if (this.checkBox_bhm.Checked)
        str7 = "1";
      else
        str7 = "0";
      string str8;
      if (this.checkBox_pmt.Checked)
        str8 = "1";
      else
        str8 = "0";
      string str9;
      if (this.checkBox_dkw.Checked)
        str9 = "1";
      else
        str9 = "0";
      string str10;
      if (this.checkBox_gjlx.Checked)
        str10 = "1";
      else
        str10 = "0";
      string str11;
      if (this.checkBox_dwp.Checked)
        str11 = "1";
      else
        str11 = "0";
      string str12;
      if (this.checkBox_clpl.Checked)
        str12 = "1";
      else
        str12 = "0";
      string str13;
      if (this.checkBox_mod.Checked)
        str13 = "1";
      else
        str13 = "0";
      string str14;
      if (this.checkBox_gim.Checked)
        str14 = "1";
      else
        str14 = "0";
      string str15;
      if (this.checkBox_clbgj.Checked)
        str15 = "1";
      else
        str15 = "0";
      string str16;
      if (this.checkBox_syth.Checked)
        str16 = "1";
      else
        str16 = "0";
      // The mix of one- and two-space separators does not matter, because Load collapses every
      // whitespace run. Field positions here must match the strArray1 to strArray11 indices in
      // Load.
      streamWriter.WriteLine(this.Htxgcs_tf1.Text + "  " + str1 + " " + str2 + " " + this.comboBox_yltbl.Text + " " + this.comboBox_yltsl.Text);
      streamWriter.WriteLine(str5 + "  " + str13 + "  " + str14 + "  " + str15 + "  " + str16);
      streamWriter.WriteLine(str6 + " " + str3 + "  " + this.TextBox_dspzjd.Text + "  " + this.textBox_dwpk.Text + "  " + this.textBox_dwph.Text + "  " + this.textBox_dwpzj.Text + "  " + str11);
      streamWriter.WriteLine(str7 + " " + str8 + "  " + this.textBox_cadzt.Text);
      // The excavation values are written even when the flag is "0", although Load reads them back
      // only when the flag is "1".
      streamWriter.WriteLine(str9 + " " + this.textBox_jcfpjd.Text + "  " + this.textBox_gzmkd.Text);
      streamWriter.WriteLine(this.textBox_zxxbl.Text + "  " + this.textBox_numhigh.Text);
      streamWriter.WriteLine(str12 + " " + this.textBox_ltd.Text + " " + this.textBox_ltg.Text + "  " + this.textBox_ltbc.Text);
      string str17;
      if (this.checkBox_gggtjds.Checked)
        str17 = "1";
      else
        str17 = "0";
      string str18;
      if (this.checkBox_gggjcg.Checked)
        str18 = "1";
      else
        str18 = "0";
      // The literal "1" fills field index 2, which Load skips. It keeps the bar diameter and
      // spacing at indices 3 and 4.
      streamWriter.WriteLine(str17 + " " + str18 + "  1  " + this.comboBox_zngjzj.Text + "  " + this.textBox_zngjjj.Text + " " + str10);
      if (this.checkBox_hb.Checked)
      {
        streamWriter.WriteLine("1 " + this.textBox_hbdjg.Text + "  " + this.comboBox_hbsl.Text + "  " + this.textBox_hbccdmg.Text);
        streamWriter.WriteLine(this.textBox_hbsk.Text + " " + this.textBox_hbxk.Text + "  " + this.textBox_hbgjzj.Text + "  " + this.textBox_hbgjjj.Text + "  " + this.comboBox_hbhnt.Text);
      }
      else
      {
        // When the group is off, two default lines are still written, so the file keeps its fixed
        // line count and Load's discard of the tenth line stays aligned.
        streamWriter.WriteLine("0  1000 10 100");
        streamWriter.WriteLine("150 75 8 150 C10");
      }
      // This is the last data line. Load reads it into comboBox_ngjjj and ignores the blank line
      // and the note lines that follow.
      streamWriter.WriteLine(this.comboBox_ngjjj.Text);
      streamWriter.WriteLine("");
      streamWriter.WriteLine("说明：图幅、地栓数据文件、一览图数据文件、一览图比例");
      streamWriter.WriteLine("      标注露头、基础三维文件");
      streamWriter.WriteLine("      材料表行数、地栓是否圆形布置、偏转角度");
      streamWriter.WriteLine("      是否统计保护帽、平面布置图、大字体样式");
      streamWriter.WriteLine("      大开挖基础放坡角度 工作面宽度");
      streamWriter.WriteLine("      绘图中心线比例  数字字体高度");
      streamWriter.WriteLine("      统计地栓、是否加检查管、桩基统计数量、桩内箍筋直径、间距");
      streamWriter.Close();
      // The ladder flag becomes "1" or "0" here, and load reads back only "0" as off.
      StreamWriter streamWriter1 = new StreamWriter(BL.ProgramPath + "D_PATI.txt");
      if (this.checkBox_pt.Checked)
        streamWriter1.WriteLine("1  " + this.textBox_zjclt.Text);
      else
        streamWriter1.WriteLine("0  " + this.textBox_zjclt.Text);
      streamWriter1.WriteLine(this.textBox_A.Text + "  " + this.textBox_B.Text + "  " + this.textBox_C.Text);
      streamWriter1.WriteLine(this.textBox_D.Text + "  " + this.textBox_E.Text + "  " + this.textBox_F.Text + "  " + this.textBox_G.Text);
      streamWriter1.Close();
      // Closing happens only after both writers are closed. An exception in either write leaves
      // the form open.
      this.Close();
    }

    /// <summary>
    /// Closes without writing, so both files keep whatever Load read.
    /// </summary>
    private void Htxgcs_cancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Keeps the enabled state of groupBox_hb in step with its checkbox. It runs on user clicks and
    /// when Load sets Checked to a new value.
    /// </summary>
    private void checkBox_hb_CheckedChanged(object sender, EventArgs e)
    {
      if (this.checkBox_hb.Checked)
        this.groupBox_hb.Enabled = true;
      else
        this.groupBox_hb.Enabled = false;
    }

    /// <summary>
    /// Enables the excavation inputs only while their checkbox is checked.
    /// </summary>
    private void checkBox_dkw_CheckedChanged(object sender, EventArgs e)
    {
      if (this.checkBox_dkw.Checked)
        this.groupBox_dkw.Enabled = true;
      else
        this.groupBox_dkw.Enabled = false;
    }

    /// <summary>
    /// The range boxes are not in a group box, so each of the three is toggled on its own.
    /// </summary>
    private void checkBox_clpl_CheckedChanged(object sender, EventArgs e)
    {
      if (this.checkBox_clpl.Checked)
      {
        this.textBox_ltd.Enabled = true;
        this.textBox_ltg.Enabled = true;
        this.textBox_ltbc.Enabled = true;
      }
      else
      {
        this.textBox_ltd.Enabled = false;
        this.textBox_ltg.Enabled = false;
        this.textBox_ltbc.Enabled = false;
      }
    }

    /// <summary>
    /// Enables the ladder dimensions only while the ladder checkbox is checked. Because
    /// groupBox_ptcd starts disabled, an unchecked box on load leaves it disabled.
    /// </summary>
    private void checkBox_pt_CheckedChanged(object sender, EventArgs e)
    {
      if (this.checkBox_pt.Checked)
        this.groupBox_ptcd.Enabled = true;
      else
        this.groupBox_ptcd.Enabled = false;
    }

    /// <summary>
    /// Disposes the components container, and with it toolTip1, before the base form releases the
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out all controls and sets their default values, which stay in place when a
    /// file omits a field. It hooks Load, the Save and Cancel clicks, and the four CheckedChanged
    /// handlers. Layout is suspended while the controls are added and resumed at the end.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(DrawingParametersForm));
      this.Htxgcs_dstsj = new CheckBox();
      this.Htxgcs_yltsj = new CheckBox();
      this.Htxgcs_bzlt = new CheckBox();
      this.Htxgcs_clbhnt = new CheckBox();
      this.Htxgcs_dsyxbz = new CheckBox();
      this.Htxgcs_dspzjd = new Label();
      this.TextBox_dspzjd = new TextBox();
      this.Htxgcs_tf1 = new ComboBox();
      this.Htxgcs_tf = new Label();
      this.checkBox_bhm = new CheckBox();
      this.checkBox_pmt = new CheckBox();
      this.textBox_cadzt = new TextBox();
      this.label1 = new Label();
      this.label2 = new Label();
      this.label4 = new Label();
      this.comboBox_yltbl = new ComboBox();
      this.toolTip1 = new ToolTip(this.components);
      this.textBox_jcfpjd = new TextBox();
      this.textBox_gzmkd = new TextBox();
      this.textBox_zxxbl = new TextBox();
      this.textBox_numhigh = new TextBox();
      this.textBox_hbdjg = new TextBox();
      this.textBox_hbccdmg = new TextBox();
      this.textBox_hbsk = new TextBox();
      this.textBox_hbxk = new TextBox();
      this.textBox_hbgjjj = new TextBox();
      this.textBox_hbgjzj = new TextBox();
      this.comboBox_hbsl = new ComboBox();
      this.checkBox_mod = new CheckBox();
      this.checkBox_clpl = new CheckBox();
      this.textBox_D = new TextBox();
      this.checkBox_gim = new CheckBox();
      this.label5 = new Label();
      this.label7 = new Label();
      this.label8 = new Label();
      this.Htxgcs_save = new Button();
      this.Htxgcs_cancel = new Button();
      this.label6 = new Label();
      this.label9 = new Label();
      this.label3 = new Label();
      this.textBox_dwpk = new TextBox();
      this.label10 = new Label();
      this.textBox_dwph = new TextBox();
      this.label11 = new Label();
      this.label12 = new Label();
      this.label13 = new Label();
      this.label14 = new Label();
      this.label15 = new Label();
      this.textBox_dwpzj = new TextBox();
      this.label16 = new Label();
      this.groupBox1 = new GroupBox();
      this.checkBox_dwp = new CheckBox();
      this.label37 = new Label();
      this.label23 = new Label();
      this.label17 = new Label();
      this.groupBox2 = new GroupBox();
      this.groupBox3 = new GroupBox();
      this.checkBox_syth = new CheckBox();
      this.checkBox_clbgj = new CheckBox();
      this.label41 = new Label();
      this.comboBox_yltsl = new ComboBox();
      this.groupBox_dkw = new GroupBox();
      this.groupBox_gggz = new GroupBox();
      this.checkBox_pt = new CheckBox();
      this.groupBox_ptcd = new GroupBox();
      this.label61 = new Label();
      this.textBox_zjclt = new TextBox();
      this.label60 = new Label();
      this.label59 = new Label();
      this.label58 = new Label();
      this.label57 = new Label();
      this.label56 = new Label();
      this.label55 = new Label();
      this.label54 = new Label();
      this.pictureBox1 = new PictureBox();
      this.label48 = new Label();
      this.textBox_G = new TextBox();
      this.label49 = new Label();
      this.textBox_F = new TextBox();
      this.label50 = new Label();
      this.textBox_E = new TextBox();
      this.label51 = new Label();
      this.label52 = new Label();
      this.textBox_C = new TextBox();
      this.label53 = new Label();
      this.textBox_B = new TextBox();
      this.label218 = new Label();
      this.textBox_A = new TextBox();
      this.label62 = new Label();
      this.comboBox_ngjjj = new ComboBox();
      this.label39 = new Label();
      this.label40 = new Label();
      this.checkBox_gjlx = new CheckBox();
      this.checkBox_hb = new CheckBox();
      this.groupBox_hb = new GroupBox();
      this.label38 = new Label();
      this.comboBox_hbhnt = new ComboBox();
      this.label33 = new Label();
      this.label32 = new Label();
      this.label34 = new Label();
      this.label30 = new Label();
      this.label31 = new Label();
      this.label35 = new Label();
      this.label36 = new Label();
      this.label28 = new Label();
      this.label29 = new Label();
      this.label26 = new Label();
      this.label27 = new Label();
      this.label24 = new Label();
      this.label25 = new Label();
      this.comboBox_zngjzj = new ComboBox();
      this.label22 = new Label();
      this.checkBox_gggjcg = new CheckBox();
      this.checkBox_gggtjds = new CheckBox();
      this.label18 = new Label();
      this.textBox_zngjjj = new TextBox();
      this.label19 = new Label();
      this.label20 = new Label();
      this.checkBox_dkw = new CheckBox();
      this.label_sm = new Label();
      this.tabControl1 = new TabControl();
      this.tabPage1 = new TabPage();
      this.tabPage2 = new TabPage();
      this.tabPage3 = new TabPage();
      this.tabPage4 = new TabPage();
      this.label63 = new Label();
      this.label47 = new Label();
      this.label46 = new Label();
      this.label45 = new Label();
      this.label44 = new Label();
      this.label43 = new Label();
      this.textBox_ltbc = new TextBox();
      this.label42 = new Label();
      this.textBox_ltg = new TextBox();
      this.label21 = new Label();
      this.textBox_ltd = new TextBox();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox_dkw.SuspendLayout();
      this.groupBox_gggz.SuspendLayout();
      this.groupBox_ptcd.SuspendLayout();
      ((ISupportInitialize) this.pictureBox1).BeginInit();
      this.groupBox_hb.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.tabPage3.SuspendLayout();
      this.tabPage4.SuspendLayout();
      this.SuspendLayout();
      this.Htxgcs_dstsj.AutoSize = true;
      this.Htxgcs_dstsj.Location = new Point(34, 141);
      this.Htxgcs_dstsj.Name = "Htxgcs_dstsj";
      this.Htxgcs_dstsj.Size = new Size(222, 18);
      this.Htxgcs_dstsj.TabIndex = 0;
      this.Htxgcs_dstsj.Text = "生成地栓图数据文件(B_*.bcad)";
      this.toolTip1.SetToolTip(this.Htxgcs_dstsj, "图形设计完成后生成B_*.CAD地脚螺栓绘图数据文件");
      this.Htxgcs_dstsj.UseVisualStyleBackColor = true;
      this.Htxgcs_yltsj.AutoSize = true;
      this.Htxgcs_yltsj.Location = new Point(34, 179);
      this.Htxgcs_yltsj.Name = "Htxgcs_yltsj";
      this.Htxgcs_yltsj.Size = new Size(222, 18);
      this.Htxgcs_yltsj.TabIndex = 1;
      this.Htxgcs_yltsj.Text = "生成一览图数据文件(L_*.ycad)";
      this.toolTip1.SetToolTip(this.Htxgcs_yltsj, "图形设计完成后生成L_*.CAD一览图绘图数据文件");
      this.Htxgcs_yltsj.UseVisualStyleBackColor = true;
      this.Htxgcs_bzlt.AutoSize = true;
      this.Htxgcs_bzlt.Location = new Point(521, 69);
      this.Htxgcs_bzlt.Name = "Htxgcs_bzlt";
      this.Htxgcs_bzlt.Size = new Size(82, 18);
      this.Htxgcs_bzlt.TabIndex = 2;
      this.Htxgcs_bzlt.Text = "标注露头";
      this.Htxgcs_bzlt.UseVisualStyleBackColor = true;
      this.Htxgcs_clbhnt.AutoSize = true;
      this.Htxgcs_clbhnt.Location = new Point(521, 32);
      this.Htxgcs_clbhnt.Name = "Htxgcs_clbhnt";
      this.Htxgcs_clbhnt.Size = new Size(166, 18);
      this.Htxgcs_clbhnt.TabIndex = 4;
      this.Htxgcs_clbhnt.Text = "材料表混凝土一行统计";
      this.Htxgcs_clbhnt.UseVisualStyleBackColor = true;
      this.Htxgcs_dsyxbz.AutoSize = true;
      this.Htxgcs_dsyxbz.Location = new Point(53, 34);
      this.Htxgcs_dsyxbz.Name = "Htxgcs_dsyxbz";
      this.Htxgcs_dsyxbz.Size = new Size(110, 18);
      this.Htxgcs_dsyxbz.TabIndex = 5;
      this.Htxgcs_dsyxbz.Text = "地栓圆形布置";
      this.Htxgcs_dsyxbz.UseVisualStyleBackColor = true;
      this.Htxgcs_dspzjd.AutoSize = true;
      this.Htxgcs_dspzjd.Location = new Point(226, 31);
      this.Htxgcs_dspzjd.Name = "Htxgcs_dspzjd";
      this.Htxgcs_dspzjd.Size = new Size(91, 14);
      this.Htxgcs_dspzjd.TabIndex = 9;
      this.Htxgcs_dspzjd.Text = "地栓偏转角度";
      this.TextBox_dspzjd.Location = new Point(322, 28);
      this.TextBox_dspzjd.Name = "TextBox_dspzjd";
      this.TextBox_dspzjd.Size = new Size(44, 23);
      this.TextBox_dspzjd.TabIndex = 10;
      this.TextBox_dspzjd.Text = "0";
      this.TextBox_dspzjd.TextAlign = HorizontalAlignment.Center;
      this.Htxgcs_tf1.DropDownStyle = ComboBoxStyle.DropDownList;
      this.Htxgcs_tf1.FormattingEnabled = true;
      this.Htxgcs_tf1.Items.AddRange(new object[] { "2", "3" });
      this.Htxgcs_tf1.Location = new Point(323, 26);
      this.Htxgcs_tf1.Name = "Htxgcs_tf1";
      this.Htxgcs_tf1.Size = new Size(49, 22);
      this.Htxgcs_tf1.TabIndex = 11;
      this.Htxgcs_tf.AutoSize = true;
      this.Htxgcs_tf.Location = new Point(287, 29);
      this.Htxgcs_tf.Name = "Htxgcs_tf";
      this.Htxgcs_tf.Size = new Size(35, 14);
      this.Htxgcs_tf.TabIndex = 12;
      this.Htxgcs_tf.Text = "图幅";
      this.checkBox_bhm.AutoSize = true;
      this.checkBox_bhm.Location = new Point(311, 69);
      this.checkBox_bhm.Name = "checkBox_bhm";
      this.checkBox_bhm.Size = new Size(96, 18);
      this.checkBox_bhm.TabIndex = 15;
      this.checkBox_bhm.Text = "统计保护帽";
      this.checkBox_bhm.UseVisualStyleBackColor = true;
      this.checkBox_pmt.AutoSize = true;
      this.checkBox_pmt.Location = new Point(311, 32);
      this.checkBox_pmt.Name = "checkBox_pmt";
      this.checkBox_pmt.Size = new Size(124, 18);
      this.checkBox_pmt.TabIndex = 16;
      this.checkBox_pmt.Text = "生成平面布置图";
      this.toolTip1.SetToolTip(this.checkBox_pmt, "施工图中是否出平面布置图。");
      this.checkBox_pmt.UseVisualStyleBackColor = true;
      this.textBox_cadzt.Location = new Point(149, 26);
      this.textBox_cadzt.Name = "textBox_cadzt";
      this.textBox_cadzt.Size = new Size(56, 23);
      this.textBox_cadzt.TabIndex = 18;
      this.textBox_cadzt.Text = "hztxt";
      this.textBox_cadzt.TextAlign = HorizontalAlignment.Center;
      this.label1.AutoSize = true;
      this.label1.Location = new Point(48, 30);
      this.label1.Name = "label1";
      this.label1.Size = new Size(98, 14);
      this.label1.TabIndex = 17;
      this.label1.Text = "CAD大字体样式";
      this.label2.AutoSize = true;
      this.label2.ForeColor = Color.Maroon;
      this.label2.Location = new Point(10, 189);
      this.label2.Name = "label2";
      this.label2.Size = new Size(392, 14);
      this.label2.TabIndex = 19;
      this.label2.Text = "说明：1、“地栓圆形布置”按钮只适用于8个地栓的时候，4个";
      this.label4.AutoEllipsis = true;
      this.label4.Location = new Point(314, 178);
      this.label4.Name = "label4";
      this.label4.Size = new Size(77, 14);
      this.label4.TabIndex = 22;
      this.label4.Text = "一览图比例";
      this.comboBox_yltbl.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBox_yltbl.FormattingEnabled = true;
      this.comboBox_yltbl.Items.AddRange(new object[] { "20", "25", "30", "35", "40", "45", "50", "55", "60" });
      this.comboBox_yltbl.Location = new Point(393, 174);
      this.comboBox_yltbl.Name = "comboBox_yltbl";
      this.comboBox_yltbl.Size = new Size(49, 22);
      this.comboBox_yltbl.TabIndex = 21;
      this.textBox_jcfpjd.Location = new Point(148, 24);
      this.textBox_jcfpjd.Name = "textBox_jcfpjd";
      this.textBox_jcfpjd.Size = new Size(44, 23);
      this.textBox_jcfpjd.TabIndex = 24;
      this.textBox_jcfpjd.Text = "0.5";
      this.textBox_jcfpjd.TextAlign = HorizontalAlignment.Center;
      this.toolTip1.SetToolTip(this.textBox_jcfpjd, "用来统计基础开挖的土方量。");
      this.textBox_gzmkd.Location = new Point(354, 20);
      this.textBox_gzmkd.Name = "textBox_gzmkd";
      this.textBox_gzmkd.Size = new Size(44, 23);
      this.textBox_gzmkd.TabIndex = 27;
      this.textBox_gzmkd.Text = "300";
      this.textBox_gzmkd.TextAlign = HorizontalAlignment.Center;
      this.toolTip1.SetToolTip(this.textBox_gzmkd, "用来统计基础开挖的土方量。");
      this.textBox_zxxbl.Location = new Point(149, 72);
      this.textBox_zxxbl.Name = "textBox_zxxbl";
      this.textBox_zxxbl.Size = new Size(56, 23);
      this.textBox_zxxbl.TabIndex = 30;
      this.textBox_zxxbl.Text = "0.3";
      this.textBox_zxxbl.TextAlign = HorizontalAlignment.Center;
      this.toolTip1.SetToolTip(this.textBox_zxxbl, "用来统计基础开挖的土方量。");
      this.textBox_numhigh.Location = new Point(564, 26);
      this.textBox_numhigh.Name = "textBox_numhigh";
      this.textBox_numhigh.Size = new Size(57, 23);
      this.textBox_numhigh.TabIndex = 32;
      this.textBox_numhigh.Text = "3";
      this.textBox_numhigh.TextAlign = HorizontalAlignment.Center;
      this.toolTip1.SetToolTip(this.textBox_numhigh, "用来统计基础开挖的土方量。");
      this.textBox_hbdjg.Location = new Point(132, 19);
      this.textBox_hbdjg.Name = "textBox_hbdjg";
      this.textBox_hbdjg.Size = new Size(44, 23);
      this.textBox_hbdjg.TabIndex = 269;
      this.textBox_hbdjg.Text = "1000";
      this.textBox_hbdjg.TextAlign = HorizontalAlignment.Center;
      this.toolTip1.SetToolTip(this.textBox_hbdjg, "用来统计基础开挖的土方量。");
      this.textBox_hbccdmg.Location = new Point(539, 19);
      this.textBox_hbccdmg.Name = "textBox_hbccdmg";
      this.textBox_hbccdmg.Size = new Size(44, 23);
      this.textBox_hbccdmg.TabIndex = 270;
      this.textBox_hbccdmg.Text = "100";
      this.textBox_hbccdmg.TextAlign = HorizontalAlignment.Center;
      this.toolTip1.SetToolTip(this.textBox_hbccdmg, "用来统计基础开挖的土方量。");
      this.textBox_hbsk.Location = new Point(132, 49);
      this.textBox_hbsk.Name = "textBox_hbsk";
      this.textBox_hbsk.Size = new Size(44, 23);
      this.textBox_hbsk.TabIndex = 271;
      this.textBox_hbsk.Text = "150";
      this.textBox_hbsk.TextAlign = HorizontalAlignment.Center;
      this.toolTip1.SetToolTip(this.textBox_hbsk, "用来统计基础开挖的土方量。");
      this.textBox_hbxk.Location = new Point(336, 48);
      this.textBox_hbxk.Name = "textBox_hbxk";
      this.textBox_hbxk.Size = new Size(44, 23);
      this.textBox_hbxk.TabIndex = 272;
      this.textBox_hbxk.Text = "75";
      this.textBox_hbxk.TextAlign = HorizontalAlignment.Center;
      this.toolTip1.SetToolTip(this.textBox_hbxk, "用来统计基础开挖的土方量。");
      this.textBox_hbgjjj.Location = new Point(335, 79);
      this.textBox_hbgjjj.Name = "textBox_hbgjjj";
      this.textBox_hbgjjj.Size = new Size(44, 23);
      this.textBox_hbgjjj.TabIndex = 278;
      this.textBox_hbgjjj.Text = "150";
      this.textBox_hbgjjj.TextAlign = HorizontalAlignment.Center;
      this.toolTip1.SetToolTip(this.textBox_hbgjjj, "用来统计基础开挖的土方量。");
      this.textBox_hbgjzj.Location = new Point(131, 78);
      this.textBox_hbgjzj.Name = "textBox_hbgjzj";
      this.textBox_hbgjzj.Size = new Size(44, 23);
      this.textBox_hbgjzj.TabIndex = 277;
      this.textBox_hbgjzj.Text = "8";
      this.textBox_hbgjzj.TextAlign = HorizontalAlignment.Center;
      this.toolTip1.SetToolTip(this.textBox_hbgjzj, "用来统计基础开挖的土方量。");
      this.comboBox_hbsl.FormattingEnabled = true;
      this.comboBox_hbsl.Items.AddRange(new object[] { "0", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13" });
      this.comboBox_hbsl.Location = new Point(334, 22);
      this.comboBox_hbsl.Name = "comboBox_hbsl";
      this.comboBox_hbsl.Size = new Size(49, 22);
      this.comboBox_hbsl.TabIndex = 267;
      this.comboBox_hbsl.Text = "10";
      this.toolTip1.SetToolTip(this.comboBox_hbsl, "护壁数量选0，程序自动配置。");
      this.checkBox_mod.AutoSize = true;
      this.checkBox_mod.Location = new Point(34, 106);
      this.checkBox_mod.Name = "checkBox_mod";
      this.checkBox_mod.Size = new Size(215, 18);
      this.checkBox_mod.TabIndex = 25;
      this.checkBox_mod.Text = "生成基础三维数据文件(*.MOD)";
      this.toolTip1.SetToolTip(this.checkBox_mod, "图形设计完成后生成*.MOD基础三维数据文件(只包含基础尺寸)");
      this.checkBox_mod.UseVisualStyleBackColor = true;
      this.checkBox_clpl.AutoSize = true;
      this.checkBox_clpl.Location = new Point(64, 23);
      this.checkBox_clpl.Name = "checkBox_clpl";
      this.checkBox_clpl.Size = new Size(110, 18);
      this.checkBox_clpl.TabIndex = 25;
      this.checkBox_clpl.Text = "批量材料统计";
      this.checkBox_clpl.UseVisualStyleBackColor = true;
      this.checkBox_clpl.CheckedChanged += new EventHandler(this.checkBox_clpl_CheckedChanged);
      this.textBox_D.BackColor = SystemColors.Window;
      this.textBox_D.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.textBox_D.Location = new Point(38, 100);
      this.textBox_D.Name = "textBox_D";
      this.textBox_D.Size = new Size(50, 23);
      this.textBox_D.TabIndex = 342;
      this.textBox_D.Text = "0";
      this.textBox_D.TextAlign = HorizontalAlignment.Right;
      this.toolTip1.SetToolTip(this.textBox_D, "填0时，程序自动计算高度");
      this.checkBox_gim.AutoSize = true;
      this.checkBox_gim.Location = new Point(34, 69);
      this.checkBox_gim.Name = "checkBox_gim";
      this.checkBox_gim.Size = new Size(215, 18);
      this.checkBox_gim.TabIndex = 28;
      this.checkBox_gim.Text = "生成基础三维数据文件(*.GIM)";
      this.toolTip1.SetToolTip(this.checkBox_gim, "图形设计完成后生成*.GIM基础三维数据文件(包含基础所有属性)");
      this.checkBox_gim.UseVisualStyleBackColor = true;
      this.label5.AutoSize = true;
      this.label5.Location = new Point(82, 29);
      this.label5.Name = "label5";
      this.label5.Size = new Size(63, 14);
      this.label5.TabIndex = 23;
      this.label5.Text = "放坡系数";
      this.label7.AutoSize = true;
      this.label7.Location = new Point(400, 24);
      this.label7.Name = "label7";
      this.label7.Size = new Size(35, 14);
      this.label7.TabIndex = 28;
      this.label7.Text = "(mm)";
      this.label8.AutoSize = true;
      this.label8.Location = new Point(275, 24);
      this.label8.Name = "label8";
      this.label8.Size = new Size(77, 14);
      this.label8.TabIndex = 26;
      this.label8.Text = "工作面宽度";
      this.Htxgcs_save.Location = new Point(138, 537);
      this.Htxgcs_save.Name = "Htxgcs_save";
      this.Htxgcs_save.Size = new Size(75, 27);
      this.Htxgcs_save.TabIndex = 13;
      this.Htxgcs_save.Text = "保存";
      this.Htxgcs_save.UseVisualStyleBackColor = true;
      this.Htxgcs_save.Click += new EventHandler(this.Htxgcs_save_Click);
      this.Htxgcs_cancel.Location = new Point(482, 537);
      this.Htxgcs_cancel.Name = "Htxgcs_cancel";
      this.Htxgcs_cancel.Size = new Size(75, 27);
      this.Htxgcs_cancel.TabIndex = 14;
      this.Htxgcs_cancel.Text = "取消";
      this.Htxgcs_cancel.UseVisualStyleBackColor = true;
      this.Htxgcs_cancel.Click += new EventHandler(this.Htxgcs_cancel_Click);
      this.label6.AutoSize = true;
      this.label6.Location = new Point(14, 75);
      this.label6.Name = "label6";
      this.label6.Size = new Size(133, 14);
      this.label6.TabIndex = 29;
      this.label6.Text = "绘图中心线线型比例";
      this.label9.AutoSize = true;
      this.label9.Location = new Point(472, 29);
      this.label9.Name = "label9";
      this.label9.Size = new Size(91, 14);
      this.label9.TabIndex = 31;
      this.label9.Text = "数字字体高度";
      this.label3.AutoSize = true;
      this.label3.ForeColor = Color.Maroon;
      this.label3.Location = new Point(50, 256);
      this.label3.Name = "label3";
      this.label3.Size = new Size(308, 14);
      this.label3.TabIndex = 33;
      this.label3.Text = "2、“地栓偏转角度”为从顺线路正向向左偏转；";
      this.textBox_dwpk.Location = new Point(320, 100);
      this.textBox_dwpk.Name = "textBox_dwpk";
      this.textBox_dwpk.Size = new Size(44, 23);
      this.textBox_dwpk.TabIndex = 35;
      this.textBox_dwpk.Text = "2";
      this.textBox_dwpk.TextAlign = HorizontalAlignment.Center;
      this.label10.AutoSize = true;
      this.label10.Location = new Point(128, 104);
      this.label10.Name = "label10";
      this.label10.Size = new Size(189, 14);
      this.label10.TabIndex = 34;
      this.label10.Text = "定位盘孔径超出地栓直径宽度";
      this.textBox_dwph.Location = new Point(322, 65);
      this.textBox_dwph.Name = "textBox_dwph";
      this.textBox_dwph.Size = new Size(44, 23);
      this.textBox_dwph.TabIndex = 37;
      this.textBox_dwph.Text = "20";
      this.textBox_dwph.TextAlign = HorizontalAlignment.Center;
      this.label11.AutoSize = true;
      this.label11.Location = new Point(240, 68);
      this.label11.Name = "label11";
      this.label11.Size = new Size(77, 14);
      this.label11.TabIndex = 36;
      this.label11.Text = "定位盘厚度";
      this.label12.AutoSize = true;
      this.label12.Location = new Point(367, 69);
      this.label12.Name = "label12";
      this.label12.Size = new Size(35, 14);
      this.label12.TabIndex = 38;
      this.label12.Text = "(mm)";
      this.label13.AutoSize = true;
      this.label13.Location = new Point(365, 104);
      this.label13.Name = "label13";
      this.label13.Size = new Size(35, 14);
      this.label13.TabIndex = 39;
      this.label13.Text = "(mm)";
      this.label14.AutoSize = true;
      this.label14.Location = new Point(367, 31);
      this.label14.Name = "label14";
      this.label14.Size = new Size(35, 14);
      this.label14.TabIndex = 40;
      this.label14.Text = "(°)";
      this.label15.AutoSize = true;
      this.label15.Location = new Point(366, 143);
      this.label15.Name = "label15";
      this.label15.Size = new Size(35, 14);
      this.label15.TabIndex = 43;
      this.label15.Text = "(mm)";
      this.textBox_dwpzj.Location = new Point(320, 139);
      this.textBox_dwpzj.Name = "textBox_dwpzj";
      this.textBox_dwpzj.Size = new Size(44, 23);
      this.textBox_dwpzj.TabIndex = 42;
      this.textBox_dwpzj.Text = "0";
      this.textBox_dwpzj.TextAlign = HorizontalAlignment.Center;
      this.label16.AutoSize = true;
      this.label16.Location = new Point(156, 142);
      this.label16.Name = "label16";
      this.label16.Size = new Size(161, 14);
      this.label16.TabIndex = 41;
      this.label16.Text = "定位盘直径超出地栓宽度";
      this.groupBox1.Controls.Add(this.checkBox_dwp);
      this.groupBox1.Controls.Add(this.label37);
      this.groupBox1.Controls.Add(this.label23);
      this.groupBox1.Controls.Add(this.Htxgcs_dsyxbz);
      this.groupBox1.Controls.Add(this.label17);
      this.groupBox1.Controls.Add(this.label15);
      this.groupBox1.Controls.Add(this.Htxgcs_dspzjd);
      this.groupBox1.Controls.Add(this.textBox_dwpzj);
      this.groupBox1.Controls.Add(this.TextBox_dspzjd);
      this.groupBox1.Controls.Add(this.label16);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.label10);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.label14);
      this.groupBox1.Controls.Add(this.textBox_dwpk);
      this.groupBox1.Controls.Add(this.label13);
      this.groupBox1.Controls.Add(this.label11);
      this.groupBox1.Controls.Add(this.label12);
      this.groupBox1.Controls.Add(this.textBox_dwph);
      this.groupBox1.Location = new Point(6, 6);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(762, 414);
      this.groupBox1.TabIndex = 44;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "地脚螺栓设置";
      this.checkBox_dwp.AutoSize = true;
      this.checkBox_dwp.Location = new Point(53, 70);
      this.checkBox_dwp.Name = "checkBox_dwp";
      this.checkBox_dwp.Size = new Size(96, 18);
      this.checkBox_dwp.TabIndex = 51;
      this.checkBox_dwp.Text = "定位盘详图";
      this.checkBox_dwp.UseVisualStyleBackColor = true;
      this.label37.AutoSize = true;
      this.label37.ForeColor = Color.Maroon;
      this.label37.Location = new Point(50, 332);
      this.label37.Name = "label37";
      this.label37.Size = new Size(280, 14);
      this.label37.TabIndex = 50;
      this.label37.Text = "4、定位盘螺孔布置要与法兰布置一一对应。";
      this.label23.AutoSize = true;
      this.label23.ForeColor = Color.Maroon;
      this.label23.Location = new Point(76, 221);
      this.label23.Name = "label23";
      this.label23.Size = new Size(329, 14);
      this.label23.TabIndex = 49;
      this.label23.Text = "地栓为正方形布置，其余数量的地栓均为圆形布置；";
      this.label17.AutoSize = true;
      this.label17.ForeColor = Color.Maroon;
      this.label17.Location = new Point(50, 298);
      this.label17.Name = "label17";
      this.label17.Size = new Size(371, 14);
      this.label17.TabIndex = 48;
      this.label17.Text = "3、“定位盘直径超出地栓宽度”填0，程序取地栓直径宽；";
      this.groupBox2.Controls.Add(this.label1);
      this.groupBox2.Controls.Add(this.Htxgcs_tf1);
      this.groupBox2.Controls.Add(this.textBox_cadzt);
      this.groupBox2.Controls.Add(this.textBox_numhigh);
      this.groupBox2.Controls.Add(this.Htxgcs_tf);
      this.groupBox2.Controls.Add(this.label9);
      this.groupBox2.Controls.Add(this.label6);
      this.groupBox2.Controls.Add(this.textBox_zxxbl);
      this.groupBox2.Location = new Point(9, 15);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new Size(707, 109);
      this.groupBox2.TabIndex = 45;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Cad设置";
      this.groupBox3.Controls.Add(this.checkBox_gim);
      this.groupBox3.Controls.Add(this.checkBox_syth);
      this.groupBox3.Controls.Add(this.checkBox_clbgj);
      this.groupBox3.Controls.Add(this.checkBox_mod);
      this.groupBox3.Controls.Add(this.label41);
      this.groupBox3.Controls.Add(this.comboBox_yltsl);
      this.groupBox3.Controls.Add(this.Htxgcs_dstsj);
      this.groupBox3.Controls.Add(this.Htxgcs_yltsj);
      this.groupBox3.Controls.Add(this.checkBox_bhm);
      this.groupBox3.Controls.Add(this.Htxgcs_bzlt);
      this.groupBox3.Controls.Add(this.checkBox_pmt);
      this.groupBox3.Controls.Add(this.Htxgcs_clbhnt);
      this.groupBox3.Controls.Add(this.label4);
      this.groupBox3.Controls.Add(this.comboBox_yltbl);
      this.groupBox3.Location = new Point(9, 148);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new Size(707, 213);
      this.groupBox3.TabIndex = 46;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "出图设置";
      this.checkBox_syth.AutoSize = true;
      this.checkBox_syth.Location = new Point(311, 104);
      this.checkBox_syth.Name = "checkBox_syth";
      this.checkBox_syth.Size = new Size(278, 18);
      this.checkBox_syth.TabIndex = 27;
      this.checkBox_syth.Text = "材料表呼称高根开项增加基数和适用塔号";
      this.checkBox_syth.UseVisualStyleBackColor = true;
      this.checkBox_clbgj.AutoSize = true;
      this.checkBox_clbgj.Location = new Point(34, 32);
      this.checkBox_clbgj.Name = "checkBox_clbgj";
      this.checkBox_clbgj.Size = new Size(194, 18);
      this.checkBox_clbgj.TabIndex = 26;
      this.checkBox_clbgj.Text = "材料表钢筋按种类分开统计";
      this.checkBox_clbgj.UseVisualStyleBackColor = true;
      this.label41.AutoEllipsis = true;
      this.label41.Location = new Point(524, 178);
      this.label41.Name = "label41";
      this.label41.Size = new Size(112, 14);
      this.label41.TabIndex = 24;
      this.label41.Text = "一览图统计数量";
      this.label41.TextAlign = ContentAlignment.MiddleRight;
      this.comboBox_yltsl.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBox_yltsl.FormattingEnabled = true;
      this.comboBox_yltsl.Items.AddRange(new object[] { "1", "2", "3", "4" });
      this.comboBox_yltsl.Location = new Point(638, 173);
      this.comboBox_yltsl.Name = "comboBox_yltsl";
      this.comboBox_yltsl.Size = new Size(49, 22);
      this.comboBox_yltsl.TabIndex = 23;
      this.groupBox_dkw.Controls.Add(this.label5);
      this.groupBox_dkw.Controls.Add(this.textBox_jcfpjd);
      this.groupBox_dkw.Controls.Add(this.label8);
      this.groupBox_dkw.Controls.Add(this.textBox_gzmkd);
      this.groupBox_dkw.Controls.Add(this.label7);
      this.groupBox_dkw.Location = new Point(9, 369);
      this.groupBox_dkw.Name = "groupBox_dkw";
      this.groupBox_dkw.Size = new Size(707, 50);
      this.groupBox_dkw.TabIndex = 47;
      this.groupBox_dkw.TabStop = false;
      this.groupBox_gggz.Controls.Add(this.checkBox_pt);
      this.groupBox_gggz.Controls.Add(this.groupBox_ptcd);
      this.groupBox_gggz.Controls.Add(this.comboBox_ngjjj);
      this.groupBox_gggz.Controls.Add(this.label39);
      this.groupBox_gggz.Controls.Add(this.label40);
      this.groupBox_gggz.Controls.Add(this.checkBox_gjlx);
      this.groupBox_gggz.Controls.Add(this.checkBox_hb);
      this.groupBox_gggz.Controls.Add(this.groupBox_hb);
      this.groupBox_gggz.Controls.Add(this.comboBox_zngjzj);
      this.groupBox_gggz.Controls.Add(this.label22);
      this.groupBox_gggz.Controls.Add(this.checkBox_gggjcg);
      this.groupBox_gggz.Controls.Add(this.checkBox_gggtjds);
      this.groupBox_gggz.Controls.Add(this.label18);
      this.groupBox_gggz.Controls.Add(this.textBox_zngjjj);
      this.groupBox_gggz.Controls.Add(this.label19);
      this.groupBox_gggz.Controls.Add(this.label20);
      this.groupBox_gggz.ForeColor = SystemColors.ControlText;
      this.groupBox_gggz.Location = new Point(21, 23);
      this.groupBox_gggz.Name = "groupBox_gggz";
      this.groupBox_gggz.Size = new Size(683, 393);
      this.groupBox_gggz.TabIndex = 49;
      this.groupBox_gggz.TabStop = false;
      this.groupBox_gggz.Text = "钢管杆桩基础设置";
      this.checkBox_pt.AutoSize = true;
      this.checkBox_pt.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.checkBox_pt.Location = new Point(17, 202);
      this.checkBox_pt.Name = "checkBox_pt";
      this.checkBox_pt.Size = new Size(82, 18);
      this.checkBox_pt.TabIndex = 261;
      this.checkBox_pt.Text = "安装爬梯";
      this.checkBox_pt.UseVisualStyleBackColor = true;
      this.checkBox_pt.CheckedChanged += new EventHandler(this.checkBox_pt_CheckedChanged);
      this.groupBox_ptcd.Controls.Add(this.label61);
      this.groupBox_ptcd.Controls.Add(this.textBox_zjclt);
      this.groupBox_ptcd.Controls.Add(this.label60);
      this.groupBox_ptcd.Controls.Add(this.label59);
      this.groupBox_ptcd.Controls.Add(this.label58);
      this.groupBox_ptcd.Controls.Add(this.label57);
      this.groupBox_ptcd.Controls.Add(this.label56);
      this.groupBox_ptcd.Controls.Add(this.label55);
      this.groupBox_ptcd.Controls.Add(this.label54);
      this.groupBox_ptcd.Controls.Add(this.pictureBox1);
      this.groupBox_ptcd.Controls.Add(this.label48);
      this.groupBox_ptcd.Controls.Add(this.textBox_G);
      this.groupBox_ptcd.Controls.Add(this.label49);
      this.groupBox_ptcd.Controls.Add(this.textBox_F);
      this.groupBox_ptcd.Controls.Add(this.label50);
      this.groupBox_ptcd.Controls.Add(this.textBox_E);
      this.groupBox_ptcd.Controls.Add(this.label51);
      this.groupBox_ptcd.Controls.Add(this.textBox_D);
      this.groupBox_ptcd.Controls.Add(this.label52);
      this.groupBox_ptcd.Controls.Add(this.textBox_C);
      this.groupBox_ptcd.Controls.Add(this.label53);
      this.groupBox_ptcd.Controls.Add(this.textBox_B);
      this.groupBox_ptcd.Controls.Add(this.label218);
      this.groupBox_ptcd.Controls.Add(this.textBox_A);
      this.groupBox_ptcd.Controls.Add(this.label62);
      this.groupBox_ptcd.Enabled = false;
      this.groupBox_ptcd.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.groupBox_ptcd.Location = new Point(10, 204);
      this.groupBox_ptcd.Name = "groupBox_ptcd";
      this.groupBox_ptcd.Size = new Size(666, 183);
      this.groupBox_ptcd.TabIndex = 260;
      this.groupBox_ptcd.TabStop = false;
      this.label61.AutoSize = true;
      this.label61.Location = new Point(213, 29);
      this.label61.Name = "label61";
      this.label61.Size = new Size(35, 14);
      this.label61.TabIndex = 360;
      this.label61.Text = "(mm)";
      this.textBox_zjclt.BackColor = SystemColors.Window;
      this.textBox_zjclt.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.textBox_zjclt.Location = new Point(160, 23);
      this.textBox_zjclt.Name = "textBox_zjclt";
      this.textBox_zjclt.Size = new Size(50, 23);
      this.textBox_zjclt.TabIndex = 358;
      this.textBox_zjclt.Text = "1500";
      this.textBox_zjclt.TextAlign = HorizontalAlignment.Right;
      this.label60.AutoSize = true;
      this.label60.Location = new Point(90, 105);
      this.label60.Name = "label60";
      this.label60.Size = new Size(35, 14);
      this.label60.TabIndex = 357;
      this.label60.Text = "(mm)";
      this.label59.AutoSize = true;
      this.label59.Location = new Point(91, 64);
      this.label59.Name = "label59";
      this.label59.Size = new Size(35, 14);
      this.label59.TabIndex = 356;
      this.label59.Text = "(mm)";
      this.label58.AutoSize = true;
      this.label58.Location = new Point(212, 104);
      this.label58.Name = "label58";
      this.label58.Size = new Size(35, 14);
      this.label58.TabIndex = 355;
      this.label58.Text = "(mm)";
      this.label57.AutoSize = true;
      this.label57.Location = new Point(213, 65);
      this.label57.Name = "label57";
      this.label57.Size = new Size(35, 14);
      this.label57.TabIndex = 354;
      this.label57.Text = "(mm)";
      this.label56.AutoSize = true;
      this.label56.Location = new Point(335, 104);
      this.label56.Name = "label56";
      this.label56.Size = new Size(35, 14);
      this.label56.TabIndex = 353;
      this.label56.Text = "(mm)";
      this.label55.AutoSize = true;
      this.label55.Location = new Point(336, 64);
      this.label55.Name = "label55";
      this.label55.Size = new Size(35, 14);
      this.label55.TabIndex = 352;
      this.label55.Text = "(mm)";
      this.label54.AutoSize = true;
      this.label54.Location = new Point(90, 143);
      this.label54.Name = "label54";
      this.label54.Size = new Size(35, 14);
      this.label54.TabIndex = 351;
      this.label54.Text = "(mm)";
      this.pictureBox1.Image = (Image) resources.GetObject("pictureBox1.Image");
      this.pictureBox1.Location = new Point(384, 20);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new Size(273, 157);
      this.pictureBox1.TabIndex = 350;
      this.pictureBox1.TabStop = false;
      this.label48.AutoSize = true;
      this.label48.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.label48.Location = new Point(11, 142);
      this.label48.Name = "label48";
      this.label48.Size = new Size(24, 16);
      this.label48.TabIndex = 349;
      this.label48.Text = "G:";
      this.textBox_G.BackColor = SystemColors.Window;
      this.textBox_G.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.textBox_G.Location = new Point(38, 138);
      this.textBox_G.Name = "textBox_G";
      this.textBox_G.Size = new Size(50, 23);
      this.textBox_G.TabIndex = 348;
      this.textBox_G.Text = "300";
      this.textBox_G.TextAlign = HorizontalAlignment.Right;
      this.label49.AutoSize = true;
      this.label49.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.label49.Location = new Point(255, 103);
      this.label49.Name = "label49";
      this.label49.Size = new Size(24, 16);
      this.label49.TabIndex = 347;
      this.label49.Text = "F:";
      this.textBox_F.BackColor = SystemColors.Window;
      this.textBox_F.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.textBox_F.Location = new Point(282, 99);
      this.textBox_F.Name = "textBox_F";
      this.textBox_F.Size = new Size(50, 23);
      this.textBox_F.TabIndex = 346;
      this.textBox_F.Text = "200";
      this.textBox_F.TextAlign = HorizontalAlignment.Right;
      this.label50.AutoSize = true;
      this.label50.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.label50.Location = new Point(133, 103);
      this.label50.Name = "label50";
      this.label50.Size = new Size(24, 16);
      this.label50.TabIndex = 345;
      this.label50.Text = "E:";
      this.textBox_E.BackColor = SystemColors.Window;
      this.textBox_E.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.textBox_E.Location = new Point(160, 99);
      this.textBox_E.Name = "textBox_E";
      this.textBox_E.Size = new Size(50, 23);
      this.textBox_E.TabIndex = 344;
      this.textBox_E.Text = "200";
      this.textBox_E.TextAlign = HorizontalAlignment.Right;
      this.label51.AutoSize = true;
      this.label51.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.label51.Location = new Point(11, 104);
      this.label51.Name = "label51";
      this.label51.Size = new Size(24, 16);
      this.label51.TabIndex = 343;
      this.label51.Text = "D:";
      this.label52.AutoSize = true;
      this.label52.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.label52.Location = new Point(255, 62);
      this.label52.Name = "label52";
      this.label52.Size = new Size(24, 16);
      this.label52.TabIndex = 341;
      this.label52.Text = "C:";
      this.textBox_C.BackColor = SystemColors.Window;
      this.textBox_C.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.textBox_C.Location = new Point(282, 58);
      this.textBox_C.Name = "textBox_C";
      this.textBox_C.Size = new Size(50, 23);
      this.textBox_C.TabIndex = 340;
      this.textBox_C.Text = "100";
      this.textBox_C.TextAlign = HorizontalAlignment.Right;
      this.label53.AutoSize = true;
      this.label53.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.label53.Location = new Point(133, 62);
      this.label53.Name = "label53";
      this.label53.Size = new Size(24, 16);
      this.label53.TabIndex = 339;
      this.label53.Text = "B:";
      this.textBox_B.BackColor = SystemColors.Window;
      this.textBox_B.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.textBox_B.Location = new Point(160, 58);
      this.textBox_B.Name = "textBox_B";
      this.textBox_B.Size = new Size(50, 23);
      this.textBox_B.TabIndex = 338;
      this.textBox_B.Text = "200";
      this.textBox_B.TextAlign = HorizontalAlignment.Right;
      this.label218.AutoSize = true;
      this.label218.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.label218.Location = new Point(11, 62);
      this.label218.Name = "label218";
      this.label218.Size = new Size(24, 16);
      this.label218.TabIndex = 337;
      this.label218.Text = "A:";
      this.textBox_A.BackColor = SystemColors.Window;
      this.textBox_A.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.textBox_A.Location = new Point(38, 58);
      this.textBox_A.Name = "textBox_A";
      this.textBox_A.Size = new Size(50, 23);
      this.textBox_A.TabIndex = 336;
      this.textBox_A.Text = "400";
      this.textBox_A.TextAlign = HorizontalAlignment.Right;
      this.label62.AutoSize = true;
      this.label62.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.label62.Location = new Point(66, 27);
      this.label62.Name = "label62";
      this.label62.Size = new Size(91, 14);
      this.label62.TabIndex = 359;
      this.label62.Text = "露头高度大于";
      this.comboBox_ngjjj.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.comboBox_ngjjj.FormattingEnabled = true;
      this.comboBox_ngjjj.Items.AddRange(new object[] { "3", "4", "5" });
      this.comboBox_ngjjj.Location = new Point(144, 55);
      this.comboBox_ngjjj.Name = "comboBox_ngjjj";
      this.comboBox_ngjjj.RightToLeft = RightToLeft.No;
      this.comboBox_ngjjj.Size = new Size(47, 24);
      this.comboBox_ngjjj.TabIndex = 259;
      this.comboBox_ngjjj.Text = "5";
      this.label39.AutoSize = true;
      this.label39.Location = new Point(26, 60);
      this.label39.Name = "label39";
      this.label39.Size = new Size(119, 14);
      this.label39.TabIndex = 257;
      this.label39.Text = "桩箍筋加密区长度";
      this.label40.AutoSize = true;
      this.label40.Location = new Point(189, 60);
      this.label40.Name = "label40";
      this.label40.Size = new Size(49, 14);
      this.label40.TabIndex = 258;
      this.label40.Text = "(桩径)";
      this.checkBox_gjlx.AutoSize = true;
      this.checkBox_gjlx.Location = new Point(496, 22);
      this.checkBox_gjlx.Name = "checkBox_gjlx";
      this.checkBox_gjlx.Size = new Size(96, 18);
      this.checkBox_gjlx.TabIndex = 256;
      this.checkBox_gjlx.Text = "螺旋式箍筋";
      this.checkBox_gjlx.UseVisualStyleBackColor = true;
      this.checkBox_hb.AutoSize = true;
      this.checkBox_hb.Location = new Point(19, 87);
      this.checkBox_hb.Name = "checkBox_hb";
      this.checkBox_hb.Size = new Size(61, 18);
      this.checkBox_hb.TabIndex = 31;
      this.checkBox_hb.Text = "护壁 ";
      this.checkBox_hb.UseVisualStyleBackColor = true;
      this.checkBox_hb.CheckedChanged += new EventHandler(this.checkBox_hb_CheckedChanged);
      this.groupBox_hb.Controls.Add(this.label38);
      this.groupBox_hb.Controls.Add(this.comboBox_hbhnt);
      this.groupBox_hb.Controls.Add(this.textBox_hbgjjj);
      this.groupBox_hb.Controls.Add(this.textBox_hbxk);
      this.groupBox_hb.Controls.Add(this.textBox_hbsk);
      this.groupBox_hb.Controls.Add(this.textBox_hbgjzj);
      this.groupBox_hb.Controls.Add(this.textBox_hbccdmg);
      this.groupBox_hb.Controls.Add(this.textBox_hbdjg);
      this.groupBox_hb.Controls.Add(this.label33);
      this.groupBox_hb.Controls.Add(this.label32);
      this.groupBox_hb.Controls.Add(this.comboBox_hbsl);
      this.groupBox_hb.Controls.Add(this.label34);
      this.groupBox_hb.Controls.Add(this.label30);
      this.groupBox_hb.Controls.Add(this.label31);
      this.groupBox_hb.Controls.Add(this.label35);
      this.groupBox_hb.Controls.Add(this.label36);
      this.groupBox_hb.Controls.Add(this.label28);
      this.groupBox_hb.Controls.Add(this.label29);
      this.groupBox_hb.Controls.Add(this.label26);
      this.groupBox_hb.Controls.Add(this.label27);
      this.groupBox_hb.Controls.Add(this.label24);
      this.groupBox_hb.Controls.Add(this.label25);
      this.groupBox_hb.Location = new Point(11, 87);
      this.groupBox_hb.Name = "groupBox_hb";
      this.groupBox_hb.Size = new Size(665, 111);
      this.groupBox_hb.TabIndex = 255;
      this.groupBox_hb.TabStop = false;
      this.label38.AutoEllipsis = true;
      this.label38.Location = new Point(429, 55);
      this.label38.Name = "label38";
      this.label38.Size = new Size(108, 14);
      this.label38.TabIndex = 280;
      this.label38.Text = "护壁混凝土等级";
      this.label38.TextAlign = ContentAlignment.MiddleRight;
      this.comboBox_hbhnt.FormattingEnabled = true;
      this.comboBox_hbhnt.Items.AddRange(new object[] { "C10", "C15", "C20", "C25", "C30" });
      this.comboBox_hbhnt.Location = new Point(540, 52);
      this.comboBox_hbhnt.Name = "comboBox_hbhnt";
      this.comboBox_hbhnt.Size = new Size(49, 22);
      this.comboBox_hbhnt.TabIndex = 279;
      this.comboBox_hbhnt.Text = "C10";
      this.label33.AutoSize = true;
      this.label33.Location = new Point(241, 83);
      this.label33.Name = "label33";
      this.label33.Size = new Size(91, 14);
      this.label33.TabIndex = 275;
      this.label33.Text = "护壁钢筋间距";
      this.label32.AutoEllipsis = true;
      this.label32.Location = new Point(267, 26);
      this.label32.Name = "label32";
      this.label32.Size = new Size(63, 14);
      this.label32.TabIndex = 268;
      this.label32.Text = "护壁数量";
      this.label34.AutoSize = true;
      this.label34.Location = new Point(384, 84);
      this.label34.Name = "label34";
      this.label34.Size = new Size(35, 14);
      this.label34.TabIndex = 276;
      this.label34.Text = "(mm)";
      this.label30.AutoSize = true;
      this.label30.Location = new Point(242, 52);
      this.label30.Name = "label30";
      this.label30.Size = new Size(91, 14);
      this.label30.TabIndex = 264;
      this.label30.Text = "护壁下部宽度";
      this.label31.AutoSize = true;
      this.label31.Location = new Point(385, 53);
      this.label31.Name = "label31";
      this.label31.Size = new Size(35, 14);
      this.label31.TabIndex = 265;
      this.label31.Text = "(mm)";
      this.label35.AutoSize = true;
      this.label35.Location = new Point(37, 82);
      this.label35.Name = "label35";
      this.label35.Size = new Size(91, 14);
      this.label35.TabIndex = 273;
      this.label35.Text = "护壁钢筋直径";
      this.label36.AutoSize = true;
      this.label36.Location = new Point(178, 83);
      this.label36.Name = "label36";
      this.label36.Size = new Size(35, 14);
      this.label36.TabIndex = 274;
      this.label36.Text = "(mm)";
      this.label28.AutoSize = true;
      this.label28.Location = new Point(38, 52);
      this.label28.Name = "label28";
      this.label28.Size = new Size(91, 14);
      this.label28.TabIndex = 261;
      this.label28.Text = "护壁上部宽度";
      this.label29.AutoSize = true;
      this.label29.Location = new Point(182, 52);
      this.label29.Name = "label29";
      this.label29.Size = new Size(35, 14);
      this.label29.TabIndex = 262;
      this.label29.Text = "(mm)";
      this.label26.AutoSize = true;
      this.label26.Location = new Point(417, 22);
      this.label26.Name = "label26";
      this.label26.Size = new Size(119, 14);
      this.label26.TabIndex = 258;
      this.label26.Text = "护壁超出地面高度";
      this.label27.AutoSize = true;
      this.label27.Location = new Point(587, 23);
      this.label27.Name = "label27";
      this.label27.Size = new Size(35, 14);
      this.label27.TabIndex = 259;
      this.label27.Text = "(mm)";
      this.label24.AutoSize = true;
      this.label24.Location = new Point(38, 24);
      this.label24.Name = "label24";
      this.label24.Size = new Size(91, 14);
      this.label24.TabIndex = 255;
      this.label24.Text = "护壁单节高度";
      this.label25.AutoSize = true;
      this.label25.Location = new Point(182, 21);
      this.label25.Name = "label25";
      this.label25.Size = new Size(35, 14);
      this.label25.TabIndex = 256;
      this.label25.Text = "(mm)";
      this.comboBox_zngjzj.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.comboBox_zngjzj.FormattingEnabled = true;
      this.comboBox_zngjzj.Items.AddRange(new object[] { "12", "14", "16", "18", "20", "22", "25", "28", "32", "36", "40", "50" });
      this.comboBox_zngjzj.Location = new Point(346, 55);
      this.comboBox_zngjzj.Name = "comboBox_zngjzj";
      this.comboBox_zngjzj.RightToLeft = RightToLeft.No;
      this.comboBox_zngjzj.Size = new Size(47, 24);
      this.comboBox_zngjzj.TabIndex = 254;
      this.comboBox_zngjzj.Text = "14";
      this.label22.AutoSize = true;
      this.label22.Location = new Point(595, 57);
      this.label22.Name = "label22";
      this.label22.Size = new Size(35, 14);
      this.label22.TabIndex = 34;
      this.label22.Text = "(mm)";
      this.checkBox_gggjcg.AutoSize = true;
      this.checkBox_gggjcg.Location = new Point(254, 22);
      this.checkBox_gggjcg.Name = "checkBox_gggjcg";
      this.checkBox_gggjcg.Size = new Size(96, 18);
      this.checkBox_gggjcg.TabIndex = 31;
      this.checkBox_gggjcg.Text = "添加检测管";
      this.checkBox_gggjcg.UseVisualStyleBackColor = true;
      this.checkBox_gggtjds.AutoSize = true;
      this.checkBox_gggtjds.Location = new Point(52, 22);
      this.checkBox_gggtjds.Name = "checkBox_gggtjds";
      this.checkBox_gggtjds.Size = new Size(82, 18);
      this.checkBox_gggtjds.TabIndex = 30;
      this.checkBox_gggtjds.Text = "统计地栓";
      this.checkBox_gggtjds.UseVisualStyleBackColor = true;
      this.label18.AutoSize = true;
      this.label18.Location = new Point(251, 60);
      this.label18.Name = "label18";
      this.label18.Size = new Size(91, 14);
      this.label18.TabIndex = 23;
      this.label18.Text = "桩内箍筋直径";
      this.textBox_zngjjj.Location = new Point(548, 52);
      this.textBox_zngjjj.Name = "textBox_zngjjj";
      this.textBox_zngjjj.Size = new Size(44, 23);
      this.textBox_zngjjj.TabIndex = 24;
      this.textBox_zngjjj.Text = "1500";
      this.textBox_zngjjj.TextAlign = HorizontalAlignment.Center;
      this.label19.AutoSize = true;
      this.label19.Location = new Point(455, 55);
      this.label19.Name = "label19";
      this.label19.Size = new Size(91, 14);
      this.label19.TabIndex = 26;
      this.label19.Text = "桩内箍筋间距";
      this.label20.AutoSize = true;
      this.label20.Location = new Point(391, 60);
      this.label20.Name = "label20";
      this.label20.Size = new Size(35, 14);
      this.label20.TabIndex = 28;
      this.label20.Text = "(mm)";
      this.checkBox_dkw.AutoSize = true;
      this.checkBox_dkw.Location = new Point(14, 367);
      this.checkBox_dkw.Name = "checkBox_dkw";
      this.checkBox_dkw.Size = new Size(166, 18);
      this.checkBox_dkw.TabIndex = 50;
      this.checkBox_dkw.Text = "大开挖基础统计开挖量";
      this.checkBox_dkw.UseVisualStyleBackColor = true;
      this.checkBox_dkw.CheckedChanged += new EventHandler(this.checkBox_dkw_CheckedChanged);
      this.label_sm.AutoSize = true;
      this.label_sm.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 134);
      this.label_sm.ForeColor = Color.Maroon;
      this.label_sm.Location = new Point(19, 494);
      this.label_sm.Name = "label_sm";
      this.label_sm.Size = new Size(569, 16);
      this.label_sm.TabIndex = 51;
      this.label_sm.Text = "每种基础对应的参数请在“参数设置”中“各基础类型对应参数”里选择。";
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Controls.Add(this.tabPage3);
      this.tabControl1.Controls.Add(this.tabPage4);
      this.tabControl1.Location = new Point(12, 12);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new Size(730, 462);
      this.tabControl1.TabIndex = 52;
      this.tabPage1.Controls.Add(this.groupBox2);
      this.tabPage1.Controls.Add(this.groupBox3);
      this.tabPage1.Controls.Add(this.checkBox_dkw);
      this.tabPage1.Controls.Add(this.groupBox_dkw);
      this.tabPage1.Location = new Point(4, 24);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new Padding(3);
      this.tabPage1.Size = new Size(722, 434);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "通用设置";
      this.tabPage1.UseVisualStyleBackColor = true;
      this.tabPage2.Controls.Add(this.groupBox1);
      this.tabPage2.Location = new Point(4, 24);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new Padding(3);
      this.tabPage2.Size = new Size(722, 434);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "圆形地栓布置";
      this.tabPage2.UseVisualStyleBackColor = true;
      this.tabPage3.Controls.Add(this.groupBox_gggz);
      this.tabPage3.Location = new Point(4, 24);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Size = new Size(722, 434);
      this.tabPage3.TabIndex = 2;
      this.tabPage3.Text = "桩基础设置";
      this.tabPage3.UseVisualStyleBackColor = true;
      this.tabPage4.Controls.Add(this.label63);
      this.tabPage4.Controls.Add(this.label47);
      this.tabPage4.Controls.Add(this.label46);
      this.tabPage4.Controls.Add(this.label45);
      this.tabPage4.Controls.Add(this.label44);
      this.tabPage4.Controls.Add(this.checkBox_clpl);
      this.tabPage4.Controls.Add(this.label43);
      this.tabPage4.Controls.Add(this.textBox_ltbc);
      this.tabPage4.Controls.Add(this.label42);
      this.tabPage4.Controls.Add(this.textBox_ltg);
      this.tabPage4.Controls.Add(this.label21);
      this.tabPage4.Controls.Add(this.textBox_ltd);
      this.tabPage4.Location = new Point(4, 24);
      this.tabPage4.Name = "tabPage4";
      this.tabPage4.Size = new Size(722, 434);
      this.tabPage4.TabIndex = 3;
      this.tabPage4.Text = "批量材料统计";
      this.tabPage4.UseVisualStyleBackColor = true;
      this.label63.AutoSize = true;
      this.label63.ForeColor = Color.Maroon;
      this.label63.Location = new Point(78, 148);
      this.label63.Name = "label63";
      this.label63.Size = new Size(385, 14);
      this.label63.TabIndex = 44;
      this.label63.Text = "批量材料统计时材料表中不统计地栓，图中不出平面布置图。";
      this.label47.AutoSize = true;
      this.label47.ForeColor = Color.Maroon;
      this.label47.Location = new Point(36, 122);
      this.label47.Name = "label47";
      this.label47.Size = new Size(539, 14);
      this.label47.TabIndex = 43;
      this.label47.Text = "说明：批量材料统计时基础露头高度不同，其它尺寸都相同，材料表出在一张图当中；";
      this.label46.AutoSize = true;
      this.label46.Location = new Point(602, 67);
      this.label46.Name = "label46";
      this.label46.Size = new Size(35, 14);
      this.label46.TabIndex = 42;
      this.label46.Text = "(mm)";
      this.label45.AutoSize = true;
      this.label45.Location = new Point(393, 67);
      this.label45.Name = "label45";
      this.label45.Size = new Size(35, 14);
      this.label45.TabIndex = 41;
      this.label45.Text = "(mm)";
      this.label44.AutoSize = true;
      this.label44.Location = new Point(158, 67);
      this.label44.Name = "label44";
      this.label44.Size = new Size(35, 14);
      this.label44.TabIndex = 40;
      this.label44.Text = "(mm)";
      this.label43.AutoSize = true;
      this.label43.Location = new Point(506, 67);
      this.label43.Name = "label43";
      this.label43.Size = new Size(35, 14);
      this.label43.TabIndex = 23;
      this.label43.Text = "步长";
      this.textBox_ltbc.Location = new Point(544, 62);
      this.textBox_ltbc.Name = "textBox_ltbc";
      this.textBox_ltbc.Size = new Size(56, 23);
      this.textBox_ltbc.TabIndex = 24;
      this.textBox_ltbc.Text = "500";
      this.textBox_ltbc.TextAlign = HorizontalAlignment.Center;
      this.label42.AutoSize = true;
      this.label42.Location = new Point(267, 67);
      this.label42.Name = "label42";
      this.label42.Size = new Size(63, 14);
      this.label42.TabIndex = 21;
      this.label42.Text = "露头最高";
      this.textBox_ltg.Location = new Point(334, 63);
      this.textBox_ltg.Name = "textBox_ltg";
      this.textBox_ltg.Size = new Size(56, 23);
      this.textBox_ltg.TabIndex = 22;
      this.textBox_ltg.Text = "1200";
      this.textBox_ltg.TextAlign = HorizontalAlignment.Center;
      this.label21.AutoSize = true;
      this.label21.Location = new Point(33, 66);
      this.label21.Name = "label21";
      this.label21.Size = new Size(63, 14);
      this.label21.TabIndex = 19;
      this.label21.Text = "露头最低";
      this.textBox_ltd.Location = new Point(99, 63);
      this.textBox_ltd.Name = "textBox_ltd";
      this.textBox_ltd.Size = new Size(56, 23);
      this.textBox_ltd.TabIndex = 20;
      this.textBox_ltd.Text = "200";
      this.textBox_ltd.TextAlign = HorizontalAlignment.Center;
      this.AutoScaleDimensions = new SizeF(7f, 14f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(754, 574);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.label_sm);
      this.Controls.Add(this.Htxgcs_cancel);
      this.Controls.Add(this.Htxgcs_save);
      this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.Name = "DrawingParametersForm";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "绘图相关参数";
      this.Load += new EventHandler(this.DrawingParametersForm_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.groupBox_dkw.ResumeLayout(false);
      this.groupBox_dkw.PerformLayout();
      this.groupBox_gggz.ResumeLayout(false);
      this.groupBox_gggz.PerformLayout();
      this.groupBox_ptcd.ResumeLayout(false);
      this.groupBox_ptcd.PerformLayout();
      ((ISupportInitialize) this.pictureBox1).EndInit();
      this.groupBox_hb.ResumeLayout(false);
      this.groupBox_hb.PerformLayout();
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage1.PerformLayout();
      this.tabPage2.ResumeLayout(false);
      this.tabPage3.ResumeLayout(false);
      this.tabPage4.ResumeLayout(false);
      this.tabPage4.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
