/*
 * Turns five raw load entries into factored loads, and sizes and draws a pile cap. When
 * checkBox_bztsj is ticked, each load box's TextChanged handler multiplies its value by the factor
 * in comboBox_sjbzzzh and writes the rounded result to the matching _zjc box. Changing the pile
 * diameter fills in a pile spacing of three diameters and a cap width chosen from the diameter and
 * pile count, then redraws. _绘图承台 reads diameter, cap width, spacing and count from the form,
 * draws the layout on panel_ct and writes an edge-distance or spacing message to label_zjby. Every
 * redraw handler calls it only when BL.CTBH is 1 and BL.jctypedat is one of four codes.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;
using System.Drawing;
using System.Drawing.Drawing2D;
 

namespace Tower_foundation {
    public partial class FrmMain : Form {
        private TabControl tabControl_zjc_dat;
        /// <summary>
        /// When ticked, edits to the five raw load boxes are factored and copied into the _zjc
        /// boxes; when clear, those boxes are left as they are.
        /// </summary>
        private CheckBox checkBox_bztsj;
        /// <summary>
        /// Raw loads: each of Txb, Tyb, Tab, Nyb and Nxb has a handler below that writes to the
        /// _zjc box with the matching letters.
        /// </summary>
        private TextBox textBox_Txb;
        private TextBox textBox_Tyb;
        private TextBox textBox_Tab;
        private TextBox textBox_Nyb;
        private TextBox textBox_Nxb;
        /// <summary>
        /// Combination factor as text, read again on every load edit; empty text means 1.35.
        /// </summary>
        private ComboBox comboBox_sjbzzzh;
        /// <summary>
        /// Factored loads, each rounded to a whole number by its handler.
        /// </summary>
        private TextBox textBox_Tx_zjc;
        private TextBox textBox_Ty_zjc;
        private TextBox textBox_Ta_zjc;
        private TextBox textBox_Ny_zjc;
        private TextBox textBox_Nx_zjc;
        /// <summary>
        /// Drawing surface for the cap layout; its centre becomes the origin of the plan.
        /// </summary>
        private Panel panel_ct;
        /// <summary>
        /// Shows either the computed clear edge distance in mm or one of the warning messages.
        /// </summary>
        private Label label_zjby;
        /// <summary>
        /// Pile count as text: the sizing handler acts on 4, 5, 8 and 9, and the drawing on 1, 4,
        /// 5, 8, 9 and 16.
        /// </summary>
        private ComboBox comboBox_zhuangN;
        /// <summary>
        /// Pile diameter, which drives both the auto-sizing and the drawing scale.
        /// </summary>
        private TextBox textBox_zj;
        private RadioButton radioButton_ys_zjc;
        /// <summary>
        /// Cap width: written by textBox_zj_TextChanged for 4, 5, 8 and 9 piles, and mapped to 370
        /// pixels by _绘图承台.
        /// </summary>
        private TextBox textBox_ctzmkd;
        /// <summary>
        /// Pile centre spacing: written as three diameters by textBox_zj_TextChanged and read by
        /// the drawing.
        /// </summary>
        private TextBox comboBox_sjbzzxj;

        //承台荷载取值
        private void textBox_Nxb_TextChanged(object sender, EventArgs e) {
            // A combination factor of 1.35 applies when the factor box is empty. Non-numeric text
            // in the factor box gets the same message as a bad load.
            double bztsj_fl = 1.35;
            // With the box clear, nothing is written, so the _zjc box keeps whatever it already
            // held.
            if (checkBox_bztsj.Checked) {
                try {
                    if (comboBox_sjbzzzh.Text != "") bztsj_fl = Convert.ToDouble(comboBox_sjbzzzh.Text);
                    textBox_Nx_zjc.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Nxb.Text) * bztsj_fl, 0));
                } catch {
                    MessageBox.Show("作用力输入有误，请检查!");
                }
            }
        }
        //承台荷载取值
        private void textBox_Nyb_TextChanged(object sender, EventArgs e) {
            // Same computation as the Nxb handler, from textBox_Nyb into textBox_Ny_zjc.
            double bztsj_fl = 1.35;
            if (checkBox_bztsj.Checked) {
                try {
                    if (comboBox_sjbzzzh.Text != "") bztsj_fl = Convert.ToDouble(comboBox_sjbzzzh.Text);
                    textBox_Ny_zjc.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Nyb.Text) * bztsj_fl, 0));
                } catch {
                    MessageBox.Show("作用力输入有误，请检查!");
                }
            }
        }
        //承台荷载取值
        private void textBox_Tab_TextChanged(object sender, EventArgs e) {
            // Same computation, from textBox_Tab into textBox_Ta_zjc.
            double bztsj_fl = 1.35;
            if (checkBox_bztsj.Checked) {
                try {
                    if (comboBox_sjbzzzh.Text != "") bztsj_fl = Convert.ToDouble(comboBox_sjbzzzh.Text);
                    textBox_Ta_zjc.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Tab.Text) * bztsj_fl, 0));
                } catch {
                    MessageBox.Show("作用力输入有误，请检查!");
                }
            }
        }
        //承台荷载取值
        private void textBox_Txb_TextChanged(object sender, EventArgs e) {
            // Same computation, from textBox_Txb into textBox_Tx_zjc.
            double bztsj_fl = 1.35;
            if (checkBox_bztsj.Checked) {
                try {
                    if (comboBox_sjbzzzh.Text != "") bztsj_fl = Convert.ToDouble(comboBox_sjbzzzh.Text);
                    textBox_Tx_zjc.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Txb.Text) * bztsj_fl, 0));
                } catch {
                    MessageBox.Show("作用力输入有误，请检查!");
                }
            }
        }
        //承台荷载取值
        private void textBox_Tyb_TextChanged(object sender, EventArgs e) {
            // Same computation, from textBox_Tyb into textBox_Ty_zjc.
            double bztsj_fl = 1.35;
            if (checkBox_bztsj.Checked) {
                try {
                    if (comboBox_sjbzzzh.Text != "") bztsj_fl = Convert.ToDouble(comboBox_sjbzzzh.Text);
                    textBox_Ty_zjc.Text = Convert.ToString(Math.Round(Convert.ToDouble(textBox_Tyb.Text) * bztsj_fl, 0));
                } catch {
                    MessageBox.Show("作用力输入有误，请检查!");
                }
            }
        }

        //承台画图
        private void panel_ct_MouseEnter(object sender, EventArgs e) {
            // Redraws only under the same gate as the other handlers; otherwise the panel is not
            // touched.
            if (BL.CTBH == 1) {
                if (BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405" || BL.jctypedat == "406") {
                    _绘图承台();
                }
            }
        }

        /// <summary>
        /// The redraw runs before the new spacing and width are written, so the picture drawn here
        /// still uses the old spacing and cap width.
        /// </summary>
        private void textBox_zj_TextChanged(object sender, EventArgs e) {
            if (BL.CTBH == 1) {
                if (BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405" || BL.jctypedat == "406") {
                    _绘图承台();
                    // Auto-sizing happens only while the tab control is visible and the radio
                    // button is checked; otherwise only the redraw above occurs.
                    if (tabControl_zjc_dat.Visible && radioButton_ys_zjc.Checked) {//桩基础
                        double zj;//桩径
                        // The spacing is fixed at three diameters: zj = 800 writes 2400 to
                        // comboBox_sjbzzxj.
                        double Num_Pile = Convert.ToDouble(3);
                        // If the diameter does not parse, the method stops here, and spacing and
                        // cap width keep their last values.
                        if (!double.TryParse(textBox_zj.Text, out zj)) return;
                        comboBox_sjbzzxj.Text = Convert.ToString(zj * Num_Pile);

                        // The cap width is (piles per side − 1) spacings, plus one diameter, plus
                        // two edge clearances. A 4 or 5 pile cap has two piles per side (one
                        // spacing); an 8 or 9 pile cap has three (two spacings).
                        if (zj <= 1000) {//桩径小于等于1米
                            // For zj ≤ 1000 the clearance is the larger of 0.5·zj and 250. zj =
                            // 800 gives 400 on each side, so a 4-pile cap is 2400 + 800 + 800 =
                            // 4000 and an 8-pile cap is 4800 + 800 + 800 = 6400.
                            if (zj * 0.5 > 250) {//桩边到承台边缘净距可取该值
                                // Counts other than 4, 5, 8 and 9, including 1 and 16, leave
                                // textBox_ctzmkd unchanged.
                                if (comboBox_zhuangN.Text == "4" || comboBox_zhuangN.Text == "5") {//四承台桩、五承台桩时承台边长
                                    textBox_ctzmkd.Text = Convert.ToString(zj * Num_Pile + zj + 2 * zj * 0.5);
                                } else if (comboBox_zhuangN.Text == "8" || comboBox_zhuangN.Text == "9") {//八承台桩、九承台桩时承台边长
                                    textBox_ctzmkd.Text = Convert.ToString(2 * zj * Num_Pile + zj + 2 * zj * 0.5);
                                }
                            } else {//桩边到承台边缘净距可取的值
                                // Here 0.5·zj ≤ 250, so the two clearances total 500: zj = 400
                                // gives 1200 + 400 + 500 = 2100.
                                if (comboBox_zhuangN.Text == "4" || comboBox_zhuangN.Text == "5") {//四承台桩、五承台桩时承台边长
                                    textBox_ctzmkd.Text = Convert.ToString(zj * Num_Pile + zj + 500);
                                } else if (comboBox_zhuangN.Text == "8" || comboBox_zhuangN.Text == "9") {//八承台桩、九承台桩时承台边长
                                    textBox_ctzmkd.Text = Convert.ToString(2 * zj * Num_Pile + zj + 500);
                                }
                            }
                        } else {//桩径大于1米
                            // For zj > 1000 the clearance is the larger of 0.3·zj and 500. zj =
                            // 2000 gives 600 on each side, so a 4 or 5 pile cap is 6000 + 2000 +
                            // 1200 = 9200.
                            if (zj * 0.3 > 500) {//桩边到承台边缘净距可取该值
                                if (comboBox_zhuangN.Text == "4" || comboBox_zhuangN.Text == "5") {//四承台桩、五承台桩时承台边长
                                    textBox_ctzmkd.Text = Convert.ToString(zj * Num_Pile + zj + 2 * zj * 0.3);
                                } else if (comboBox_zhuangN.Text == "8" || comboBox_zhuangN.Text == "9") {//八承台桩、九承台桩时承台边长
                                    textBox_ctzmkd.Text = Convert.ToString(2 * zj * Num_Pile + zj + 2 * zj * 0.3);
                                }
                            } else {//桩边到承台边缘净距可取的值
                                // Here 0.3·zj ≤ 500, so the clearances total 1000: zj = 1200 gives
                                // 3600 + 1200 + 1000 = 5800.
                                if (comboBox_zhuangN.Text == "4" || comboBox_zhuangN.Text == "5") {//四承台桩、五承台桩时承台边长
                                    textBox_ctzmkd.Text = Convert.ToString(zj * Num_Pile + zj + 1000);
                                } else if (comboBox_zhuangN.Text == "8" || comboBox_zhuangN.Text == "9") {//八承台桩、九承台桩时承台边长
                                    textBox_ctzmkd.Text = Convert.ToString(2 * zj * Num_Pile + zj + 1000);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Redraws when the tab changes, under the same gate.
        /// </summary>
        private void tabControl_zjc_SelectedIndexChanged(object sender, EventArgs e) {
            if (BL.CTBH == 1) {
                if (BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405" || BL.jctypedat == "406") {
                    _绘图承台();
                }
            }
        }

        /// <summary>
        /// Redraws with the new spacing, under the same gate.
        /// </summary>
        private void comboBox_sjbzzxj_TextChanged(object sender, EventArgs e) {
            if (BL.CTBH == 1) {
                if (BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405" || BL.jctypedat == "406") {
                    _绘图承台();
                }
            }
        }

        /// <summary>
        /// Same gated redraw; the scale in _绘图承台 uses the fixed 370 and does not read this box.
        /// </summary>
        private void textBox_zmgk_zjc_TextChanged(object sender, EventArgs e) {
            if (BL.CTBH == 1) {
                if (BL.jctypedat == "403" || BL.jctypedat == "404" || BL.jctypedat == "405" || BL.jctypedat == "406") {
                    _绘图承台();
                }
            }
        }

        //桩基础承台画图
        public void _绘图承台() {
            // Refresh repaints the panel at once, wiping the previous layout before the new one is
            // drawn over it.
            panel_ct.Refresh();
            // Width and Height are ints, so the halves are integer-divided before becoming floats:
            // a 401-pixel panel centres at 200.
            float NX_cenL = panel_ct.Size.Width / 2, NX_cenH = panel_ct.Size.Height / 2;
            float tuziD, lki, ctzmkd, zj, zzzxj;
            Point p = default(Point);
            Font drawfont = new Font("Arial", 15);
            // The pile diameter, cap width and spacing must all parse as numbers, and the cap
            // width must not be zero, or the scaling below fails or turns infinite.
            // A box being cleared or typed into may hold no number yet: the panel is then left
            // blank until it does.
            if (!float.TryParse(textBox_zj.Text, out zj) || !float.TryParse(textBox_ctzmkd.Text, out ctzmkd) || !float.TryParse(comboBox_sjbzzxj.Text, out zzzxj)) return;
            // The cap width is mapped to 370 pixels, and the other lengths scale with it. Cap
            // 4000, zj 800 and spacing 2400 give a pile circle tuziD = 74 px and a spacing lki =
            // 222 px.
            float zmgkdat = 370;
            tuziD = zmgkdat * zj / ctzmkd;
            lki = zmgkdat * zzzxj / ctzmkd;
            
            int piles;
            // A count that does not parse returns with only the cleared panel shown. Otherwise the
            // count is stored in BL.Num_Pile, and the layout branches below read it from there.
            if (!int.TryParse(comboBox_zhuangN.Text, out piles)) return;
            BL.Num_Pile = piles;
            Graphics g = panel_ct.CreateGraphics();
            // After this, (0,0) is the panel centre; screen y still grows downward, so a positive
            // y places a pile below the X axis.
            g.TranslateTransform(NX_cenL, NX_cenH);//修改坐标系统,使原坐标点挪到桩基础础中心处

            //画XY坐标轴
            Pen pxymy = new Pen(Color.Blue, (float)(1));
            g.DrawLine(pxymy, 0, -NX_cenH, 0, NX_cenH);
            g.DrawLine(pxymy, -NX_cenL, 0, NX_cenL, 0);
            //画承台边框
            Pen myPen = new Pen(Color.Black, (float)(2));
            // The frame follows the panel edges, not the scaled cap width.
            g.DrawLine(myPen, -NX_cenL, -NX_cenH, NX_cenL, -NX_cenH);
            g.DrawLine(myPen, -NX_cenL, NX_cenH, NX_cenL, NX_cenH);
            g.DrawLine(myPen, -NX_cenL, -NX_cenH, -NX_cenL, NX_cenH);
            g.DrawLine(myPen, NX_cenL, -NX_cenH, NX_cenL, NX_cenH);

     
            // A single pile sits at the origin, and its clear edge distance is (cap − zj)/2 with
            // no spacing term.
            if (BL.Num_Pile == 1) {//一承台桩
                // DrawEllipse takes the top-left corner of the bounding box, so each pile
                // subtracts tuziD/2 from its centre; the int casts truncate each term separately.
                g.DrawEllipse(myPen, 0 - (int)(tuziD / 2), 0 - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = 0;
                p.Y = 0;
                g.DrawString("1", drawfont, Brushes.Black, p);

                // Both size bands check the clearance against the limits textBox_zj_TextChanged
                // uses to size the cap: at least max(500, 0.3·zj) above 1000, and max(250, 0.5·zj)
                // otherwise.
                if (zj > 1000) {
                    if ((ctzmkd - zj) / 2 >= Math.Max(500, 0.3 * zj)) {
                        label_zjby.Text = "边桩外侧到承台边缘距离为：" + Convert.ToString((ctzmkd - zj) / 2) + " mm";
                    } else {
                        label_zjby.Text = "边桩外侧到承台边缘距离不满足要求，请增大承台尺寸！";
                    }
                }else{
                    if ((ctzmkd - zj) / 2 >= Math.Max(250, 0.5 * zj)) {
                        label_zjby.Text = "边桩外侧到承台边缘距离为：" + Convert.ToString((ctzmkd - zj) / 2) + " mm";
                    } else {
                        label_zjby.Text = "边桩外侧到承台边缘距离不满足要求，请增大承台尺寸！";
                    }
                }
            }

            // A two-by-two grid with piles at ±lki/2. Pile 1 has negative x and positive y, so it
            // sits lower left on screen; piles 1-2 run along the bottom and 3-4 along the top.
            if (BL.Num_Pile == 4 || BL.Num_Pile == 5) {//四承台桩、五承台桩
                //画1#桩基
                g.DrawEllipse(myPen, (int)(-lki / 2) - (int)(tuziD / 2), (int)(lki / 2) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                // The −7 offsets move the label's top-left corner so the digit lands near the
                // circle centre.
                p.X = (int)(-lki / 2) - 7;
                p.Y = (int)(lki / 2) - 7;
                g.DrawString("1", drawfont, Brushes.Black, p);
                //画2#桩基
                g.DrawEllipse(myPen, (int)(lki / 2) - (int)(tuziD / 2), (int)(lki / 2) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(lki / 2) - 7;
                p.Y = (int)(lki / 2) - 7;
                g.DrawString("2", drawfont, Brushes.Black, p);
                //画3#桩基
                g.DrawEllipse(myPen, (int)(-lki / 2) - (int)(tuziD / 2), -(int)(lki / 2) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(-lki / 2) - 7;
                p.Y = (int)(-lki / 2) - 7;
                g.DrawString("3", drawfont, Brushes.Black, p);
                //画4#桩基
                g.DrawEllipse(myPen, (int)(lki / 2) - (int)(tuziD / 2), (int)(-lki / 2) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(lki / 2) - 7;
                p.Y = (int)(-lki / 2) - 7;
                g.DrawString("4", drawfont, Brushes.Black, p);

                // The fifth pile is added at the centre and does not enter the edge-distance
                // check.
                if (BL.Num_Pile == 5) {//五承台桩时
                    //画5#桩基
                    g.DrawEllipse(myPen, 0 - (int)(tuziD / 2), 0 - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                    p.X = 0;
                    p.Y = 0;
                    g.DrawString("5", drawfont, Brushes.Black, p);
                }

                if (zj > 1000) {
                    // One spacing spans the outer piles on each side. Cap 4000, spacing 2400 and
                    // zj 800 leave (4000 − 2400 − 800)/2 = 400, which equals max(250, 400), so the
                    // distance is reported.
                    if ((ctzmkd - zzzxj - zj) / 2 >= Math.Max(500, 0.3 * zj)) {
                        label_zjby.Text = "边桩外侧到承台边缘距离为：" + Convert.ToString((ctzmkd - zzzxj - zj) / 2) + " mm";
                    } else {
                        label_zjby.Text = "边桩外侧到承台边缘距离不满足要求，请增大承台尺寸！";
                    }
                } else {
                    if ((ctzmkd - zzzxj - zj) / 2 >= Math.Max(250, 0.5 * zj)) {
                        label_zjby.Text = "边桩外侧到承台边缘距离为：" + Convert.ToString((ctzmkd - zzzxj - zj) / 2) + " mm";
                    } else {
                        label_zjby.Text = "边桩外侧到承台边缘距离不满足要求，请增大承台尺寸！";
                    }
                }
            }

            // A three-by-three grid at −lki, 0 and +lki. Piles 1-8 run clockwise on screen from
            // the lower-left corner: up the left side, across the top, down the right side and
            // back along the bottom.
            if (BL.Num_Pile == 8 || BL.Num_Pile == 9) {//八承台桩、九承台桩
                //画1#桩基
                g.DrawEllipse(myPen, (int)(-lki) - (int)(tuziD / 2), (int)lki - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(-lki) - 7;
                p.Y = (int)(lki) - 7;
                g.DrawString("1", drawfont, Brushes.Black, p);
                //画2#桩基
                g.DrawEllipse(myPen, (int)(-lki) - (int)(tuziD / 2), 0 - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(-lki) - 7;
                p.Y = -7;
                g.DrawString("2", drawfont, Brushes.Black, p);
                //画3#桩基
                g.DrawEllipse(myPen, (int)(-lki) - (int)(tuziD / 2), (int)(-lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(-lki) - 7;
                p.Y = (int)(-lki) - 7;
                g.DrawString("3", drawfont, Brushes.Black, p);
                //画4#桩基
                g.DrawEllipse(myPen, 0 - (int)(tuziD / 2), (int)(-lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (-7);
                p.Y = (int)(-lki) - 7;
                g.DrawString("4", drawfont, Brushes.Black, p);
                //画5#桩基
                g.DrawEllipse(myPen, (int)(lki) - (int)(tuziD / 2), (int)(-lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(lki) - 7;
                p.Y = (int)(-lki) - 7;
                g.DrawString("5", drawfont, Brushes.Black, p);
                //画6#桩基
                g.DrawEllipse(myPen, (int)(lki) - (int)(tuziD / 2), 0 - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(lki) - 7;
                p.Y = (-7);
                g.DrawString("6", drawfont, Brushes.Black, p);
                //画7#桩基
                g.DrawEllipse(myPen, (int)(lki) - (int)(tuziD / 2), (int)(lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(lki) - 7;
                p.Y = (int)(lki) - 7;
                g.DrawString("7", drawfont, Brushes.Black, p);
                //画8#桩基
                g.DrawEllipse(myPen, (-0) - (int)(tuziD / 2), (int)lki - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (-7);
                p.Y = (int)(lki) - 7;
                g.DrawString("8", drawfont, Brushes.Black, p);

                if (BL.Num_Pile == 9) {//九承台桩
                    //画9#桩基
                    g.DrawEllipse(myPen, 0 - (int)(tuziD / 2), 0 - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                    // The centre label uses a −2 offset rather than −7.
                    p.X = -2;
                    p.Y = -2;
                    g.DrawString("9", drawfont, Brushes.Black, p);
                }

                if (zj > 1000) {
                    // Two spacings span the outer piles, so the clearance is (cap − 2·spacing −
                    // zj)/2.
                    if ((ctzmkd - 2 * zzzxj - zj) / 2 >= Math.Max(500, 0.3 * zj)) {
                        label_zjby.Text = "边桩外侧到承台边缘距离为：" + Convert.ToString((ctzmkd - 2 * zzzxj - zj) / 2) + " mm";
                    } else {
                        label_zjby.Text = "边桩外侧到承台边缘距离不满足要求，请增大承台尺寸！";
                    }
                } else {
                    if ((ctzmkd - 2 * zzzxj - zj) / 2 >= Math.Max(250, 0.5 * zj)) {
                        label_zjby.Text = "边桩外侧到承台边缘距离为：" + Convert.ToString((ctzmkd - 2 * zzzxj - zj) / 2) + " mm";
                    } else {
                        label_zjby.Text = "边桩外侧到承台边缘距离不满足要求，请增大承台尺寸！";
                    }
                }
            }

            // A four-by-four grid at ±0.5·lki and ±1.5·lki, numbered row by row from the bottom
            // row on screen, left to right in each row.
            if (BL.Num_Pile == 16) {//十六承台桩
                //画1#桩基
                g.DrawEllipse(myPen, (int)(-1.5 * lki) - (int)(tuziD / 2), (int)(1.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(-1.5 * lki) - 7;
                p.Y = (int)(1.5 * lki) - 7;
                g.DrawString("1", drawfont, Brushes.Black, p);
                //画2#桩基
                g.DrawEllipse(myPen, (int)(-0.5 * lki) - (int)(tuziD / 2), (int)(1.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(-0.5 * lki) - 7;
                p.Y = (int)(1.5 * lki) - 7;
                g.DrawString("2", drawfont, Brushes.Black, p);
                //画3#桩基
                g.DrawEllipse(myPen, (int)(0.5 * lki) - (int)(tuziD / 2), (int)(1.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(0.5 * lki) - 7;
                p.Y = (int)(1.5 * lki) - 7;
                g.DrawString("3", drawfont, Brushes.Black, p);
                //画4#桩基
                g.DrawEllipse(myPen, (int)(1.5 * lki) - (int)(tuziD / 2), (int)(1.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(1.5 * lki) - 7;
                p.Y = (int)(1.5 * lki) - 7;
                g.DrawString("4", drawfont, Brushes.Black, p);
                //画5#桩基
                g.DrawEllipse(myPen, (int)(-1.5 * lki) - (int)(tuziD / 2), (int)(0.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(-1.5 * lki) - 7;
                p.Y = (int)(0.5 * lki) - 7;
                g.DrawString("5", drawfont, Brushes.Black, p);
                //画6#桩基
                g.DrawEllipse(myPen, (int)(-0.5 * lki) - (int)(tuziD / 2), (int)(0.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(-0.5 * lki) - 7;
                p.Y = (int)(0.5 * lki) - 7;
                g.DrawString("6", drawfont, Brushes.Black, p);
                //画7#桩基
                g.DrawEllipse(myPen, (int)(0.5 * lki) - (int)(tuziD / 2), (int)(0.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(0.5 * lki) - 7;
                p.Y = (int)(0.5 * lki) - 7;
                g.DrawString("7", drawfont, Brushes.Black, p);
                //画8#桩基
                g.DrawEllipse(myPen, (int)(1.5 * lki) - (int)(tuziD / 2), (int)(0.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(1.5 * lki) - 7;
                p.Y = (int)(0.5 * lki) - 7;
                g.DrawString("8", drawfont, Brushes.Black, p);
                //画9#桩基
                g.DrawEllipse(myPen, (int)(-1.5 * lki) - (int)(tuziD / 2), (int)(-0.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(-1.5 * lki) - 7;
                p.Y = (int)(-0.5 * lki) - 7;
                g.DrawString("9", drawfont, Brushes.Black, p);
                //画10#桩基
                g.DrawEllipse(myPen, (int)(-0.5 * lki) - (int)(tuziD / 2), (int)(-0.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(-0.5 * lki) - 7;
                p.Y = (int)(-0.5 * lki) - 7;
                g.DrawString("10", drawfont, Brushes.Black, p);
                //画11#桩基
                g.DrawEllipse(myPen, (int)(0.5 * lki) - (int)(tuziD / 2), (int)(-0.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(0.5 * lki) - 7;
                p.Y = (int)(-0.5 * lki) - 7;
                g.DrawString("11", drawfont, Brushes.Black, p);
                //画12#桩基
                g.DrawEllipse(myPen, (int)(1.5 * lki) - (int)(tuziD / 2), (int)(-0.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(1.5 * lki) - 7;
                p.Y = (int)(-0.5 * lki) - 7;
                g.DrawString("12", drawfont, Brushes.Black, p);
                //画13#桩基
                g.DrawEllipse(myPen, (int)(-1.5 * lki) - (int)(tuziD / 2), (int)(-1.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(-1.5 * lki) - 7;
                p.Y = (int)(-1.5 * lki) - 7;
                g.DrawString("13", drawfont, Brushes.Black, p);
                //画14#桩基
                g.DrawEllipse(myPen, (int)(-0.5 * lki) - (int)(tuziD / 2), (int)(-1.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(-0.5 * lki) - 7;
                p.Y = (int)(-1.5 * lki) - 7;
                g.DrawString("14", drawfont, Brushes.Black, p);
                //画15#桩基
                g.DrawEllipse(myPen, (int)(0.5 * lki) - (int)(tuziD / 2), (int)(-1.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(0.5 * lki) - 7;
                p.Y = (int)(-1.5 * lki) - 7;
                g.DrawString("15", drawfont, Brushes.Black, p);
                //画16#桩基
                g.DrawEllipse(myPen, (int)(1.5 * lki) - (int)(tuziD / 2), (int)(-1.5 * lki) - (int)(tuziD / 2), (int)tuziD, (int)tuziD);
                p.X = (int)(1.5 * lki) - 7;
                p.Y = (int)(-1.5 * lki) - 7;
                g.DrawString("16", drawfont, Brushes.Black, p);

                if (zj > 1000) {
                    // Three spacings span the outer piles. textBox_zj_TextChanged sets no cap
                    // width for this count, so the width checked is whatever textBox_ctzmkd holds.
                    if ((ctzmkd - 3 * zzzxj - zj) / 2 >= Math.Max(500, 0.3 * zj)) {
                        label_zjby.Text = "边桩外侧到承台边缘距离为：" + Convert.ToString((ctzmkd - 3 * zzzxj - zj) / 2) + " mm";
                    } else {
                        label_zjby.Text = "边桩外侧到承台边缘距离不满足要求，请增大承台尺寸！";
                    }
                } else {
                    if ((ctzmkd - 3 * zzzxj - zj) / 2 >= Math.Max(250, 0.5 * zj)) {
                        label_zjby.Text = "边桩外侧到承台边缘距离为：" + Convert.ToString((ctzmkd - 3 * zzzxj - zj) / 2) + " mm";
                    } else {
                        label_zjby.Text = "边桩外侧到承台边缘距离不满足要求，请增大承台尺寸！";
                    }
                }
            }

            // The spacing warning comes after the edge-distance messages, so it is the one shown.
            if (BL.Num_Pile != 1 && zzzxj / zj < 3f) {
                // This check runs for every count except 1, including counts with no layout branch
                // above. zj 800 with spacing 2000 gives a ratio of 2.5, and this message
                // overwrites the edge-distance one.
                label_zjby.Text = "桩中心距小于3倍桩径，请增大桩中心距！";
            }

            // The Graphics obtained from CreateGraphics is released here, after each redraw.
            myPen.Dispose();
            g.Dispose();
        }
    }
}
