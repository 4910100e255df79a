/*
 * Builds AnyCAD scenes of tower foundations and of one angle-section member from numeric
 * dimensions. Foundation_Ct and Foundation_Zp each clear the render view and rebuild a whole
 * foundation around the point they are given. xcjg adds one extruded angle section to the current
 * scene without clearing it. Every shape shown takes the next value of the shared shapeId counter
 * as its scene id, and most shapes are also added to the shared group. Foundation_Ct also reads
 * two checkboxes on the form to decide whether reinforcement and a textured ground ring are drawn.
 */
using System;
using System.Windows.Forms;

using AnyCAD.Platform;
using AnyCAD.Presentation;

namespace Tower_foundation
{
    public partial class Form_3d : Form
    {
        /// <summary>
        /// Rebuilds the scene as a column on a slab on piles, centred in plan on v3, with v3.Z as
        /// the top of the slab. From top to bottom it stacks: a cw by cw top layer of height eh
        /// ending at v3.Z + H1, the cw by cw column below it down to v3.Z, and the ct_b1 by ct_l1
        /// slab of height H2 under v3.Z. A grid of piles of diameter mk_d and length H3 hangs under
        /// the slab, and four anchor bolts stand in the top of the column.
        /// </summary>
        public void Foundation_Ct(double H1, double H2, double H3, double eh, double ct_b1, double ct_l1, double ct_b2, double ct_l2, double cw,
            double mk_d, int mk_n, double jj, Vector3 v3, double rd, double rn, double rd1, double rn1, double boltd, double bn, 
            double bw, double bl, double hl, double ax, double ay)

        {
            TopoShape[,] bx = new TopoShape[10, 10];
            FaceStyle style1 = new FaceStyle();
            PhongMaterial Imat = new PhongMaterial();
            TopoShape[,] gj = new TopoShape[100, 100];
            TopoShape[] GJ1 = new TopoShape[1000];
            TopoShape[] GJ2 = new TopoShape[1000];
            TopoShape[] GJ3 = new TopoShape[1000];
            TopoShape[] GJ4 = new TopoShape[1000];
            TopoShape[] BOLT = new TopoShape[20];
            FaceStyle top_style = new FaceStyle();
            FaceStyle GJ_style = new FaceStyle();
            FaceStyle DM_style = new FaceStyle();
            FaceStyle Bolts_style = new FaceStyle();

            // Spacing of the vertical column bars, keeping 50 clear at each face. For example, cw
            // = 1000 and rn = 10 gives (1000 - 100) / 9 = 100. An rn of 1 divides by zero.
            double gj_jj = (cw - 100) / (rn - 1);
            double gj_jj1 = 0;
            double gj1_x = 0;
            double gj1_y = 0;
            double gj1_z = 0;
            double trans = 0.3;

            renderView.ClearScene();

            // Same rule for the slab bars across ct_b1 with rn1 bars; rn1 must be above 1 for a
            // finite spacing.
            gj_jj1 = (ct_b1 - 100) / (rn1 - 1);

            int m_m;
            int m_n;
            // mk_n either gives the pile count directly or is one of two codes. 161 means 16 piles
            // in a full grid. 162 means 16 piles on the perimeter of a larger grid.
            if (mk_n == 161)
            {
                m_m = 16;
                m_n = 1;
            }
            else if (mk_n == 162)
            {
                m_m = 16;
                m_n = 2;
            }
            else
            {
                m_m = mk_n;
                m_n = 1;
            }

            // Top layer of thickness eh; its base sits at v3.Z + H1 - eh, so it ends exactly at
            // v3.Z + H1.
            AnyCAD.Platform.TopoShape ct = GlobalInstance.BrepTools.MakeBox(new Vector3(-cw / 2 + v3.X, -cw / 2 + v3.Y, 0 + v3.Z + H1 - eh),
                                            new Vector3(0, 0, 1), new Vector3(cw, cw, eh));
            SceneNode node1 = renderView.ShowGeometry(ct, ++shapeId);
            top_style.SetColor(new ColorValue(0.784313738f, 0.784313738f, 0.784313738f, (float)trans));
            top_style.SetTransparent(true);
            node1.SetFaceStyle(top_style);

            // Column body, which fills the height from v3.Z up to the underside of the top layer.
            AnyCAD.Platform.TopoShape ct1 = GlobalInstance.BrepTools.MakeBox(new Vector3(-cw / 2 + v3.X, -cw / 2 + v3.Y, 0 + v3.Z),
                                          new Vector3(0, 0, 1), new Vector3(cw, cw, H1 - eh));
            SceneNode node2 = renderView.ShowGeometry(ct1, ++shapeId);
            style1.SetColor(new ColorValue(0.752941167f, 0.752941167f, 0.752941167f, (float)trans));
            style1.SetTransparent(true);
            node2.SetFaceStyle(style1);

            // Slab of height H2, placed entirely below v3.Z.
            AnyCAD.Platform.TopoShape ct2 = GlobalInstance.BrepTools.MakeBox(new Vector3(-ct_b1 / 2 + v3.X, -ct_l1 / 2 + v3.Y, 0 + v3.Z - H2),
                                         new Vector3(0, 0, 1), new Vector3(ct_b1, ct_l1, H2));
            SceneNode node3 = renderView.ShowGeometry(ct2, ++shapeId);
            style1.SetColor(new ColorValue(0.752941167f, 0.752941167f, 0.752941167f, (float)trans));
            style1.SetTransparent(true);
            node3.SetFaceStyle(style1);

            // 插角
            if (m_m == 16 && m_n == 2)
            {
                // Both loops run 0..4 inclusive because sqrt(16) = 4, which walks a 5 by 5 grid of
                // positions spaced jj apart.
                for (int i = 0; i <= Math.Pow(m_m, 0.5); i++)
                {
                    for (int j = 0; j <= Math.Pow(m_m, 0.5); j++)
                    {
                        // Only the edge positions of the 5 by 5 grid are kept: 25 positions minus
                        // the 9 interior ones leaves 16 piles.
                        if (i == 0 || j == 0 || i == Math.Pow(m_m, 0.5) || j == Math.Pow(m_m, 0.5))
                        {

                            gj1_x = (v3.X - ct_b2 / 2) + i * jj;
                            gj1_y = (v3.Y - ct_l2 / 2) + j * jj;
                            gj1_z = v3.Z - H2 - H3;
                            // In this branch only the pile at the (-ct_b2/2, -ct_l2/2) corner is
                            // given a slanted axis (ax, ay, 1). Its base is pulled back by H3
                            // times ax and ay, so its top stays near the corner. Every other pile
                            // here is vertical.
                            if (Math.Abs(gj1_x - (v3.X - ct_b2 / 2)) < 0.001 && Math.Abs(gj1_y - (v3.Y - ct_l2 / 2)) < 0.001)
                            {
                                gj1_x -= H3 * ax;
                                gj1_y -= H3 * ay;
                                bx[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(gj1_x, gj1_y, gj1_z), new Vector3(ax, ay, 1), mk_d / 2, H3, 0);
                            }

                            else
                            {
                                bx[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(gj1_x, gj1_y, gj1_z), new Vector3(0, 0, 1), mk_d / 2, H3, 0);
                            }




                            SceneNode node = renderView.ShowGeometry(bx[i, j], ++shapeId);
                            style1.SetColor(new ColorValue(0.752941167f, 0.752941167f, 0.752941167f, (float)trans));
                            style1.SetTransparent(true);
                            node.SetFaceStyle(style1);

                            group.Add(bx[i, j]);



                        }
                    }
                }
            }//木桩

            else
            {
                // The grid side is sqrt(m_m), and the loops run while i is below it, so a
                // non-square count rounds the side up. For example, m_m = 9 gives 3 by 3, and m_m
                // = 5 also gives 3 by 3 because i < 2.236 allows 0, 1 and 2. bx is 10 by 10, so
                // the side must stay at 10 or less.
                for (int i = 0; i < Math.Pow(m_m, 0.5); i++)
                {
                    for (int j = 0; j < Math.Pow(m_m, 0.5); j++)
                    {

                        gj1_x = (v3.X - ct_b2 / 2) + i * jj;
                        gj1_y = (v3.Y - ct_l2 / 2) + j * jj;
                        gj1_z = v3.Z - H2 - H3;
                        // The four checks find the corner piles by comparing the position with v3
                        // plus or minus half of ct_b2 and ct_l2, to within 0.001. They only match
                        // when (side - 1) * jj equals ct_b2 and ct_l2. Each corner pile is slanted
                        // outward with the signs of ax and ay flipped per corner, and is made 100
                        // longer than the vertical piles.
                        if (Math.Abs(gj1_x - (v3.X - ct_b2 / 2)) < 0.001 && Math.Abs(gj1_y - (v3.Y - ct_l2 / 2)) < 0.001)
                        {
                            gj1_x -= H3 * ax;
                            gj1_y -= H3 * ay;
                            bx[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(gj1_x, gj1_y, gj1_z), new Vector3(ax, ay, 1), mk_d / 2, H3 + 100, 0);
                        }
                        else if (Math.Abs(gj1_x - (v3.X - ct_b2 / 2)) < 0.001 && Math.Abs(gj1_y - (v3.Y + ct_l2 / 2)) < 0.001)
                        {
                            gj1_x -= H3 * ax;
                            gj1_y += H3 * ay;
                            bx[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(gj1_x, gj1_y, gj1_z), new Vector3(ax, -ay, 1), mk_d / 2, H3 + 100, 0);
                        }
                        else if (Math.Abs(gj1_x - (v3.X + ct_b2 / 2)) < 0.001 && Math.Abs(gj1_y - (v3.Y - ct_l2 / 2)) < 0.001)
                        {
                            gj1_x += H3 * ax;
                            gj1_y -= H3 * ay;
                            bx[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(gj1_x, gj1_y, gj1_z), new Vector3(-ax, ay, 1), mk_d / 2, H3 + 100, 0);
                        }
                        else if (Math.Abs(gj1_x - (v3.X + ct_b2 / 2)) < 0.001 && Math.Abs(gj1_y - (v3.Y + ct_l2 / 2)) < 0.001)
                        {
                            gj1_x += H3 * ax;
                            gj1_y += H3 * ay;
                            bx[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(gj1_x, gj1_y, gj1_z), new Vector3(-ax, -ay, 1), mk_d / 2, H3 + 100, 0);
                        }
                        else
                        {
                            // Interior and edge (non-corner) piles are vertical with length H3,
                            // and their tops touch the underside of the slab at v3.Z - H2.
                            bx[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(gj1_x, gj1_y, gj1_z), new Vector3(0, 0, 1), mk_d / 2, H3, 0);
                        }


                        SceneNode node = renderView.ShowGeometry(bx[i, j], ++shapeId);
                        style1.SetColor(new ColorValue(0.752941167f, 0.752941167f, 0.752941167f, (float)trans));
                        style1.SetTransparent(true);
                        node.SetFaceStyle(style1);

                        group.Add(bx[i, j]);


                    }
                }
            }
            // Each bolt starts at v3.Z + H1 - bl + 100 and runs bl upward, so its top is 100 above
            // the top of the column. The four bolts sit at the corners of a bw by bw square.
            BOLT[0] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - bw / 2, v3.Y - bw / 2, v3.Z + H1 - bl + 100), new Vector3(0, 0, 1), boltd / 2, bl, 0);
            BOLT[1] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - bw / 2, v3.Y + bw / 2, v3.Z + H1 - bl + 100), new Vector3(0, 0, 1), boltd / 2, bl, 0);
            BOLT[2] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X + bw / 2, v3.Y - bw / 2, v3.Z + H1 - bl + 100), new Vector3(0, 0, 1), boltd / 2, bl, 0);
            BOLT[3] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X + bw / 2, v3.Y + bw / 2, v3.Z + H1 - bl + 100), new Vector3(0, 0, 1), boltd / 2, bl, 0);

            // bolt_lm is called at two heights, 50 and 70 above the column top, at each of the
            // four bolt positions, giving eight calls.
            bolt_lm(v3.X - bw / 2, v3.Y - bw / 2, v3.Z + H1 + 70, boltd);
            bolt_lm(v3.X - bw / 2, v3.Y - bw / 2, v3.Z + H1 + 50, boltd);
            bolt_lm(v3.X + bw / 2, v3.Y + bw / 2, v3.Z + H1 + 70, boltd);
            bolt_lm(v3.X + bw / 2, v3.Y + bw / 2, v3.Z + H1 + 50, boltd);
            bolt_lm(v3.X + bw / 2, v3.Y - bw / 2, v3.Z + H1 + 70, boltd);
            bolt_lm(v3.X + bw / 2, v3.Y - bw / 2, v3.Z + H1 + 50, boltd);
            bolt_lm(v3.X - bw / 2, v3.Y + bw / 2, v3.Z + H1 + 70, boltd);
            bolt_lm(v3.X - bw / 2, v3.Y + bw / 2, v3.Z + H1 + 50, boltd);

            // Four bolts are built, and the loop shows and groups the first bn of them.
            for (int i = 0; i < bn; i++)
            {
                SceneNode node = renderView.ShowGeometry(BOLT[i], ++shapeId);
                Bolts_style.SetColor(new ColorValue(0, 0, 0, 1f));
                Bolts_style.SetTransparent(true);
                node.SetFaceStyle(Bolts_style);


                group.Add(BOLT[i]);

            }

            // Reinforcement is drawn only when checkBox_gj is checked at the time of the call.
            if (checkBox_gj.Checked)
            {
                for (int i = 0; i < rn; i++)
                {
                    for (int j = 0; j < rn; j++)
                    {
                        // Only bars on the outer ring of the rn by rn grid are made, so the column
                        // gets 4 * (rn - 1) vertical bars.
                        if (i == 0 || j == 0 || i == rn - 1 || j == rn - 1)
                        {
                            // Each vertical bar runs from 50 above the slab bottom for H1 + H2 -
                            // 100, which ends 50 below the column top.
                            gj[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - cw / 2 + 50 + i * gj_jj, v3.Y - cw / 2 + 50 + j * gj_jj, v3.Z - H2 + 50),
                               new Vector3(0, 0, 1), rd / 2, H1 + H2 - 100, 0);

                            SceneNode node = renderView.ShowGeometry(gj[i, j], ++shapeId);
                            GJ_style.SetColor(new ColorValue(0f, 0f, 0f, 1f));
                            GJ_style.SetTransparent(true);
                            Imat = GlobalInstance.Application.FindSystemMaterial("chrome");
                            if (Imat != null)
                            {
                                GJ_style.SetMaterial(Imat);
                            }
                            node.SetFaceStyle(GJ_style);


                            group.Add(gj[i, j]);
                        }

                    }
                }
                // Slab mesh: for each of rn1 positions there are four bars. GJ1 and GJ2 run along
                // Y, near the slab top (v3.Z - 50) and near its bottom (v3.Z - H2 + 50). GJ3 and
                // GJ4 run along X, offset by rd1 toward the slab middle so they cross the Y bars
                // without overlapping.
                for (int i = 0; i < rn1; i++)
                {
                    GJ1[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - ct_b1 / 2 + 50 + i * gj_jj1, v3.Y - ct_b1 / 2 + 50, v3.Z - 50),
                              new Vector3(0, 1, 0), rd1 / 2, ct_b1 - 100, 0);

                    GJ2[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - ct_b1 / 2 + 50 + i * gj_jj1, v3.Y - ct_b1 / 2 + 50, v3.Z - H2 + 50),
                              new Vector3(0, 1, 0), rd1 / 2, ct_b1 - 100, 0);


                    GJ3[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - ct_b1 / 2 + 50, v3.Y - ct_b1 / 2 + 50 + i * gj_jj1, v3.Z - 50 - rd1),
                             new Vector3(1, 0, 0), rd1 / 2, ct_b1 - 100, 0);

                    GJ4[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - ct_b1 / 2 + 50, v3.Y - ct_b1 / 2 + 50 + i * gj_jj1, v3.Z - H2 + 50 + rd1),
                             new Vector3(1, 0, 0), rd1 / 2, ct_b1 - 100, 0);

                    // All four bars are shown, but only GJ4 receives the styled face; the others
                    // keep the view's default look.
                    renderView.ShowGeometry(GJ1[i], ++shapeId);
                    renderView.ShowGeometry(GJ2[i], ++shapeId);
                    renderView.ShowGeometry(GJ3[i], ++shapeId);
                    SceneNode node4 = renderView.ShowGeometry(GJ4[i], ++shapeId);
                    GJ_style.SetColor(new ColorValue(0f, 0f, 0f, 1f));
                    GJ_style.SetTransparent(true);
                    Imat = GlobalInstance.Application.FindSystemMaterial("chrome");
                    if (Imat != null)
                    {
                        GJ_style.SetMaterial(Imat);
                    }
                    node4.SetFaceStyle(GJ_style);

                    group.Add(GJ1[i]);
                    group.Add(GJ2[i]);
                    group.Add(GJ3[i]);
                    group.Add(GJ4[i]);



                }

            }
            TopoShape gj_ct;
            TopoShape gj_ct1;
            // When checkBox_dm is checked, a flat ring of ground is drawn at the level of the
            // underside of the top layer. It is a ct_b1 square with the cw column square cut out,
            // extruded 1 upward, and textured from a fixed image file path.
            if (checkBox_dm.Checked)
            {
                TopoShape tc = GlobalInstance.BrepTools.MakeRectangle(ct_b1, ct_b1, 0, new Coordinate3(new Vector3(-ct_b1 / 2 + v3.X, -ct_b1 / 2 + v3.Y, H1 - eh + v3.Z),
                                             Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
                TopoShape tcct = GlobalInstance.BrepTools.MakeRectangle(cw, cw, 0, new Coordinate3(new Vector3(-cw / 2 + v3.X, -cw / 2 + v3.Y, H1 - eh + v3.Z),
                                                 Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
                gj_ct = GlobalInstance.BrepTools.BooleanCut(GlobalInstance.BrepTools.MakeFace(tc), GlobalInstance.BrepTools.MakeFace(tcct));
                gj_ct1 = GlobalInstance.BrepTools.Extrude(gj_ct, 1, Vector3.UNIT_Z);
                SceneNode node5 = renderView.ShowGeometry(gj_ct1, ++shapeId);
                Texture mytexture = new Texture();
                mytexture.SetName("mytexture3");
                mytexture.SetFilePath(new AnyCAD.Platform.Path(@"C:\di.png"));
                DM_style.SetTexture(0, mytexture);
                node5.SetFaceStyle(DM_style);

            }
            // ct, ct1 and ct2 are added to group after the draw request; they were already shown
            // earlier.
            renderView.RequestDraw();
            group.Add(ct1);
            group.Add(ct2);
            group.Add(ct);
            renderView.FitAll();
        }

        /// <summary>
        /// Rebuilds the scene as a cylindrical column on a base plate, over two crossing layers of
        /// beams, centred in plan on V3. The lower layer has Nb beams of size Bb by Lb by Hb
        /// stepped along Y. The upper layer has Nl beams of size Ll by Bl by Hl stepped along X.
        /// Only the beams are added to group. TCt holds 20 shapes, so Nb and Nl must stay at 20 or
        /// less.
        /// </summary>
        public void Foundation_Zp(double Hg, double Zj, double eh, int Nb, double Bb, double Hb, double Lb, double Sb, int Nl, double Bl, double Hl, double Ll, double Sl, double Bf, Vector3 V3)
        {
            AnyCAD.Platform.TopoShape[] TCt = new TopoShape[20];
            AnyCAD.Platform.TopoShape rect1;
            AnyCAD.Platform.TopoShape rect2;
            AnyCAD.Platform.TopoShape zp_tc;
            AnyCAD.Platform.TopoShape zp_tc1;

            FaceStyle style1 = new FaceStyle();

            double trans = 0.3;

            renderView.ClearScene();

            for (int i = 0; i < Nb; i++)
            {
                // Lower beams start at -Bl/2 in Y and step by Lb + Sb. They sit directly below the
                // upper layer, with their top at -(Hg - eh + Hl).
                TCt[i] = GlobalInstance.BrepTools.MakeBox(new Vector3(-Bb / 2 + V3.X, -Bl / 2 + i * (Sb + Lb) + V3.Y, -(Hg - eh + Hl + Hb) + V3.Z),
                                           new Vector3(0, 0, 1), new Vector3(Bb, Lb, Hb));
                SceneNode node = renderView.ShowGeometry(TCt[i], ++shapeId);
                style1.SetColor(new ColorValue(0.752941167f, 0.752941167f, 0.752941167f, (float)trans));
                style1.SetTransparent(true);
                node.SetFaceStyle(style1);
                group.Add(TCt[i]);
            }
            for (int i = 0; i < Nl; i++)
            {
                // The upper row is centred in X by starting at half its total length. For example,
                // Nl = 3, Ll = 1000 and Sl = 200 gives a total of 3400. The beams start at -1700,
                // -500 and 700, so the last one ends at 1700.
                TCt[i] = GlobalInstance.BrepTools.MakeBox(new Vector3(-(Ll * Nl / 2 + Sl * (Nl - 1) / 2) + i * (Sl + Ll) + V3.X, -Bl / 2 + V3.Y, -(Hg - eh + Hl) + V3.Z),
                                         new Vector3(0, 0, 1), new Vector3(Ll, Bl, Hl));
                SceneNode node = renderView.ShowGeometry(TCt[i], ++shapeId);
                style1.SetColor(new ColorValue(0.752941167f, 0.752941167f, 0.752941167f, (float)trans));
                style1.SetTransparent(true);
                node.SetFaceStyle(style1);
                group.Add(TCt[i]);
            }

            //锥体
            AnyCAD.Platform.TopoShape ct_z = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X, V3.Y, V3.Z - Hg + eh), new Vector3(0, 0, 1), Zj / 2, Hg - eh, 0);

            // The column was built just above: radius Zj/2, running from V3.Z - Hg + eh up to
            // V3.Z. It is shown but not added to group.
            SceneNode node1 = renderView.ShowGeometry(ct_z, ++shapeId);
            style1.SetColor(new ColorValue(0.752941167f, 0.752941167f, 0.752941167f, (float)trans));
            style1.SetTransparent(true);
            node1.SetFaceStyle(style1);

            //底盘
            rect1 = GlobalInstance.BrepTools.MakeRectangle(Bf, Bf, 0, new Coordinate3(new Vector3(-Bf / 2 + V3.X, -Bf / 2 + V3.Y, -(Hg - eh) + V3.Z),
                                         Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
            // The base plate is a Bf square with the column circle cut out, extruded 20 upward
            // from the column foot.
            rect2 = GlobalInstance.BrepTools.MakeCircle(new Vector3(V3.X, V3.Y, -(Hg - eh) + V3.Z), Zj / 2, Vector3.UNIT_Z);
            zp_tc = GlobalInstance.BrepTools.BooleanCut(GlobalInstance.BrepTools.MakeFace(rect1), GlobalInstance.BrepTools.MakeFace(rect2));
            zp_tc1 = GlobalInstance.BrepTools.Extrude(zp_tc, 20, Vector3.UNIT_Z);


            SceneNode node2 = renderView.ShowGeometry(zp_tc1, ++shapeId);



            // Refresh follows the draw request, and then FitAll frames the new model.
            renderView.RequestDraw();
            renderView.Refresh();
            renderView.FitAll();
        }

        /// <summary>
        /// Adds one angle-section solid at (x, y, z) to the current scene, leaving existing shapes
        /// in place. The legs are jj long and d thick. The section is swept along (a1, a2, 1), so
        /// nonzero a1 or a2 tilt the member.
        /// </summary>
        public void xcjg(double x, double y,double z,double cw,double ch,double ajh,double a1,double a2)
        {
            double jj = 125;
            double d = 10;
            FaceStyle style = new FaceStyle();
            TopoShape line1 = new TopoShape();
            TopoShape stype = new TopoShape();
            TopoShape ext = new TopoShape();
            TopoShape line2 = new TopoShape();
            TopoShape line3 = new TopoShape();
            TopoShape line4 = new TopoShape();
            // The six segments trace the L outline as one closed loop: from the corner along X, up
            // the end of that leg, back along the inner edge to (d, d), up the inner edge of the Y
            // leg, across its end, and down the outer Y edge. MakeWire needs this to close before
            // MakeFace can fill it.
            line1 = GlobalInstance.BrepTools.MakeLine(new Vector3(x, y, z), new Vector3(x + jj, y, z));
            stype = GlobalInstance.BrepTools.MakeLine(new Vector3(x, y, z), new Vector3(x, y + jj, z));
            line4 = GlobalInstance.BrepTools.MakeLine(new Vector3(x, y + jj, z), new Vector3(x + d, y + jj, z));
            ext = GlobalInstance.BrepTools.MakeLine(new Vector3(x + d, y + jj, z), new Vector3(x + d, y + d, z));
            line2 = GlobalInstance.BrepTools.MakeLine(new Vector3(x + d, y + d, z), new Vector3(x + jj, y + d, z));
            line3 = GlobalInstance.BrepTools.MakeLine(new Vector3(x + jj, y, z), new Vector3(x + jj, y + d, z));


            TopoShapeGroup group1 = new TopoShapeGroup();
            group1.Add(line1);
            group1.Add(stype);
            group1.Add(ext);
            group1.Add(line2);
            group1.Add(line3);
            group1.Add(line4);
            TopoShape wire = GlobalInstance.BrepTools.MakeWire(group1);
            TopoShape face = GlobalInstance.BrepTools.MakeFace(wire);
            // The sweep length is ch + ajh + 400. For example, ch = 3000 and ajh = 200 give 3600.
            TopoShape ext1 = GlobalInstance.BrepTools.Extrude(face, (ch+500+ajh - 100), new Vector3(a1, a2, 1));
            SceneNode node = renderView.ShowGeometry(ext1, ++shapeId);
            style.SetColor(new ColorValue(0.4117647f, 0.4117647f, 0.4117647f, 1f));
            style.SetTransparent(true);
            node.SetFaceStyle(style);
            // The same solid is shown a second time under a new id without the dark grey style;
            // only the first node is styled.
            renderView.ShowGeometry(ext1, ++shapeId);
            group.Add(ext1);





            renderView.RequestDraw();
        }



    }
}
