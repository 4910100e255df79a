/*
 * Tests frmGeologicalZhuangEdit, which edits pile-layer rows for a geology. It is tested once
 * opened directly for a line geology, and once opened from the Form_dizhi picker for a library
 * geology. The form takes its line, geology and mode from the static Public fields.
 */
using System.Windows.Forms;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;

namespace Tower_foundation.Tests
{
    public class PileGeologyTests
    {
        [Fact]
        public void Pile_layers_are_saved_for_the_geology_and_listed_again_and_updated()
        {
            UseFreshDatabase();
            // main1 is set to false for this test and restored to true in the finally block, so
            // later tests still see true.
            Public.main1 = false; Public.text6 = "L1"; Public.text15 = "G1"; Public.textexra15 = "1";
            try
            {
                using (var form = new frmGeologicalZhuangEdit())
                {
                    form.Show();
                    var grid = Get<DataGridView>(form, "dataGridView2");
                    // A new geology opens with 7000 in the first cell of the first layer row.
                    Assert.Equal("7000", grid.Rows[0].Cells[0].Value);
                    grid.Rows[0].Cells[4].Value = "6";
                    Click(form, "button1_Click");
                }
                using (var form = new frmGeologicalZhuangEdit())
                {
                    form.Show();
                    var grid = Get<DataGridView>(form, "dataGridView2");
                    // The second opening shows the layer saved by the first, which confirms the
                    // data is read back from the database.
                    Assert.Equal("6", grid.Rows[0].Cells[4].Value);
                    grid.Rows[0].Cells[4].Value = "8";
                    Click(form, "button1_Click");
                }
            }
            finally { Public.main1 = true; }
            var rows = Fill("select geology_hd1, geology_mz1 from geological_zjc_line where transmission_no='l1' and geology_no='G1'").Rows;
            // Exactly one row remains, so the second save replaced the first layer instead of
            // adding another one.
            Assert.Single(rows);
            Assert.Equal(new object[] { "8", "7000" }, rows[0].ItemArray);
        }

        [Fact]
        public void Geology_picker_edits_the_pile_layers_of_the_selected_library_set()
        {
            UseFreshDatabase();
            Fill("insert into geological(geology_no, geology_zjctrcs, geology_dmczdzdwy) values('G1','1','5')");
            using (var dialogs = new Dialogs())
            using (var picker = new Form_dizhi())
            {
                picker.Show();
                // Seen runs for the dialog that the edit button opens. It sets the layer count to
                // 2 and the value in geology_dmczdzdwyTextBox to 8, then saves.
                dialogs.Seen = f =>
                {
                    Get<ComboBox>(f, "comboBox5").Text = "2";
                    Get<TextBox>(f, "geology_dmczdzdwyTextBox").Text = "8";
                    Click(f, "button1_Click");
                };
                Click(picker, "button_edit_Click");
                Assert.IsType<frmGeologicalZhuangEdit>(Assert.Single(dialogs.Forms));
                // The picker's grid shows the new layer count right away, which shows that it
                // reloads after the dialog closes.
                Assert.Equal("2", Get<DataGridView>(picker, "dataGridView_dz").Rows[0].Cells[1].Value);
            }
            Assert.Equal(new object[] { "2", "8" }, Fill("select geology_zjctrcs, geology_dmczdzdwy from geological where geology_no='G1'").Rows[0].ItemArray);
            // The library row takes both edited values, and one geological_zjc row exists for G1.
            Assert.Single(Fill("select ID from geological_zjc where geology_no='G1'").Rows);
        }
    }
}
