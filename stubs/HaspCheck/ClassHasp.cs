// Stand-in for the licence dongle's check class. The dongle device is not here, so the check
// always finds no key: Check_result is "0" after CheckHasp(), and the callers refuse as they do
// for a missing key. Nothing here grants a key.
namespace HaspCheck
{
    public class ClassHasp
    {
        /// <summary>"0" when no licence key is attached (always, here).</summary>
        public string Check_result = "0";

        /// <summary>Which foundation types the key's licence covers: with no key, none.</summary>
        public bool GRGZ, GRRX, GRCZ, GRCX, TWQZ, TWBZ, TWBX, YSQG, YSGZ, YSZM, YSTW, YSCT, GZDZ, GZDC, GZGC, GZBZ, GZLL, GRZZ, GZRG;

        /// <summary>Looks for the dongle; there is none, so the result stays "0".</summary>
        public void CheckHasp()
        {
            Check_result = "0";
        }
    }
}
