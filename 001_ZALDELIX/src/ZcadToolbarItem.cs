using System.Runtime.InteropServices;

namespace ZALDELIX
{
	/// <summary>
	/// Toolbar button or separator, as IZcadToolbar returns it. No member of it is called.
	/// </summary>
	public interface ZcadToolbarItem
	{
	}
}
