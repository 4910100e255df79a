/*
 * Shows a steel design-strength table read from C_XcJg.txt in the program folder, lets the user
 * tick one row, and writes the table back. On load, the first number on the file's first line sets
 * how many grid rows are made. Each later line is split on whitespace into the first five columns,
 * and a bad line shows an error and closes the form. Ticking a box in the sixth column clears the
 * other seven boxes and stores a grade name in the shared BL.Gcqdsj at once, so cancelling does
 * not undo it. Confirm rewrites the file with a fixed eight-row header and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing;
using Tower_foundation;




public class SteelStrengthForm : Form
{
    private IContainer components;
    private DataGridView dataGridView_Gcqdsj;
    private Label Gcqdsj_title;
    private Button Gcqdsj_cancel;
    /// <summary>
    /// The six grid columns in this order: load and save use indexes 0 to 4 for the text columns,
    /// and the click handler uses index 5 for the tick box.
    /// </summary>
    public DataGridViewTextBoxColumn kindColumn;
    public DataGridViewTextBoxColumn thicknessMinColumn;
    public DataGridViewTextBoxColumn thicknessMaxColumn;
    public DataGridViewTextBoxColumn tensileColumn;
    public DataGridViewTextBoxColumn shearColumn;
    public DataGridViewCheckBoxColumn valueColumn;
    public Button okButton;
    private Label label1;

    public SteelStrengthForm()
    {
        InitializeComponent();            
    }

    /// <summary>
    /// Runs on the form's Load event, wired in InitializeComponent, so the grid is filled before
    /// the form first shows.
    /// </summary>
    private void gcqdsj_Load(object sender, EventArgs e)
    {
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.dataGridView_Gcqdsj.DefaultCellStyle = dataGridViewCellStyle2;
        dataGridView_Gcqdsj.RowTemplate.DefaultCellStyle.Font = dataGridView_Gcqdsj.Font;// Mono takes a row's font from its own style alone
        dataGridView_Gcqdsj.DefaultCellStyle.ApplyStyle(new DataGridViewCellStyle { ForeColor = dataGridView_Gcqdsj.ForeColor, SelectionForeColor = SystemColors.HighlightText, SelectionBackColor = SystemColors.Highlight });// Mono fills in no colour the grid's style lacks


        // Wired here, after the style setup, so every painted row gets its 1-based number drawn on
        // it.
        this.dataGridView_Gcqdsj.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_Tu_RowPostPaint);

        // The path is joined by plain concatenation, so BL.ProgramPath must already end with a
        // directory separator.
        StreamReader Readfile_XcJg = new StreamReader(BL.ProgramPath + "C_XcJg.txt", Encoding.UTF8);  //读文件

        int shuju_heng_zong = 0, shuju_zong_zong = 0;
        // Runs of spaces or tabs collapse to one comma, so a header of "8   5" becomes "8,5" and
        // gives 8 rows.
        string vartdata = Regex.Replace(Readfile_XcJg.ReadLine().Trim(), @"\s+", ",");
        string[] split = vartdata.Split(new Char[] { ',' });

        shuju_heng_zong = Convert.ToInt32(split[0]);
        shuju_zong_zong = Convert.ToInt32(split[1]);

        // AllowUserToAddRows is off, so after clearing, Rows.Add(n) leaves exactly n rows with no
        // blank new-entry row.
        dataGridView_Gcqdsj.Rows.Clear();
        dataGridView_Gcqdsj.Rows.Add(shuju_heng_zong);


        for (int i = 0; i < shuju_heng_zong; i += 1)
        {
            vartdata = Regex.Replace(Readfile_XcJg.ReadLine().Trim(), @"\s+", ",");
            split = vartdata.Split(new Char[] { ',' });
            // A line with too few fields throws here. For example, "A  1  2" splits into three
            // fields, so split[3] is out of range and the catch reports that line number. Fields
            // after the fifth are ignored.
            try
            {

                this.dataGridView_Gcqdsj.Rows[i].Cells[0].Value = split[0].ToString();
                this.dataGridView_Gcqdsj.Rows[i].Cells[1].Value = split[1].ToString();
                this.dataGridView_Gcqdsj.Rows[i].Cells[2].Value = split[2].ToString();
                this.dataGridView_Gcqdsj.Rows[i].Cells[3].Value = split[3].ToString();
                this.dataGridView_Gcqdsj.Rows[i].Cells[4].Value = split[4].ToString();
            }
            catch
            {
                MessageBox.Show("C_XcJg.txt第" + (i + 1).ToString() + "行数据有误，请核对", "打开基础数据文件",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The reader is closed before the form closes, and the return stops the loop so no
                // further lines are read.
                Readfile_XcJg.Close();

                this.Close();
                return;
            }

        }
        Readfile_XcJg.Close();
    }
    /// <summary>
    /// Draws the row's index plus one, so row 0 shows "1". The text is placed 10 and 4 pixels in
    /// from the row's top-left corner, in the row header area.
    /// </summary>
    private void dataGridView_Tu_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        SolidBrush b = new SolidBrush(Color.Black);
        e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1, CultureInfo.CurrentUICulture), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
    }

    /// <summary>
    /// Fires on a content click in any column, not only the tick box. It reads EditedFormattedValue
    /// because a ticked box's Value is not committed until its edit ends. It indexes rows 0 to 7,
    /// so the grid needs at least eight rows. Rows pair up by grade: 0 and 1 give Q235, 2 and 3
    /// give Q345, 4 and 5 give Q390, 6 and 7 give Q420. For example, ticking row 3 sets Q345 and
    /// clears rows 0 to 2 and 4 to 7.
    /// </summary>
    private void dataGridView_Gcqdsj_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {


        if ((Boolean)dataGridView_Gcqdsj.Rows[0].Cells[5].EditedFormattedValue == true)
        {
            BL.Gcqdsj = "Q235";
            dataGridView_Gcqdsj.Rows[1].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[2].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[3].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[4].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[5].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[6].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[7].Cells[5].Value = false;

        }

        if ((Boolean)dataGridView_Gcqdsj.Rows[1].Cells[5].EditedFormattedValue == true)
        {
            BL.Gcqdsj = "Q235";

            dataGridView_Gcqdsj.Rows[0].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[2].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[3].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[4].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[5].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[6].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[7].Cells[5].Value = false;

        }
        if ((Boolean)dataGridView_Gcqdsj.Rows[2].Cells[5].EditedFormattedValue == true)
        {
            BL.Gcqdsj = "Q345";
            dataGridView_Gcqdsj.Rows[0].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[1].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[3].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[4].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[5].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[6].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[7].Cells[5].Value = false;

        }
        if ((Boolean)dataGridView_Gcqdsj.Rows[3].Cells[5].EditedFormattedValue == true)
        {
            BL.Gcqdsj = "Q345";
            dataGridView_Gcqdsj.Rows[0].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[1].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[2].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[4].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[5].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[6].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[7].Cells[5].Value = false;

        }
        if ((Boolean)dataGridView_Gcqdsj.Rows[4].Cells[5].EditedFormattedValue == true)
        {
            BL.Gcqdsj = "Q390";
            dataGridView_Gcqdsj.Rows[0].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[1].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[2].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[3].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[5].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[6].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[7].Cells[5].Value = false;

        }
        if ((Boolean)dataGridView_Gcqdsj.Rows[5].Cells[5].EditedFormattedValue == true)
        {
            BL.Gcqdsj = "Q390";
            dataGridView_Gcqdsj.Rows[0].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[1].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[2].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[3].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[4].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[6].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[7].Cells[5].Value = false;

        }
        if ((Boolean)dataGridView_Gcqdsj.Rows[6].Cells[5].EditedFormattedValue == true)
        {
            BL.Gcqdsj = "Q420";
            dataGridView_Gcqdsj.Rows[0].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[1].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[2].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[3].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[4].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[5].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[7].Cells[5].Value = false;

        }
        if ((Boolean)dataGridView_Gcqdsj.Rows[7].Cells[5].EditedFormattedValue == true)
        {
            BL.Gcqdsj = "Q420";
            dataGridView_Gcqdsj.Rows[0].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[1].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[2].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[3].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[4].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[5].Cells[5].Value = false;
            dataGridView_Gcqdsj.Rows[6].Cells[5].Value = false;

        }
    }

    /// <summary>
    /// Saves only the five text columns. The tick states are not written; the chosen grade lives
    /// only in BL.Gcqdsj.
    /// </summary>
    private void Gcqdsj_sure_Click(object sender, EventArgs e)
    {

        // The text is made in memory; the file, UTF-8 as the load step reads it, is written
        // only once every row is made.
        StringWriter Readfile_Gcqdsj = new StringWriter();  //写文件


        try
        {
            // The header always says 8 rows, and the load step takes its row count from this first
            // number.
            Readfile_Gcqdsj.WriteLine("8" + "  " + "5");

            // Writes exactly eight rows whatever count was loaded, so the grid must hold at least
            // eight rows.
            for (int i = 0; i < 8; i++)
            {
                // Fields are joined with two spaces so the load step's whitespace collapse splits
                // them back into five fields. An empty cell, or one with a space inside, is refused.
                Readfile_Gcqdsj.WriteLine(Public.Field(dataGridView_Gcqdsj.Rows[i].Cells[0].Value) + "  " + Public.Field(dataGridView_Gcqdsj.Rows[i].Cells[1].Value) + "  " + Public.Field(dataGridView_Gcqdsj.Rows[i].Cells[2].Value) + "  " + Public.Field(dataGridView_Gcqdsj.Rows[i].Cells[3].Value) + "  " + Public.Field(dataGridView_Gcqdsj.Rows[i].Cells[4].Value));
            }
            // File.WriteAllText writes UTF-8, which the load step's UTF-8 reader reads back.
            File.WriteAllText(BL.ProgramPath + "C_XcJg.txt", Readfile_Gcqdsj.ToString());

        }
        catch
        {
            // Any failure before the write leaves the file as it was and keeps the form open so
            // the cells can be corrected.
            MessageBox.Show("保存C_XCJG.txt数据出错，请核对", "保存基础数据文件",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            Readfile_Gcqdsj.Close();
            return;
        }
        Readfile_Gcqdsj.Close();
       
        this.Close();
    }

    /// <summary>
    /// Closes without writing the file. A grade already stored in BL.Gcqdsj by a tick stays set.
    /// </summary>
    private void Gcqdsj_cancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Disposes the designer container only when disposing is requested, then lets the base form
    /// release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the grid, its six columns, the labels and both buttons. It wires the Load,
    /// CellContentClick and button Click handlers and is called once from the constructor.
    /// </summary>
    private void InitializeComponent()
    {
        this.dataGridView_Gcqdsj = new DataGridView();
        this.kindColumn = new DataGridViewTextBoxColumn();
        this.thicknessMinColumn = new DataGridViewTextBoxColumn();
        this.thicknessMaxColumn = new DataGridViewTextBoxColumn();
        this.tensileColumn = new DataGridViewTextBoxColumn();
        this.shearColumn = new DataGridViewTextBoxColumn();
        this.valueColumn = new DataGridViewCheckBoxColumn();
        this.Gcqdsj_title = new Label();
        this.okButton = new Button();
        this.Gcqdsj_cancel = new Button();
        this.label1 = new Label();
        ((ISupportInitialize)(this.dataGridView_Gcqdsj)).BeginInit();
        this.SuspendLayout();
        // 
        // dataGridView_Gcqdsj
        // 
        this.dataGridView_Gcqdsj.AllowUserToAddRows = false;
        this.dataGridView_Gcqdsj.BackgroundColor = SystemColors.ButtonFace;
        this.dataGridView_Gcqdsj.BorderStyle = BorderStyle.None;
        this.dataGridView_Gcqdsj.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView_Gcqdsj.Columns.AddRange(new DataGridViewColumn[] {
            this.kindColumn,
            this.thicknessMinColumn,
            this.thicknessMaxColumn,
            this.tensileColumn,
            this.shearColumn,
            this.valueColumn});
        this.dataGridView_Gcqdsj.Location = new Point(53, 103);
        this.dataGridView_Gcqdsj.Name = "dataGridView_Gcqdsj";
        this.dataGridView_Gcqdsj.RowTemplate.Height = 23;
        this.dataGridView_Gcqdsj.Size = new Size(594, 264);
        this.dataGridView_Gcqdsj.TabIndex = 0;
        this.dataGridView_Gcqdsj.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView_Gcqdsj_CellContentClick);
        // 
        // kindColumn
        // 
        this.kindColumn.HeaderText = "钢材种类";
        this.kindColumn.Name = "kindColumn";
        this.kindColumn.Width = 65;
        // 
        // thicknessMinColumn
        // 
        this.thicknessMinColumn.HeaderText = " 厚度下限";
        this.thicknessMinColumn.Name = "thicknessMinColumn";
        this.thicknessMinColumn.Width = 85;
        // 
        // thicknessMaxColumn
        // 
        this.thicknessMaxColumn.HeaderText = " 厚度上限";
        this.thicknessMaxColumn.Name = "thicknessMaxColumn";
        this.thicknessMaxColumn.Width = 85;
        // 
        // tensileColumn
        // 
        this.tensileColumn.HeaderText = "   抗拉  f";
        this.tensileColumn.Name = "tensileColumn";
        // 
        // shearColumn
        // 
        this.shearColumn.HeaderText = "抗剪   fv";
        this.shearColumn.Name = "shearColumn";
        // 
        // valueColumn
        // 
        this.valueColumn.HeaderText = "     取值";
        this.valueColumn.Name = "valueColumn";
        this.valueColumn.Resizable = DataGridViewTriState.True;
        this.valueColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        // 
        // Gcqdsj_title
        // 
        this.Gcqdsj_title.AutoSize = true;
        this.Gcqdsj_title.Font = new Font("宋体", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        this.Gcqdsj_title.Location = new Point(165, 27);
        this.Gcqdsj_title.Name = "Gcqdsj_title";
        this.Gcqdsj_title.Size = new Size(321, 29);
        this.Gcqdsj_title.TabIndex = 1;
        this.Gcqdsj_title.Text = "钢材强度设计值(N/mm2)";
        // 
        // okButton
        // 
        this.okButton.Location = new Point(115, 388);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(75, 23);
        this.okButton.TabIndex = 2;
        this.okButton.Text = "确定";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new EventHandler(this.Gcqdsj_sure_Click);
        // 
        // Gcqdsj_cancel
        // 
        this.Gcqdsj_cancel.Location = new Point(411, 388);
        this.Gcqdsj_cancel.Name = "Gcqdsj_cancel";
        this.Gcqdsj_cancel.Size = new Size(75, 23);
        this.Gcqdsj_cancel.TabIndex = 3;
        this.Gcqdsj_cancel.Text = "取消";
        this.Gcqdsj_cancel.UseVisualStyleBackColor = true;
        this.Gcqdsj_cancel.Click += new EventHandler(this.Gcqdsj_cancel_Click);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        this.label1.Location = new Point(158, 76);
        this.label1.Name = "label1";
        this.label1.Size = new Size(343, 14);
        this.label1.TabIndex = 4;
        this.label1.Text = "《110kV-750kV 架空输电线路设计规范》（表10.2.6）";
        // 
        // SteelStrengthForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(659, 439);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.Gcqdsj_cancel);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.Gcqdsj_title);
        this.Controls.Add(this.dataGridView_Gcqdsj);
        this.Name = "SteelStrengthForm";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "钢材强度设计值";
        this.Load += new EventHandler(this.gcqdsj_Load);
        ((ISupportInitialize)(this.dataGridView_Gcqdsj)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

}
