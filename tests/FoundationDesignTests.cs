using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;

namespace Tower_foundation.Tests
{
    /// <summary>
    /// FrmMain's calculate step, its drawing data and drawings, and the dialogs it opens, each
    /// through the window's own handlers: loads, pile geology, coefficient tables, strength values,
    /// anchor bolts, optimisation ranges.
    /// </summary>
    public class FoundationDesignTests
    {
        static readonly string[] Bolts = { "地栓L型", "地栓J型普通", "地栓J型加长", "地栓棘爪型普通", "地栓棘爪型加长", "地栓T型", "地栓双头螺帽型" };

        // The program folder as Mainform_Load leaves it: the shipped files and the bolt list D_Bolt.txt;
        // the working folder is the exe's, where the drawing frames are found (D_set2020.txt).
        static string Start()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string dir = UseProgramCopy();
            File.WriteAllLines(dir + "D_Bolt.txt", Bolts.Select(b => dir + b + ".txt"), Encoding.UTF8);
            Public.main = true;
            BL.CurrentWorkPath = dir;
            return dir;
        }

        static FrmMain New(string menu)
        {
            var f = new FrmMain();
            f.Show();
            Application.DoEvents();
            Click(f, menu);
            return f;
        }

        static T Opened<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        static void Pick(Form f, string grid, int row) =>
            Call(f, grid + "_CellDoubleClick", f, new DataGridViewCellEventArgs(0, row));

        // Words of each line, so files compare whatever the spacing.
        static string[] Words(string file) => Words(File.ReadAllLines(file));

        static string[] Words(string[] lines) =>
            lines.Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).Where(l => l != "").ToArray();

        // 计算 on a new file: it is saved under the name given, calculated, and its report shown;
        // the drawing data written beside it opens (打开绘图数据) in the family's drawing tab, and
        // 计算 there writes it back through the family's _保存CAD_ writer and draws it in CAD.
        [Theory]
        [InlineData("y型岩石嵌固基础ToolStripMenuItem_Click", "tabControl_ttjc_cad")]
        [InlineData("承台式岩石直锚基础ToolStripMenuItem_Click", "tabControl_ttjc_cad")]
        [InlineData("全掏挖基础隔壁碎石ToolStripMenuItem_Click", "tabControl_ttjc_cad")]
        [InlineData("单桩基础ToolStripMenuItem_Click", "tabControl_zjc_cad")]
        [InlineData("框架桩基础ToolStripMenuItem_Click", "tabControl_zjc_cad")]
        [InlineData("低桩承台基础ToolStripMenuItem_Click", "tabControl_zjc_cad")]
        [InlineData("人工挖孔桩基础ToolStripMenuItem_Click", "tabControl_zjc_cad")]
        [InlineData("联合基础ToolStripMenuItem_Click", "tabControl_lhjc_cad")]
        [InlineData("钢管杆板式直柱基础ToolStripMenuItem_Click", "tabControl_ggg_cad")]
        [InlineData("窄基塔窄基基础ToolStripMenuItem1_Click", "tabControl_ggg_cad")]
        [InlineData("钢管杆单桩基础ToolStripMenuItem1_Click", "tabControl_gggzjc_cad")]
        [InlineData("窄基塔低承台桩基础ToolStripMenuItem1_Click", "tabControl_gggzjc_cad")]
        public void Each_family_is_calculated_and_its_drawing_data_opened_saved_and_drawn(string menu, string cadTab)
        {
            string dir = Start();
            var f = New(menu);
            using (var boxes = new MessageBoxes())
            using (new FileDialogs(dir + "f.dat"))
            {
                Click(f, "toolStripButton_design_Click");
                Assert.Empty(boxes.Texts);
            }
            string[] dat = Words(dir + "f.dat");
            FrmJSS report = Application.OpenForms.OfType<FrmJSS>().Last();
            string[] shown = Words(report.TextBox_jsshu.Lines);
            foreach (FrmJSS r in Application.OpenForms.OfType<FrmJSS>().ToList()) { r.Close(); }
            Assert.Equal(Words(File.ReadAllLines(dir + "f_计算书.res")), shown);
            Assert.Contains(dat[1], shown);
            Assert.Equal(dir + "f.res", BL.JSSfile);
            int size = Array.IndexOf(dat, "SIZE");
            Assert.Equal(dat.Skip(size + 1).TakeWhile(l => !l.All(char.IsUpper)), Words(dir + "f.res").SkipWhile(l => l != "SIZE").Skip(1).TakeWhile(l => !l.All(char.IsUpper)));

            string[] cad = Words(dir + "f.cad");
            using (var boxes = new MessageBoxes())
            using (new FileDialogs(dir + "f.cad"))
            {
                Click(f, "toolStripButton_opencad_Click");
                Assert.True(Get<TabControl>(f, cadTab).Visible);
                Assert.False(Get<TabControl>(f, "tabControl_ttjc_dat").Visible || Get<TabControl>(f, "tabControl_zjc_dat").Visible);
                File.Delete(dir + "f.cad");
                Click(f, "toolStripButton_design_Click");
                Assert.Equal(new[] { "请先打开中望CAD软件。" }, boxes.Texts);
            }
            Assert.Equal(cad, Words(dir + "f.cad"));
            Assert.Contains("ENTITIES", File.ReadAllText(dir + "f.dxf"));
            Assert.Contains("DXFIN " + dir + "f.dxf", File.ReadAllText(dir + "jc.scr"));
            f.Dispose();
        }
    }
}
