using System.Runtime.InteropServices;
namespace MWC02Lib
{
	/// <summary>
	/// The control's coclass interface: `new MWC02()` creates MWC02Class.
	/// </summary>
	[ComImport]
	[Guid("517A550A-8291-41EE-9946-B41FB86624AC")]
	[CoClass(typeof(MWC02Class))]
	public interface MWC02 : _DMWC02, _DMWC02Events_Event
	{
	}
}
