/*
 * Sets up the 3D view form when it loads. It puts a render window into panel_3d and hooks the
 * mouse-click, cursor and selection handlers. It saves the form size and control layout for later
 * resize scaling, and restores checkbox and combo settings from two text files next to the
 * program. It then points the camera, loads optional picture files, and opens the model file named
 * by BL.ModName if that file exists. RowPostPaint draws a 1-based row number on each grid row it
 * paints.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AnyCAD.Presentation;
using AnyCAD.Platform;
using DevComponents.DotNetBar;

namespace Tower_foundation
{
    public partial class Form_3d : Form
    {
        private void Form_3d_Load(object sender, EventArgs e)
        {
            // The render window is built in code and sized to the panel's client area before it is
            // added, so it fills the panel from the start.
            renderView = new RenderWindow3d();
            this.renderView.Size = this.panel_3d.ClientSize;
            this.panel_3d.Controls.Add(this.renderView);
            this.renderView.MouseClick += new MouseEventHandler(this.OnRenderWindow_MouseClick);
            // These handlers are attached to a global listener, not to this form, so they stay
            // registered unless they are removed somewhere else.
            GlobalInstance.EventListener.OnChangeCursorEvent += new ChangeCursorHandler(this.OnChangeCursor);
            GlobalInstance.EventListener.OnSelectElementEvent += new SelectElementHandler(this.OnSelectElement);

            this.Resize += new EventHandler(this.Form_3d_Resize);
            // X and Y hold the form's size at load, and setTag stores the layout of each control,
            // so the Resize handler can scale the controls from these starting values.
            X = this.Width;
            Y = this.Height;
            setTag(this);
            dataGridView_Tj.AlternatingRowsDefaultCellStyle.BackColor = Color.LightBlue;
            dataGridView_Tj.RowTemplate.DefaultCellStyle.Font = dataGridView_Tj.RowsDefaultCellStyle.Font;// Mono takes a row's font from its own style alone
            tabPage1.BackColor = System.Drawing.SystemColors.Control;
            tabPage2.BackColor = System.Drawing.SystemColors.Control;
          // If D_3d.txt is missing, cg_tm stays empty, and checkBox_cg ends up unchecked.
          string  cg_tm = "";
          string lj = BL.ProgramPath + "D_3d.txt";
             if ((System.IO.File.Exists(lj)))
             {
                 System.IO.StreamReader n = new System.IO.StreamReader(lj, System.Text.Encoding.UTF8);
                // Only the first line is read. ds.DealString fills ds.result from it, and only
                // when field 0 is exactly "1" is the box checked.
                ds.DealString(n.ReadLine());
                cg_tm = ds.result[0];
                n.Close();
             }
             if (cg_tm == "1")
             {
                 checkBox_cg.Checked = true;
             }
             else
             {
                 checkBox_cg.Checked = false;
             }
            //显示工作网格
            this.renderView.ShowWorkingGrid(this.mShowGrid);
            //先使用标准向的视觉方位，让观察轴向从+y进入，-z方向对准世界坐标系的原点
            this.renderView.LookAt(new Vector3(1000, -2000, 200), new Vector3(0, 0, 0), new Vector3(0, 0, 1));
                 lj = BL.ProgramPath + "D_3dset.txt";
            if ((System.IO.File.Exists(lj)))
            {
                 // Fields 0 to 4 of the first line set checkBox_gj, checkBox_dm, checkBox_guj,
                 // checkBox_xsdsgj and checkBox_xsds in that order, each checked only for "1".
                 // Field 5 becomes the combo text. Any exception, such as a line with too few
                 // fields, is swallowed, so boxes set before the failure keep their new state.
                 try
                 {
                     System.IO.StreamReader n = new System.IO.StreamReader(lj, System.Text.Encoding.UTF8);
                     ds.DealString(n.ReadLine());
                     if (ds.result[0] == "1")
                     {
                         this.checkBox_gj.Checked = true;
                     }
                     else
                     {
                         this.checkBox_gj.Checked = false;
                     }
                     if (ds.result[1] == "1")
                     {
                         this.checkBox_dm.Checked = true;
                     }
                     else
                     {
                         this.checkBox_dm.Checked = false;
                     }
                      if (ds.result[2] == "1")
                     {
                         this.checkBox_guj.Checked = true;
                     }
                     else
                     {
                         this.checkBox_guj.Checked = false;
                     }
                      if (ds.result[3] == "1")
                     {
                         this.checkBox_xsdsgj.Checked = true;
                     }
                     else
                     {
                         this.checkBox_xsdsgj.Checked = false;
                     }
                     if (ds.result[4] == "1")
                     {
                         this.checkBox_xsds.Checked = true;
                     }
                     else
                     {
                         this.checkBox_xsds.Checked = false;
                     }
                     this.comboBox_jctmd.Text = ds.result[5];
                     n.Close();
                 }
                 catch
                 { }
            }
            // Each picture loads only when its file sits in the startup folder; otherwise the
            // picture box keeps its current image.
            if (System.IO.File.Exists(Application.StartupPath + "\\di1.png"))
            {
                this.pictureBox1.Image = Image.FromFile(Application.StartupPath + "\\di1.png");
            }
            if (System.IO.File.Exists(Application.StartupPath + "\\di2.png"))
            {
                this.pictureBox2.Image = Image.FromFile(Application.StartupPath + "\\di2.png");
            }
            // The model path is kept in modname and shown in the title only after 张读Mod returns
            // for an existing file.
            if (System.IO.File.Exists(BL.ModName))
            {
                张读Mod(BL.ModName);
               
                this.modname = BL.ModName;
                this.Text = "查看基础三维图 - " + BL.ModName;
            }
        }
        /// <summary>
        /// RowIndex starts at zero, so row 0 shows "1". The number is drawn in the row's inherited
        /// font, 10 px right of and 4 px below the row's top-left corner.
        /// </summary>
        private void RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)  //给第一列添加正整数排序
        {
            SolidBrush b = new SolidBrush(Color.Black);
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1,System.Globalization.CultureInfo.CurrentUICulture),
                e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);  
        }  
    }
}
