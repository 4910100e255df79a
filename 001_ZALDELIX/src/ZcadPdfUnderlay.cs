using System.Runtime.InteropServices;

namespace ZALDELIX
{
	/// <summary>
	/// Interface of the PDF underlay coclass (ZcadPdfUnderlayClass). It adds no members: everything
	/// comes from IZcadPdfUnderlay plus the event interface, as for ZcadDwfUnderlay.
	/// </summary>
	public interface ZcadPdfUnderlay : IZcadPdfUnderlay, IZcadObjectEvents_Event
	{
	}
}
