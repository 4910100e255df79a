using System.Runtime.InteropServices;

namespace ZALDELIX
{
	/// <summary>
	/// Hyperlinks collection of an entity, as its Hyperlinks property returns it. No member of it
	/// is called.
	/// </summary>
	public interface ZcadHyperlinks
	{
	}
}
