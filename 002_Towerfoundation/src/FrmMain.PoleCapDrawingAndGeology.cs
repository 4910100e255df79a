/*
 * Draws a scaled plan of a pile cap on panel_zb_zjtzjc and reports pile spacing and edge-distance
 * results in label_zjby_ggg. It also wires the form's controls for several related foundation
 * types. The drawing method reads three sizes from text boxes and scales them so the cap width
 * becomes 320 pixels. It then puts 4, 5, 8, 9 or 16 numbered circles around the panel centre. Many
 * TextChanged, SelectedIndexChanged and MouseEnter handlers call it again while BL.CTBH is 1.
 * Other handlers keep grid row counts in step with count combo boxes, using a BL field as the
 * previous count, divide entered forces by a factor, toggle enabled states, and set type codes in
 * BL before calling new-file routines.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using System.Drawing;

namespace Tower_foundation
{
    public partial class FrmMain : Form
    {
        #region 钢管杆桩基础

        /// <summary>
        /// 绘图承台-钢管杆桩基础
        /// </summary>
        public void _绘图承台_钢管杆桩基础()
        {
            // Refresh repaints the panel before drawing. Output made through CreateGraphics is not
            // kept when the panel repaints later, which is why MouseEnter and several input
            // handlers call this method again.
            panel_zb_zjtzjc.Refresh();
            // These are half the panel size. After TranslateTransform they become the extents, so
            // every pile coordinate below is measured from the panel centre.
            float xzx = panel_zb_zjtzjc.Size.Width / 2;
            float yzx = panel_zb_zjtzjc.Size.Height / 2;
            float Dz, Xh, Z, X, L;
            Point x = new Point();
            Font font = new Font("Arial", 15);
            // Z is the pile diameter, X the cap width and L the pile centre spacing, as the checks
            // below use them. If any box does not parse, the method stops before the label or
            // BL.Num_Pile is touched.
            if (!float.TryParse(textBox_gggz_zj.Text, out Z)
                || !float.TryParse(textBox_ctzk_zjtzjc.Text, out X)
                || !float.TryParse(textBox_zzxj_zjtzjc.Text, out L))
            {
                return;
            }

            // This is the drawing scale: cap width X maps to 320 pixels, and Dz and Xh are the
            // diameter and spacing in pixels. Example: Z = 800, X = 4000 and L = 2400 give Dz = 64
            // and Xh = 192.
            float wz = 320f;

            Dz = wz * Z / X;
            Xh = wz * L / X;

            // The pile count picks the layout branch. Any count other than 4, 5, 8, 9 or 16 draws
            // only the frame and axes and leaves the edge-distance text as it was.
            BL.Num_Pile = int.Parse(comboBox_ZhuangN_zjtzjc.Text);
            Graphics g = panel_zb_zjtzjc.CreateGraphics();
            g.Clear(Color.White);
            // The origin moves to the panel centre. Screen y grows downward, so positive y values
            // fall in the lower half of the panel.
            g.TranslateTransform(xzx, yzx);

            Pen xzrect = new Pen(Color.Blue, 1);
            g.DrawLine(xzrect, 0, -yzx, 0, yzx);
            g.DrawLine(xzrect, -xzx, 0, xzx, 0);

            Pen penrect = new Pen(Color.Black, 2);
            // The bottom and right border lines are moved in by one pixel so the 2-pixel lines
            // stay visible at the panel edge.
            g.DrawLine(penrect, -xzx, -yzx, xzx, -yzx);
            g.DrawLine(penrect, -xzx, yzx - 1, xzx, yzx - 1);
            g.DrawLine(penrect, -xzx, -yzx, -xzx, yzx);
            g.DrawLine(penrect, xzx - 1, -yzx, xzx - 1, yzx);

            // The spacing warning is written first. For 4, 5, 8, 9 and 16 piles it is put back in
            // front of the edge-distance message after the layout is drawn. It is never cleared
            // when the spacing is adequate.
            if (L / Z < 3)
            {
                label_zjby_ggg.Text = "桩中心距小于3倍桩径，请增大桩中心距！";

            }
            if (BL.Num_Pile == 4 || BL.Num_Pile == 5)
            {
                // The piles form a two-by-two grid at ±Xh/2, so adjacent centres are Xh apart.
                // Each bounding box starts Dz/2 left of and above the centre. On screen, pile 1 is
                // lower left, 2 lower right, 3 upper left and 4 upper right.
                g.DrawEllipse(penrect, (int)(-Xh / 2) - (int)(Dz / 2), (int)(Xh / 2) - (int)(Dz / 2), (int)Dz, (int)Dz);
                // Each label starts 7 pixels up and left of its pile centre so that it sits
                // roughly on it.
                x.X = (int)(-Xh / 2) - 7;
                x.Y = (int)(Xh / 2) - 7;
                g.DrawString("1", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(Xh / 2) - (int)(Dz / 2), (int)(Xh / 2) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(Xh / 2) - 7;
                x.Y = (int)(Xh / 2) - 7;
                g.DrawString("2", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(-Xh / 2) - (int)(Dz / 2), -(int)(Xh / 2) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(-Xh / 2) - 7;
                x.Y = (int)(-Xh / 2) - 7;
                g.DrawString("3", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(Xh / 2) - (int)(Dz / 2), (int)(-Xh / 2) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(Xh / 2) - 7;
                x.Y = (int)(-Xh / 2) - 7;
                g.DrawString("4", font, Brushes.Black, x);

                if (BL.Num_Pile == 5)
                {
                    // The fifth pile sits at the cap centre, inside the four corner piles.
                    g.DrawEllipse(penrect, 0 - (int)(Dz / 2), 0 - (int)(Dz / 2), (int)Dz, (int)Dz);
                    x.X = 0;
                    x.Y = 0;
                    g.DrawString("5", font, Brushes.Black, x);
                }
                // Edge distance is the gap from an outer pile's face to the cap edge: cap width
                // minus one spacing and one diameter, halved. The minimum is the larger of 500 and
                // 0.3·Z for Z over 1000, otherwise the larger of 250 and 0.5·Z. Example: X = 4000,
                // L = 2400, Z = 800 gives 400, and max(250, 400) = 400, so the check passes.
                if (Z > 1000)
                {
                    if ((X - L - Z) / 2 >= Math.Max(500, 0.3 * Z))
                    {
                        label_zjby_ggg.Text = "边桩外侧到承台边缘距离为：" + Convert.ToString((X - L - Z) / 2) + " mm";
                    }
                    else
                    {
                        label_zjby_ggg.Text = "边桩外侧到承台边缘距离不满足要求，请增大承台尺寸！";
                    }
                }
                else
                {
                    if ((X - L - Z) / 2 >= Math.Max(250, 0.5 * Z))
                    {
                        label_zjby_ggg.Text = "边桩外侧到承台边缘距离为：" + Convert.ToString((X - L - Z) / 2) + " mm";
                    }
                    else
                    {
                        label_zjby_ggg.Text = "边桩外侧到承台边缘距离不满足要求，请增大承台尺寸！";
                    }
                }

            }
            else if (BL.Num_Pile == 8 || BL.Num_Pile == 9)
            {
                // The piles form a three-by-three ring at 0 and ±Xh. Piles 1 to 8 run from lower
                // left up the left side, across the top, down the right side and end at bottom
                // middle.
                g.DrawEllipse(penrect, (int)(-Xh) - (int)(Dz / 2), (int)Xh - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(-Xh) - 7;
                x.Y = (int)Xh - 7;
                g.DrawString("1", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(-Xh) - (int)(Dz / 2), 0 - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(-Xh) - 7;
                x.Y = -7;
                g.DrawString("2", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(-Xh) - (int)(Dz / 2), (int)(-Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(-Xh) - 7;
                x.Y = (int)(-Xh) - 7;
                g.DrawString("3", font, Brushes.Black, x);

                g.DrawEllipse(penrect, 0 - (int)(Dz / 2), (int)(-Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = -7;
                x.Y = (int)(-Xh) - 7;
                g.DrawString("4", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)Xh - (int)(Dz / 2), (int)(-Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)Xh - 7;
                x.Y = (int)(-Xh) - 7;
                g.DrawString("5", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)Xh - (int)(Dz / 2), 0 - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)Xh - 7;
                x.Y = -7;
                g.DrawString("6", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)Xh - (int)(Dz / 2), (int)Xh - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)Xh - 7;
                x.Y = (int)Xh - 7;
                g.DrawString("7", font, Brushes.Black, x);

                g.DrawEllipse(penrect, 0 - (int)(Dz / 2), (int)Xh - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = -7;
                x.Y = (int)Xh - 7;
                g.DrawString("8", font, Brushes.Black, x);

                if (BL.Num_Pile == 9)
                {
                    // The ninth pile is the centre; its label offset differs from the other
                    // labels.
                    g.DrawEllipse(penrect, 0 - (int)(Dz / 2), 0 - (int)(Dz / 2), (int)Dz, (int)Dz);
                    x.X = -2;
                    x.Y = -2;
                    g.DrawString("9", font, Brushes.Black, x);
                }
                // The rule is the same as in the four-pile case, but two spacings span the outer
                // piles, so the edge distance is (X − 2L − Z)/2.
                if (Z > 1000)
                {
                    if ((X - 2 * L - Z) / 2 >= Math.Max(500, 0.3 * Z))
                    {
                        label_zjby_ggg.Text = "边桩外侧到承台边缘距离为：" + Convert.ToString((X - 2 * L - Z) / 2) + " mm";
                    }
                    else
                    {
                        label_zjby_ggg.Text = "边桩外侧到承台边缘距离不满足要求，请增大承台尺寸！";
                    }
                }
                else
                {
                    if ((X - 2 * L - Z) / 2 >= Math.Max(250, 0.5 * Z))
                    {
                        label_zjby_ggg.Text = "边桩外侧到承台边缘距离为：" + Convert.ToString((X - 2 * L - Z) / 2) + " mm";
                    }
                    else
                    {
                        label_zjby_ggg.Text = "边桩外侧到承台边缘距离不满足要求，请增大承台尺寸！";
                    }
                }
            }
            else if (BL.Num_Pile == 16)
            {
                // The piles form a four-by-four grid at ±0.5·Xh and ±1.5·Xh. Numbering runs left
                // to right along each row, starting with the lowest row on screen.
                g.DrawEllipse(penrect, (int)(-1.5 * Xh) - (int)(Dz / 2), (int)(1.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(-1.5 * Xh) - 7;
                x.Y = (int)(1.5 * Xh) - 7;
                g.DrawString("1", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(-0.5 * Xh) - (int)(Dz / 2), (int)(1.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(-0.5 * Xh) - 7;
                x.Y = (int)(1.5 * Xh) - 7;
                g.DrawString("2", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(0.5 * Xh) - (int)(Dz / 2), (int)(1.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(0.5 * Xh) - 7;
                x.Y = (int)(1.5 * Xh) - 7;
                g.DrawString("3", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(1.5 * Xh) - (int)(Dz / 2), (int)(1.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(1.5 * Xh) - 7;
                x.Y = (int)(1.5 * Xh) - 7;
                g.DrawString("4", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(-1.5 * Xh) - (int)(Dz / 2), (int)(0.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(-1.5 * Xh) - 7;
                x.Y = (int)(0.5 * Xh) - 7;
                g.DrawString("5", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(-0.5 * Xh) - (int)(Dz / 2), (int)(0.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(-0.5 * Xh) - 7;
                x.Y = (int)(0.5 * Xh) - 7;
                g.DrawString("6", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(0.5 * Xh) - (int)(Dz / 2), (int)(0.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(0.5 * Xh) - 7;
                x.Y = (int)(0.5 * Xh) - 7;
                g.DrawString("7", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(1.5 * Xh) - (int)(Dz / 2), (int)(0.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(1.5 * Xh) - 7;
                x.Y = (int)(0.5 * Xh) - 7;
                g.DrawString("8", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(-1.5 * Xh) - (int)(Dz / 2), (int)(-0.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(-1.5 * Xh) - 7;
                x.Y = (int)(-0.5 * Xh) - 7;
                g.DrawString("9", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(-0.5 * Xh) - (int)(Dz / 2), (int)(-0.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(-0.5 * Xh) - 7;
                x.Y = (int)(-0.5 * Xh) - 7;
                g.DrawString("10", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(0.5 * Xh) - (int)(Dz / 2), (int)(-0.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(0.5 * Xh) - 7;
                x.Y = (int)(-0.5 * Xh) - 7;
                g.DrawString("11", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(1.5 * Xh) - (int)(Dz / 2), (int)(-0.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(1.5 * Xh) - 7;
                x.Y = (int)(-0.5 * Xh) - 7;
                g.DrawString("12", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(-1.5 * Xh) - (int)(Dz / 2), (int)(-1.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(-1.5 * Xh) - 7;
                x.Y = (int)(-1.5 * Xh) - 7;
                g.DrawString("13", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(-0.5 * Xh) - (int)(Dz / 2), (int)(-1.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(-0.5 * Xh) - 7;
                x.Y = (int)(-1.5 * Xh) - 7;
                g.DrawString("14", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(0.5 * Xh) - (int)(Dz / 2), (int)(-1.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(0.5 * Xh) - 7;
                x.Y = (int)(-1.5 * Xh) - 7;
                g.DrawString("15", font, Brushes.Black, x);

                g.DrawEllipse(penrect, (int)(1.5 * Xh) - (int)(Dz / 2), (int)(-1.5 * Xh) - (int)(Dz / 2), (int)Dz, (int)Dz);
                x.X = (int)(1.5 * Xh) - 7;
                x.Y = (int)(-1.5 * Xh) - 7;
                g.DrawString("16", font, Brushes.Black, x);

                // Three spacings span the outer piles here, giving (X − 3L − Z)/2 against the same
                // minimum.
                if (Z > 1000)
                {
                    if ((X - 3 * L - Z) / 2 >= Math.Max(500, 0.3 * Z))
                    {
                        label_zjby_ggg.Text = "边桩外侧到承台边缘距离为：" + Convert.ToString((X - 3 * L - Z) / 2) + " mm";
                    }
                    else
                    {
                        label_zjby_ggg.Text = "边桩外侧到承台边缘距离不满足要求，请增大承台尺寸！";
                    }
                }
                else
                {
                    if ((X - 3 * L - Z) / 2 >= Math.Max(250, 0.5 * Z))
                    {
                        label_zjby_ggg.Text = "边桩外侧到承台边缘距离为：" + Convert.ToString((X - 3 * L - Z) / 2) + " mm";
                    }
                    else
                    {
                        label_zjby_ggg.Text = "边桩外侧到承台边缘距离不满足要求，请增大承台尺寸！";
                    }
                }


            }
            // The spacing warning is put back in front of any edge-distance message. The equality
            // test keeps it from appearing twice when no branch overwrote the label. Example: L =
            // 2000 and Z = 800 give 2.5, so the label shows the warning followed by the
            // edge-distance text.
            if (L / Z < 3 && label_zjby_ggg.Text != "桩中心距小于3倍桩径，请增大桩中心距！")
            {
                label_zjby_ggg.Text = "桩中心距小于3倍桩径，请增大桩中心距！ " + label_zjby_ggg.Text;
            }
            penrect.Dispose();
            g.Dispose();
        }


        /// <summary>
        /// 优化验算改变_桩基础
        /// </summary>
        private void radioButton_yh_zjc_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons call the same routine. CheckedChanged fires for the button being
            // cleared as well as the one being set, so one switch runs the routine twice.
            _优化验算改变_桩基础();
        }

        private void radioButton_ys_zjc_CheckedChanged(object sender, EventArgs e)
        {
            _优化验算改变_桩基础();
        }

        #region 绘图承台_钢管杆桩基础

        private void toolStripButton_home_Click(object sender, EventArgs e)
        {
            // A fixed web address is handed to the shell, which opens it with the default handler.
            System.Diagnostics.Process.Start("http://www.vendor-home.example");
        }

        //弹出输入力 对话框
        private void button_llxq_Click(object sender, EventArgs e)
        {
            // The dialog is shown modeless. Its change event is subscribed before Show, so a
            // choice made there reaches _选中作用力_桩基础 on this form.
            Form_zyl fz = new Form_zyl();
            fz.change += _选中作用力_桩基础;
            fz.Show();
        }

        private void button_xuanzdizhi_Click(object sender, EventArgs e)
        {
            // This follows the same pattern: the dialog calls back into _选中地质 through its change
            // event.
            Form_dizhi dz = new Form_dizhi();
            dz.change += _选中地质;
            dz.Show();
        }

        /// <summary>
        /// Fills dataGridView_zjc_TU with Num_Tu rows from Tu_cs, reading row i and columns 1 to 8.
        /// Tu_cs therefore needs at least Num_Tu rows and nine columns, and its column 0 is never
        /// read.
        /// </summary>
        public void _选中地质(int Num_Tu, string[,] Tu_cs)
        {
            // BL.TU_N_zjc is set before the combo text. If comboBox_TUN_zjc_SelectedIndexChanged
            // runs as a result, it sees no change in count and adds or removes nothing.
            BL.TU_N_zjc = Num_Tu;
            comboBox_TUN_zjc.Text = Convert.ToString(BL.TU_N_zjc);
            // The grid is cleared and rebuilt with exactly Num_Tu empty rows. Each row then gets
            // its 1-based number in the first cell.
            dataGridView_zjc_TU.Rows.Clear();
            dataGridView_zjc_TU.Rows.Add(BL.TU_N_zjc);

            for (int i = 0; i < BL.TU_N_zjc; i++)
            {
                for (int j = 1; j <= 8; j++)
                {
                    // The row number is rewritten on each of the eight inner passes; the result is
                    // the same every time.
                    dataGridView_zjc_TU.Rows[i].Cells[0].Value = Convert.ToString(i + 1);
                    dataGridView_zjc_TU.Rows[i].Cells[j].Value = Tu_cs[i, j];

                }
            }
        }

        /// <summary>
        /// Divides the entered forces by the factor in the combo box, or by 1.35 when it is empty,
        /// and rounds to whole numbers. Example: 1350 with a factor of 1.35 gives 1000.
        /// </summary>
        private void comboBox_sjbzzzh_SelectedIndexChanged(object sender, EventArgs e)
        {
            double C25 = 1.35;
            if (comboBox_sjbzzzh.Text != "")
            {
                C25 = Convert.ToDouble(comboBox_sjbzzzh.Text);
            }
            // Each group of three boxes is converted only when all three are filled; otherwise
            // that group's outputs keep their old values.
            if (textBox_Na_zjc.Text != "" && textBox_Nx_zjc.Text != "" && textBox_Ny_zjc.Text != "")
            {
                textBox_Nab.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Na_zjc.Text) / C25, 0));
                textBox_Nxb.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Nx_zjc.Text) / C25, 0));
                textBox_Nyb.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Ny_zjc.Text) / C25, 0));
            }
            if (textBox_Ta_zjc.Text != "" && textBox_Tx_zjc.Text != "" && textBox_Ty_zjc.Text != "")
            {
                textBox_Tab.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Ta_zjc.Text) / C25, 0));
                textBox_Txb.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Tx_zjc.Text) / C25, 0));
                textBox_Tyb.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Ty_zjc.Text) / C25, 0));

            }

        }


        //弹出强度设计值选取的对话框
        private void button_cssm_Click(object sender, EventArgs e)
        {
            // The strength dialog is shown modeless, and nothing on this form listens to it.
            SteelStrengthForm fg = new SteelStrengthForm();
            fg.Show();
        }
        #endregion

        #region 绘图承台_钢管杆桩基础 事件


        /// <summary>
        /// Matches the grid row count to the selected count, with BL.GK_zjcN holding the previous
        /// count. Going from 5 to 2 removes rows 4, 3 and 2 from the end, so the indices still to
        /// be removed stay valid. Going up adds blank, unnumbered rows at the end.
        /// </summary>
        private void comboBox_genkaisl_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = Convert.ToInt32(comboBox_genkaisl.Text);
            if (i > BL.GK_zjcN)
            {
                dataGridView_zjcdatgk.Rows.Add(i - BL.GK_zjcN);
            }
            else if (i == 0)
            {
                // A count of zero clears the grid in one step.
                dataGridView_zjcdatgk.Rows.Clear();
            }
            else
            {
                for (int j = BL.GK_zjcN - 1; j >= i; j--)
                {
                    dataGridView_zjcdatgk.Rows.RemoveAt(j);
                }
            }
            // The new count is stored so the next change can compute its difference from it.
            BL.GK_zjcN = Convert.ToInt32(comboBox_genkaisl.Text);
        }

        private void comboBox_TUN_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs when the pointer leaves the box. Non-integer text in either box ends the check
        /// without a message.
        /// </summary>
        private void textBox_bzbg_MouseLeave(object sender, EventArgs e)
        {
            int d, m;
            try
            {
                d = Convert.ToInt32(textBox_bzbg.Text);
                m = Convert.ToInt32(textBox_zj.Text);
            }
            catch
            {
                return;

            }

            // A cap height below one pile diameter is refused: a message is shown and the height
            // box is emptied. Equal values pass.
            if (d < m)
            {
                MessageBox.Show("承台高不能小于1倍桩径,请重新填写承台高");
                textBox_bzbg.Clear();

            }


        }

        private void textBox_ctzmkd_TextChanged(object sender, EventArgs e)
        {
            // The cap is redrawn only when BL.CTBH is 1 and the type code is one of 403 to 406.
            if (BL.CTBH == 1)
            {
                if (BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405" || BL.jctypedat == "406")
                {
                    _绘图承台();
                }
            }

        }

        private void 联合基础ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file name, type code and type name are all set in BL before the new-file routine
            // is called.
            BL.CurrentFileName = "新建文件";
            BL.jctypedat = "601";
            BL.TYPENAME = "联合直柱式基础";
            _新建DAT文件_联合基础();
        }
        private void radioButton_sjz_lhjc_CheckedChanged(object sender, EventArgs e)
        {

            // Only the checked state is handled here; radioButton_bzz_lhjc_CheckedChanged disables
            // the combo when its own button becomes checked.
            if (radioButton_sjz_lhjc.Checked)
            {
                comboBox_hsxs_lhjc.Enabled = true;
            }
        }

        private void radioButton_bzz_lhjc_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_bzz_lhjc.Checked)
            {
                comboBox_hsxs_lhjc.Enabled = false;
            }
        }

        private void checkBox_dxs_lhjc_CheckedChanged(object sender, EventArgs e)
        {
            // Both text boxes follow the check box: they are enabled when it is checked and
            // disabled when it is not.
            if (checkBox_dxs_lhjc.Checked)
            {
                textBox_gsw_lhjc.Enabled = true;
                textBox_dsw_lhjc.Enabled = true;
            }
            if (!(checkBox_dxs_lhjc.Checked))
            {
                textBox_gsw_lhjc.Enabled = false;
                textBox_dsw_lhjc.Enabled = false;
            }

        }

        private void radioButtonyh_lhjc_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the range group and locks the six dimension boxes.
            // radioButtonys_lhjc_CheckedChanged does the reverse.
            groupBox_lhjcyhfw.Enabled = true;

            textBox_zk_lhjc.Enabled = false;
            textBox_zg_lhjc.Enabled = false;
            textBox_dbzk_lhjc.Enabled = false;
            textBox_dbck_lhjc.Enabled = false;
            textBox_lk_lhjc.Enabled = false;
            textBox_lg_lhjc.Enabled = false;

        }

        private void radioButtonys_lhjc_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_lhjcyhfw.Enabled = false;
            textBox_zk_lhjc.Enabled = true;
            textBox_zg_lhjc.Enabled = true;
            textBox_dbzk_lhjc.Enabled = true;
            textBox_dbck_lhjc.Enabled = true;
            textBox_lk_lhjc.Enabled = true;
            textBox_lg_lhjc.Enabled = true;

        }


        /// <summary>
        /// 钢管杆桩基础
        /// </summary>


        private void 钢管杆台阶式基础ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Codes 501 to 505 all go through the same new-file routine; only the code and the
            // type name differ.
            BL.CurrentFileName = "新建文件";
            BL.jctypedat = "501";
            BL.TYPENAME = "台阶式基础";
            _新建DAT文件_钢管杆桩基础();

        }

        private void 钢管杆板式直柱基础ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BL.CurrentFileName = "新建文件";
            BL.jctypedat = "502";
            BL.TYPENAME = "板式直柱基础";
            _新建DAT文件_钢管杆桩基础();

        }

        private void 钢管杆窄基基础ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The 503 and 505 entries here set BL.ZJ_GGG to "GGG". The two menu handlers further
            // down reuse 503 and 505 with "ZJT", so BL.ZJ_GGG is what separates those cases.
            BL.ZJ_GGG = "GGG";
            BL.CurrentFileName = "新建文件";
            BL.jctypedat = "503";
            BL.TYPENAME = "窄基基础";
            _新建DAT文件_钢管杆桩基础();

        }
        private void 钢管杆单桩基础ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BL.CurrentFileName = "新建文件";
            BL.jctypedat = "504";
            BL.TYPENAME = "单桩基础";
            _新建DAT文件_钢管杆桩基础();

        }

        private void 钢管杆低承台桩基础ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            BL.ZJ_GGG = "GGG";
            BL.CurrentFileName = "新建文件";
            BL.jctypedat = "505";
            BL.TYPENAME = "低承台桩基础";
            _新建DAT文件_钢管杆桩基础();

        }
        /// <summary>
        /// 钢管杆桩基础
        /// </summary>


        private void 窄基塔窄基基础ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BL.ZJ_GGG = "ZJT";
            BL.CurrentFileName = "新建文件";
            BL.jctypedat = "503";
            BL.TYPENAME = "窄基基础";
            _新建DAT文件_钢管杆桩基础();

        }

        private void 窄基塔低承台桩基础ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BL.ZJ_GGG = "ZJT";
            BL.CurrentFileName = "新建文件";
            BL.jctypedat = "505";
            BL.TYPENAME = "低承台桩基础";
            _新建DAT文件_钢管杆桩基础();

        }

        private void checkBox_gggz_dxs_CheckedChanged(object sender, EventArgs e)
        {
            // The combo box and both text boxes are enabled or disabled together.
            if (checkBox_gggz_dxs.Checked)
            {
                comboBox_gggz_trfzd.Enabled = true;
                textBox_gggz_gsw.Enabled = true;
                textBox_gggz_dsw.Enabled = true;
            }
            else
            {
                comboBox_gggz_trfzd.Enabled = false;
                textBox_gggz_gsw.Enabled = false;
                textBox_gggz_dsw.Enabled = false;
            }
        }

        private void button_gggz_cssm_Click_1(object sender, EventArgs e)
        {
            SteelStrengthForm fg = new SteelStrengthForm();
            fg.Show();
        }


        private void checkBox_csxx_CheckedChanged(object sender, EventArgs e)
        {
            // BL.cs is stored as the string "1" or "0", matching whether the group is enabled.
            if (checkBox_csxx.Checked)
            {
                groupBox_csxx.Enabled = true;
                BL.cs = "1";
            }
            else
            {
                groupBox_csxx.Enabled = false;
                BL.cs = "0";

            }
        }

        private void panel_zb_zjtzjc_MouseEnter(object sender, EventArgs e)
        {
            // Redraws when the pointer enters the panel, because the earlier CreateGraphics
            // drawing is lost whenever the panel repaints.
            if (BL.CTBH == 1)
            {
                _绘图承台_钢管杆桩基础();
            }
        }

        private void tabControl_zjt_dat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads tabControl_zjc_dat and redraws only when its second tab is selected and the
            // type code is 505.
            if (tabControl_zjc_dat.SelectedIndex == 1 && BL.CTBH == 1 && BL.jctypedat == "505")
            {
                _绘图承台_钢管杆桩基础();
            }
        }

        private void textBox_gggz_zj_TextChanged(object sender, EventArgs e)
        {
            // Unlike the other redraw triggers, a change in this box redraws only for type 505.
            if (BL.CTBH == 1 && BL.jctypedat == "505")
            {
                _绘图承台_钢管杆桩基础();
            }
        }

        private void textBox_zzxj_zjtzjc_TextChanged(object sender, EventArgs e)
        {
            if (BL.CTBH == 1)
            {
                _绘图承台_钢管杆桩基础();
            }
        }

        private void comboBox_ZhuangN_zjtzjc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BL.CTBH == 1)
            {
                _绘图承台_钢管杆桩基础();
            }
        }

        private void textBox_ctzk_zjtzjc_TextChanged(object sender, EventArgs e)
        {
            if (BL.CTBH == 1)
            {
                _绘图承台_钢管杆桩基础();
            }
        }

        private void comboBox_gggz_TUN_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same resize pattern as comboBox_genkaisl_SelectedIndexChanged, with
            // BL.TU_N_gggzjc as the previous count. Added rows are numbered in column 0, 1-based,
            // from the old count upward. A count of 0 removes every row through the loop.
            int i = Convert.ToInt32(comboBox_gggz_TUN.Text);
            if (i > BL.TU_N_gggzjc)
            {
                dataGridView_gggz_tu.Rows.Add(i - BL.TU_N_gggzjc);
                for (int j = BL.TU_N_gggzjc; j < i; j++)
                {
                    dataGridView_gggz_tu.Rows[j].Cells[0].Value = Convert.ToString(j + 1);
                }
            }
            else
            {
                for (int j = BL.TU_N_gggzjc - 1; j >= i; j--)
                {
                    dataGridView_gggz_tu.Rows.RemoveAt(j);
                }
            }
            BL.TU_N_gggzjc = Convert.ToInt32(comboBox_gggz_TUN.Text);
        }

        private void comboBox_TUN_zjc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same resize-and-number pattern for dataGridView_zjc_TU, with BL.TU_N_zjc as
            // the previous count.
            int i = Convert.ToInt32(comboBox_TUN_zjc.Text);
            if (i > BL.TU_N_zjc)
            {
                dataGridView_zjc_TU.Rows.Add(i - BL.TU_N_zjc);
                for (int j = BL.TU_N_zjc; j < i; j++)
                {
                    dataGridView_zjc_TU.Rows[j].Cells[0].Value = Convert.ToString(j + 1);
                }
            }
            else
            {
                for (int j = BL.TU_N_zjc - 1; j >= i; j--)
                {
                    dataGridView_zjc_TU.Rows.RemoveAt(j);
                }
            }
            BL.TU_N_zjc = Convert.ToInt32(comboBox_TUN_zjc.Text);
        }

        private void checkBox_sjtbz_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one box of this pair unchecks the other. The other handler then sees its
            // box unchecked and does nothing, so the two handlers do not loop. Clearing a box
            // leaves both unchecked.
            if (checkBox_sjtbz.Checked)
            {
                checkBox_bztsj.Checked = false;
            }
        }

        private void checkBox_bztsj_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_bztsj.Checked)
            {
                checkBox_sjtbz.Checked = false;
            }
        }

        private void radioButton_gggz_yh_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons call the same routine, as in the earlier pair, so one switch runs it
            // twice.
            _优化验算改变_钢管杆桩基础();
        }

        private void radioButton_gggz_ys_CheckedChanged(object sender, EventArgs e)
        {
            _优化验算改变_钢管杆桩基础();
        }

        private void 分析计算ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #endregion
        #region  comboBox_boltlx_SelectedIndexChanged
        private void comboBox_boltlx_zjc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the selected type and the diameters that _读地栓库直径 returns for it into
            // label_sm.
            pub_lic PublicSet = new pub_lic();
            label_sm.Text = "所选地栓类型为：" + comboBox_boltlx_zjc.Text + ", 地栓绘图库里直径有 "
                            + PublicSet._读地栓库直径(comboBox_boltlx_zjc.Text)
                            + " ,  可以在“绘图参数”里面的“地栓绘图参数”中查看详细内容";
        }
        #endregion
        #region comboBox_boltlx_MouseEnter
        private void comboBox_boltlx_zjc_MouseEnter(object sender, EventArgs e)
        {

            // Shows the same message when the pointer enters, so hovering displays it without
            // changing the selection.
            pub_lic PublicSet = new pub_lic();
            label_sm.Text = "所选地栓类型为：" + comboBox_boltlx_zjc.Text + ", 地栓绘图库里直径有 "
                            + PublicSet._读地栓库直径(comboBox_boltlx_zjc.Text)
                            + " ,  可以在“绘图参数”里面的“地栓绘图参数”中查看详细内容";

        }
        #endregion
        #region 锚杆基础
        #region 锚杆基础 的变体变换
        //公式类型切换
        private void comboBox_ctzmzxgf_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exactly one of the two panels is visible: panel_ysdzck_2018 when the text equals the
            // literal compared here, panel_ysdzck for any other text, including empty.
            if (comboBox_ctzmzxgf.Text == "DL/T 5544-2018")
            {
                panel_ysdzck_2018.Visible = true;
                panel_ysdzck.Visible = false;
            }
            else
            {
                panel_ysdzck.Visible = true;
                panel_ysdzck_2018.Visible = false;
            }
        }
        //操作说明
        private void panel_ctzmzxgf_MouseEnter(object sender, EventArgs e)
        {
            // Puts in label_sm the title that matches the same test as
            // comboBox_ctzmzxgf_SelectedIndexChanged.
            if (comboBox_ctzmzxgf.Text == "DL/T 5544-2018")
            {
                label_sm.Text = "架空输电线路锚杆基础设计规程 DL/T 5544-2018";
            }
            else
            {
                label_sm.Text = "架空输电线路基础设计技术规程 DL/T 5219-2014";
            }
        }
        #endregion
        #endregion
        #region 桩基础 主筋 Mouse
        #region 桩基础 主筋 Mouse

        private void comboBox_zzjslct_MouseEnter(object sender, EventArgs e)
        {
            // A fixed hint is shown on hover; the sibling combo box shows the same text.
            label_sm.Text = "桩主筋数量一般先选择“0”进行计算，然后根据程序配筋计算结果适当增加主筋数量进行验算。";
        }

        private void comboBox_zzjsldz_MouseEnter(object sender, EventArgs e)
        {
            label_sm.Text = "桩主筋数量一般先选择“0”进行计算，然后根据程序配筋计算结果适当增加主筋数量进行验算。";

        }

        /// <summary>
        /// While checkBox_glxs is checked, writes this force divided by the factor into
        /// textBox_gggz_xylbz. The factor is 1.35 when the combo is empty, and the result is
        /// rounded to a whole number. Text that does not parse, including an empty box, shows a
        /// message box on that change.
        /// </summary>
        private void textBox_gggz_xyl_TextChanged(object sender, EventArgs e)
        {
            double C25 = 1.35;
            if (comboBox_gggzjc_hsxs.Text != "")
            {
                C25 = Convert.ToDouble(comboBox_gggzjc_hsxs.Text);
            }
            if (checkBox_glxs.Checked)
            {
                try
                {
                    textBox_gggz_xylbz.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_gggz_xyl.Text) / C25, 0));
                }
                catch
                {
                    MessageBox.Show("作用力输入有误，请检查!");
                }
            }
        }

        /// <summary>
        /// Does the same conversion for the second force box, writing into textBox_gggz_xylxbz.
        /// </summary>
        private void textBox_gggz_xylx_TextChanged(object sender, EventArgs e)
        {
            double C25 = 1.35;
            if (comboBox_gggzjc_hsxs.Text != "")
            {
                C25 = Convert.ToDouble(comboBox_gggzjc_hsxs.Text);
            }
            if (checkBox_glxs.Checked)
            {
                try
                {
                    textBox_gggz_xylxbz.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_gggz_xylx.Text) / C25, 0));
                }
                catch
                {
                    MessageBox.Show("作用力输入有误，请检查!");
                }
            }
        }
        #endregion
        #endregion
    }
}
