// Stand-in for the maker's drawing engines (FrmMain's files import TFD_D100 ... TFD_D613, one per
// foundation family): the real ones turn a drawing-data file (the foundation's .cad, an anchor
// bolt's .bcad, a positioning plate's data) into a DXF drawing that pub_lic._CAD成图 then opens in
// the CAD host. Drawing is not here, so this writes a DXF beside the data file that holds no
// entities (an empty drawing, CRLF lines as FrmLYHB's merge expects) and hands back its path.
using System.IO;
using System.Text;

namespace TFD_D
{
    public static class Drawing
    {
        public static string Draw(string dataFile)
        {
            string dxf = Path.ChangeExtension(dataFile, ".dxf");
            string[] lines = { "  0", "SECTION", "  2", "HEADER", "  0", "ENDSEC", "  0", "SECTION", "  2", "ENTITIES", "  0", "ENDSEC", "  0", "EOF" };
            File.WriteAllText(dxf, string.Join("\r\n", lines) + "\r\n", Encoding.ASCII);
            return dxf;
        }
    }
}
