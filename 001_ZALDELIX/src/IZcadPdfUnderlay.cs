using System.Runtime.InteropServices;

namespace ZALDELIX
{
	/// <summary>
	/// Interface of the PDF underlay: its members are those of IZcadUnderlay.
	/// </summary>
	public interface IZcadPdfUnderlay : IZcadUnderlay
	{
	}
}
