using System;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Tower_foundation
{
    /// <summary>
    /// 新建线路: the line's transmission_line row, its own table (named after the line, as the
    /// import makes it and frmDeleteLine drops it) and its project folder under transmission_lj.
    /// </summary>
    public partial class frmPathOne : Form
    {
        /// <summary>The transmission_line columns a line form edits, each in a text box of that name.</summary>
        internal static readonly string[] LineColumns = { "transmission_no", "transmission_number", "transmission_geolocial", "transmission_tower", "transmission_foundation", "transmission_sjjd", "transmission_jchgcdh", "transmission_hltzxs", "transmission_dydj", "transmission_hhs", "transmission_xlcd", "transmission_lj" };

        public frmPathOne()
        {
            InitializeComponent();
        }

        private void frmPathOne_Load(object sender, EventArgs e)
        {
            // The import puts a project whose folder is missing beside the program, too.
            transmission_lj.Text = AppDomain.CurrentDomain.BaseDirectory;
        }

        //选择工程路径
        private void button3_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "请选择工程路径";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                transmission_lj.Text = dlg.SelectedPath;
            }
        }

        //新建线路
        private void button1_Click(object sender, EventArgs e)
        {
            string tableName = transmission_no.Text.Trim();
            if (tableName == "")
            {
                MessageBox.Show("请输入线路名称");
                return;
            }
            OleDbConnection conn = new OleDbConnection(Public.str);
            OleDbCommand cmd = new OleDbCommand("Select count(*)from transmission_line where transmission_no= ?", conn);
            cmd.Parameters.AddWithValue("@transmission_no", tableName);
            conn.Open();
            int count = int.Parse(cmd.ExecuteScalar().ToString());
            conn.Close();
            if (count != 0)
            {
                MessageBox.Show("线路工程名称不能重复,工程中已有此条线路");
                return;
            }
            transmission_no.Text = tableName;
            cmd = new OleDbCommand("insert into transmission_line(" + string.Join(",", LineColumns) + ") VALUES (" + string.Join(",", Enumerable.Repeat("?", LineColumns.Length)) + ")", conn);
            foreach (string column in LineColumns)
            {
                cmd.Parameters.AddWithValue("?", Controls[column].Text);
            }
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();

            //线路杆塔提资表
            ADOX.Catalog cat = new ADOX.Catalog();
            ADODB.Connection cn = new ADODB.Connection();
            cn.Open(Public.str, null, null, -1);
            cat.ActiveConnection = cn;
            ADOX.Table table = new ADOX.Table();
            table.Name = tableName;
            ADOX.Column cnID = new ADOX.Column();
            cnID.ParentCatalog = cat;
            cnID.Type = ADOX.DataTypeEnum.adInteger;
            cnID.Name = "ID";
            cnID.DefinedSize = 9;
            cnID.Properties["AutoIncrement"].Value = true;
            table.Columns.Append(cnID, ADOX.DataTypeEnum.adInteger, 0);
            table.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "ID", "", "");
            table.Columns.Append("tahao", ADOX.DataTypeEnum.adVarWChar, 50);
            table.Columns.Append("taxing", ADOX.DataTypeEnum.adVarWChar, 50);
            table.Columns.Append("hugao", ADOX.DataTypeEnum.adVarWChar, 50);
            table.Columns.Append("jishu", ADOX.DataTypeEnum.adVarWChar, 50);
            table.Columns.Append("zifuchuan", ADOX.DataTypeEnum.adVarWChar, 255);
            cat.Tables.Append(table);
            cn.Close();

            //工程文件夹
            Directory.CreateDirectory(transmission_lj.Text + "\\" + tableName);
            MessageBox.Show("线路新建完成");
            Close();
        }
    }
}
