// Stand-in for the maker's quantity engines (namespace cad): the real ones work out the concrete
// volume (m³) and steel weight (kg) of a foundation from the drawing-data file (.cad) that the
// optimisation writes. That file holds sizes, not quantities, and the calculation is not here, so
// both quantities are 0, as for any quantity a stand-in's input does not hold.
namespace cad
{
    public class Program_Gr
    {
        public double Re_hnt_all, Re_gj;
        public void Main_Gr(int mode, string path) { Re_hnt_all = 0; Re_gj = 0; }
    }

    public class Program_Tw
    {
        public double Re_hnt_all, Re_gj;
        public void Main_Tw(int mode, string path) { Re_hnt_all = 0; Re_gj = 0; }
    }

    public class Program_Ys
    {
        public double Re_hnt_all, Re_gj;
        public void Main_Ys(int mode, string path) { Re_hnt_all = 0; Re_gj = 0; }
    }

    public class Program_Gzz
    {
        public double Re_hnt_all, Re_gj;
        public void Main_Gzz(int mode, string path) { Re_hnt_all = 0; Re_gj = 0; }
    }
}
