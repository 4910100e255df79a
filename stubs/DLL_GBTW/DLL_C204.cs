// Stand-in for the maker's engine for full-excavated foundations in Gobi gravel (204, namespace
// DLL_GBTW): it reads the .dat file its caller wrote and hands back the sizes it already holds
// (no optimisation; a size the file does not hold is 0).
namespace DLL_GBTW
{
    public class DLL_C204
    {
        readonly string path;
        public double ZB, HT, KDB, KDH;

        public DLL_C204(int mode, string path) { this.path = path; }

        public void TFD_C204_Main()
        {
            DatFile dat = new DatFile(path);
            ZB = dat.Num("SIZE", 0, 0);
            HT = dat.Num("SIZE", 0, 1);
            KDB = dat.Num("SIZE", 2, 0);
            KDH = dat.Num("SIZE", 2, 1);
        }
    }
}
