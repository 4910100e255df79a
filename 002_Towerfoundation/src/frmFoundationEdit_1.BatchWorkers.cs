/*
 * Runs a calculation for each input file, reads back the computed dimensions, and queues SQL
 * UPDATE text into the shared list. A second, drawing-based pass then queues concrete volume and
 * height for line_foundation. The six batch workers share one signature. Their parallel arrays are
 * indexed by the same i and carry the input path, target table, tower keys, foundation type name
 * and line number, so the arrays must line up and hold at least folderint entries. The workers
 * only build strings; nothing runs against the database until list is consumed elsewhere. The
 * click handler, after confirmation, deletes every computed row for the line in textBox1, resets
 * its result folder, and refreshes the form through comboBox2_SelectedIndexChanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Data.SqlClient;


namespace Tower_foundation
{
    public partial class frmFoundationEdit_1 : Form
    {
        //斜柱土壤，一般岩基础
        private void dxcjshtt(string[] folderstring, string[] F_table, string[] T_no, string[] F_no, string[] tran_no, int folderint, string[] T_no_1, string[] G_no_1)
        {
            // sql is reassigned before every Add, so no value carries over from one item to the
            // next; it only holds the statement being built.
            string sql = "";//sql语句
            // Items are handled strictly in order 0 to folderint-1, and one item can queue several
            // statements. If folderint is zero or negative, nothing is queued.
            for (int i = 0; i < folderint; i++)
            {
                // The calculator object is created outside the try, so an exception from its
                // constructor is not swallowed. It ends the whole loop, unlike failures inside the
                // try, which only skip the current item.
                otl.Program_Gr otl_gr = new otl.Program_Gr();
                // Everything from here to the end of the item is guarded by an empty catch. The
                // first exception skips the rest of this item, statements already added to list
                // stay queued, and the loop continues with the next i.
                try
                {
                    // Main_Gr must run before the reads below. They go through the type name
                    // otl.Program_Gr, so they are static values that hold what the latest call
                    // left there.
                    otl_gr.Main_Gr(0, folderstring[i]);

                    // Only this foundation type skips the step rows. Every other type routed to
                    // this method also writes step widths and heights to foundation_tjcc.
                    if (F_no[i] == "板式直柱斜坡底板基础")
                    {
                        // Column width and height go to the per-type table named by F_table[i],
                        // matched on tran_no[i] and T_no[i]. The values are concatenated as quoted
                        // text, so the database converts them when the row is updated.
                        sql = "update " + F_table[i] + " set foundation_zzkd='" + otl.Program_Gr.opti_cw + "',foundation_zzgd='" + otl.Program_Gr.opti_ch + "'" +
                              "where transmission_no= '" + tran_no[i] + "'and towermessage_no='" + T_no[i] + "'";
                        // The lock serializes this append with any other code that locks the same
                        // list object; every Add in this file takes that lock first.
                        lock (list) list.Add(sql);
                    }
                    else
                    {

                        // This is the same two-column update as the branch above; the branches
                        // differ only in the step loop that follows.
                        sql = "update " + F_table[i] + " set foundation_zzkd='" + otl.Program_Gr.opti_cw + "',foundation_zzgd='" + otl.Program_Gr.opti_ch + "'" +
                               "where transmission_no= '" + tran_no[i] + "'and towermessage_no='" + T_no[i] + "'";
                        lock (list) list.Add(sql);


                        //台阶的长宽高数据
                        BL.TJ_N = Convert.ToInt32(otl.Program_Gr.opti_jn);
                        // Unlike F_table[i], the step table name is fixed for every type. Its rows
                        // are matched on tower, foundation type name and line number together.
                        string foundation_jsb = "foundation_tjcc";

                        // The step count is the integer conversion of opti_jn, and the arrays are
                        // read from index 1. With two steps, k=0 writes
                        // foundation_tjkd1/foundation_tjgd1 from opti_jw[1]/opti_jh[1], and k=1
                        // writes the columns ending in 2 from index 2; index 0 is never read. A
                        // count of zero or less queues no step statements.
                        for (int k = 0; k < BL.TJ_N; k++)
                        {
                            // If opti_jw or opti_jh has fewer than TJ_N+1 entries, the index
                            // throws and the catch swallows it. The step statements queued so far
                            // for this item stay in list, and the drawing pass for this item is
                            // skipped.
                            sql = "update " + foundation_jsb + " set foundation_tjkd" + Convert.ToString(k + 1) + "='" + otl.Program_Gr.opti_jw[k + 1] + "',foundation_tjgd" + Convert.ToString(k + 1) + "='" + otl.Program_Gr.opti_jh[k + 1] + "'" +
                            "where towermessage_no= '" + T_no[i] + "' and foundation_jclx= '" + F_no[i] + "' and transmission_no= '" + tran_no[i] + "'";
                            lock (list) list.Add(sql);
                        }
                    }
                   
                    // The drawing pass uses a separate cad.Program_Gr object on the same path with
                    // ".cad" appended, so "D:\out\T1" is read as "D:\out\T1.cad".
                    cad.Program_Gr cad_gr = new cad.Program_Gr();
                    cad_gr.Main_Gr(0, folderstring[i] + ".cad");

                    // Both totals are compared as text. If either Re_hnt_all or Re_gj prints as
                    // "0", no line_foundation update is queued for this item, and the row keeps
                    // whatever it already held.
                    if (cad_gr.Re_hnt_all.ToString() != "0" && cad_gr.Re_gj.ToString() != "0")
                    {
                        //混凝土方量和杆塔高度
                        sql = "update line_foundation set foundation_hnt='" + cad_gr.Re_hnt_all.ToString("0.00") + "',foundation_gc='" + cad_gr.Re_gj.ToString("0.00") + "'" +
                            "where transmission_no= '" + tran_no[i] + "'and foundation_no='" + F_no[i] + "'and tower_no='" + T_no_1[i] + "'and geology_no='" + G_no_1[i] + "'";
                        // line_foundation is matched on four keys: line number, the foundation
                        // type name F_no[i], T_no_1[i] and G_no_1[i], rather than on T_no[i] as in
                        // the per-type table. Both values use the "0.00" format, so 12.3 is
                        // written as '12.30'.
                        lock (list) list.Add(sql);
                    }
                }
                catch
                {
                    //过滤错误的程序段                  
                }

            }
        }
        //掏挖式
        private void dxcjsyzt(string[] folderstring, string[] F_table, string[] T_no, string[] F_no, string[] tran_no, int folderint, string[] T_no_1, string[] G_no_1)
        {
            string sql = "";//sql语句
            // Each item queues at most three statements: the column update, one type-specific
            // update, and the line_foundation update.
            for (int i = 0; i < folderint; i++)
            {
                // As in the other workers, construction sits outside the try, so a constructor
                // failure stops the loop instead of skipping one item.
                otl.Program_Tw otl_tw = new otl.Program_Tw();
                try
                {
                    // Main_Tw must run first; the opti_ values read below are static members of
                    // otl.Program_Tw and reflect only the latest call.
                    otl_tw.Main_Tw(0, folderstring[i]);
                   
                    //掏挖基础的地面以上掏挖直径、顶部柱宽、顶部柱高
                    sql = "update " + F_table[i] + " set foundation_zzzjzj='" + otl.Program_Tw.opti_rd + "',foundation_zzkd='" + otl.Program_Tw.opti_cw + "',foundation_zzgd='" + otl.Program_Tw.opti_ch + "'" +
                                "where transmission_no= '" + tran_no[i] + "'and towermessage_no='" + T_no[i] + "'";
                    // This first update is queued for every foundation type passed here, before
                    // any type check, and fills the diameter, column width and column height.
                    lock (list) list.Add(sql);

                    // Both half types share one statement that writes four more columns. Here
                    // foundation_kdgd takes opti_hu, while the full type below fills the same
                    // column from opti_hm.
                    if (F_no[i] == "半掏挖直柱基础" || F_no[i] == "半掏挖斜柱基础")
                    {
                        sql = "update " + F_table[i] + " set foundation_kdkd='" + otl.Program_Tw.opti_kdw + "',foundation_kdgd ='" + otl.Program_Tw.opti_hu + "',foundation_dbsyzzj='" + otl.Program_Tw.opti_wu + "',foundation_dbsyzgd='" + otl.Program_Tw.opti_hm + "'" +
                                  "where transmission_no= '" + tran_no[i] + "'and towermessage_no='" + T_no[i] + "'";
                        lock (list) list.Add(sql);
                    }
                    // This check is separate from the one above, but F_no[i] can equal only one of
                    // the three strings, so at most one type-specific statement is queued per
                    // item.
                    if (F_no[i] == "全掏挖基础")
                    {
                        // Unlike the other statements, this WHERE clause takes the line number
                        // from textBox1.Text rather than tran_no[i], so it uses whatever the text
                        // box holds when this line runs.
                        sql = "update " + F_table[i] + " set foundation_kdkd='" + otl.Program_Tw.opti_kdw + "',foundation_kdgd ='" + otl.Program_Tw.opti_hm + "'" +
                                 "where transmission_no= '" + textBox1.Text + "'and towermessage_no='" + T_no[i] + "'";
                        lock (list) list.Add(sql);
                    }

                    // The drawing is read with cad.Program_Tw from the full input path plus
                    // ".cad"; no suffix is stripped, unlike dxcjsyss and the workers after it.
                    cad.Program_Tw cad_tw = new cad.Program_Tw();
                    cad_tw.Main_Tw(0, folderstring[i] + ".cad");


                    // This uses the same zero check, format and four-key match on line_foundation
                    // as every worker in this file.
                    if (cad_tw.Re_hnt_all.ToString() != "0" && cad_tw.Re_gj.ToString() != "0")
                    {
                        //混凝土方量和杆塔高度
                        sql = "update line_foundation set foundation_hnt='" + cad_tw.Re_hnt_all.ToString("0.00") + "',foundation_gc='" + cad_tw.Re_gj.ToString("0.00") + "'" +
                       "where transmission_no= '" + tran_no[i] + "'and foundation_no='" + F_no[i] + "'and tower_no='" + T_no_1[i] + "'and geology_no='" + G_no_1[i] + "'";
                        lock (list) list.Add(sql);
                    }

                }
                catch
                {
                    //过滤错误的程序段                  
                }

            }
        }
        //水泥杆
        private void dxcjsysgb(string[] folderstring, string[] F_table, string[] T_no, string[] F_no, string[] tran_no, int folderint, string[] T_no_1, string[] G_no_1)
        {
            string sql = "";//sql语句
            for (int i = 0; i < folderint; i++)
            {
                // DLL_C204 takes the path in its constructor, and this call is outside the try. A
                // failure here, or a folderstring shorter than folderint, leaves the method with
                // the exception instead of skipping the item.
                DLL_GBTW.DLL_C204 gbtw = new DLL_GBTW.DLL_C204(0, folderstring[i]);
                try
                {
                    // TFD_C204_Main must run before ZB, HT, KDB and KDH are read. They are read
                    // through gbtw, so each item's values belong to its own object.
                    gbtw.TFD_C204_Main();  //柱的直径、高度
                    
                    // One statement writes ZB and HT to the column width and height and KDB and
                    // KDH to the expansion width and height. Each uses plain ToString, so numeric
                    // values appear with the current culture's formatting.
                    sql = "update " + F_table[i] + " set foundation_zzkd='" + gbtw.ZB.ToString() + "',foundation_zzgd ='" + gbtw.HT.ToString() + "',foundation_kdkd='" + gbtw.KDB.ToString() + "',foundation_kdgd='" + gbtw.KDH.ToString() + "'" +
                    "where transmission_no= '" + tran_no[i] + "'and towermessage_no='" + T_no[i] + "'";
                    lock (list) list.Add(sql);
                    

                    // The drawing pass reuses the same reader class as dxcjsyzt, on the full path
                    // plus ".cad".
                    cad.Program_Tw cad_tw = new cad.Program_Tw();
                    cad_tw.Main_Tw(0, folderstring[i] + ".cad");

                   

                    // Nothing is queued for line_foundation when either total prints as "0".
                    if (cad_tw.Re_hnt_all.ToString() != "0" && cad_tw.Re_gj.ToString() != "0")
                    {
                        //混凝土方量和杆塔高度
                        sql = "update line_foundation set foundation_hnt='" + cad_tw.Re_hnt_all.ToString("0.00") + "',foundation_gc='" + cad_tw.Re_gj.ToString("0.00") + "'" +
                       "where transmission_no= '" + tran_no[i] + "'and foundation_no='" + F_no[i] + "'and tower_no='" + T_no_1[i] + "'and geology_no='" + G_no_1[i] + "'";
                        lock (list) list.Add(sql);
                    }
                }
                catch
                {
                    //过滤错误的程序段                  
                }
            }
        }
        //岩石
        private void dxcjsys(string[] folderstring, string[] F_table, string[] T_no, string[] F_no, string[] tran_no, int folderint, string[] T_no_1, string[] G_no_1)
        {
            string sql = "";//sql语句
            for (int i = 0; i < folderint; i++)
            {
                // The constructor is outside the try, as in the other workers.
                otl.Program_Ys otl_ys = new otl.Program_Ys();


                try
                {
                    // Main_Ys fills static opti_ members of otl.Program_Ys that the update below
                    // reads; they hold only the latest call's results.
                    otl_ys.Main_Ys(0, folderstring[i]);

                    // Only these two type names queue a per-type update. Any other F_no reaching
                    // this method goes straight to the drawing pass and can queue only the
                    // line_foundation row.
                    if (F_no[i] == "岩石嵌固基础" || F_no[i] == "岩石嵌固高柱基础")
                    {
                        // Each value is converted with Convert.ToInt32 before quoting. For a
                        // double this rounds to the nearest integer with ties to even, so 450.5
                        // gives 450 and 451.5 gives 452.
                        sql = "update " + F_table[i] + " set foundation_jdzj='" + Convert.ToInt32(otl.Program_Ys.opti_wu) + "',foundation_jdzj1 ='" + Convert.ToInt32(otl.Program_Ys.opti_wd) + "',foundation_jcsm='" + Convert.ToInt32(otl.Program_Ys.opti_hd) + "'" +
                        "where transmission_no= '" + tran_no[i] + "'and towermessage_no='" + T_no[i] + "'";
                        lock (list) list.Add(sql);
                    }
                    // Here the full input path gets ".cad" appended without removing any
                    // characters.
                    cad.Program_Ys cad_ys = new cad.Program_Ys();
                    cad_ys.Main_Ys(0, folderstring[i] + ".cad");

                    if (cad_ys.Re_hnt_all.ToString() != "0" && cad_ys.Re_gj.ToString() != "0")
                    {
                        //混凝土方量和杆塔高度
                        sql = "update line_foundation set foundation_hnt='" + cad_ys.Re_hnt_all.ToString("0.00") + "',foundation_gc='" + cad_ys.Re_gj.ToString("0.00") + "'" +
                           "where transmission_no= '" + tran_no[i] + "'and foundation_no='" + F_no[i] + "'and tower_no='" + T_no_1[i] + "'and geology_no='" + G_no_1[i] + "'";
                        lock (list) list.Add(sql);
                    }
                }
                catch
                {
                    //过滤错误的程序段                  
                }
            }
        }
        //承台式岩石直锚、掏挖型岩石嵌固
        private void dxcjsyss(string[] folderstring, string[] F_table, string[] T_no, string[] F_no, string[] tran_no, int folderint, string[] T_no_1, string[] G_no_1)
        {
            string sql = "";//sql语句
            for (int i = 0; i < folderint; i++)
            {
                // This worker reads instance members named Re_ from otl_ys rather than static
                // fields, so each item's results stay with its own object.
                otl.Program_Ys304305 otl_ys = new otl.Program_Ys304305();

                try
                {
                    // Main_Ys304305 must complete before any Re_ member is read; if it throws,
                    // nothing is queued for this item.
                    otl_ys.Main_Ys304305(0, folderstring[i]);
                    // This type writes six columns in one statement, each converted with
                    // Convert.ToInt32 from Re_rmd, Re_mkzj, Re_mkjj, Re_mksd, Re_ctk and Re_cth.
                    if(F_no[i] == "承台式岩石直锚基础")
                    {
                        sql = "update " + F_table[i] + " set foundation_dbzjzj='" + Convert.ToInt32(otl_ys.Re_rmd) + "',foundation_mkzj ='" + Convert.ToInt32(otl_ys.Re_mkzj) + "',foundation_mkjj='" + Convert.ToInt32(otl_ys.Re_mkjj) + "',foundation_mksd='" + Convert.ToInt32(otl_ys.Re_mksd) + "',foundation_ctkd='" + Convert.ToInt32(otl_ys.Re_ctk) + "',foundation_ctgd='" + Convert.ToInt32(otl_ys.Re_cth) + "'" +
                          "where transmission_no= '" + tran_no[i] + "'and towermessage_no='" + T_no[i] + "'";
                        lock (list) list.Add(sql);
                    }
                    // The other handled type writes four columns. An F_no matching neither string
                    // queues nothing for the per-type table, but still reaches the drawing pass.
                    if (F_no[i] == "掏挖型岩石嵌固基础")
                    {
                        sql = "update " + F_table[i] + " set foundation_zzkd='" + Convert.ToInt32(otl_ys.Re_cw) + "',foundation_zzgd ='" + Convert.ToInt32(otl_ys.Re_ch) + "',foundation_kdkd='" + Convert.ToInt32(otl_ys.Re_kdk) + "',foundation_kdgd='" + Convert.ToInt32( otl_ys.Re_kdh )+ "'" +
                        "where transmission_no= '" + tran_no[i] + "'and towermessage_no='" + T_no[i] + "'";
                        lock (list) list.Add(sql);

                    }
                    
                    cad.Program_Ys cad_ys = new cad.Program_Ys();
                    // The last four characters of the input path are dropped before ".cad" is
                    // added, so "D:\out\T1.xyz" becomes "D:\out\T1.cad". A path shorter than four
                    // characters makes Substring throw; the catch swallows it after any per-type
                    // statement was already queued.
                    string readpath = folderstring[i].Substring(0, folderstring[i].Length - 4);
                    
                        
                    cad_ys.Main_Ys(0, readpath + ".cad");

                    // This uses the same zero check and four-key line_foundation match as the
                    // workers above.
                    if (cad_ys.Re_hnt_all.ToString() != "0" && cad_ys.Re_gj.ToString() != "0")
                    {
                        //混凝土方量和杆塔高度
                        sql = "update line_foundation set foundation_hnt='" + cad_ys.Re_hnt_all.ToString("0.00") + "',foundation_gc='" + cad_ys.Re_gj.ToString("0.00") + "'" +
                           "where transmission_no= '" + tran_no[i] + "'and foundation_no='" + F_no[i] + "'and tower_no='" + T_no_1[i] + "'and geology_no='" + G_no_1[i] + "'";
                        lock (list) list.Add(sql);
                    }
                }
                catch
                {
                    //过滤错误的程序段                  
                }
            }
        }

        //整基
        private void dxcjszjc(string[] folderstring, string[] F_table, string[] T_no, string[] F_no, string[] tran_no, int folderint, string[] T_no_1, string[] G_no_1)
        {
            string sql = "";//sql语句
            for (int i = 0; i < folderint; i++)
            {
                              
                // The path goes to the DLL_GZZ constructor outside the try, so a failure here is
                // not caught by the per-item catch below.
                DLL_GZZ_namespace.DLL_GZZ DLL_GZJB = new DLL_GZZ_namespace.DLL_GZZ(0, folderstring[i]);

                try
                {
                    // TFD_GZZ_Main must run before DD, HH, CTB, CTH and XJJ are read. Their
                    // default text is concatenated with no integer conversion.
                    DLL_GZJB.TFD_GZZ_Main();
                    // This type writes only foundation_zj and foundation_zsm, from DD and HH.
                    if (F_no[i] == "单桩基础")
                    {
                        sql = "update " + F_table[i] + " set foundation_zj='" + DLL_GZJB.DD + "',foundation_zsm ='" + DLL_GZJB.HH + "'" +
                       "where transmission_no= '" + tran_no[i] + "'and towermessage_no='" + T_no[i] + "'";
                        lock (list) list.Add(sql);
                    }

                    // The three cap types below build the same five-column statement from the same
                    // members. F_no[i] can equal only one string, so at most one per-type
                    // statement is queued.
                    if (F_no[i] == "低承台桩基础")
                    {
                        sql = "update " + F_table[i] + " set foundation_zj='" + DLL_GZJB.DD + "',foundation_zsm ='" + DLL_GZJB.HH + "',foundation_ctkd='" + DLL_GZJB.CTB + "',foundation_ctgd='" + DLL_GZJB.CTH + "',foundation_zzxj='" + DLL_GZJB.XJJ + "'" +
                       "where transmission_no= '" + tran_no[i] + "'and towermessage_no='" + T_no[i] + "'";
                        lock (list) list.Add(sql);

                    }

                    if (F_no[i] == "高承台桩基础")
                    {
                        sql = "update " + F_table[i] + " set foundation_zj='" + DLL_GZJB.DD + "',foundation_zsm ='" + DLL_GZJB.HH + "',foundation_ctkd='" + DLL_GZJB.CTB + "',foundation_ctgd='" + DLL_GZJB.CTH + "',foundation_zzxj='" + DLL_GZJB.XJJ + "'" +
                       "where transmission_no= '" + tran_no[i] + "'and towermessage_no='" + T_no[i] + "'";
                        lock (list) list.Add(sql);
                    }

                    if (F_no[i] == "板桩复合直柱基础")
                    {
                       
                        sql = "update " + F_table[i] + " set foundation_zj='" + DLL_GZJB.DD + "',foundation_zsm ='" + DLL_GZJB.HH + "',foundation_ctkd='" + DLL_GZJB.CTB + "',foundation_ctgd='" + DLL_GZJB.CTH + "',foundation_zzxj='" + DLL_GZJB.XJJ + "'" +
                       "where transmission_no= '" + tran_no[i] + "'and towermessage_no='" + T_no[i] + "'";
                        lock (list) list.Add(sql);

                    }


                    cad.Program_Gzz cad_gzjb = new cad.Program_Gzz();
                    // As in dxcjsyss, the last four characters of the input path are cut before
                    // ".cad" is appended, and a path under four characters throws into the catch.
                    string readpath = folderstring[i].Substring(0, folderstring[i].Length - 4);
                    
                    // The drawing is read by cad.Program_Gzz, the reader that dxcjsrgwkz also
                    // uses.
                    cad_gzjb.Main_Gzz(0, readpath + ".cad");

                    if (cad_gzjb.Re_hnt_all.ToString() != "0" && cad_gzjb.Re_gj.ToString() != "0")
                    {
                        //混凝土方量和杆塔高度
                        sql = "update line_foundation set foundation_hnt='" + cad_gzjb.Re_hnt_all.ToString("0.00") + "',foundation_gc='" + cad_gzjb.Re_gj.ToString("0.00") + "'" +
                           "where transmission_no= '" + tran_no[i] + "'and foundation_no='" + F_no[i] + "'and tower_no='" + T_no_1[i] + "'and geology_no='" + G_no_1[i] + "'";
                        lock (list) list.Add(sql);
                    }
                }
                catch 
                {
                    //过滤错误的程序段                  
                }

            }
        }

        //人工挖孔桩
        private void dxcjsrgwkz(string[] folderstring, string[] F_table, string[] T_no, string[] F_no, string[] tran_no, int folderint, string[] T_no_1, string[] G_no_1)
        {

            // This worker has no outer sql variable. The statement text is a local declared inside
            // the try, and it is reused for the line_foundation update.
            for (int i = 0; i < folderint; i++)
            {

                // The constructor is outside the try, as in every worker here.
                otl.Program_Wkz411 otl_hd = new otl.Program_Wkz411();

                try
                {
                    // Main_Wkz411 must run first; it fills the Re_ members read on the next line.
                    otl_hd.Main_Wkz411(0, folderstring[i]);
                    
                    // One statement fills six columns from Re_zgjsl, Re_zj, Re_zms, Re_kdk, Re_kdg
                    // and Re_zgjzj, using their default text with no integer conversion.
                    string sql = "update " + F_table[i] + " set foundation_zzjsl='" + otl_hd.Re_zgjsl + "',foundation_zj='" + otl_hd.Re_zj + "',foundation_zsm='" + otl_hd.Re_zms + "',foundation_kdk='" + otl_hd.Re_kdk + "',foundation_kdg='" + otl_hd.Re_kdg + "',foundation_zzjzj='" + otl_hd.Re_zgjzj + "'" +
                    "where transmission_no= '" + tran_no[i] + "'and towermessage_no='" + T_no[i] + "'";
                    lock (list) list.Add(sql);


                    cad.Program_Gzz cad_hd = new cad.Program_Gzz();
                    // The path's last four characters are replaced by ".cad", the same rule as
                    // dxcjsyss and dxcjszjc.
                    string readpath = folderstring[i].Substring(0, folderstring[i].Length - 4);

                    cad_hd.Main_Gzz(0, readpath + ".cad");

                    // A zero total as text skips the line_foundation update for this item.
                    if (cad_hd.Re_hnt_all.ToString() != "0" && cad_hd.Re_gj.ToString() != "0")
                    {
                        //混凝土方量和杆塔高度
                        sql = "update line_foundation set foundation_hnt='" + cad_hd.Re_hnt_all.ToString("0.00") + "',foundation_gc='" + cad_hd.Re_gj.ToString("0.00") + "'" +
                           "where transmission_no= '" + tran_no[i] + "'and foundation_no='" + F_no[i] + "'and tower_no='" + T_no_1[i] + "'and geology_no='" + G_no_1[i] + "'";
                        lock (list) list.Add(sql);
                    }

                }
                catch
                {
                    //过滤错误的程序段                  
                }


            }

        }

        //清空计算数据
        private void button9_Click(object sender, EventArgs e)
        {
            // The whole handler sits in one try with an empty catch. A failure at any step
            // silently stops the remaining steps, deletes that already ran stay done, and no
            // message appears.
            try
            {
                //删除数据库的计算信息
                if (MessageBox.Show("\n删除所有计算及结果数据，请谨慎操作   \n\n\n    确认是否删除(Y/N)", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    // Nothing is deleted unless OK is pressed and comboBox1 has text, yet every
                    // row removed is chosen by textBox1.Text.
                    if (comboBox1.Text != "")
                    {
                        // The grid is cleared before any database work, so it stays empty even if
                        // a later step throws.
                        DataGridView3.Rows.Clear();
                        // One connection serves every statement below and is opened just before
                        // each Fill and closed right after it.
                        OleDbConnection a = new OleDbConnection(Public.str);
                        OleDbDataAdapter adapter = new OleDbDataAdapter
                                                (" SELECT * from transmission_line where transmission_no=?", a);
                        // OleDb binds ? placeholders by position, so the name passed to
                        // AddWithValue does not matter; every query in this handler has a single
                        // placeholder.
                        adapter.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        DataSet df = new DataSet();
                        a.Open();
                        adapter.Fill(df, "transmission_line");
                        // The folder root comes from transmission_lj of the first matching row.
                        // With no matching row, Rows[0] throws and the catch ends the handler
                        // before anything is deleted.
                        string filenameT = df.Tables[0].Rows[0]["transmission_lj"].ToString();

                        a.Close();


                        //基础设计规定
                        string sql = "";
                        // Public.db picks the statement form: when true, "delete * from", which
                        // Access accepts; otherwise the plain "delete from". The same choice
                        // repeats for every table below.
                        if (Public.db)
                        {
                            sql = " delete * from  tower_message_cs where towermessage_line=?";

                        }
                        else
                        {
                            sql = " delete  from  tower_message_cs where towermessage_line=?";

                        }
                        OleDbDataAdapter adapter1 = new OleDbDataAdapter
                       (sql, a);
                        // This table is matched on towermessage_line; every later table is matched
                        // on transmission_no, all with the same textBox1.Text value.
                        adapter1.SelectCommand.Parameters.AddWithValue("@towermessage_line", textBox1.Text);
                        DataSet df1 = new DataSet();
                        a.Open();
                        // Fill runs the delete command text; no rows come back, so df1 stays empty
                        // and only the removal of rows matters.
                        adapter1.Fill(df1, "tower_message_cs");
                        a.Close();

                        //线路信息
                        string sql_1 = "";
                        if (Public.db)
                        {
                           
                            // These are the line_foundation rows that the batch workers above
                            // update with concrete volume and height.
                            sql_1 = " delete * from  line_foundation where transmission_no=?";

                        }
                        else
                        {
                            
                            sql_1 = " delete  from  line_foundation where transmission_no=?";
                        }
                        OleDbDataAdapter adapter_1 = new OleDbDataAdapter
                       (sql_1, a);
                        adapter_1.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        DataSet df2 = new DataSet();
                        a.Open();
                        adapter_1.Fill(df2, "line_foundation");
                        a.Close();



                        //基础附表
                        string sql1 = "";
                        if (Public.db)
                        {
                            // The per-type tables are cleared one by one in a fixed order, each
                            // with the same pattern of statement, single parameter, open, Fill and
                            // close.
                            sql1 = " delete * from  foundation_bsxzdssjc where transmission_no=?";

                        }
                        else
                        {
                            sql1 = " delete  from  foundation_bsxzdssjc where transmission_no=?";

                        }
                        OleDbDataAdapter adapter2 = new OleDbDataAdapter
                       (sql1, a);
                        adapter2.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        DataSet df3 = new DataSet();
                        a.Open();
                        adapter2.Fill(df3, "foundation_bsxzdssjc");
                        a.Close();

                        //基础附表
                        string sql2 = "";
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_bsxzjc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_bsxzjc where transmission_no=?";

                        }

                        OleDbDataAdapter adapter3 = new OleDbDataAdapter
                       (sql2, a);
                        adapter3.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        DataSet df4 = new DataSet();
                        a.Open();
                        adapter3.Fill(df4, "foundation_bsxzjc");
                        a.Close();

                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_bsxzxcsjc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_bsxzxcsjc where transmission_no=?";

                        }

                        OleDbDataAdapter adapter4 = new OleDbDataAdapter
                       (sql2, a);
                        adapter4.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        DataSet df5 = new DataSet();
                        a.Open();
                        // The name passed to Fill only labels the DataTable inside df5; which
                        // table is emptied is decided by sql2 alone.
                        adapter4.Fill(df5, "foundation_bsxzjc");
                        a.Close();



                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_bszzjc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_bszzjc where transmission_no=?";

                        }
                        OleDbDataAdapter adapter5 = new OleDbDataAdapter(sql2, a);
                        adapter5.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        // df5 is replaced with a new DataSet before each remaining Fill, so
                        // earlier labels do not build up in it.
                        df5 = new DataSet();
                        a.Open();
                        adapter5.Fill(df5, "foundation_bsxzjc");
                        a.Close();

                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_bszzxcsjc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_bszzxcsjc where transmission_no=?";

                        }
                        OleDbDataAdapter adapter6 = new OleDbDataAdapter
                       (sql2, a);
                        adapter6.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter6.Fill(df5, "foundation_bszzxcsjc");
                        a.Close();


                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_btwzzjc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_btwzzjc where transmission_no=?";

                        }

                        OleDbDataAdapter adapter7 = new OleDbDataAdapter
                       (sql2, a);
                        adapter7.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter7.Fill(df5, "foundation_btwzzjc");
                        a.Close();

                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_btwxzjc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_btwxzjc where transmission_no=?";

                        }

                        OleDbDataAdapter adapter8 = new OleDbDataAdapter
                       (sql2, a);
                        adapter8.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter8.Fill(df5, "foundation_btwxzjc");
                        a.Close();

                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_bzfhzz where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_bzfhzz where transmission_no=?";

                        }
                        OleDbDataAdapter adapter9 = new OleDbDataAdapter
                       (sql2, a);
                        adapter9.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter9.Fill(df5, "foundation_bzfhzz");
                        a.Close();

                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_ctsyszmjc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_ctsyszmjc where transmission_no=?";

                        }

                        OleDbDataAdapter adapter10 = new OleDbDataAdapter
                       (sql2, a);
                        adapter10.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter10.Fill(df5, "foundation_ctsyszmjc");
                        a.Close();


                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_dctz where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_dctz where transmission_no=?";

                        }
                        OleDbDataAdapter adapter11 = new OleDbDataAdapter
                       (sql2, a);
                        adapter11.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter11.Fill(df5, "foundation_dctz");
                        a.Close();

                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_dz where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_dz where transmission_no=?";

                        }

                        OleDbDataAdapter adapter12 = new OleDbDataAdapter
                       (sql2, a);
                        adapter12.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter12.Fill(df5, "foundation_dz");
                        a.Close();

                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_gctz where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_gctz where transmission_no=?";

                        }
                        OleDbDataAdapter adapter13 = new OleDbDataAdapter
                       (sql2, a);
                        adapter13.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter13.Fill(df5, "foundation_gctz");
                        a.Close();

                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_jcgkcc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_jcgkcc where transmission_no=?";

                        }

                        OleDbDataAdapter adapter14 = new OleDbDataAdapter
                       (sql2, a);
                        adapter14.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter14.Fill(df5, "foundation_jcgkcc");
                        a.Close();

                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_qtwjc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_qtwjc where transmission_no=?";

                        }
                        OleDbDataAdapter adapter15 = new OleDbDataAdapter
                       (sql2, a);
                        adapter15.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter15.Fill(df5, "foundation_qtwjc");
                        a.Close();

                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_qtwjc_gbsst where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_qtwjc_gbsst where transmission_no=?";

                        }
                        OleDbDataAdapter adapter16 = new OleDbDataAdapter
                       (sql2, a);
                        adapter16.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter16.Fill(df5, "foundation_qtwjc_gbsst");
                        a.Close();

                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_tjsjc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_tjsjc where transmission_no=?";

                        }
                        OleDbDataAdapter adapter17 = new OleDbDataAdapter
                       (sql2, a);
                        adapter17.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter17.Fill(df5, "foundation_tjsjc");
                        a.Close();

                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_twxysqgjc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_twxysqgjc where transmission_no=?";

                        }
                        OleDbDataAdapter adapter18 = new OleDbDataAdapter
                       (sql2, a);
                        adapter18.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter18.Fill(df5, "foundation_twxysqgjc");
                        a.Close();



                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_ysdmzlsjc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_ysdmzlsjc where transmission_no=?";

                        }

                        OleDbDataAdapter adapter22 = new OleDbDataAdapter
                       (sql2, a);
                        adapter22.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter22.Fill(df5, "foundation_ysdmzlsjc");
                        a.Close();


                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_ysqggzjc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_ysqggzjc where transmission_no=?";

                        }
                        OleDbDataAdapter adapter23 = new OleDbDataAdapter
                       (sql2, a);
                        adapter23.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter23.Fill(df5, "foundation_ysqggzjc");
                        a.Close();

                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_ysqgjc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_ysqgjc where transmission_no=?";

                        }

                        OleDbDataAdapter adapter20 = new OleDbDataAdapter
                       (sql2, a);
                        adapter20.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter20.Fill(df5, "foundation_ysqgjc");
                        a.Close();

                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_yszmjc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_yszmjc where transmission_no=?";

                        }

                        OleDbDataAdapter adapter24 = new OleDbDataAdapter
                       (sql2, a);
                        adapter24.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter24.Fill(df5, "foundation_yszmjc");
                        a.Close();


                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_bszzxpdbjc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_bszzxpdbjc where transmission_no=?";
                        }

                        OleDbDataAdapter adapter26 = new OleDbDataAdapter
                       (sql2, a);
                        adapter26.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter26.Fill(df5, "foundation_bszzxpdbjc");
                        a.Close();
                        

                        //基础附表
                        if (Public.db)
                        {
                            sql2 = " delete * from  foundation_rgwkz where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_rgwkz where transmission_no=?";

                        }

                        OleDbDataAdapter adapter28 = new OleDbDataAdapter
                       (sql2, a);
                        adapter28.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter28.Fill(df5, "foundation_rgwkz");
                        a.Close();

                        //基础附表
                        if (Public.db)
                        {
                            // This clears foundation_tjcc, the step table that dxcjshtt writes by
                            // tower, foundation type and line number.
                            sql2 = " delete * from  foundation_tjcc where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  foundation_tjcc where transmission_no=?";

                        }

                        OleDbDataAdapter adapter29 = new OleDbDataAdapter
                       (sql2, a);
                        adapter29.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter29.Fill(df5, "foundation_tjcc");
                        a.Close();

                        if (Public.db)
                        {
                            // yhfw is the last table cleared; the folder reset below runs only if
                            // every delete above finished without an exception.
                            sql2 = " delete * from  yhfw where transmission_no=?";

                        }
                        else
                        {
                            sql2 = " delete  from  yhfw where transmission_no=?";

                        }
                        OleDbDataAdapter adapter33 = new OleDbDataAdapter
                       (sql2, a);
                        adapter33.SelectCommand.Parameters.AddWithValue("@transmission_no", textBox1.Text);
                        df5 = new DataSet();
                        a.Open();
                        adapter33.Fill(df5, "yhfw");
                        a.Close();

                        // The folder is filenameT, a backslash, then the line number, so
                        // "D:\lines" with "L01" gives "D:\lines\L01". An existing folder is
                        // deleted with all its contents.
                        if (Directory.Exists(filenameT + "\\" + textBox1.Text))
                        {
                            
                            DirectoryInfo a1 = new DirectoryInfo(filenameT + "\\" + textBox1.Text);
                            a1.Delete(true);

                        }

                        // The folder is recreated empty, so it exists afterwards whether or not it
                        // existed before.
                        Directory.CreateDirectory(filenameT + "\\" + textBox1.Text);
                        

                        // The message appears only after every delete and the folder reset have
                        // succeeded.
                        MessageBox.Show("清除成功");
                    }
                }

                // This refresh runs after the dialog whether OK or Cancel was chosen, and also
                // when comboBox1 is empty, so the form is reloaded even when nothing was deleted.
                comboBox2_SelectedIndexChanged(sender, e);
            }
            catch
            {
                //过滤错误的程序段
            }
        }

        private void redat(string list1, string list2)
        {

        }
    }
}
