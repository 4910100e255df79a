/*
 * Checks that frmYouHa lists the towers on the current line whose uplift lies close to the current
 * tower's uplift. It also checks that double-clicking one of those rows copies that tower's
 * optimisation range onto the current tower. The data is seeded straight into line_tower,
 * line_foundation and yhfw.
 */
using System.Windows.Forms;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;

namespace Tower_foundation.Tests
{
    public class OptimisationRangeTests
    {
        [Fact]
        public void Towers_of_like_uplift_are_listed_and_a_picked_range_is_copied_to_the_current_tower()
        {
            UseFreshDatabase();
            // Each entry is a tower number, its uplift tower_tmax, and the value stored in both
            // range columns. T3's uplift of 140 keeps it out of the list.
            foreach (var t in new[] { new[] { "T1", "120", "1000" }, new[] { "T2", "122", "2000" }, new[] { "T3", "140", "3000" } })
            {
                Fill("insert into line_tower(transmission_no,tower_no,tower_tmax) values('L1',?,?)", t[0], t[1]);
                Fill("insert into line_foundation(transmission_no,tower_no,geology_no,foundation_no) values('L1',?,'G1','F1')", t[0]);
                Fill("insert into yhfw(transmission_no,tower_no,geology_no,foundation_no,ttjc_dkwtjmsmin,305ctgmin) values('L1',?,'G1','F1',?,?)", t[0], t[2], t[2]);
            }
            // These values match the seeded rows: current tower T1 on line L1, with foundation F1
            // and geology G1.
            Public.text18 = "T1"; Public.text33 = "L1"; Public.text39 = "F1"; Public.text40 = "G1";
            using (var boxes = new MessageBoxes())
            using (var form = new frmYouHa())
            {
                form.Show();
                var grid = Get<DataGridView>(form, "dataGridView1");
                // Uplift 120 ± 5 takes T1 and T2, not T3.
                Assert.Equal(2, grid.Rows.Count);
                // The grid's row order is not fixed, so the index of the T2 row is looked up
                // rather than assumed.
                int t2 = grid.Rows[0].Cells["tower_no"].Value.ToString() == "T2" ? 0 : 1;
                // The event arguments name column 0, so the current cell is also set to the ctgmin
                // cell of T2's row.
                grid.CurrentCell = grid.Rows[t2].Cells["ctgmin"];
                Call(form, "dataGridView1_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, t2));
                Assert.Equal(new[] { "优化范围更新成功" }, boxes.Texts);
            }
            // Both range columns of T1 now hold T2's value of 2000 instead of T1's own 1000.
            var saved = Fill("select ttjc_dkwtjmsmin, 305ctgmin from yhfw where tower_no='T1'").Rows[0];
            Assert.Equal("2000", saved[0]);
            Assert.Equal("2000", saved[1]);
        }
    }
}
