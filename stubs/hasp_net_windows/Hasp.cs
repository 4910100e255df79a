// Stand-in for the Sentinel HASP licensing API (namespace Aladdin.HASP) through which
// hasp.SetHasp reads the licence dongle's memory. The dongle device is not here: logging in
// always reports that no key is found, and reading a memory file fails and leaves the caller's
// buffer as it was. Nothing here grants a key or holds key data.
namespace Aladdin.HASP
{
    public enum HaspStatus
    {
        StatusOk,
        HaspNotFound,
        InvalidHandle
    }

    public enum HaspFileId
    {
        ReadWrite,
        ReadOnly
    }

    public class HaspFeature
    {
        public static HaspFeature Default => new HaspFeature();
    }

    public class Hasp
    {
        public Hasp(HaspFeature feature) { }

        /// <summary>Looks for a key holding the feature: there is none.</summary>
        public HaspStatus Login(string vendorCode) => HaspStatus.HaspNotFound;

        public HaspFile GetFile(HaspFileId fileId) => new HaspFile();
    }

    /// <summary>A memory file of the key; with no key logged in it cannot be read.</summary>
    public class HaspFile
    {
        public HaspStatus Read(byte[] buffer, int offset, int length) => HaspStatus.InvalidHandle;
    }
}
