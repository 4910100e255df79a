/*
 * Builds the 3D rebar, ground and bolt geometry for a tower foundation with AnyCAD BrepTools, and
 * shows each shape in renderView under a new ++shapeId. Steel_zzyuan places a ring of vertical
 * bars. Steel_db lays two orthogonal bar grids, a top one and a bottom one. dm and swx each cut a
 * circular or square hole in a textured rectangular slab, and swx also labels the water level.
 * Bolt places anchor bolts on a circle and can draw a bar cage around them. Steel_db and Bolt add
 * their cylinders to the shared group field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using AnyCAD.Platform;
using AnyCAD.Presentation;


namespace Tower_foundation
{
    public partial class Form_3d : Form
    {
        /// <summary>
        /// Draws rn vertical bars evenly spaced on a circle of radius (Tw_d - (2*thick45 + 2*rhd +
        /// rd))/2. For example, Tw_d 1000, thick45 50, rhd 10 and rd 20 give (1000-140)/2 = 430.
        /// Each bar runs from V3.Z - jh + 50 up to V3.Z - 50. rn may be at most 100, the length of
        /// cylinder. These bars are not added to group.
        /// </summary>
        public void Steel_zzyuan(Vector3 V3, int rn, double rd, double Tw_d, double jh)
        {
            FaceStyle style = new FaceStyle();
            TopoShape[,] A = new TopoShape[100, 100];
            TopoShape[] cylinder = new TopoShape[100];
            // The angular step between bars is 2π/rn, so rn 8 gives 45°. When rn is 0 the loop
            // below does not run.
            double r0 = Math.PI * 2 / rn;
            for (int j = 0; j < rn; j++)
            {
                cylinder[j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X + (Tw_d - (2 * thick45 + 2 * rhd + rd)) / 2 * Math.Cos(j * r0), V3.Y + (Tw_d - (2 * thick45 + 2 * rhd + rd)) / 2 * Math.Sin(j * r0), V3.Z - jh + 50), Vector3.UNIT_Z, rd / 2, jh - 100, 0);
                SceneNode cylinder_node = renderView.ShowGeometry(cylinder[j], ++shapeId);
                style.SetColor(new ColorValue(0f, 0f, 0f, 1f));
                style.SetTransparent(true);
                cylinder_node.SetFaceStyle(style);
            }
        }//Steel_zzyuan
        /// <summary>
        /// Builds two layers of crossing bars inset 50 from each edge of a jwx by jwy footprint.
        /// One layer sits near V3.Z - 50 and the other near V3.Z - jh + 50. The X-direction bars
        /// are shifted rd toward the slab interior so they clear the Y-direction bars at each
        /// layer.
        /// </summary>
        public void Steel_db(Vector3 V3, int rn1, int rn2, double rd, double jwx, double jwy, double jh)
        {
            FaceStyle style = new FaceStyle();
            TopoShape[] B1 = new TopoShape[1000];
            TopoShape[] B2 = new TopoShape[1000];
            TopoShape[] A1 = new TopoShape[1000];
            TopoShape[] A2 = new TopoShape[1000];
            PhongMaterial pm = new PhongMaterial();

            // Spacing spreads rn1 bars over the inset width. With jwx 2100 and rn1 11, x is 200,
            // so bars run from V3.X-1000 to V3.X+1000. rn1 and rn2 must be at least 2, because 1
            // makes the spacing infinite and 0*∞ yields NaN coordinates.
            double x = (jwx - 100) / (rn1 - 1);
            double y = (jwy - 100) / (rn2 - 1);
            for (int j = 0; j < rn2; j++)
            {
                // The top-layer X bar is placed rd lower than the top Y bars at V3.Z-50.
                A1[j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jwx / 2 + 50, V3.Y - jwy / 2 + 50 + j * y, V3.Z - 50 - rd), Vector3.UNIT_X, rd / 2, jwx - 100, 0);
                // The bottom-layer X bar is placed rd higher than the bottom Y bars at V3.Z-jh+50.
                A2[j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jwx / 2 + 50, V3.Y - jwy / 2 + 50 + j * y, V3.Z - jh + 50 + rd), Vector3.UNIT_X, rd / 2, jwx - 100, 0);
                // Only the bottom-layer nodes (cylinder_node2, cylinder_node4) receive the face
                // style, and the top-layer bars keep the default look.
                renderView.ShowGeometry(A1[j], ++shapeId);
                SceneNode cylinder_node2 = renderView.ShowGeometry(A2[j], ++shapeId);
                style.SetColor(new ColorValue(0f, 0f, 0f, 1f));

                style.SetTransparent(true);
                // If the chrome material is not found, the style keeps only its black transparent
                // colour.
                pm = GlobalInstance.Application.FindSystemMaterial("chrome");
                if (pm != null)
                {
                    style.SetMaterial(pm);
                }
                cylinder_node2.SetFaceStyle(style);
                group.Add(A1[j]);
                group.Add(A2[j]);
            }
            for (int j = 0; j < rn1; j++)
            {
                B1[j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jwx / 2 + 50 + j * x, V3.Y - jwy / 2 + 50, V3.Z - 50), Vector3.UNIT_Y, rd / 2, jwy - 100, 0);
                B2[j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jwx / 2 + 50 + j * x, V3.Y - jwy / 2 + 50, V3.Z - jh + 50), Vector3.UNIT_Y, rd / 2, jwy - 100, 0);
                renderView.ShowGeometry(B1[j], ++shapeId);
                SceneNode cylinder_node4 = renderView.ShowGeometry(B2[j], ++shapeId);
                style.SetColor(new ColorValue(0f, 0f, 0f, 1f));

                style.SetTransparent(true);
                pm = GlobalInstance.Application.FindSystemMaterial("chrome");
                if (pm != null)
                {
                    style.SetMaterial(pm);

                }
                cylinder_node4.SetFaceStyle(style);
                group.Add(B1[j]);
                group.Add(B2[j]);
            }
        }
        //添加底面及水位平面
        public void dm(Vector3 V3, String dmyf, double dmx, double dmy, double dmq, double swx)
        {

            // Builds a dmx by dmy slab centred on V3 with a hole of size dmq at the centre,
            // extrudes it 0.01 upward, and textures it. The last parameter is not read here.
            TopoShape di = new TopoShape();
            FaceStyle style = new FaceStyle();
            TopoShape dislab = GlobalInstance.BrepTools.MakeRectangle(dmx, dmy, 0,
                        new Coordinate3(new Vector3(-dmx / 2 + V3.X,
                                      -dmy / 2 + V3.Y,
                                      V3.Z),
                                      Vector3.UNIT_X,
                                      Vector3.UNIT_Y, Vector3.UNIT_Z));
            // The comparison is exact and case-sensitive, so any other value, including null,
            // gives a square hole of side dmq.
            if (dmyf == "YUAN")
            {
                di = GlobalInstance.BrepTools.MakeCircle(V3, dmq / 2, Vector3.UNIT_Z);
            }
            else
            {
                di = GlobalInstance.BrepTools.MakeRectangle(dmq, dmq, 0,
                       new Coordinate3(new Vector3(-dmq / 2 + V3.X,
                                     -dmq / 2 + V3.Y,
                                     V3.Z),
                                     Vector3.UNIT_X,
                                     Vector3.UNIT_Y,
                                     Vector3.UNIT_Z));
            }
            // Subtracting the hole face from the slab face leaves a frame. The 0.01 extrusion
            // turns it into a solid thin enough to read as a plane.
            TopoShape dismk = GlobalInstance.BrepTools.BooleanCut(
                GlobalInstance.BrepTools.MakeFace(dislab),
                GlobalInstance.BrepTools.MakeFace(di));
            TopoShape disk = GlobalInstance.BrepTools.Extrude(dismk, 0.01, Vector3.UNIT_Z);

            SceneNode disk_node = renderView.ShowGeometry(disk, ++shapeId);

            Texture mytexture;
            mytexture = new Texture();
            mytexture.SetName("mytexture1");
            // The texture file depends on the radio button state at call time. Both files are
            // resolved relative to BL.ProgramPath.
            if (radioButton_di1.Checked == true)
            {
                mytexture.SetFilePath(new AnyCAD.Platform.Path(BL.ProgramPath + "di1.png"));
            }
            else
            {
                mytexture.SetFilePath(new AnyCAD.Platform.Path(BL.ProgramPath + "di2.png"));
            }

            style.SetTexture(0, mytexture);
            disk_node.SetFaceStyle(style);
            renderView.RequestDraw();
        }
        /// <summary>
        /// Builds the same holed slab as dm but with texture di3.png, then adds a red text label
        /// and a point marker for the water level.
        /// </summary>
        public void swx(Vector3 V3, String dmyf, double dmx, double dmy, double dmq, double swx)
        {

            TopoShape di = new TopoShape();
            FaceStyle style = new FaceStyle();
            TopoShape dislab = GlobalInstance.BrepTools.MakeRectangle(dmx, dmy, 0,
                        new Coordinate3(new Vector3(-dmx / 2 + V3.X,
                                      -dmy / 2 + V3.Y,
                                      V3.Z),
                                      Vector3.UNIT_X,
                                      Vector3.UNIT_Y, Vector3.UNIT_Z));
            if (dmyf == "YUAN")
            {
                di = GlobalInstance.BrepTools.MakeCircle(V3, dmq / 2, Vector3.UNIT_Z);
            }
            else
            {
                di = GlobalInstance.BrepTools.MakeRectangle(dmq, dmq, 0,
                       new Coordinate3(new Vector3(-dmq / 2 + V3.X,
                                     -dmq / 2 + V3.Y,
                                     V3.Z),
                                     Vector3.UNIT_X,
                                     Vector3.UNIT_Y,
                                     Vector3.UNIT_Z));
            }
            TopoShape dismk = GlobalInstance.BrepTools.BooleanCut(
                GlobalInstance.BrepTools.MakeFace(dislab),
                GlobalInstance.BrepTools.MakeFace(di));
            TopoShape disk = GlobalInstance.BrepTools.Extrude(dismk, 0.01, Vector3.UNIT_Z);

            SceneNode disk_node = renderView.ShowGeometry(disk, ++shapeId);

            Texture mytexture;
            mytexture = new Texture();
            mytexture.SetName("mytexture2");
            mytexture.SetFilePath(new AnyCAD.Platform.Path(BL.ProgramPath + "di3.png"));
            style.SetTexture(0, mytexture);
            disk_node.SetFaceStyle(style);


            // The label anchor is absolute and does not use V3. x is dmx/2 + 1000, and z is -eh -
            // swx*1000, which converts swx from metres. For example, eh 500 and swx 2 give z =
            // -2500. Callers must pass a V3 at the matching height for the slab and label to line
            // up.
            Vector3 vector11 = new Vector3(dmx / 2 + 1000, 0, -eh - swx * 1000);

            String fontName = "simhei.ttf";
            AnyCAD.Platform.Font font = GlobalInstance.FontManager.FindFont(fontName);

            // When simhei.ttf is not registered, the font size is left unchanged, but the text
            // node still names that font.
            if (font != null)
            {
                font.SetCharHeight(16);
                font.SetCharWdith(16);
                font.Update();
            }

            TextNode textNode1 = new TextNode();
            textNode1.SetFontName(fontName);
            textNode1.SetPosition(vector11);
            // The label reads "water level height -<swx> m", with swx printed in metres.
            textNode1.SetText("水位线高度 -" + swx.ToString() + "米");
            textNode1.SetTextColor(new ColorValue(1.0f, 0, 0, 1.0f));
            textNode1.SetOffset(new Vector2(-168, 0));
            renderView.SceneManager.AddNode(textNode1);

            // The point marker sits exactly at the label anchor, so the label and the water-level
            // point coincide.
            PointNode pointnode = new PointNode();
            pointnode.SetPoint(vector11);
            renderView.ShowSceneNode(pointnode);


            renderView.RequestDraw();
        }
        /// <summary>
        /// 显示平面锚栓
        /// </summary>
        /// <param name="V3">中心点</param>
        /// <param name="Bolt_n">锚栓数量</param>
        /// <param name="Bolt_d">锚栓直径</param>
        /// <param name="Bolt_l">锚栓长度</param>
        /// <param name="Bolt_bj">锚栓半径</param>
        /// <param name="Bolt_alpha">锚栓偏移角度</param>
        public void Bolt(Vector3 V3, int Bolt_n, double Bolt_d, double Bolt_l, double Bolt_bj, double Bolt_alpha)
        {
            // Holds at most 40 bolts. Shapes are built in the first loop but displayed only in the
            // last one, after the optional cage has been drawn.
            TopoShape[] cylinder = new TopoShape[40];
            FaceStyle style = new FaceStyle();
            double alpha = Bolt_alpha * Math.PI / 180;
            double r0 = Math.PI * 2 / Bolt_n;
            double R = 0;
            // For four bolts, Bolt_bj is treated as a half side, so R = Bolt_bj·√2. With Bolt_bj
            // 300 and Bolt_alpha 45, the first bolt lands at (V3.X+300, V3.Y+300).
            if (Bolt_n == 4)
            { R = Bolt_bj * Math.Pow(2, 0.5); }
            else
            {
                R = Bolt_bj;
            }

            for (int j = 0; j < Bolt_n; j++)
            {
                // Each bolt spans from V3.Z - Bolt_l + 100 to V3.Z + 100, so 100 protrudes above
                // V3.Z.
                cylinder[j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X + R * Math.Cos(alpha + j * r0), V3.Y + R * Math.Sin(alpha + j * r0), V3.Z - Bolt_l + 100), Vector3.UNIT_Z, Bolt_d / 2, Bolt_l, 0);
                // bolt_lm is called twice per bolt at the same XY, once at V3.Z+70 and once at
                // V3.Z+50.
                bolt_lm(V3.X + R * Math.Cos(alpha + j * r0), V3.Y + R * Math.Sin(alpha + j * r0), V3.Z + 50 + 20, Bolt_d);
                bolt_lm(V3.X + R * Math.Cos(alpha + j * r0), V3.Y + R * Math.Sin(alpha + j * r0), V3.Z + 50, Bolt_d);
            }
            if (checkBox_xsdsgj.Checked == true)
            {
                // Writes the shared bhi field: bhn items spread over Bolt_l - 300, so bhn must be
                // at least 2. For example, Bolt_l 1300 and bhn 6 give bhi 200.
                bhi = (Bolt_l - 300) / (bhn - 1);
                if (Bolt_n == 4)
                {
                    // The cage diameter is the bolt circle diameter plus 2*thick45, 2*bhd and one
                    // Bolt_d. Four bolts use Steel_gj_f4, and any other count uses Steel_gj_yuan.
                    Steel_gj_f4(new Vector3(V3.X, V3.Y, V3.Z), Bolt_n, Bolt_d, bhd, bhn, Bolt_l, 2 * Bolt_bj + 2 * thick45 + 2 * bhd + Bolt_d, 0, 0, 0, "135", 100, bhi);
                }
                else
                {
                    Steel_gj_yuan(new Vector3(V3.X, V3.Y, V3.Z), Bolt_n, Bolt_d, bhd, bhn, Bolt_l, 2 * Bolt_bj + 2 * thick45 + 2 * bhd + Bolt_d, 0, 0, 0, "135", 100, bhi);
                }
            }
            for (int j = 0; j < Bolt_n; j++)
            {
                // All bolts share one style object, set to black and transparent, and each is
                // added to group after it is shown.
                SceneNode cylinder_node = renderView.ShowGeometry(cylinder[j], ++shapeId);
                style.SetColor(new ColorValue(0f, 0f, 0f, 1f));

                style.SetTransparent(true);
                cylinder_node.SetFaceStyle(style);
                group.Add(cylinder[j]);
            }

            renderView.RequestDraw();

        }

    }
}
