/*
 * Keeps a grid of layers and its related input controls in step with the user's choices on the
 * geological edit form. Picking a count in comboBox5 rebuilds dataGridView2 as a fixed block of
 * ten rows. The first N rows get one shared set of default values and the rest are hidden.
 * checkBox6 switches the whole layer section on or off; switching it off also clears and locks
 * checkBox7, which in turn enables or disables eight further input boxes. Dispose releases the
 * form's component container before the base form cleans up.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Tower_foundation;

namespace Tower_foundation
{
    public partial class frmGeologicalEdit_1 : Form
    {

        /// <summary>
        /// Rebuilds dataGridView2 from the count shown in comboBox5. The branches compare the text
        /// exactly, so only "0" through "10" act; any other text, including an empty one, leaves
        /// the grid as it was. Every branch from "1" up does the same three steps: clear the grid,
        /// add ten blank rows, then fill the first N rows and hide rows N through 9.
        /// </summary>
        private void comboBox5_SelectedIndexChanged_2(object sender, EventArgs e)
        {
            if (comboBox5.Text == "0")
            {
                // "0" only clears, which leaves the grid with no layer rows at all.
                this.dataGridView2.Rows.Clear();
            }
            if (comboBox5.Text == "1")
            {
                // Clearing first stops repeated selections from stacking rows; without it, picking
                // "2" after "3" would add ten more rows on top of the earlier ten.
                this.dataGridView2.Rows.Clear();
                // Ten rows are created whatever the count, so indexes 0 to 9 exist before the fill
                // and hide steps address them by number.
                for (int i = 0; i < 10; i++) 
                {
                    // Adding a bare DataGridViewRow relies on the grid already having its columns.
                    // The next loop writes Cells[0] through Cells[7], so at least eight columns
                    // must exist or the indexer throws.
                    dataGridView2.Rows.Add(new System.Windows.Forms.DataGridViewRow());
                }
                // The loop bound equals the selected count, so here only row 0 is filled.
                for (int a = 0; a < 1; a++)  
                    {
                        // Every filled row gets the same defaults, all stored as strings: "7000",
                        // "60", "0", "16", "5", "0.7", "400", and a text label in column 7.
                        dataGridView2.Rows[a].Cells[0].Value = "7000";
                        dataGridView2.Rows[a].Cells[1].Value = "60";
                        dataGridView2.Rows[a].Cells[2].Value = "0";
                        dataGridView2.Rows[a].Cells[3].Value = "16";
                        dataGridView2.Rows[a].Cells[4].Value = "5";
                        dataGridView2.Rows[a].Cells[5].Value = "0.7";
                        dataGridView2.Rows[a].Cells[6].Value = "400";
                        dataGridView2.Rows[a].Cells[7].Value = "粘性土";
                    }

                // Rows past the count are hidden, not removed, so Rows.Count stays 10. Code that
                // reads the grid sees ten rows and has to tell the live ones apart by Visible or
                // by the selected count.
                dataGridView2.Rows[1].Visible = false;
                dataGridView2.Rows[2].Visible = false;
                dataGridView2.Rows[3].Visible = false;
                dataGridView2.Rows[4].Visible = false;
                dataGridView2.Rows[5].Visible = false;
                dataGridView2.Rows[6].Visible = false;
                dataGridView2.Rows[7].Visible = false;
                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;
            }
            // Same pattern for "2": rows 0 and 1 are filled, and rows 2 to 9 are hidden.
            if (comboBox5.Text == "2")
            {
                this.dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++) 
                {
                    dataGridView2.Rows.Add(new System.Windows.Forms.DataGridViewRow());
                }
                for (int a = 0; a < 2; a++) 
                    {
                        dataGridView2.Rows[a].Cells[0].Value = "7000";
                        dataGridView2.Rows[a].Cells[1].Value = "60";
                        dataGridView2.Rows[a].Cells[2].Value = "0";
                        dataGridView2.Rows[a].Cells[3].Value = "16";
                        dataGridView2.Rows[a].Cells[4].Value = "5";
                        dataGridView2.Rows[a].Cells[5].Value = "0.7";
                        dataGridView2.Rows[a].Cells[6].Value = "400";
                        dataGridView2.Rows[a].Cells[7].Value = "粘性土";
                    }

                dataGridView2.Rows[2].Visible = false;
                dataGridView2.Rows[3].Visible = false;
                dataGridView2.Rows[4].Visible = false;
                dataGridView2.Rows[5].Visible = false;
                dataGridView2.Rows[6].Visible = false;
                dataGridView2.Rows[7].Visible = false;
                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;
            }
            // For "3": rows 0 to 2 are filled and visible, and rows 3 to 9 stay blank and hidden,
            // still ten rows in total.
            if (comboBox5.Text == "3")
            {
                this.dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++) 
                {
                    dataGridView2.Rows.Add(new System.Windows.Forms.DataGridViewRow());
                }
                for (int a = 0; a < 3; a++) 
                    {
                        dataGridView2.Rows[a].Cells[0].Value = "7000";
                        dataGridView2.Rows[a].Cells[1].Value = "60";
                        dataGridView2.Rows[a].Cells[2].Value = "0";
                        dataGridView2.Rows[a].Cells[3].Value = "16";
                        dataGridView2.Rows[a].Cells[4].Value = "5";
                        dataGridView2.Rows[a].Cells[5].Value = "0.7";
                        dataGridView2.Rows[a].Cells[6].Value = "400";
                        dataGridView2.Rows[a].Cells[7].Value = "粘性土";
                    }

                dataGridView2.Rows[3].Visible = false;
                dataGridView2.Rows[4].Visible = false;
                dataGridView2.Rows[5].Visible = false;
                dataGridView2.Rows[6].Visible = false;
                dataGridView2.Rows[7].Visible = false;
                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;
            }
            if (comboBox5.Text == "4")
            {
                this.dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++) 
                {
                    dataGridView2.Rows.Add(new System.Windows.Forms.DataGridViewRow());
                }
                for (int a = 0; a < 4; a++) {
                    dataGridView2.Rows[a].Cells[0].Value = "7000";
                    dataGridView2.Rows[a].Cells[1].Value = "60";
                    dataGridView2.Rows[a].Cells[2].Value = "0";
                    dataGridView2.Rows[a].Cells[3].Value = "16";
                    dataGridView2.Rows[a].Cells[4].Value = "5";
                    dataGridView2.Rows[a].Cells[5].Value = "0.7";
                    dataGridView2.Rows[a].Cells[6].Value = "400";
                    dataGridView2.Rows[a].Cells[7].Value = "粘性土";
                }

                dataGridView2.Rows[4].Visible = false;
                dataGridView2.Rows[5].Visible = false;
                dataGridView2.Rows[6].Visible = false;
                dataGridView2.Rows[7].Visible = false;
                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;
            }
            if (comboBox5.Text == "5")
            {
                this.dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++) 
                {
                    dataGridView2.Rows.Add(new System.Windows.Forms.DataGridViewRow());
                }
                for (int a = 0; a < 5; a++) 
                    {
                        dataGridView2.Rows[a].Cells[0].Value = "7000";
                        dataGridView2.Rows[a].Cells[1].Value = "60";
                        dataGridView2.Rows[a].Cells[2].Value = "0";
                        dataGridView2.Rows[a].Cells[3].Value = "16";
                        dataGridView2.Rows[a].Cells[4].Value = "5";
                        dataGridView2.Rows[a].Cells[5].Value = "0.7";
                        dataGridView2.Rows[a].Cells[6].Value = "400";
                        dataGridView2.Rows[a].Cells[7].Value = "粘性土";
                    }

                dataGridView2.Rows[5].Visible = false;
                dataGridView2.Rows[6].Visible = false;
                dataGridView2.Rows[7].Visible = false;
                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;
            }
            if (comboBox5.Text == "6")
            {
                this.dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++) 
                {
                    dataGridView2.Rows.Add(new System.Windows.Forms.DataGridViewRow());
                }
                for (int a = 0; a < 6; a++) {
                    dataGridView2.Rows[a].Cells[0].Value = "7000";
                    dataGridView2.Rows[a].Cells[1].Value = "60";
                    dataGridView2.Rows[a].Cells[2].Value = "0";
                    dataGridView2.Rows[a].Cells[3].Value = "16";
                    dataGridView2.Rows[a].Cells[4].Value = "5";
                    dataGridView2.Rows[a].Cells[5].Value = "0.7";
                    dataGridView2.Rows[a].Cells[6].Value = "400";
                    dataGridView2.Rows[a].Cells[7].Value = "粘性土";
                }

                dataGridView2.Rows[6].Visible = false;
                dataGridView2.Rows[7].Visible = false;
                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;
            }
            if (comboBox5.Text == "7")
            {
                this.dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++) 
                {
                    dataGridView2.Rows.Add(new System.Windows.Forms.DataGridViewRow());
                }
                for (int a = 0; a < 7; a++) 
                    {
                        dataGridView2.Rows[a].Cells[0].Value = "7000";
                        dataGridView2.Rows[a].Cells[1].Value = "60";
                        dataGridView2.Rows[a].Cells[2].Value = "0";
                        dataGridView2.Rows[a].Cells[3].Value = "16";
                        dataGridView2.Rows[a].Cells[4].Value = "5";
                        dataGridView2.Rows[a].Cells[5].Value = "0.7";
                        dataGridView2.Rows[a].Cells[6].Value = "400";
                        dataGridView2.Rows[a].Cells[7].Value = "粘性土";
                    }

                dataGridView2.Rows[7].Visible = false;
                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;
            }
            if (comboBox5.Text == "8")
            {
                this.dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++) 
                {
                    dataGridView2.Rows.Add(new System.Windows.Forms.DataGridViewRow());
                }
                for (int a = 0; a < 8; a++) {
                    dataGridView2.Rows[a].Cells[0].Value = "7000";
                    dataGridView2.Rows[a].Cells[1].Value = "60";
                    dataGridView2.Rows[a].Cells[2].Value = "0";
                    dataGridView2.Rows[a].Cells[3].Value = "16";
                    dataGridView2.Rows[a].Cells[4].Value = "5";
                    dataGridView2.Rows[a].Cells[5].Value = "0.7";
                    dataGridView2.Rows[a].Cells[6].Value = "400";
                    dataGridView2.Rows[a].Cells[7].Value = "粘性土";
                }

                dataGridView2.Rows[8].Visible = false;
                dataGridView2.Rows[9].Visible = false;
            }
            // "9" hides only the last row, index 9.
            if (comboBox5.Text == "9")
            {
                this.dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++) 
                {
                    dataGridView2.Rows.Add(new System.Windows.Forms.DataGridViewRow());
                }
                for (int a = 0; a < 9; a++) {
                    dataGridView2.Rows[a].Cells[0].Value = "7000";
                    dataGridView2.Rows[a].Cells[1].Value = "60";
                    dataGridView2.Rows[a].Cells[2].Value = "0";
                    dataGridView2.Rows[a].Cells[3].Value = "16";
                    dataGridView2.Rows[a].Cells[4].Value = "5";
                    dataGridView2.Rows[a].Cells[5].Value = "0.7";
                    dataGridView2.Rows[a].Cells[6].Value = "400";
                    dataGridView2.Rows[a].Cells[7].Value = "粘性土";
                }

                dataGridView2.Rows[9].Visible = false;
            }
            // "10" is the only count that hides nothing: all ten rows are filled and visible.
            if (comboBox5.Text == "10")
            {
                this.dataGridView2.Rows.Clear();
                for (int i = 0; i < 10; i++) 
                {
                    dataGridView2.Rows.Add(new System.Windows.Forms.DataGridViewRow());
                }
                for (int a = 0; a < 10; a++) 
                {
                    dataGridView2.Rows[a].Cells[0].Value = "7000";
                    dataGridView2.Rows[a].Cells[1].Value = "60";
                    dataGridView2.Rows[a].Cells[2].Value = "0";
                    dataGridView2.Rows[a].Cells[3].Value = "16";
                    dataGridView2.Rows[a].Cells[4].Value = "5";
                    dataGridView2.Rows[a].Cells[5].Value = "0.7";
                    dataGridView2.Rows[a].Cells[6].Value = "400";
                    dataGridView2.Rows[a].Cells[7].Value = "粘性土";
                }            
            }
        }

        /// <summary>
        /// Turns the layer section on or off as a unit, then hands over to checkBoxchange.
        /// </summary>
        private void checkBox6_CheckedChanged_1(object sender, EventArgs e)
        {
            // Checking enables checkBox7 but leaves its checked state alone, so the eight boxes it
            // controls stay disabled until checkBox7 itself is checked.
            if (checkBox6.Checked == true)
            {
                comboBox5.Enabled = true;
                geology_dmczdzdwyTextBox.Enabled = true;
                dataGridView2.Enabled = true;
                groupBox8.Enabled = true;
                checkBox7.Enabled = true;
            }
            // Checked is a bool, so exactly one of the two blocks runs on each call.
            if (checkBox6.Checked == false)
            {
                comboBox5.Enabled = false;
                geology_dmczdzdwyTextBox.Enabled = false;
                dataGridView2.Enabled = false;
                groupBox8.Enabled = false;
                // checkBox7 is unchecked before it is disabled, so a locked checkbox cannot be
                // left showing as checked. If its CheckedChanged is wired to
                // checkBox7_CheckedChanged_2, this change also turns its eight boxes off. If it
                // was already unchecked, no change event fires.
                checkBox7.Checked = false;
                checkBox7.Enabled = false;
            }
            // checkBoxchange runs after both branches, so it sees the controls in their final
            // state for this click.
            checkBoxchange();
        }

        /// <summary>
        /// Enables or disables eight input boxes together, following checkBox7's checked state.
        /// When wired to checkBox7, it also runs when checkBox6 unchecks checkBox7.
        /// </summary>
        private void checkBox7_CheckedChanged_2(object sender, EventArgs e)
        {
            // Only the Enabled state changes here; the boxes keep whatever text they already hold
            // while disabled.
            if (checkBox7.Checked == true)
            {
                geology_slsvxTextBox.Enabled = true;
                geology_slsvzTextBox.Enabled = true;
                geology_hsgdTextBox.Enabled = true;
                geology_cszjdzs.Enabled = true;
                geology_cszjdzhTextBox.Enabled = true;
                geology_zdcssdTextBox.Enabled = true;
                geology_zjwzlwxTextBox.Enabled = true;
                geology_zjwzlwzTextBox.Enabled = true;
            }
            else
            {
                // The else branch mirrors the list above one for one. A box added to one list and
                // not the other would stay in one state when the checkbox flips.
                geology_slsvxTextBox.Enabled = false;
                geology_slsvzTextBox.Enabled = false;
                geology_hsgdTextBox.Enabled = false;
                geology_cszjdzs.Enabled = false;
                geology_cszjdzhTextBox.Enabled = false;
                geology_zdcssdTextBox.Enabled = false;
                geology_zjwzlwxTextBox.Enabled = false;
                geology_zjwzlwzTextBox.Enabled = false;
            }
        }

        private void groupBox6_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Follows the standard dispose pattern. disposing is true for an explicit Dispose call and
        /// false during finalization, and the component container is released only in the first
        /// case, because managed objects should not be touched from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the form holds no designer components, hence the check
            // before disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs last and on both paths, so the Form's own cleanup happens whether
            // or not the container existed.
            base.Dispose(disposing);
        }
    }
}
