/*
 * Runs _CAD成图 on small DXF files and reads the script jc.scr that it leaves in the program copy.
 * Each drawing file holds one TEXT entity with a frame label, and that label picks the frame file
 * and the spacing between drawings. No CAD host is running, so a full run ends with the message
 * asking to open one. A missing frame file ends the run earlier, before any script is written.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;

namespace Tower_foundation.Tests
{
    public class CadDrawingTests
    {
        /// <summary>
        /// Writes a minimal DXF in GB2312 whose ENTITIES section holds only a TEXT with the label
        /// as its value, and returns the full path.
        /// </summary>
        static string Drawing(string dir, string name, string frameLabel)
        {
            string path = dir + name;
            File.WriteAllText(path, "0\nSECTION\n2\nENTITIES\n0\nTEXT\n1\n" + frameLabel + "\n0\nENDSEC\n0\nEOF\n", Encoding.GetEncoding("GB2312"));
            return path;
        }

        [Fact]
        public void Drawing_writes_script_with_frames_then_reports_the_missing_host()
        {
            string dir = UseProgramCopy();
            // The exe's folder holds the tk frame files, which the script names by relative path.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string a = Drawing(dir, "a.dxf", "2号图"), b = Drawing(dir, "b.dxf", "2号图");
            using (var boxes = new MessageBoxes())
            {
                new pub_lic()._CAD成图(new[] { a, b });
                Assert.Equal(new[] { "请先打开中望CAD软件。" }, boxes.Texts);
            }
            string[] scr = File.ReadAllLines(dir + "jc.scr", Encoding.UTF8);
            // For 2号图 the spacing is 650. Drawing a is loaded by DXFIN at 0,0 and b is inserted at
            // 650,0. Each name, minus its four-character extension, is written at mid-drawing (325
            // and 975), 10 below the drawings, and then its frame is inserted at the same point as
            // the drawing.
            Assert.Equal(new[]
            {
                "DXFIN " + a,
                "text 325,-10 10 0 " + a.Remove(a.Length - 4),
                "Insert tk/TK_A2.dxf 0,0 1 1 0",
                "Insert " + b + " 650,0 1 1 0",
                "text 975,-10 10 0 " + b.Remove(b.Length - 4),
                "Insert tk/TK_A2.dxf 650,0 1 1 0",
                "ZOOM e",
            }, scr);
        }

        // Every frame size sets a spacing, so several drawings lie side by side, not at the origin.
        [Theory]
        [InlineData("1号图", "tk/TK_A1.dxf", 900)]
        [InlineData("2号加长1/8图", "tk/TK_A2+1_8.dxf", 800)]
        public void Drawings_with_any_frame_lie_side_by_side(string label, string frame, int spacing)
        {
            string dir = UseProgramCopy();
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string a = Drawing(dir, "a.dxf", label), b = Drawing(dir, "b.dxf", label);
            using (new MessageBoxes()) new pub_lic()._CAD成图(new[] { a, b });
            string[] scr = File.ReadAllLines(dir + "jc.scr", Encoding.UTF8);
            Assert.Contains("Insert " + b + " " + spacing + ",0 1 1 0", scr);
            Assert.Contains("Insert " + frame + " " + spacing + ",0 1 1 0", scr);
        }

        [Fact]
        public void Drawing_stops_when_a_frame_file_is_missing()
        {
            string dir = UseProgramCopy();
            // The program copy holds no frame files, so the frame lookup fails here.
            Environment.CurrentDirectory = dir;
            string a = Drawing(dir, "a.dxf", "3号图");
            using (var boxes = new MessageBoxes())
            {
                new pub_lic()._CAD成图(new[] { a });
                Assert.Equal(new[] { "2号图框文件路径不正确，请您在参数维护里重新指定。" }, boxes.Texts);
            }
            Assert.False(File.Exists(dir + "jc.scr"));
        }
    }
}
