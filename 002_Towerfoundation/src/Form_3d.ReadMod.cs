using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Tower_foundation
{
    public partial class Form_3d : Form
    {
        public void 张读Mod(string str)
        {

            ReadStr rs = new ReadStr();
            renderView.ClearScene();

            StreamReader sr = new StreamReader(str, Encoding.UTF8);
            Dh = 0;
            string str_line = "";//读取的每一行字符串
            try
            {
                //读取程序类型
                str_line = sr.ReadLine();
                JC_TYPE = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
               
                

                label2.Text = JC_TYPE;

                if (JC_TYPE == "台阶基础" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础" || JC_TYPE == "板式直柱基础(梯型台阶)")
                {

                    张读水位线(str);
                    
                    //柱体高度
                    str_line = sr.ReadLine();
                    textBox_Zhug.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    ch = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //柱体宽度
                    str_line = sr.ReadLine();
                    comboBox_Zhuk.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    cw = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //垫层高度
                    str_line = sr.ReadLine();
                    textBox_lt.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    eh = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));

                    if (JC_TYPE == "台阶基础" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础")
                    {
                        //台阶个数
                        str_line = sr.ReadLine();
                        comboBox_Tjcs.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);//台阶个数
                        TJN = Convert.ToInt32(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        for (i = 0; i < TJN; i++)
                        {
                            str_line = sr.ReadLine();
                            jh[i] = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                            str_line = sr.ReadLine();
                            jw[i] = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                            str_line = sr.ReadLine();
                            jl[i] = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        }

                        dataGridView_Tj.Rows.Clear();//清空表格

                        for (i = 0; i < TJN; i++)
                        {
                            dataGridView_Tj.Rows.Add(1);
                            dataGridView_Tj.Rows[i].Cells[0].Value = jh[i].ToString();
                            dataGridView_Tj.Rows[i].Cells[1].Value = jw[i].ToString();
                        }

                        dataGridView_Tj.RowPostPaint += new DataGridViewRowPostPaintEventHandler(RowPostPaint);

                        for (i = 0; i < dataGridView_Tj.Columns.Count; i++)
                        {
                            //禁止当前列的排序功能  
                            dataGridView_Tj.Columns[i].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                        }
                    }
                    else
                    {
                        //台阶高度
                        str_line = sr.ReadLine();
                        textBox_txtjg.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);//台阶高度
                        H1 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //斜柱高
                        str_line = sr.ReadLine();
                        textBox_txtjxg.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);//台阶斜柱高
                        H2 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //梯型尺寸
                        str_line = sr.ReadLine();
                        textBox_txtjk.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);//梯型尺寸宽度
                        Tb = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    }

                    if (JC_TYPE == "板式斜柱基础")
                    {
                        //柱体面的倾角
                        str_line = sr.ReadLine();
                        ax = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        textBox_zmpd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);//柱主面坡度
                       
                        //侧面的倾角
                        str_line = sr.ReadLine();
                        textBox_cmpd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);//柱侧面坡度
                        ay = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    }
                    else
                    {
                        ax = 0;
                        ay = 0;
                    }
                    //主柱主筋直径
                    str_line = sr.ReadLine();
                    textBox_zzzjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱主筋数量
                    str_line = sr.ReadLine();
                    textBox_zzzjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));

                    if (JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础")
                    {
                        //台阶主筋直径
                        str_line = sr.ReadLine();
                        rd1 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        textBox_tjzjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        //台阶主筋数量
                        str_line = sr.ReadLine();
                        textBox_tjzjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        rn1 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //底板主筋直径
                        str_line = sr.ReadLine();
                        textBox_dbzjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        rd2 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //底板主筋数量
                        str_line = sr.ReadLine();
                        textBox_dbzjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        rn2 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //垫层宽度
                        str_line = sr.ReadLine();
                        textBox_dck.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        Dl = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //垫层高度
                        str_line = sr.ReadLine();
                        textBox_dcg.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        Dh = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    }
                    if (JC_TYPE == "台阶基础" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式直柱基础(梯型台阶)")
                    {
                        //地脚螺栓直径
                        str_line = sr.ReadLine();
                        textBox_dszj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        boltd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //地脚螺栓数量
                        str_line = sr.ReadLine();
                        textBox_dssl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        bn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //地脚螺栓间距
                        str_line = sr.ReadLine();
                        textBox_dsjj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        bw = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //地脚螺栓长度
                        str_line = sr.ReadLine();
                        textBox_dscd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        bl = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        str_line = sr.ReadLine();
                        //地脚螺栓类型
                        str_line = sr.ReadLine();
                        textBox_dszl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        Bolt_Type = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        //底脚螺栓下端标准段直径
                        str_line = sr.ReadLine();
                        textBox_dsgjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        bhd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //底脚螺栓下端标准段数量
                        str_line = sr.ReadLine();
                        textBox_dsgjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        bhn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //底脚螺栓下端标准段长度
                        str_line = sr.ReadLine();
                        bhi = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    }

                    //外部箍筋数量
                    str_line = sr.ReadLine();
                    textBox_zjgjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rhn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //外部箍筋直径
                    str_line = sr.ReadLine();
                    textBox_zjgjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rhd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //拉筋复选框是否选中

                    str_line = sr.ReadLine();
                    Gg = str_line.Remove(0, str_line.LastIndexOf("=") + 1);

                    if (Gg == "1")
                    {
                        //拉筋长度
                        str_line = sr.ReadLine();
                        Gl = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //拉筋直径
                        str_line = sr.ReadLine();
                        Gd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    }
                    //防沉台是否选中
                    str_line = sr.ReadLine();
                    mk = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    if (mk == "1")
                    { 
                        //防沉台主筋数量
                        str_line = sr.ReadLine();
                        mk_n = Convert.ToInt32(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //防沉台主筋直径
                        str_line = sr.ReadLine();
                        mk_d = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //防沉台间距
                        str_line = sr.ReadLine();
                        JJ = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //防沉台高度
                        str_line = sr.ReadLine();
                        H3 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //防沉台距离
                        str_line = sr.ReadLine();
                        B1 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    }

                    str_line = sr.ReadLine();
                    Db = str_line.Remove(0, str_line.LastIndexOf("=") + 1);

                    if (Db == "1")
                    {
                        //X槽口宽度
                        str_line = sr.ReadLine();
                        zmgk = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //Y槽口宽度
                        str_line = sr.ReadLine();
                        cmgk = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //槽口深度 
                        str_line = sr.ReadLine();
                        bh = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //顶部主筋直径 
                        str_line = sr.ReadLine();
                        rd3 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //顶部主筋数量 
                        str_line = sr.ReadLine();
                        rn3 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    }
                }
                else if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "人工挖孔桩基础")
                {
                    //柱体高度
                    str_line = sr.ReadLine();
                    textBox_Zhug.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    ch = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //掏挖高度
                    str_line = sr.ReadLine();
                    textBox_kdgd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    H2 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地样桩高度
                    str_line = sr.ReadLine();
                    textBox_dyzgd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    H3 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //垫层高度
                    str_line = sr.ReadLine();
                    textBox_lt.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    eh = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱底宽度
                    str_line = sr.ReadLine();
                    comboBox_Zhuk.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    Tw_d = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //掏挖直径
                    str_line = sr.ReadLine();
                    textBox_kdzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    Tw_D = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //坑底数量
                    str_line = sr.ReadLine();
                    comboBox_kdsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    Kn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //坑底间距
                    str_line = sr.ReadLine();
                    textBox_kdjj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    Kl = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱直筋直径
                    str_line = sr.ReadLine();
                    textBox_zzzjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱直筋数量
                    str_line = sr.ReadLine();
                    textBox_zzzjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓直径 textBox_dszj
                    str_line = sr.ReadLine();
                    textBox_dszj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    boltd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓数量
                    str_line = sr.ReadLine();
                    textBox_dssl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓间距
                    str_line = sr.ReadLine();
                    textBox_dsjj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bw = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓长度
                    str_line = sr.ReadLine();
                    textBox_dscd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bl = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    //地脚螺栓类型
                    str_line = sr.ReadLine();
                    textBox_dszl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    Bolt_Type = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    //底脚螺栓下端标准段直径
                    str_line = sr.ReadLine();
                    textBox_dsgjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bhd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //底脚螺栓下端标准段数量
                    str_line = sr.ReadLine();
                    textBox_dsgjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bhn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //底脚螺栓下端标准段长度
                    str_line = sr.ReadLine();
                    bhi = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱箍筋数量
                    str_line = sr.ReadLine();
                    textBox_zjgjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rhn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱箍筋直径
                    str_line = sr.ReadLine();
                    textBox_zjgjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rhd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                }
                else if (JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础")
                {
                    //柱体高度
                    str_line = sr.ReadLine();
                    textBox_Zhug.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    ch = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //半掏挖锥台高度
                    str_line = sr.ReadLine();
                    textBox_btwytgd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    H4 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //下部直柱高度
                    str_line = sr.ReadLine();
                    textBox_kdgd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    H2 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地样桩高度
                    str_line = sr.ReadLine();
                    textBox_dyzgd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    H3 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //垫层高度
                    str_line = sr.ReadLine();
                    textBox_lt.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    eh = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱底宽度
                    str_line = sr.ReadLine();
                    comboBox_Zhuk.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    Tw_d = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //上部直径
                    str_line = sr.ReadLine();
                    textBox_btwytzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    Tw_d1 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //下部直径
                    str_line = sr.ReadLine();
                    textBox_kdzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    Tw_D = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));

                    if (JC_TYPE == "半掏挖斜柱基础")
                    {
                        //柱体面的倾角
                        str_line = sr.ReadLine();
                        ax = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        textBox_zmpd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);//柱主面坡度
                        //侧面的倾角
                        str_line = sr.ReadLine();
                        ay = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        textBox_cmpd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);//柱侧面坡度
                       
                    }
                    //主柱直筋直径
                    str_line = sr.ReadLine();
                    textBox_zzzjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱直筋数量
                    str_line = sr.ReadLine();
                    textBox_zzzjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));


                    if (JC_TYPE == "半掏挖直柱基础")
                    {
                        //地脚螺栓直径textBox_dszj
                        str_line = sr.ReadLine();
                        textBox_dszj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        boltd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //地脚螺栓数量
                        str_line = sr.ReadLine();
                        textBox_dssl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        bn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //地脚螺栓间距
                        str_line = sr.ReadLine();
                        textBox_dsjj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        bw = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //地脚螺栓长度
                        str_line = sr.ReadLine();
                        textBox_dscd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        bl = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        str_line = sr.ReadLine();
                        //地脚螺栓类型
                        str_line = sr.ReadLine();
                        textBox_dszl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        Bolt_Type = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    }
                }
                else if (JC_TYPE == "岩石基础-嵌固式1" || JC_TYPE == "岩石基础-嵌固高柱")
                {
                    //柱体高度
                    str_line = sr.ReadLine();
                    textBox_ysjcms.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    ch = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //垫层高度
                    str_line = sr.ReadLine();
                    textBox_ysjclt.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    eh = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱底宽度
                    str_line = sr.ReadLine();
                    textBox_ysjdzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    Tw_d = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱顶宽度
                    str_line = sr.ReadLine();
                    textBox_ysjdizj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    Tw_D = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    if (JC_TYPE == "岩石基础-嵌固高柱")
                    {
                        //主柱直筋直径
                        str_line = sr.ReadLine();
                        textBox_zzzjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        rd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //主柱直筋数量
                        str_line = sr.ReadLine();
                        textBox_zzzjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        rn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    }
                    //地脚螺栓直径 textBox_dszj
                    str_line = sr.ReadLine();
                    textBox_dszj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    boltd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓数量
                    str_line = sr.ReadLine();
                    textBox_dssl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓间距
                    str_line = sr.ReadLine();
                    textBox_dsjj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bw = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓长度
                    str_line = sr.ReadLine();
                    textBox_dscd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bl = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    //地脚螺栓类型
                    str_line = sr.ReadLine();
                    textBox_dszl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    Bolt_Type = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    if (JC_TYPE == "岩石基础-嵌固式1")
                    {
                        bl = ch + eh - 100;
                    }
                }
                else if (JC_TYPE == "岩石基础-直锚式")
                {
                    //锚伏桩距离
                    str_line = sr.ReadLine();
                    textBox_yszmfhchd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    H1 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //锚孔深度
                    str_line = sr.ReadLine();
                    textBox_yszmmksd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    H2 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //锚孔长度直径
                    str_line = sr.ReadLine();
                    textBox_yszmmkzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    mk_d = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //锚伏桩距离
                    str_line = sr.ReadLine();
                    textBox_yszmfhckd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    ct_b = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //锚伏桩长度
                    str_line = sr.ReadLine();
                    textBox_yszmfhckd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    ct_l = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //锚孔间距
                    str_line = sr.ReadLine();
                    textBox_dsjj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bw = JJ = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓直径 textBox_dszj
                    str_line = sr.ReadLine();
                    textBox_dszj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    boltd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓数量
                    str_line = sr.ReadLine();
                    textBox_dssl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    //地脚螺栓类型
                    str_line = sr.ReadLine();
                    textBox_dszl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    Bolt_Type = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    //地脚螺栓长度
                    bl = H1 + H2 + 50;
                    textBox_dscd.Text = bl.ToString();///(地脚螺栓长度 = 锚伏桩距离 + 锚孔深度  +  50);
                }
                else if (JC_TYPE == "岩石基础-承台式" || JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                {
                    //柱体高度
                    str_line = sr.ReadLine();
                    textBox_Zhug.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    //H1
                    H1 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //台高
                    str_line = sr.ReadLine();
                    textBox_ysctg.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);

                    H2 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));//H2
                    //底部高度
                    str_line = sr.ReadLine();
                    textBox_ysctmksd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);

                    H3 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //垫层高度
                    str_line = sr.ReadLine();
                    textBox_lt.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    eh = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //台宽度
                    str_line = sr.ReadLine();
                    textBox_ysctk.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    ct_b1 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    ct_b2 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    ct_l1 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    ct_l2 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    comboBox_Zhuk.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    cw = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //锚孔直径
                    str_line = sr.ReadLine();
                    textBox_ysctmkzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    mk_d = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //掏挖数量
                    str_line = sr.ReadLine();
                    comboBox_ysctmksl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    mk_n = Convert.ToInt32(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //掏挖间距
                    str_line = sr.ReadLine();
                    textBox_ysctmkjj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    JJ = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱直筋直径
                    str_line = sr.ReadLine();
                    textBox_zzzjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱直筋数量
                    str_line = sr.ReadLine();
                    textBox_zzzjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //台阶主筋直径
                    str_line = sr.ReadLine();
                    textBox_tjzjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rd1 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //台阶主筋数量
                    str_line = sr.ReadLine();
                    textBox_tjzjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rn1 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    if (JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                    {
                        //桩主筋直径
                        str_line = sr.ReadLine();
                        textBox_dbzjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        rd2 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //桩主筋数量
                        str_line = sr.ReadLine();
                        textBox_dbzjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        rn2 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    }
                    if (JC_TYPE == "高承台桩基础")
                    {
                        eh = 0;
                    }
                    //地脚螺栓直径
                    str_line = sr.ReadLine();
                    textBox_dszj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    boltd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓数量
                    str_line = sr.ReadLine();
                    textBox_dssl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓间距
                    str_line = sr.ReadLine();
                    textBox_dsjj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bw = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓长度
                    str_line = sr.ReadLine();
                    textBox_dscd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bl = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    //地脚螺栓类型
                    str_line = sr.ReadLine();
                    textBox_dszl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    Bolt_Type = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    //底脚螺栓下端标准段直径
                    str_line = sr.ReadLine();
                    textBox_dsgjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bhd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //底脚螺栓下端标准段数量
                    str_line = sr.ReadLine();
                    textBox_dsgjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bhn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //底脚螺栓下端标准段长度
                    str_line = sr.ReadLine();
                    bhi = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱箍筋数量
                    str_line = sr.ReadLine();//箍筋数量
                    textBox_zjgjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rhn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱箍筋直径
                    str_line = sr.ReadLine();//箍筋直径
                    textBox_zjgjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rhd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    ax = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    ay = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));

                }
                else if (JC_TYPE == "装配式基础")
                {
                    //锚室高
                    str_line = sr.ReadLine();
                    H1 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //柱直径
                    str_line = sr.ReadLine();
                    Zj = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //垫层厚度
                    str_line = sr.ReadLine();
                    eh = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //柱筋数
                    str_line = sr.ReadLine();
                    Nb = Convert.ToInt32(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //柱筋径
                    str_line = sr.ReadLine();
                    Bb = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //柱箍直径
                    str_line = sr.ReadLine();
                    Lb = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //柱箍间距
                    str_line = sr.ReadLine();
                    Hb = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //箍筋数量
                    str_line = sr.ReadLine();
                    Sb = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //底板筋数
                    str_line = sr.ReadLine();
                    Nl = Convert.ToInt32(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //底板筋径
                    str_line = sr.ReadLine();
                    Bl = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //底板箍直径
                    str_line = sr.ReadLine();
                    Ll = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //底板箍间距
                    str_line = sr.ReadLine();
                    Hl = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //箍筋数量
                    str_line = sr.ReadLine();
                    Sl = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //保护层厚度
                    str_line = sr.ReadLine();
                    Bf = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                }
                else if (JC_TYPE == "单桩基础" || JC_TYPE == "框架桩基础")
                {
                    //柱体高度
                    str_line = sr.ReadLine();
                    textBox_Zhug.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    ch = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //桩径
                    str_line = sr.ReadLine();
                    comboBox_Zhuk.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    cw = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //垫层高度
                    str_line = sr.ReadLine();
                    textBox_lt.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    eh = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    if (JC_TYPE == "框架桩基础")
                    {
                        str_line = sr.ReadLine();
                        textBox_lk.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        lk = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //挂高xplg
                        str_line = sr.ReadLine();
                        textBox_lg.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        lg = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        //指柱柱座高度 textBox_llzmgk
                        str_line = sr.ReadLine();
                        textBox_llzmgk.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        zmgk = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                        str_line = sr.ReadLine();
                        textBox_llcmgk.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                        cmgk = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    }
                    //桩平面主筋直径
                    str_line = sr.ReadLine();
                    textBox_zzzjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //平面主筋数量
                    str_line = sr.ReadLine();
                    textBox_zzzjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓主筋直径textBox_dszj
                    str_line = sr.ReadLine();
                    textBox_dszj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    boltd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓数量
                    str_line = sr.ReadLine();
                    textBox_dssl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓间距
                    str_line = sr.ReadLine();
                    textBox_dsjj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bw = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓长度
                    str_line = sr.ReadLine();
                    textBox_dscd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bl = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    //地脚螺栓类型
                    str_line = sr.ReadLine();
                    textBox_dszl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    Bolt_Type = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                }
                else if (JC_TYPE == "联合基础")
                {
                    //柱体高度
                    str_line = sr.ReadLine();
                    textBox_Zhug.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    H1 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    comboBox_Zhuk.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    H2 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    textBox_lt.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    H3 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    textBox_lt.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    eh = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    textBox_lt.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    cw = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    textBox_lt.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    lk = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    textBox_lt.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    zmgk = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    textBox_lt.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    cmgk = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    textBox_lt.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    dbx = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    textBox_lt.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    dby = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱直筋直径
                    str_line = sr.ReadLine();
                    textBox_zzzjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //主柱直筋数量
                    str_line = sr.ReadLine();
                    textBox_zzzjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //短桩主筋直径
                    str_line = sr.ReadLine();
                    rd1 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    textBox_tjzjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    str_line = sr.ReadLine();
                    textBox_tjzjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rn1 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //长桩主筋直径
                    str_line = sr.ReadLine();
                    textBox_dbzjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rd2 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //长桩主筋数量
                    str_line = sr.ReadLine();
                    textBox_dbzjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rn2 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //底部主筋数量
                    str_line = sr.ReadLine();
                    textBox_dbzjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    rn3 = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓直径
                    str_line = sr.ReadLine();
                    textBox_dszj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    boltd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓数量
                    str_line = sr.ReadLine();
                    textBox_dssl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓间距
                    str_line = sr.ReadLine();
                    textBox_dsjj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bw = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //地脚螺栓长度
                    str_line = sr.ReadLine();
                    textBox_dscd.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bl = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    str_line = sr.ReadLine();
                    //地脚螺栓类型
                    str_line = sr.ReadLine();
                    textBox_dszl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    Bolt_Type = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    //底脚螺栓下端标准段直径
                    str_line = sr.ReadLine();
                    textBox_dsgjzj.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bhd = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //底脚螺栓下端标准段数量
                    str_line = sr.ReadLine();
                    textBox_dsgjsl.Text = str_line.Remove(0, str_line.LastIndexOf("=") + 1);
                    bhn = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                    //底脚螺栓下端标准段长度
                    str_line = sr.ReadLine();
                    bhi = Convert.ToDouble(str_line.Remove(0, str_line.LastIndexOf("=") + 1));
                }

                sr.Close();

                if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2")
                {
                    label153.Text = "主柱直径";
                    label154.Text = "主柱高度";
                }
                else if (JC_TYPE == "单桩基础" || JC_TYPE == "人工挖孔桩基础" || JC_TYPE == "框架桩基础")
                {
                    label153.Text = "桩径";
                    label154.Text = "桩长";
                }
                else
                {
                    label153.Text = "主柱宽度";
                    label154.Text = "主柱高度";
                }
                
                if (JC_TYPE == "板式斜柱基础" || JC_TYPE == "半掏挖斜柱基础") 
                {
                    panel_pd.Visible = true;
                }
                else 
                {
                    panel_pd.Visible = false;
                }

                if (JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础" || JC_TYPE == "岩石基础-承台式" || JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                {
                    
                    panel_dbgj.Visible = true;
                    if (JC_TYPE == "岩石基础-承台式" || JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础")
                    {
                        
                        if (JC_TYPE == "岩石基础-承台式") 
                        {
                            textBox_dbzjsl.Visible = false;
                            label15.Visible = false;
                            textBox_dbzjzj.Visible = false;
                            label1.Visible = false;
                            label11.Visible = false;
                            label22.Visible = false;
                        }
                        else 
                        {
                            textBox_dbzjsl.Visible = true;
                            label15.Visible = true;
                            textBox_dbzjzj.Visible = true;
                            label1.Visible = true;
                            label11.Visible = true;
                            label22.Visible = true;
                            label11.Text = "桩主筋数量";
                            label1.Text = "桩主筋直径";
                     
                        }
                        label16.Text = "承台主筋数量";
                        label3.Text = "承台主筋直径";

                        if (JC_TYPE == "岩石基础-承台式")
                        {
                            label28.Text = "锚孔数量";
                            label24.Text = "锚孔直径";
                            label25.Text = "锚孔深度";
                            label27.Text = "锚孔间距";
                        }
                        else 
                        {
                            label28.Text = "桩数量";
                            label24.Text = "桩直径";
                            label25.Text = "桩长度";
                            label27.Text = "桩中心距";
                        }
                    }
                    else 
                    {
                        label16.Text = "台阶主筋数量";
                        label3.Text = "台阶主筋直径";
                        textBox_dbzjsl.Visible = true;
                        label15.Visible = true;
                        textBox_dbzjzj.Visible = true;
                        label1.Visible = true;
                        label11.Visible = true;
                        label22.Visible = true;
                        label11.Text = "底板主筋数量";
                        label1.Text = "底板主筋直径";
                    }
                }
                else 
                {
                    panel_dbgj.Visible = false;
                }

                if (JC_TYPE == "台阶基础" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础")
                {
                    panel_tjs.Visible = true;
                }
                else 
                {
                    panel_tjs.Visible = false;
                }

                if (JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础" )
                {
                    groupBox_dc.Visible = true;
                }
                else 
                {
                    groupBox_dc.Visible = false;
                }

                if (JC_TYPE == "岩石基础-嵌固式1" || JC_TYPE == "岩石基础-直锚式")
                {
                    groupBox_gj.Visible = false;
                }
                else 
                {
                    groupBox_gj.Visible = true;
                }

                if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "人工挖孔桩基础" || JC_TYPE == "单桩基础" || JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础" || JC_TYPE == "框架桩基础")
                {
                    
                    panel_5qtwjccc.Visible = true;
                    panel_1ysjccc.Visible = false;
                    panel_3txtjcc.Visible = false;
                    panel_2yszmjccc.Visible = false;
                    panel_4ysctcc.Visible = false;

                    if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "单桩基础" || JC_TYPE == "人工挖孔桩基础") 
                    {
                        panel_btwcc.Visible = false;
                    }
                    else 
                    { 
                        panel_btwcc.Visible = true;
                        
                    }

                    if (JC_TYPE == "单桩基础")
                    {
                        panel_5qtwjccc.Enabled = false;
                    }
                    else 
                    {
                        panel_5qtwjccc.Enabled = true;
                    }
                    
                    if (JC_TYPE == "框架桩基础")
                    {
                        panel_6llzjccc.Visible = true;
                        panel_5qtwjccc.Visible = false;
                    }
                    else 
                    {
                        panel_6llzjccc.Visible = false;
                    }
                }
                else if (JC_TYPE == "岩石基础-嵌固式1" || JC_TYPE == "岩石基础-嵌固高柱")
                {
                    panel_1ysjccc.Visible = true;
                    panel_5qtwjccc.Visible = false;
                    panel_3txtjcc.Visible = false;
                    panel_2yszmjccc.Visible = false;
                    panel_4ysctcc.Visible = false;
                    panel_6llzjccc.Enabled = false;
                }
                else if (JC_TYPE == "板式直柱基础(梯型台阶)")
                {
                    panel_3txtjcc.Visible = true;
                    panel_1ysjccc.Visible = false;
                    panel_5qtwjccc.Visible = false;
                    panel_2yszmjccc.Visible = false;
                    panel_4ysctcc.Visible = false;
                    panel_6llzjccc.Enabled = false;
                }
                else if (JC_TYPE == "岩石基础-直锚式")
                {
                    panel_2yszmjccc.Visible = true;
                    panel_1ysjccc.Visible = false;
                    panel_5qtwjccc.Visible = false;
                    panel_3txtjcc.Visible = false;
                    panel_4ysctcc.Visible = false;
                    panel_6llzjccc.Enabled = false;
                }
                else if (JC_TYPE == "岩石基础-承台式" || JC_TYPE == "低承台桩基础" || JC_TYPE == "高承台桩基础" || JC_TYPE == "板桩复合直柱基础" )
                {
                    panel_4ysctcc.Visible = true;
                    panel_1ysjccc.Visible = false;
                    panel_5qtwjccc.Visible = false;
                    panel_3txtjcc.Visible = false;
                    panel_2yszmjccc.Visible = false;
                    panel_6llzjccc.Visible = false;

                    if (JC_TYPE == "岩石基础-承台式")
                    {
                        label24.Text = "锚孔直径";
                        label25.Text = "锚孔深度";
                        label27.Text = "锚孔间距";
                        label28.Text = "锚孔数量";
                    }
                    else 
                    {
                        label24.Text = "桩径";
                        label25.Text = "桩长";
                        label27.Text = "桩间距";
                        label28.Text = "桩数";
                    }
                }
                else
                {
                    panel_1ysjccc.Visible = false;
                    panel_5qtwjccc.Visible = false;
                    panel_3txtjcc.Visible = false;
                    panel_2yszmjccc.Visible = false;
                    panel_4ysctcc.Visible = false;
                    panel_6llzjccc.Enabled = false;
                }
                
            }
            catch
            {
                MessageBox.Show("读MOD文件出错！", "基础绘图程序", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
               
                sr.Close();
                return;
               
            }
            绘图();
        }
    }
}
