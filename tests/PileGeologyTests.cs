using System.Windows.Forms;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;
using static Tower_foundation.Tests.JetDatabaseTests;

namespace Tower_foundation.Tests
{
    public class PileGeologyTests
    {
        [Fact]
        public void Pile_layers_are_saved_for_the_geology_and_listed_again_and_updated()
        {
            UseFreshDatabase();
            Public.main1 = false; Public.text6 = "L1"; Public.text15 = "G1"; Public.textexra15 = "1";
            try
            {
                using (var form = new frmGeologicalZhuangEdit())
                {
                    form.Show();
                    var grid = Get<DataGridView>(form, "dataGridView2");
                    Assert.Equal("7000", grid.Rows[0].Cells[0].Value);
                    grid.Rows[0].Cells[4].Value = "6";
                    Click(form, "button1_Click");
                }
                using (var form = new frmGeologicalZhuangEdit())
                {
                    form.Show();
                    var grid = Get<DataGridView>(form, "dataGridView2");
                    Assert.Equal("6", grid.Rows[0].Cells[4].Value);
                    grid.Rows[0].Cells[4].Value = "8";
                    Click(form, "button1_Click");
                }
            }
            finally { Public.main1 = true; }
            var rows = Fill("select geology_hd1, geology_mz1 from geological_zjc_line where transmission_no='l1' and geology_no='G1'").Rows;
            Assert.Single(rows);
            Assert.Equal(new object[] { "8", "7000" }, rows[0].ItemArray);
        }
    }
}
