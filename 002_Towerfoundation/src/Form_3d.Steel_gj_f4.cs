/*
 * Builds a square rebar hoop for a foundation's 3D view out of swept round pipes, then stacks
 * copies of it downward. Steel_gj_f4 works out bend and end points from the centre V3, the width
 * cw and the bar sizes. It sweeps a circle of diameter rhd along each arc and straight, and shows
 * each piece in renderView, taking the next number from the shared shapeId counter for every
 * piece. The W90_135 string picks how the two ends close at the +X,+Y corner. All pieces are then
 * merged into one compound and turned into a single entity, which scene nodes reuse while shifted
 * only along Z.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AnyCAD.Platform;
using AnyCAD.Presentation;

namespace Tower_foundation
{
    public partial class Form_3d : Form
    {
        /// <summary>
        /// Draws one hoop at V3.Z − high and rhn − 1 copies below it. Each bend centre sits cw/2 −
        /// (thick45 + rhd + rd/2) from V3 on X and Y; call that c. Each bend has radius r = (rd +
        /// rhd)/2, so with rd = 20 and rhd = 10, r = 15 and the top straight runs at Y = V3.Y + c +
        /// 15.
        /// </summary>
        public void Steel_gj_f4(Vector3 V3, int rn, double rd, double rhd, double rhn, double ch, double cw, double ajh, double ax, double ay, string W90_135, double high, double jj)
        { 
            // a and b hold the 135-degree hook offsets computed in the 3W block.
            double a = 0;  
            double b = 0; 

            // One black face style is shared by every pipe shown here and by every copied scene
            // node.
            FaceStyle faceStyle = new FaceStyle();
            faceStyle.SetColor(new ColorValue(0, 0, 0, 1));

            Vector3 p1 = new Vector3();
            Vector3 q1 = new Vector3();

            // Only four of gj_1 to gj_8 are filled on any call, chosen by W90_135, and the
            // compound at the end reads exactly those four.
            TopoShape gj_1 = new TopoShape();
            TopoShape gj_2 = new TopoShape();
            TopoShape gj_3 = new TopoShape();
            TopoShape gj_4 = new TopoShape();
            TopoShape gj_5 = new TopoShape();
            TopoShape gj_6 = new TopoShape();
            TopoShape gj_7 = new TopoShape();
            TopoShape gj_8 = new TopoShape();

            //12
            Vector3 p = new Vector3(V3.X +cw/2-(thick45+rhd+rd/2), V3.Y + cw / 2-(thick45+ rhd + rd / 2) + (rd + rhd) / 2, V3.Z - high );
            // Corner +X,+Y: p6 is the bend centre on the base level, p is one radius above it on Y
            // where the top straight starts, and p5 is p raised by rhd.
            Vector3 p5 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2-(thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Z - high + rhd);
            Vector3 p6 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2-(thick45 + rhd + rd / 2), V3.Z - high);

            //23
            Vector3 p10 = new Vector3(V3.X - cw / 2+(thick45+ rhd + rd / 2), V3.Y + cw / 2-(thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Z - high);
            // Corner −X,+Y: p12 is the centre, p10 ends the top straight and p11 starts the left
            // straight, each one radius from the centre.
            Vector3 p11 = new Vector3(V3.X - cw / 2+(thick45+ rhd + rd / 2) -(rd + rhd) / 2, V3.Y + cw / 2-(thick45 + rhd + rd / 2), V3.Z - high);
            Vector3 p12 = new Vector3(V3.X - cw / 2+(thick45 + rhd + rd / 2), V3.Y + cw / 2-(thick45 + rhd + rd / 2), V3.Z - high);

            //34
            Vector3 p16 = new Vector3(V3.X- cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z - high);
            // Corner −X,−Y: p18 is the centre, p16 ends the left straight and p17 starts the
            // bottom straight.
            Vector3 p17 = new Vector3(V3.X- cw / 2 + (thick45 + rhd + rd / 2), V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Z - high);
            Vector3 p18 = new Vector3(V3.X- cw / 2 + (thick45 + rhd + rd / 2), V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z - high);

            //41
            Vector3 p22 = new Vector3(V3.X+cw/2 -(thick45 + rhd + rd / 2), V3.Y- cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Z - high);
            // Corner +X,−Y: p24 is the centre, p22 ends the bottom straight and p23 starts the
            // right straight.
            Vector3 p23 = new Vector3(V3.X+cw /2- (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Y- cw / 2 + (thick45 + rhd + rd / 2), V3.Z - high);
            Vector3 p24 = new Vector3(V3.X+cw/2- (thick45 + rhd + rd / 2), V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z - high);

            //2W
            Vector3 p21 = new Vector3(V3.X+cw/2-(thick45+rhd+rd/2)+(rd+rhd)/2,V3.Y+cw/2-(thick45+rhd+rd/2),V3.Z-high);
            // p21 is the right-side tangent point at the base level. p25 and p26 are that point
            // and the centre raised by rhd, so the two overlapping ends pass one bar diameter
            // apart. p27 and p28 end 12·rhd tails, 120 long when rhd = 10.
            Vector3 p25 = new Vector3(V3.X+cw/2-(thick45+rhd+rd/2)+(rd+rhd)/2,V3.Y+cw/2-(thick45+rhd+rd/2),V3.Z-high+rhd);
            Vector3 p26 = new Vector3(V3.X+cw/2-(thick45+rhd+rd/2),V3.Y+cw/2-(thick45+rhd+rd/2),V3.Z-high+rhd);
            Vector3 p27 = new Vector3(V3.X+cw/2-(thick45+rhd+rd/2)-12*rhd,V3.Y+cw/2-(thick45+rhd+rd/2)+(rd+rhd)/2,V3.Z-high+rhd);
            Vector3 p28 = new Vector3(V3.X+cw/2-(thick45+rhd+rd/2)+(rd+rhd)/2,V3.Y+cw/2-(thick45+rhd+rd/2)-12*rhd,V3.Z-high);

            //3W
            a = Math.Pow(2, 0.5) /2* (rd+rhd)/2;
            Vector3 p29 = new Vector3(V3.X+cw/2-(thick45+rhd+rd/2)-a,V3.Y+cw/2-(thick45+rhd+rd/2)+(rd+rhd)/2-((rd+rhd)/2-a),V3.Z-high+rhd);
            // b = 5·rhd·cos 45°, so subtracting b from both X and Y moves 5·rhd along the (−1,−1)
            // diagonal; with rhd = 10, b ≈ 35.36 and each tail is 50 long.
            b = Math.Pow(2, 0.5) /2* 5 * rhd;
            Vector3 p30 = new Vector3(V3.X+cw/2-(thick45+rhd+rd/2)-a-b,V3.Y+cw/2-(thick45+rhd+rd/2)+(rd+rhd)/2-((rd+rhd)/2-a)-b,V3.Z-high+rhd);
            // p31 = (c + a, c − a) on the base level lies 135 degrees around the bend from p, and
            // p32 is the end of its diagonal tail.
            Vector3 p31 = new Vector3(V3.X+cw/2-(thick45+rhd+rd/2)+(rd+rhd)/2-((rd+rhd)/2-a),V3.Y+cw/2-(thick45+rhd+rd/2)-a,V3.Z-high);
            Vector3 p32 = new Vector3(V3.X+cw/2-(thick45+rhd+rd/2)+(rd+rhd)/2-((rd+rhd)/2-a)-b,V3.Y+cw/2-(thick45+rhd+rd/2)-a-b,V3.Z-high);


            // Each call passes the two tangent points and then the centre, so these three arcs are
            // the quarter bends at the corners other than +X,+Y.
            TopoShape result_ts34 = GlobalInstance.BrepTools.MakeArc(p10, p11, p12, Vector3.UNIT_Z);

            // The profile circle has diameter rhd and is centred at the start of the path. Its
            // normal follows the path's starting direction, X at p10, so MakePipe sweeps a round
            // bar.
            TopoShape circle_line34 = GlobalInstance.BrepTools.MakeCircle(p10, rhd / 2, Vector3.UNIT_X);

            TopoShape pipeShape4 = GlobalInstance.BrepTools.MakePipe(circle_line34, result_ts34, 0);

            // The inline increment gives every shown piece a new id from the shared counter; a
            // single call takes eleven.
            renderView.ShowGeometry(pipeShape4, shapeId = shapeId + 1).SetFaceStyle(faceStyle);

            result_ts34 = GlobalInstance.BrepTools.MakeArc(p16, p17, p18, Vector3.UNIT_Z);

            circle_line34 = GlobalInstance.BrepTools.MakeCircle(p16, rhd / 2, Vector3.UNIT_Y);

            TopoShape pipeShape6 = GlobalInstance.BrepTools.MakePipe(circle_line34, result_ts34, 0);

            renderView.ShowGeometry(pipeShape6, shapeId = shapeId + 1).SetFaceStyle(faceStyle);

            result_ts34 = GlobalInstance.BrepTools.MakeArc(p22, p23, p24, Vector3.UNIT_Z);

            circle_line34 = GlobalInstance.BrepTools.MakeCircle(p22, rhd / 2, Vector3.UNIT_X);

            TopoShape pipeShape7 = GlobalInstance.BrepTools.MakePipe(circle_line34, result_ts34, 0);

            renderView.ShowGeometry(pipeShape7, shapeId = shapeId + 1).SetFaceStyle(faceStyle);

            TopoShape result_ts12;

            TopoShape circle_line;

            // Only the exact string "90" selects right-angle ends. Every other value, including
            // null, falls to the 135-degree branch.
            if (W90_135 == "90")
            {
            // The upper end bends a quarter turn from p25 to p5 about p26 on the raised level. The
            // lower end bends from p21 to p about p6, so corner +X,+Y is closed twice, rhd apart.
            result_ts12 = GlobalInstance.BrepTools.MakeArc(p25, p5, p26, Vector3.UNIT_Z);

            circle_line = GlobalInstance.BrepTools.MakeCircle(p25, rhd / 2, Vector3.UNIT_Y);

            gj_5 = GlobalInstance.BrepTools.MakePipe(circle_line, result_ts12, 0);

            renderView.ShowGeometry(gj_5, shapeId = shapeId + 1).SetFaceStyle(faceStyle);

            TopoShape result_ts3 = GlobalInstance.BrepTools.MakeArc(p21, p, p6, Vector3.UNIT_Z);

            TopoShape circle_line2 = GlobalInstance.BrepTools.MakeCircle(p21, rhd / 2, Vector3.UNIT_Y);

            gj_6 = GlobalInstance.BrepTools.MakePipe(circle_line2, result_ts3, 0);

            renderView.ShowGeometry(gj_6, shapeId = shapeId + 1).SetFaceStyle(faceStyle);
            }
            else
            {
            // Here the raised bend runs from p25 to p29 and the lower bend from p31 to p. Each
            // sweeps 135 degrees about its centre, so both ends turn inward past the corner.
            result_ts12 = GlobalInstance.BrepTools.MakeArc(p25, p29, p26, Vector3.UNIT_Z);

            circle_line = GlobalInstance.BrepTools.MakeCircle(p25, rhd / 2, Vector3.UNIT_Y);

            gj_7 = GlobalInstance.BrepTools.MakePipe(circle_line, result_ts12, 0);

            renderView.ShowGeometry(gj_7, shapeId = shapeId + 1).SetFaceStyle(faceStyle);

            TopoShape result_ts17 = GlobalInstance.BrepTools.MakeArc(p31, p, p6, Vector3.UNIT_Z);

            // At p31 the bend's direction is (1,1,0), so the profile faces that way. The diagonal
            // tails below reuse this normal.
            TopoShape circle_line3 = GlobalInstance.BrepTools.MakeCircle(p31, rhd / 2, new Vector3(1, 1, 0));

            gj_8 = GlobalInstance.BrepTools.MakePipe(circle_line3, result_ts17, 0);

            renderView.ShowGeometry(gj_8, shapeId = shapeId + 1).SetFaceStyle(faceStyle);
            }

            // Four straights link the bends: top p→p10, left p11→p16, bottom p17→p22 and right
            // p23→p25.
            List<Vector3> pp_1 = new List<Vector3>();
            pp_1.Add(p);
            pp_1.Add(p10);
            TopoShape geometry_line1 = GlobalInstance.BrepTools.MakePolyline(pp_1);
            circle_line = GlobalInstance.BrepTools.MakeCircle(p, rhd / 2, Vector3.UNIT_X);
            TopoShape pipeShape_gj1 = GlobalInstance.BrepTools.MakePipe(circle_line, geometry_line1, 0);
            renderView.ShowGeometry(pipeShape_gj1, shapeId = shapeId + 1).SetFaceStyle(faceStyle);



            List<Vector3> pp_2 = new List<Vector3>();
            pp_2.Add(p11);
            pp_2.Add(p16);
            TopoShape geometry_line2 = GlobalInstance.BrepTools.MakePolyline(pp_2);
            circle_line = GlobalInstance.BrepTools.MakeCircle(p11, rhd / 2, Vector3.UNIT_Y);
            TopoShape pipeShape_gj2 = GlobalInstance.BrepTools.MakePipe(circle_line, geometry_line2, 0);
            renderView.ShowGeometry(pipeShape_gj2, shapeId = shapeId + 1).SetFaceStyle(faceStyle);


            List<Vector3> pp_3 = new List<Vector3>();
            pp_3.Add(p17);
            pp_3.Add(p22);
            TopoShape geometry_line3 = GlobalInstance.BrepTools.MakePolyline(pp_3);
            circle_line = GlobalInstance.BrepTools.MakeCircle(p17, rhd / 2, Vector3.UNIT_X);
            TopoShape pipeShape_gj3 = GlobalInstance.BrepTools.MakePipe(circle_line, geometry_line3, 0);
            renderView.ShowGeometry(pipeShape_gj3, shapeId = shapeId + 1).SetFaceStyle(faceStyle);

            List<Vector3> pp_4 = new List<Vector3>();
            pp_4.Add(p23);
            pp_4.Add(p25);
            // p25 is on the raised level, so the right straight climbs rhd along its length. This
            // lifts the upper end above the lower one where they overlap.
            TopoShape geometry_line4 = GlobalInstance.BrepTools.MakePolyline(pp_4);
            circle_line = GlobalInstance.BrepTools.MakeCircle(p23, rhd / 2, Vector3.UNIT_Y);
            TopoShape pipeShape_gj4 = GlobalInstance.BrepTools.MakePipe(circle_line, geometry_line4, 0);
            renderView.ShowGeometry(pipeShape_gj4, shapeId = shapeId + 1).SetFaceStyle(faceStyle);



            if (W90_135 == "90")
            {
                // The right-angle tails run 12·rhd from p5 toward −X along the top edge and from
                // p21 toward −Y along the right edge.
                List<Vector3> pp_5 = new List<Vector3>();
                pp_5.Add(p5);
                pp_5.Add(p27);
                geometry_line1 = GlobalInstance.BrepTools.MakePolyline(pp_5);
                circle_line = GlobalInstance.BrepTools.MakeCircle(p5, rhd / 2, Vector3.UNIT_X);
                gj_1 = GlobalInstance.BrepTools.MakePipe(circle_line, geometry_line1, 0);
                renderView.ShowGeometry(gj_1, shapeId = shapeId + 1).SetFaceStyle(faceStyle);

                List<Vector3> pp_6 = new List<Vector3>();
                pp_6.Add(p21);
                pp_6.Add(p28);
                TopoShape geometry_line6 = GlobalInstance.BrepTools.MakePolyline(pp_6);
                circle_line = GlobalInstance.BrepTools.MakeCircle(p21, rhd / 2, Vector3.UNIT_Y);
                gj_2 = GlobalInstance.BrepTools.MakePipe(circle_line, geometry_line6, 0);
                renderView.ShowGeometry(gj_2, shapeId = shapeId + 1).SetFaceStyle(faceStyle);

            }
            else
            {
                // The 135-degree tails run diagonally into the hoop from p29 and p31, 5·rhd long.
                List<Vector3> pp_7 = new List<Vector3>();
                pp_7.Add(p29);
                pp_7.Add(p30);
                TopoShape geometry_line7 = GlobalInstance.BrepTools.MakePolyline(pp_7);
                circle_line = GlobalInstance.BrepTools.MakeCircle(p29, rhd / 2, new Vector3(1, 1, 0));
                gj_3 = GlobalInstance.BrepTools.MakePipe(circle_line, geometry_line7, 0);
                renderView.ShowGeometry(gj_3, shapeId = shapeId + 1).SetFaceStyle(faceStyle);

                List<Vector3> pp_8 = new List<Vector3>();
                pp_8.Add(p31);
                pp_8.Add(p32);
                TopoShape geometry_line8 = GlobalInstance.BrepTools.MakePolyline(pp_8);
                circle_line = GlobalInstance.BrepTools.MakeCircle(p31, rhd / 2, new Vector3(1, 1, 0));
                gj_4 = GlobalInstance.BrepTools.MakePipe(circle_line, geometry_line8, 0);
                renderView.ShowGeometry(gj_4, shapeId = shapeId + 1).SetFaceStyle(faceStyle);

            }
           
            // Merging every piece into one compound lets the whole hoop become one entity that all
            // copies share. Only the branch pieces filled above are added.
            TopoShape result_ts_bd = GlobalInstance.BrepTools.MakeCompound(pipeShape_gj1, pipeShape4);
            result_ts_bd = GlobalInstance.BrepTools.MakeCompound(result_ts_bd, pipeShape_gj2);
            result_ts_bd = GlobalInstance.BrepTools.MakeCompound(result_ts_bd, pipeShape6);
            result_ts_bd = GlobalInstance.BrepTools.MakeCompound(result_ts_bd, pipeShape_gj3);
            result_ts_bd = GlobalInstance.BrepTools.MakeCompound(result_ts_bd, pipeShape7);
            result_ts_bd = GlobalInstance.BrepTools.MakeCompound(result_ts_bd, pipeShape_gj4);

            if (W90_135 == "90")
            {
                result_ts_bd = GlobalInstance.BrepTools.MakeCompound(result_ts_bd, gj_6);
                result_ts_bd = GlobalInstance.BrepTools.MakeCompound(result_ts_bd, gj_2);
                result_ts_bd = GlobalInstance.BrepTools.MakeCompound(result_ts_bd, gj_5);
                result_ts_bd = GlobalInstance.BrepTools.MakeCompound(result_ts_bd, gj_1);
            }
            else
            {
                result_ts_bd = GlobalInstance.BrepTools.MakeCompound(result_ts_bd, gj_7);
                result_ts_bd = GlobalInstance.BrepTools.MakeCompound(result_ts_bd, gj_8);
                result_ts_bd = GlobalInstance.BrepTools.MakeCompound(result_ts_bd, gj_3);
                result_ts_bd = GlobalInstance.BrepTools.MakeCompound(result_ts_bd, gj_4);
            }

           
            // The entity is built once, before the loop, and each copy node points at it instead
            // of rebuilding the geometry.
            RenderableEntity line_entity_bd_1 = GlobalInstance.TopoShapeConvert.ToEntity(result_ts_bd, 1);

            // The loop starts at 1, so it places rhn − 1 copies, each jj lower than the last. With
            // rhn = 5 and jj = 200, copies drop by 200, 400, 600 and 800 below V3.Z − high. When rhn
            // is 1 or less, only the hoop shown above is drawn.
            for (int i = 1; i < rhn; i++)
            {
                EntitySceneNode lineEntityNode_1 = new EntitySceneNode();
                lineEntityNode_1.SetEntity(line_entity_bd_1);
                // Copy ids are 2000 + i, for example 2001 to 2004 when rhn = 5; they do not come
                // from shapeId.
                lineEntityNode_1.SetId(new ElementId(2000 + i));
                // The unit scale leaves the product a pure translation of −i·jj along Z.
                Matrix4 m_scale = GlobalInstance.MatrixBuilder.MakeScale(1, 1, 1);
                Matrix4 m_translate = GlobalInstance.MatrixBuilder.MakeTranslate(0, 0, - i*jj);
                Matrix4 matrix4 = GlobalInstance.MatrixBuilder.Multiply(m_translate, m_scale);
                lineEntityNode_1.SetTransform(matrix4);

                renderView.ShowSceneNode(lineEntityNode_1);
                // Each copy gets the same black style after it is shown.
                lineEntityNode_1.SetFaceStyle(faceStyle);
            }
        }


    }

}
