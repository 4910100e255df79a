/*
 * Builds the solid parts of a tower foundation as AnyCAD shapes, placed from a reference point V3
 * with Z pointing up, so most parts hang downward from V3's level. Each method creates geometry
 * through GlobalInstance.BrepTools and shows it in renderView under a newly incremented shapeId.
 * Every part except the Zhu_YuanTai cone is also added to the shared group. Only zhuang_di and
 * Zhu_YuanTai request a redraw; the other methods rely on a later one.
 */
using System.Windows.Forms;
using AnyCAD.Platform;
using AnyCAD.Presentation;

namespace Tower_foundation
{
    public partial class Form_3d : Form
    {
        public void zhuang_di(Vector3 V3, double Tw_d)
        {
            //显示桩底
            TopoShape arc;
            // The three points span from the pile rim at radius Tw_d/2 on V3's level down to the
            // axis point 100 below V3, bulging through a point 50 in and 50 down.
            arc = GlobalInstance.BrepTools.MakeArc3Pts(new Vector3(V3.X + Tw_d / 2, V3.Y, V3.Z),
                new Vector3(V3.X, V3.Y, V3.Z - 100),
                new Vector3(V3.X + Tw_d / 2 - 50, V3.Y, V3.Z - 50));

            TopoShape ln3;
            ln3 = GlobalInstance.BrepTools.MakeLine(new Vector3(V3.X, V3.Y, V3.Z), new Vector3(V3.X, V3.Y, V3.Z - 100));

            TopoShapeGroup tg1 = new TopoShapeGroup();
            tg1.Add(ln3);
            tg1.Add(arc);
            TopoShape wire;
            wire = GlobalInstance.BrepTools.MakeWire(tg1);
            TopoShape ts1;
            // Revolving the arc and axis line a full 360 degrees about the vertical axis through
            // V3 forms the rounded pile bottom, 100 deep and Tw_d wide.
            ts1 = GlobalInstance.BrepTools.Revol(wire, new Vector3(V3.X, V3.Y, V3.Z), new Vector3(0, 0, 1), 360);

            renderView.ShowGeometry(ts1, shapeId += 1);
            group.Add(ts1);
            renderView.RequestDraw();
        }
        public void Zhu_YuanTai(Vector3 V3, double Tw_d, double Tw_D, double Tw_h,double tmd)
        {
            //显示上下圆台
            FaceStyle style;
            style = new AnyCAD.Platform.FaceStyle();
            AnyCAD.Platform.PhongMaterial pm = new AnyCAD.Platform.PhongMaterial();
            double tm=0.3;
            tm = tmd;
            TopoShape shape;
            // This is a frustum whose base lies Tw_h below V3 with radius Tw_D/2, and whose top is
            // at V3's level with radius Tw_d/2. For example, Tw_D 2000, Tw_d 1000 and Tw_h 1500
            // narrow it from radius 1000 to 500 over 1500.
            shape = GlobalInstance.BrepTools.MakeCone(new Vector3(V3.X, V3.Y, V3.Z - Tw_h), new Vector3(0, 0, 1), Tw_D / 2, Tw_h, Tw_d / 2, 0);
            SceneNode node4;
            // The cone is shown but not added to group.
            node4 = renderView.ShowGeometry(shape, shapeId += 1);
            style.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)tm));
            style.SetTransparent(true);
            pm = GlobalInstance.Application.FindSystemMaterial("concrete");
            // The concrete material is applied only when the lookup finds one; otherwise only the
            // grey colour with alpha tmd is used.
            if (pm != null)
                style.SetMaterial(pm);
            node4.SetFaceStyle(style);
            renderView.RequestDraw();
        }
        public void Taijie_T(Vector3 V3, double cw, double kw, double kh, double yh,double tmd)
        {
            FaceStyle style;
            //上下T型台阶显示
            style = new AnyCAD.Platform.FaceStyle();
            double tm = 0.3;
            tm = tmd;
            TopoShape s0, s1, s2;
            s0 = GlobalInstance.BrepTools.MakeRectangle(cw, cw, 0, new Coordinate3(new Vector3(V3.X - cw / 2, V3.Y - cw / 2, V3.Z), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
            s1 = GlobalInstance.BrepTools.MakeRectangle(kw, kw, 0, new Coordinate3(new Vector3(V3.X - kw / 2, V3.Y - kw / 2, V3.Z - kh), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
            // Lofting the cw square at V3's level down to the kw square kh lower gives a tapered
            // step. Each square is offset by half its width so that both stay centred on V3.
            s2 = GlobalInstance.BrepTools.MakeLoft(s0, s1, true);
            SceneNode node1;
            node1 = renderView.ShowGeometry(s2, shapeId += 1);
            style.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)tm));
            style.SetTransparent(true);
            node1.SetFaceStyle(style);
            group.Add(s2);
            TopoShape s3;
            // A kw by kw slab of height yh sits directly under the loft, from Z-kh-yh up to Z-kh.
            s3 = GlobalInstance.BrepTools.MakeBox(new Vector3(-kw / 2 + V3.X, -kw / 2 + V3.Y, V3.Z - kh - yh), new Vector3(0, 0, 1), new Vector3(kw, kw, yh));
            SceneNode node2;
            node2 = renderView.ShowGeometry(s3, shapeId += 1);
            style.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)tm));
            style.SetTransparent(true);
            node2.SetFaceStyle(style);
            group.Add(s3);
        }
        public void Zhu_Fang_Xie(Vector3 V3, double Box_x, double Box_y, double Box_z, double ax, double ay,double tmd)
        {
            TopoShape s0, s1, s2;
            FaceStyle style;
            //立柱上下底面显示
            s0 = new TopoShape();
            s1 = new TopoShape();
            s2 = new TopoShape();
            style = new AnyCAD.Platform.FaceStyle();
            double tm = 0.3;
            tm = tmd;          
            s0 = GlobalInstance.BrepTools.MakeRectangle(Box_x, Box_y, 0, new Coordinate3(new Vector3(V3.X - Box_x / 2, V3.Y - Box_y / 2, V3.Z), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
            // The bottom rectangle is shifted by Box_z times the slopes ax and ay, so the loft
            // leans. For example, Box_z 3000 with ax 0.1 moves the base 300 toward negative X
            // while the top stays centred on V3.
            s1 = GlobalInstance.BrepTools.MakeRectangle(Box_x, Box_y, 0, new Coordinate3(new Vector3(V3.X - Box_x / 2 - Box_z * ax, V3.Y - Box_y / 2 - Box_z * ay, V3.Z - Box_z), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
            s2 = GlobalInstance.BrepTools.MakeLoft(s0, s1, true);
            SceneNode node1;
            node1 = renderView.ShowGeometry(s2, shapeId += 1);
            style.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)tm));
            style.SetTransparent(true);
            node1.SetFaceStyle(style);
            group.Add(s2);
        }
        public void Steel_zz(Vector3 V3, int rn, double rd, double ch, double cw, double ajh, double ax, double ay)
        {
            //钢筋网搭建
            FaceStyle style2;
            style2 = new AnyCAD.Platform.FaceStyle();
            // Because the array is fixed at 100 by 100, an rn above 100 throws
            // IndexOutOfRangeException.
            TopoShape[,] s3 = new TopoShape[100, 100];
            // Spreads rn bars across cw minus the allowances on both sides. For example, cw 1000,
            // rd 20, rn 5 and thick45 plus rhd of 50 give (1000-120)/4 = 220.
            double jj = (cw - (2 * thick45 + 2 * rhd + rd)) / (rn - 1);
            for (int i = 0; i < rn; i++)
            {
                for (int j = 0; j < rn; j++)
                {
                    // Only positions on the outer ring get a bar, so rn 5 yields 16 bars rather
                    // than 25.
                    if (i == 0 || j == 0 || i == rn - 1 || j == rn - 1)
                    {
                        // Each bar starts thick70 above Z-ajh-ch, is shifted back by its length
                        // times ax and ay, and runs along (ax, ay, 1), which follows the same
                        // slope convention as Zhu_Fang_Xie.
                        s3[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (ajh + ch - (thick45 + thick70)) * ax + i * jj,
                                                                                     V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (ajh + ch - (thick45 + thick70)) * ay + j * jj,
                                                                                     V3.Z - ajh - ch + thick70), new Vector3(ax , ay , 1), rd / 2, ch + ajh - (thick45 + thick70), 0);

                        SceneNode node6;
                        node6 = renderView.ShowGeometry(s3[i, j], shapeId += 1);
                        style2.SetColor(new ColorValue(0, 0, 0, 1));
                        style2.SetTransparent(true);
                        node6.SetFaceStyle(style2);
                        group.Add(s3[i, j]);
                    }
                }
            }
        }
        
    }
}
