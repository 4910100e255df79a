/*
 * Checks the OleDb layer that the program is compiled against (the "program" alias), each test on
 * a fresh copy of the template database. The tests cover statement forms the program sends:
 * positional markers, text that compares without case, loose spacing and DELETE *. They also cover
 * writes from a second connection while a reader is open, inserts through a command builder,
 * renumbering ID by dropping and re-adding the column, and reading an Excel sheet written with
 * NPOI.
 */
extern alias program;
using System.Data;
using program::System.Data.OleDb;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static Tower_foundation.Tests.FormTestUtil;

namespace Tower_foundation.Tests
{
    /// <summary>The rules of the OleDb replacement (stubs/OleDb) that the program's jobs rest on.</summary>
    public class JetDatabaseTests
    {
        [Fact]
        public void Jet_forms_run_parameters_bind_by_position_and_text_compares_without_case()
        {
            UseFreshDatabase();
            // Named in another order than the markers: the position decides.
            Fill("insert into yhfw(tower_no,transmission_no,305ctgmin,no_xx) values(?,?,?,?)", "t1", "Line", "12", "3");
            Fill("insert into line_tower_xx(tower_no,transmission_no,tower_xx,tower_mark) values('T1','line',3,'a')");
            // "LINE" and "T1" still find the row stored as "Line" and "t1", because text compares
            // without case.
            Assert.Equal("12", Fill("select 305ctgmin from yhfw where transmission_no=? and tower_no=?", "LINE", "T1").Rows[0]["305ctgmin"]);
            int xx = 3;
            // The concatenation gives "tower_xx=3and" and "'t1'and" with no spaces, and every text
            // differs in case from what was stored; the row must still be found.
            Assert.Single(Fill(" SELECT * from line_tower_xx where tower_no='t1'and transmission_no='LINE'and tower_xx=" + xx + "and tower_mark='A'").Rows);
            // The "DELETE *" form, matching 'T1' against the stored 'T1'.
            Fill(" DELETE * from line_tower_xx where tower_no=?", "T1");
            Assert.Empty(Fill("select * from line_tower_xx").Rows);
        }

        [Fact]
        public void A_second_connection_writes_while_a_reader_is_open_on_the_first()
        {
            UseFreshDatabase();
            Fill("insert into tower(tower_no) values('a')");
            var first = new OleDbConnection(Public.str);
            first.Open();
            OleDbDataReader r = new OleDbCommand("select * from tower", first).ExecuteReader();
            Assert.True(r.Read());
            // A second connection inserts while the first still has its reader open.
            Fill("insert into tower(tower_no) values('b')");
            first.Close();
            Fill("delete from tower where tower_no='a'");
            // After 'a' is deleted, 'b' is the only row left, so the insert made while the reader
            // was open was kept.
            Assert.Equal("b", Fill("select tower_no from tower").Rows[0][0]);
        }

        [Fact]
        public void Update_through_the_command_builder_inserts_new_rows_with_their_ID()
        {
            UseFreshDatabase();
            var conn = new OleDbConnection(Public.str);
            // This filter matches no rows, so Fill only brings the schema the new row needs.
            var da = new OleDbDataAdapter("SELECT * from line_foundation where transmission_no='L'", conn);
            var ds = new DataSet();
            conn.Open();
            da.Fill(ds, "line_foundation");
            DataRow row = ds.Tables["line_foundation"].NewRow();
            row["transmission_no"] = "L";
            row["xuanze"] = true;
            ds.Tables["line_foundation"].Rows.Add(row);
            // Creating the builder attaches it to the adapter, and Update uses it to write the
            // insert command.
            new OleDbCommandBuilder(da);
            da.Update(ds.Tables["line_foundation"]);
            conn.Close();
            DataRow saved = Fill("select * from line_foundation").Rows[0];
            Assert.Equal(true, saved["xuanze"]);
            // The row gets ID 1 in the fresh table even though ID was never set.
            Assert.Equal(1L, saved["ID"]);
        }

        [Fact]
        public void ID_reset_renumbers_the_rows_in_their_order()
        {
            UseFreshDatabase();
            Fill("insert into tower(ID,tower_no) values(5,'a')");
            Fill("insert into tower(ID,tower_no) values(9,'b')");
            // The primary key is dropped, then ID is dropped and re-added as autoincrement, then
            // the key is restored; IDs 5 and 9 become 1 and 2 in row order.
            foreach (string sql in new[] { " ALTER TABLE tower DROP Constraint PrimaryKey", " ALTER TABLE tower DROP ID", " alter table tower add ID autoincrement", " alter table tower add CONSTRAINT PrimaryKey PRIMARY KEY (ID,tower_no) " })
                Fill(sql);
            DataTable t = Fill("select ID, tower_no from tower order by ID");
            Assert.Equal(new object[] { 1L, "a", 2L, "b" }, new[] { t.Rows[0][0], t.Rows[0][1], t.Rows[1][0], t.Rows[1][1] });
        }

        [Fact]
        public void Excel_data_source_reads_the_sheet_with_its_first_row_as_column_names()
        {
            string file = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid().ToString("N") + ".xls");
            var book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            // Row 0 holds the header texts and row 1 holds a number and a text.
            sheet.CreateRow(0).CreateCell(0).SetCellValue("呼高");
            sheet.GetRow(0).CreateCell(1).SetCellValue("塔型");
            sheet.CreateRow(1).CreateCell(0).SetCellValue(30);
            sheet.GetRow(1).CreateCell(1).SetCellValue("ZM1");
            using (var fs = File.Create(file)) book.Write(fs);

            var sb = new OleDbConnectionStringBuilder();
            sb.DataSource = file;
            sb.Provider = "Microsoft.Jet.OLEDB.4.0";
            // "Excel 8.0" opens the .xls file as a data source; the sheet is addressed as
            // [Sheet1$].
            sb.Add("Extended Properties", "Excel 8.0");
            var ds = new DataSet();
            using (var conn = new OleDbConnection(sb.ConnectionString))
            {
                conn.Open();
                using (OleDbDataReader r = new OleDbCommand("Select * from [Sheet1$]", conn).ExecuteReader())
                    ds.Load(r, LoadOption.OverwriteChanges, "Sheet1");
            }
            DataTable t = ds.Tables["Sheet1"];
            // The numeric cell 30 reads back as text "30", with the header cells as column names.
            Assert.Equal("30", t.Rows[0]["呼高"].ToString());
            Assert.Equal("ZM1", t.Rows[0]["塔型"].ToString());
        }
    }
}
