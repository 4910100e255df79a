// Replacement of ADODB's Connection (COM, absent on Mono), as ADOX's catalog uses it: it opens the
// Jet connection string's database through the System.Data.OleDb replacement (SQLite).
using System.Data.OleDb;

namespace ADODB
{
    public class Connection
    {
        internal OleDbConnection Jet;

        public void Open(string ConnectionString, string UserID, string Password, int Options)
        {
            Jet = new OleDbConnection(ConnectionString);
            Jet.Open();
        }

        public void Close() => Jet.Close();
    }
}
