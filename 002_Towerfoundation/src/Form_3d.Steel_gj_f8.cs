using AnyCAD.Platform;
using AnyCAD.Presentation;
using System.Collections.Generic;
using System.Windows.Forms;
using System;

using Button=System.Windows.Forms.Button;
using Microsoft.Win32;

namespace Tower_foundation
{
    public partial class Form_3d : Form

    {
        public void Steel_gj_f8(Vector3 V3, int rn, double rd, double rhd,double rhn, double ch, double cw, double ajh, double ax, double ay,string W90_135,double high,double jj)
        {
            #region 计算参数

            double x = 0,y=0,z1=0,z=0,d=0;
            // dy is the spacing of the rn main bars along one side. The corner bars sit thick45 +
            // rhd + rd / 2 in from each face, so the span between them is cw - (2 * thick45 + 2 *
            // rhd + rd), split into rn - 1 gaps. With cw = 600, thick45 = 50, rhd = 10, rd = 20
            // and rn = 5, dy = 460 / 4 = 115. An rn of 1 makes dy infinite.
            double dy=(cw-(2 * thick45 + 2 * rhd + rd)) / (rn - 1);
            FaceStyle blue = new FaceStyle();
            blue.SetColor(new ColorValue(0,0,0,1f));

            #endregion
           
            // Every point starts at the origin. Each branch sets only the points it uses.
            Vector3 V31 = new Vector3(0,0,0);
            Vector3 V32 = new Vector3(0, 0, 0);
            Vector3 V33 = new Vector3(0, 0, 0);
            Vector3 V34 = new Vector3(0, 0, 0);
            Vector3 V35 = new Vector3(0, 0, 0);
            Vector3 V36 = new Vector3(0, 0, 0);
            Vector3 V37 = new Vector3(0, 0, 0);
            Vector3 V38 = new Vector3(0, 0, 0);
            Vector3 V39 = new Vector3(0, 0, 0);
            Vector3 V40 = new Vector3(0, 0, 0);
            Vector3 V41 = new Vector3(0, 0, 0);
            Vector3 V42 = new Vector3(0, 0, 0);
            Vector3 V43 = new Vector3(0, 0, 0);
            Vector3 V44 = new Vector3(0, 0, 0);
            Vector3 V45 = new Vector3(0, 0, 0);
            Vector3 V46 = new Vector3(0, 0, 0);

            Vector3 V47 = new Vector3(0, 0, 0);
            Vector3 V48 = new Vector3(0, 0, 0);
            Vector3 V49 = new Vector3(0, 0, 0);
            Vector3 V50 = new Vector3(0, 0, 0);
            Vector3 V51 = new Vector3(0, 0, 0);
            Vector3 V52 = new Vector3(0, 0, 0);
            Vector3 V53 = new Vector3(0, 0, 0);
            Vector3 V55 = new Vector3(0, 0, 0);
            Vector3 V56 = new Vector3(0, 0, 0);
            Vector3 V57 = new Vector3(0, 0, 0);
            Vector3 V58 = new Vector3(0, 0, 0);
            Vector3 V59 = new Vector3(0, 0, 0);
            Vector3 V60 = new Vector3(0, 0, 0);
            Vector3 V61 = new Vector3(0, 0, 0);
            Vector3 V62 = new Vector3(0, 0, 0);
            Vector3 V63 = new Vector3(0, 0, 0);
            Vector3 V64 = new Vector3(0, 0, 0);
            Vector3 V65 = new Vector3(0, 0, 0);
            Vector3 V66 = new Vector3(0, 0, 0);

            // x is each axis component of the radius (rd + rhd) / 2 at 45 degrees. Moving a bar
            // centre by (±x, ±x) lands on the hoop centreline on that diagonal. With rd = 20 and
            // rhd = 10, x ≈ 10.61.
            x = Math.Pow(2, 0.5) / 2 * (rd+rhd) / 2;
            // y and z are the axis components of a 5·rhd diagonal. With rhd = 10 each is about
            // 35.36.
            y= Math.Pow(2, 0.5) / 2 * 5 * rhd;
            // z1 is the axis component of a 12·rhd diagonal. With rhd = 10 it is about 84.85.
            z1= Math.Pow(2, 0.5) / 2 * 12 * rhd;
            z= Math.Pow(2, 0.5) / 2 * 5 * rhd;



            // Shapes that the chosen branch and hook style do not build stay as empty TopoShape
            // objects.
            TopoShape shape1 = new TopoShape();
            TopoShape shape2 = new TopoShape();
            TopoShape shape3 = new TopoShape();
            TopoShape shape4 = new TopoShape();
            TopoShape shape5 = new TopoShape();
            TopoShape shape6 = new TopoShape();
            TopoShape shape7 = new TopoShape();
            TopoShape shape8 = new TopoShape();
            TopoShape shape9 = new TopoShape();
            TopoShape shape10 = new TopoShape();
            TopoShape shape11 = new TopoShape();
            TopoShape shape12 = new TopoShape();
            TopoShape shape13 = new TopoShape();
            TopoShape shape14 = new TopoShape();
            TopoShape shape15 = new TopoShape();
            TopoShape shape16 = new TopoShape();
            TopoShape shape17 = new TopoShape();
            TopoShape shape18 = new TopoShape();
            TopoShape shape19 = new TopoShape();
            TopoShape shape20 = new TopoShape();
            TopoShape shape21 = new TopoShape();
            TopoShape shape22 = new TopoShape();
            TopoShape shape23 = new TopoShape();
            TopoShape shape30 = new TopoShape();
            TopoShape shape31 = new TopoShape();
            TopoShape shape35 = new TopoShape();
            TopoShape shape36 = new TopoShape();
            TopoShape shape32 = new TopoShape();
            TopoShape shape33 = new TopoShape();
            TopoShape shape34 = new TopoShape();
            TopoShape shape37 = new TopoShape();
            TopoShape shape38 = new TopoShape();
            TopoShape shape39 = new TopoShape();
            TopoShape shape40 = new TopoShape();
            TopoShape shape41 = new TopoShape();
            TopoShape shape42 = new TopoShape();
            TopoShape shape43 = new TopoShape();
            TopoShape shape44 = new TopoShape();
            TopoShape shape45 = new TopoShape();
            TopoShape shape46 = new TopoShape();
            TopoShape shape47 = new TopoShape();
            TopoShape shape48 = new TopoShape();
            TopoShape shape49 = new TopoShape();
            TopoShape shape50 = new TopoShape();
            TopoShape shape51 = new TopoShape();
            TopoShape shape52 = new TopoShape();
            TopoShape shape53 = new TopoShape();
            TopoShape shape54 = new TopoShape();
            TopoShape shape55 = new TopoShape();
            TopoShape shape56 = new TopoShape();
            TopoShape shape57 = new TopoShape();
            TopoShape shape58 = new TopoShape();
            TopoShape shape59 = new TopoShape();
            TopoShape shape60 = new TopoShape();
            TopoShape shape75;
            RenderableEntity entity;
            // With rn = 3, dy is half the span, so an offset of dy picks the middle bar of each
            // side. The tie is then a diamond around those four bars.
            if (rn == 3)
            {
                // V33 is the top middle bar. V31 and V32 sit at (+x, +x) and (-x, +x) from it, so
                // the arc wraps over its top.
                V31 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - dy + x, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x), V3.Z - high);
                V32 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - dy - x, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x), V3.Z - high);
                V33 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - dy, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) , V3.Z - high);


                // V36 is the left middle bar, with arc ends at (-x, +x) and (-x, -x).
                V34 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - x), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - dy + x, V3.Z - high);
                V35 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - x), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - dy - x, V3.Z - high);
                V36 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) , V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - dy, V3.Z - high);


                // V39 is the bottom middle bar, with arc ends at (-x, -x) and (+x, -x).
                V37 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - dy - x, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - x), V3.Z - high);
                V38 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - dy + x, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - x), V3.Z - high);
                V39 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - dy , V3.Y - cw / 2 + (thick45 + rhd + rd / 2) , V3.Z - high);


                // V42 is the right middle bar, where the tie closes. V40 is at (+x, +x) and V41 at
                // (+x, -x).
                V40 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - dy + x, V3.Z - high);
                V41 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - dy- x, V3.Z - high);
                V42 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) , V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - dy, V3.Z - high);

                // V46 is V41 moved 12·rhd along (-1, -1), which runs back along the bottom-right
                // leg.
                V46 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x) - 12 * rhd * (Math.Pow(2, 0.5) /2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - dy - x-z1, V3.Z - high);

                // The closing corner's second loop lies rhd below hoop level, so the two
                // overlapping ends sit one bar apart instead of intersecting.
                V43 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - dy - x, V3.Z - high -rhd);
                V44 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - dy + x, V3.Z - high-rhd);
                V45 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) , V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - dy, V3.Z - high-rhd);

                // V47 is V44 moved 12·rhd along (-1, 1), which runs back along the top-right leg.
                V47 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x) - z1, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - dy +x+ z1, V3.Z - high-rhd);

                // V48 lies a full radius below V42, so the arc from V48 to V40 turns 135 degrees.
                V48 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x) - x , V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - dy - x - ((rd + rhd) / 2 - x), V3.Z - high);
                V49 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x) - x-y, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - dy - x-((rd + rhd) / 2 - x), V3.Z - high);

                // V50 lies a full radius above V42 on the lower loop, so the arc from V43 to V50
                // also turns 135 degrees.
                V50 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x) - x, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - dy + x+ ((rd + rhd) / 2 - x), V3.Z - high -rhd);
                V51 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x) - x-y, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - dy + x+((rd + rhd) / 2 - x), V3.Z - high);

                // Every leg of the diamond runs at 45 degrees, which is why the profile normals
                // are the diagonals (-1, 1, 0) and (1, 1, 0).
                shape1 = GlobalInstance.BrepTools.MakeArc(V31, V32, V33, Vector3.UNIT_Z);
                shape2 = GlobalInstance.BrepTools.MakeCircle(V31, rhd / 2, new Vector3(-1, 1, 0));
                shape30 = GlobalInstance.BrepTools.MakePipe(shape2, shape1, 0);
                shapeId++;
                renderView.ShowGeometry(shape30, shapeId).SetFaceStyle(blue);

                shape3 = GlobalInstance.BrepTools.MakeArc(V34, V35, V36, Vector3.UNIT_Z);
                shape4 = GlobalInstance.BrepTools.MakeCircle(V34, rhd / 2, new Vector3(1, 1, 0));
                shape31 = GlobalInstance.BrepTools.MakePipe(shape4, shape3, 0);
                shapeId++;
                renderView.ShowGeometry(shape31, shapeId).SetFaceStyle(blue);

                shape5 = GlobalInstance.BrepTools.MakeArc(V37, V38, V39, Vector3.UNIT_Z);
                shape6 = GlobalInstance.BrepTools.MakeCircle(V37, rhd / 2, new Vector3(-1, 1, 0));
                shape35 = GlobalInstance.BrepTools.MakePipe(shape6, shape5, 0);
                shapeId++;
                renderView.ShowGeometry(shape35, shapeId).SetFaceStyle(blue);

                if (W90_135 == "90")
                {
                    // In the 90 style each loop turns 90 degrees, from (+x, -x) to (+x, +x) around
                    // the right bar. The second loop is rhd lower.
                    shape15 = GlobalInstance.BrepTools.MakeArc(V41, V40, V42, Vector3.UNIT_Z);
                    shape16 = GlobalInstance.BrepTools.MakeCircle(V41, rhd / 2, new Vector3(1, 1, 0));
                    shape41 = GlobalInstance.BrepTools.MakePipe(shape16, shape15, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape41, shapeId).SetFaceStyle(blue);

                    shape20 = GlobalInstance.BrepTools.MakeArc(V43, V44, V45, Vector3.UNIT_Z);
                    shape21 = GlobalInstance.BrepTools.MakeCircle(V43, rhd / 2, new Vector3(1, 1, 0));
                    shape42 = GlobalInstance.BrepTools.MakePipe(shape21, shape20, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape42, shapeId).SetFaceStyle(blue);
                }
                else
                {
                    shape15 = GlobalInstance.BrepTools.MakeArc(V48, V40, V42, Vector3.UNIT_Z);
                    shape16 = GlobalInstance.BrepTools.MakeCircle(V40, rhd / 2, new Vector3(-1, 1, 0));
                    shape32 = GlobalInstance.BrepTools.MakePipe(shape16, shape15, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape32, shapeId).SetFaceStyle(blue);

                    shape20 = GlobalInstance.BrepTools.MakeArc(V43, V50, V45, Vector3.UNIT_Z);
                    shape21 = GlobalInstance.BrepTools.MakeCircle(V44, rhd / 2, new Vector3(-1, 1, 0));
                    shape33 = GlobalInstance.BrepTools.MakePipe(shape21, shape20, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape33, shapeId).SetFaceStyle(blue);

                }

                // Each leg joins two arc ends with the same (±x, ±x) offset from their bars. The
                // leg is therefore parallel to the line between the bar centres and tangent to
                // both.
                List<Vector3> list0 = new List<Vector3>();
                list0.Add(V32);
                list0.Add(V34);
                shape8 = GlobalInstance.BrepTools.MakePolyline(list0);
                shape9 = GlobalInstance.BrepTools.MakeCircle(V32, rhd / 2, new Vector3(1, 1, 0));
                shape37 = GlobalInstance.BrepTools.MakePipe(shape9, shape8, 0);
                shapeId++;
                renderView.ShowGeometry(shape37, shapeId).SetFaceStyle(blue);

                List<Vector3> list1 = new List<Vector3>();
                list1.Add(V35);
                list1.Add(V37);

                shape10 = GlobalInstance.BrepTools.MakePolyline(list1);
                shape11 = GlobalInstance.BrepTools.MakeCircle(V35, rhd / 2, new Vector3(-1, 1, 0));
                shape38 = GlobalInstance.BrepTools.MakePipe(shape11, shape10, 0);
                shapeId++;
                renderView.ShowGeometry(shape38, shapeId).SetFaceStyle(blue);

                List<Vector3> list2 = new List<Vector3>();
                list2.Add(V31);
                list2.Add(V40);

                shape6 = GlobalInstance.BrepTools.MakePolyline(list2);
                shape7 = GlobalInstance.BrepTools.MakeCircle(V31, rhd / 2, new Vector3(-1, 1, 0));
                shape39 = GlobalInstance.BrepTools.MakePipe(shape7, shape6, 0);
                shapeId++;
                renderView.ShowGeometry(shape39, shapeId).SetFaceStyle(blue);
         

                // This leg ends at V43 on the lower loop, so it drops rhd over its length.
                List<Vector3> list3 = new List<Vector3>();
                list3.Add(V38);
                list3.Add(V43);

                shape12 = GlobalInstance.BrepTools.MakePolyline(list3);
                shape13 = GlobalInstance.BrepTools.MakeCircle(V38, rhd / 2, new Vector3(1, 1, 0));
                shape40 = GlobalInstance.BrepTools.MakePipe(shape13, shape12, 0);
                shapeId++;
                renderView.ShowGeometry(shape40, shapeId).SetFaceStyle(blue);



                if (W90_135=="90")
                {
                    List<Vector3> list4 = new List<Vector3>();
                    list4.Add(V44);
                    list4.Add(V47);

                    shape18 = GlobalInstance.BrepTools.MakePolyline(list4);
                    shape19 = GlobalInstance.BrepTools.MakeCircle(V44, rhd / 2, new Vector3(-1, 1, 0));
                    shape43 = GlobalInstance.BrepTools.MakePipe(shape19, shape18, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape43, shapeId).SetFaceStyle(blue);

                    List<Vector3> list5 = new List<Vector3>();
                    list5.Add(V41);
                    list5.Add(V46);
                    shape22 = GlobalInstance.BrepTools.MakePolyline(list5);
                    shape23 = GlobalInstance.BrepTools.MakeCircle(V41, rhd / 2, new Vector3(1, 1, 0));
                    shape44 = GlobalInstance.BrepTools.MakePipe(shape23, shape22, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape44, shapeId).SetFaceStyle(blue);
                }
                else
                {
                    // The 135-degree hooks leave V48 and V50 along -X. That is the arc tangent at
                    // those points, and the (1, 0, 0) profile normal follows it.
                    List<Vector3> list4 = new List<Vector3>();
                    list4.Add(V48);
                    list4.Add(V49);

                    shape18 = GlobalInstance.BrepTools.MakePolyline(list4);
                    shape19 = GlobalInstance.BrepTools.MakeCircle(V48, rhd / 2, new Vector3(1, 0, 0));
                    shape45 = GlobalInstance.BrepTools.MakePipe(shape19, shape18, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape45, shapeId).SetFaceStyle(blue);

                    List<Vector3> list5 = new List<Vector3>();
                    list5.Add(V50);
                    list5.Add(V51);
                    shape22 = GlobalInstance.BrepTools.MakePolyline(list5);
                    shape23 = GlobalInstance.BrepTools.MakeCircle(V50, rhd / 2, new Vector3(1, 0, 0));
                    shape46 = GlobalInstance.BrepTools.MakePipe(shape23, shape22, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape46, shapeId).SetFaceStyle(blue);
                }


            }
            else
            {
                // d picks the bars the octagonal tie wraps. For rn of 4 or 5 it is the bar next to
                // each corner, otherwise the second bar in. With the values above and rn = 6, dy =
                // 92 and d = 184.
                if (rn == 4 || rn == 5)
                {
                    d = dy;
                }
                else
                {
                    d = 2 * dy;
                }
                // V33 is the top bar d from the left corner. V31 lies r above it, where the
                // straight top leg starts, and V32 at (-x, +x) starts the diagonal to the left
                // side.
                V31 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) + d , V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Z - high);
                V32 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) + d - x, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x), V3.Z - high);
                V33 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2)  +d, V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z - high);
                // V36 is the upper left bar. V37 lies r to its left, where the left leg starts,
                // and V34 at (-x, +x) ends the top-left diagonal.
                V37 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - d, V3.Z - high);
                V34 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - x), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - d + x, V3.Z - high);
                V36 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - d, V3.Z - high);

                // V40 is the lower left bar. V38 lies r to its left, where the left leg ends, and
                // V39 at (-x, -x) starts the bottom-left diagonal.
                V38 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) + d, V3.Z - high);
                V39 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - x), V3.Y - cw / 2 + (thick45 + rhd + rd / 2) + d - x, V3.Z - high);
                V40 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) , V3.Y - cw / 2 + (thick45 + rhd + rd / 2) + d, V3.Z - high);

                // V43 is the bottom bar d from the left corner. V41 lies r below it, where the
                // bottom leg starts, and V42 at (-x, -x) ends the diagonal.
                V41 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) + d, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Z - high);
                V42 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) + d - x, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - x), V3.Z - high);
                V43 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) + d, V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z - high);


                // V46 is the bottom bar d from the right corner. V44 lies r below it and V45 at
                // (+x, -x) starts the bottom-right diagonal.
                V44 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - d, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Z - high);
                V45 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - d + x, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2 + ((rd + rhd) / 2 - x), V3.Z - high);
                V46 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - d , V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z - high);

                // V49 is the lower right bar. V47 lies r to its right, where the right leg starts,
                // and V48 at (+x, -x) ends the diagonal.
                V47 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) + d, V3.Z - high);
                V48 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x), V3.Y - cw / 2 + (thick45 + rhd + rd / 2) + d - x, V3.Z - high);
                V49 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) , V3.Y - cw / 2 + (thick45 + rhd + rd / 2) + d, V3.Z - high);

                // V52 is the upper right bar, where the tie closes. V51 at (+x, +x) starts the
                // top-right diagonal. V53 and V55 are the same corner rhd lower, where the right
                // leg ends.
                V51 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) -d+ x, V3.Z - high);
                V52 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) , V3.Y + cw / 2 - (thick45 + rhd + rd / 2)- d, V3.Z - high);
                V53 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Y + cw / 2 - (thick45 + rhd + rd / 2)- d, V3.Z - high-rhd);
                V55 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) , V3.Y + cw / 2 - (thick45 + rhd + rd / 2)- d, V3.Z - high-rhd);

                // These are the 90-style hook points. V64 is V63 moved 12·rhd along (-1, -1), and
                // V66 is V65 moved 12·rhd along -X.
                V63 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - d - x, V3.Z - high);
                V64 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x) - z1, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - d - x - z1, V3.Z - high);
                V65 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - d + (rd + rhd) / 2, V3.Z - high - rhd);
                V66 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - 12 * rhd, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - d + (rd + rhd) / 2, V3.Z - high - rhd);

                // These are the 135-style hook points. V56 lies r below V52. V58 lies at (-x, +x)
                // from V55, and V59 is 5·rhd further along (-1, -1).
                V56 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x) - x, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - d - x-((rd + rhd) / 2 - x), V3.Z - high);
                V57 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x) - x- 5*rhd, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - d-x+ ((rd + rhd) / 2 - x), V3.Z - high);
                V58 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2)-x, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - d+(rd + rhd) / 2-((rd + rhd) / 2 - x), V3.Z - high-rhd);
                V59 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) -x-z, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - d + (rd + rhd) / 2 - ((rd + rhd) / 2 - x) - z, V3.Z - high - rhd);


                // V62 is the top bar d from the right corner. V60 lies r above it, where the top
                // leg ends, and V61 at (+x, +x) ends the top-right diagonal.
                V60 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - d, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Z - high);
                V61 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - d + x, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - x), V3.Z - high);
                V62 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - d, V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z - high);

                // Away from the closing corner, each bar gets a 45-degree arc between one straight
                // side leg and one diagonal.
                shape1 = GlobalInstance.BrepTools.MakeArc(V31, V32, V33, Vector3.UNIT_Z);
                shape2 = GlobalInstance.BrepTools.MakeCircle(V31, rhd / 2, Vector3.UNIT_X);
                shape30 = GlobalInstance.BrepTools.MakePipe(shape2, shape1, 0);
                shapeId++;
                renderView.ShowGeometry(shape30, shapeId).SetFaceStyle(blue);

                shape4 = GlobalInstance.BrepTools.MakeArc(V34, V37, V36, Vector3.UNIT_Z);
                shape5 = GlobalInstance.BrepTools.MakeCircle(V37, rhd / 2, Vector3.UNIT_Y);
                shape31 = GlobalInstance.BrepTools.MakePipe(shape5, shape4, 0);
                shapeId++;
                renderView.ShowGeometry(shape31, shapeId).SetFaceStyle(blue);

                shape6 = GlobalInstance.BrepTools.MakeArc(V38, V39, V40, Vector3.UNIT_Z);
                shape7 = GlobalInstance.BrepTools.MakeCircle(V38, rhd / 2, Vector3.UNIT_Y);
                shape35 = GlobalInstance.BrepTools.MakePipe(shape7, shape6, 0);
                shapeId++;
                renderView.ShowGeometry(shape35, shapeId).SetFaceStyle(blue);

                shape8 = GlobalInstance.BrepTools.MakeArc(V42, V41, V43, Vector3.UNIT_Z);
                shape9 = GlobalInstance.BrepTools.MakeCircle(V41, rhd / 2, Vector3.UNIT_X);
                shape41 = GlobalInstance.BrepTools.MakePipe(shape9, shape8, 0);
                shapeId++;
                renderView.ShowGeometry(shape41, shapeId).SetFaceStyle(blue);

                shape10 = GlobalInstance.BrepTools.MakeArc(V44, V45, V46, Vector3.UNIT_Z);
                shape11 = GlobalInstance.BrepTools.MakeCircle(V44, rhd / 2, Vector3.UNIT_X);
                shape47 = GlobalInstance.BrepTools.MakePipe(shape11, shape10, 0);
                shapeId++;
                renderView.ShowGeometry(shape47, shapeId).SetFaceStyle(blue);

                shape12 = GlobalInstance.BrepTools.MakeArc(V48, V47, V49, Vector3.UNIT_Z);
                shape13 = GlobalInstance.BrepTools.MakeCircle(V47, rhd / 2, Vector3.UNIT_Y);
                shape48 = GlobalInstance.BrepTools.MakePipe(shape13, shape12, 0);
                shapeId++;
                renderView.ShowGeometry(shape48, shapeId).SetFaceStyle(blue);


                shape17 = GlobalInstance.BrepTools.MakeArc(V61, V60, V62, Vector3.UNIT_Z);
                shape7 = GlobalInstance.BrepTools.MakeCircle(V60, rhd / 2, Vector3.UNIT_X);
                shape49 = GlobalInstance.BrepTools.MakePipe(shape7, shape17, 0);
                shapeId++;
                renderView.ShowGeometry(shape49, shapeId).SetFaceStyle(blue);



                // In the 90 style the lower loop turns 90 degrees from V53 to V65, then hooks
                // 12·rhd along -X. The upper loop turns 90 degrees from V63 to V51, and its hook
                // leaves V63 along (-1, -1).
                if (W90_135 == "90")
                {
                    shape19 = GlobalInstance.BrepTools.MakeArc(V53, V65, V55, Vector3.UNIT_Z);
                    shape13 = GlobalInstance.BrepTools.MakeCircle(V53, rhd / 2, new Vector3(0, 1, 0));
                    shape50 = GlobalInstance.BrepTools.MakePipe(shape13, shape19, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape50, shapeId).SetFaceStyle(blue);


                    shape21 = GlobalInstance.BrepTools.MakeArc(V63, V51, V52, Vector3.UNIT_Z);
                    shape15 = GlobalInstance.BrepTools.MakeCircle(V63, rhd / 2, new Vector3(1, 1, 0));
                    shape51 = GlobalInstance.BrepTools.MakePipe(shape15, shape21, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape51, shapeId).SetFaceStyle(blue);


                    List<Vector3> list6 = new List<Vector3>();
                    list6.Add(V63);
                    list6.Add(V64);

                    shape20 = GlobalInstance.BrepTools.MakePolyline(list6);
                    shape23 = GlobalInstance.BrepTools.MakeCircle(V63, rhd / 2, new Vector3(1, 1, 0));
                    shape52 = GlobalInstance.BrepTools.MakePipe(shape23, shape20, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape52, shapeId).SetFaceStyle(blue);


                    List<Vector3> list7 = new List<Vector3>();
                    list7.Add(V65);
                    list7.Add(V66);

                    shape22 = GlobalInstance.BrepTools.MakePolyline(list7);
                    shape21 = GlobalInstance.BrepTools.MakeCircle(V65, rhd / 2, new Vector3(1, 0, 0));
                    shape53 = GlobalInstance.BrepTools.MakePipe(shape21, shape22, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape53, shapeId).SetFaceStyle(blue);
                }
                else
                {
                    // In the 135 style the lower loop turns 135 degrees from V53 to V58, then
                    // hooks along (-1, -1). The upper loop turns 135 degrees from V56 to V51.
                    shape19 = GlobalInstance.BrepTools.MakeArc(V53, V58, V55, Vector3.UNIT_Z);
                    shape13 = GlobalInstance.BrepTools.MakeCircle(V53, rhd / 2, new Vector3(0, 1, 0));
                    shape54 = GlobalInstance.BrepTools.MakePipe(shape13, shape19, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape54, shapeId).SetFaceStyle(blue);

                    shape21 = GlobalInstance.BrepTools.MakeArc(V56, V51, V52, Vector3.UNIT_Z);
                    shape15 = GlobalInstance.BrepTools.MakeCircle(V56, rhd / 2, new Vector3(1, 0, 0));
                    shape55 = GlobalInstance.BrepTools.MakePipe(shape15, shape21, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape55, shapeId).SetFaceStyle(blue);

                    List<Vector3> list6 = new List<Vector3>();
                    list6.Add(V56);
                    list6.Add(V57);

                    shape20 = GlobalInstance.BrepTools.MakePolyline(list6);
                    shape23 = GlobalInstance.BrepTools.MakeCircle(V56, rhd / 2, new Vector3(1, 0, 0));
                    shape56 = GlobalInstance.BrepTools.MakePipe(shape23, shape20, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape56, shapeId).SetFaceStyle(blue);

                    List<Vector3> list7 = new List<Vector3>();
                    list7.Add(V58);
                    list7.Add(V59);

                    shape22 = GlobalInstance.BrepTools.MakePolyline(list7);
                    shape21 = GlobalInstance.BrepTools.MakeCircle(V58, rhd / 2, new Vector3(1, 1, 0));
                    shape57 = GlobalInstance.BrepTools.MakePipe(shape21, shape22, 0);
                    shapeId++;
                    renderView.ShowGeometry(shape57, shapeId).SetFaceStyle(blue);
                }

                // The diagonal legs join arc ends with matching (±x, ±x) offsets, so each one is
                // tangent to both bars it passes.
                List<Vector3> list2 = new List<Vector3>();
                list2.Add(V32);
                list2.Add(V34);
                shape8 = GlobalInstance.BrepTools.MakePolyline(list2);
                shape9 = GlobalInstance.BrepTools.MakeCircle(V32, rhd / 2, new Vector3(1, 1, 0));
                shape37 = GlobalInstance.BrepTools.MakePipe(shape9, shape8, 0);
                shapeId++;
                renderView.ShowGeometry(shape37, shapeId).SetFaceStyle(blue);

                // The left and right legs run along Y, r outside the bars, so their profile normal
                // is (0, 1, 0).
                List<Vector3> list4 = new List<Vector3>();
                list4.Add(V37);
                list4.Add(V38);

                shape10 = GlobalInstance.BrepTools.MakePolyline(list4);
                shape11 = GlobalInstance.BrepTools.MakeCircle(V37, rhd / 2, new Vector3(0, 1, 0));
                shape38 = GlobalInstance.BrepTools.MakePipe(shape11, shape10, 0);
                shapeId++;
                renderView.ShowGeometry(shape38, shapeId).SetFaceStyle(blue);

                List<Vector3> list8 = new List<Vector3>();
                list8.Add(V39);
                list8.Add(V42);
                shape12 = GlobalInstance.BrepTools.MakePolyline(list8);
                shape13 = GlobalInstance.BrepTools.MakeCircle(V39, rhd / 2, new Vector3(-1, 1, 0));
                shape39 = GlobalInstance.BrepTools.MakePipe(shape13, shape12, 0);
                shapeId++;
                renderView.ShowGeometry(shape39, shapeId).SetFaceStyle(blue);

                List<Vector3> list9 = new List<Vector3>();
                list9.Add(V41);
                list9.Add(V44);
                shape14 = GlobalInstance.BrepTools.MakePolyline(list9);
                shape16 = GlobalInstance.BrepTools.MakeCircle(V41, rhd / 2, new Vector3(1, 0, 0));
                shape34 = GlobalInstance.BrepTools.MakePipe(shape16, shape14, 0);
                shapeId++;
                renderView.ShowGeometry(shape34, shapeId).SetFaceStyle(blue);

                List<Vector3> list10 = new List<Vector3>();
                list10.Add(V45);
                list10.Add(V48);
                shape18 = GlobalInstance.BrepTools.MakePolyline(list10);
                shape19 = GlobalInstance.BrepTools.MakeCircle(V45, rhd / 2, new Vector3(1, 1, 0));
                shape36 = GlobalInstance.BrepTools.MakePipe(shape19, shape18, 0);
                shapeId++;
                renderView.ShowGeometry(shape36, shapeId).SetFaceStyle(blue);

                List<Vector3> list11 = new List<Vector3>();
                list11.Add(V31);
                list11.Add(V60);
                shape18 = GlobalInstance.BrepTools.MakePolyline(list11);
                shape19 = GlobalInstance.BrepTools.MakeCircle(V31, rhd / 2, new Vector3(1, 0, 0));
                shape58 = GlobalInstance.BrepTools.MakePipe(shape19, shape18, 0);
                shapeId++;
                renderView.ShowGeometry(shape58, shapeId).SetFaceStyle(blue);

                List<Vector3> list12 = new List<Vector3>();
                list12.Add(V51);
                list12.Add(V61);
                shape18 = GlobalInstance.BrepTools.MakePolyline(list12);
                shape19 = GlobalInstance.BrepTools.MakeCircle(V51, rhd / 2, new Vector3(-1, 1, 0));
                shape59 = GlobalInstance.BrepTools.MakePipe(shape19, shape18, 0);
                shapeId++;
                renderView.ShowGeometry(shape59, shapeId).SetFaceStyle(blue);

                // The right leg ends at V53 on the lower loop, so it drops rhd over its length.
                List<Vector3> list13 = new List<Vector3>();
                list13.Add(V47);
                list13.Add(V53);
                shape18 = GlobalInstance.BrepTools.MakePolyline(list13);
                shape19 = GlobalInstance.BrepTools.MakeCircle(V47, rhd / 2, new Vector3(0, 1, 0));
                shape60 = GlobalInstance.BrepTools.MakePipe(shape19, shape18, 0);
                shapeId++;
                renderView.ShowGeometry(shape60, shapeId).SetFaceStyle(blue);

            }





            // The compound must list exactly the shapes the branch and hook style above built. Any
            // other shapeN is still an empty TopoShape.
            shape75 = GlobalInstance.BrepTools.MakeCompound(shape30, shape37);
            shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape31);
            shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape38);
            shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape35);
            shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape39);
            if (rn == 3)
            {
                shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape40);
                if (W90_135 == "90")
                {
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape43);
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape44);
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape41);
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape42);
                }
                else
                {
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape45);
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape46);
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape32);
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape33);
                }

            }
            else
            {
                shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape41);
                shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape34);
                shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape47);
                shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape48);
                shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape49);
                shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape36);
                shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape58);
                shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape59);
                shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape60);
                if (W90_135 == "90")
                {
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape50);
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape51);
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape52);
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape53);
                }
                else
                {
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape54);
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape55);
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape56);
                    shape75 = GlobalInstance.BrepTools.MakeCompound(shape75, shape57);
                }
            }

            // One entity is shared by every copy, and each scene node sets only its own transform.
            entity = GlobalInstance.TopoShapeConvert.ToEntity(shape75, 1);
            // Copies drop by i·jj below the ties drawn above. When rhn is 1 or less, no copies are
            // made.
            for (int i = 1; i < rhn; i++)
            {
                EntitySceneNode node = new EntitySceneNode();
                node.SetEntity(entity);
                // Ids 3000 + i stay clear of the 2000 + i ids from Steel_gj_f4 while rhn is at
                // most 1000. They repeat on every call.
                node.SetId(new ElementId(3000 + i));



                //构造缩放矩阵
                Matrix4 scale = GlobalInstance.MatrixBuilder.MakeScale(1, 1, 1);


                //构造平移矩阵
                Matrix4 xTranslate = GlobalInstance.MatrixBuilder.MakeTranslate(0, 0, -i*jj);


                //两个变换矩阵合成一个
                Matrix4 transform = GlobalInstance.MatrixBuilder.Multiply(xTranslate, scale);


                //设置节点的变换矩阵
                node.SetTransform(transform);

                renderView.ShowSceneNode(node);
                node.SetFaceStyle(blue);



            }



        }
    }
}
