// Reader of the foundation calculation file (.dat) that frmFoundationEdit_*.datcreate and FrmMain
// write: keyword lines (TYPE, LOAD, GEOL, DESI, SIZE, BOLT, DRAW, OPTI, END ...), each followed by
// lines of values separated by blanks. Shared by the calculation-engine stand-ins (linked into
// otl, DLL_GBTW and DLL_GZZ_namespace); it only reads what the file holds.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

internal sealed class DatFile
{
    readonly Dictionary<string, List<string[]>> sections = new Dictionary<string, List<string[]>>();

    public DatFile(string path)
    {
        List<string[]> current = null;
        foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
        {
            string text = line.Trim();
            if (Regex.IsMatch(text, "^[A-Z]+$"))
            {
                current = new List<string[]>();
                if (!sections.ContainsKey(text)) sections[text] = current;
            }
            else if (current != null)
                current.Add(text.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }

    /// <summary>The foundation type code, the first value after TYPE (101 ... 411).</summary>
    public string Type => Text("TYPE", 0, 0);

    public int Lines(string section) => sections.TryGetValue(section, out var lines) ? lines.Count : 0;

    public string Text(string section, int line, int index)
    {
        if (!sections.TryGetValue(section, out var lines) || line < 0 || line >= lines.Count || index >= lines[line].Length) return "";
        return lines[line][index];
    }

    /// <summary>The value at that place; 0 where the file holds none.</summary>
    public double Num(string section, int line, int index)
    {
        double.TryParse(Text(section, line, index), NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
        return value;
    }

    /// <summary>The values of one line, counted from 1 (index 0 unused), at least count+1 long.</summary>
    public double[] Row(string section, int line, int count)
    {
        int n = sections.TryGetValue(section, out var lines) && line < lines.Count ? lines[line].Length : 0;
        double[] row = new double[Math.Max(count, n) + 1];
        for (int i = 0; i < n; i++) row[i + 1] = Num(section, line, i);
        return row;
    }
}
