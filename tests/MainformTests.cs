/*
 * Exercises Mainform's own handlers and a few small windows opened from it, reusing TempDir and
 * NewLine from LineManagementTests. The static constructor adjusts the AppDomain base folder once,
 * before any test, so that file names joined straight onto BaseDirectory resolve as they do in the
 * running program. ProjectDatabase builds separate .mdb copies that the import tests read back.
 * Handlers walks a component's event list by reflection for the wiring test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;
using static Tower_foundation.Tests.LineManagementTests;

namespace Tower_foundation.Tests
{
    /// <summary>Mainform's own jobs: start-up, line list and recent lines, import, ID reset, clearing the tower library, and its menus.</summary>
    public class MainformTests
    {
        /// <summary>
        /// Reaches non-public members, including framework internals used below.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The program's code adds file names straight to the exe folder (BaseDirectory), which ends
        /// with a separator when the exe runs; the test runner's domain leaves it off: put it back.</summary>
        static MainformTests()
        {
            // Read by reflection because the public SetupInformation hands back a copy, and
            // changing a copy would leave BaseDirectory as it was.
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", Any).GetValue(AppDomain.CurrentDomain);
            // TrimEnd first, so the result has exactly one trailing slash even if one was already
            // there.
            setup.ApplicationBase = setup.ApplicationBase.TrimEnd('/') + "/";
        }

        [Fact]
        public void Start_up_makes_the_database_beside_the_program_folder_whatever_the_working_folder_and_the_dictionary_lists_and_keeps_them()
        {
            string work = TempDir();
            string exe = AppDomain.CurrentDomain.BaseDirectory;
            // The database sits in a database folder beside the exe folder, not inside it.
            string root = Path.GetFullPath(Path.Combine(exe, ".."));
            // The database and both list files are removed so that Mainform_Load has to create
            // them again.
            File.Delete(Path.Combine(root, "database", "Tower_foundation.mdb"));
            File.Delete(exe + "D_Bolt.txt");
            File.Delete(exe + "D_NameSm2019.txt");
            string cwd = Environment.CurrentDirectory;
            // A different working folder proves that the paths come from the exe folder. It is
            // restored in finally.
            Environment.CurrentDirectory = work;
            try
            {
                Click(new Mainform(), "Mainform_Load");
                Assert.Equal("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + root + "\\database\\Tower_foundation.mdb", Public.str);
                Assert.True(File.Exists(Path.Combine(root, "database", "Tower_foundation.mdb")));
                Assert.Equal(exe, BL.ProgramPath);
                // D_Bolt.txt lists seven bolt files, each written as a full path: exe folder +
                // name + ".txt".
                Assert.Equal(new[] { "地栓L型", "地栓J型普通", "地栓J型加长", "地栓棘爪型普通", "地栓棘爪型加长", "地栓T型", "地栓双头螺帽型" }.Select(n => exe + n + ".txt"),
                    File.ReadAllLines(exe + "D_Bolt.txt"));
                Assert.Equal(Enumerable.Range(1, 5).Select(i => exe + "D_SmFILE" + i + ".txt"), File.ReadAllLines(exe + "D_NameSm2019.txt"));

                // A second start keeps the database and the lists as they are.
                NewLine("L1", work);
                // Editing the list shows that a second load leaves an existing file alone instead
                // of rewriting it.
                File.WriteAllText(exe + "D_Bolt.txt", "edited");
                Click(new Mainform(), "Mainform_Load");
                // L1's row survives, so the second load did not replace the database.
                Assert.Single(Fill("select * from transmission_line").Rows);
                Assert.Equal("edited", File.ReadAllText(exe + "D_Bolt.txt"));
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                // Deleted so that the edited list does not carry into later runs.
                File.Delete(exe + "D_Bolt.txt");
            }
        }

        [Fact]
        public void Line_list_shows_the_saved_lines_and_a_double_click_opens_one()
        {
            UseFreshDatabase();
            string dir = TempDir();
            NewLine("L1", dir, "220kV");
            NewLine("L2", dir, "500kV");
            var main = new Mainform();
            Click(main, "buttonItem35_Click_1");
            var grid = Get<DataGridView>(main, "dataGridView1");
            Assert.Equal(new object[] { "L1", "L2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["transmission_no"].Value));
            Assert.Equal("500kV", grid.Rows[1].Cells["transmission_dydj"].Value);
            // The ID column stays bound but hidden.
            Assert.False(grid.Columns["ID"].Visible);
            // The current cell and the event arguments both point at row 1, which is L2.
            grid.CurrentCell = grid.Rows[1].Cells["transmission_no"];
            string opened = null;
            using (new Dialogs { Seen = f => opened = Get<ComboBox>(f, "comboBox1").Text })
                Call(main, "dataGridView1_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 1));
            Assert.Equal("L2", opened);
        }

        [Fact]
        public void Recent_lines_list_five_and_a_pick_opens_it()
        {
            UseFreshDatabase();
            string dir = TempDir();
            for (int i = 1; i <= 6; i++) NewLine("L" + i, dir);
            var main = new Mainform();
            var recent = Get<DevComponents.DotNetBar.ComboBoxItem>(main, "comboBoxItem4");
            // The click lists the newest five, newest first: L6 to L2, with L1 dropped.
            Click(main, "buttonItem77_Click");
            Assert.Equal(new[] { "L6", "L5", "L4", "L3", "L2" }, recent.Items.Cast<string>());
            // MouseEnter refills the list oldest first, L1 to L5.
            Click(main, "buttonItem77_MouseEnter");
            Assert.Equal(new[] { "L1", "L2", "L3", "L4", "L5" }, recent.Items.Cast<string>());
            string opened = null;
            using (new Dialogs { Seen = f => opened = Get<ComboBox>(f, "comboBox1").Text })
                recent.SelectedIndex = 2;
            Assert.Equal("L3", opened);
        }

        /// <summary>A database of its own, as a line project exported from another machine: "<line>.mdb".</summary>
        static string ProjectDatabase(string dir, string line)
        {
            string file = dir + "\\" + line + ".mdb";
            // Starts from the template database in the exe folder, then points Public.str at the
            // copy, so NewLine and the inserts below write into it.
            File.Copy(AppDomain.CurrentDomain.BaseDirectory + "Tower_foundation.mdb", file);
            Public.str = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file;
            NewLine(line, dir, "500kV");
            Fill("insert into tower(tower_no,tower_type,tower_hg) values('ZM1-30','ZM1','30')");
            // 'a''b' stores a'b. The import test checks that the quote comes through.
            Fill("insert into line_tower(transmission_no,tower_no,tower_num,tower_bz) values(?,'ZM1-30','3','a''b')", line);
            Fill("insert into [" + line + "](tahao,taxing) values('1','ZM1')");
            Fill("insert into foundation_bsxzdssjc(towermessage_no,foundation_zlsjc,foundation_zzkd,transmission_no) values('1',0,'1600',?)", line);
            Fill("insert into foundation_bszzxpdbjc(towermessage_no,foundation_zlsjc,foundation_dbsk,transmission_no) values('1',NULL,'1700',?)", line);  // a yes/no field left empty
            return file;
        }

        [Fact]
        public void Import_copies_a_line_project_from_another_database_and_refuses_a_line_already_there()
        {
            string dir = TempDir();
            string source9 = ProjectDatabase(dir, "L9");
            string source8 = ProjectDatabase(dir, "L8");
            UseFreshDatabase();
            var main = new Mainform();
            using (var dialogs = new Dialogs { FileName = source9 })
            {
                // The first import opens the line editor on the imported line. Importing the same
                // file again is refused as a duplicate.
                Click(main, "buttonItem44_Click");
                Assert.IsType<frmPathOne_2>(dialogs.Forms.Single());
                Click(main, "buttonItem44_Click");
                Assert.Equal("线路工程名称不能重复,工程中已有此条线路", dialogs.Messages.Last());
                dialogs.FileName = source8;
                // buttonItem45 imports L8 through the same dialog, with FileName now set to L8's
                // file.
                Click(main, "buttonItem45_Click");
            }
            // text36 holds the line imported last.
            Assert.Equal("L8", Public.text36);
            foreach (string line in new[] { "L9", "L8" })
            {
                Assert.Equal("500kV", Fill("select transmission_dydj from transmission_line where transmission_no=?", line).Rows[0][0]);
                Assert.Equal("3", Fill("select tower_num from line_tower where transmission_no=?", line).Rows[0][0]);
                Assert.Equal("ZM1", Fill("select taxing from [" + line + "]").Rows[0][0]);
                Assert.Equal("a'b", Fill("select tower_bz from line_tower where transmission_no=?", line).Rows[0][0]);
                Assert.Equal(1L, Fill("select count(*) from foundation_bsxzdssjc where transmission_no=?", line).Rows[0][0]);
                // The row whose yes/no field is NULL is still copied.
                Assert.Equal("1700", Fill("select foundation_dbsk from foundation_bszzxpdbjc where transmission_no=?", line).Rows[0][0]);
            }
            // Both sources hold ZM1-30, yet the tower library ends up with one row.
            Assert.Single(Fill("select * from tower").Rows);
        }

        [Fact]
        public void An_import_after_a_line_was_opened_edits_the_imported_line_and_line_edit_then_lists_every_line()
        {
            string dir = TempDir();
            string source = ProjectDatabase(dir, "L9");
            UseFreshDatabase();
            NewLine("L1", dir);
            var main = new Mainform();
            Click(main, "buttonItem35_Click_1");
            var grid = Get<DataGridView>(main, "dataGridView1");
            grid.CurrentCell = grid.Rows[0].Cells["transmission_no"];
            string opened = null;
            object[] listed = null;
            using (var boxes = new MessageBoxes())
            using (var dialogs = new Dialogs { FileName = source })
            {
                // Opening L1 from the list comes first, before the import.
                Call(main, "dataGridView1_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
                // The next window shown is the imported line's editor: it changes the voltage and
                // saves.
                dialogs.Seen = f =>
                {
                    opened = Get<ComboBox>(f, "comboBox1").Text;
                    Get<GroupBox>(f, "groupBox1").Controls["transmission_dydj"].Text = "750kV";
                    Click(f, "button1_Click");
                };
                Click(main, "buttonItem44_Click");
                dialogs.Seen = f => listed = Get<ComboBox>(f, "comboBox1").Items.Cast<DataRowView>().Select(r => r["transmission_no"]).ToArray();
                // Line edit then lists L1 and L9 rather than only the imported line.
                Click(main, "buttonItem58_Click_1");
            }
            Assert.Equal("L9", opened);
            Assert.Equal("750kV", Scalar("select transmission_dydj from transmission_line where transmission_no=?", "L9"));
            Assert.Equal(new object[] { "L1", "L9" }, listed);
        }

        [Fact]
        public void Reset_ID_numbers_the_rows_from_one()
        {
            UseFreshDatabase();
            foreach (string t in new[] { "A-1", "B-1", "C-1" }) Fill("insert into tower(tower_no) values(?)", t);
            // The gap left behind is IDs 2 and 3. The reset must renumber them 1 and 2 in tower_no
            // order (B-1, C-1).
            Fill("delete from tower where tower_no='A-1'");
            using (var dialogs = new Dialogs())
            {
                Click(new Mainform(), "buttonItem80_Click");
                Assert.Equal(new[] { "数据库ID值重置完成" }, dialogs.Messages);
            }
            Assert.Equal(new object[] { 1L, 2L }, Fill("select ID from tower order by tower_no").Rows.Cast<DataRow>().Select(r => r[0]));

            // A table whose statements fail ends the reset with the error, not the completion message.
            Fill("drop table foundation_tjcc");
            using (var dialogs = new Dialogs())
            {
                Click(new Mainform(), "buttonItem80_Click");
                Assert.DoesNotContain("数据库ID值重置完成", dialogs.Messages);
                // Exactly one message is shown, and it names the missing table.
                Assert.Contains("foundation_tjcc", dialogs.Messages.Single());
            }
        }

        [Fact]
        public void Clearing_the_tower_library_asks_first()
        {
            UseFreshDatabase();
            Fill("insert into tower(tower_no) values('A-1')");
            // The confirmation is answered with Cancel, so the row stays.
            using (new Dialogs(DialogResult.Cancel)) Click(new Mainform(), "buttonItem81_Click");
            Assert.Single(Fill("select * from tower").Rows);
            using (var dialogs = new Dialogs())
            {
                Click(new Mainform(), "buttonItem81_Click");
                Assert.Equal("清空完成", dialogs.Messages.Last());
            }
            Assert.Empty(Fill("select * from tower").Rows);
        }

        [Fact]
        public void Line_names_pick_the_line_for_the_detailed_design_and_open_it()
        {
            UseFreshDatabase();
            string dir = TempDir();
            NewLine("L1", dir);
            NewLine("L2", dir);
            Public.xb = false;
            var form = new frmXlmc();
            Click(form, "frmXlmc_Load");
            Get<ComboBox>(form, "comboBox1").SelectedValue = "L2";
            using (var dialogs = new Dialogs())
            {
                Click(form, "button1_Click");
                Assert.IsType<frmPathTwo_2>(dialogs.Forms.Single());
            }
            // text8 takes the line name and text31 takes its folder.
            Assert.Equal(new[] { "L2", dir }, new[] { Public.text8, Public.text31 });
        }

        static IEnumerable<Delegate> Handlers(object component)
        {
            // Component.Events is an EventHandlerList. Its private _head/_next chain holds one
            // delegate per event key.
            object list = typeof(Component).GetProperty("Events", Any).GetValue(component);
            for (object entry = list.GetType().GetField("_head", Any).GetValue(list); entry != null; entry = entry.GetType().GetField("_next", Any).GetValue(entry))
                yield return (Delegate)entry.GetType().GetField("_handler", Any).GetValue(entry);
            // Also yields delegate fields declared on the component's own class chain, for
            // controls that keep handlers in fields. Null fields are filtered out by the caller.
            for (Type t = component.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Any | BindingFlags.DeclaredOnly).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
                    yield return (Delegate)f.GetValue(component);
        }

        [Fact]
        public void Every_handler_with_code_is_wired_to_its_control_and_every_control_is_placed()
        {
            var main = new Mainform();
            var wired = new Dictionary<string, HashSet<string>>();
            // Every component field except the designer's components container, keyed by field
            // name.
            var components = typeof(Mainform).GetFields(Any | BindingFlags.DeclaredOnly).Where(f => typeof(Component).IsAssignableFrom(f.FieldType) && f.Name != "components")
                .ToDictionary(f => f.Name, f => (Component)f.GetValue(main));
            // The form itself is added under its own name, so that Mainform_Load matches it.
            components["Mainform"] = main;
            foreach (var c in components)
                wired[c.Key] = new HashSet<string>(Handlers(c.Value).Where(d => d != null).SelectMany(d => d.GetInvocationList()).Where(d => d.Target == main).Select(d => d.Method.Name));

            // Keeps methods shaped as event handlers (void, an object sender, EventArgs or a
            // subclass) whose body is longer than two bytes, which leaves out empty ones.
            var withCode = typeof(Mainform).GetMethods(Any | BindingFlags.DeclaredOnly)
                .Where(m => m.ReturnType == typeof(void) && m.GetParameters().Length == 2 && m.GetParameters()[0].ParameterType == typeof(object)
                    && typeof(EventArgs).IsAssignableFrom(m.GetParameters()[1].ParameterType) && m.GetMethodBody().GetILAsByteArray().Length > 2)
                .Select(m => m.Name).ToList();
            Assert.Equal(50, withCode.Count);
            foreach (string handler in withCode)
            {
                // Picks the longest field name that prefixes the handler plus "_". For
                // buttonItem35_Click_1 this is buttonItem35, not buttonItem3.
                string control = components.Keys.Where(k => handler.StartsWith(k + "_")).OrderBy(k => k.Length).Last();
                Assert.True(wired[control].Contains(handler), handler + " is not wired to " + control);
            }
            // Timers, tooltips and grid columns have no parent control and are skipped. A
            // ToolStripItem counts as placed when it has an Owner, and any other control when it
            // has a Parent.
            foreach (var c in components.Where(c => c.Value != main && !(c.Value is Timer) && !(c.Value is DevComponents.DotNetBar.SuperTooltip) && !(c.Value is DataGridViewColumn)))
                Assert.True(c.Value is ToolStripItem item ? item.Owner != null : ((Control)c.Value).Parent != null, c.Key + " is not placed");
        }

        [Fact]
        public void A_closed_window_that_showed_a_message_box_is_collected_without_ending_the_run()
        {
            UseFreshDatabase();
            // Ten rounds of showing a message from a window, each followed by two
            // collect-and-finalize passes. The test passes if the run survives the finalizers.
            for (int i = 0; i < 10; i++)
            {
                Assert.Equal(new[] { "地质参数名称不能为空，请核对" }, AddGeologyWithNoName());
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        // In a method of its own, so that nothing on the test's stack keeps the closed windows alive.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static List<string> AddGeologyWithNoName()
        {
            using (var boxes = new MessageBoxes())
            using (new Dialogs { Seen = f => Get<Button>(f, "button1").PerformClick() })
            {
                Click(new Mainform(), "buttonItem47_Click");
                return boxes.Texts;
            }
        }
    }
}
