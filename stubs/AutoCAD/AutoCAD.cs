// Declarations of the AutoCAD automation interfaces and enums that Cad.cs and pub_lic.cs call,
// with the called members only. The host program is not here and Mono has no COM, so no object
// of these types is ever handed over: Marshal.GetActiveObject throws and the callers' catch
// paths run.
namespace AutoCAD
{
    /// <summary>Drawing formats of SaveAs; the host takes the number (the same as ZcSaveAsType's).</summary>
    public enum AcSaveAsType
    {
        ac2004_dwg = 0x00000018,
    }

    public enum AcWindowState
    {
        acMax = 0x00000003,
    }

    public interface AcadApplication
    {
        AcadApplication Application { get; }
        AcadDocument ActiveDocument { get; }
        AcadDocuments Documents { get; }
        bool Visible { get; set; }
        AcWindowState WindowState { get; set; }
        void Quit();
    }

    public interface AcadDocuments
    {
        AcadDocument Add(object TemplateName);
        AcadDocument Open(string Name, object ReadOnly, object Password);
    }

    public interface AcadDocument
    {
        AcadTextStyle ActiveTextStyle { get; set; }
        object Import(string FileName, object InsertionPoint, double ScaleFactor);
        void SaveAs(string FullFileName, AcSaveAsType SaveAsType, object vSecurityParams);
        void Close();
        void SendCommand(string Command);
    }

    public interface AcadTextStyle
    {
        string fontFile { get; set; }
        string BigFontFile { get; set; }
    }
}
