/*
 * Checks that frmXuanze loads the column ticks stored in line_edit for the line named in
 * Public.text8, and that button1 writes changed ticks back so a second form for the same line
 * shows them.
 */
using System.Windows.Forms;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;

namespace Tower_foundation.Tests
{
    public class ColumnChoiceTests
    {
        [Fact]
        public void Chosen_columns_are_saved_for_the_line_and_shown_again()
        {
            UseFreshDatabase();
            // The row starts with jjm off and qsd on, so both boxes must flip for the second form
            // to prove the save.
            Fill("insert into line_edit(towermessage_line,towermessage_jjm,towermessage_qsd) values('L1',False,True)");
            Public.text8 = "L1";
            using (var boxes = new MessageBoxes())
            using (var form = new frmXuanze())
            {
                form.Show();
                Assert.True(Get<CheckBox>(form, "towermessage_qsd").Checked);
                Get<CheckBox>(form, "towermessage_jjm").Checked = true;
                Get<CheckBox>(form, "towermessage_qsd").Checked = false;
                Click(form, "button1_Click");
                Assert.Equal(new[] { "保存成功" }, boxes.Texts);
            }
            using (var form = new frmXuanze())
            {
                form.Show();
                Assert.True(Get<CheckBox>(form, "towermessage_jjm").Checked);
                Assert.False(Get<CheckBox>(form, "towermessage_qsd").Checked);
            }
        }
    }
}
