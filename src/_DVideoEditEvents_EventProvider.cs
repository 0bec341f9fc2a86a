/*
 * Lets .NET code subscribe to the control's outgoing _DVideoEditEvents as ordinary events. Each
 * event accessor hands a lambda to Advise or Unadvise. These share the connection point, which is
 * found on the first add, and the list of sink helpers, all under a lock on this object. A sink
 * holds one delegate in one slot, so two handlers mean two sinks and two COM connections, and the
 * control calls every sink. Dispose unadvises each sink still held.
 */
namespace VIDEOEDITLib
{
    /// <summary>
    /// What the runtime hands `edit.Complete += handler` to, made with the COM object. The first
    /// add finds the connection point for _DVideoEditEvents through the object's
    /// IConnectionPointContainer; each add advises a new sink helper that holds the delegate, and
    /// each remove unadvises the sink that holds it.
    /// </summary>
    internal sealed class _DVideoEditEvents_EventProvider : global::VIDEOEDITLib._DVideoEditEvents_Event, global::System.IDisposable
    {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private global::System.Collections.Generic.List<global::VIDEOEDITLib._DVideoEditEvents_SinkHelper> m_aEventSinkHelpers = new global::System.Collections.Generic.List<global::VIDEOEDITLib._DVideoEditEvents_SinkHelper>();

        /// <summary>
        /// The cast queries the COM object for IConnectionPointContainer here, so an object without
        /// it fails at construction and not at the first add.
        /// </summary>
        public _DVideoEditEvents_EventProvider(object pointContainer)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pointContainer;
        }

        public event global::VIDEOEDITLib._DVideoEditEvents_CompleteEventHandler Complete
        {
            // Adding null still advises a sink; its slot stays null, so that sink forwards
            // nothing.
            add { Advise(sink => sink.m_CompleteDelegate = value); }
            // Removes one connection only: the first sink whose Complete slot equals value. A
            // handler added twice must therefore be removed twice.
            remove { Unadvise(sink => sink.m_CompleteDelegate, value); }
        }

        public event global::VIDEOEDITLib._DVideoEditEvents_ProcessingEventHandler Processing
        {
            add { Advise(sink => sink.m_ProcessingDelegate = value); }
            remove { Unadvise(sink => sink.m_ProcessingDelegate, value); }
        }

        public event global::VIDEOEDITLib._DVideoEditEvents_OnPlayingEventHandler OnPlaying
        {
            add { Advise(sink => sink.m_OnPlayingDelegate = value); }
            remove { Unadvise(sink => sink.m_OnPlayingDelegate, value); }
        }

        public event global::VIDEOEDITLib._DVideoEditEvents_ClickEventHandler Click
        {
            add { Advise(sink => sink.m_ClickDelegate = value); }
            remove { Unadvise(sink => sink.m_ClickDelegate, value); }
        }

        public event global::VIDEOEDITLib._DVideoEditEvents_DblClickEventHandler DblClick
        {
            add { Advise(sink => sink.m_DblClickDelegate = value); }
            remove { Unadvise(sink => sink.m_DblClickDelegate, value); }
        }

        public void Dispose()
        {
            lock (this)
            {
                foreach (global::VIDEOEDITLib._DVideoEditEvents_SinkHelper sink in m_aEventSinkHelpers)
                {
                    // If no handler was ever added the list is empty, so the still-null
                    // m_ConnectionPoint is never touched.
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                }
                m_aEventSinkHelpers.Clear();
            }
        }

        private void Advise(global::System.Action<global::VIDEOEDITLib._DVideoEditEvents_SinkHelper> setDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    // The IID comes from the Guid attribute of _DVideoEditEvents. The control must
                    // offer a connection point for exactly that interface, or FindConnectionPoint
                    // fails and nothing is kept.
                    global::System.Guid iid = typeof(global::VIDEOEDITLib._DVideoEditEvents).GUID;
                    m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                }
                global::VIDEOEDITLib._DVideoEditEvents_SinkHelper sink = new global::VIDEOEDITLib._DVideoEditEvents_SinkHelper();
                // Advise runs before the delegate is set and the sink is listed, so if it throws,
                // no sink is kept. An event arriving before setDelegate finds a null slot and does
                // nothing. The cookie written here is what Unadvise needs later.
                m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                setDelegate(sink);
                m_aEventSinkHelpers.Add(sink);
            }
        }

        private void Unadvise(global::System.Func<global::VIDEOEDITLib._DVideoEditEvents_SinkHelper, global::System.Delegate> getDelegate, global::System.Delegate value)
        {
            lock (this)
            {
                // The null check skips sinks made for other events, whose slot for this event is
                // null. Delegate.Equals compares method and target, so value must be the same
                // handler that was added.
                global::VIDEOEDITLib._DVideoEditEvents_SinkHelper sink = m_aEventSinkHelpers.Find(s => getDelegate(s) != null && getDelegate(s).Equals(value));
                // Removing a handler that was never added, or was already removed, changes
                // nothing.
                if (sink == null) return;
                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                m_aEventSinkHelpers.Remove(sink);
            }
        }
    }
}
