using System.Runtime.InteropServices;

namespace ZALDELIX
{
	/// <summary>
	/// Dictionary object, as GetExtensionDictionary returns it. No member of it is called.
	/// </summary>
	public interface ZcadDictionary
	{
	}
}
