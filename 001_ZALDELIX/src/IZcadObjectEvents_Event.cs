using System.Runtime.InteropServices;

namespace ZALDELIX
{
	/// <summary>
	/// Event interface of a database object (the ComSourceInterfaces of the underlay classes).
	/// The program handles no event of it, so it declares none.
	/// </summary>
	public interface IZcadObjectEvents_Event
	{
	}
}
