using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;

namespace Tower_foundation.Tests
{
    public class ParameterDialogTests
    {
        [Fact]
        public void ConcreteStrength_loads_table_and_saves_edit()
        {
            string dir = UseProgramCopy();
            BL.SAVE_QUIT = "保存";
            using (var form = new ConcreteStrengthForm())
            {
                Click(form, "tu_sjz_Load");
                var grid = Get<DataGridView>(form, "dataGridView_Tusjz");
                Assert.Equal(7, grid.Rows.Count);
                Assert.Equal("C30", grid.Rows[3].Cells[0].Value);
                grid.Rows[3].Cells[1].Value = "14.5";
                Click(form, "Tusjz_sure_Click");
            }
            string[] lines = File.ReadAllLines(dir + "C_B3018.txt", Encoding.UTF8);
            Assert.Equal("7  4", lines[0]);
            Assert.StartsWith("C30  14.5  1.43", lines[4]);
        }
    }
}
