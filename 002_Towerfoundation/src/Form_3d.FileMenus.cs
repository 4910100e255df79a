/*
 * Handles the form's file menu and the round trip between the foundation input controls, MOD data
 * files and the 3D drawing. The STL handlers load a model into renderView through AnyCAD's
 * ModelReader and export the shared group collection through BrepTools. bolt_lm builds hexagonal
 * prisms into that same group. The MOD menu passes a path to 张读Mod and stores it in modname.
 * button_ht_Click later writes the form back to that path with 保存Mod, copies the controls into
 * shared fields chosen by JC_TYPE and then calls 绘图. The two water-line readers derive a .dat path
 * from the MOD path and read fixed line positions into dxs, dxs_g and dxs_d.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

using AnyCAD.Presentation;
using AnyCAD.Platform;

using Microsoft.Win32;

namespace Tower_foundation
{
    public partial class Form_3d : Form
    {
        /// <summary>
        /// Clears the scene before loading so only the chosen file is visible. If LoadFile returns
        /// null, nothing is shown, but FitAll still runs on the now empty scene.
        /// </summary>
        private void 打开STL文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "STL (*.stl)|*.stl";
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                renderView.ClearScene();
                GroupSceneNode groupNode = new ModelReader().LoadFile(new AnyCAD.Platform.Path(openFile.FileName));
                if (groupNode != null)
                {
                    // SafeFileName is the file name without its folder, so the scene node is
                    // labelled by name only.
                    groupNode.SetName(openFile.SafeFileName);
                    renderView.ShowSceneNode(groupNode);
                    renderView.RequestDraw();
                }
                renderView.FitAll();
            }
        }

        /// <summary>
        /// Exports the shapes held in group, such as bolts added by bolt_lm, rather than what
        /// renderView displays. The STL open handler above never adds its loaded model to group.
        /// </summary>
        private void 保存STL文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BrepTools brepTools = new BrepTools();
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "STL (*.stl)|*.stl";
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                brepTools.SaveFile(group, new AnyCAD.Platform.Path(saveFile.FileName));
            }
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the view and the window title are reset here; modname and group keep their
            // current contents.
            renderView.ClearScene();
            this.Text = "查看基础三维图";
        }

        private void 打开MODToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openMOD = new OpenFileDialog();
            openMOD.Filter = "MOD (*.mod)|*.mod";
            if (openMOD.ShowDialog() == DialogResult.OK)
            {
                // The full path is stored in modname, which button_ht_Click uses to write the
                // form's values back to this same file before drawing.
                张读Mod(openMOD.FileName);
                modname = openMOD.FileName;
                this.Text = "查看基础三维图 - " + openMOD.FileName;
            }
        }

        private void 移动ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands interactive moving of scene nodes to AnyCAD's built-in command registered as
            // "MoveNode".
            renderView.ExecuteCommand("MoveNode");
        }

        //绘制柱形锚桩
        public void bolt_lm(double x, double y, double z, double bd)
        {
            // hfd is the across-corners diameter, 20 larger than bd, hl is a fixed prism height of
            // 20 and hfa is 60 degrees. For example, bd = 30 gives hfd = 50, so the six corners
            // lie 25 from (x, y) at angles 0, 60 … 300 degrees in the plane at height z.
            double hfd, hl, hfa, i;
            hfd = 20 + bd;
            hl = 20;
            hfa = Math.PI / 3;

            TopoShape[] line_1;
            TopoShapeGroup Wires;
            TopoShape Wire;
            TopoShape face;
            TopoShape bolt;


            // Only indices 0 to 5 are filled and later read.
            line_1 = new TopoShape[7];

            // The counter is a double cast to int for indexing. Each pass joins corner i to corner
            // i+1. At i = 5 the end angle is 360 degrees, which returns to the first corner and
            // closes the hexagon.
            for (i = 0; i < 6; i++)
            {
                line_1[(int)i] = GlobalInstance.BrepTools.MakeLine(new Vector3(x + Math.Cos(i * hfa) * hfd / 2, y + Math.Sin(i * hfa) * hfd / 2, z), new Vector3(x + Math.Cos(((int)i + 1) * hfa) * hfd / 2, y + Math.Sin(((int)i + 1) * hfa) * hfd / 2, z));

            }

            Wires = new TopoShapeGroup();
            for (i = 0; i < 6; i++)
            {
                Wires.Add(line_1[(int)i]);
            }

            // The six edges become a closed wire, then a planar face, which is extruded along +Z
            // by hl. The solid therefore spans z to z + 20.
            Wire = GlobalInstance.BrepTools.MakeWire(Wires);
            face = GlobalInstance.BrepTools.MakeFace(Wire);
            bolt = GlobalInstance.BrepTools.Extrude(face, hl, new Vector3(0, 0, 1));

            // shapeId is pre-incremented, so every display call takes a fresh id. This first node
            // gets a grey transparent face style.
            SceneNode nn = renderView.ShowGeometry(bolt, ++shapeId);
            FaceStyle style = new FaceStyle();
            style.SetColor(new ColorValue(0.4117647f, 0.4117647f, 0.4117647f, 1f));
            style.SetTransparent(true);
            nn.SetFaceStyle(style);
            // The same solid is displayed again under a second id with default styling, so each
            // bolt produces two scene nodes.
            renderView.ShowGeometry(bolt, ++shapeId);
            // Adding the solid to group is what makes it part of the STL export.
            group.Add(bolt);
            renderView.RequestDraw();


        }

        private void button_ht_Click(object sender, EventArgs e)
        {
            // When a MOD file was opened, the current form is written back to it first. That save
            // happens even if the parsing below then fails. An empty modname skips the save.
            if (modname != "")
            {
                保存Mod(modname);
            }

            //读取界面数据
            try
            {

                // Each JC_TYPE branch copies only the controls that type uses into shared fields.
                // A type matched by no branch leaves every field as it was and goes straight to
                // 绘图. Any parse failure jumps to the catch, which shows an error and returns
                // without drawing. Fields assigned before the failing line keep their new values.
                if (JC_TYPE == "台阶基础" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础" || JC_TYPE == "板式直柱基础(梯型台阶)")
                {
                    ch = double.Parse(textBox_Zhug.Text);
                    cw = double.Parse(comboBox_Zhuk.Text);
                    eh = double.Parse(textBox_lt.Text);

                    if (JC_TYPE == "台阶基础" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础")
                    {
                        // TJN decides how many grid rows are read. A grid with fewer rows, or a
                        // TJN beyond the size of jh or jw, throws and ends in the error message.
                        TJN = int.Parse(comboBox_Tjcs.Text);
                        i = 0;
                        for (; i < TJN; i++)
                        {
                            jh[i] = Convert.ToDouble(dataGridView_Tj.Rows[i].Cells[0].Value);
                            // Length and width both come from column 1, so every step is square in
                            // plan.
                            jl[i] = jw[i] = Convert.ToDouble(dataGridView_Tj.Rows[i].Cells[1].Value);
                        }
                    }
                    else
                    {
                        // The trapezoid-step variant has no step table; it reads two heights and a
                        // width instead.
                        H1 = Convert.ToDouble(textBox_txtjg.Text);
                        H2 = Convert.ToDouble(textBox_txtjxg.Text);
                        Tb = Convert.ToDouble(textBox_txtjk.Text);
                    }

                    if (JC_TYPE == "板式斜柱基础")
                    {
                        ax = Convert.ToDouble(textBox_zmpd.Text);
                        ay = Convert.ToDouble(textBox_cmpd.Text);
                    }

                    rd = Convert.ToDouble(textBox_zzzjzj.Text);
                    rn = Convert.ToDouble(textBox_zzzjsl.Text);
                    if (JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础")
                    {
                        rd1 = Convert.ToDouble(textBox_tjzjzj.Text);
                        rn1 = Convert.ToDouble(textBox_tjzjsl.Text);
                        rd2 = Convert.ToDouble(textBox_dbzjzj.Text);
                        rn2 = Convert.ToDouble(textBox_dbzjsl.Text);
                        Dl = Convert.ToDouble(textBox_dck.Text);
                        Dh = Convert.ToDouble(textBox_dcg.Text);
                    }

                    // 板式斜柱基础 is left out here, so its anchor bolt fields keep whatever values they
                    // held before.
                    if (JC_TYPE == "台阶基础" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式直柱基础(梯型台阶)")
                    {
                        boltd = Convert.ToDouble(textBox_dszj.Text);
                        bn = Convert.ToDouble(textBox_dssl.Text);
                        bw = Convert.ToDouble(textBox_dsjj.Text);
                        bl = Convert.ToDouble(textBox_dscd.Text);
                    }
                }
                else if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2")
                {
                    // Full excavation and 嵌固式2 rock types share one set of controls: column
                    // height, enlarged-base heights, column and base diameters, base count and
                    // spacing.
                    ch = Convert.ToDouble(textBox_Zhug.Text);
                    H2 = Convert.ToDouble(textBox_kdgd.Text);
                    H3 = Convert.ToDouble(textBox_dyzgd.Text);
                    eh = Convert.ToDouble(textBox_lt.Text);
                    Tw_d = Convert.ToDouble(comboBox_Zhuk.Text);
                    Tw_D = Convert.ToDouble(textBox_kdzj.Text);
                    Kn = Convert.ToDouble(comboBox_kdsl.Text);
                    Kl = Convert.ToDouble(textBox_kdjj.Text);
                    rd = Convert.ToDouble(textBox_zzzjzj.Text);
                    rn = Convert.ToDouble(textBox_zzzjsl.Text);
                    boltd = Convert.ToDouble(textBox_dszj.Text);
                    bn = Convert.ToDouble(textBox_dssl.Text);
                    bw = Convert.ToDouble(textBox_dsjj.Text);
                    bl = Convert.ToDouble(textBox_dscd.Text);
                }
                else if (JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础")
                {
                    // The half-excavation types add a third height and a second diameter; only the
                    // slanted variant reads slopes, and only the straight variant reads anchor
                    // bolts.
                    ch = Convert.ToDouble(textBox_Zhug.Text);
                    H2 = Convert.ToDouble(textBox_kdgd.Text);
                    H3 = Convert.ToDouble(textBox_dyzgd.Text);
                    H4 = Convert.ToDouble(textBox_btwytgd.Text);
                    eh = Convert.ToDouble(textBox_lt.Text);
                    Tw_d = Convert.ToDouble(comboBox_Zhuk.Text);
                    Tw_d1 = Convert.ToDouble(textBox_btwytzj.Text);
                    Tw_D = Convert.ToDouble(textBox_kdzj.Text);
                    if (JC_TYPE == "半掏挖斜柱基础")
                    {
                        ax = Convert.ToDouble(textBox_zmpd.Text);
                        ay = Convert.ToDouble(textBox_cmpd.Text);
                    }
                    rd = Convert.ToDouble(textBox_zzzjzj.Text);
                    rn = Convert.ToDouble(textBox_zzzjsl.Text);
                    if (JC_TYPE == "半掏挖直柱基础")
                    {
                        boltd = Convert.ToDouble(textBox_dszj.Text);
                        bn = Convert.ToDouble(textBox_dssl.Text);
                        bw = Convert.ToDouble(textBox_dsjj.Text);
                        bl = Convert.ToDouble(textBox_dscd.Text);
                    }
                }
                else if (JC_TYPE == "岩石基础-嵌固式1" || JC_TYPE == "岩石基础-嵌固高柱")
                {
                    // These rock types take their depth, exposed height and diameters from
                    // rock-specific boxes, not the general column boxes.
                    ch = Convert.ToDouble(textBox_ysjcms.Text);
                    eh = Convert.ToDouble(textBox_ysjclt.Text);
                    Tw_d = Convert.ToDouble(textBox_ysjdzj.Text);
                    Tw_D = Convert.ToDouble(textBox_ysjdizj.Text);
                    if (JC_TYPE == "岩石基础-嵌固高柱")
                    {
                        rd = Convert.ToDouble(textBox_zzzjzj.Text);
                        rn = Convert.ToDouble(textBox_zzzjsl.Text);
                    }
                    boltd = Convert.ToDouble(textBox_dszj.Text);
                    bn = Convert.ToDouble(textBox_dssl.Text);
                    bw = Convert.ToDouble(textBox_dsjj.Text);
                    bl = Convert.ToDouble(textBox_dscd.Text);
                    if (JC_TYPE == "岩石基础-嵌固式1")
                    {
                        // For 嵌固式1 the typed bolt length is replaced by ch + eh − 100. For
                        // example, ch = 1500 and eh = 200 give bl = 1600.
                        bl = ch + eh - 100;
                    }
                }
                else if (JC_TYPE == "岩石基础-直锚式")
                {
                    H1 = Convert.ToDouble(textBox_yszmfhchd.Text);
                    H2 = Convert.ToDouble(textBox_yszmmksd.Text);
                    mk_d = Convert.ToDouble(textBox_yszmmkzj.Text);
                    // Cap width and cap length both come from the same box, so the cap is square.
                    ct_b = Convert.ToDouble(textBox_yszmfhckd.Text);
                    ct_l = Convert.ToDouble(textBox_yszmfhckd.Text);
                    JJ = Convert.ToDouble(textBox_dsjj.Text);
                    boltd = Convert.ToDouble(textBox_dszj.Text);
                    bn = Convert.ToDouble(textBox_dssl.Text);
                }
                else if (JC_TYPE == "岩石基础-承台式" || JC_TYPE == "承台桩基础")
                {
                    H1 = Convert.ToDouble(textBox_Zhug.Text);
                    H2 = Convert.ToDouble(textBox_ysctg.Text);
                    H3 = Convert.ToDouble(textBox_ysctmksd.Text);
                    eh = Convert.ToDouble(textBox_lt.Text);
                    ct_b1 = Convert.ToDouble(textBox_ysctk.Text);
                    // The cap length copies its width, so the cap is square. Slopes are forced to
                    // 0 because these types have straight columns.
                    ct_l1 = ct_b1;
                    cw = Convert.ToDouble(comboBox_Zhuk.Text);
                    mk_d = Convert.ToDouble(textBox_ysctmkzj.Text);
                    // Convert.ToInt32 on text rejects decimal input such as "2.0", which lands in
                    // the error message.
                    mk_n = Convert.ToInt32(comboBox_ysctmksl.Text);
                    JJ = Convert.ToDouble(textBox_ysctmkjj.Text);
                    rd = Convert.ToDouble(textBox_zzzjzj.Text);
                    rn = Convert.ToDouble(textBox_zzzjsl.Text);
                    rd1 = Convert.ToDouble(textBox_tjzjzj.Text);
                    rn1 = Convert.ToDouble(textBox_tjzjsl.Text);
                    boltd = Convert.ToDouble(textBox_dszj.Text);
                    bn = Convert.ToDouble(textBox_dssl.Text);
                    bw = Convert.ToDouble(textBox_dsjj.Text);
                    bl = Convert.ToDouble(textBox_dscd.Text);
                    ax = 0;
                    ay = 0;
                }
            }
            catch
            {
                MessageBox.Show("绘制基础三维图出错,请检查数据！", "基础绘图程序", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Drawing only happens after every field for the selected type parsed successfully.
            绘图();//根据基础类型绘图
        }

        public void 保存Mod(string mn)
        {
            // The writer is created before the try block, with append set to false, so an existing
            // file is truncated at once. A failure to open the path is not caught by the catch
            // below. Encoding.UTF8 writes a byte order mark.
            StreamWriter sw = new StreamWriter(mn, false, System.Text.Encoding.UTF8);
            try
            {
                //写入TYPE类型；
                sw.WriteLine("TYPE=" + JC_TYPE);
                if (JC_TYPE == "台阶基础" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础" || JC_TYPE == "板式直柱基础(梯型台阶)")
                {
                    sw.WriteLine("H=" + this.textBox_Zhug.Text);
                    sw.WriteLine("b=" + this.comboBox_Zhuk.Text);
                    sw.WriteLine("T=" + this.textBox_lt.Text);
                    if (JC_TYPE == "板式直柱基础(梯型台阶)")
                    {
                        sw.WriteLine("H1=" + this.textBox_txtjg.Text);
                        sw.WriteLine("H2=" + this.textBox_txtjxg.Text);
                        sw.WriteLine("B=" + this.textBox_txtjk.Text);
                    }
                    else
                    {
                        // For each step the loop writes H, B and L keys numbered from 1, with B
                        // and L both taken from grid column 1. For example, N = 2 writes H1, B1,
                        // L1, H2, B2, L2. A null cell value throws on ToString and ends in the
                        // catch.
                        sw.WriteLine("N=" + this.comboBox_Tjcs.Text);
                        i = 0;
                        for (; i < int.Parse(this.comboBox_Tjcs.Text); i++)
                        {
                            sw.WriteLine("H" + Convert.ToString(i + 1) + "=" + this.dataGridView_Tj.Rows[i].Cells[0].Value.ToString());
                            sw.WriteLine("B" + Convert.ToString(i + 1) + "=" + this.dataGridView_Tj.Rows[i].Cells[1].Value.ToString());
                            sw.WriteLine("L" + Convert.ToString(i + 1) + "=" + this.dataGridView_Tj.Rows[i].Cells[1].Value.ToString());
                        }
                    }
                    if (JC_TYPE == "板式斜柱基础")
                    {
                        sw.WriteLine("α1=" + this.textBox_zmpd.Text);
                        sw.WriteLine("α2=" + this.textBox_cmpd.Text);
                    }
                    sw.WriteLine("S=" + this.textBox_zzzjzj.Text);
                    sw.WriteLine("Sn=" + this.textBox_zzzjsl.Text);
                    if (JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础")
                    {
                        sw.WriteLine("S1=" + this.textBox_tjzjzj.Text);
                        sw.WriteLine("Sn1=" + this.textBox_tjzjsl.Text);
                        sw.WriteLine("S2=" + this.textBox_dbzjzj.Text);
                        sw.WriteLine("Sn2=" + this.textBox_dbzjsl.Text);
                        sw.WriteLine("Dl=" + this.textBox_dck.Text);
                        sw.WriteLine("Dh=" + this.textBox_dcg.Text);
                    }
                    // Anchor bolt keys are written for every plate type except the slanted one.
                    // BL1 and Bhi are fixed constants rather than values from the form.
                    if (JC_TYPE != "板式斜柱基础")
                    {
                        sw.WriteLine("B=" + this.textBox_dszj.Text);
                        sw.WriteLine("Bn=" + this.textBox_dssl.Text);
                        sw.WriteLine("BJ=" + this.textBox_dsjj.Text);
                        sw.WriteLine("BL=" + this.textBox_dscd.Text);
                        sw.WriteLine("BL1=100");
                        sw.WriteLine("BS=" + this.textBox_dszl.Text);
                        sw.WriteLine("Bhd=" + this.textBox_dsgjzj.Text);
                        sw.WriteLine("Bhn=" + this.textBox_dsgjsl.Text);
                        sw.WriteLine("Bhi=200");
                    }

                    // Stirrup keys and the zero flags Gg, Mk and Db are written for all four plate
                    // types.
                    sw.WriteLine("Rhn=" + this.textBox_zjgjsl.Text);
                    sw.WriteLine("Rhd=" + this.textBox_zjgjzj.Text);
                    sw.WriteLine("Gg=0");
                    sw.WriteLine("Mk=0");
                    sw.WriteLine("Db=0");
                }
                else if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" ||
                  JC_TYPE == "人工挖孔桩基础" || JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础")
                {                                                                  
                    sw.WriteLine("H1=" + textBox_Zhug.Text);
                    // The H keys map to different boxes by type. For full excavation, H2 and H3
                    // come from the enlarged-base boxes. For half excavation, H2 is the extra
                    // height box and H3 and H4 take the base heights. A reader must check TYPE
                    // before reading them.
                    if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "人工挖孔桩基础")
                    {
                        sw.WriteLine("H2=" + textBox_kdgd.Text);
                        sw.WriteLine("H3=" + textBox_dyzgd.Text);
                    }
                    else
                    {
                        sw.WriteLine("H2=" + textBox_btwytgd.Text);
                        sw.WriteLine("H3=" + textBox_kdgd.Text);
                        sw.WriteLine("H4=" + textBox_dyzgd.Text);
                    }
                    sw.WriteLine("T=" + textBox_lt.Text);
                    sw.WriteLine("d=" + comboBox_Zhuk.Text);
                    if (JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础")
                    {
                        sw.WriteLine("d1=" + textBox_btwytzj.Text);
                    }
                    sw.WriteLine("D=" + textBox_kdzj.Text);
                    if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "人工挖孔桩基础")
                    {
                        sw.WriteLine("K=" + comboBox_kdsl.Text);
                        sw.WriteLine("Kl=" + textBox_kdjj.Text);
                    }
                    else if (JC_TYPE == "半掏挖斜柱基础")
                    {
                        sw.WriteLine("α1=" + textBox_zmpd.Text);
                        sw.WriteLine("α2=" + textBox_cmpd.Text);
                    }
                    sw.WriteLine("S=" + textBox_zzzjzj.Text);
                    sw.WriteLine("Sn=" + textBox_zzzjsl.Text);

                    // The half-excavation slanted type writes no anchor bolt keys. The stirrup
                    // keys below are written only for the full excavation group.
                    if (JC_TYPE != "半掏挖斜柱基础")
                    {
                        sw.WriteLine("B=" + textBox_dszj.Text);
                        sw.WriteLine("Bn=" + textBox_dssl.Text);
                        sw.WriteLine("BJ=" + textBox_dsjj.Text);
                        sw.WriteLine("BL=" + textBox_dscd.Text);
                        sw.WriteLine("BL1=100");
                        sw.WriteLine("BS=" + textBox_dszl.Text);
                    }
                    if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "人工挖孔桩基础")
                    {
                        sw.WriteLine("Bhd=" + textBox_dsgjzj.Text);
                        sw.WriteLine("Bhn=" + textBox_dsgjsl.Text);
                        // Unlike the plate branch, Bhi here comes from the bhi field instead of a
                        // constant.
                        sw.WriteLine("Bhi=" + bhi);
                        sw.WriteLine("Rhn=" + textBox_zjgjsl.Text);
                        sw.WriteLine("Rhd=" + textBox_zjgjzj.Text);
                    }
                }
                else if (JC_TYPE == "岩石基础-嵌固式1" || JC_TYPE == "岩石基础-嵌固高柱")
                {
                    sw.WriteLine("H1=" + textBox_ysjcms.Text);
                    sw.WriteLine("T=" + textBox_ysjclt.Text);
                    sw.WriteLine("d=" + textBox_ysjdzj.Text);
                    sw.WriteLine("D=" + textBox_ysjdizj.Text);
                    if (JC_TYPE == "岩石基础-嵌固高柱")
                    {
                        sw.WriteLine("S=" + textBox_zzzjzj.Text);
                        sw.WriteLine("Sn=" + textBox_zzzjsl.Text);
                    }
                    sw.WriteLine("B=" + textBox_dszj.Text);
                    sw.WriteLine("Bn=" + textBox_dssl.Text);
                    sw.WriteLine("BJ=" + textBox_dsjj.Text);
                    sw.WriteLine("BL=" + textBox_dscd.Text);
                    sw.WriteLine("BL1=100");
                    sw.WriteLine("BS=" + textBox_dszl.Text);
                }
                else if (JC_TYPE == "岩石基础-直锚式")
                {
                    sw.WriteLine("H1=" + textBox_yszmfhchd.Text);
                    sw.WriteLine("H2=" + textBox_yszmmksd.Text);
                    sw.WriteLine("d=" + textBox_yszmmkzj.Text);
                    // The key B is written twice in this branch, first with the cap width and then
                    // with the bolt diameter. L repeats the cap width box, so the cap is saved as
                    // square. Any reader must rely on line order.
                    sw.WriteLine("B=" + textBox_yszmfhckd.Text);
                    sw.WriteLine("L=" + textBox_yszmfhckd.Text);
                    sw.WriteLine("BJ=" + textBox_dsjj.Text);
                    sw.WriteLine("B=" + textBox_dszj.Text);
                    sw.WriteLine("Bn=" + textBox_dssl.Text);
                    sw.WriteLine("L1=100");
                    sw.WriteLine("BS=" + textBox_dszl.Text);
                }
                else if (JC_TYPE == "岩石基础-承台式" || JC_TYPE == "低承台桩基础" ||
                  JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                {
                    // Cap types write the second width and length as 0 and both slopes as 0. L1
                    // repeats B1, and the fixed bolt key BL1 is 150 rather than the 100 used
                    // elsewhere.
                    sw.WriteLine("H1=" + textBox_Zhug.Text);
                    sw.WriteLine("H2=" + textBox_ysctg.Text);
                    sw.WriteLine("H3=" + textBox_ysctmksd.Text);
                    sw.WriteLine("T=" + textBox_lt.Text);
                    sw.WriteLine("B1=" + textBox_ysctk.Text);
                    sw.WriteLine("B2=0");
                    sw.WriteLine("L1=" + textBox_ysctk.Text);
                    sw.WriteLine("L2=0");
                    sw.WriteLine("b=" + comboBox_Zhuk.Text);
                    sw.WriteLine("d=" + textBox_ysctmkzj.Text);
                    sw.WriteLine("N=" + comboBox_ysctmksl.Text);
                    sw.WriteLine("J=" + textBox_ysctmkjj.Text);
                    sw.WriteLine("S=" + textBox_zzzjzj.Text);
                    sw.WriteLine("Sn=" + textBox_zzzjsl.Text);
                    sw.WriteLine("S1=" + textBox_tjzjzj.Text);
                    sw.WriteLine("Sn1=" + textBox_tjzjsl.Text);
                    // Bottom reinforcement keys S2 and Sn2 are written only for the pile-cap
                    // types, not for the rock cap.
                    if (JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                    {
                        sw.WriteLine("S2=" + textBox_dbzjzj.Text);
                        sw.WriteLine("Sn2=" + textBox_dbzjsl.Text);
                    }
                    sw.WriteLine("B=" + textBox_dszj.Text);
                    sw.WriteLine("BN=" + textBox_dssl.Text);
                    sw.WriteLine("BJ=" + textBox_dsjj.Text);
                    sw.WriteLine("BL=" + textBox_dscd.Text);
                    sw.WriteLine("BL1=150");
                    sw.WriteLine("BS=" + textBox_dszl.Text);
                    sw.WriteLine("Bhd=" + textBox_dsgjzj.Text);
                    sw.WriteLine("Bhn=" + textBox_dsgjsl.Text);
                    sw.WriteLine("Bhi=" + bhi);
                    sw.WriteLine("Rhn=" + textBox_zjgjsl.Text);
                    sw.WriteLine("Rhd=" + textBox_zjgjzj.Text);
                    sw.WriteLine("α1=0");
                    sw.WriteLine("α2=0");
                }
                else if (JC_TYPE == "单桩基础" || JC_TYPE == "框架桩基础")
                {
                    // Single-pile and frame-pile types write column, bolt and reinforcement keys.
                    // The frame variant also writes beam width, height and the two side
                    // dimensions.
                    sw.WriteLine("H=" + textBox_Zhug.Text);
                    sw.WriteLine("b=" + comboBox_Zhuk.Text);
                    sw.WriteLine("T=" + textBox_lt.Text);
                    if (JC_TYPE == "框架桩基础")
                    {
                        sw.WriteLine("K=" + textBox_lk.Text);
                        sw.WriteLine("G=" + textBox_lg.Text);
                        sw.WriteLine("Z=" + textBox_llzmgk.Text);
                        sw.WriteLine("C=" + textBox_llcmgk.Text);
                    }
                    sw.WriteLine("S=" + textBox_zzzjzj.Text);
                    sw.WriteLine("Sn=" + textBox_zzzjsl.Text);
                    sw.WriteLine("B=" + textBox_dszj.Text);
                    sw.WriteLine("BN=" + textBox_dssl.Text);
                    sw.WriteLine("BJ=" + textBox_dsjj.Text);
                    sw.WriteLine("BL=" + textBox_dscd.Text);
                    sw.WriteLine("BL1=150");
                    sw.WriteLine("BS=" + textBox_dszl.Text);
                }
                // After a failure, the lines written so far stay in the file, so it may hold only
                // part of the data.
                sw.Close();
            }
            catch
            {
                MessageBox.Show("保存文件出错，请检查填写数据是否正确！", "保存基础绘图数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sw.Close();
            }
        }

        public void 张读水位线(string str)
        {
            // The .dat path is found by replacing every ".mod" or ".MOD" in the path. Other letter
            // casings are left as they are.
            str = str.Replace(".mod", ".dat");
            str = str.Replace(".MOD", ".dat");

            // When no .dat file exists the method returns silently, and dxs, dxs_g and dxs_d keep
            // their previous values.
            if (File.Exists(str))
            {
                StreamReader sr = new StreamReader(str, System.Text.Encoding.UTF8);

                try
                {
                    ReadStr Str_conv = new ReadStr();
                    string Strin;

                    sr.ReadLine();
                    Str_conv.DealString(sr.ReadLine());
                    if (Str_conv.result[0] == "503")
                    {
                        Strin = sr.ReadLine();
                    }
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    Strin = sr.ReadLine();
                    Str_conv.DealString(Strin);
                    // A parse failure here or below goes to the catch. Fields assigned before the
                    // failure, such as dxs, keep their new values.
                    this.dxs = int.Parse(Str_conv.result[1]);
                    Strin = sr.ReadLine();
                    Strin = sr.ReadLine();
                    Str_conv.DealString(Strin);
                    this.dxs_g = double.Parse(Str_conv.result[1]);
                    this.dxs_d = double.Parse(Str_conv.result[2]);
                    sr.Close();
                }
                catch
                {
                    MessageBox.Show("打开计算文件出错，请检查dat数据文件！", "读取基础水位线数据", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    sr.Close();
                }
            }
        }

        public void 张读桩水位线(string str, string type)
        {
            str = str.Replace(".mod", ".dat");
            str = str.Replace(".MOD", ".dat");

            if (File.Exists(str))
            {
                StreamReader sr = new StreamReader(str, System.Text.Encoding.UTF8);

                try
                {
                    ReadStr Str_conv = new ReadStr();

                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    Str_conv.DealString(sr.ReadLine());
                    this.dxs = int.Parse(Str_conv.result[1]);
                    sr.ReadLine();
                    Str_conv.DealString(sr.ReadLine());
                    this.dxs_g = double.Parse(Str_conv.result[1]);
                    this.dxs_d = double.Parse(Str_conv.result[2]);
                    sr.Close();
                }
                catch
                {
                    // Both paths close the reader, but values already stored before a failure are
                    // kept.
                    MessageBox.Show("打开计算文件出错，请检查dat数据文件！", "读取基础水位线数据", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    sr.Close();
                }
            }
        }
    }
}
