/*
 * Builds three kinds of foundation as solids with the AnyCAD B-rep tools, shows each in renderView
 * under a new shapeId, and adds the solids to the shared group collection. Foundation_Tw and
 * Foundation_QG clear the scene first. They then stack a column on a tapered base, optionally add
 * a ring of vertical bars and a textured slab, place four corner bolts, redraw and fit the view.
 * Foundation_Zm instead adds a rectangular cap on four piles to whatever is already shown, without
 * clearing, redrawing or fitting.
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
        /// Draws a column whose top is at V3.Z + ch, running from V3.Z up to V3.Z + ch. Below V3.Z
        /// a cone of height H2 widens from Tw_d to Tw_D, and a cylinder of height H3 sits under the
        /// cone. Kn, Kl and Kd add Kn - 1 more cone-and-cylinder pairs. rd and rn set the bars,
        /// while boltd, bn, bw and bl set the bolts.
        /// </summary>
        public void Foundation_Tw(double ch, double eh, double H2, double H3, double Tw_d, double Tw_D, Vector3 V3, double rd, double rn, double boltd, double bn, double bw, double bl, double hl, double Kn, double Kl, double[] Kd, double[] Kh1, double[] Kh2)
        {
            TopoShape tf_roudui;
            // Holds one bar per pass of the ring loop, so rn must be at most 100.
            TopoShape[] mf_j1 = new TopoShape[100];
            PhongMaterial mat1 = new PhongMaterial();
            FaceStyle falcon_face_style1 = new FaceStyle();
            FaceStyle falcon_face_style2 = new FaceStyle();
            FaceStyle falcon_face_style3 = new FaceStyle();
            FaceStyle falcon_face_style4 = new FaceStyle();
            FaceStyle falcon_face_style6 = new FaceStyle();
            // The capacity of 20 bounds the extra pairs: the loop writes indices 0 to Kn - 2, so
            // Kn must be at most 21, and Kd needs at least Kn - 1 entries.
            TopoShape[] mb_j2 = new TopoShape[20];
            // Only entries 0 to 3 are filled below; the show and group loops read bolt_d[0] up to
            // bolt_d[bn - 1].
            TopoShape[] bolt_d = new TopoShape[20];
            TopoShape[] Kh_yuan = new TopoShape[20];
            // Angle step between bars, so bar i sits at i * n radians. With rn = 12 the step is 30
            // degrees, and the rn bars are spread evenly around the full circle.
            double n = 2 * Math.PI / rn;
            // Alpha passed with the grey colour to the transparent concrete faces, so the bars and
            // bolts inside remain visible through them.
            double e = 0.3f;
            // Empties the scene so only this foundation is shown; group is not cleared here, so
            // shapes added by earlier calls stay in it.
            renderView.ClearScene();
            // Lower column part, radius Tw_d / 2, from V3.Z up to V3.Z + ch - eh.
            TopoShape tf_jiao1 = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X, V3.Y, V3.Z), Vector3.UNIT_Z, Tw_d / 2, ch - eh, 0);
            SceneNode sn_tf_jiao1 = renderView.ShowGeometry(tf_jiao1, ++shapeId);
            falcon_face_style1.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)e));
            falcon_face_style1.SetTransparent(true);
            sn_tf_jiao1.SetFaceStyle(falcon_face_style1);

            // Upper part of height eh stacked on the lower one, so together they reach V3.Z + ch;
            // with ch = 3000 and eh = 500 the split is at V3.Z + 2500.
            TopoShape tf_jiao2 = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X, V3.Y, V3.Z + ch - eh), Vector3.UNIT_Z, Tw_d / 2, eh, 0);
            SceneNode sn_tf_jiao2 = renderView.ShowGeometry(tf_jiao2, ++shapeId);
            falcon_face_style2.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)e));
            falcon_face_style2.SetTransparent(true);
            sn_tf_jiao2.SetFaceStyle(falcon_face_style1);
            // Cone from V3.Z - H2 upward, radius Tw_D / 2 at its base narrowing to Tw_d / 2 at
            // V3.Z, so it meets the column bottom without a step.
            tf_roudui = GlobalInstance.BrepTools.MakeCone(new Vector3(V3.X, V3.Y, V3.Z - H2), new Vector3(0, 0, 1), Tw_D / 2, H2, Tw_d / 2, 0);
            SceneNode sn_tf_roudui = renderView.ShowGeometry(tf_roudui, ++shapeId);
            falcon_face_style1.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)e));
            falcon_face_style1.SetTransparent(true);
            sn_tf_roudui.SetFaceStyle(falcon_face_style1);
            // Base cylinder of radius Tw_D / 2 filling V3.Z - H2 - H3 up to the cone base at V3.Z
            // - H2.
            TopoShape tf_roudui2 = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X, V3.Y, V3.Z - H2 - H3), Vector3.UNIT_Z, Tw_D / 2, H3, 0);
            SceneNode sn_tf_roudui2 = renderView.ShowGeometry(tf_roudui2, ++shapeId);
            falcon_face_style1.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)e));
            falcon_face_style1.SetTransparent(true);
            sn_tf_roudui2.SetFaceStyle(falcon_face_style1);
            // Each extra pair is the same cone and cylinder raised by (i + 1) * Kl, with base
            // radius Kd[i] / 2. With Kn = 3 and Kl = 1000, two pairs appear, raised 1000 and 2000,
            // using Kd[0] and Kd[1]. A Kn of 1 or less adds none.
            for (int i = 0; i < Kn - 1; i++)
            {
                mb_j2[i] = GlobalInstance.BrepTools.MakeCone(new Vector3(V3.X, V3.Y, V3.Z - H2 + (i + 1) * Kl), new Vector3(0, 0, 1), Kd[i] / 2, H2, Tw_d / 2, 0);
                SceneNode sn_be = renderView.ShowGeometry(mb_j2[i], ++shapeId);
                falcon_face_style1.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)e));
                falcon_face_style1.SetTransparent(true);
                sn_be.SetFaceStyle(falcon_face_style1);
                group.Add(mb_j2[i]);

                Kh_yuan[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X, V3.Y, V3.Z - H2 - H3 + (i + 1) * Kl), Vector3.UNIT_Z, Kd[i] / 2, H3, 0);
                SceneNode sn_roudui = renderView.ShowGeometry(Kh_yuan[i], ++shapeId);
                falcon_face_style1.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)e));
                falcon_face_style1.SetTransparent(true);
                sn_roudui.SetFaceStyle(falcon_face_style1);
                group.Add(Kh_yuan[i]);
            }
            // Bars are built only when checkBox_gj is ticked; the same check gates adding them to
            // group further down, so both loops cover the same indices.
            if (checkBox_gj.Checked)
            {
                for (int i = 0; i < rn; i++)
                {
                    // Bar i is centred on a circle of radius (Tw_d - 100) / 2 at angle i * n, 50
                    // inside the column surface. It starts 50 above the base bottom V3.Z - H2 -
                    // H3, and its length ch + H2 + H3 - 100 ends it 50 below the column top. With
                    // Tw_d = 1000 the circle radius is 450.
                    mf_j1[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X + (Tw_d - 100) / 2 * Math.Cos(i * n), V3.Y + (Tw_d - 100) / 2 * Math.Sin(i * n), V3.Z - H2 - H3 + 50), Vector3.UNIT_Z, rd / 2, ch + H2 + H3 - 100, 0);
                    SceneNode sn_tf_jiao3 = renderView.ShowGeometry(mf_j1[i], ++shapeId);
                    falcon_face_style2.SetColor(new ColorValue(0, 0, 0, 1f));
                    falcon_face_style2.SetTransparent(true);
                    // The chrome material is looked up on every pass; when it is not found the
                    // bars keep only the black colour.
                    mat1 = GlobalInstance.Application.FindSystemMaterial("chrome");
                    if (mat1 != null)
                        falcon_face_style2.SetMaterial(mat1);
                    sn_tf_jiao3.SetFaceStyle(falcon_face_style2);
                }

            }
            // Four bolts at the corners of a square of side bw centred on the column axis; each
            // spans bl and ends 100 above the column top at V3.Z + ch.
            bolt_d[0] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - bw / 2, V3.Y - bw / 2, V3.Z + ch - bl + 100), Vector3.UNIT_Z, boltd / 2, bl, 0);
            bolt_d[1] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - bw / 2, V3.Y + bw / 2, V3.Z + ch - bl + 100), Vector3.UNIT_Z, boltd / 2, bl, 0);
            bolt_d[2] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X + bw / 2, V3.Y - bw / 2, V3.Z + ch - bl + 100), Vector3.UNIT_Z, boltd / 2, bl, 0);
            bolt_d[3] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X + bw / 2, V3.Y + bw / 2, V3.Z + ch - bl + 100), Vector3.UNIT_Z, boltd / 2, bl, 0);

            // Two bolt_lm calls per corner, at 70 and 50 above the column top, all with diameter
            // boltd; one diagonal pair of corners is done first, then the other.
            bolt_lm(V3.X - bw / 2, V3.Y - bw / 2, V3.Z + ch + 70, boltd);
            bolt_lm(V3.X - bw / 2, V3.Y - bw / 2, V3.Z + ch + 50, boltd);
            bolt_lm(V3.X + bw / 2, V3.Y + bw / 2, V3.Z + ch + 70, boltd);
            bolt_lm(V3.X + bw / 2, V3.Y + bw / 2, V3.Z + ch + 50, boltd);

            bolt_lm(V3.X + bw / 2, V3.Y - bw / 2, V3.Z + ch + 70, boltd);
            bolt_lm(V3.X + bw / 2, V3.Y - bw / 2, V3.Z + ch + 50, boltd);
            bolt_lm(V3.X - bw / 2, V3.Y + bw / 2, V3.Z + ch + 70, boltd);
            bolt_lm(V3.X - bw / 2, V3.Y + bw / 2, V3.Z + ch + 50, boltd);
            // Shows bolt_d[0] to bolt_d[bn - 1]; since only four entries were built, bn sets how
            // many of those four appear.
            for (int i = 0; i < bn; i++)
            {
                SceneNode sn_falam = renderView.ShowGeometry(bolt_d[i], ++shapeId);
                falcon_face_style3.SetColor(new ColorValue(0, 0, 0, 1f));
                falcon_face_style3.SetTransparent(true);
                sn_falam.SetFaceStyle(falcon_face_style3);
            }
            // The slab is placed at z = ch - eh and centred on the origin, with no V3 offset
            // applied.
            if (checkBox_dm.Checked)
            {
                ///////画底面
                TopoShape shaped = GlobalInstance.BrepTools.MakeRectangle(Tw_D, Tw_D, 0, new Coordinate3(new Vector3(-(Tw_D / 2), -(Tw_D / 2), ch - eh), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
                TopoShape shapeC = GlobalInstance.BrepTools.MakeCircle(new Vector3(0, 0, ch - eh), Tw_d / 2, Vector3.UNIT_Z);
                // Cutting the circular face of diameter Tw_d out of the square face of side Tw_D
                // leaves a square with a round hole where the column passes; extruding it by 1
                // along Z gives it a thickness of 1.
                TopoShape ret = GlobalInstance.BrepTools.BooleanCut(GlobalInstance.BrepTools.MakeFace(shaped), GlobalInstance.BrepTools.MakeFace(shapeC));
                ret = GlobalInstance.BrepTools.Extrude(ret, 1, Vector3.UNIT_Z);
                ///////设置贴图
                SceneNode sn_tf = renderView.ShowGeometry(ret, ++shapeId);
                // Loads an image from a fixed file path into a named texture and applies it in
                // slot 0 of a style used only by the slab.
                Texture texture = new Texture();
                texture.SetName("mytexture3");
                texture.SetFilePath(new Path("C:\\di.png"));
                falcon_face_style4.SetTexture(0, texture);
                sn_tf.SetFaceStyle(falcon_face_style4);
            }
            // A single redraw is requested after all ShowGeometry calls; the solids are then
            // collected in group and the view is fitted to the whole scene.
            renderView.RequestDraw();
            for (int i = 0; i < bn; i++)
            {
                group.Add(bolt_d[i]);
            }
            if (checkBox_gj.Checked)
            {
                for (int i = 0; i < rn; i++)
                {
                    group.Add(mf_j1[i]);
                }
            }
            group.Add(tf_jiao1);
            group.Add(tf_jiao2);
            group.Add(tf_roudui);
            group.Add(tf_roudui2);
            renderView.FitAll();
        }
        /// <summary>
        /// Single-taper variant with a column of height eh above V3.Z and a cone of height ch below
        /// it, narrowing from Tw_D / 2 to Tw_d / 2. Here hl sets how far the bolts stand above the
        /// column instead of a fixed 100.
        /// </summary>
        public void Foundation_QG(double ch, double eh, double Tw_d, double Tw_D, Vector3 V3, double boltd, double bn, double bw, double bl, double hl, double rd, double rn)
        {
            FaceStyle falcon_face_style1 = new FaceStyle();
            TopoShape[] mf_j1 = new TopoShape[100];
            TopoShape[] bolt_d = new TopoShape[20];
            FaceStyle falcon_face_style2 = new FaceStyle();
            FaceStyle falcon_face_style3 = new FaceStyle();
            FaceStyle falcon_face_style4 = new FaceStyle();
            PhongMaterial mat1 = new PhongMaterial();
            FaceStyle falcon_face_style6 = new FaceStyle();
            // Same angle step as in Foundation_Tw: rn bars evenly around the circle.
            double n = 2 * Math.PI / rn;
            double e = 0.3f;
            renderView.ClearScene();
            // Column from V3.Z up to V3.Z + eh, radius Tw_d / 2.
            TopoShape tf_jiao1 = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X, V3.Y, V3.Z), Vector3.UNIT_Z, Tw_d / 2, eh, 0);
            SceneNode sn_tf_jiao1 = renderView.ShowGeometry(tf_jiao1, ++shapeId);
            falcon_face_style2.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)e));
            falcon_face_style2.SetTransparent(true);
            sn_tf_jiao1.SetFaceStyle(falcon_face_style1);
            // Cone from V3.Z - ch up to V3.Z along +Z, radius Tw_D / 2 at the bottom and Tw_d / 2
            // where it meets the column.
            TopoShape tf_lhszt = GlobalInstance.BrepTools.MakeCone(new Vector3(V3.X, V3.Y, V3.Z - ch), new Vector3(0, 0, 1000), Tw_D / 2, ch, Tw_d / 2, 0);
            SceneNode sn_tf_lhszt = renderView.ShowGeometry(tf_lhszt, ++shapeId);
            falcon_face_style1.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)e));
            falcon_face_style1.SetTransparent(true);
            sn_tf_lhszt.SetFaceStyle(falcon_face_style1);
            if (checkBox_gj.Checked)
            {
                for (int i = 0; i < rn; i++)
                {
                    // Bars start at V3.Z - ch + 50 and run for ch + eh - 100, ending 50 below the
                    // column top at V3.Z + eh; the ring radius is the same as in Foundation_Tw.
                    mf_j1[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X + (Tw_d - 100) / 2 * Math.Cos(i * n), V3.Y + (Tw_d - 100) / 2 * Math.Sin(i * n), V3.Z - ch + 50), Vector3.UNIT_Z, rd / 2, ch + eh - 100, 0);
                    SceneNode sn_tf_jiao3 = renderView.ShowGeometry(mf_j1[i], ++shapeId);
                    falcon_face_style4.SetColor(new ColorValue(0, 0, 0, 1f));
                    falcon_face_style4.SetTransparent(true);
                    mat1 = GlobalInstance.Application.FindSystemMaterial("chrome");
                    if (mat1 != null)
                        falcon_face_style4.SetMaterial(mat1);
                    sn_tf_jiao3.SetFaceStyle(falcon_face_style4);
                }

            }
            // Bolt tops sit hl above the column top: each bolt starts at V3.Z + eh - bl + hl and
            // spans bl. With eh = 1000, bl = 800 and hl = 100, a bolt runs from V3.Z + 300 to V3.Z
            // + 1100.
            bolt_d[0] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - bw / 2, V3.Y - bw / 2, V3.Z + eh - bl + hl), Vector3.UNIT_Z, boltd / 2, bl, 0);
            bolt_d[1] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - bw / 2, V3.Y + bw / 2, V3.Z + eh - bl + hl), Vector3.UNIT_Z, boltd / 2, bl, 0);
            bolt_d[2] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X + bw / 2, V3.Y - bw / 2, V3.Z + eh - bl + hl), Vector3.UNIT_Z, boltd / 2, bl, 0);
            bolt_d[3] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X + bw / 2, V3.Y + bw / 2, V3.Z + eh - bl + hl), Vector3.UNIT_Z, boltd / 2, bl, 0);

            // Two bolt_lm calls per corner at 70 and 50 above the column top V3.Z + eh.
            bolt_lm(V3.X - bw / 2, V3.Y - bw / 2, V3.Z + eh + 70, boltd);
            bolt_lm(V3.X - bw / 2, V3.Y - bw / 2, V3.Z + eh + 50, boltd);
            bolt_lm(V3.X + bw / 2, V3.Y + bw / 2, V3.Z + eh + 70, boltd);
            bolt_lm(V3.X + bw / 2, V3.Y + bw / 2, V3.Z + eh + 50, boltd);

            bolt_lm(V3.X + bw / 2, V3.Y - bw / 2, V3.Z + eh + 70, boltd);
            bolt_lm(V3.X + bw / 2, V3.Y - bw / 2, V3.Z + eh + 50, boltd);
            bolt_lm(V3.X - bw / 2, V3.Y + bw / 2, V3.Z + eh + 70, boltd);
            bolt_lm(V3.X - bw / 2, V3.Y + bw / 2, V3.Z + eh + 50, boltd);
            for (int i = 0; i < bn; i++)
            {
                SceneNode sn_falam = renderView.ShowGeometry(bolt_d[i], ++shapeId);
                falcon_face_style3.SetColor(new ColorValue(0, 0, 0, 1f));
                falcon_face_style3.SetTransparent(true);
                sn_falam.SetFaceStyle(falcon_face_style3);
            }
            if (checkBox_dm.Checked)
            {
                ///////画底面
                TopoShape shaped = GlobalInstance.BrepTools.MakeRectangle(Tw_D, Tw_D, 0, new Coordinate3(new Vector3(-(Tw_D / 2), -(Tw_D / 2), 0), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
                TopoShape shapeC = GlobalInstance.BrepTools.MakeCircle(new Vector3(0, 0, 0), Tw_d / 2, Vector3.UNIT_Z);
                TopoShape ret = GlobalInstance.BrepTools.BooleanCut(GlobalInstance.BrepTools.MakeFace(shaped), GlobalInstance.BrepTools.MakeFace(shapeC));
                ret = GlobalInstance.BrepTools.Extrude(ret, 1, Vector3.UNIT_Z);
                ///////设置贴图
                SceneNode sn_tf = renderView.ShowGeometry(ret, ++shapeId);
                Texture texture = new Texture();
                texture.SetName("mytexture3");
                texture.SetFilePath(new Path("C:\\di.png"));
                falcon_face_style6.SetTexture(0, texture);
                sn_tf.SetFaceStyle(falcon_face_style6);
            }
            // Redraw once, then collect bolts, column, cone and, if ticked, bars in group before
            // fitting the view.
            renderView.RequestDraw();
            for (int i = 0; i < bn; i++)
            {
                group.Add(bolt_d[i]);
            }
            group.Add(tf_jiao1);
            group.Add(tf_lhszt);
            if (checkBox_gj.Checked)
            {
                for (int i = 0; i < rn; i++)
                {
                    group.Add(mf_j1[i]);
                }
            }
            renderView.FitAll();
        }

        /// <summary>
        /// Adds a pile cap on four piles to the current scene without clearing it, and requests no
        /// redraw or fit, so earlier geometry stays shown.
        /// </summary>
        public void Foundation_Zm(double H1, double H2, double mk_d, double ct_b, double ct_l, double jj, Vector3 v3)//jj是墩距，v3是圆心坐标
        {
            FaceStyle falcon_face_style1 = new FaceStyle();
            double e = 0.3f;
            // Cap box with its corner at (v3.X - ct_b / 2, v3.Y - ct_l / 2, v3.Z - H1) and size
            // ct_b by ct_l by H1, so it is centred on v3 in plan and its top is at v3.Z.
            TopoShape mod = GlobalInstance.BrepTools.MakeBox(new Vector3(-ct_b / 2 + v3.X, -ct_l / 2 + v3.Y, 0 + v3.Z - H1), new Vector3(0, 0, 1), new Vector3(ct_b, ct_l, H1));
            SceneNode sn_mod = renderView.ShowGeometry(mod, ++shapeId);
            falcon_face_style1.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)e));
            falcon_face_style1.SetTransparent(true);
            sn_mod.SetFaceStyle(falcon_face_style1);
            // Piles of radius mk_d / 2 span v3.Z - H1 - H2 up to the cap bottom at v3.Z - H1. With
            // jj = 3000 each pile centre is 1500 from v3 along both X and Y.
            TopoShape mf1 = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X + jj / 2, v3.Y + jj / 2, v3.Z - H1 - H2), Vector3.UNIT_Z, mk_d / 2, H2, 0);
            SceneNode sn_mf1 = renderView.ShowGeometry(mf1, ++shapeId);
            falcon_face_style1.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)e));
            falcon_face_style1.SetTransparent(true);
            sn_mf1.SetFaceStyle(falcon_face_style1);
            TopoShape mf2 = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X + jj / 2, v3.Y - jj / 2, v3.Z - H1 - H2), Vector3.UNIT_Z, mk_d / 2, H2, 0);
            SceneNode sn_mf2 = renderView.ShowGeometry(mf2, ++shapeId);
            falcon_face_style1.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)e));
            falcon_face_style1.SetTransparent(true);
            sn_mf2.SetFaceStyle(falcon_face_style1);
            // mf1 to mf4 go around the square in the order (+,+), (+,-), (-,-), (-,+) relative to
            // v3.
            TopoShape mf3 = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - jj / 2, v3.Y - jj / 2, v3.Z - H1 - H2), Vector3.UNIT_Z, mk_d / 2, H2, 0);
            SceneNode sn_mf3 = renderView.ShowGeometry(mf3, ++shapeId);
            falcon_face_style1.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)e));
            falcon_face_style1.SetTransparent(true);
            sn_mf3.SetFaceStyle(falcon_face_style1);
            TopoShape mf4 = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - jj / 2, v3.Y + jj / 2, v3.Z - H1 - H2), Vector3.UNIT_Z, mk_d / 2, H2, 0);
            SceneNode sn_mf4 = renderView.ShowGeometry(mf4, ++shapeId);
            falcon_face_style1.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)e));
            falcon_face_style1.SetTransparent(true);
            sn_mf4.SetFaceStyle(falcon_face_style1);
            // Only the cap and the four piles go into group; this foundation has no bolts, bars or
            // slab.
            group.Add(mod);
            group.Add(mf1);
            group.Add(mf2);
            group.Add(mf3);
            group.Add(mf4);
        }
    }
}
