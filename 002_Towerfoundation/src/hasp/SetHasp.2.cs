using System.Text;
using Aladdin.HASP;

namespace hasp
{
    public partial class SetHasp
    {
        /// <summary>
        /// Reads the dongle's read/write and read-only memory, as text, into SetDog.ReadDogUnit_RW
        /// and SetDog.ReadDogUnit_RO. Memory that cannot be read (no key) stays zero bytes, so every
        /// module check of SetDog.haspdog refuses.
        /// </summary>
        public void set_hasp()
        {
            Hasp dog = new Hasp(HaspFeature.Default);
            dog.Login(vendorCode);
            // The key's memory: 112 bytes read/write and 16 read-only; haspdog reads up to
            // character 104 of the one and 4 of the other.
            SetDog.ReadDogUnit_RW = ReadMemory(dog, HaspFileId.ReadWrite, 112);
            SetDog.ReadDogUnit_RO = ReadMemory(dog, HaspFileId.ReadOnly, 16);
        }

        private static string ReadMemory(Hasp dog, HaspFileId file, int size)
        {
            byte[] memory = new byte[size];
            dog.GetFile(file).Read(memory, 0, size);
            return Encoding.ASCII.GetString(memory);
        }
    }
}
