// Part of the System.Data.OleDb replacement: the one place where the Jet SQL the program sends is
// turned into SQL that SQLite takes (the program's own SQL stays as written), and Jet's CInt.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    static class JetSql
    {
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        // Keywords Jet reads even when a number is glued to them: "tower_xx=3and tower_mark=...".
        static readonly string[] GluedKeywords = { "and", "or", "order", "where", "group" };

        /// <summary>Jet forms SQLite rejects, rewritten; ? markers become @p0, @p1 ... by position.</summary>
        public static string Translate(string sql)
        {
            // "DELETE * FROM t" is Jet's form of "DELETE FROM t".
            sql = Regex.Replace(sql, @"^(\s*delete)\s*\*\s*(from\b)", "$1 $2", I);
            // The ID reset (Mainform "重置ID"): Jet drops the key and the ID column, then adds a new
            // AutoNumber ID, which numbers the rows 1..n in their order. SQLite keeps ID as the
            // rowid: dropping the key or the column has nothing to do, the new ID renumbers.
            Match alter = Regex.Match(sql, @"^\s*alter\s+table\s+(\w+)\s+(drop\s+constraint\b|drop\s+ID\s*$|add\s+constraint\b|add\s+ID\s+autoincrement\s*$)", I);
            if (alter.Success)
                return alter.Groups[2].Value.ToLowerInvariant().Contains("autoincrement")
                    ? string.Format("DROP TABLE IF EXISTS temp.jet_ids; CREATE TEMP TABLE jet_ids AS SELECT ID FROM {0} ORDER BY ID; " +
                        "UPDATE {0} SET ID = -(SELECT rowid FROM temp.jet_ids j WHERE j.ID = {0}.ID); UPDATE {0} SET ID = -ID; DROP TABLE temp.jet_ids", alter.Groups[1].Value)
                    : "SELECT 0 WHERE 0";
            // A sub-select in a FROM list without an alias is known by the table it reads:
            // "from yhfw,(select ... from line_tower where ...) where line_tower.x ...".
            sql = Regex.Replace(sql, @"(?<=\bfrom\s+[^()]*,\s*|\bfrom\s+)\((?<q>\s*select\b(?>[^()]+|\((?<d>)|\)(?<-d>))*(?(d)(?!)))\)(?=\s*(where\b|,|\)|$))",
                m => "(" + m.Groups["q"].Value + ") " + Regex.Match(m.Groups["q"].Value, @"\bfrom\s+(\w+)", I).Groups[1].Value, I);

            var o = new StringBuilder();
            int k = 0;
            for (int i = 0; i < sql.Length;)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    // A literal or quoted name, copied whole ('' and "" stay inside it).
                    int j = i + 1;
                    while (j < sql.Length && (sql[j] != c || (j + 1 < sql.Length && sql[j + 1] == c)))
                        j += sql[j] == c ? 2 : 1;
                    j = Math.Min(j + 1, sql.Length);
                    o.Append(sql, i, j - i);
                    i = j;
                }
                else if (c == '[')
                {
                    // [name] with "]]" for "]" (Jet) becomes "name".
                    var name = new StringBuilder();
                    int j = i + 1;
                    for (; j < sql.Length; j++)
                    {
                        if (sql[j] == ']' && j + 1 < sql.Length && sql[j + 1] == ']') { name.Append(']'); j++; }
                        else if (sql[j] == ']') break;
                        else name.Append(sql[j]);
                    }
                    o.Append('"').Append(name.Replace("\"", "\"\"")).Append('"');
                    i = j + 1;
                }
                else if (c == '?')
                {
                    o.Append("@p").Append(k++);
                    i++;
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    int j = i;
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_')) j++;
                    o.Append(sql, i, j - i);
                    i = j;
                }
                else if (char.IsDigit(c))
                {
                    int j = i, n;
                    while (j < sql.Length && (char.IsDigit(sql[j]) || sql[j] == '.')) j++;
                    n = j;
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_')) j++;
                    string word = sql.Substring(n, j - n);
                    if (word.Length == 0) o.Append(sql, i, j - i);
                    // "3and": a number glued to the next keyword.
                    else if (Array.IndexOf(GluedKeywords, word.ToLowerInvariant()) >= 0) o.Append(sql, i, n - i).Append(' ').Append(word);
                    // "305ctgmin": a column name that starts with a digit.
                    else o.Append('"').Append(sql, i, j - i).Append('"');
                    i = j;
                }
                else
                {
                    o.Append(c);
                    i++;
                }
            }
            return o.ToString();
        }

        static bool registered;

        /// <summary>Jet's functions that SQLite lacks, for every connection opened from now on.</summary>
        public static void Register()
        {
            if (registered) return;
            SqliteFunction.RegisterFunction(typeof(CInt));
            registered = true;
        }

        /// <summary>Jet's CInt: the number rounded to an integer, halves to even.</summary>
        [SqliteFunction(Name = "cint", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class CInt : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                double d;
                if (!double.TryParse(Convert.ToString(args[0], CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return DBNull.Value;
                return (long)Math.Round(d, MidpointRounding.ToEven);
            }
        }
    }
}
