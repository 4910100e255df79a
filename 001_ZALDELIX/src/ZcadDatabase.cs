using System.Runtime.InteropServices;

namespace ZALDELIX
{
	/// <summary>
	/// Database that an object belongs to, as its Database property returns it. No member of it
	/// is called.
	/// </summary>
	public interface ZcadDatabase
	{
	}
}
