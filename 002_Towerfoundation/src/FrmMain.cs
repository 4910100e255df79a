/*
 * Opens a saved foundation data file, chooses the loader for its foundation type code, and adds
 * the file to a recent-files list. The list is kept in Menu.ini under BL.ProgramPath, one path per
 * line. Each newly listed file also gets an item inserted at index 9 of the 数据编辑 dropdown, wired
 * to menuitem_Click. BL.CurrentFileName must be set before the call, and the type code is left in
 * BL.jctypedat.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace Tower_foundation
{
    public partial class FrmMain : Form
    {
        public void _打开DAT2()
        {
            //打开之前，打开文件菜单要设置

            //增加打开菜单
            string[] menu = new string[12];
            bool L;
            StreamReader sr1 = new StreamReader(BL.ProgramPath + "Menu.ini", Encoding.UTF8);
            int i = 0;
            // Reads every line of Menu.ini, so afterwards i is both the number of stored entries
            // and the next free slot.
            while (sr1.Peek() >= 0)
            {
                menu[i] = sr1.ReadLine();
                i++;
            }
            sr1.Close();
            StreamReader sr;
            sr = new StreamReader(BL.CurrentFileName, Encoding.UTF8);
            try
            {
                // The first line is passed to rs.DealString before the second line is read, and
                // the type code is taken from result[0] after the second call.
                rs.DealString(sr.ReadLine());
                rs.DealString(sr.ReadLine());
                BL.jctypedat = rs.result[0];
                sr.Close();
                // Codes 401–405 go to _打开DAT_桩基础, and 411, 601, 501–503 and 504–505 go to their
                // own loaders; any other code falls through to _打开DAT_铁塔基础.
                if ((BL.jctypedat == "401") || BL.jctypedat == "402" || (BL.jctypedat == "403") || BL.jctypedat == "404" || BL.jctypedat == "405")
                {
                    _打开DAT_桩基础();
                }
                else if ((BL.jctypedat == "411"))
                {
                    _打开DAT_人工挖孔桩();
                }
                else if ((BL.jctypedat == "601"))
                {
                    _打开DAT_联合基础();
                }
                else if ((BL.jctypedat == "501") || (BL.jctypedat == "502") || (BL.jctypedat == "503"))
                {
                    _打开DAT_钢管杆台阶();
                }
                else if ((BL.jctypedat == "504") || (BL.jctypedat == "505"))
                {
                    _打开DAT_钢管杆桩基础();
                }
                else
                {
                    _打开DAT_铁塔基础();
                }

                //写入新的菜单
                L = false;
                // This is an exact string match, so a path that differs only in letter case counts
                // as a new entry.
                for (int m = 0; m < i; m++)
                {
                    if (menu[m] == BL.CurrentFileName)
                    {
                        L = true;
                        break;
                    }
                }
                if (!L)
                {
                    ToolStripMenuItem mnu;
                    StreamWriter sw = new StreamWriter(BL.ProgramPath + "Menu.ini", false, Encoding.UTF8);
                    menu[i] = BL.CurrentFileName;
                    // When ten entries are already stored, the new path goes into slot 10 and
                    // slots 1–10 are written, which drops the oldest line so the file keeps ten
                    // entries. For example, with three stored entries, slots 0–3 are written,
                    // giving four lines.
                    if (i == 10)
                    {
                        for (int j = 1; j <= i; j++)
                        {
                            sw.WriteLine(menu[j]);
                        }
                        mnu = new ToolStripMenuItem(BL.CurrentFileName);
                        数据编辑ToolStripMenuItem.DropDownItems.Insert(9, mnu);
                        // The insert at index 9 shifts later items down, so removing index 19
                        // keeps the dropdown's item count the same as before the insert.
                        数据编辑ToolStripMenuItem.DropDownItems.RemoveAt(19);
                        mnu.Click += new EventHandler(menuitem_Click);
                    }
                    else
                    {
                        for (int j = 0; j <= i; j++)
                        {
                            sw.WriteLine(menu[j]);
                        }
                        mnu = new ToolStripMenuItem(BL.CurrentFileName);
                        数据编辑ToolStripMenuItem.DropDownItems.Insert(9, mnu);
                        mnu.Click += new EventHandler(menuitem_Click);
                    }
                    sw.Flush();
                    sw.Close();
                }
            }
            catch
            {
                // Any exception from reading, parsing, the loaders or the menu update ends up
                // here; the user sees an error box and the method returns.
                MessageBox.Show("基础文件数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sr.Close();
                sr.Dispose();
                return;
            }
        }
    }
}
