/*
 * Connects to a COM object's event source through its connection point container and tracks sink
 * helpers, whose cookies are unadvised when the provider is torn down. Init must run before
 * teardown has anything to undo.
 */
namespace MWC02Lib
{
    sealed partial class _DMWC02Events_EventProvider : _DMWC02Events_Event, System.IDisposable
    {
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        System.Collections.ArrayList m_aEventSinkHelpers;
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        void Init ()
        {
            // The GUID built from these sixteen bytes names the events interface whose connection
            // point is looked up.
            System.Guid eventsIid = new System.Guid (new byte [] { 0x82, 0x3a, 0x4c, 0x07, 0xb2, 0x57, 0xaa, 0x4d, 0xb0, 0xe9, 0xcb, 0xd3, 0x70, 0xdc, 0xed, 0x60 });
            m_ConnectionPointContainer.FindConnectionPoint (ref eventsIid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList ();
        }

        public _DMWC02Events_EventProvider (object obj)
        {
            // The cast throws InvalidCastException when obj does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj;
        }

        void Finalize ()
        {
            // Nothing to undo until Init has connected.
            if (m_ConnectionPoint == null)
                return;
            // Each helper's stored cookie is passed to Unadvise to detach that sink from the
            // source.
            foreach (_DMWC02Events_SinkHelper sink in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise (sink.m_dwCookie);
            // Clearing the field makes any later call return at the null check, so sinks are not
            // unadvised twice.
            m_ConnectionPoint = null;
        }

        public void Dispose ()
        {
            Finalize ();
            // The sinks are already detached, so the runtime need not finalize this object.
            System.GC.SuppressFinalize (this);
        }
    }
}
