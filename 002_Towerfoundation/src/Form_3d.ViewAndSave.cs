using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AnyCAD.Platform;
using AnyCAD.Presentation;

namespace Tower_foundation
{
    public partial class Form_3d : Form
    {
        private RenderWindow3d renderView;
        /// <summary>Every solid drawn since the window opened; 保存STL writes them.</summary>
        private TopoShapeGroup group = new TopoShapeGroup();
        private int shapeId = 0;
        private bool mShowGrid = true;
        private ReadStr ds = new ReadStr();
        /// <summary>The window's width and height at load, the base of the resize scaling.</summary>
        private float X, Y;
        /// <summary>The open .mod file; "" until one is opened or saved.</summary>
        private string modname = "";

        // The model read from the .mod file (张读Mod) or from the panels (button_ht_Click), in mm.
        private string JC_TYPE = "";
        private double ch, cw, eh, ax, ay, H1, H2, H3, H4, Tb, Dl, Dh;
        private int TJN, i;
        private double[] jh = new double[10], jw = new double[10], jl = new double[10], ajh = new double[10];
        private double rd, rn, rd1, rn1, rd2, rn2, rd3, rn3, rhd, rhn;
        private double boltd, bn, bw, bl, bhd, bhn, bhi;
        private string Bolt_Type, Gg, mk, Db;
        private double Gl, Gd, mk_d, JJ, B1, zmgk, cmgk, bh;
        private int mk_n;
        private double Tw_d, Tw_D, Tw_d1, Kn, Kl;
        private double ct_b, ct_l, ct_b1, ct_l1, ct_b2, ct_l2;
        private double Zj, Bb, Hb, Lb, Sb, Bl, Hl, Ll, Sl, Bf;
        private int Nb, Nl;
        private double lk, lg, dbx, dby;
        // Groundwater from the .dat beside the .mod (张读水位线): dxs 1 draws the two levels, in m.
        private int dxs;
        private double dxs_g, dxs_d;
        /// <summary>The frame piles stand on the leg corners: angles j1 + j2 * i, i = 0..3.</summary>
        private double j1 = Math.PI / 4, j2 = Math.PI / 2;
        /// <summary>Concrete cover of the bars: 45 at the column top and sides, 70 at the bottom.</summary>
        private double thick45 = 45, thick70 = 70;

        /// <summary>
        /// Circular stirrups of a round column of diameter cw: rhn hoops of bar diameter rhd round
        /// the main bars of diameter rd, the first high below V3.Z, then one every jj lower.
        /// </summary>
        public void Steel_gj_yuan(Vector3 V3, int rn, double rd, double rhd, double rhn, double ch, double cw, double ajh, double ax, double ay, string W90_135, double high, double jj)
        {
            FaceStyle style = new FaceStyle();
            style.SetColor(new ColorValue(0, 0, 0, 1));
            // Outside the circle of the main bars (as Steel_zzyuan places them) by half a main bar
            // and half a hoop bar.
            double r = (cw - (2 * thick45 + 2 * rhd + rd)) / 2 + (rd + rhd) / 2;
            for (int k = 0; k < rhn; k++)
            {
                Vector3 c = new Vector3(V3.X, V3.Y, V3.Z - high - k * jj);
                TopoShape path = GlobalInstance.BrepTools.MakeCircle(c, r, Vector3.UNIT_Z);
                TopoShape profile = GlobalInstance.BrepTools.MakeCircle(new Vector3(c.X + r, c.Y, c.Z), rhd / 2, Vector3.UNIT_Y);
                renderView.ShowGeometry(GlobalInstance.BrepTools.MakePipe(profile, path, 0), ++shapeId).SetFaceStyle(style);
            }
            renderView.RequestDraw();
        }

        /// <summary>
        /// The spiral stirrup of a pile of diameter cw and length ch standing on V3: bar diameter
        /// rhd round the main bars of diameter rd, from 50 above the bottom to 50 below the top.
        /// </summary>
        public void Steel_zzyuan_lxgj(Vector3 V3, double rd, double rhd, double cw, double ch)
        {
            FaceStyle style = new FaceStyle();
            style.SetColor(new ColorValue(0, 0, 0, 1));
            double r = (cw - (2 * thick45 + 2 * rhd + rd)) / 2 + (rd + rhd) / 2;
            // Pitch 200, the spacing JGJ 94 sets for the spiral stirrups of piles (200 to 300);
            // 24 points a turn.
            double pitch = 200;
            List<Vector3> points = new List<Vector3>();
            for (double z = 50; z <= ch - 50; z += pitch / 24)
            {
                double a = 2 * Math.PI * (z - 50) / pitch;
                points.Add(new Vector3(V3.X + r * Math.Cos(a), V3.Y + r * Math.Sin(a), V3.Z + z));
            }
            TopoShape path = GlobalInstance.BrepTools.MakePolyline(points);
            TopoShape profile = GlobalInstance.BrepTools.MakeCircle(points[0], rhd / 2, Vector3.UNIT_Y);
            renderView.ShowGeometry(GlobalInstance.BrepTools.MakePipe(profile, path, 0), ++shapeId).SetFaceStyle(style);
            renderView.RequestDraw();
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving writes the panels' values to the open .mod and redraws from them
            // (button_ht_Click); with no file open yet it asks for one.
            if (modname == "")
            {
                另存ToolStripMenuItem_Click(sender, e);
            }
            else
            {
                button_ht_Click(sender, e);
            }
        }

        private void 另存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveMOD = new SaveFileDialog();
            saveMOD.Filter = "MOD (*.mod)|*.mod";
            if (saveMOD.ShowDialog() == DialogResult.OK)
            {
                modname = saveMOD.FileName;
                this.Text = "查看基础三维图 - " + saveMOD.FileName;
                button_ht_Click(sender, e);
            }
        }

        private void 保存bmpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "BMP (*.bmp)|*.bmp";
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                // The picture of the 3D view as it stands on the screen.
                Bitmap picture = new Bitmap(renderView.Width, renderView.Height);
                renderView.DrawToBitmap(picture, new Rectangle(0, 0, renderView.Width, renderView.Height));
                picture.Save(saveFile.FileName, ImageFormat.Bmp);
                picture.Dispose();
            }
        }

        private void 输出基础GIM文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The GIM file is written by the maker's drawing step (DrawingParametersForm's
            // "生成基础三维数据文件(*.GIM)"), which is not part of this code.
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>Keeps the "show after a successful drawing" choice in D_3d.txt ("1" or "0").</summary>
        private void checkBox_cg_CheckedChanged(object sender, EventArgs e)
        {
            StreamWriter sw = new StreamWriter(BL.ProgramPath + "D_3d.txt", false, Encoding.UTF8);
            sw.WriteLine(checkBox_cg.Checked ? "1" : "0");
            sw.Close();
        }

        /// <summary>
        /// 保存设置: writes D_3dset.txt, one line in the order Form_3d_Load reads it: main bars,
        /// ground, column stirrups, bolt stirrups, bolts ("1" shows them), concrete transparency.
        /// </summary>
        private void button_close_Click(object sender, EventArgs e)
        {
            StreamWriter sw = new StreamWriter(BL.ProgramPath + "D_3dset.txt", false, Encoding.UTF8);
            sw.WriteLine(Flag(checkBox_gj) + "  " + Flag(checkBox_dm) + "  " + Flag(checkBox_guj) + "  " + Flag(checkBox_xsdsgj) + "  " + Flag(checkBox_xsds) + "  " + comboBox_jctmd.Text);
            sw.Close();
        }

        private static string Flag(CheckBox box)
        {
            return box.Checked ? "1" : "0";
        }

        private void comboBox_Tjcs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The step grid holds one row per step: rows are added or removed at the end.
            int n = Convert.ToInt32(comboBox_Tjcs.Text);
            if (n > dataGridView_Tj.Rows.Count)
            {
                dataGridView_Tj.Rows.Add(n - dataGridView_Tj.Rows.Count);
            }
            for (int j = dataGridView_Tj.Rows.Count - 1; j >= n; j--)
            {
                dataGridView_Tj.Rows.RemoveAt(j);
            }
        }

        private void comboBox_Zhuk_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void panel_yszmjccc_Paint(object sender, PaintEventArgs e)
        {
        }

        // The standard views: the camera looks at the origin from the side named.
        private void button1_Click_1(object sender, EventArgs e)
        {
            LookFrom(new Vector3(0, -2000, 0), Vector3.UNIT_Z);
        }

        private void button_top_Click(object sender, EventArgs e)
        {
            LookFrom(new Vector3(0, 0, 2000), Vector3.UNIT_Y);
        }

        private void button_left_Click(object sender, EventArgs e)
        {
            LookFrom(new Vector3(-2000, 0, 0), Vector3.UNIT_Z);
        }

        private void button_right_Click(object sender, EventArgs e)
        {
            LookFrom(new Vector3(2000, 0, 0), Vector3.UNIT_Z);
        }

        private void button_zhou_Click(object sender, EventArgs e)
        {
            LookFrom(new Vector3(2000, -2000, 2000), Vector3.UNIT_Z);
        }

        private void LookFrom(Vector3 eye, Vector3 up)
        {
            renderView.LookAt(eye, new Vector3(0, 0, 0), up);
            renderView.FitAll();
            renderView.RequestDraw();
        }

        private void panel_3d_Resize(object sender, EventArgs e)
        {
            if (renderView != null)
            {
                renderView.Size = panel_3d.ClientSize;
            }
        }

        private void Form_3d_SizeChanged(object sender, EventArgs e)
        {
            if (renderView != null)
            {
                renderView.RequestDraw();
            }
        }

        /// <summary>
        /// Keeps every control's share of the window: its place and size at load (setTag), scaled
        /// by how much the window has grown since.
        /// </summary>
        private void Form_3d_Resize(object sender, EventArgs e)
        {
            setControls(this.Width / X, this.Height / Y, this);
        }

        private void setTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                con.Tag = con.Bounds;
                setTag(con);
            }
        }

        private void setControls(float newx, float newy, Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                // Controls made after the load (no tag yet) keep their own layout.
                if (con.Tag is Rectangle r)
                {
                    con.SetBounds((int)(r.X * newx), (int)(r.Y * newy), (int)(r.Width * newx), (int)(r.Height * newy));
                    setControls(newx, newy, con);
                }
            }
        }

        private void OnRenderWindow_MouseClick(object sender, MouseEventArgs e)
        {
            // A click in the view gives it the keyboard and the mouse wheel.
            renderView.Focus();
        }

        private void OnChangeCursor(string commandId, string cursorHint)
        {
            if (cursorHint == "Pan")
            {
                renderView.Cursor = Cursors.SizeAll;
            }
            else if (cursorHint == "Orbit")
            {
                renderView.Cursor = Cursors.Hand;
            }
            else
            {
                renderView.Cursor = Cursors.Default;
            }
        }

        private void OnSelectElement(ElementId id)
        {
            // The view shows the picked element highlighted.
            renderView.RequestDraw();
        }
    }
}
