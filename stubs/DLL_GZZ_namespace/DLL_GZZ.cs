// Stand-in for the maker's pile-foundation engine (401, 403-405, namespace DLL_GZZ_namespace): it
// reads the .dat file its caller wrote and hands back the sizes it already holds (no
// optimisation; a size the file does not hold is 0).
namespace DLL_GZZ_namespace
{
    public class DLL_GZZ
    {
        readonly string path;
        public double DD, HH, CTB, CTH, XJJ;

        public DLL_GZZ(int mode, string path) { this.path = path; }

        public void TFD_GZZ_Main()
        {
            DatFile dat = new DatFile(path);
            DD = dat.Num("SIZE", 0, 0);
            HH = dat.Num("SIZE", 0, 1);
            if (dat.Type == "401") return;
            // Capped piles: spacing on the second line; the cap is the third line from the end
            // (cap, column, welding factors close the section).
            int cap = dat.Lines("SIZE") - 3;
            XJJ = dat.Num("SIZE", 1, 0);
            CTB = dat.Num("SIZE", cap, 0);
            CTH = dat.Num("SIZE", cap, 2);
        }
    }
}
