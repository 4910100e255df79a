/*
 * Holds process-wide state and a few small text helpers for the tower foundation program. The
 * helpers check that text is a positive integer with no leading zero, cut the height suffix off a
 * tower type to get its module name, vet one field before it goes into a whitespace-separated
 * parameter file, and bind values to positional OLE DB markers. Every other member is a public
 * static field with a default value. Any code in the program reads and overwrites the same single
 * copy of each, and nothing in this class resets them.
 */
#region

using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;

#endregion

namespace Tower_foundation {
    internal class Public {
        /// <summary>
        /// Accepts only digit strings whose first digit is 1–9: "7" and "250" pass, while "0",
        /// "012", "-3", "+5" and " 7" fail. Because $ also matches before a final newline, "7\n"
        /// passes too. Length is not limited, so a match can still be too large for int.Parse.
        /// </summary>
        public static bool isIntergerNonZero(string str)
        {
            // Regex.IsMatch throws on a null input, so null and blank text are turned away here
            // first.
            if (string.IsNullOrWhiteSpace(str))
            {
                return false;
            }
            return System.Text.RegularExpressions.Regex.IsMatch(str, @"^[1-9]\d*$");
        }

        /// <summary>
        /// The module name in a tower type: the text before "-" and the height. "ZM1-24" and
        /// "ZM1-9" both give "ZM1". Text shorter than two characters throws.
        /// </summary>
        public static string ModuleName(string towerType)
        {
            // Three-digit heights keep the dash: "ZM1-100" ends in "00", so three characters go
            // and "ZM1-" is returned. Math.Max stops a negative length: "AB" would give 2 − 3 =
            // −1, so 0 is used and an empty string comes back.
            return towerType.Substring(0, Math.Max(0, towerType.Length - (towerType.Substring(towerType.Length - 2).Contains("-") ? 2 : 3)));
        }

        /// <summary>
        /// A field of a line in a parameter file, whose fields are split at whitespace: an empty
        /// one would let the next field take its place on reading, and one with a space inside
        /// would become two, so either throws instead.
        /// </summary>
        public static string Field(object value)
        {
            // Convert.ToString turns null into an empty string, so null fails the empty test and
            // throws. Split() with no arguments splits on any whitespace, so an inner tab throws
            // just as a space does. Leading and trailing whitespace is trimmed first and is
            // accepted.
            string text = Convert.ToString(value).Trim();
            if (text == "" || text.Split().Length > 1) throw new FormatException();
            return text;
        }

        /// <summary>
        /// Binds values to a statement's ? markers, in order: OLE DB binds by position.
        /// </summary>
        public static void AddValues(OleDbCommand command, params object[] values)
        {
            // The "?" name plays no part in matching, so the values must follow the markers' order
            // exactly. Parameters already on the command are kept, so a second call appends after
            // them rather than replacing them.
            foreach (object value in values) command.Parameters.AddWithValue("?", value);
        }

        public static string str = "";
        public static int last14 = 0;
        /// <summary>
        /// Fixed at 500 rows of 3 columns. An index of 500 or more throws IndexOutOfRangeException
        /// rather than growing the array.
        /// </summary>
        public static string[,] arr2 = new string[500, 3];
        public static string text6 = "";
        public static string textexra6 = "";
        public static string text7 = "";
        public static string textexra7 = "";
        public static string text8 = "";
        public static string text9 = "";
        public static string text10 = "";
        public static string text11 = "";
        public static string textexra11 = "";
        public static string text12 = "";
        public static ArrayList Arra = new ArrayList();
        public static ArrayList Arra3 = new ArrayList();
        public static ArrayList Arra4 = new ArrayList();
        public static ArrayList Arra5 = new ArrayList();
        public static ArrayList Arra6 = new ArrayList();
        public static ArrayList Arra7 = new ArrayList();
        public static ArrayList Arra8 = new ArrayList();
        public static ArrayList Arra9 = new ArrayList();
        public static string text13 = "";
        public static string text14 = "";
        public static string textexra14 = "";
        public static string text15 = "";
        public static string textexra15 = "";
        public static string textexra_15 = "";
        public static string text16 = "";
        public static string text17 = "";
        public static string text18 = "";
        public static string text19 = "";
        /// <summary>
        /// 500 rows by 15 columns, the same shape as borehole1 below, with every cell null until
        /// assigned.
        /// </summary>
        public static string[,] borehole = new string[500, 15];
        public static string text20 = "";
        public static string text21 = "";
        public static string text22 = "";
        public static string[,] borehole1 = new string[500, 15];
        public static string text23 = "";
        public static string text24 = "";
        public static string text25 = "";
        public static string text26 = "";
        public static string text27 = "";
        public static bool db = true;
        public static string text28 = "";
        public static string text29 = "";
        public static string text30 = "";
        public static string text31 = "";
        public static bool main = true;
        public static bool main1 = true;
        public static string text32 = "";
        public static string text33 = "";
        /// <summary>
        /// Entries start as null, unlike the string fields around them, which start as empty
        /// strings.
        /// </summary>
        public static string[] text34 = new string[500];
        public static string[] text34_1 = new string[500];
        public static string text35 = "";
        public static string text35_1 = "";
        public static string lj = "";
        public static bool baocun = true;
        public static string text36 = "";
        public static string text37 = "";
        public static bool analogy = false;
        public static string hnt = "";
        public static string gc = "";
        public static string text38 = "";
        public static bool ksbj = false;
        public static string text39 = "";
        public static string text40 = "";
        public static int text41 = 0;
        public static int text42 = 0;
        public static int fwstart = 0;
        public static int fwend = 0;
        public static bool zdjs = false;
        public static int count = 0;
        public static bool sfjs = false;
        public static bool sfjs1 = false;
        public static bool sfgb = false;

        /// <summary>
        /// The defaults below are kept as text, numbers included, so code doing arithmetic with
        /// them has to parse them first.
        /// </summary>
        public static bool jcxx = true;
        public static bool cyxx = true;
        public static bool tsxx = true;
        public static string lt = "300";
        public static string cljcsl = "4";
        public static string blc = "40";
        public static string zzzjgg = "HRB400";
        public static string dbzjgg = "HRB400";
        public static string morenfangan = "默认方案一";
        public static string fangan = "";
        public static bool tt = true;
        public static bool tt1 = true;

        public static string text43 = ""; //TFD-HZQ1纵向钢筋保护层
        public static string text44 = ""; //垫层厚
        public static int text45 = 0; //垫层宽
        public static string text46 = ""; //TFD-HZQ1横向钢筋保护层
        public static string text47 = ""; //尺寸说明
        public static string text48 = ""; //尺寸图
        public static string text49 = "";
        public static string text50 = "";
        public static bool sfsctzsj = true;
        public static bool gctzsh = true;
        public static bool gttzsj = true;
        public static bool dztzsj = true;

        /// <summary>
        /// 100 entries, null until written. Index 100 and above throws.
        /// </summary>
        public static string[] Arraypx = new string[100];

        public static int text51 = 0; //台阶模型中，截面长度
        public static int text52 = 0; //台阶模型中，截面宽度参数
        public static string text53 = ""; //keyword20属性--方案描述

        public static bool xb = true;

        public static string text54 = "";
        public static string text55 = "";



        //TFD-N2,TFD-N3开挖上口增加值
        public static string text56 = "";
        public static string text57 = "";

        //TFD-19台阶混凝体、垫层计算公式
        public static string text58 = "";
        public static string text59 = "";

        //案例库
        public static string text60 = "";
        public static string text61 = "";


        public static string text62 = "";
    }
}
