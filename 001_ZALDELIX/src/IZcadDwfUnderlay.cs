using System.Runtime.InteropServices;

namespace ZALDELIX
{
	/// <summary>
	/// Interface of the DWF underlay: its members are those of IZcadUnderlay.
	/// </summary>
	public interface IZcadDwfUnderlay : IZcadUnderlay
	{
	}
}
