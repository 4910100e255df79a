// Replacement of ADOX (COM, absent on Mono), the members the program calls to make a database
// and a table in it: Catalog.Create makes an empty SQLite file; Tables.Append runs CREATE TABLE
// through the catalog's ADODB connection (the System.Data.OleDb replacement).
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.IO;

namespace ADOX
{
    public enum DataTypeEnum { adInteger = 3, adVarWChar = 202 }

    public enum KeyTypeEnum { adKeyPrimary = 1 }

    public class Catalog
    {
        public Tables Tables { get; }
        public object ActiveConnection { get; set; }

        public Catalog() { Tables = new Tables(this); }

        /// <summary>Makes the Data Source file an empty database; like Jet, refuses one that exists.</summary>
        public object Create(string ConnectString)
        {
            var cs = new DbConnectionStringBuilder { ConnectionString = ConnectString };
            string file = cs["Data Source"].ToString().Replace('\\', '/');
            if (File.Exists(file)) throw new IOException("Database already exists: " + file);
            using (File.Create(file)) { }
            return null;
        }
    }

    public class Tables
    {
        readonly Catalog catalog;
        internal Tables(Catalog catalog) { this.catalog = catalog; }

        public void Append(object Item)
        {
            var table = (Table)Item;
            var columns = new List<string>();
            foreach (Column c in table.Columns.List)
                columns.Add("\"" + c.Name.Replace("\"", "\"\"") + "\" " + (c.Type == DataTypeEnum.adInteger ? "INTEGER" : "TEXT COLLATE NOCASE")
                    + (table.Keys.Primary == c.Name ? " PRIMARY KEY" : ""));
            new OleDbCommand("CREATE TABLE \"" + table.Name.Replace("\"", "\"\"") + "\" (" + string.Join(", ", columns) + ")",
                ((ADODB.Connection)catalog.ActiveConnection).Jet).ExecuteNonQuery();
        }
    }

    public class Table
    {
        public string Name { get; set; }
        public Columns Columns { get; } = new Columns();
        public Keys Keys { get; } = new Keys();
    }

    public class Columns
    {
        internal readonly List<Column> List = new List<Column>();

        /// <summary>Item is a Column, or the name of a new one of the given type.</summary>
        public void Append(object Item, DataTypeEnum Type, int DefinedSize)
        {
            Column c = Item as Column ?? new Column { Name = (string)Item };
            c.Type = Type;
            c.DefinedSize = DefinedSize;
            List.Add(c);
        }
    }

    public class Column
    {
        public string Name { get; set; }
        public DataTypeEnum Type { get; set; }
        public int DefinedSize { get; set; }
        public Catalog ParentCatalog { get; set; }
        /// <summary>AutoIncrement needs nothing more: an INTEGER PRIMARY KEY is numbered by SQLite.</summary>
        public Properties Properties { get; } = new Properties();
    }

    public class Properties
    {
        readonly Dictionary<string, Property> items = new Dictionary<string, Property>();
        public Property this[object Item] => items.TryGetValue((string)Item, out var p) ? p : items[(string)Item] = new Property();
    }

    public class Property
    {
        public object Value { get; set; }
    }

    public class Keys
    {
        internal string Primary;

        public void Append(object Key, KeyTypeEnum Type, object Column, string RelatedTable, string RelatedColumn)
        {
            if (Type == KeyTypeEnum.adKeyPrimary) Primary = (string)Column;
        }
    }
}
