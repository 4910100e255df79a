using System.Data;
using System.Windows.Forms;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;
using static Tower_foundation.Tests.JetDatabaseTests;

namespace Tower_foundation.Tests
{
    public class DeleteLineTests
    {
        [Fact]
        public void Deleting_a_line_in_the_database_removes_its_rows_and_its_own_table()
        {
            UseFreshDatabase();
            foreach (string line in new[] { "L1", "L2" })
            {
                Fill("insert into transmission_line(transmission_no,transmission_lj) values(?,?)", line, "/nowhere");
                Fill("insert into tower_message(towermessage_line,towermessage_name) values(?,'T1')", line);
                Fill("insert into line_foundation(transmission_no,tower_no) values(?,'T1')", line);
                // The table named after the line, as the import makes it (ADOX, Mainform.2.cs).
                Fill("create table [" + line + "] (ID INTEGER PRIMARY KEY, tahao TEXT)");
            }
            using (var form = new frmDeleteLine())
            using (var boxes = new MessageBoxes(DialogResult.OK))
            {
                form.Show();
                var lines = Get<ComboBox>(form, "comboBox1");
                Assert.Equal(2, lines.Items.Count);
                lines.SelectedIndex = 0;
                Get<CheckBox>(form, "checkBox2").Checked = true;
                Click(form, "button1_Click");
                Assert.Equal(1, lines.Items.Count);
            }
            Assert.Equal("L2", Fill("select transmission_no from transmission_line").Rows[0][0]);
            Assert.Equal("L2", Fill("select towermessage_line from tower_message").Rows[0][0]);
            Assert.Single(Fill("select * from line_foundation").Rows);
            DataTable tables = Fill("select name from sqlite_master where name like 'L_'");
            Assert.Equal("L2", tables.Rows[0][0]);
            Assert.Single(tables.Rows);
        }
    }
}
