/*
 * Implements each event of _DScannerEvents_Event explicitly, forwarding add and remove to the
 * matching add_ and remove_ methods of this provider class, so that subscribing through the
 * interface reaches them. Finalize tears the connection down while holding a lock on the provider.
 * It unadvises each sink helper by its cookie, releases the connection point and clears both
 * fields, so a later call finds nothing left to do.
 */
namespace SCANNERLib
{
    using System.Runtime.InteropServices;

    internal sealed partial class _DScannerEvents_EventProvider
    {
        #region _DScannerEvents_Event Events

        /// <summary>
        /// Because the implementation is explicit, a handler added through _DScannerEvents_Event
        /// goes to add_Click and not to a public event. Each event below follows the same pattern
        /// with its own add_ and remove_ pair.
        /// </summary>
        event _DScannerEvents_ClickEventHandler _DScannerEvents_Event.Click
        {
            add { add_Click(value); }
            remove { remove_Click(value); }
        }

        event _DScannerEvents_DblClickEventHandler _DScannerEvents_Event.DblClick
        {
            add { add_DblClick(value); }
            remove { remove_DblClick(value); }
        }

        event _DScannerEvents_MouseDownEventHandler _DScannerEvents_Event.MouseDown
        {
            add { add_MouseDown(value); }
            remove { remove_MouseDown(value); }
        }

        event _DScannerEvents_MouseMoveEventHandler _DScannerEvents_Event.MouseMove
        {
            add { add_MouseMove(value); }
            remove { remove_MouseMove(value); }
        }

        event _DScannerEvents_MouseUpEventHandler _DScannerEvents_Event.MouseUp
        {
            add { add_MouseUp(value); }
            remove { remove_MouseUp(value); }
        }

        event _DScannerEvents_EndScanEventHandler _DScannerEvents_Event.EndScan
        {
            add { add_EndScan(value); }
            remove { remove_EndScan(value); }
        }

        event _DScannerEvents_OCRRecognizedEventHandler _DScannerEvents_Event.OCRRecognized
        {
            add { add_OCRRecognized(value); }
            remove { remove_OCRRecognized(value); }
        }

        event _DScannerEvents_DirectScanedPageEventHandler _DScannerEvents_Event.DirectScanedPage
        {
            add { add_DirectScanedPage(value); }
            remove { remove_DirectScanedPage(value); }
        }

        event _DScannerEvents_ScanningErrorEventHandler _DScannerEvents_Event.ScanningError
        {
            add { add_ScanningError(value); }
            remove { remove_ScanningError(value); }
        }

        event _DScannerEvents_EndAllScanEventHandler _DScannerEvents_Event.EndAllScan
        {
            add { add_EndAllScan(value); }
            remove { remove_EndAllScan(value); }
        }

        event _DScannerEvents_DirectScanedAllPageEventHandler _DScannerEvents_Event.DirectScanedAllPage
        {
            add { add_DirectScanedAllPage(value); }
            remove { remove_DirectScanedAllPage(value); }
        }

        #endregion

        #region Finalization
        /// <summary>
        /// The null check makes a call with no connection point, or a second call, do nothing.
        /// </summary>
        public void Finalize()
        {
            // Locks on the provider itself, so other code that locks on it cannot change the
            // helper list or the connection point midway. The finally releases the lock even if
            // Unadvise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // Unadvise every sink still connected, then release the connection point.
                    foreach (_DScannerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // With ScannerEventSource, a cookie it never handed out, or one already
                        // removed, returns CONNECT_E_NOCONNECTION.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    // Drops the runtime wrapper's reference to the native connection point, which
                    // ScannerEventSource counts down in References through Release.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        #endregion
    }
}
