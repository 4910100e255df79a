/*
 * Lets the user choose which foundation items are switched on for one line record, stored as
 * boolean columns of the line_edit table. On load, the row whose towermessage_line equals
 * Public.text8 is read over the Public.str OleDb connection, and each column sets both its
 * checkbox and a matching private bool flag. Each CheckedChanged handler copies its checkbox state
 * into that flag. The save button writes all forty flags back to the row and closes the form. The
 * flags, not the checkboxes, are what get saved, so they must stay in step with the boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;    // 引用OleDb命名空间

namespace Tower_foundation
{
    public partial class frmXuanze : Form
    {
        /// <summary>
        /// Each flag mirrors the checkbox of the same name with a trailing 1, and holds the value
        /// button1_Click writes to the column named like the checkbox. Every flag starts false, so
        /// an item never set by the load or a handler is saved as false.
        /// </summary>
        private bool towermessage_jjm1;
        private bool towermessage_zxzgc1;
        private bool towermessage_sfdb1;
        private bool towermessage_fthd1;
        private bool towermessage_ftyxyszl1;
        private bool towermessage_ttzxzrdmbg1;
        private bool towermessage_qsd1;
        private bool towermessage_zdbg1;
        private bool towermessage_sjlt1;
        private bool towermessage_xylt1;
        private bool towermessage_hp1;
        private bool towermessage_dzqkhz1;
        private bool towermessage_jcdh1;
        private bool towermessage_jcxs1;
        /// <summary>
        /// The checkbox and column are named towermessage_jchntc2, so this flag ends in 21 rather
        /// than 1. Search for this exact name when changing that item.
        /// </summary>
        private bool towermessage_jchntc21;
        private bool towermessage_bhm1;
        private bool towermessage_dc1;
        private bool towermessage_jcgc1;
        private bool towermessage_ybgj1;
        private bool towermessage_zzkd1;
        private bool towermessage_dbkd1;
        private bool towermessage_qg1;
        private bool towermessage_jcms1;
        private bool towermessage_dlxh1;
        private bool towermessage_dlzl1;
        private bool towermessage_hbhnt1;
        private bool towermessage_hbgj1;
        private bool towermessage_zdjcbgk1;
        private bool towermessage_dbfz1;
        private bool towermessage_tszl1;
        private bool towermessage_ttzl1;
        private bool towermessage_tqz1;
        private bool towermessage_tqg1;
        private bool towermessage_mmtz1;
        private bool towermessage_yjzdmj1;
        private bool towermessage_djytl1;
        private bool towermessage_ytzl1;
        private bool towermessage_ptjcwf1;
        private bool towermessage_dbjcwf1;
        private bool towermessage_djztf1;

        /// <summary>
        /// Builds the form. InitializeComponent runs first, which wires every CheckedChanged
        /// handler before Load can set any Checked value.
        /// </summary>
        public frmXuanze()
        {
            // After this call the forty checkboxes exist, all unchecked, and each is bound to its
            // own handler below.
            InitializeComponent();
        }

        /// <summary>
        /// Reads the stored selection for the current line and shows it. It runs once when the form
        /// first loads, before the user can click save.
        /// </summary>
        private void frmXuanze_Load(object sender, EventArgs e)
        {
            // Public.str is the shared connection string. This connection is opened and closed
            // within this method only.
            OleDbConnection conn = new OleDbConnection(Public.str);
            // OleDb binds parameters by position, not by name, so the single ? is filled by the
            // one parameter added on the next line.
            OleDbCommand ocmd = new OleDbCommand("Select * from line_edit where towermessage_line= ?", conn);
            // The key is Public.text8 turned into text. If that conversion gives null, the empty
            // string is sent instead, which matches only rows whose key is empty.
            ocmd.Parameters.AddWithValue("?", Convert.ToString(Public.text8) ?? "");
            conn.Open();
            // The reader keeps the connection busy until it is closed further down, so no other
            // command can use conn in between.
            OleDbDataReader myReader = ocmd.ExecuteReader();
            // Only the first matching row is used. If none matches, every box stays unchecked and
            // every flag stays false, and a later save finds no row with that key to update.
            if (myReader.Read())
            {
                
                    // Setting Checked to a new value raises CheckedChanged, so a box loaded as
                    // true already updates its flag through its handler. Convert.ToBoolean throws
                    // on a DBNull value, so a null column stops the load with an exception.
                    towermessage_jjm.Checked = Convert.ToBoolean(myReader["towermessage_jjm"]);
                    towermessage_zxzgc.Checked = Convert.ToBoolean(myReader["towermessage_zxzgc"]);
                    towermessage_sfdb.Checked = Convert.ToBoolean(myReader["towermessage_sfdb"]);
                    towermessage_fthd.Checked = Convert.ToBoolean(myReader["towermessage_fthd"]);
                    towermessage_ftyxyszl.Checked = Convert.ToBoolean(myReader["towermessage_ftyxyszl"]);
                    towermessage_ttzxzrdmbg.Checked = Convert.ToBoolean(myReader["towermessage_ttzxzrdmbg"]);
                    towermessage_qsd.Checked = Convert.ToBoolean(myReader["towermessage_qsd"]);
                    towermessage_zdbg.Checked = Convert.ToBoolean(myReader["towermessage_zdbg"]);
                    towermessage_sjlt.Checked = Convert.ToBoolean(myReader["towermessage_sjlt"]);
                    towermessage_xylt.Checked = Convert.ToBoolean(myReader["towermessage_xylt"]);
                    towermessage_hp.Checked = Convert.ToBoolean(myReader["towermessage_hp"]);
                    towermessage_dzqkhz.Checked = Convert.ToBoolean(myReader["towermessage_dzqkhz"]);
                    towermessage_jcdh.Checked = Convert.ToBoolean(myReader["towermessage_jcdh"]);
                    towermessage_jcxs.Checked = Convert.ToBoolean(myReader["towermessage_jcxs"]);
                    // The column is read by its full name towermessage_jchntc2, which is also the
                    // checkbox name.
                    towermessage_jchntc2.Checked = Convert.ToBoolean(myReader["towermessage_jchntc2"]);
                    towermessage_bhm.Checked = Convert.ToBoolean(myReader["towermessage_bhm"]);
                    towermessage_dc.Checked = Convert.ToBoolean(myReader["towermessage_dc"]);
                    towermessage_jcgc.Checked = Convert.ToBoolean(myReader["towermessage_jcgc"]);
                    towermessage_ybgj.Checked = Convert.ToBoolean(myReader["towermessage_ybgj"]);
                    towermessage_zzkd.Checked = Convert.ToBoolean(myReader["towermessage_zzkd"]);
                    towermessage_dbkd.Checked = Convert.ToBoolean(myReader["towermessage_dbkd"]);
                    towermessage_qg.Checked = Convert.ToBoolean(myReader["towermessage_qg"]);
                    towermessage_jcms.Checked = Convert.ToBoolean(myReader["towermessage_jcms"]);
                    towermessage_dlxh.Checked = Convert.ToBoolean(myReader["towermessage_dlxh"]);
                    towermessage_dlzl.Checked = Convert.ToBoolean(myReader["towermessage_dlzl"]);
                    towermessage_hbhnt.Checked = Convert.ToBoolean(myReader["towermessage_hbhnt"]);
                    towermessage_hbgj.Checked = Convert.ToBoolean(myReader["towermessage_hbgj"]);
                    towermessage_zdjcbgk.Checked = Convert.ToBoolean(myReader["towermessage_zdjcbgk"]);
                    towermessage_dbfz.Checked = Convert.ToBoolean(myReader["towermessage_dbfz"]);
                    towermessage_tszl.Checked = Convert.ToBoolean(myReader["towermessage_tszl"]);
                    towermessage_ttzl.Checked = Convert.ToBoolean(myReader["towermessage_ttzl"]);
                    towermessage_tqz.Checked = Convert.ToBoolean(myReader["towermessage_tqz"]);
                    towermessage_tqg.Checked = Convert.ToBoolean(myReader["towermessage_tqg"]);
                    towermessage_mmtz.Checked = Convert.ToBoolean(myReader["towermessage_mmtz"]);
                    towermessage_yjzdmj.Checked = Convert.ToBoolean(myReader["towermessage_yjzdmj"]);
                    towermessage_djytl.Checked = Convert.ToBoolean(myReader["towermessage_djytl"]);
                    towermessage_ytzl.Checked = Convert.ToBoolean(myReader["towermessage_ytzl"]);
                    towermessage_ptjcwf.Checked = Convert.ToBoolean(myReader["towermessage_ptjcwf"]);
                    towermessage_dbjcwf.Checked = Convert.ToBoolean(myReader["towermessage_dbjcwf"]);
                    towermessage_djztf.Checked = Convert.ToBoolean(myReader["towermessage_djztf"]);



                    // The flags are also set directly from the same columns. A box loaded as false
                    // raises no event because it was already unchecked, so this block makes every
                    // flag equal the stored row regardless of which events fired.
                    towermessage_jjm1 = Convert.ToBoolean(myReader["towermessage_jjm"]);
                    towermessage_zxzgc1 = Convert.ToBoolean(myReader["towermessage_zxzgc"]);
                    towermessage_sfdb1 = Convert.ToBoolean(myReader["towermessage_sfdb"]);
                    towermessage_fthd1 = Convert.ToBoolean(myReader["towermessage_fthd"]);
                    towermessage_ftyxyszl1 = Convert.ToBoolean(myReader["towermessage_ftyxyszl"]);
                    towermessage_ttzxzrdmbg1 = Convert.ToBoolean(myReader["towermessage_ttzxzrdmbg"]);
                    towermessage_qsd1 = Convert.ToBoolean(myReader["towermessage_qsd"]);
                    towermessage_zdbg1 = Convert.ToBoolean(myReader["towermessage_zdbg"]);
                    towermessage_sjlt1 = Convert.ToBoolean(myReader["towermessage_sjlt"]);
                    towermessage_xylt1 = Convert.ToBoolean(myReader["towermessage_xylt"]);
                    towermessage_hp1 = Convert.ToBoolean(myReader["towermessage_hp"]);
                    towermessage_dzqkhz1 = Convert.ToBoolean(myReader["towermessage_dzqkhz"]);
                    towermessage_jcdh1 = Convert.ToBoolean(myReader["towermessage_jcdh"]);
                    towermessage_jcxs1 = Convert.ToBoolean(myReader["towermessage_jcxs"]);
                    // This flag is named with 21 because it mirrors the checkbox
                    // towermessage_jchntc2.
                    towermessage_jchntc21 = Convert.ToBoolean(myReader["towermessage_jchntc2"]);
                    towermessage_bhm1 = Convert.ToBoolean(myReader["towermessage_bhm"]);
                    towermessage_dc1 = Convert.ToBoolean(myReader["towermessage_dc"]);
                    towermessage_jcgc1 = Convert.ToBoolean(myReader["towermessage_jcgc"]);
                    towermessage_ybgj1 = Convert.ToBoolean(myReader["towermessage_ybgj"]);
                    towermessage_zzkd1 = Convert.ToBoolean(myReader["towermessage_zzkd"]);
                    towermessage_dbkd1 = Convert.ToBoolean(myReader["towermessage_dbkd"]);
                    towermessage_qg1 = Convert.ToBoolean(myReader["towermessage_qg"]);
                    towermessage_jcms1 = Convert.ToBoolean(myReader["towermessage_jcms"]);
                    towermessage_dlxh1 = Convert.ToBoolean(myReader["towermessage_dlxh"]);
                    towermessage_dlzl1 = Convert.ToBoolean(myReader["towermessage_dlzl"]);
                    towermessage_hbhnt1 = Convert.ToBoolean(myReader["towermessage_hbhnt"]);
                    towermessage_hbgj1 = Convert.ToBoolean(myReader["towermessage_hbgj"]);
                    towermessage_zdjcbgk1 = Convert.ToBoolean(myReader["towermessage_zdjcbgk"]);
                    towermessage_dbfz1 = Convert.ToBoolean(myReader["towermessage_dbfz"]);
                    towermessage_tszl1 = Convert.ToBoolean(myReader["towermessage_tszl"]);
                    towermessage_ttzl1 = Convert.ToBoolean(myReader["towermessage_ttzl"]);
                    towermessage_tqz1 = Convert.ToBoolean(myReader["towermessage_tqz"]);
                    towermessage_tqg1 = Convert.ToBoolean(myReader["towermessage_tqg"]);
                    towermessage_mmtz1 = Convert.ToBoolean(myReader["towermessage_mmtz"]);
                    towermessage_yjzdmj1 = Convert.ToBoolean(myReader["towermessage_yjzdmj"]);
                    towermessage_djytl1 = Convert.ToBoolean(myReader["towermessage_djytl"]);
                    towermessage_ytzl1 = Convert.ToBoolean(myReader["towermessage_ytzl"]);
                    towermessage_ptjcwf1 = Convert.ToBoolean(myReader["towermessage_ptjcwf"]);
                    towermessage_dbjcwf1 = Convert.ToBoolean(myReader["towermessage_dbjcwf"]);
                    // After this line, all forty flags match the row, and so do all forty
                    // checkboxes.
                    towermessage_djztf1 = Convert.ToBoolean(myReader["towermessage_djztf"]);


            }
            // The reader is closed before the connection it runs on.
            myReader.Close();
            conn.Close();
        }

        /// <summary>
        /// Saves the forty flags to the row named by Public.text8 and closes the form. It reads the
        /// flags, not the checkboxes, so it relies on Load and the handlers having kept them
        /// current.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            
                // Each bool is concatenated into the SQL as its ToString text, True or False,
                // while the line key goes through the single positional parameter. For example,
                // with only the first box ticked, the text begins set
                // towermessage_jjm=True,towermessage_zxzgc=False. Adding an item needs a column, a
                // checkbox, a flag, a handler, and an entry both here and in Load.
                String _strsqll = " update line_edit set towermessage_jjm=" + towermessage_jjm1.ToString() +
                    ",towermessage_zxzgc=" + towermessage_zxzgc1 +
                    ",towermessage_sfdb=" + towermessage_sfdb1 +
                    ",towermessage_fthd=" + towermessage_fthd1 +
                    ",towermessage_ftyxyszl=" + towermessage_ftyxyszl1 +
                    ",towermessage_ttzxzrdmbg=" + towermessage_ttzxzrdmbg1 +
                    ",towermessage_qsd=" + towermessage_qsd1 +
                    ",towermessage_zdbg=" + towermessage_zdbg1 +
                    ",towermessage_sjlt=" + towermessage_sjlt1 +
                    ",towermessage_xylt=" + towermessage_xylt1 +
                    ",towermessage_hp=" + towermessage_hp1 +
                    ",towermessage_dzqkhz=" + towermessage_dzqkhz1 +
                    ",towermessage_jcdh=" + towermessage_jcdh1 +
                    ",towermessage_jcxs=" + towermessage_jcxs1 +
                    ",towermessage_jchntc2=" + towermessage_jchntc21 +
                    ",towermessage_bhm=" + towermessage_bhm1 +
                    ",towermessage_dc=" + towermessage_dc1 +
                    ",towermessage_jcgc=" + towermessage_jcgc1 +
                    ",towermessage_ybgj=" + towermessage_ybgj1 +
                    ",towermessage_zzkd=" + towermessage_zzkd1 +
                    ",towermessage_dbkd=" + towermessage_dbkd1 +
                    ",towermessage_qg=" + towermessage_qg1 +
                    ",towermessage_jcms=" + towermessage_jcms1 +
                    ",towermessage_dlxh=" + towermessage_dlxh1 +
                    ",towermessage_dlzl=" + towermessage_dlzl1 +
                    ",towermessage_hbhnt=" + towermessage_hbhnt1 +
                    ",towermessage_hbgj=" + towermessage_hbgj1 +
                    ",towermessage_zdjcbgk=" + towermessage_zdjcbgk1 +
                    ",towermessage_dbfz=" + towermessage_dbfz1 +
                    ",towermessage_tszl=" + towermessage_tszl1 +
                    ",towermessage_ttzl=" + towermessage_ttzl1 +
                    ",towermessage_tqz=" + towermessage_tqz1 +
                    ",towermessage_tqg=" + towermessage_tqg1 +
                    ",towermessage_mmtz=" + towermessage_mmtz1 +
                    ",towermessage_yjzdmj=" + towermessage_yjzdmj1 +
                    ",towermessage_djytl=" + towermessage_djytl1 +
                    ",towermessage_ytzl=" + towermessage_ytzl1 +
                    ",towermessage_ptjcwf=" + towermessage_ptjcwf1 +
                    ",towermessage_dbjcwf=" + towermessage_dbjcwf1 +
                    ",towermessage_djztf=" + towermessage_djztf1 +

                    " where towermessage_line= ?";
                // This connection is separate from the one used in Load. It is opened here and
                // closed after the update.
                OleDbConnection conn1 = new OleDbConnection(Public.str);
                conn1.Open();
                OleDbCommand cmd = new OleDbCommand(_strsqll, conn1);
                // Public.text8 is read again here rather than kept from Load, so the update goes
                // to whichever row it names at click time.
                cmd.Parameters.AddWithValue("?", Convert.ToString(Public.text8) ?? "");
                // The affected-row count is ignored, so the success message below appears even
                // when no row matched the key.
                cmd.ExecuteNonQuery();
                conn1.Close();
            
            // This is reached only if the update did not throw.
            MessageBox.Show("保存成功");
            // Closing discards the form and its flags; the updated row is the only lasting result.
            this.Close();
        }

        /// <summary>
        /// Each handler copies its own checkbox into its flag. The two ifs cover both states, so
        /// after any change the flag equals Checked. Handlers also fire during Load when a stored
        /// true is applied.
        /// </summary>
        private void towermessage_jjm_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_jjm.Checked == true) { towermessage_jjm1 = true; }
            if (towermessage_jjm.Checked == false) { towermessage_jjm1 = false; }
        }
        /// <summary>
        /// This keeps towermessage_zxzgc1 equal to its box; button1_Click writes it to the column
        /// towermessage_zxzgc.
        /// </summary>
        private void towermessage_zxzgc_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_zxzgc.Checked == true) { towermessage_zxzgc1 = true; }
            if (towermessage_zxzgc.Checked == false) { towermessage_zxzgc1 = false; }
        }
        private void towermessage_sfdb_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_sfdb.Checked == true) { towermessage_sfdb1 = true; }
            if (towermessage_sfdb.Checked == false) { towermessage_sfdb1 = false; }
        }
        /// <summary>
        /// The flag towermessage_fthd1 follows its box on every toggle. Nothing else changes it
        /// except Load.
        /// </summary>
        private void towermessage_fthd_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_fthd.Checked == true) { towermessage_fthd1 = true; }
            if (towermessage_fthd.Checked == false) { towermessage_fthd1 = false; }
        }
        private void towermessage_ftyxyszl_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_ftyxyszl.Checked == true) { towermessage_ftyxyszl1 = true; }
            if (towermessage_ftyxyszl.Checked == false) { towermessage_ftyxyszl1 = false; }
        }
        /// <summary>
        /// The long checkbox name towermessage_ttzxzrdmbg is repeated exactly in the column name,
        /// the flag, and the SQL text.
        /// </summary>
        private void towermessage_ttzxzrdmbg_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_ttzxzrdmbg.Checked == true) { towermessage_ttzxzrdmbg1 = true; }
            if (towermessage_ttzxzrdmbg.Checked == false) { towermessage_ttzxzrdmbg1 = false; }
        }
        private void towermessage_qsd_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_qsd.Checked == true) { towermessage_qsd1 = true; }
            if (towermessage_qsd.Checked == false) { towermessage_qsd1 = false; }
        }
        private void towermessage_zdbg_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_zdbg.Checked == true) { towermessage_zdbg1 = true; }
            if (towermessage_zdbg.Checked == false) { towermessage_zdbg1 = false; }
        }
        /// <summary>
        /// Toggling towermessage_sjlt changes only its own flag. No other box or flag depends on
        /// it.
        /// </summary>
        private void towermessage_sjlt_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_sjlt.Checked == true) { towermessage_sjlt1 = true; }
            if (towermessage_sjlt.Checked == false) { towermessage_sjlt1 = false; }
        }
        private void towermessage_xylt_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_xylt.Checked == true) { towermessage_xylt1 = true; }
            if (towermessage_xylt.Checked == false) { towermessage_xylt1 = false; }
        }
        private void towermessage_hp_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_hp.Checked == true) { towermessage_hp1 = true; }
            if (towermessage_hp.Checked == false) { towermessage_hp1 = false; }
        }
        /// <summary>
        /// This keeps towermessage_dzqkhz1 current so the save writes the box's last state.
        /// </summary>
        private void towermessage_dzqkhz_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_dzqkhz.Checked == true) { towermessage_dzqkhz1 = true; }
            if (towermessage_dzqkhz.Checked == false) { towermessage_dzqkhz1 = false; }
        }
        private void towermessage_jcdh_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_jcdh.Checked == true) { towermessage_jcdh1 = true; }
            if (towermessage_jcdh.Checked == false) { towermessage_jcdh1 = false; }
        }
        private void towermessage_jcxs_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_jcxs.Checked == true) { towermessage_jcxs1 = true; }
            if (towermessage_jcxs.Checked == false) { towermessage_jcxs1 = false; }
        }
        /// <summary>
        /// This handler belongs to the box ending in 2 and sets the flag ending in 21, which feeds
        /// the column towermessage_jchntc2.
        /// </summary>
        private void towermessage_jchntc2_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_jchntc2.Checked == true) { towermessage_jchntc21 = true; }
            if (towermessage_jchntc2.Checked == false) { towermessage_jchntc21 = false; }
        }
        private void towermessage_bhm_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_bhm.Checked == true) { towermessage_bhm1 = true; }
            if (towermessage_bhm.Checked == false) { towermessage_bhm1 = false; }
        }
        private void towermessage_dc_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_dc.Checked == true) { towermessage_dc1 = true; }
            if (towermessage_dc.Checked == false) { towermessage_dc1 = false; }
        }
        /// <summary>
        /// This keeps towermessage_jcgc1 equal to the box. Toggling twice leaves the flag as it was
        /// loaded.
        /// </summary>
        private void towermessage_jcgc_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_jcgc.Checked == true) { towermessage_jcgc1 = true; }
            if (towermessage_jcgc.Checked == false) { towermessage_jcgc1 = false; }
        }
        private void towermessage_ybgj_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_ybgj.Checked == true) { towermessage_ybgj1 = true; }
            if (towermessage_ybgj.Checked == false) { towermessage_ybgj1 = false; }
        }
        private void towermessage_zzkd_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_zzkd.Checked == true) { towermessage_zzkd1 = true; }
            if (towermessage_zzkd.Checked == false) { towermessage_zzkd1 = false; }
        }
        /// <summary>
        /// The flag towermessage_dbkd1 follows its box. The stored column changes only when the
        /// save button is pressed.
        /// </summary>
        private void towermessage_dbkd_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_dbkd.Checked == true) { towermessage_dbkd1 = true; }
            if (towermessage_dbkd.Checked == false) { towermessage_dbkd1 = false; }
        }
        private void towermessage_qg_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_qg.Checked == true) { towermessage_qg1 = true; }
            if (towermessage_qg.Checked == false) { towermessage_qg1 = false; }
        }
        private void towermessage_jcms_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_jcms.Checked == true) { towermessage_jcms1 = true; }
            if (towermessage_jcms.Checked == false) { towermessage_jcms1 = false; }
        }
        /// <summary>
        /// This keeps towermessage_dlxh1 in step for the UPDATE built in button1_Click.
        /// </summary>
        private void towermessage_dlxh_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_dlxh.Checked == true) { towermessage_dlxh1 = true; }
            if (towermessage_dlxh.Checked == false) { towermessage_dlxh1 = false; }
        }
        private void towermessage_dlzl_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_dlzl.Checked == true) { towermessage_dlzl1 = true; }
            if (towermessage_dlzl.Checked == false) { towermessage_dlzl1 = false; }
        }
        private void towermessage_hbhnt_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_hbhnt.Checked == true) { towermessage_hbhnt1 = true; }
            if (towermessage_hbhnt.Checked == false) { towermessage_hbhnt1 = false; }
        }
        /// <summary>
        /// The flag towermessage_hbgj1 follows its box on each change, including the one raised
        /// during Load.
        /// </summary>
        private void towermessage_hbgj_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_hbgj.Checked == true) { towermessage_hbgj1 = true; }
            if (towermessage_hbgj.Checked == false) { towermessage_hbgj1 = false; }
        }
        private void towermessage_zdjcbgk_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_zdjcbgk.Checked == true) { towermessage_zdjcbgk1 = true; }
            if (towermessage_zdjcbgk.Checked == false) { towermessage_zdjcbgk1 = false; }
        }
        private void towermessage_dbfz_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_dbfz.Checked == true) { towermessage_dbfz1 = true; }
            if (towermessage_dbfz.Checked == false) { towermessage_dbfz1 = false; }
        }
        /// <summary>
        /// This keeps towermessage_tszl1 current. Closing the form without saving leaves the column
        /// untouched.
        /// </summary>
        private void towermessage_tszl_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_tszl.Checked == true) { towermessage_tszl1 = true; }
            if (towermessage_tszl.Checked == false) { towermessage_tszl1 = false; }
        }
        private void towermessage_ttzl_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_ttzl.Checked == true) { towermessage_ttzl1 = true; }
            if (towermessage_ttzl.Checked == false) { towermessage_ttzl1 = false; }
        }
        private void towermessage_tqz_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_tqz.Checked == true) { towermessage_tqz1 = true; }
            if (towermessage_tqz.Checked == false) { towermessage_tqz1 = false; }
        }
        /// <summary>
        /// This keeps towermessage_tqg1 equal to its box, to be written to the column
        /// towermessage_tqg.
        /// </summary>
        private void towermessage_tqg_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_tqg.Checked == true) { towermessage_tqg1 = true; }
            if (towermessage_tqg.Checked == false) { towermessage_tqg1 = false; }
        }
        private void towermessage_mmtz_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_mmtz.Checked == true) { towermessage_mmtz1 = true; }
            if (towermessage_mmtz.Checked == false) { towermessage_mmtz1 = false; }
        }
        private void towermessage_yjzdmj_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_yjzdmj.Checked == true) { towermessage_yjzdmj1 = true; }
            if (towermessage_yjzdmj.Checked == false) { towermessage_yjzdmj1 = false; }
        }
        /// <summary>
        /// The flag towermessage_djytl1 follows its box. Its value reaches the database only
        /// through button1_Click.
        /// </summary>
        private void towermessage_djytl_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_djytl.Checked == true) { towermessage_djytl1 = true; }
            if (towermessage_djytl.Checked == false) { towermessage_djytl1 = false; }
        }
        private void towermessage_ytzl_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_ytzl.Checked == true) { towermessage_ytzl1 = true; }
            if (towermessage_ytzl.Checked == false) { towermessage_ytzl1 = false; }
        }
        /// <summary>
        /// This keeps towermessage_ptjcwf1 in step. Each checkbox has its own handler, and none is
        /// shared.
        /// </summary>
        private void towermessage_ptjcwf_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_ptjcwf.Checked == true) { towermessage_ptjcwf1 = true; }
            if (towermessage_ptjcwf.Checked == false) { towermessage_ptjcwf1 = false; }
        }
        private void towermessage_dbjcwf_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_dbjcwf.Checked == true) { towermessage_dbjcwf1 = true; }
            if (towermessage_dbjcwf.Checked == false) { towermessage_dbjcwf1 = false; }
        }
        /// <summary>
        /// This is the last of the forty handlers. It keeps towermessage_djztf1, the final column
        /// in the SET list, equal to its box.
        /// </summary>
        private void towermessage_djztf_CheckedChanged(object sender, EventArgs e)
        {
            if (towermessage_djztf.Checked == true) { towermessage_djztf1 = true; }
            if (towermessage_djztf.Checked == false) { towermessage_djztf1 = false; }
        }
    }
}
