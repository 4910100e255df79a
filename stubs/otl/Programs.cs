// Stand-in for the maker's optimisation engines (namespace otl): the real ones size a foundation
// from its .dat file. These read the .dat file their caller wrote and hand back the sizes it
// already holds, under the names the callers read (no optimisation; a size the file does not
// hold is 0). Program_Gr/Tw/Ys keep their results in static fields, as their callers read them;
// each class keeps its own, so different families can run at the same time.
namespace otl
{
    /// <summary>Spread and slab foundations (101-109, 112); path without ".dat".</summary>
    public class Program_Gr
    {
        public static double opti_cw, opti_ch;
        public static int opti_jn;
        public static double[] opti_jw, opti_jh;

        public void Main_Gr(int mode, string path)
        {
            DatFile dat = new DatFile(path + ".dat");
            int steps = (int)dat.Num("SIZE", 0, 3);
            opti_jw = dat.Row("SIZE", 1, steps);
            opti_jh = dat.Row("SIZE", 2, steps);
            opti_cw = dat.Num("SIZE", 0, 0);
            opti_ch = dat.Num("SIZE", 0, 1);
            opti_jn = steps;
        }
    }

    /// <summary>Excavated foundations (201-203); path without ".dat".</summary>
    public class Program_Tw
    {
        public static double opti_rd, opti_cw, opti_ch, opti_kdw, opti_hu, opti_wu, opti_hm;

        public void Main_Tw(int mode, string path)
        {
            DatFile dat = new DatFile(path + ".dat");
            bool full = dat.Type == "201" || dat.Type == "204";
            opti_rd = dat.Num("DESI", 2, 0);
            opti_cw = dat.Num("SIZE", 0, 0);
            opti_ch = dat.Num("SIZE", 0, 1);
            opti_kdw = dat.Num("SIZE", 2, 0);
            opti_wu = full ? 0 : dat.Num("SIZE", 1, 0);
            opti_hu = full ? 0 : dat.Num("SIZE", 2, 1);
            opti_hm = full ? dat.Num("SIZE", 2, 1) : dat.Num("SIZE", 1, 1);
        }
    }

    /// <summary>Rock-socketed foundations (301, 302); path without ".dat".</summary>
    public class Program_Ys
    {
        public static double opti_wu, opti_wd, opti_hd;

        public void Main_Ys(int mode, string path)
        {
            DatFile dat = new DatFile(path + ".dat");
            bool socketed = dat.Type == "301" || dat.Type == "302";
            opti_wu = socketed ? dat.Num("SIZE", 0, 0) : 0;
            opti_wd = socketed ? dat.Num("SIZE", 0, 1) : 0;
            opti_hd = socketed ? dat.Num("SIZE", 1, 1) : 0;
        }
    }

    /// <summary>Excavated rock-socketed (304) and capped rock-anchor (305) foundations; full path.</summary>
    public class Program_Ys304305
    {
        public double Re_rmd, Re_mkzj, Re_mkjj, Re_mksd, Re_ctk, Re_cth, Re_cw, Re_ch, Re_kdk, Re_kdh;

        public void Main_Ys304305(int mode, string path)
        {
            DatFile dat = new DatFile(path);
            if (dat.Type == "305")
            {
                Re_rmd = dat.Num("DESI", 2, 2);
                Re_mkzj = dat.Num("SIZE", 1, 1);
                Re_mkjj = dat.Num("SIZE", 1, 2);
                Re_mksd = dat.Num("SIZE", 1, 3);
                Re_ctk = dat.Num("SIZE", 2, 0);
                Re_cth = dat.Num("SIZE", 2, 2);
            }
            else
            {
                Re_cw = dat.Num("SIZE", 0, 0);
                Re_ch = dat.Num("SIZE", 0, 1);
                Re_kdk = dat.Num("SIZE", 2, 0);
                Re_kdh = dat.Num("SIZE", 2, 1);
            }
        }
    }

    /// <summary>Hand-dug pile foundations (411); full path.</summary>
    public class Program_Wkz411
    {
        public double Re_zgjsl, Re_zj, Re_zms, Re_kdk, Re_kdg, Re_zgjzj;

        public void Main_Wkz411(int mode, string path)
        {
            DatFile dat = new DatFile(path);
            Re_zgjzj = dat.Num("DESI", 1, 1);
            Re_zgjsl = dat.Num("DESI", 1, 2);
            Re_zj = dat.Num("SIZE", 0, 0);
            Re_zms = dat.Num("SIZE", 0, 1);
            Re_kdk = dat.Num("SIZE", 1, 1);
            Re_kdg = dat.Num("SIZE", 1, 2);
        }

        /// <summary>Frees the run's working state; the callers read the results afterwards, so they stay.</summary>
        public void Clear()
        {
        }
    }
}
