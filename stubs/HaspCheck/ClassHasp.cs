// Stand-in for the licence dongle's check class. The dongle device is not here, so the check
// always finds no key: Check_result is "0" after CheckHasp(), and the callers refuse as they do
// for a missing key. Nothing here grants a key.
namespace HaspCheck
{
    public class ClassHasp
    {
        /// <summary>"0" when no licence key is attached (always, here).</summary>
        public string Check_result = "0";

        /// <summary>Looks for the dongle; there is none, so the result stays "0".</summary>
        public void CheckHasp()
        {
            Check_result = "0";
        }
    }
}
