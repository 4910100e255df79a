using System.Runtime.InteropServices;

namespace ZALDELIX
{
	/// <summary>
	/// A drawing open in the host. Only the members the program calls are declared.
	/// </summary>
	public interface ZcadDocument
	{
		/// <summary>
		/// Sends the text to the host's command line as if typed; a trailing newline runs it.
		/// </summary>
		void SendCommand([In, MarshalAs(UnmanagedType.BStr)] string Command);

		/// <summary>
		/// Saves the drawing under a new name. The format travels as a VARIANT, so the host takes
		/// the number of whatever save-as enum the caller passes.
		/// </summary>
		void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FullFileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveAsType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vSecurityParams);
	}
}
