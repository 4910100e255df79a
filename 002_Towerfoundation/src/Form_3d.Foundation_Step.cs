/*
 * Builds a 3D model of a tower foundation in the form's AnyCAD render view and displays it,
 * working from a long list of dimensions. Foundation_Step clears the scene and draws the column
 * pedestal, as upright boxes or as a sloped loft. It then draws either stacked square steps or a
 * tapered platform over a block, followed by anchor rods, an optional central rod, reinforcing
 * bars, top bolts or an xcjg call, and an optional textured ground slab. It ends by redrawing and
 * fitting the view. Each shown shape takes the next value of the shared shapeId counter, and most
 * are also added to the shared group.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using AnyCAD.Presentation;
using AnyCAD.Platform;

namespace Tower_foundation
{
    public partial class Form_3d : Form
    {
        /// <summary>
        /// V3 is the reference point at the pedestal base, and depths are measured downward from
        /// V3.Z. Sn steps have widths jw and heights jh. cw, ch and eh size the pedestal, and a1
        /// and a2 give its horizontal shift per unit of height. rn, rn1 and rn2 are bar counts with
        /// diameters rd, rd1 and rd2, which are halved into radii below.
        /// </summary>
        public void Foundation_Step(int Sn, double cw, double ch, double eh, double[] jw, double[] jh, double a1,
                    double a2, Vector3 V3, double rd, double rn, double rd1, double rn1, double rd2, double rn2,
                    double boltd, double bn, double bw, double bl, double hl, double Gl, double Gd, double H1, double H2, double Tb,
                            double mkn, double mkd, double jj, double H3, double B1)
        {

            // s holds one box per step. Because it is sized by Sn, the step loop cannot run past
            // it.
            TopoShape[] s = new TopoShape[Sn];
            PhongMaterial material = new PhongMaterial();
            // coneBars is 100 by 100, so rn must stay at 100 or less. The 1000-slot bar arrays
            // below limit rn1 and rn2 in the same way.
            TopoShape[,] coneBars = new TopoShape[100, 100];
            TopoShape[] jgl = new TopoShape[1000];
            TopoShape[] jgw = new TopoShape[1000];
            TopoShape[] jhl = new TopoShape[1000];
            TopoShape[] jhw = new TopoShape[1000];
            TopoShape[] sw = new TopoShape[1000];
            TopoShape[] se = new TopoShape[1000];
            TopoShape[] sl = new TopoShape[1000];
            TopoShape[] ss = new TopoShape[1000];
            // bm holds the top bolts. Only slots 0 to 3 are ever filled.
            TopoShape[] bm = new TopoShape[20];
            TopoShape cone = new TopoShape();
            TopoShape coneLoft = new TopoShape();
            TopoShape coneWire = new TopoShape();
            TopoShape coneWire_tai = new TopoShape();
            FaceStyle faceStyle = new FaceStyle();
            FaceStyle faceStyle1 = new FaceStyle();
            FaceStyle faceStyle0 = new FaceStyle();
            FaceStyle faceStyle2 = new FaceStyle();
            FaceStyle faceStyle3 = new FaceStyle();
            // Spreads rn bars across cw, leaving 50 of cover on each side. For example, cw 1000
            // and rn 10 give 900 / 9 = 100 between bar centres.
            double jgpm = (cw - 100) / (rn - 1);//钢筋间距
            double jgpm1 = 0;
            double jgpm2 = 0;
            // Used as the alpha of every concrete face, so the bars inside stay visible through
            // it.
            double secfl = 0.3;//截面图透明度
            //设置锚栓数量
            int bn1 = 0;
            int bn2 = 0;
            // Two mkn codes stand for 16 rods. With 161 they form a full grid, and with 162 they
            // sit on a ring (bn2 = 2). Any other value is taken directly as the rod count.
            if ((int)mkn == 161)
            {
                bn1 = 16;
                bn2 = 1;
            }
            else if ((int)mkn == 162)
            {
                bn1 = 16;
                bn2 = 2;
            }
            else
            {
                bn1 = (int)mkn;
                bn2 = 1;
            }
            //方底阶高
            double[] Fodeheight = new double[10];


            jgpm1 = (jw[0] - 100) / (rn1 - 1);//钢筋间距
            // jw[1] is read here even when Sn is 1, so jw always needs at least two entries.
            jgpm2 = (jw[1] - 100) / (rn2 - 1);//钢筋间距
            Fodeheight[0] = jh[0];//标高//base、cone 先画

            // Running sum of step heights. For example, jh {500, 800} gives Fodeheight {500,
            // 1300}, so step 1 spans depths 500 to 1300.
            for (int X = 1; X < Sn; X++)
            {
                Fodeheight[X] = jh[X] + Fodeheight[X - 1];
            }

            // Clearing first makes each call replace the previous model. shapeId is not reset
            // here, so it keeps counting up across calls.
            renderView.ClearScene();
            // A near-zero a1 is treated as an upright pedestal and drawn with plain boxes. Only a1
            // is tested; a2 is not checked.
            if (a1 < 0.0001)
            {
                // Upper part of the pedestal, from height ch−eh to ch. It gets the lighter grey so
                // it reads apart from the lower part.
                TopoShape face_zhang = GlobalInstance.BrepTools.MakeBox(new Vector3(-cw / 2 + V3.X + (ch - eh) * a1, -cw / 2 + V3.Y + (ch - eh) * a2, 0 + V3.Z + ch - eh),
                                new Vector3(a1, a2, 1), new Vector3(cw, cw, eh));//柱子底座盒子
                SceneNode zhangNode = renderView.ShowGeometry(face_zhang, ++shapeId);
                faceStyle1.SetColor(new ColorValue(0.8627451f, 0.8627451f, 0.8627451f, (float)secfl));
                faceStyle1.SetTransparent(true);
                zhangNode.SetFaceStyle(faceStyle1);
                group.Add(face_zhang);

                // Lower part of the pedestal, from V3.Z up to ch−eh.
                cone = GlobalInstance.BrepTools.MakeBox(new Vector3(-cw / 2 + V3.X, -cw / 2 + V3.Y, 0 + V3.Z),
                                    new Vector3(a1, a2, 1), new Vector3(cw, cw, ch - eh));//柱子底座盒子
                SceneNode coneNode = renderView.ShowGeometry(cone, ++shapeId);
                faceStyle.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)secfl));
                faceStyle.SetTransparent(true);
                coneNode.SetFaceStyle(faceStyle);
                group.Add(cone);
            }
            else//圆锥台支架
            {
                // For a leaning pedestal, each outline is shifted by its height times a1 and a2.
                // For example, with a1 = 0.1 and ch = 2000, the top square moves 200 along X.
                // These rectangles carry no V3 offset.
                TopoShape ConeWire = GlobalInstance.BrepTools.MakeRectangle(cw, cw, 0,
                        new Coordinate3(new Vector3(-cw / 2 + ch * a1, -cw / 2 + ch * a2, ch), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z)
                        );//ch等效为标高坐标

                TopoShape ConeWire_douleceng = GlobalInstance.BrepTools.MakeRectangle(cw, cw, 0,
                            new Coordinate3(new Vector3(-cw / 2 + (ch - eh) * a1, -cw / 2 + (ch - eh) * a2, ch - eh), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z)
                            );

                TopoShape shangmianbanmianlibuhan = GlobalInstance.BrepTools.MakeRectangle(cw, cw, 0,
                        new Coordinate3(new Vector3(-cw / 2, -cw / 2, 0), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z)
                        );

                // The first loft joins the top square to the ch−eh square. The second joins that
                // square to the unshifted base square, so the column leans linearly with height.
                coneLoft = GlobalInstance.BrepTools.MakeLoft(ConeWire, ConeWire_douleceng, true);//蒙皮function
                cone = GlobalInstance.BrepTools.MakeLoft(ConeWire_douleceng, shangmianbanmianlibuhan, true);//蒙皮function

                SceneNode coneNode = renderView.ShowGeometry(cone, ++shapeId);
                faceStyle.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)secfl));
                faceStyle.SetTransparent(true);
                coneNode.SetFaceStyle(faceStyle);
                group.Add(cone);
                SceneNode loftNode = renderView.ShowGeometry(coneLoft, ++shapeId);
                faceStyle1.SetColor(new ColorValue(0.8627451f, 0.8627451f, 0.8627451f, (float)secfl));
                faceStyle1.SetTransparent(true);
                loftNode.SetFaceStyle(faceStyle1);
                group.Add(coneLoft);
            }

            // Above 0.1, H1 swaps the stepped foundation for a tapered platform with a block
            // beneath. H1 also decides the foundation-bottom depth used by the anchors, the
            // central rod and the bars.
            if (H1 > 0.1)//将基础面向上提
            {
                TopoShape shangmianbanmianlibuhan = GlobalInstance.BrepTools.MakeRectangle(cw, cw, 0,
                        new Coordinate3(new Vector3(-cw / 2, -cw / 2, 0), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z)
                        );

                // A Tb square at depth H1. Lofting it against the cw square at z 0 forms the
                // tapered platform.
                TopoShape baosituishanxingmian = GlobalInstance.BrepTools.MakeRectangle(Tb, Tb, 0,
                        new Coordinate3(new Vector3(-Tb / 2, -Tb / 2, -H1), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
                //蒙皮
                TopoShape taixingmian = GlobalInstance.BrepTools.MakeLoft(shangmianbanmianlibuhan, baosituishanxingmian, true);

                SceneNode taiNode = renderView.ShowGeometry(taixingmian, ++shapeId);
                faceStyle.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)secfl));
                faceStyle.SetTransparent(true);
                taiNode.SetFaceStyle(faceStyle);
                group.Add(taixingmian);
                //倒脚柱子
                TopoShape face_daojiao = GlobalInstance.BrepTools.MakeBox(new Vector3(-Tb / 2 + V3.X, -Tb / 2 + V3.Y, V3.Z - H1 - H2),
                                new Vector3(0, 0, 1), new Vector3(Tb, Tb, H2));//柱子底座盒子
                // The block spans V3.Z−H1−H2 to V3.Z−H1, so the foundation bottom lies H1+H2 below
                // V3.Z.
                SceneNode daojiaoNode = renderView.ShowGeometry(face_daojiao, ++shapeId);
                faceStyle.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)secfl));
                faceStyle.SetTransparent(true);
                daojiaoNode.SetFaceStyle(faceStyle);
                group.Add(face_daojiao);
            }
            else
            {
                // Each step box runs from its cumulative bottom depth up by its own height, so
                // consecutive steps stack without gaps.
                for (int i = 0; i < Sn; i++)
                {
                    s[i] = GlobalInstance.BrepTools.MakeBox(new Vector3(-jw[i] / 2 + V3.X, -jw[i] / 2 + V3.Y, -Fodeheight[i] + V3.Z),
                            new Vector3(0, 0, 1), new Vector3(jw[i], jw[i], jh[i]));//柱子底座盒子
                    SceneNode stepNode = renderView.ShowGeometry(s[i], ++shapeId);
                    faceStyle.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)secfl));
                    faceStyle.SetTransparent(true);
                    stepNode.SetFaceStyle(faceStyle);
                    group.Add(s[i]);
                }
            }

            /*布置锚栓*/
            if (mkn > 0)
            {
                // A 10 by 10 holder, so the grid side, the square root of bn1, must not exceed 10
                // in the full-grid case.
                TopoShape[,] sf = new TopoShape[10, 10];
                // For code 162, only the boundary of a 5 by 5 grid is used. That gives 16 rods
                // around a square with side 4·jj.
                if (bn1 == 16 && bn2 == 2)
                {
                    // With bn1 = 16 the square root is 4. The <= comparison therefore visits
                    // indices 0 to 4, and the test below keeps only the edges.
                    for (int i = 0; i <= Math.Pow(bn1, 0.5); i++)
                    {
                        for (int j = 0; j <= Math.Pow(bn1, 0.5); j++)
                        {
                            if (i == 0 || j == 0 || i == Math.Pow(bn1, 0.5) || j == Math.Pow(bn1, 0.5))
                            {
                                double x = V3.X - B1 / 2 + i * jj;
                                double y = V3.Y - B1 / 2 + j * jj;
                                double z;
                                // Rods are placed below the foundation bottom, running H3 down
                                // from it, whichever foundation form was drawn.
                                if (H1 > 0.1)
                                {
                                    z = V3.Z - H1 - H2 - H3;
                                }
                                else
                                {
                                    z = V3.Z - Fodeheight[Sn - 1] - H3;
                                }
                                sf[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(x, y, z), new Vector3(0, 0, 1), mkd / 2, H3, 0);//锚栓
                                SceneNode anchorNode = renderView.ShowGeometry(sf[i, j], ++shapeId);
                                faceStyle.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)secfl));
                                faceStyle.SetTransparent(true);
                                anchorNode.SetFaceStyle(faceStyle);
                                group.Add(sf[i, j]);
                            }
                        }
                    }
                }
                else
                {
                    // The full grid uses the rounded-up square root as its side. For example, mkn
                    // 9 gives 3 by 3, and mkn 10 gives 4 by 4, so 16 rods.
                    for (int i = 0; i < Math.Pow(bn1, 0.5); i++)
                    {
                        for (int j = 0; j < Math.Pow(bn1, 0.5); j++)
                        {
                            double x = V3.X - B1 / 2 + i * jj;
                            double y = V3.Y - B1 / 2 + j * jj;
                            double z;
                            if (H1 > 0.1)
                            {
                                z = V3.Z - H1 - H2 - H3;
                            }
                            else
                            {
                                z = V3.Z - Fodeheight[Sn - 1] - H3;
                            }
                            sf[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(x, y, z), new Vector3(0, 0, 1), mkd / 2, H3, 0);//锚栓
                            SceneNode anchorNode = renderView.ShowGeometry(sf[i, j], ++shapeId);
                            faceStyle.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)secfl));
                            faceStyle.SetTransparent(true);
                            anchorNode.SetFaceStyle(faceStyle);
                            group.Add(sf[i, j]);
                        }
                    }
                }
            }
            /*地脚螺栓*/
            if (Gl > 0.1)
            {
                // A single rod on the central axis that hangs Gl below the foundation bottom. Its
                // diameter is Gd. Unlike the other shapes, it is shown but not added to group.
                TopoShape GL = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X , V3.Y, V3.Z - (H1 > 0.1 ? H1 + H2 : Fodeheight[Sn - 1]) - Gl),
                 Vector3.UNIT_Z, Gd / 2, Gl, 0);//地脚螺栓Gl

                SceneNode glNode = renderView.ShowGeometry(GL, ++shapeId);
                faceStyle.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)secfl));
                faceStyle.SetTransparent(true);
                glNode.SetFaceStyle(faceStyle);
            }

            // Bars are drawn only for the stepped foundation, and only when the bar checkbox is
            // ticked.
            if (checkBox_gj.Checked && H1 < 0.1)
            {
                for (int i = 0; i < rn; i++)//cone
                {
                    for (int j = 0; j < rn; j++)
                    {
                        // Only bars on the outer ring of the rn by rn grid are drawn, which gives
                        // 4·rn−4 bars.
                        if (i == 0 || j == 0 || i == (rn - 1) || j == (rn - 1))//只算最外的
                        {
                            // Each bar starts 50 above the foundation bottom. Its start is shifted
                            // back by the slope times that rise, so the bar crosses z 0 at
                            // −cw/2+50+i·jgpm. It runs along (a1, a2, 1) for a length that leaves
                            // 50 of cover at both ends.
                            coneBars[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - cw / 2 + 50 - (Fodeheight[Sn - 1] - 50) * a1 + i * jgpm, V3.Y - cw / 2 + 50 - (Fodeheight[Sn - 1] - 50) * a2 + j * jgpm, V3.Z - Fodeheight[Sn - 1] + 50),
                                        new Vector3(a1, a2, 1), rd / 2, ch + Fodeheight[Sn - 1] - 100, 0);

                            SceneNode barNode = renderView.ShowGeometry(coneBars[i, j], ++shapeId);
                            faceStyle3.SetColor(new ColorValue(0f, 0f, 0f, 1f));
                            faceStyle3.SetTransparent(true);
                            // If no "chrome" system material is found, the bars keep only the
                            // black colour.
                            var shadMaterial = GlobalInstance.Application.FindSystemMaterial("chrome");
                            if (shadMaterial != null)
                            {
                                faceStyle3.SetMaterial(shadMaterial);
                            }
                            barNode.SetFaceStyle(faceStyle3);

                            group.Add(coneBars[i, j]);
                        }
                    }
                }

            }


            // For an upright pedestal, a bolt sits at each of the four corners of a bw square.
            // Each bolt has length bl and rises 100 above the pedestal top at ch.
            if (a1 < 0.0001)
            {
                //bolt 
                bm[0] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - bw / 2, V3.Y - bw / 2, V3.Z + ch - bl + 100),
                    Vector3.UNIT_Z, boltd / 2, bl, 0);
                bm[1] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - bw / 2, V3.Y + bw / 2, V3.Z + ch - bl + 100),
                        Vector3.UNIT_Z, boltd / 2, bl, 0);
                bm[2] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X + bw / 2, V3.Y - bw / 2, V3.Z + ch - bl + 100),
                        Vector3.UNIT_Z, boltd / 2, bl, 0);
                bm[3] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X + bw / 2, V3.Y + bw / 2, V3.Z + ch - bl + 100),
                        Vector3.UNIT_Z, boltd / 2, bl, 0);
                // bolt_lm is called twice per corner, at heights ch+70 and ch+50 above V3.Z, once
                // for each of the four bolt positions.
                bolt_lm(V3.X - bw / 2, V3.Y - bw / 2, V3.Z + ch + 70, boltd);//安装螺栓
                bolt_lm(V3.X - bw / 2, V3.Y - bw / 2, V3.Z + ch + 50, boltd);
                bolt_lm(V3.X + bw / 2, V3.Y + bw / 2, V3.Z + ch + 70, boltd);
                bolt_lm(V3.X + bw / 2, V3.Y + bw / 2, V3.Z + ch + 50, boltd);
                bolt_lm(V3.X + bw / 2, V3.Y - bw / 2, V3.Z + ch + 70, boltd);
                bolt_lm(V3.X + bw / 2, V3.Y - bw / 2, V3.Z + ch + 50, boltd);
                bolt_lm(V3.X - bw / 2, V3.Y + bw / 2, V3.Z + ch + 70, boltd);
                bolt_lm(V3.X - bw / 2, V3.Y + bw / 2, V3.Z + ch + 50, boltd);

                // Shows and groups the first bn entries of bm. The four corner bolts occupy slots
                // 0 to 3.
                for (int i = 0; i < bn; i++)
                {
                    SceneNode boltNode = renderView.ShowGeometry(bm[i], ++shapeId);
                    faceStyle2.SetColor(new ColorValue(0f, 0f, 0f, 1f));
                    faceStyle2.SetTransparent(true);
                    boltNode.SetFaceStyle(faceStyle2);
                    group.Add(bm[i]);
                }
            }
            else
            {
                // For a leaning pedestal, xcjg is called instead of placing bolts. Its point is
                // 100 above the foundation bottom, with X and Y shifted back by the slope over
                // that depth.
                xcjg(V3.X - 60 - (Fodeheight[Sn - 1] - 100) * a1, V3.Y - 60 - (Fodeheight[Sn - 1] - 100) * a2, V3.Z - (Fodeheight[Sn - 1] - 100), cw, ch, Fodeheight[Sn - 1], a1, a2);
            }

            //方底钢筋
            if (checkBox_gj.Checked && H1 < 0.1)
            {
                // Builds a two-layer mesh in step 0 with spacing jgpm1. Bars along Y sit 50 below
                // the top and 50 above the bottom of that step.
                for (int i = 0; i < rn1; i++)
                {
                    jgl[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jw[0] / 2 + 50 + i * jgpm1, V3.Y - jw[0] / 2 + 50, V3.Z - 50), new Vector3(0, 1, 0), rd1 / 2, jw[0] - 100, 0);//横向钢筋
                    jhl[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jw[0] / 2 + 50 + i * jgpm1, V3.Y - jw[0] / 2 + 50, V3.Z - jh[0] + 50), new Vector3(0, 1, 0), rd1 / 2, jw[0] - 100, 0);//横向钢筋
                    // Bars along X are offset one diameter (rd1) inward from the Y bars, so the
                    // crossing layers do not overlap.
                    sl[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jw[0] / 2 + 50, V3.Y - jw[0] / 2 + 50 + i * jgpm1, V3.Z - 50 - rd1), new Vector3(1, 0, 0), rd1 / 2, jw[0] - 100, 0);//横向钢筋
                    ss[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jw[0] / 2 + 50, V3.Y - jw[0] / 2 + 50 + i * jgpm1, V3.Z - jh[0] + 50 + rd1), new Vector3(1, 0, 0), rd1 / 2, jw[0] - 100, 0);//横向钢筋
                    renderView.ShowGeometry(jgl[i], ++shapeId);
                    renderView.ShowGeometry(jhl[i], ++shapeId);
                    renderView.ShowGeometry(sl[i], ++shapeId);
                    // Only the ss bar's node gets the black and chrome style. The other three bars
                    // from this pass keep the default face style.
                    SceneNode barNode = renderView.ShowGeometry(ss[i], ++shapeId);
                    faceStyle3.SetColor(new ColorValue(0f, 0f, 0f, 1f));
                    faceStyle3.SetTransparent(true);
                    var shadMaterial = GlobalInstance.Application.FindSystemMaterial("chrome");
                    if (shadMaterial != null)
                    {
                        faceStyle3.SetMaterial(shadMaterial);
                    }
                    barNode.SetFaceStyle(faceStyle3);
                    group.Add(jgl[i]); group.Add(jhl[i]); group.Add(sl[i]); group.Add(ss[i]);
                }
                // The Sn > 1 check in the loop condition skips the step-1 mesh when there is only
                // one step. Otherwise it builds the same pattern between depths jh[0] and
                // Fodeheight[1] with spacing jgpm2.
                for (int i = 0; Sn > 1 && i < rn2; i++)
                {
                    jgw[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jw[1] / 2 + 50 + i * jgpm2, V3.Y - jw[1] / 2 + 50, V3.Z - jh[0] - 50), new Vector3(0, 1, 0), rd2 / 2, jw[1] - 100, 0);//横向钢筋
                    jhw[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jw[1] / 2 + 50 + i * jgpm2, V3.Y - jw[1] / 2 + 50, V3.Z - Fodeheight[1] + 50), new Vector3(0, 1, 0), rd2 / 2, jw[1] - 100, 0);//横向钢筋
                    se[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jw[1] / 2 + 50, V3.Y - jw[1] / 2 + 50 + i * jgpm2, V3.Z - jh[0] - 50 - rd1), new Vector3(1, 0, 0), rd2 / 2, jw[1] - 100, 0);//横向钢筋
                    sw[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jw[1] / 2 + 50, V3.Y - jw[1] / 2 + 50 + i * jgpm2, V3.Z - Fodeheight[1] + 50 + rd1), new Vector3(1, 0, 0), rd2 / 2, jw[1] - 100, 0);//横向钢筋
                    renderView.ShowGeometry(jgw[i], ++shapeId);
                    renderView.ShowGeometry(jhw[i], ++shapeId);
                    renderView.ShowGeometry(se[i], ++shapeId);
                    SceneNode barNode = renderView.ShowGeometry(sw[i], ++shapeId);
                    faceStyle3.SetColor(new ColorValue(0f, 0f, 0f, 1f));
                    faceStyle3.SetTransparent(true);
                    var shadMaterial = GlobalInstance.Application.FindSystemMaterial("chrome");
                    if (shadMaterial != null)
                    {
                        faceStyle3.SetMaterial(shadMaterial);
                    }
                    barNode.SetFaceStyle(faceStyle3);
                    group.Add(jgw[i]); group.Add(jhw[i]); group.Add(se[i]); group.Add(sw[i]);
                }
            }

            // Draws a thin ground slab at height ch−eh, with a hole where the pedestal passes
            // through.
            if (checkBox_dm.Checked)
            {
                //di  
                TopoShape W0 = new TopoShape();
                // The slab's outer square matches the deepest step width for a stepped foundation,
                // or Tb for the platform form.
                if (H1 < 0.1)
                {
                    W0 = GlobalInstance.BrepTools.MakeRectangle(jw[Sn - 1], jw[Sn - 1], 0,
                            new Coordinate3(new Vector3(-jw[Sn - 1] / 2, -jw[Sn - 1] / 2, ch - eh), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z)
                            );
                }
                else
                {
                    W0 = GlobalInstance.BrepTools.MakeRectangle(Tb, Tb, 0,
                            new Coordinate3(new Vector3(-Tb / 2, -Tb / 2, ch - eh), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z)
                            );
                }


                // The hole is a cw square shifted by ch times the slope, placed at height ch−eh.
                TopoShape W = GlobalInstance.BrepTools.MakeRectangle(cw, cw, 0,
                            new Coordinate3(new Vector3(-cw / 2 + ch * a1, -cw / 2 + ch * a2, ch - eh), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z)
                            );
                //solid
                TopoShape g = GlobalInstance.BrepTools.BooleanCut(GlobalInstance.BrepTools.MakeFace(W0), GlobalInstance.BrepTools.MakeFace(W));
                // The outer face minus the hole is extruded 0.1 upward to give the slab a solid
                // body that can carry a texture.
                TopoShape hou = GlobalInstance.BrepTools.Extrude(g, 0.1, Vector3.UNIT_Z);

                SceneNode groundNode = renderView.ShowGeometry(hou, ++shapeId);

                Texture texture = new Texture();
                texture.SetName("mytexture3");
                // The radio button chooses between di1.png and di2.png, loaded by relative path
                // under the name "mytexture3".
                if (radioButton_di1.Checked)
                {
                    texture.SetFilePath(new AnyCAD.Platform.Path("di1.png"));

                }
                else
                {
                    texture.SetFilePath(new AnyCAD.Platform.Path("di2.png"));
                }
                faceStyle0.SetTexture(0, texture);

                groundNode.SetFaceStyle(faceStyle0);//显示加入纹理
            }

            // The redraw comes after all shapes are added, and FitAll frames the whole model.
            renderView.RequestDraw();
            renderView.Refresh();
            renderView.FitAll();
        }




    }
}
