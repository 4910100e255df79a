/*
 * Builds the 3D preview of a tower foundation in the form's render view. 绘图 clears the scene and
 * sets hasp.SetDog.KeyTYPE from the foundation type in JC_TYPE. It draws only when haspdog()
 * returns 1. It then branches on JC_TYPE and stacks boxes, cylinders, frustums, rebar and bolts
 * built from the form's dimension fields. Zhu_Fang and Zhu_Yuan are the shared primitives. Each
 * takes the next shapeId, shows its shape with a translucent concrete style and adds it to group.
 * Some branches overwrite shared fields (i, Kn, H4, ax, ay, ct_b2, ct_l2, bhi), and those values
 * remain after the call returns.
 */
namespace Tower_foundation
{
    public partial class Form_3d : System.Windows.Forms.Form
    {
        public void 绘图()
        {
            // Filled only by the pile-cap branch: the number of piles to place and whether they go
            // in a full grid (1) or on the outer ring of a 5×5 grid (2).
            int pileCount = 0;
            int pileLayout = 0;
            double px = 0d;
            double py = 0d;
            double pz = 0d;
            // Face alpha passed to every concrete solid. It is 0.5 unless the combo box has text,
            // which is parsed as a double, so "0.3" gives alpha 0.3.
            double opacity = 0.5;
            if (comboBox_jctmd.Text != "")
            {
                opacity = System.Convert.ToDouble(comboBox_jctmd.Text);
            }
            // The scene is cleared before the key check, so a failed check leaves an empty view
            // rather than the previous model.
            renderView.ClearScene();
            // Maps each foundation type name to a four-letter key type read by haspdog(). A type
            // with no branch here, such as "装配式基础", leaves KeyTYPE as it was.
            if (JC_TYPE == "台阶基础")
            {
                hasp.SetDog.KeyTYPE = "GRGZ";
            }
            else if (JC_TYPE == "板式直柱基础")
            {
                hasp.SetDog.KeyTYPE = "GRRZ";
            }
            else if (JC_TYPE == "板式斜柱基础")
            {
                hasp.SetDog.KeyTYPE = "GRRX";
            }
            else if (JC_TYPE == "全掏挖基础")
            {
                hasp.SetDog.KeyTYPE = "TWQZ";
            }
            else if (JC_TYPE == "半掏挖直柱基础")
            {
                hasp.SetDog.KeyTYPE = "TWBZ";
            }
            else if (JC_TYPE == "人工挖孔桩基础")
            {
                hasp.SetDog.KeyTYPE = "GZRG";
            }
            else if (JC_TYPE == "半掏挖斜柱基础")
            {
                hasp.SetDog.KeyTYPE = "TWBX";
            }
            else if (JC_TYPE == "岩石基础-嵌固式2")
            {
                hasp.SetDog.KeyTYPE = "YSTW";
            }
            else if (JC_TYPE == "岩石基础-嵌固式1")
            {
                hasp.SetDog.KeyTYPE = "YSQG";
            }
            else if (JC_TYPE == "岩石基础-嵌固高柱")
            {
                hasp.SetDog.KeyTYPE = "YSGZ";
            }
            else if (JC_TYPE == "岩石基础-承台式")
            {
                hasp.SetDog.KeyTYPE = "YSCT";
            }
            else if (JC_TYPE == "低承台桩基础")
            {
                hasp.SetDog.KeyTYPE = "GZDC";
            }
            else if (JC_TYPE == "高承台桩基础")
            {
                hasp.SetDog.KeyTYPE = "GZGC";
            }
            else if (JC_TYPE == "板桩复合直柱基础")
            {
                hasp.SetDog.KeyTYPE = "GZBZ";
            }
            else if (JC_TYPE == "框架桩基础")
            {
                hasp.SetDog.KeyTYPE = "GZLL";
            }
            else if (JC_TYPE == "单桩基础")
            {
                hasp.SetDog.KeyTYPE = "GZDZ";
            }
            else if (JC_TYPE == "岩石基础-直锚式")
            {
                hasp.SetDog.KeyTYPE = "YSZM";
            }
            else if (JC_TYPE == "联合基础")
            {
                hasp.SetDog.KeyTYPE = "LHZZ";
            }
            // All drawing below runs only when this check returns 1. Every exception inside is
            // swallowed by the catch at the end, which shows one error box.
            if (hasp.SetDog.haspdog() == 1)
            {
                try
                {
                    // Step and plate foundations. Httj draws the column-and-steps body, and
                    // ajh[TJN - 1] and jw[TJN - 1] are the last step's entries, so TJN must be at
                    // least 1.
                    if (JC_TYPE == "台阶基础" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础" || JC_TYPE == "板式直柱基础(梯型台阶)")
                    {
                        // With Db equal to "1", four bodies stand at the corners (±zmgk/2,
                        // ±cmgk/2) on one shared bottom plate.
                        if (Db == "1")
                        {
                            Httj(new AnyCAD.Platform.Vector3(zmgk / 2d, cmgk / 2d, 0d), opacity);
                            Httj(new AnyCAD.Platform.Vector3(zmgk / 2d, -cmgk / 2d, 0d), opacity);
                            Httj(new AnyCAD.Platform.Vector3(-zmgk / 2d, cmgk / 2d, 0d), opacity);
                            Httj(new AnyCAD.Platform.Vector3(-zmgk / 2d, -cmgk / 2d, 0d), opacity);
                            // The plate's top sits at -ch - ajh[TJN - 1], right under the steps.
                            // It spans the corner spacing plus the last step's width plus 500 on
                            // each axis. For example, zmgk 6000 and jw 3000 give 9500.
                            Zhu_Fang(new AnyCAD.Platform.Vector3(0d, 0d, -ch - ajh[TJN - 1] - bh), zmgk + jw[TJN - 1] + 500d, cmgk + jw[TJN - 1] + 500d, bh, opacity);
                            // Plate rebar uses rn3 bars each way at diameter rd3, starting from
                            // the plate's top face and covering the same footprint and thickness
                            // bh.
                            Steel_db(new AnyCAD.Platform.Vector3(0d, 0d, -ch - ajh[TJN - 1]), (int)rn3, (int)rn3, rd3, zmgk + jw[TJN - 1] + 500d, cmgk + jw[TJN - 1] + 500d, bh);
                        }
                        else
                        {
                            // Single foundation at the origin, with an optional cushion below it
                            // when Dh exceeds 10.
                            Httj(new AnyCAD.Platform.Vector3(0d, 0d, 0d), opacity);
                            if (Dh > 10d)
                            {
                                // The cushion is shifted by (-ch·ax, -ch·ay) so it follows a
                                // slanted column's lean down to depth ch. It is wider than the
                                // last step by Dl on each side.
                                Zhu_Fang(new AnyCAD.Platform.Vector3(0d - ch * ax, 0d - ch * ay, -ch - ajh[TJN - 1] - Dh), jw[TJN - 1] + 2d * Dl, jw[TJN - 1] + 2d * Dl, Dh, opacity);
                            }
                        }
                    }
                    else if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "人工挖孔桩基础" || JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础")
                    {
                        // Dug-shaft foundations. The upper shaft is drawn first, then an optional
                        // neck, then Kn enlarged-bottom layers, then the rebar and ground marker.
                        if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "人工挖孔桩基础")
                        {
                            // Round shaft in two cylinders of diameter Tw_d: an exposed part from
                            // 0 down to -eh, then the buried part from -eh down to -ch.
                            Zhu_Yuan(new AnyCAD.Platform.Vector3(0d, 0d, 0d), Tw_d, eh, 0d, 0d, opacity);
                            Zhu_Yuan(new AnyCAD.Platform.Vector3(0d, 0d, 0d - eh), Tw_d, ch - eh, 0d, 0d, opacity);
                        }
                        else if (JC_TYPE == "半掏挖直柱基础")
                        {
                            // Half-dug types always get exactly one enlarged bottom, overriding
                            // the shared Kn field.
                            Kn = 1d;
                            Zhu_Fang(new AnyCAD.Platform.Vector3(0d, 0d, -eh), Tw_d, Tw_d, eh, opacity);
                            Zhu_Fang(new AnyCAD.Platform.Vector3(0d, 0d, -ch), Tw_d, Tw_d, ch - eh, opacity);
                        }
                        else if (JC_TYPE == "半掏挖斜柱基础")
                        {
                            Kn = 1d;
                            // Two leaning boxes. The lower one starts where the upper one ends
                            // after leaning by ax, ay over depth eh.
                            Zhu_Fang_Xie(new AnyCAD.Platform.Vector3(0d, 0d, 0d), Tw_d, Tw_d, eh, ax, ay, opacity);
                            Zhu_Fang_Xie(new AnyCAD.Platform.Vector3(-eh * ax, -eh * ay, -eh), Tw_d, Tw_d, ch - eh, ax, ay, opacity);
                        }

                        if (JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础")
                        {
                            // Neck of diameter Tw_d1 and height H4 below the shaft bottom, offset
                            // by the lean accumulated over depth ch.
                            Zhu_Yuan(new AnyCAD.Platform.Vector3(0d - ch * ax, 0d - ch * ay, 0d - ch), Tw_d1, H4, 0d, 0d, opacity);
                        }

                        // These resets must come after the neck above and before the layer loop.
                        // Round shafts have no neck or lean, and the straight half-dug type keeps
                        // H4 but loses the lean. They write the shared fields, so the values
                        // persist after this call.
                        if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "人工挖孔桩基础")
                        {
                            H4 = 0d;
                            ax = 0d;
                            ay = 0d;
                        }
                        else if (JC_TYPE == "半掏挖直柱基础")
                        {
                            ax = 0d;
                            ay = 0d;
                        }

                        // Each layer is raised by Kl. With Kn 2 and Kl 1200, the second frustum
                        // and cylinder sit 1200 above the first. A Kn of 0 or less draws no
                        // enlarged bottom.
                        for (int layer = 0; layer < Kn; layer++)
                        {
                            // Cylinder of the enlarged diameter Tw_D and height H3 under the
                            // frustum. Its top is at -ch - H4 - H2.
                            Zhu_Yuan(new AnyCAD.Platform.Vector3(0d - ch * ax, 0d - ch * ay, 0d - ch - H4 - H2 + layer * Kl), Tw_D, H3, 0d, 0d, opacity);
                            if (JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础")
                            {
                                // Frustum widening from the neck diameter Tw_d1 to Tw_D over
                                // height H2, starting below the neck.
                                Zhu_YuanTai(new AnyCAD.Platform.Vector3(0d - ch * ax, 0d - ch * ay, 0d - ch - H4 + layer * Kl), Tw_d1, Tw_D, H2, opacity);
                            }
                            else
                            {
                                // Round shafts widen straight from the shaft diameter Tw_d, placed
                                // at the origin because ax, ay were zeroed above.
                                Zhu_YuanTai(new AnyCAD.Platform.Vector3(0d, 0d, 0d - ch - H4 + layer * Kl), Tw_d, Tw_D, H2, opacity);
                            }
                        }

                        if (checkBox_gj.Checked)
                        {
                            if (JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础")
                            {
                                // Square columns get Steel_zz with the column depth ch and the
                                // extra depth H4 + H2 + H3 plus the lean. Round shafts get one
                                // Steel_zzyuan cage over the full depth ch + H4 + H2 + H3.
                                Steel_zz(new AnyCAD.Platform.Vector3(0d, 0d, 0d), (int)rn, rd, ch, Tw_d, H4 + H2 + H3, ax, ay);
                            }
                            else
                            {
                                Steel_zzyuan(new AnyCAD.Platform.Vector3(0d, 0d, 0d), (int)rn, rd, Tw_d, ch + H4 + H2 + H3);
                            }
                        }

                        if (checkBox_guj.Checked && !(JC_TYPE == "半掏挖直柱基础") && !(JC_TYPE == "半掏挖斜柱基础"))
                        {
                            // Hoop spacing is the full depth less 220, shared among rhn - 1 gaps.
                            // For example, depth 5220 with rhn 11 gives 500. The result is kept in
                            // the shared field bhi.
                            bhi = (ch + H4 + H2 + H3 - 220d) / (rhn - 1d);
                            Steel_gj_yuan(new AnyCAD.Platform.Vector3(0d, 0d, 0d), (int)rn, rd, rhd, rhn, ch + H4 + H2 + H3, Tw_d, 0d, 0d, 0d, "135", 80d, bhi);
                        }

                        if (checkBox_dm.Checked)
                        {
                            // "FANG" is passed for the square-column half-dug types and "YUAN" for
                            // the round shafts, matching the boxes versus cylinders drawn above.
                            if (JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础")
                            {
                                dm(new AnyCAD.Platform.Vector3(0d - eh * ax, 0d - eh * ay, -eh), "FANG", Tw_D, Tw_D, Tw_d, 0d);
                            }
                            else
                            {
                                dm(new AnyCAD.Platform.Vector3(0d, 0d, -eh), "YUAN", Tw_D, Tw_D, Tw_d, 0d);
                            }
                        }
                    }
                    else if (JC_TYPE == "岩石基础-嵌固式1" || JC_TYPE == "岩石基础-嵌固高柱")
                    {
                        // Rock embedded: a round column down to -eh, then a frustum from Tw_d to
                        // Tw_D of height ch below it. Only the high-column variant gets bars.
                        Zhu_Yuan(new AnyCAD.Platform.Vector3(0d, 0d, 0d), Tw_d, eh, 0d, 0d, opacity);
                        Zhu_YuanTai(new AnyCAD.Platform.Vector3(0d, 0d, 0d - eh), Tw_d, Tw_D, ch, opacity);
                        if (checkBox_dm.Checked)
                        {
                            dm(new AnyCAD.Platform.Vector3(0d, 0d, -eh), "YUAN", Tw_D, Tw_D, Tw_d, 0d);
                        }
                        if (JC_TYPE == "岩石基础-嵌固高柱" && checkBox_gj.Checked)
                        {
                            Steel_zzyuan(new AnyCAD.Platform.Vector3(0d, 0d, 0d), (int)rn, rd, Tw_d, ch + eh);
                        }
                    }
                    else if (JC_TYPE == "单桩基础")
                    {
                        // Single pile of diameter cw in two cylinders (0 to -eh, then -eh to -ch),
                        // capped at the bottom by zhuang_di at -ch.
                        Zhu_Yuan(new AnyCAD.Platform.Vector3(0d, 0d, 0d), cw, eh, 0d, 0d, opacity);
                        Zhu_Yuan(new AnyCAD.Platform.Vector3(0d, 0d, 0d - eh), cw, ch - eh, 0d, 0d, opacity);
                        zhuang_di(new AnyCAD.Platform.Vector3(0d, 0d, 0d - ch), cw);
                        if (checkBox_dm.Checked)
                        {
                            dm(new AnyCAD.Platform.Vector3(0d, 0d, -eh), "YUAN", 2d * cw, 2d * cw, cw, 0d);
                        }
                        if (checkBox_gj.Checked)
                        {
                            Steel_zzyuan(new AnyCAD.Platform.Vector3(0d, 0d, 0d), (int)rn, rd, cw, ch);
                        }
                        if (checkBox_guj.Checked)
                        {
                            // This rebar is anchored at the pile bottom -ch, while the main bars
                            // above start at the top.
                            Steel_zzyuan_lxgj(new AnyCAD.Platform.Vector3(0d, 0d, 0d - ch), rd, 10d, cw, ch);
                        }
                    }
                    else if (JC_TYPE == "框架桩基础")
                    {
                        // Uses the shared field i as the counter, so i is left at 4 afterwards.
                        i = 0;
                        while (i < 4)
                        {
                            // Pile centre on an ellipse scaled by √2·zmgk/2 and √2·cmgk/2 at angle
                            // j1 + j2·i. For example, with j1 = π/4 and j2 = π/2, the four angles
                            // land on (∓zmgk/2, ∓cmgk/2), the corners of a zmgk by cmgk rectangle.
                            Zhu_Yuan(new AnyCAD.Platform.Vector3(0d - System.Math.Pow(2d, 0.5) * zmgk / 2d * System.Math.Cos(j1 + j2 * i), 0d - System.Math.Pow(2d, 0.5) * cmgk / 2d * System.Math.Sin(j1 + j2 * i), 0d), cw, eh, 0d, 0d, opacity);
                            Zhu_Yuan(new AnyCAD.Platform.Vector3(0d - System.Math.Pow(2d, 0.5) * zmgk / 2d * System.Math.Cos(j1 + j2 * i), 0d - System.Math.Pow(2d, 0.5) * cmgk / 2d * System.Math.Sin(j1 + j2 * i), 0d - eh), cw, ch - eh, 0d, 0d, opacity);
                            zhuang_di(new AnyCAD.Platform.Vector3(0d - System.Math.Pow(2d, 0.5) * zmgk / 2d * System.Math.Cos(j1 + j2 * i), 0d - System.Math.Pow(2d, 0.5) * cmgk / 2d * System.Math.Sin(j1 + j2 * i), 0d - ch), cw);
                            if (checkBox_gj.Checked)
                            {
                                Steel_zzyuan(new AnyCAD.Platform.Vector3(0d - System.Math.Pow(2d, 0.5) * zmgk / 2d * System.Math.Cos(j1 + j2 * i), 0d - System.Math.Pow(2d, 0.5) * cmgk / 2d * System.Math.Sin(j1 + j2 * i), 0d), (int)rn, rd, cw, ch);
                            }
                            i++;
                        }

                        // Four tie beams of width lk and height lg whose tops are at -eh, running
                        // along each side of the rectangle between the piles.
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d, 0d - cmgk / 2d, -eh - lg), zmgk - cw / 2d, lk, lg, opacity);
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d, 0d + cmgk / 2d, -eh - lg), zmgk - cw / 2d, lk, lg, opacity);
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d - zmgk / 2d, 0d, -eh - lg), lk, cmgk - cw / 2d, lg, opacity);
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d + zmgk / 2d, 0d, -eh - lg), lk, cmgk - cw / 2d, lg, opacity);
                    }
                    else if (JC_TYPE == "岩石基础-直锚式")
                    {
                        // Rock direct-anchor foundations are drawn entirely by Foundation_Zm from
                        // H1, H2, mk_d, the cap size and pile spacing JJ.
                        Foundation_Zm(H1, H2, mk_d, ct_b, ct_l, JJ, new AnyCAD.Platform.Vector3(0d, 0d, 0d));
                    }
                    else if (JC_TYPE == "岩石基础-承台式" || JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                    {
                        // The high cap type skips the exposed column stub above -eh and the ground
                        // marker.
                        if (JC_TYPE != "高承台桩基础")
                        {
                            Zhu_Fang(new AnyCAD.Platform.Vector3(0d, 0d, -eh), cw, cw, eh, opacity);
                        }

                        // Column from -H1 up to -eh, then the cap ct_b1 by ct_l1 of thickness H2,
                        // with its top at -H1.
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d, 0d, -H1), cw, cw, H1 - eh, opacity);
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d, 0d, -H1 - H2), ct_b1, ct_l1, H2, opacity);

                        if (JC_TYPE != "高承台桩基础")
                        {
                            dm(new AnyCAD.Platform.Vector3(0d, 0d, -eh), "FANG", ct_b1, ct_b1, cw, 0d);
                        }
                        // mk_n values 161 and 162 both mean 16 piles, in a 4×4 grid or on a ring.
                        // Any other value is the pile count in a full grid.
                        if (mk_n == 161)
                        {
                            pileCount = 16;
                            pileLayout = 1;
                        }
                        else if (mk_n == 162)
                        {
                            pileCount = 16;
                            pileLayout = 2;
                        }
                        else
                        {
                            pileCount = mk_n;
                            pileLayout = 1;
                        }

                        // Distance between the outermost pile centres. For example, 9 piles at JJ
                        // 1500 give (3 - 1)·1500 = 3000, so the piles sit at -1500, 0 and 1500 on
                        // each axis.
                        ct_b2 = ct_l2 = (System.Math.Ceiling(System.Math.Pow(pileCount, 0.5)) - 1d) * JJ;

                        if (pileCount == 16 && pileLayout == 2)
                        {
                            // Ring layout: the span is 4·JJ and j, k run 0 to 4. Only cells on the
                            // border of that 5×5 grid are drawn, which gives 25 - 9 = 16 piles.
                            ct_b2 = ct_l2 = System.Math.Ceiling(System.Math.Pow(pileCount, 0.5)) * JJ;
                            for (int j = 0; j <= System.Math.Pow(pileCount, 0.5); j++)
                            {
                                for (int k = 0; k <= System.Math.Pow(pileCount, 0.5); k++)
                                {
                                    if (j == 0 || k == 0 || j == System.Math.Pow(pileCount, 0.5) || k == System.Math.Pow(pileCount, 0.5))
                                    {
                                        px = -ct_b2 / 2d + j * JJ;
                                        py = -ct_l2 / 2d + k * JJ;
                                        pz = -H1 - H2;
                                        // Positions are compared with a 0.001 tolerance because
                                        // they come from floating-point arithmetic. Here only the
                                        // (-x, -y) corner is moved by H3·ax, H3·ay, and it is
                                        // still drawn vertical.
                                        if (System.Math.Abs(px - -ct_b2 / 2d) < 0.001 && System.Math.Abs(py - -ct_l2 / 2d) < 0.001)
                                        {
                                            px -= H3 * ax;
                                            py -= H3 * ay;
                                            Zhu_Yuan(new AnyCAD.Platform.Vector3(px, py, pz), mk_d, H3, 0d, 0d, opacity);
                                            if (JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                                            {
                                                zhuang_di(new AnyCAD.Platform.Vector3(px, py, pz - H3), mk_d);
                                            }
                                            if (checkBox_gj.Checked)
                                            {
                                                Steel_zzyuan(new AnyCAD.Platform.Vector3(px, py, pz), (int)rn2, rd2, mk_d, H3);
                                            }
                                        }
                                        else
                                        {
                                            Zhu_Yuan(new AnyCAD.Platform.Vector3(px, py, pz), mk_d, H3, 0d, 0d, opacity);
                                            if (JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                                            {
                                                zhuang_di(new AnyCAD.Platform.Vector3(px, py, pz - H3), mk_d);
                                            }
                                            if (checkBox_gj.Checked)
                                            {
                                                Steel_zzyuan(new AnyCAD.Platform.Vector3(px, py, pz), (int)rn2, rd2, mk_d, H3);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Full grid of ceil(√n) rows and columns. A count that is not a
                            // square, such as 5, still fills the whole 3×3 grid of 9 piles.
                            for (int row = 0; row < System.Math.Pow(pileCount, 0.5); row++)
                            {
                                for (int col = 0; col < System.Math.Pow(pileCount, 0.5); col++)
                                {
                                    px = -ct_b2 / 2d + row * JJ;
                                    py = -ct_l2 / 2d + col * JJ;
                                    pz = -H1 - H2;
                                    // Each of the four corner piles has its top moved outward by
                                    // H3·ax, H3·ay. Its cylinder axis gets x and y components
                                    // pointing back toward the cap centre, so the four corners
                                    // mirror one another.
                                    if (System.Math.Abs(px - -ct_b2 / 2d) < 0.001 && System.Math.Abs(py - -ct_l2 / 2d) < 0.001)
                                    {
                                        px -= H3 * ax;
                                        py -= H3 * ay;
                                        Zhu_Yuan(new AnyCAD.Platform.Vector3(px, py, pz), mk_d, H3, ax, ay, opacity);
                                        if (JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                                        {
                                            zhuang_di(new AnyCAD.Platform.Vector3(px, py, pz - H3), mk_d);
                                        }
                                        if (checkBox_gj.Checked)
                                        {
                                            Steel_zzyuan(new AnyCAD.Platform.Vector3(px, py, pz), (int)rn2, rd2, mk_d, H3);
                                        }
                                    }
                                    else if (System.Math.Abs(px - -ct_b2 / 2d) < 0.001 && System.Math.Abs(py - ct_l2 / 2d) < 0.001)
                                    {
                                        px -= H3 * ax;
                                        py += H3 * ay;
                                        Zhu_Yuan(new AnyCAD.Platform.Vector3(px, py, pz), mk_d, H3, ax, -ay, opacity);
                                        if (JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                                        {
                                            zhuang_di(new AnyCAD.Platform.Vector3(px, py, pz - H3), mk_d);
                                        }
                                        if (checkBox_gj.Checked)
                                        {
                                            Steel_zzyuan(new AnyCAD.Platform.Vector3(px, py, pz), (int)rn2, rd2, mk_d, H3);
                                        }
                                    }
                                    else if (System.Math.Abs(px - ct_b2 / 2d) < 0.001 && System.Math.Abs(py - -ct_l2 / 2d) < 0.001)
                                    {
                                        px += H3 * ax;
                                        py -= H3 * ay;
                                        Zhu_Yuan(new AnyCAD.Platform.Vector3(px, py, pz), mk_d, H3, -ax, ay, opacity);
                                        if (JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                                        {
                                            zhuang_di(new AnyCAD.Platform.Vector3(px, py, pz - H3), mk_d);
                                        }
                                        if (checkBox_gj.Checked)
                                        {
                                            Steel_zzyuan(new AnyCAD.Platform.Vector3(px, py, pz), (int)rn2, rd2, mk_d, H3);
                                        }
                                    }
                                    else if (System.Math.Abs(px - ct_b2 / 2d) < 0.001 && System.Math.Abs(py - ct_l2 / 2d) < 0.001)
                                    {
                                        px += H3 * ax;
                                        py += H3 * ay;
                                        Zhu_Yuan(new AnyCAD.Platform.Vector3(px, py, pz), mk_d, H3, -ax, -ay, opacity);
                                        if (JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                                        {
                                            zhuang_di(new AnyCAD.Platform.Vector3(px, py, pz - H3), mk_d);
                                        }
                                        if (checkBox_gj.Checked)
                                        {
                                            Steel_zzyuan(new AnyCAD.Platform.Vector3(px, py, pz), (int)rn2, rd2, mk_d, H3);
                                        }
                                    }
                                    else
                                    {
                                        // Inner and edge piles are vertical cylinders of diameter
                                        // mk_d and length H3 hanging from the cap bottom. Only the
                                        // pile types get a zhuang_di end at -H1 - H2 - H3.
                                        Zhu_Yuan(new AnyCAD.Platform.Vector3(px, py, pz), mk_d, H3, 0d, 0d, opacity);
                                        if (JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                                        {
                                            zhuang_di(new AnyCAD.Platform.Vector3(px, py, pz - H3), mk_d);
                                        }
                                        if (checkBox_gj.Checked)
                                        {
                                            Steel_zzyuan(new AnyCAD.Platform.Vector3(px, py, pz), (int)rn2, rd2, mk_d, H3);
                                        }
                                    }
                                }
                            }
                        }

                        // Column bars run H1 deep plus H2 into the cap. Cap mesh bars are drawn
                        // only when rn1 is positive.
                        if (checkBox_gj.Checked)
                        {
                            Steel_zz(new AnyCAD.Platform.Vector3(0d, 0d, 0d), (int)rn, rd, H1, cw, H2, 0d, 0d);
                            if (rn1 > 0d)
                            {
                                Steel_db(new AnyCAD.Platform.Vector3(0d, 0d, -H1), (int)rn1, (int)rn1, rd1, ct_b1, ct_l1, H2);
                            }
                        }
                    }
                    else if (JC_TYPE == "装配式基础")
                    {
                        // Assembled foundations are drawn entirely by Foundation_Zp from the
                        // listed plate and beam sizes.
                        Foundation_Zp(H1, Zj, eh, Nb, Bb, Hb, Lb, Sb, Nl, Bl, Hl, Ll, Sl, Bf, new AnyCAD.Platform.Vector3(0d, 0d, 0d));
                    }
                    else if (JC_TYPE == "联合基础")
                    {
                        // Four square columns of width cw at (±zmgk/2, ±cmgk/2), each split at -eh
                        // like the other column types and reaching down to -H3.
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d - zmgk / 2d, 0d - cmgk / 2d, -eh), cw, cw, eh, opacity);
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d - zmgk / 2d, 0d - cmgk / 2d, -H3), cw, cw, H3 - eh, opacity);
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d + zmgk / 2d, 0d + cmgk / 2d, -eh), cw, cw, eh, opacity);
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d + zmgk / 2d, 0d + cmgk / 2d, -H3), cw, cw, H3 - eh, opacity);
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d - zmgk / 2d, 0d + cmgk / 2d, -eh), cw, cw, eh, opacity);
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d - zmgk / 2d, 0d + cmgk / 2d, -H3), cw, cw, H3 - eh, opacity);
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d + zmgk / 2d, 0d - cmgk / 2d, -eh), cw, cw, eh, opacity);
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d + zmgk / 2d, 0d - cmgk / 2d, -H3), cw, cw, H3 - eh, opacity);
                        if (checkBox_gj.Checked)
                        {
                            // Column bars are drawn for the (-x, -y) column only. The base mesh is
                            // guarded by rn1 but uses rn2 and rn3 bar counts.
                            Steel_zz(new AnyCAD.Platform.Vector3(0d - zmgk / 2d, 0d - cmgk / 2d, 0d), (int)rn, rd, H1, cw, H3, 0d, 0d);
                            if (rn1 > 0d)
                            {
                                Steel_db(new AnyCAD.Platform.Vector3(0d, 0d, -H3), (int)rn2, (int)rn3, rd2, dbx, dby, H1);
                            }
                        }
                        // Four beams whose bottoms are at -H3 and which rise H2, one per side.
                        // Under them lies the dbx by dby base plate from -H1 - H3 up to -H3.
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d, 0d - cmgk / 2d, -H3), dbx, lk, H2, opacity);
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d, 0d + cmgk / 2d, -H3), dbx, lk, H2, opacity);
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d - zmgk / 2d, 0d, -H3), lk, dby, H2, opacity);
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d + zmgk / 2d, 0d, -H3), lk, dby, H2, opacity);
                        Zhu_Fang(new AnyCAD.Platform.Vector3(0d, 0d, -H1 - H3), dbx, dby, H1, opacity);
                    }
                    // Anchor bolts or the slanted-column member. The type checks below are
                    // exclusive, and the last branch covers every other type with bolts.
                    if (checkBox_xsds.Checked)
                    {
                        if (JC_TYPE == "板式斜柱基础")
                        {
                            // Start point is offset by -60 on x and y, then moved along the lean
                            // over the buried depth less 100. The same pattern is used for the
                            // half-dug slanted type with H4 + H2 as its depth below the column.
                            xcjg(-60d - (ajh[TJN - 1] + ch - 100d) * ax, -60d - (ajh[TJN - 1] + ch - 100d) * ay, -(ajh[TJN - 1] + ch - 100d), cw, ch, ajh[TJN - 1], ax, ay);
                        }
                        else if (JC_TYPE == "半掏挖斜柱基础")
                        {
                            xcjg(-60d - (H4 + H2 + ch - 100d) * ax, -60d - (H4 + H2 + ch - 100d) * ay, -(H4 + H2 + ch - 100d), Tw_d, ch, H4 + H2, ax, ay);
                        }
                        else if (JC_TYPE == "框架桩基础")
                        {
                            i = 0;
                            while (i < 4)
                            {
                                // With exactly 4 bolts, radius √2·bw/2 at 45° is the half-diagonal
                                // of a bw square. Other counts use radius bw/2 from angle 0.
                                if (bn > 0d)
                                {
                                    if ((int)bn == 4)
                                    {
                                        Bolt(new AnyCAD.Platform.Vector3(0d - System.Math.Pow(2d, 0.5) * zmgk / 2d * System.Math.Cos(j1 + j2 * i), 0d - System.Math.Pow(2d, 0.5) * cmgk / 2d * System.Math.Sin(j1 + j2 * i), 0d), (int)bn, boltd, bl, System.Math.Pow(2d, 0.5) * bw / 2d, 45d);
                                    }
                                    else
                                    {
                                        Bolt(new AnyCAD.Platform.Vector3(0d - System.Math.Pow(2d, 0.5) * zmgk / 2d * System.Math.Cos(j1 + j2 * i), 0d - System.Math.Pow(2d, 0.5) * cmgk / 2d * System.Math.Sin(j1 + j2 * i), 0d), (int)bn, boltd, bl, bw / 2d, 0d);
                                    }
                                }
                                i++;
                            }
                        }
                        else if (JC_TYPE == "板式直柱基础" && Db == "1" || JC_TYPE == "联合基础")
                        {
                            // Reached when the type is "板式直柱基础" with Db equal to "1", or for
                            // "联合基础", because && binds tighter than ||. Both place bolt groups at
                            // the four corner columns.
                            if (bn > 0d)
                            {
                                if ((int)bn == 4)
                                {
                                    Bolt(new AnyCAD.Platform.Vector3(zmgk / 2d, cmgk / 2d, 0d), (int)bn, boltd, bl, System.Math.Pow(2d, 0.5) * bw / 2d, 45d);
                                    Bolt(new AnyCAD.Platform.Vector3(zmgk / 2d, -cmgk / 2d, 0d), (int)bn, boltd, bl, System.Math.Pow(2d, 0.5) * bw / 2d, 45d);
                                    Bolt(new AnyCAD.Platform.Vector3(-zmgk / 2d, cmgk / 2d, 0d), (int)bn, boltd, bl, System.Math.Pow(2d, 0.5) * bw / 2d, 45d);
                                    Bolt(new AnyCAD.Platform.Vector3(-zmgk / 2d, -cmgk / 2d, 0d), (int)bn, boltd, bl, System.Math.Pow(2d, 0.5) * bw / 2d, 45d);
                                }
                                else
                                {
                                    Bolt(new AnyCAD.Platform.Vector3(zmgk / 2d, cmgk / 2d, 0d), (int)bn, boltd, bl, bw / 2d, 0d);
                                    Bolt(new AnyCAD.Platform.Vector3(zmgk / 2d, -cmgk / 2d, 0d), (int)bn, boltd, bl, bw / 2d, 0d);
                                    Bolt(new AnyCAD.Platform.Vector3(-zmgk / 2d, cmgk / 2d, 0d), (int)bn, boltd, bl, bw / 2d, 0d);
                                    Bolt(new AnyCAD.Platform.Vector3(-zmgk / 2d, -cmgk / 2d, 0d), (int)bn, boltd, bl, bw / 2d, 0d);
                                }
                            }
                        }
                        else if (bn > 0d)
                        {
                            // All remaining types get one bolt group at the origin, with the same
                            // 4-bolt rule as above.
                            if ((int)bn == 4)
                            {
                                Bolt(new AnyCAD.Platform.Vector3(0d, 0d, 0d), (int)bn, boltd, bl, bw / 2d, 45d);
                            }
                            else
                            {
                                Bolt(new AnyCAD.Platform.Vector3(0d, 0d, 0d), (int)bn, boltd, bl, bw / 2d, 0d);
                            }
                        }
                    }
                    // Redraw, refresh the control and zoom to fit only after every shape has been
                    // added.
                    renderView.RequestDraw();
                    ((System.Windows.Forms.Control)renderView).Refresh();
                    renderView.FitAll();
                }
                catch
                {
                    // Any failure while drawing, such as an out-of-range step index, ends here.
                    // Shapes already added stay in the scene.
                    System.Windows.Forms.MessageBox.Show("三维绘图出错，请检查数据！", "基础绘图程序", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// Shows a box whose base centre in X and Y is V3, rising Box_z from V3.Z. For example, V3
        /// (0, 0, -500) with size 400×400×500 spans x and y from -200 to 200 and z from -500 to 0.
        /// </summary>
        public void Zhu_Fang(AnyCAD.Platform.Vector3 V3, double Box_x, double Box_y, double Box_z, double tmd)
        {
            AnyCAD.Platform.FaceStyle style = new AnyCAD.Platform.FaceStyle();
            AnyCAD.Platform.PhongMaterial material = new AnyCAD.Platform.PhongMaterial();
            double alpha = 0.3;
            alpha = tmd;
            // The corner is moved back by half of each side so that V3 ends up at the box's
            // footprint centre.
            AnyCAD.Platform.TopoShape shape = AnyCAD.Platform.GlobalInstance.BrepTools.MakeBox(new AnyCAD.Platform.Vector3(-Box_x / 2d + V3.X, -Box_y / 2d + V3.Y, V3.Z), new AnyCAD.Platform.Vector3(0d, 0d, 1d), new AnyCAD.Platform.Vector3(Box_x, Box_y, Box_z));
            AnyCAD.Presentation.RenderWindow3d view = renderView;
            AnyCAD.Platform.TopoShape shown = shape;
            Form_3d owner = this;
            // Each shape gets a new id by incrementing the shared shapeId before ShowGeometry, so
            // ids stay unique across all primitives drawn on this form.
            int id = shapeId + 1;
            owner.shapeId = id;
            AnyCAD.Platform.SceneNode node = view.ShowGeometry(shown, id);
            ((AnyCAD.Platform.RenderStyle)style).SetColor(new AnyCAD.Platform.ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)alpha));
            style.SetTransparent(true);
            // If the library has no "concrete" material, the face keeps only the grey translucent
            // colour.
            material = AnyCAD.Platform.GlobalInstance.Application.FindSystemMaterial("concrete");
            if ((object)material != null)
            {
                style.SetMaterial(material);
            }
            node.SetFaceStyle(style);
            // The shape is also kept in group alongside the scene node.
            group.Add(shape);
            renderView.RequestDraw();
        }
        /// <summary>
        /// Shows a cylinder of diameter Tw_d and length Tw_h whose upper end is at V3. a1 and a2
        /// tilt the axis direction (a1, a2, 1) away from vertical.
        /// </summary>
        public void Zhu_Yuan(AnyCAD.Platform.Vector3 V3, double Tw_d, double Tw_h, double a1, double a2, double tmd)
        {
            AnyCAD.Platform.PhongMaterial material = new AnyCAD.Platform.PhongMaterial();
            AnyCAD.Platform.FaceStyle style = new AnyCAD.Platform.FaceStyle();
            double alpha = 0.3;
            alpha = tmd;
            // The start point is Tw_h below V3, and the radius is half the given diameter.
            AnyCAD.Platform.TopoShape shape = AnyCAD.Platform.GlobalInstance.BrepTools.MakeCylinder(new AnyCAD.Platform.Vector3(V3.X, V3.Y, V3.Z - Tw_h), new AnyCAD.Platform.Vector3(a1, a2, 1d), Tw_d / 2d, Tw_h, 0d);
            AnyCAD.Presentation.RenderWindow3d view = renderView;
            AnyCAD.Platform.TopoShape shown = shape;
            Form_3d owner = this;
            int id = shapeId + 1;
            owner.shapeId = id;
            AnyCAD.Platform.SceneNode node = view.ShowGeometry(shown, id);
            ((AnyCAD.Platform.RenderStyle)style).SetColor(new AnyCAD.Platform.ColorValue(0.7529412f, 0.7529412f, 0.7529412f, (float)alpha));
            style.SetTransparent(true);
            // Uses the same styling and id bookkeeping as Zhu_Fang, so boxes and cylinders look
            // alike and share one id sequence.
            material = AnyCAD.Platform.GlobalInstance.Application.FindSystemMaterial("concrete");
            if ((object)material != null)
            {
                style.SetMaterial(material);
            }
            node.SetFaceStyle(style);
            group.Add(shape);
            renderView.RequestDraw();
        }
    }
}
