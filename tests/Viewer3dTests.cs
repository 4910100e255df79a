/*
 * Opens Form_3d on model files the tests write and checks each path of the window: reading a model
 * into its text boxes, combo boxes and step grid, building solids with drawing helpers called
 * through reflection, and saving the model back. It also covers exporting and importing STL,
 * keeping the view settings, turning the camera and refusing modules without a key. Open sets
 * BL.ModName before construction and then runs Form_3d_Load, so every test starts the window the
 * same way. The window's own drawing is refused without a key, so tests call Httj or Steel_gj_yuan
 * directly and inspect the private group and the scene nodes.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AnyCAD.Platform;
using AnyCAD.Presentation;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;

namespace Tower_foundation.Tests
{
    /// <summary>TFD_3D's window, Form_3d: open, draw, save, STL, views, settings, licence.</summary>
    public class Viewer3dTests
    {
        // A two-step foundation as 保存Mod writes it: column 800 wide, 2000 high, 200 above
        // ground; steps 500 x 2400 and 400 x 3200; 5 x 5 main bars of 20.
        const string StepModel = "TYPE=台阶基础\nH=2000\nb=800\nT=200\nN=2\nH1=500\nB1=2400\nL1=2400\nH2=400\nB2=3200\nL2=3200\n" +
            "S=20\nSn=5\nB=36\nBn=4\nBJ=200\nBL=1200\nBL1=100\nBS=L\nBhd=10\nBhn=5\nBhi=200\nRhn=10\nRhd=10\nGg=0\nMk=0\nDb=0\n";

        /// <summary>Starts the window as TFD_3D does, on the given model file.</summary>
        static Form_3d Open(string mod)
        {
            // Form_3d_Load takes the model path from BL.ModName, so it is set before the window is
            // built; an empty name opens the window without a model.
            BL.ModName = mod;
            Form_3d form = new Form_3d();
            Click(form, "Form_3d_Load");
            return form;
        }

        static string WriteModel(string dir, string text)
        {
            // Every call writes the same t.mod, so a later model replaces the earlier one.
            File.WriteAllText(dir + "t.mod", text, Encoding.UTF8);
            return dir + "t.mod";
        }

        static RenderWindow3d View(Form_3d form) => Get<RenderWindow3d>(form, "renderView");

        [Fact]
        public void Opening_a_model_fills_the_panels_and_the_drawing_step_builds_its_solids()
        {
            string dir = UseProgramCopy();
            using (var boxes = new MessageBoxes())
            using (Form_3d form = Open(WriteModel(dir, StepModel)))
            {
                Assert.Equal("台阶基础", Get<Label>(form, "label2").Text);
                Assert.Equal("2000", Get<TextBox>(form, "textBox_Zhug").Text);
                Assert.Equal("3200", Get<DataGridView>(form, "dataGridView_Tj").Rows[1].Cells[1].Value);
                // The window title ends with the full path of the opened model.
                Assert.Equal("查看基础三维图 - " + dir + "t.mod", form.Text);
                // No key: the drawing step is refused and the view stays empty.
                Assert.Equal(new[] { "对不起，该加密锁没有此功能！" }, boxes.Texts);
                Assert.Empty(View(form).SceneManager.Nodes);

                // Behind the check, 绘图 draws this type with Httj at the origin.
                Call(form, "Httj", new Vector3(0, 0, 0), 0.5);
                // Shapes are taken from the form's private group in the order they were added.
                TopoShape[] boxShapes = Get<TopoShapeGroup>(form, "group").Where(s => s.Kind == "Box").ToArray();
                Assert.Equal(4, boxShapes.Length);
                // A box's arguments hold a corner at index 0 and a size at index 2; the fourth box
                // is the bottom step.
                Vector3 corner = (Vector3)boxShapes[3].Args[0], size = (Vector3)boxShapes[3].Args[2];
                // That step is 3200 wide, so its corner sits at -1600, and its underside is -(2000
                // + 500 + 400) = -2900 below the column top at the origin.
                Assert.Equal(new[] { -1600d, -1600d, -2900d, 3200d, 3200d, 400d }, new[] { corner.X, corner.Y, corner.Z, size.X, size.Y, size.Z });
                // Main bars round the column edge: the 16 outer ones of 5 x 5.
                Assert.Equal(16, Get<TopoShapeGroup>(form, "group").Count(s => s.Kind == "Cylinder"));
                // The 20 scene nodes match the 4 boxes plus the 16 bars.
                Assert.Equal(20, View(form).SceneManager.Nodes.Count);
            }
        }

        // A column sloped back along X, or along Y alone, is drawn sloped (two lofts) like the
        // steps shifted under its foot, not straight.
        [Theory]
        [InlineData(-0.1, 0.0)]
        [InlineData(0.0, 0.1)]
        public void A_column_sloped_either_way_is_drawn_sloped_over_its_steps(double ax, double ay)
        {
            string dir = UseProgramCopy();
            using (new MessageBoxes())
            using (Form_3d form = Open(WriteModel(dir, StepModel)))
            {
                // ax and ay are set on the opened form through reflection, whatever their access,
                // before Httj runs.
                typeof(Form_3d).GetField("ax", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(form, ax);
                typeof(Form_3d).GetField("ay", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(form, ay);
                Call(form, "Httj", new Vector3(0, 0, 0), 0.5);
                // Two lofts and two boxes, where the straight column gave four boxes.
                Assert.Equal(2, Get<TopoShapeGroup>(form, "group").Count(s => s.Kind == "Loft"));
                Assert.Equal(2, Get<TopoShapeGroup>(form, "group").Count(s => s.Kind == "Box"));
            }
        }

        // Under Mono a row's inherited style is its own: without a font there, painting the step
        // grid's row numbers threw and ended TFD_3D.
        [Fact]
        public void Step_grid_of_an_opened_model_paints()
        {
            string dir = UseProgramCopy();
            // Drawing the grid to a bitmap makes it paint its cells and row headers.
            using (var boxes = new MessageBoxes())
            using (Form_3d form = Open(WriteModel(dir, StepModel)))
            using (var bitmap = new System.Drawing.Bitmap(400, 200))
                Get<DataGridView>(form, "dataGridView_Tj").DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, 400, 200));
        }

        [Fact]
        public void Saving_writes_the_panels_to_the_model_which_reopens_with_them()
        {
            string dir = UseProgramCopy();
            string mod = WriteModel(dir, StepModel);
            using (var boxes = new MessageBoxes())
            {
                using (Form_3d form = Open(mod))
                {
                    Get<TextBox>(form, "textBox_Zhug").Text = "2500";
                    Get<ComboBox>(form, "comboBox_Tjcs").Text = "3";
                    // A third row exists once the step count is 3; SetValues fills its height
                    // (300) and its width (4000).
                    Get<DataGridView>(form, "dataGridView_Tj").Rows[2].SetValues("300", "4000");
                    // Saving also puts the column height into the field ch, which now reads 2500.
                    Click(form, "保存ToolStripMenuItem_Click");
                    Assert.Equal(2500d, Get<double>(form, "ch"));
                }
                string[] lines = File.ReadAllLines(mod, Encoding.UTF8);
                // The first five lines carry the type and the edited H and N, in the order the
                // loader reads them.
                Assert.Equal(new[] { "TYPE=台阶基础", "H=2500", "b=800", "T=200", "N=3" }, lines.Take(5));
                using (Form_3d form = Open(mod))
                {
                    Assert.Equal("2500", Get<TextBox>(form, "textBox_Zhug").Text);
                    Assert.Equal(3, Get<int>(form, "TJN"));
                    Assert.Equal(4000d, Get<double[]>(form, "jw")[2]);
                    // Step heights keep their shipped 500 and 400 ahead of the new 300.
                    Assert.Equal(new double[] { 500, 400, 300 }, Get<double[]>(form, "jh").Take(3));
                }
            }
        }

        [Fact]
        public void A_dug_a_low_cap_pile_and_a_half_dug_slanted_model_open_again_as_saved()
        {
            string dir = UseProgramCopy();
            string[] models =
            {
                "TYPE=全掏挖基础\nH1=1500\nH2=1000\nH3=600\nT=200\nd=1000\nD=1800\nK=1\nKl=0\nS=22\nSn=14\nB=36\nBn=4\nBJ=200\n" +
                    "BL=1500\nBL1=100\nBS=L\nBhd=10\nBhn=5\nBhi=250\nRhn=12\nRhd=8\n",
                "TYPE=低承台桩基础\nH1=500\nH2=1000\nH3=15000\nT=100\nB1=4000\nB2=0\nL1=4000\nL2=0\nb=1000\nd=800\nN=4\nJ=2400\n" +
                    "S=22\nSn=16\nS1=16\nSn1=20\nS2=20\nSn2=12\nB=42\nBN=4\nBJ=250\nBL=1800\nBL1=150\nBS=L\nBhd=10\nBhn=5\nBhi=250\nRhn=8\nRhd=10\nα1=0\nα2=0\n",
                "TYPE=半掏挖斜柱基础\nH1=1500\nH2=800\nH3=1200\nH4=600\nT=200\nd=1000\nd1=1400\nD=1800\nα1=0.1\nα2=0.12\nS=22\nSn=14\n",
            };
            using (var boxes = new MessageBoxes())
                foreach (string model in models)
                {
                    string mod = WriteModel(dir, model);
                    string[] opened;
                    using (Form_3d form = Open(mod))
                    {
                        // The texts are taken before saving, so the reopened window can be
                        // compared with them field for field.
                        opened = Texts(form);
                        Click(form, "保存ToolStripMenuItem_Click");
                    }
                    // The saved text equals the written model line for line, final newline
                    // included, so the save adds, drops and reorders nothing.
                    Assert.Equal(model, string.Concat(File.ReadAllLines(mod, Encoding.UTF8).Select(l => l + "\n")));
                    using (Form_3d form = Open(mod))
                        Assert.Equal(opened, Texts(form));
                    // Only the drawing is refused (no key); the model is read without error.
                    Assert.All(boxes.Texts, t => Assert.Equal("对不起，该加密锁没有此功能！", t));
                }
        }

        /// <summary>The texts of the window's text boxes and combo boxes.</summary>
        static string[] Texts(Form_3d form) => typeof(Form_3d).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
            .Select(f => f.GetValue(form)).Where(c => c is TextBox || c is ComboBox).Select(c => ((Control)c).Text).ToArray();

        [Fact]
        public void Stl_export_writes_the_drawn_solids_and_import_shows_them()
        {
            string dir = UseProgramCopy();
            // The export is written into the copied program directory.
            string stl = dir + "model.stl";
            using (var boxes = new MessageBoxes())
            using (Form_3d form = Open(WriteModel(dir, StepModel)))
            {
                Call(form, "Httj", new Vector3(0, 0, 0), 0.5);
                // Within the FileDialogs scope, the file dialog the menu item opens is answered
                // with stl, which the next lines read.
                using (new FileDialogs(stl))
                    Click(form, "保存STL文件ToolStripMenuItem_Click");
                string text = File.ReadAllText(stl);
                // An ASCII STL file begins with the keyword solid.
                Assert.StartsWith("solid", text);
                // 4 boxes of 12 triangles and 16 bars of 24 sides (48) and two 24-gon ends (22 each).
                Assert.Equal(4 * 12 + 16 * 92, text.Split('\n').Count(l => l.Trim().StartsWith("facet normal")));

                using (new FileDialogs(stl))
                    Click(form, "打开STL文件ToolStripMenuItem_Click");
                // Import leaves a single group node in the scene, named after the file.
                GroupSceneNode model = Assert.IsType<GroupSceneNode>(Assert.Single(View(form).SceneManager.Nodes));
                Assert.Equal("model.stl", model.Name);
                // Every exported facet comes back.
                Assert.Equal(4 * 12 + 16 * 92, model.Facets.Count);
                // The solids span the column top (0) down to the bottom step's underside, and the
                // bottom step's width.
                Vector3[] points = model.Facets.SelectMany(f => f).ToArray();
                // -2900 is the bottom step's underside, as in the first test, and ±1600 is half
                // the 3200 step width.
                Assert.Equal(-2900, points.Min(p => p.Z), 6);
                Assert.Equal(0, points.Max(p => p.Z), 6);
                Assert.Equal(-1600, points.Min(p => p.X), 6);
                Assert.Equal(1600, points.Max(p => p.Y), 6);
            }
        }

        [Fact]
        public void Settings_are_saved_and_read_back_at_the_next_start()
        {
            string dir = UseProgramCopy();
            using (var boxes = new MessageBoxes())
            {
                // With an empty model name the window opens on its settings alone.
                using (Form_3d form = Open(""))
                {
                    Get<CheckBox>(form, "checkBox_gj").Checked = false;
                    Get<CheckBox>(form, "checkBox_dm").Checked = true;
                    Get<CheckBox>(form, "checkBox_xsds").Checked = true;
                    Get<ComboBox>(form, "comboBox_jctmd").Text = "0.8";
                    // button_close_Click writes the settings to D_3dset.txt.
                    Click(form, "button_close_Click");
                    Get<CheckBox>(form, "checkBox_cg").Checked = true;
                }
                // One line of six fields: the ticks as 0 or 1, with the combo box's text, 0.8,
                // last.
                Assert.Equal("0  1  0  0  1  0.8", File.ReadAllLines(dir + "D_3dset.txt")[0]);
                using (Form_3d form = Open(""))
                {
                    Assert.False(Get<CheckBox>(form, "checkBox_gj").Checked);
                    Assert.True(Get<CheckBox>(form, "checkBox_dm").Checked);
                    // checkBox_guj was never touched and reads back unticked.
                    Assert.False(Get<CheckBox>(form, "checkBox_guj").Checked);
                    Assert.True(Get<CheckBox>(form, "checkBox_xsds").Checked);
                    Assert.Equal("0.8", Get<ComboBox>(form, "comboBox_jctmd").Text);
                    Assert.True(Get<CheckBox>(form, "checkBox_cg").Checked);
                }
                // Opening without a model shows no message at all.
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void View_buttons_turn_the_camera_to_their_side()
        {
            UseProgramCopy();
            using (var boxes = new MessageBoxes())
            using (Form_3d form = Open(""))
            {
                Click(form, "button_top_Click");
                RenderWindow3d view = View(form);
                // The top button puts the eye 2000 above the origin on Z, with Y up.
                Assert.Equal(new[] { 0d, 0d, 2000d, 0d, 1d }, new[] { view.Eye.X, view.Eye.Y, view.Eye.Z, view.Up.X, view.Up.Y });
                Click(form, "button1_Click_1");
                // button1_Click_1 puts the eye 2000 out on negative Y, with Z up.
                Assert.Equal(new[] { 0d, -2000d, 0d, 1d }, new[] { view.Eye.X, view.Eye.Y, view.Eye.Z, view.Up.Z });
            }
        }

        [Fact]
        public void Without_a_key_every_module_is_refused_and_nothing_is_drawn()
        {
            using (var boxes = new MessageBoxes())
            {
                // KeyTYPE is static and is chosen before each haspdog call, which returns 0 in
                // each of the refused cases here.
                hasp.SetDog.KeyTYPE = "GRGZ";
                Assert.Equal(0, hasp.SetDog.haspdog());
                hasp.SetDog.KeyTYPE = "LHZZ";
                Assert.Equal(0, hasp.SetDog.haspdog());
                // A type the key knows nothing of is refused as a wrong file.
                hasp.SetDog.KeyTYPE = "XXXX";
                Assert.Equal(0, hasp.SetDog.haspdog());
                // One message per call, in call order.
                Assert.Equal(new[] { "对不起，该加密锁没有此功能！", "对不起，该加密锁没有此功能！", "基础数据文件类型不对！" }, boxes.Texts);
            }
        }

        [Fact]
        public void Round_column_stirrups_are_hoops_round_the_main_bars_at_their_spacing()
        {
            UseProgramCopy();
            using (var boxes = new MessageBoxes())
            using (Form_3d form = Open(""))
            {
                // As 绘图 calls it for a dug foundation: 5 hoops of 10 round 20 bars in a 1000 column.
                Call(form, "Steel_gj_yuan", new Vector3(0, 0, 0), 8, 20d, 10d, 5d, 3000d, 1000d, 0d, 0d, 0d, "135", 80d, 500d);
                // Each hoop is a scene node whose shape's second argument is its path, and the
                // path's first argument gives its position.
                TopoShape[] paths = View(form).SceneManager.Nodes.Select(n => (TopoShape)n.Shape.Args[1]).ToArray();
                Assert.Equal(5, paths.Length);
                // The first hoop sits 80 down (the 80d argument), and each following one 500 lower
                // (the 500d argument), so the depths are -80 - 500k for k from 0 to 4.
                Assert.Equal(new[] { -80d, -580d, -1080d, -1580d, -2080d }, paths.Select(p => ((Vector3)p.Args[0]).Z));
                // Cover 45, hoop and bar: (1000 - 90 - 20 - 20) / 2 + 15 = 450.
                Assert.Equal(450d, (double)paths[0].Args[1]);
            }
        }

        [Fact]
        public void Step_count_sets_the_rows_of_the_step_grid()
        {
            UseProgramCopy();
            using (var boxes = new MessageBoxes())
            using (Form_3d form = Open(""))
            {
                ComboBox steps = Get<ComboBox>(form, "comboBox_Tjcs");
                DataGridView grid = Get<DataGridView>(form, "dataGridView_Tj");
                steps.Text = "4";
                // Changing the count resizes the grid straight away.
                Assert.Equal(4, grid.Rows.Count);
                grid.Rows[0].Cells[0].Value = "600";
                steps.Text = "2";
                Assert.Equal(2, grid.Rows.Count);
                // Shrinking drops rows from the end, so row 0 keeps its 600.
                Assert.Equal("600", grid.Rows[0].Cells[0].Value);
            }
        }
    }
}
