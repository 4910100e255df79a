using System.Runtime.InteropServices;

namespace ZALDELIX
{
	/// <summary>
	/// True colour of an entity, as its TrueColor property returns it. No member of it is called.
	/// </summary>
	public interface ZcadZcCmColor
	{
	}
}
