using System.Runtime.InteropServices;

namespace ZALDELIX
{
	/// <summary>
	/// Text style object, as IZcadTextStyles returns it: the members come from IZcadTextStyle.
	/// </summary>
	public interface ZcadTextStyle : IZcadTextStyle
	{
	}
}
