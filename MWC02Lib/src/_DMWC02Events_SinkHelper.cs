/*
 * Sink object implementing _DMWC02Events, whose public cookie field starts at zero when
 * constructed.
 */
using System.Runtime.InteropServices;
namespace MWC02Lib
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DMWC02Events_SinkHelper : _DMWC02Events
	{
		public int m_dwCookie;

		internal _DMWC02Events_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
}
