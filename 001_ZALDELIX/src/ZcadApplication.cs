using System.Runtime.InteropServices;

namespace ZALDELIX
{
	/// <summary>
	/// The CAD host's application object, as Marshal.GetActiveObject("ZALDELIX.Application") hands
	/// it over. Only the members the program calls are declared.
	/// </summary>
	public interface ZcadApplication
	{
		/// <summary>
		/// The drawings open in the host.
		/// </summary>
		ZcadDocuments Documents
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The drawing that has the focus; commands and saves go to it.
		/// </summary>
		ZcadDocument ActiveDocument
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
