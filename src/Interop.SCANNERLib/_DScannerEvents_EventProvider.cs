namespace SCANNERLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    /// <summary>
    /// Sink object handed to the COM source through Advise. ClassInterface None exposes no class
    /// interface, so the source sees only the _DScannerEvents methods. Each instance carries
    /// exactly one non-null delegate, the one for the event it was advised for.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DScannerEvents_SinkHelper : _DScannerEvents
    {
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. Unadvise needs this same value
        /// to disconnect it. It stays 0 until the provider stores it after Advise.
        /// </summary>
        public int m_dwCookie;


        #region _DScannerEvents Members

        /// <summary>
        /// The source calls every event method on every advised sink. A sink created for another
        /// event has this slot null and ignores Click.
        /// </summary>
        public _DScannerEvents_ClickEventHandler m_ClickDelegate;

        /// <summary>
        /// Called by the COM source. It forwards to the stored handler, or does nothing when this
        /// sink was advised for a different event.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
            return;
        }
        public _DScannerEvents_DblClickEventHandler m_DblClickDelegate;

        public void DblClick()
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate();
            }
            return;
        }
        public _DScannerEvents_MouseDownEventHandler m_MouseDownDelegate;

        /// <summary>
        /// Button, Shift, x and y pass through to the handler unchanged.
        /// </summary>
        public void MouseDown(short Button, short Shift, int x, int y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(Button, Shift, x, y);
            }
            return;
        }
        public _DScannerEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public void MouseMove(short Button, short Shift, int x, int y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(Button, Shift, x, y);
            }
            return;
        }
        public _DScannerEvents_MouseUpEventHandler m_MouseUpDelegate;

        public void MouseUp(short Button, short Shift, int x, int y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(Button, Shift, x, y);
            }
            return;
        }
        public _DScannerEvents_EndScanEventHandler m_EndScanDelegate;

        public void EndScan()
        {
            if (m_EndScanDelegate != null)
            {
                m_EndScanDelegate();
            }
            return;
        }
        public _DScannerEvents_OCRRecognizedEventHandler m_OCRRecognizedDelegate;

        public void OCRRecognized(bool bSuccess)
        {
            if (m_OCRRecognizedDelegate != null)
            {
                m_OCRRecognizedDelegate(bSuccess);
            }
            return;
        }
        public _DScannerEvents_DirectScanedPageEventHandler m_DirectScanedPageDelegate;

        public void DirectScanedPage(string strFileName)
        {
            if (m_DirectScanedPageDelegate != null)
            {
                m_DirectScanedPageDelegate(strFileName);
            }
            return;
        }
        public _DScannerEvents_ScanningErrorEventHandler m_ScanningErrorDelegate;

        public void ScanningError()
        {
            if (m_ScanningErrorDelegate != null)
            {
                m_ScanningErrorDelegate();
            }
            return;
        }
        public _DScannerEvents_EndAllScanEventHandler m_EndAllScanDelegate;

        public void EndAllScan()
        {
            if (m_EndAllScanDelegate != null)
            {
                m_EndAllScanDelegate();
            }
            return;
        }
        public _DScannerEvents_DirectScanedAllPageEventHandler m_DirectScanedAllPageDelegate;

        public void DirectScanedAllPage()
        {
            if (m_DirectScanedAllPageDelegate != null)
            {
                m_DirectScanedAllPageDelegate();
            }
            return;
        }
        #endregion

        /// <summary>
        /// Internal so only this assembly creates sinks. The provider sets the cookie and exactly
        /// one delegate right after Advise.
        /// </summary>
        internal _DScannerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_EndScanDelegate = null;
            m_OCRRecognizedDelegate = null;
            m_DirectScanedPageDelegate = null;
            m_ScanningErrorDelegate = null;
            m_EndAllScanDelegate = null;
            m_DirectScanedAllPageDelegate = null;
        }
    }

    internal sealed partial class _DScannerEvents_EventProvider : _DScannerEvents_Event, IDisposable
    {
        #region Constructor
        /// <summary>
        /// The cast asks the object for IConnectionPointContainer and throws InvalidCastException
        /// when it is not supported. No connection point is looked up until the first handler is
        /// added.
        /// </summary>
        public _DScannerEvents_EventProvider(Object objectWithEvents)
        {
            // Save away the source we were passed.
            m_ConnectionPointContainer = (IConnectionPointContainer)objectWithEvents;
        }
        #endregion Constructor

        #region _DScannerEvents_Event Members

        /// <summary>
        /// Each added handler gets its own sink and its own Advise connection. Adding the same
        /// delegate twice gives two sinks, so the handler runs twice per event.
        /// </summary>
        public void add_Click(_DScannerEvents_ClickEventHandler handler)
        {
            // All add and remove methods lock this same instance, so the shared connection point
            // and sink list only change under one lock.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null before the first add and again after the last sink was removed. Init then
                // fetches a fresh connection point and an empty list.
                if (m_ConnectionPoint == null)
                {
                    // initialise the event provider.
                    Init();
                }

                // Create a new sink helper.
                _DScannerEvents_SinkHelper sinkHelper = new _DScannerEvents_SinkHelper();

                // Advise the connection point container that we want to sink the events.
                int cookie;
                // From here on the source may call the sink. An event arriving before the delegate
                // below is stored finds the slot null and is dropped.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Save away the new cookie and delegate.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClickDelegate = handler;

                // Add the sink to the list of event sinks.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one sink: the first whose Click delegate equals handler. Delegate
        /// equality compares target and method, so a new delegate for the same method on the same
        /// target still matches. No match, or no sinks yet, leaves everything unchanged.
        /// </summary>
        public void remove_Click(_DScannerEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null before the first add and after the last sink was removed, so removing then
                // is a no-op.
                if (m_aEventSinkHelpers != null)
                {
                    // Get the number of sinks.
                    int nSinks = m_aEventSinkHelpers.Count;

                    // Go through all the sinks and remove the one that match the
                    // delegate passed in.
                    for (int i = 0; i < nSinks; i++)
                    {
                        _DScannerEvents_SinkHelper sinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The list holds sinks for every event, so most entries have a null Click
                        // slot and are skipped here.
                        if (sinkHelper.m_ClickDelegate != null && sinkHelper.m_ClickDelegate.Equals(handler))
                        {
                            // We found the right delegate, remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise from the source.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // If this is the last sink then release the connection point also.
                            if (nSinks == 1)
                            {
                                // Release the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Reached only when nSinks, counted before RemoveAt, was 1, so the
                                // list is now empty: 1 sink before removal leaves 0. Sinks for
                                // other events count too, so the connection stays while any
                                // handler of any event remains.
                                m_ConnectionPoint = null;
                                // Clearing both makes the next add run Init again instead of using
                                // the released connection point.
                                m_aEventSinkHelpers = null;
                            }

                            // Leaving right after RemoveAt keeps the cached nSinks from indexing
                            // past the shortened list.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_Click: one new sink and one connection per handler, with only
        /// m_DblClickDelegate set.
        /// </summary>
        public void add_DblClick(_DScannerEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // initialise the event provider.
                    Init();
                }

                // Create a new sink helper.
                _DScannerEvents_SinkHelper sinkHelper = new _DScannerEvents_SinkHelper();

                // Advise the connection point container that we want to sink the events.
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Save away the new cookie and delegate.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = handler;

                // Add the sink to the list of event sinks.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same rules as remove_Click, matching on m_DblClickDelegate. The connection point is
        /// released only when this was the last sink of any event.
        /// </summary>
        public void remove_DblClick(_DScannerEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Get the number of sinks.
                    int nSinks = m_aEventSinkHelpers.Count;

                    // Go through all the sinks and remove the one that match the
                    // delegate passed in.
                    for (int i = 0; i < nSinks; i++)
                    {
                        _DScannerEvents_SinkHelper sinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_DblClickDelegate != null && sinkHelper.m_DblClickDelegate.Equals(handler))
                        {
                            // We found the right delegate, remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise from the source.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // If this is the last sink then release the connection point also.
                            if (nSinks == 1)
                            {
                                // Release the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_Click, with only m_MouseDownDelegate set on the new sink.
        /// </summary>
        public void add_MouseDown(_DScannerEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // initialise the event provider.
                    Init();
                }

                // Create a new sink helper.
                _DScannerEvents_SinkHelper sinkHelper = new _DScannerEvents_SinkHelper();

                // Advise the connection point container that we want to sink the events.
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Save away the new cookie and delegate.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;

                // Add the sink to the list of event sinks.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same rules as remove_Click, matching on m_MouseDownDelegate. Only the first matching
        /// sink is removed.
        /// </summary>
        public void remove_MouseDown(_DScannerEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Get the number of sinks.
                    int nSinks = m_aEventSinkHelpers.Count;

                    // Go through all the sinks and remove the one that match the
                    // delegate passed in.
                    for (int i = 0; i < nSinks; i++)
                    {
                        _DScannerEvents_SinkHelper sinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_MouseDownDelegate != null && sinkHelper.m_MouseDownDelegate.Equals(handler))
                        {
                            // We found the right delegate, remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise from the source.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // If this is the last sink then release the connection point also.
                            if (nSinks == 1)
                            {
                                // Release the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_Click, with only m_MouseMoveDelegate set. Every MouseMove the source
        /// raises reaches each advised sink, including sinks for other events.
        /// </summary>
        public void add_MouseMove(_DScannerEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // initialise the event provider.
                    Init();
                }

                // Create a new sink helper.
                _DScannerEvents_SinkHelper sinkHelper = new _DScannerEvents_SinkHelper();

                // Advise the connection point container that we want to sink the events.
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Save away the new cookie and delegate.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;

                // Add the sink to the list of event sinks.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same rules as remove_Click, matching on m_MouseMoveDelegate.
        /// </summary>
        public void remove_MouseMove(_DScannerEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Get the number of sinks.
                    int nSinks = m_aEventSinkHelpers.Count;

                    // Go through all the sinks and remove the one that match the
                    // delegate passed in.
                    for (int i = 0; i < nSinks; i++)
                    {
                        _DScannerEvents_SinkHelper sinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_MouseMoveDelegate != null && sinkHelper.m_MouseMoveDelegate.Equals(handler))
                        {
                            // We found the right delegate, remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise from the source.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // If this is the last sink then release the connection point also.
                            if (nSinks == 1)
                            {
                                // Release the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_Click, with only m_MouseUpDelegate set on the new sink.
        /// </summary>
        public void add_MouseUp(_DScannerEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // initialise the event provider.
                    Init();
                }

                // Create a new sink helper.
                _DScannerEvents_SinkHelper sinkHelper = new _DScannerEvents_SinkHelper();

                // Advise the connection point container that we want to sink the events.
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Save away the new cookie and delegate.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;

                // Add the sink to the list of event sinks.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same rules as remove_Click, matching on m_MouseUpDelegate.
        /// </summary>
        public void remove_MouseUp(_DScannerEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Get the number of sinks.
                    int nSinks = m_aEventSinkHelpers.Count;

                    // Go through all the sinks and remove the one that match the
                    // delegate passed in.
                    for (int i = 0; i < nSinks; i++)
                    {
                        _DScannerEvents_SinkHelper sinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_MouseUpDelegate != null && sinkHelper.m_MouseUpDelegate.Equals(handler))
                        {
                            // We found the right delegate, remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise from the source.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // If this is the last sink then release the connection point also.
                            if (nSinks == 1)
                            {
                                // Release the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_Click, with only m_EndScanDelegate set on the new sink.
        /// </summary>
        public void add_EndScan(_DScannerEvents_EndScanEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // initialise the event provider.
                    Init();
                }

                // Create a new sink helper.
                _DScannerEvents_SinkHelper sinkHelper = new _DScannerEvents_SinkHelper();

                // Advise the connection point container that we want to sink the events.
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Save away the new cookie and delegate.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EndScanDelegate = handler;

                // Add the sink to the list of event sinks.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same rules as remove_Click, matching on m_EndScanDelegate.
        /// </summary>
        public void remove_EndScan(_DScannerEvents_EndScanEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Get the number of sinks.
                    int nSinks = m_aEventSinkHelpers.Count;

                    // Go through all the sinks and remove the one that match the
                    // delegate passed in.
                    for (int i = 0; i < nSinks; i++)
                    {
                        _DScannerEvents_SinkHelper sinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_EndScanDelegate != null && sinkHelper.m_EndScanDelegate.Equals(handler))
                        {
                            // We found the right delegate, remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise from the source.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // If this is the last sink then release the connection point also.
                            if (nSinks == 1)
                            {
                                // Release the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_Click, with only m_OCRRecognizedDelegate set on the new sink.
        /// </summary>
        public void add_OCRRecognized(_DScannerEvents_OCRRecognizedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // initialise the event provider.
                    Init();
                }

                // Create a new sink helper.
                _DScannerEvents_SinkHelper sinkHelper = new _DScannerEvents_SinkHelper();

                // Advise the connection point container that we want to sink the events.
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Save away the new cookie and delegate.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OCRRecognizedDelegate = handler;

                // Add the sink to the list of event sinks.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same rules as remove_Click, matching on m_OCRRecognizedDelegate.
        /// </summary>
        public void remove_OCRRecognized(_DScannerEvents_OCRRecognizedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Get the number of sinks.
                    int nSinks = m_aEventSinkHelpers.Count;

                    // Go through all the sinks and remove the one that match the
                    // delegate passed in.
                    for (int i = 0; i < nSinks; i++)
                    {
                        _DScannerEvents_SinkHelper sinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OCRRecognizedDelegate != null && sinkHelper.m_OCRRecognizedDelegate.Equals(handler))
                        {
                            // We found the right delegate, remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise from the source.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // If this is the last sink then release the connection point also.
                            if (nSinks == 1)
                            {
                                // Release the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_Click, with only m_DirectScanedPageDelegate set on the new sink.
        /// </summary>
        public void add_DirectScanedPage(_DScannerEvents_DirectScanedPageEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // initialise the event provider.
                    Init();
                }

                // Create a new sink helper.
                _DScannerEvents_SinkHelper sinkHelper = new _DScannerEvents_SinkHelper();

                // Advise the connection point container that we want to sink the events.
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Save away the new cookie and delegate.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DirectScanedPageDelegate = handler;

                // Add the sink to the list of event sinks.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same rules as remove_Click, matching on m_DirectScanedPageDelegate.
        /// </summary>
        public void remove_DirectScanedPage(_DScannerEvents_DirectScanedPageEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Get the number of sinks.
                    int nSinks = m_aEventSinkHelpers.Count;

                    // Go through all the sinks and remove the one that match the
                    // delegate passed in.
                    for (int i = 0; i < nSinks; i++)
                    {
                        _DScannerEvents_SinkHelper sinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_DirectScanedPageDelegate != null && sinkHelper.m_DirectScanedPageDelegate.Equals(handler))
                        {
                            // We found the right delegate, remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise from the source.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // If this is the last sink then release the connection point also.
                            if (nSinks == 1)
                            {
                                // Release the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_Click, with only m_ScanningErrorDelegate set on the new sink.
        /// </summary>
        public void add_ScanningError(_DScannerEvents_ScanningErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // initialise the event provider.
                    Init();
                }

                // Create a new sink helper.
                _DScannerEvents_SinkHelper sinkHelper = new _DScannerEvents_SinkHelper();

                // Advise the connection point container that we want to sink the events.
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Save away the new cookie and delegate.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ScanningErrorDelegate = handler;

                // Add the sink to the list of event sinks.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same rules as remove_Click, matching on m_ScanningErrorDelegate.
        /// </summary>
        public void remove_ScanningError(_DScannerEvents_ScanningErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Get the number of sinks.
                    int nSinks = m_aEventSinkHelpers.Count;

                    // Go through all the sinks and remove the one that match the
                    // delegate passed in.
                    for (int i = 0; i < nSinks; i++)
                    {
                        _DScannerEvents_SinkHelper sinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_ScanningErrorDelegate != null && sinkHelper.m_ScanningErrorDelegate.Equals(handler))
                        {
                            // We found the right delegate, remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise from the source.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // If this is the last sink then release the connection point also.
                            if (nSinks == 1)
                            {
                                // Release the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_Click, with only m_EndAllScanDelegate set on the new sink.
        /// </summary>
        public void add_EndAllScan(_DScannerEvents_EndAllScanEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // initialise the event provider.
                    Init();
                }

                // Create a new sink helper.
                _DScannerEvents_SinkHelper sinkHelper = new _DScannerEvents_SinkHelper();

                // Advise the connection point container that we want to sink the events.
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Save away the new cookie and delegate.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EndAllScanDelegate = handler;

                // Add the sink to the list of event sinks.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same rules as remove_Click, matching on m_EndAllScanDelegate.
        /// </summary>
        public void remove_EndAllScan(_DScannerEvents_EndAllScanEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Get the number of sinks.
                    int nSinks = m_aEventSinkHelpers.Count;

                    // Go through all the sinks and remove the one that match the
                    // delegate passed in.
                    for (int i = 0; i < nSinks; i++)
                    {
                        _DScannerEvents_SinkHelper sinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_EndAllScanDelegate != null && sinkHelper.m_EndAllScanDelegate.Equals(handler))
                        {
                            // We found the right delegate, remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise from the source.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // If this is the last sink then release the connection point also.
                            if (nSinks == 1)
                            {
                                // Release the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_Click, with only m_DirectScanedAllPageDelegate set on the new sink.
        /// </summary>
        public void add_DirectScanedAllPage(_DScannerEvents_DirectScanedAllPageEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // initialise the event provider.
                    Init();
                }

                // Create a new sink helper.
                _DScannerEvents_SinkHelper sinkHelper = new _DScannerEvents_SinkHelper();

                // Advise the connection point container that we want to sink the events.
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // Save away the new cookie and delegate.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DirectScanedAllPageDelegate = handler;

                // Add the sink to the list of event sinks.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same rules as remove_Click, matching on m_DirectScanedAllPageDelegate.
        /// </summary>
        public void remove_DirectScanedAllPage(_DScannerEvents_DirectScanedAllPageEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Get the number of sinks.
                    int nSinks = m_aEventSinkHelpers.Count;

                    // Go through all the sinks and remove the one that match the
                    // delegate passed in.
                    for (int i = 0; i < nSinks; i++)
                    {
                        _DScannerEvents_SinkHelper sinkHelper = (_DScannerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_DirectScanedAllPageDelegate != null && sinkHelper.m_DirectScanedAllPageDelegate.Equals(handler))
                        {
                            // We found the right delegate, remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise from the source.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // If this is the last sink then release the connection point also.
                            if (nSinks == 1)
                            {
                                // Release the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        #endregion

        #region Initialisation Code
        /// <summary>
        /// Called only under the lock, and only while m_ConnectionPoint is null. The connection
        /// point is looked up by the GUID of the _DScannerEvents interface.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;

            // Get the connection point for this event interface.
            Guid guid = typeof(_DScannerEvents).GUID;
            // A failing HRESULT here surfaces as an exception before m_ConnectionPoint is set. It
            // then stays null, and the next add calls Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid,
                                                           out connectionPoint);

            // Save away the connection point.
            m_ConnectionPoint = connectionPoint;

            // Initialise the list of sinks.
            m_aEventSinkHelpers = new ArrayList();
        }
        #endregion

        #region Data members.
        /// <summary>
        /// Sinks of every event share this one list. It is null whenever m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Released and set back to null when the last sink of any event is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Set once in the constructor. It is kept after the connection point is released, so Init
        /// can look the connection point up again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer = null;

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
}
