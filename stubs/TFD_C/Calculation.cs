// Stand-in for the maker's calculation engines that FrmMain's 计算 runs on a saved .dat file
// (FrmMain's files import TFD_C100 ... TFD_C600, one per foundation family; this one serves them
// all, as it does the same for each). The real engines check and size the foundation and write
// the result file (<name>.res), the calculation report (<name>_计算书.res), the drawing data
// (<name>.cad, see DrawingData.cs) and the anchor-bolt drawing data (B_<name>.bcad) beside the .dat. The calculation is not here: this reads the .dat's
// keyword sections (TYPE, LOAD, GEOL, WATER, DESI, SIZE, BOLT, XCJG, DRAW, OPTI ... END) and writes
// the same files from the values they hold: the result is the sizes as given, the report lists the
// input and says that nothing was checked.
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace TFD_C
{
    public static class Calculation
    {
        static readonly Dictionary<string, string> Titles = new Dictionary<string, string>
        {
            { "TYPE", "基础类型" }, { "LOAD", "作用力" }, { "GEOL", "地质参数" }, { "WATER", "地下水" },
            { "DESI", "设计参数" }, { "SIZE", "基础尺寸" }, { "BOLT", "地脚螺栓" }, { "XCJG", "插入角钢" },
            { "DRAW", "绘图参数" }, { "OPTI", "优化范围" },
        };

        /// <summary>Calculates the .dat file at that path; returns the report's path.</summary>
        public static string Run(string datFile)
        {
            var sections = new List<KeyValuePair<string, List<string>>>();
            foreach (string line in File.ReadAllLines(datFile, Encoding.UTF8))
            {
                string text = line.Trim();
                if (Regex.IsMatch(text, "^[A-Z]+$"))
                {
                    if (text != "END") sections.Add(new KeyValuePair<string, List<string>>(text, new List<string>()));
                }
                else if (sections.Count > 0 && text != "")
                    sections[sections.Count - 1].Value.Add(Regex.Replace(text, @"\s+", "  "));
            }
            string name = datFile.Substring(0, datFile.Length - 4);
            string type = sections.Count > 0 && sections[0].Value.Count > 0 ? sections[0].Value[0].Split(' ')[0] : "";

            var res = new StringBuilder();
            res.AppendLine("TYPE").AppendLine("  " + type);
            foreach (var s in sections)
                if (s.Key == "SIZE" || s.Key == "BOLT" || s.Key == "XCJG")
                {
                    res.AppendLine(s.Key);
                    foreach (string l in s.Value) res.AppendLine("  " + l);
                }
            res.AppendLine("END");
            File.WriteAllText(name + ".res", res.ToString(), Encoding.UTF8);

            var jss = new StringBuilder();
            jss.AppendLine("基础计算书").AppendLine();
            jss.AppendLine("计算数据文件：" + datFile).AppendLine("基础类型代码：" + type).AppendLine();
            jss.AppendLine("一、计算数据");
            foreach (var s in sections)
            {
                jss.AppendLine((Titles.TryGetValue(s.Key, out string t) ? t : s.Key) + " (" + s.Key + ")");
                foreach (string l in s.Value) jss.AppendLine("    " + l);
            }
            jss.AppendLine().AppendLine("二、计算结果");
            // The folder ends at the last separator, "\\" (the program's own paths) or "/".
            int k = System.Math.Max(name.LastIndexOf('\\'), name.LastIndexOf('/')) + 1;
            jss.AppendLine("基础尺寸取计算数据文件中的尺寸（见 " + name.Substring(k) + ".res）。");
            jss.AppendLine("本机没有基础计算程序，未进行稳定、强度和配筋验算。");
            File.WriteAllText(name + "_计算书.res", jss.ToString(), Encoding.UTF8);

            var dat = new Dictionary<string, List<string[]>>();
            foreach (var sec in sections)
                if (!dat.ContainsKey(sec.Key)) dat[sec.Key] = sec.Value.ConvertAll(l => l.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries));
            File.WriteAllLines(name + ".cad", DrawingData.Write(dat), Encoding.UTF8);

            var bolt = sections.Find(s => s.Key == "BOLT");
            if (bolt.Key != null)
            {
                var bcad = new StringBuilder().AppendLine("TYPE").AppendLine("  " + type).AppendLine("BOLT");
                foreach (string l in bolt.Value) bcad.AppendLine("  " + l);
                bcad.AppendLine("END");
                File.WriteAllText(name.Substring(0, k) + "B_" + name.Substring(k) + ".bcad", bcad.ToString(), Encoding.UTF8);
            }
            return name + "_计算书.res";
        }
    }
}
