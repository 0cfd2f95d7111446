/*
 * Ties the event interface to the provider that connects handlers.
 */
using System.Runtime.InteropServices;
namespace MWC02Lib
{
	[ComEventInterface(typeof(_DMWC02Events), typeof(_DMWC02Events_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _DMWC02Events_Event
	{
	}
}
