/*
 * Builds one foundation's 3D model from its top point v3, using a column split at depth eh, the
 * steps below it and optional parts chosen by form checkboxes and fields. Slopes ax and ay shift
 * most lower parts sideways by depth times slope, so they follow the slanted column axis. The ajh
 * array is filled first. Its last entry, the total step height, then sets the spacing of the parts
 * drawn by Steel_gj_f4 and Steel_gj_f8, the swx width choice and the height of the Zhu_Yuan part.
 */
using AnyCAD.Platform;
using AnyCAD.Presentation;
using System.Windows.Forms;

namespace Tower_foundation
{
    public partial class Form_3d : Form
    {
        public void Httj(Vector3 v3, double tmd)
        {
            // Slopes below 0.0001 either way in both X and Y count as a straight column, split
            // at depth eh.
            if (System.Math.Abs(ax) < 0.0001 && System.Math.Abs(ay) < 0.0001)
            {
                Zhu_Fang(new Vector3(v3.X, v3.Y, v3.Z - eh), cw, cw, eh, tmd);
                Zhu_Fang(new Vector3(v3.X, v3.Y, v3.Z - ch), cw, cw, ch - eh, tmd);
            }
            else
            {
                Zhu_Fang_Xie(new Vector3(v3.X, v3.Y, v3.Z), cw, cw, eh, ax, ay, tmd);
                // The lower segment starts where the upper one ends, so its top point is moved
                // sideways by eh times the slope.
                Zhu_Fang_Xie(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh), cw, cw, ch - eh, ax, ay, tmd);

            }



            if (JC_TYPE == "板式直柱基础(梯型台阶)")
            {
                Taijie_T(new Vector3(v3.X - ch * ax, v3.Y - ch * ay, v3.Z - ch), cw, Tb, H1, H2, tmd);
                // This branch builds a single Taijie_T block instead of steps, so only the last
                // ajh slot is set. The code below that reads ajh[TJN - 1] then sees H1 + H2 as the
                // total step height.
                ajh[TJN - 1] = H1 + H2;
                if (checkBox_dm.Checked)
                {
                    dm(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh), "FANG", Tb, Tb, cw, 0);
                }

                if (checkBox_gj.Checked)
                {
                    Steel_zz(new Vector3(v3.X, v3.Y, v3.Z), (int)rn, rd, ch, cw, (H1 + H2), ax, ay);

                }

            }
            else
            {
                ajh[0] = jh[0];
                for (i = 1; i < TJN; i++)
                {
                    // This is a running sum of step heights: jh = {300, 200} gives ajh = {300,
                    // 500}.
                    ajh[i] = jh[i] + ajh[i - 1];
                }

                for (i = 0; i < TJN; i++)
                {
                    // Each step is placed at its cumulative depth below the column base. With the
                    // values above, step 0 lies ch + 300 below v3 and step 1 lies ch + 500 below
                    // it.
                    Zhu_Fang(new Vector3(v3.X - ch * ax, v3.Y - ch * ay, v3.Z - ch - ajh[i]), jw[i], jl[i], jh[i], tmd);
                }
                if (checkBox_dm.Checked)
                {
                    dm(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh), "FANG", jw[TJN - 1], jl[TJN - 1], cw, 0);
                }

                if (checkBox_gj.Checked)
                {
                    Steel_zz(new Vector3(v3.X, v3.Y, v3.Z), (int)rn, rd, ch, cw, ajh[TJN - 1], ax, ay);
                    if (JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础")
                    {
                        if (rn1 > 0)
                        {
                            Steel_db(new Vector3(v3.X - ch * ax, v3.Y - ch * ay, v3.Z - ch), (int)rn1, (int)rn1, rd1, jw[0], jw[0], jh[0]);
                        }

                        if (rn2 > 0)
                        {
                            Steel_db(new Vector3(v3.X - ch * ax, v3.Y - ch * ay, v3.Z - ch - jh[0]), (int)rn2, (int)rn2, rd2, jw[1], jw[1], jh[1]);
                        }
                    }
                }
            }

            if (checkBox_guj.Checked)
            {
                // The free height is spread over rhn - 1 gaps. For example, ch = 2000, total step
                // height 500, thick45 + thick70 = 100 and rhn = 12 give (2500 - 100 - 150) / 11 ≈
                // 204.5.
                Steel_gj_f4(new Vector3(v3.X, v3.Y, v3.Z), (int)rn, rd, rhd, rhn, ch, cw, ajh[TJN - 1], ax, ay, "135", 70, ((ajh[TJN - 1] + ch) - (thick45 + thick70) - 150) / (rhn - 1));
                Steel_gj_f8(new Vector3(v3.X, v3.Y, v3.Z), (int)rn, rd, rhd, rhn, ch, cw, ajh[TJN - 1], ax, ay, "135", 70 + rhd, ((ajh[TJN - 1] + ch) - (thick45 + thick70) - 150 - 2 * rhd) / (rhn - 1));

            }
            if (dxs == 1)
            {
                // The level, scaled by 1000, is compared with the depth from the split point to
                // the foundation base. If it lies deeper, width 0.1 is passed instead of cw.
                if (dxs_g * 1000 > (ch - eh + ajh[TJN - 1]))
                {
                    swx(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh - dxs_g * 1000), "FANG", jw[TJN - 1], jl[TJN - 1], 0.1, dxs_g);
                }
                else
                {
                    swx(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh - dxs_g * 1000), "FANG", jw[TJN - 1], jl[TJN - 1], cw, dxs_g);
                }

                if (dxs_d * 1000 > (ch - eh + ajh[TJN - 1]))
                {
                    swx(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh - dxs_d * 1000), "FANG", jw[TJN - 1], jl[TJN - 1], 0.1, dxs_d);
                }
                else
                {
                    swx(new Vector3(v3.X - eh * ax, v3.Y - eh * ay, v3.Z - eh - dxs_d * 1000), "FANG", jw[TJN - 1], jl[TJN - 1], cw, dxs_d);
                }
            }
            if (Gg == "1")
            {
                // The Zhu_Yuan part sits 200 above the foundation base, on the unshifted v3 X and
                // Y, with zero slope.
                Zhu_Yuan(new Vector3(v3.X, v3.Y, v3.Z - ch - ajh[TJN - 1] + 200), Gd, Gl, 0, 0, tmd);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
