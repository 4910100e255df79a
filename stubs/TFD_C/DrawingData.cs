// The drawing-data file (<name>.cad) that the calculation engines write beside the .dat, in the
// layout FrmMain's _保存CAD_铁塔基础, _保存CAD_桩基础, _保存CAD_联合基础 and _保存CAD_钢管杆基础 write
// and FrmMain's 打开绘图数据 reads: keyword blocks TYPE, DESI, SIZE, BOLT or XCJG, DRAW, END, with the
// lines and fields of the file's foundation type. The real engines fill it with the designed sizes
// and reinforcement; here each value is the one the .dat holds for it (sizes, grades, bar
// diameters, bolts, leg spacings), and a value the .dat does not hold (bar counts, covers, drawing
// scales, pile coordinates) is 0.
using System.Collections.Generic;
using System.Linq;

namespace TFD_C
{
    /// <summary>
    /// Turns the sections Calculation.Run parsed from the .dat (each a list of lines split into
    /// fields) into the lines of the .cad file. Write reads the type code, the first field of
    /// TYPE's first line, and hands off to Pile, Combined, PoleStep or PolePile by that code; any
    /// other code goes to Tower, and so does the "0" that comes back when TYPE is missing. Each
    /// builder adds its keyword lines as they are and its field lines through W, which indents by
    /// two spaces and joins fields with two spaces; Write then adds END. Looking up a section, line
    /// or field that the .dat lacks never throws: it gives an empty list, an empty line or "0".
    /// </summary>
    sealed class DrawingData
    {
        readonly Dictionary<string, List<string[]>> dat;
        readonly List<string> o = new List<string>();

        DrawingData(Dictionary<string, List<string[]>> dat) { this.dat = dat; }

        List<string[]> S(string sec) => dat.TryGetValue(sec, out var l) ? l : new List<string[]>();
        string[] R(string sec, int line) => line >= 0 && line < S(sec).Count ? S(sec)[line] : new string[0];
        string V(string sec, int line, int i) { var r = R(sec, line); return i < r.Length ? r[i] : "0"; }
        string[] Take(string sec, int line, int n) => Enumerable.Range(0, n).Select(i => V(sec, line, i)).ToArray();
        void W(params string[] f) => o.Add("  " + string.Join("  ", f));
        static bool In(string c, params string[] codes) => codes.Contains(c);

        public static List<string> Write(Dictionary<string, List<string[]>> dat)
        {
            var d = new DrawingData(dat);
            string c = d.V("TYPE", 0, 0);
            if (In(c, "401", "402", "403", "404", "405", "411")) d.Pile(c);
            else if (c == "601") d.Combined();
            else if (In(c, "501", "502", "503")) d.PoleStep(c);
            else if (In(c, "504", "505")) d.PolePile(c);
            else d.Tower(c);
            d.o.Add("END");
            return d.o;
        }

        // 铁塔基础 (1xx-3xx), the file of _保存DAT_铁塔基础 / the editors' datcreate.
        void Tower(string c)
        {
            bool tj = In(c, "101", "104", "109"), bs = In(c, "102", "103", "105", "106", "107", "108", "112", "113");
            bool qtw = In(c, "201", "204"), btw = In(c, "202", "203"), rock = In(c, "301", "302", "303", "304");
            string laya = c != "305" && In(V("TYPE", 0, 2), "1", "2") ? V("TYPE", 0, 2) : "0";
            o.Add("TYPE"); W(c, laya);
            o.Add("DESI");
            string hnt = V("DESI", 0, 1), flag = V("DESI", 0, 2);
            string[] gg = Take("DESI", 1, 3), zj = Take("DESI", 2, 3), cover = R("DESI", S("DESI").Count - 2);
            if (tj) { W(gg[0], "0", "0", hnt); W(zj[0], "0", "0", "0"); W("0", "0", "0", "0"); }
            else if (bs)
            {
                W(gg[0], gg[1], gg[2], hnt);
                if (In(c, "112", "113")) W(zj[0], zj[1], "0", zj[2]); else W(zj[0], zj[1], zj[2], zj[2]);
                W("0", "0", "0", "0");
            }
            else if (qtw || btw) { W(gg[0], hnt, flag); W(zj[0]); W("0"); }
            else if (rock) W(hnt, flag);
            else { W(hnt); W(gg); W(zj); W("0", "0", "0"); }
            if (In(c, "302", "304")) W(V("DESI", 1, 0), V("DESI", 1, 1), "0", c == "302" ? V("DESI", 1, 2) : "0");
            else if (c == "303") W(Take("DESI", 1, 4).Skip(1).ToArray());
            string jcsl = cover.Length > 0 ? cover[0] : "0";
            if (rock) W(jcsl, "0", "0");
            else if (c == "305") W(jcsl, V("DESI", 3, 1), V("DESI", 3, 2), V("DESI", 3, 3));
            else W(jcsl, cover.Length > 1 ? cover[1] : "0", "0");
            W("0", "0");
            if (qtw || btw || rock) W("0");
            o.Add("SIZE");
            if (tj || bs)
            {
                W(Take("SIZE", 0, 4));
                W(R("SIZE", 1)); W(R("SIZE", 2));
            }
            else if (qtw || btw || c == "304")
            {
                W(Take("SIZE", 0, 3));
                if (qtw) W("0", "0"); else if (btw) W(Take("SIZE", 1, 2));
                W(Take("SIZE", 2, 3));
            }
            else if (In(c, "301", "302")) { W(Take("SIZE", 0, 2)); W(Take("SIZE", 1, 2)); }
            else if (c == "303") { W(Take("SIZE", 0, 3)); W("0", "0"); }
            else { W(Take("SIZE", 0, 4)); W(Take("SIZE", 2, 3)); W(Take("SIZE", 1, 4)); }
            if (S("XCJG").Count > 0)
            {
                o.Add("XCJG");
                W(Take("XCJG", 3, 2));
                W(V("XCJG", 0, 0), V("XCJG", 1, 0), V("XCJG", 1, 1), V("XCJG", 1, 2), V("XCJG", 1, 3), V("XCJG", 2, 3));
                W(V("XCJG", 0, 1), V("XCJG", 0, 3), "0", "0");
                W(V("XCJG", 2, 0), V("XCJG", 2, 2), V("XCJG", 2, 1));
                W(Take("XCJG", 5, 3));
            }
            else
            {
                o.Add("BOLT");
                W(V("BOLT", 0, 0), In(c, "301", "304") ? "0" : "1");
                W(V("BOLT", 1, 0), V("BOLT", 1, 1), V("BOLT", 1, 2), V("BOLT", 1, R("BOLT", 1).Length - 1));
                if (c == "105") W(Take("BOLT", 2, 2));
            }
            Draw();
        }

        // The leg-spacing block: "angle count", then the three columns when there are any.
        void Draw()
        {
            o.Add("DRAW");
            W(Take("DRAW", 0, 2));
            if (V("DRAW", 0, 1) != "0") { W(R("DRAW", 1)); W(R("DRAW", 2)); W(R("DRAW", 3)); }
        }

        // 桩基础 (401-405 from _保存DAT_桩基础, 411 from _保存DAT_人工挖孔桩).
        void Pile(string c)
        {
            bool wkz = c == "411", kj = c == "402", cap = In(c, "403", "404", "405");
            int last = S("SIZE").Count - 1;
            o.Add("TYPE"); W(c, wkz ? V("TYPE", 0, 2) : V("TYPE", 1, 2));
            o.Add(" DESI");
            string hnt = wkz ? V("DESI", 0, 1) : V("DESI", 0, 0), zbhc = wkz ? V("DESI", 3, 1) : V("SIZE", last, 0);
            if (wkz) W(Take("DESI", 1, 3)); else W(V("DESI", 1, 0), V("DESI", 1, 2), V("DESI", 1, 6));
            if (kj || cap) W(V("DESI", 2, 0), V("DESI", 2, 2), "0");
            if (cap) { W(V("DESI", 3, 0), V("DESI", 3, 2), "0"); W(V("DESI", 3, 0), V("DESI", 3, 2), "0"); }
            if (wkz) W(V("DESI", 2, 0), V("DESI", 2, 1), "0"); else W(V("DESI", 1, 3), V("DESI", 1, 5), "0");
            if (kj) W(V("DESI", 2, 3), V("DESI", 2, 5), "0", "2", V("SIZE", last, 1));
            else if (cap) W(V("DESI", 2, 3), V("DESI", 2, 5), "0", "2", V("SIZE", last, 3));
            if (cap) W(zbhc, "0", hnt); else if (wkz) W(zbhc, "0", hnt); else W(zbhc, hnt);
            o.Add("SIZE");
            if (cap)
            {
                int n = S("SIZE").Count - 7;
                W(n.ToString());
                for (int k = 0; k < 3; k++) W(Enumerable.Range(4, n).Select(l => V("SIZE", l, k)).ToArray());
            }
            if (kj) W(V("SIZE", 0, 0), V("SIZE", 0, 1), V("SIZE", 2, 0), "0");
            else if (c == "404") W(V("SIZE", 0, 0), V("SIZE", 0, 1), "0", "0");
            else W(V("SIZE", 0, 0), V("SIZE", 0, 1), wkz ? V("SIZE", 0, 2) : V("SIZE", 2, 0), "0");
            if (kj) W(V("SIZE", 3, 1), V("SIZE", 3, 0));
            else if (cap)
            {
                W(V("SIZE", last - 1, 0), V("SIZE", last - 1, 0), V("SIZE", last - 1, 1));
                W(Take("SIZE", last - 2, 3));
            }
            if (wkz) { if (V("SIZE", 1, 0) == "1") W(Take("SIZE", 1, 4)); else W("0", "0", "0", "0"); }
            if (wkz) W(V("DESI", 4, 2), V("DESI", 4, 2)); else if (cap) W("0", "0"); else W(Take("SIZE", 1, 2));
            W(wkz ? "0" : V("WATER", 0, 0), wkz ? "0" : V("WATER", 0, 1));
            o.Add("BOLT");
            if (wkz) W(V("BOLT", 0, 0), V("BOLT", 1, 0), V("BOLT", 1, 1), V("BOLT", 1, 2), V("BOLT", 1, 3));
            else W(V("BOLT", 0, 0), V("BOLT", 0, 2), V("BOLT", 0, 3), V("BOLT", 0, 4), V("BOLT", 1, 0));
            Draw();
        }

        // 联合基础 (601, the file of _保存DAT_联合基础).
        void Combined()
        {
            o.Add("TYPE"); W("601");
            o.Add("DESI");
            string gg = V("DESI", 0, 1);
            W(gg, gg, gg, V("DESI", 0, 0));
            W("0", "0"); W("0", "0", "0", "0"); W("0", "0", "0"); W("0", "0", "0"); W("0", "0", "0");
            o.Add("SIZE");
            W(Take("SIZE", 0, 3)); W(Take("SIZE", 2, 2)); W(Take("SIZE", 1, 3)); W("0", "0");
            o.Add("BOLT");
            W("0"); W(Take("BOLT", 0, 4));
            Draw();
        }

        // 钢管杆台阶、板式和窄基基础 (501-503, the tower layout of their twin 101/102).
        void PoleStep(string c)
        {
            bool zjt = c == "503" && V("TYPE", 0, 2) == "ZJT";
            o.Add("TYPE"); W(c, c == "503" ? V("TYPE", 0, 2) : "0");
            o.Add("DESI");
            string hnt = V("DESI", 0, 1);
            string[] gg = Take("DESI", 1, 3), zj = Take("DESI", 2, 3), cover = R("DESI", S("DESI").Count - 2);
            if (c == "502") { W(gg[0], gg[1], gg[2], hnt); W(zj[0], zj[1], zj[2], zj[2]); }
            else { W(gg[0], "0", "0", hnt); W(zj[0], "0", "0", "0"); }
            W("0", "0", "0", "0");
            if (c == "503") W("HPB300", "10", "200");
            W(cover.Length > 0 ? cover[0] : "0", cover.Length > 1 ? cover[1] : "0", "0");
            W("0", "0");
            o.Add("SIZE");
            if (zjt) W(Take("DESI", S("DESI").Count - 1, 2));
            W(Take("SIZE", 0, 4)); W(R("SIZE", 1)); W(R("SIZE", 2));
            o.Add("BOLT");
            W(V("BOLT", 0, 0), "1");
            if (zjt) W(V("BOLT", 1, 0), V("BOLT", 1, 1), V("BOLT", 1, 2), V("BOLT", 1, 4));
            else W(V("BOLT", 1, 0), V("BOLT", 1, 1), "0", V("BOLT", 1, 2), V("BOLT", 1, 3), V("BOLT", 1, 4));
            PoleDraw();
        }

        // The steel poles' DRAW block is fixed.
        void PoleDraw()
        {
            o.Add("DRAW"); o.Add(" 0  1 "); o.Add(" 0"); o.Add(" 0"); o.Add(" 0");
        }

        // 钢管杆单桩和低承台桩基础 (504, 505, the file of _保存DAT_钢管杆桩基础; it holds no bolts).
        void PolePile(string c)
        {
            bool zjt = V("TYPE", 0, 2) == "ZJT";
            o.Add("TYPE"); W(c, c == "505" ? V("TYPE", 0, 2) : "0");
            o.Add("DESI");
            W(V("DESI", 0, 2), "0", "0", V("DESI", 0, 1));
            W(V("DESI", 0, 3), "0", "0", "0");
            W(V("DESI", 0, 4), "0", "0", "0");
            W("0", "0", "0");
            if (c == "505") { W("HPB300", "8", "200"); W("1", "0", "0", "0"); } else W("1", "0", "0");
            W("0", "0");
            o.Add("SIZE");
            if (zjt) W("0", "0");
            if (c == "504") { W(Take("SIZE", 0, 3).Concat(new[] { "0" }).ToArray()); W("0", "0", "0"); W("0", "0"); }
            else
            {
                string n = V("SIZE", 1, 0);
                int k = int.TryParse(n, out int m) ? m : 0;
                W(n);
                for (int j = 0; j < 3; j++) W(Enumerable.Repeat("0", k).ToArray());
                W(Take("SIZE", 0, 3).Concat(new[] { n }).ToArray());
                if (zjt) W("0", "0", "0"); else W("0", "0");
                W(V("SIZE", 1, 2), V("SIZE", 1, 2), V("SIZE", 1, 3), V("SIZE", 1, 1));
            }
            o.Add("BOLT");
            W("0", "1");
            if (zjt) W("0", "0", "0", "B2"); else W("0", "0", "0", "0", "0", "B2");
            PoleDraw();
        }
    }
}
