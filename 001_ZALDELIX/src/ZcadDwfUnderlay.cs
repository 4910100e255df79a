/*
 * Exposes the DWF underlay COM object as one interface that joins its methods and its events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALDELIX
{
	[ComImport]
	[CoClass(typeof(ZcadDwfUnderlayClass))]
	[Guid("4E2510A1-22EE-35F0-ADD3-73E6FCE268C4")]
	public interface ZcadDwfUnderlay : IZcadDwfUnderlay, IZcadObjectEvents_Event
	{
	}
}
