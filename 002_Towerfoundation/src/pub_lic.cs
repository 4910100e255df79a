/*
 * Turns exported drawing files into a CAD sheet layout, and loads parameter tables into the shared
 * static fields of BL. _CAD成图 reads a settings file that names the CAD kind, the CAD program and
 * the frame files, and picks one frame size from labels in the first drawing. It then either
 * passes each file to Cad.cad成图, or writes a script that opens the first file, places the rest on
 * a five-column grid with a frame and a name label each, and hands the script to a running ZWCAD
 * or AutoCAD over COM or to a CAD executable. Each table reader takes a count line and then rows
 * through ReadStr, copying a matching row's values into BL. _读地栓库直径 relies on _读地栓绘图 to fill
 * BL.boltn and BL.boltzj.
 */
#region

using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AutoCAD;
using ZALDELIX;
using DataTable = System.Data.DataTable;
using MessageBox = System.Windows.Forms.MessageBox;

#endregion

namespace Tower_foundation {
    public class pub_lic {
        /// <summary>
        /// Name holds the drawing files to lay out. Only Name[0] is searched for the frame label,
        /// so every file shares that frame size. Name[0] is read outside any try block, so an empty
        /// array throws IndexOutOfRangeException to the caller.
        /// </summary>
        public void _CAD成图(string[] Name) {
            string str2, s, hszj, cadpath;
            string gcdw = "0";
            var startInfo = new ProcessStartInfo();
            string s1 = "";
            string s2 = "";
            string s3 = "";
            string s4 = "";
            string s5 = "";
            string s6 = "";
            string jcdwg = BL.ProgramPath + BL.D_setname;
            string scrpath = BL.ProgramPath + "jc.scr";
            int i, j;
            string CADText = "";
            double x_speed = 0, y_speed = 0;
            string s7 = "";
            string name = "";

            //读已设定的成图配置文件
            try {
                // The settings file is read by position. It gives the CAD kind, then the CAD
                // program path, then the frame files for the 2, extended 1/8, 2/8 and 4/8, 1, 3
                // and 4 labels, in that order. A short file leaves later strings null, and
                // File.Exists(null) is false, so the check for that frame stops the run.
                StreamReader reader1 = new StreamReader(jcdwg, System.Text.Encoding.UTF8);
                gcdw = reader1.ReadLine();
                cadpath = reader1.ReadLine();
                s2 = reader1.ReadLine();
                s4 = reader1.ReadLine();
                s5 = reader1.ReadLine();
                s6 = reader1.ReadLine();
                s1 = reader1.ReadLine();
                s3 = reader1.ReadLine();
                s7 = reader1.ReadLine();
                // Every frame path must exist, not only the one this drawing will use. The first
                // missing one shows its message, and nothing is drawn.
                if (!File.Exists(s2)) {
                    MessageBox.Show("2号图框文件路径不正确，请您在参数维护里重新指定。", @"铁塔基础数据文件");
                    reader1.Close();
                    return;
                }
                if (!File.Exists(s6)) {
                    MessageBox.Show("拉压图框文件路径不正确，请您在参数维护里重新指定。", @"铁塔基础数据文件");
                    reader1.Close();
                    return;
                }
                if (!File.Exists(s1)) {
                    MessageBox.Show("1号图框文件路径不正确，请您在参数维护里重新指定。", @"铁塔基础数据文件");
                    reader1.Close();
                    return;
                }
                if (!File.Exists(s3)) {
                    MessageBox.Show("3号图框文件路径不正确，请您在参数维护里重新指定。", @"铁塔基础数据文件");
                    reader1.Close();
                    return;
                }
                if (!File.Exists(s4)) {
                    MessageBox.Show("21号图框文件路径不正确，请您在参数维护里重新指定。", @"铁塔基础数据文件");
                    reader1.Close();
                    return;
                }
                if (!File.Exists(s5)) {
                    MessageBox.Show("22号图框文件路径不正确，请您在参数维护里重新指定。", @"铁塔基础数据文件");
                    reader1.Close();
                    return;
                }
                if (!File.Exists(s7)) {
                    MessageBox.Show("4号图框文件路径不正确，请您在参数维护里重新指定。", @"铁塔基础数据文件");
                    reader1.Close();
                    return;
                }
                reader1.Close();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return;
            }
            str2 = Name[0];
            // Swaps the last three characters for "dwg", so "J1.dxf" becomes "J1.dwg". Outside the
            // gcdw "10" branch it keeps Name[0]'s name, and that name is the SaveAs target.
            hszj = Name[0].Remove(str2.Length - 3, 3) + "dwg";

            //读图框标识
            BL.CurrentWorkPath = Name[0].Substring(0, Name[0].LastIndexOf("\\") + 1);

            try {
                // The whole first file is read as GB2312 text only so that it can be searched for
                // the frame labels below.
                var reader2 = new StreamReader(Name[0], System.Text.Encoding.GetEncoding("GB2312"));
                CADText = reader2.ReadToEnd();
                reader2.Close();
                reader2.Dispose();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return;
            }
            // The first match wins, so "2号图" is checked before the longer "2号加长…" labels; a text
            // that contains both gets the plain size-2 frame. Each size sets a spacing a little
            // over its frame (tk/*.dxf), so the drawings lie side by side.
            if (CADText.LastIndexOf("2号图") != -1) {
                s = s2;
                x_speed = 650;
                y_speed = 500;
            } else if (CADText.LastIndexOf("2号加长1/8图") != -1) {
                s = s4;
                x_speed = 800;
                y_speed = 500;
            } else if (CADText.LastIndexOf("2号加长2/8图") != -1) {
                s = s5;
                x_speed = 950;
                y_speed = 500;
            } else if (CADText.LastIndexOf("2号加长4/8图") != -1) {
                s = s6;
                x_speed = 1250;
                y_speed = 500;
            } else if (CADText.LastIndexOf("3号图") != -1) {
                s = s3;
                x_speed = 500;
                y_speed = 350;
            } else if (CADText.LastIndexOf("1号图") != -1) {
                s = s1;
                x_speed = 900;
                y_speed = 650;
            } else if(CADText.LastIndexOf("4号图") != -1) {
                s = s7;
                x_speed = 300;
                y_speed = 400;
            }else {
                s = s2;
                x_speed = 650;
                y_speed = 500;
            }
            // Setting "10" skips the script. Each file goes to Cad.cad成图 with its own dwg name and
            // the chosen frame.
            if (gcdw == "10") {
                Cad _cad = new Cad();
                for (int ii = 0; ii < Name.Length; ii++) {
                    hszj = Name[ii].Remove(Name[ii].Length - 3, 3) + "dwg";
                    _cad.cad成图(Name[ii], hszj, s, "2014");
                }
            } else {
                //写SCR文件
                try {
                    // jc.scr is overwritten on each run, since append is false.
                    var writer = new StreamWriter(scrpath, false, System.Text.Encoding.UTF8);
                    for (int k = 0; k < Name.Length; k++) {
                        // Five drawings per row. k = 7 gives column 2 and row 1, so with the
                        // size-2 spacing of 650 by 500 the cell origin is (1300, −500). Rows run
                        // downward because y is negated.
                        i = k % 5;
                        j = k / 5;
                        // Drops the directory and a four-character extension, so "D:\out\J1.dxf"
                        // becomes "J1".
                        name = Name[k].Remove(0, Name[k].LastIndexOf("\\") + 1);
                        name = name.Remove(name.Length - 4);
                        // The first file is opened with DXFIN at its own coordinates rather than
                        // inserted, so it fills cell (0, 0). It gets a name label only when other
                        // drawings share the sheet.
                        if (k == 0) {
                            writer.Write("DXFIN ");
                            writer.WriteLine(str2);

                            if (Name.Length > 1) {
                                // Labels sit at the cell's mid-width, 10 units below its origin,
                                // with text height 10 and rotation 0. For k = 0 and the size-2
                                // frame that is (325, −10).
                                writer.WriteLine("text " + Convert.ToString(x_speed * i + x_speed / 2) + "," + Convert.ToString(-y_speed * j - 10) + " 10 0 " + name);
                            }
                        } else {
                            // Later files are inserted as blocks at their cell origin, with scale
                            // 1, 1 and rotation 0.
                            writer.Write("Insert ");
                            writer.Write(Name[k]);
                            writer.WriteLine(" " + Convert.ToString(x_speed * i) + "," + Convert.ToString(-y_speed * j) + " 1 1 0");
                            writer.WriteLine("text " + Convert.ToString(x_speed * i + x_speed / 2) + "," + Convert.ToString(-y_speed * j - 10) + " 10 0 " + name);
                        }
                        // The frame goes in at the same cell origin for every file, the first one
                        // included.
                        writer.Write("Insert ");
                        writer.Write(s);
                        writer.WriteLine(" " + Convert.ToString(x_speed * i) + "," + Convert.ToString(-y_speed * j) + " 1 1 0");
                    }
                    writer.WriteLine("ZOOM e");
                    writer.Close();
                } catch {
                    MessageBox.Show("写SCR文件出错。", "提示");
                    return;
                }
                //成图

                if (gcdw == "2") {
                    try {
                        //中望CAD
                        var zwapp = (ZcadApplication)Marshal.GetActiveObject("ZALDELIX.Application");
                        if (zwapp.Documents.Count == 0) {
                            zwapp.Documents.Add("");
                        }
                        zwapp.ActiveDocument.SendCommand("FILEDIA 0 SCRIPT " + scrpath + "\n");
                        // The sheet is saved, in 2004 DWG format, only when there is a single
                        // drawing. With several drawings it stays unsaved in CAD.
                        if (Name.Length == 1) {
                            zwapp.ActiveDocument.SaveAs(hszj, AutoCAD.AcSaveAsType.ac2004_dwg, false);
                        }
                    } catch {
                        // Any failure in this branch shows the open-ZWCAD prompt, not only a
                        // missing ZWCAD.
                        MessageBox.Show("请先打开中望CAD软件。", "CAD成图");
                    }
                } else if (gcdw == "1") {
                    //cad2014                    
                    try {
                        // AutoCAD must be running and registered under this exact ProgID. Unlike
                        // the ZWCAD branch, a new document is always added before the script is
                        // sent.
                        var acadApp = (AcadApplication)Marshal.GetActiveObject("AutoCAD.Application.19.1");
                        acadApp.Documents.Add("");

                        acadApp.ActiveDocument.SendCommand("FILEDIA 0 SCRIPT " + scrpath + "\n");
                        if (Name.Length == 1) {
                            acadApp.ActiveDocument.SaveAs(hszj, AutoCAD.AcSaveAsType.ac2004_dwg, false);
                        }
                    } catch {
                        MessageBox.Show("请先打开CAD2014软件。", "CAD成图");
                    }
                } else {
                    // Any other setting starts the configured CAD executable from the program
                    // folder, passing /b and the script path. A wrong path ends in the catch
                    // below.
                    var myprocess = new Process();
                    var info = new ProcessStartInfo();
                    info.FileName = cadpath;
                    info.Arguments = "/b " + BL.ProgramPath + "jc.scr";
                    info.WorkingDirectory = BL.ProgramPath;
                    info.ErrorDialog = true;
                    info.UseShellExecute = true;
                    try {
                        Process.Start(info);
                    } catch {
                        MessageBox.Show("CAD路径不对，请您“Auto CAD路径配置”中检查", "CAD成图");
                    }
                }
            }
        }


        /// <summary>
        /// 读取不同塔形下土重度和上拔角
        /// </summary>
        public void _读土重度上拔角4312() {
            // The first line's first value is the number of data lines. Each data line is matched
            // on its first value against BL.trlx, and a match copies its second and third values
            // into BL.tzd and BL.sbj. A later match overwrites an earlier one, and no match leaves
            // the old values. The file is opened outside the try, so a missing file throws to the
            // caller.
            var arr = new ReadStr();
            var reader = new StreamReader(BL.ProgramPath + "C_B4312.txt", System.Text.Encoding.UTF8);
            try {
                arr.DealString(reader.ReadLine());
                int cols = Convert.ToInt32(arr.result[0]);
                int rows = Convert.ToInt32(arr.result[1]);
                for (int i = 0; i < cols; i++) {
                    arr.DealString(reader.ReadLine());
                    for (int j = 0; j < rows; j++)
                        if (BL.trlx == arr.result[0]) {
                            BL.tzd = arr.result[1];
                            BL.sbj = arr.result[2];
                        }
                    // The fourth value of the last data line goes to BL.trlx_zdy whether or not
                    // any line matched.
                    if (i == cols - 1) {
                        BL.trlx_zdy = arr.result[3];
                    }
                }
            } catch {
                // Any read or parse error ends the load with this message. Values already copied
                // into BL stay.
                MessageBox.Show("C_B4312文件数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                reader.Close();
                return;
            }
            reader.Close();
        }

        /// <summary>
        /// 读取不同塔形下外形系数
        /// </summary>
        public void _读宽度深度系数5220() {
            // Same layout as C_B4312.txt, matched on BL.trlx_xy. The second and third values go to
            // BL.kdxs and BL.sdxs, and the last line's fourth value goes to BL.trlx_xyzdy.
            var arr = new ReadStr();
            var reader = new StreamReader(BL.ProgramPath + "C_B5220.txt", System.Text.Encoding.UTF8);
            try {
                arr.DealString(reader.ReadLine());
                int cols = Convert.ToInt32(arr.result[0]);
                int rows = Convert.ToInt32(arr.result[1]);
                for (int i = 0; i < cols; i++) {
                    arr.DealString(reader.ReadLine());
                    for (int j = 0; j < rows; j++)
                        if (BL.trlx_xy == arr.result[0]) {
                            BL.kdxs = arr.result[1];
                            BL.sdxs = arr.result[2];
                        }
                    if (i == cols - 1) {
                        BL.trlx_xyzdy = arr.result[3];
                    }
                }
            } catch {
                MessageBox.Show("C_B5220文件数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                reader.Close();
                return;
            }
            reader.Close();
        }

        /// <summary>
        /// 读取基础附加分项系数和共振比系数
        /// </summary>
        public void _读基础附加分项系数() {
            // Matched on BL.ttlx. A match copies the second, third and fifth values, so each row's
            // fourth value is not read here.
            var arr = new ReadStr();
            var reader = new StreamReader(BL.ProgramPath + "C_B3016.txt", System.Text.Encoding.UTF8);
            try {
                arr.DealString(reader.ReadLine());
                int cols = Convert.ToInt32(arr.result[0]);
                int rows = Convert.ToInt32(arr.result[1]);
                for (int i = 0; i < cols; i++) {
                    arr.DealString(reader.ReadLine());
                    for (int j = 0; j < rows; j++)
                        if (BL.ttlx == arr.result[0]) {
                            BL.sbwdxs_zls = arr.result[1];
                            BL.sbwdxs = arr.result[2];
                            BL.gzzxs = arr.result[4];
                        }
                }
            } catch {
                MessageBox.Show("C_B3016文件数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                reader.Close();
                return;
            }
            reader.Close();
        }

        /// <summary>
        /// 读取不同电压等级下土重度和内摩擦角
        /// </summary>
        public void _读土重度内摩擦角() {
            // Matches on a derived key: integer division drops the last digit of BL.trlx, so "23"
            // and "27" both select the row whose first value is 2. A non-numeric BL.trlx throws
            // inside the try and shows the message. BL.tzd is also written by _读土重度上拔角4312, so
            // whichever of the two runs last decides its value.
            var arr = new ReadStr();
            var reader = new StreamReader(BL.ProgramPath + "C_B6120.txt", System.Text.Encoding.UTF8);
            try {
                arr.DealString(reader.ReadLine());
                int cols = Convert.ToInt32(arr.result[0]);
                int rows = Convert.ToInt32(arr.result[1]);
                for (int i = 0; i < cols; i++) {
                    arr.DealString(reader.ReadLine());
                    for (int j = 0; j < rows; j++)
                        if (int.Parse(BL.trlx) / 10 == int.Parse(arr.result[0])) {
                            BL.tzd = arr.result[1];
                            BL.nmcj = arr.result[2];
                            BL.cylxs = arr.result[3];
                        }
                }
            } catch {
                MessageBox.Show("C_B6120文件数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                reader.Close();
                return;
            }
            reader.Close();
        }

        /// <summary>
        /// 读取地栓数据库进行地栓绘图
        /// </summary>
        /// <param name="str"></param>
        public void _读地栓绘图(string str) {
            // The first value of the first line gives the count, and each following line's first
            // value becomes one BL.boltzj entry. On any error BL.boltn is reset to 0, so loops
            // bounded by it read no entries, though entries already written remain.
            var arr = new ReadStr();
            var reader = new StreamReader(str, System.Text.Encoding.UTF8);
            try {
                arr.DealString(reader.ReadLine());
                BL.boltn = Convert.ToInt32(arr.result[0]);
                for (int i = 0; i < BL.boltn; i++) {
                    arr.DealString(reader.ReadLine());
                    BL.boltzj[i] = arr.result[0];
                }
            } catch {
                BL.boltn = 0;
                MessageBox.Show("地栓绘图文件数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                reader.Close();
                return;
            }
            reader.Close();
        }

        /// <summary>
        /// 清除指定的文件夹下的所有子目录及其文件
        /// </summary>
        /// <param name="dir"></param>
        public static void DeleteFolder(string dir) {
            // Empties dir but keeps dir itself. A missing dir throws DirectoryNotFoundException
            // from GetFileSystemEntries.
            foreach (string d in Directory.GetFileSystemEntries(dir)) {
                if (File.Exists(d)) {
                    var fi = new FileInfo(d);
                    // Tests the attribute flags as text, since FileAttributes.ToString lists the
                    // set flags, such as "ReadOnly, Archive". The flags are cleared to Normal
                    // before File.Delete, which refuses read-only files.
                    if (fi.Attributes.ToString().IndexOf("ReadOnly") != -1) {
                        fi.Attributes = FileAttributes.Normal;
                    }
                    File.Delete(d);
                }//直接删除其中的文件  
                else {
                    // A non-empty subfolder is emptied recursively first, because Directory.Delete
                    // without the recursive flag removes only empty directories.
                    var d1 = new DirectoryInfo(d);
                    if (d1.GetFileSystemInfos().Length != 0) {
                        DeleteFolder(d1.FullName);//递归删除子文件夹
                    }
                    Directory.Delete(d);
                }
            }
        }

        /// <summary>
        /// 读取地栓型号选择相应地栓数据库
        /// </summary>
        /// <param name="BoltType"></param>
        /// <returns></returns>
        public string _读地栓库直径(string BoltType) {
            // The bolt settings file holds seven paths, one per line, in the order the BoltType
            // labels are tested below. A read error is swallowed: lines not yet read stay empty,
            // and lines past the end come back null.
            var reader = new StreamReader(BL.ProgramPath + BL.D_Boltname, System.Text.Encoding.UTF8);
            string strL = "", str1 = "", str2 = "", str3 = "", str4 = "", strT = "", strS = "";
            try {
                strL = reader.ReadLine();
                str1 = reader.ReadLine();
                str2 = reader.ReadLine();
                str3 = reader.ReadLine();
                str4 = reader.ReadLine();
                strT = reader.ReadLine();
                strS = reader.ReadLine();
                reader.Close();
            } catch {
                reader.Close();
            }
            string boldpath = "";
            string boltzj = "";
            // An unknown type, or a path that does not exist, returns an empty string and leaves
            // BL.boltn as it was.
            if (BoltType == "L型") {
                boldpath = strL;
            } else if (BoltType == "J型(普通)") {
                boldpath = str1;
            } else if (BoltType == "J型(加长)") {
                boldpath = str2;
            } else if (BoltType == "棘爪型(普通)") {
                boldpath = str3;
            } else if (BoltType == "棘爪型(加长)") {
                boldpath = str4;
            } else if (BoltType == "T型") {
                boldpath = strT;
            } else if (BoltType == "双头螺帽型") {
                boldpath = strS;
            }
            if (File.Exists(boldpath)) {
                _读地栓绘图(boldpath);
                // Each diameter is followed by a space, so entries "20" and "24" give "20 24 ".
                for (int i = 0; i < BL.boltn; i++) {
                    boltzj = boltzj + BL.boltzj[i] + " ";
                }
            }
            return boltzj;
        }
    }
}
