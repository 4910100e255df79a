/*
 * Turns a DXF drawing into a DWG through AutoCAD COM automation. It attaches to a running instance
 * or starts one, opens the template file tk, and sets the active text style's fonts. It then
 * imports the DXF at the origin at scale 1, saves the result in 2004 DWG format, and reopens it
 * maximized and zoomed to extents.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using AutoCAD;
using System.Threading;

namespace Tower_foundation
{
    class Cad
    {
        /// <summary>
        /// cad成图
        /// </summary>
        public void cad成图(string dxfname, string dwgname, string tk, string cad)
        {
            AcadApplication app;
            AcadDocument doc;
            double[] pt = new double[3] { 0, 0, 0 };
            // Lets the error paths quit AutoCAD only if this method launched it.
            bool created = false;
            try
            {
                app = (AcadApplication)Marshal.GetActiveObject("AutoCAD.Application.19.1");
                Thread.Sleep(500);
                doc = app.ActiveDocument;
            }
            catch
            {
                app = (AcadApplication)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("BD0DEB94-63DB-4392-9420-6EEE05094B1F")));
                created = true;
            }
            try
            {
                app.Application.Visible = true;
                doc = app.Documents.Open(tk, null, null);
                try
                {
                    doc.ActiveTextStyle.fontFile = "tssdeng.shx";
                    doc.ActiveTextStyle.BigFontFile = "hztxt.shx";
                }
                catch
                {
                    MessageBox.Show("缺少字库文件，请从安装目录Program下拷贝tssdeng.shx和hztxt.shx到Cad字库下！");
                    // The return runs whether or not Quit is called, so nothing is imported once
                    // the fonts cannot be set.
                    if (created) app.Quit(); return;
                }
                doc.Import(dxfname, pt, 1);
                if (File.Exists(dwgname)) { File.Delete(dwgname); }
                doc.SaveAs(dwgname, AcSaveAsType.ac2004_dwg, false);
                doc.Close();
                doc = app.Documents.Open(dwgname, null, null);
                app.WindowState = AcWindowState.acMax;
                doc.SendCommand("zoom e ");
            }
            catch
            {
                MessageBox.Show("请先打开2014CAD软件。", "CAD成图");
                if (created) app.Quit();
            }

        }





    }
}
