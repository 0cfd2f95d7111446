using System.Runtime.InteropServices;
namespace MWC02Lib
{
	/// <summary>
	/// The control's event dispatch interface. Its Guid is the interface ID that
	/// _DMWC02Events_EventProvider.Init looks up, so both find the same connection point.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("074C3A82-57B2-4DAA-B0E9-CBD370DCED60")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DMWC02Events
	{
	}
}
