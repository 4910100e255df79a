/*
 * Checks whether the attached key unlocks the calculation module named by KeyTYPE, and returns 1
 * if it does and 0 if not. haspdog first calls set_hasp on a new SetHasp. It then reads
 * two-character codes at fixed offsets of the static strings ReadDogUnit_RO and ReadDogUnit_RW, so
 * these must be filled by the time set_hasp returns. Each module needs a family tag in RO ("gt" at
 * offset 0 or "gz" at offset 2) and its own two-letter code in RW. A failed check goes through
 * dogexit, which shows a message box and then returns 0.
 */
using System;

namespace hasp
{
    public static class SetDog
    {

        /// <summary>
        /// Writable key data. haspdog reads two-character slices at offsets from 16 up to 102, so
        /// this string must be at least 104 characters long or Substring throws.
        /// </summary>
        public static String ReadDogUnit_RW;
        /// <summary>
        /// Read-only key data. Only its first four characters are read: offsets 0-1 hold the "gt"
        /// family tag and offsets 2-3 hold the "gz" family tag.
        /// </summary>
        public static String ReadDogUnit_RO;
        /// <summary>
        /// Module code that must be set before haspdog runs. It selects the switch case, and a
        /// value with no matching case yields 0 and a file-type error box.
        /// </summary>
        public static String KeyTYPE;
        /// <summary>
        /// Set to "ENGL" when RW holds "En" at offset 102. Otherwise it is left as it was, so it
        /// stays null unless something else assigns it.
        /// </summary>
        public static String English;
        /// <summary>
        /// Returns 1 only when both the family tag and the module code match, else 0. Example:
        /// KeyTYPE "GRRZ" passes only if RO starts with "gt" and RW characters 18-19 are "RZ".
        /// </summary>
        public static int haspdog()//  从锁中读取信息 并将结果进行提取
        {
            SetHasp hasp = new SetHasp();
            // The static key strings are read right after this call, so they must be loaded once
            // it returns.
            hasp.set_hasp();
            int sf_authority = 0;
            string s;
            // Every code compared below is exactly two characters long.
            int x = 2;
            // The language check runs for every KeyTYPE, unknown ones included, so RW must reach
            // index 103 even when the module is not recognised.
            s = ReadDogUnit_RW.Substring(102, x); if (s == "En") English = "ENGL";

            switch (KeyTYPE)
            {
                case "GRGZ": //岩石锚杆(建筑地基基础设计规范)
                    {
                        string saz1 = ReadDogUnit_RO.Substring(0, x);
                        s = ReadDogUnit_RW.Substring(16, x);
                        // Both parts must match. A wrong family tag fails the check even when the
                        // module code is present.
                        if ((saz1 == "gt") && (s == "GZ")) sf_authority = 1;
                        else sf_authority = dogexit();

                    }
                    break;
                case "GRRZ"://扰动桩(建筑地基基础设计规范)
                    {
                        string saz1 = ReadDogUnit_RO.Substring(0, x);
                        s = ReadDogUnit_RW.Substring(18, x);  //从加密锁中读出相应的信

                        if ((saz1 == "gt") && (s == "RZ"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "GRRX"://人工挖孔桩(建筑地基基础设计规范)
                    {
                        string saz1 = ReadDogUnit_RO.Substring(0, x);
                        s = ReadDogUnit_RW.Substring(20, x);
                        if ((saz1 == "gt") && (s == "RX"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "GRCZ"://沉管灌注桩(建筑地基基础设计规范)
                    {
                        string saz1 = ReadDogUnit_RO.Substring(0, x);
                        s = ReadDogUnit_RW.Substring(22, x);
                        if ((saz1 == "gt") && (s == "XC"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                // Uses the same offset 22 and code "XC" as GRCZ, so one RW entry grants both
                // modules.
                case "GRCX":
                    {
                        string saz1 = ReadDogUnit_RO.Substring(0, x);
                        s = ReadDogUnit_RW.Substring(22, x);
                        if ((saz1 == "gt") && (s == "XC"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "TWBZ"://挖孔桩(铁塔基础设计技术规定)
                    {
                        string saz1 = ReadDogUnit_RO.Substring(0, x);
                        s = ReadDogUnit_RW.Substring(34, x);
                        if ((saz1 == "gt") && (s == "BZ"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "TWBX"://掏挖桩(铁塔基础设计技术规定)
                    {
                        string saz1 = ReadDogUnit_RO.Substring(0, x);
                        s = ReadDogUnit_RW.Substring(36, x);
                        if ((saz1 == "gt") && (s == "BX"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "TWQZ"://扰动桩(铁塔基础设计技术规定)
                    {
                        string saz1 = ReadDogUnit_RO.Substring(0, x);
                        s = ReadDogUnit_RW.Substring(32, x);
                        if ((saz1 == "gt") && (s == "QZ"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "YSQG"://倾覆验算(杆塔基础设计技术规定)
                    {
                        string saz1 = ReadDogUnit_RO.Substring(0, x);
                        // The YS group uses RW offsets 48 to 56, each two apart like the other
                        // groups.
                        s = ReadDogUnit_RW.Substring(48, x);
                        if ((saz1 == "gt") && (s == "QG"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "YSGZ"://刚性/承台(杆塔基础设计技术规定-单杆)
                    {
                        string saz1 = ReadDogUnit_RO.Substring(0, x);
                        s = ReadDogUnit_RW.Substring(50, x);
                        if ((saz1 == "gt") && (s == "GZ"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;


                case "YSZM":
                    {
                        string saz1 = ReadDogUnit_RO.Substring(0, x);
                        s = ReadDogUnit_RW.Substring(52, x);
                        if ((saz1 == "gt") && (s == "ZM"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "YSTW":
                    {
                        string saz1 = ReadDogUnit_RO.Substring(0, x);
                        s = ReadDogUnit_RW.Substring(54, x);
                        if ((saz1 == "gt") && (s == "YT"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "YSCT":
                    {
                        string saz1 = ReadDogUnit_RO.Substring(0, x);
                        s = ReadDogUnit_RW.Substring(56, x);
                        if ((saz1 == "gt") && (s == "CT"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                // From this case on, the family tag is "gz" at RO offset 2 instead of "gt" at
                // offset 0.
                case "GZDZ"://单柱(铁塔基础设计技术规定-构造)
                    {
                        string szdz = ReadDogUnit_RO.Substring(2, x);
                        s = ReadDogUnit_RW.Substring(64, x);
                        if ((szdz == "gz") && (s == "DZ"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "GZLL"://连梁(铁塔基础设计技术规定-构造)
                    {
                        string slhzz = ReadDogUnit_RO.Substring(2, x);
                        s = ReadDogUnit_RW.Substring(66, x);
                        if ((slhzz == "gz") && (s == "LL"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "GZDC"://斜材钢柱(铁塔基础设计技术规定-构造)
                    {
                        string szdc = ReadDogUnit_RO.Substring(2, x);
                        s = ReadDogUnit_RW.Substring(68, x);
                        if ((szdc == "gz") && (s == "DC"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "GZGC":
                    {
                        string saz1 = ReadDogUnit_RO.Substring(2, x);
                        s = ReadDogUnit_RW.Substring(70, x);
                        if ((saz1 == "gz") && (s == "GC"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;


                case "GZBZ":
                    {
                        string saz1 = ReadDogUnit_RO.Substring(2, x);
                        s = ReadDogUnit_RW.Substring(72, x);
                        if ((saz1 == "gz") && (s == "BZ"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "GZRG"://人工桩(铁塔基础设计技术规定-构造)
                    {
                        string srg = ReadDogUnit_RO.Substring(2, x);
                        s = ReadDogUnit_RW.Substring(74, x);
                        if ((srg == "gz") && (s == "RG"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "ZJGX"://锚栓(铁塔基础设计技术规定-配筋构造)
                    {
                        string sgx = ReadDogUnit_RO.Substring(2, x);
                        // The offsets jump from 74 to 80 here, and the ZJ group uses 80 to 88.
                        s = ReadDogUnit_RW.Substring(80, x);
                        if ((sgx == "gz") && (s == "GX"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "ZJRX"://人工挖坑(铁塔基础设计技术规定-配筋构造)
                    {
                        string srx = ReadDogUnit_RO.Substring(2, x);
                        s = ReadDogUnit_RW.Substring(82, x);
                        if ((srx == "gz") && (s == "RX"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "ZJSQ"://挖孔桩(铁塔基础设计技术规定-配筋构造)
                    {
                        string ssq = ReadDogUnit_RO.Substring(2, x);
                        s = ReadDogUnit_RW.Substring(84, x);
                        if ((ssq == "gz") && (s == "SQ"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "ZJDZ"://单柱(铁塔基础设计技术规定配筋构造)
                    {
                        string szdz = ReadDogUnit_RO.Substring(2, x);
                        s = ReadDogUnit_RW.Substring(86, x);
                        if ((szdz == "gz") && (s == "DZ"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                case "ZJDC"://斜材钢柱(铁塔基础设计技术规定配筋构造)
                    {
                        string szdc = ReadDogUnit_RO.Substring(2, x);
                        s = ReadDogUnit_RW.Substring(88, x);
                        if ((szdc == "gz") && (s == "DC"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                // Offset 96 is the highest module offset in RW; only the language flag at 102 lies
                // beyond it.
                case "LHZZ"://连梁配筋(铁塔基础设计技术规定-配筋构造)
                    {
                        string slhzz = ReadDogUnit_RO.Substring(2, x);
                        s = ReadDogUnit_RW.Substring(96, x);
                        if ((slhzz == "gz") && (s == "ZZ"))
                            sf_authority = 1;
                        else sf_authority = dogexit();
                    }
                    break;
                // hasp here is the local SetHasp variable, not the namespace, so the box title
                // comes from its tlsd field.
                default: System.Windows.Forms.MessageBox.Show("基础数据文件类型不对！", hasp.tlsd); sf_authority = 0; break;
            }
            // Only 1 or 0 can reach the caller, because every case assigns one of these two
            // values.
            return sf_authority;
        }

        /// <summary>
        /// Shared failure path for every module case. It tells the user the key lacks this feature
        /// and returns 0, so haspdog reports no authority. Its title literal is the same text as
        /// SetHasp.tlsd.
        /// </summary>
        private static int dogexit()
        {
            System.Windows.Forms.MessageBox.Show("对不起，该加密锁没有此功能！", "铁塔基础设计软件");
            return 0;
        }
    }

}
