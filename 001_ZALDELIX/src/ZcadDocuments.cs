using System.Runtime.InteropServices;

namespace ZALDELIX
{
	/// <summary>
	/// The collection of drawings open in the host. Only the members the program calls are
	/// declared.
	/// </summary>
	public interface ZcadDocuments
	{
		int Count
		{
			get;
		}

		/// <summary>
		/// Opens a new drawing from the named template; an empty name takes the host's default
		/// template. The new drawing becomes the active one.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ZcadDocument Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object TemplateName);
	}
}
