namespace SCANNERLib.Example
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    // Subscribes to the Scanner control's events as a program does on a ScannerClass object, with
    // the stand-in event source in place of the control (which needs Windows and its registration).
    public static class Program
    {
        public static void Main()
        {
            ScannerEventSource scanner = new ScannerEventSource();

            // The runtime's part: the provider that _DScannerEvents_Event names, over the control.
            Type providerType = typeof(_DScannerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            _DScannerEvents_Event events = (_DScannerEvents_Event)Activator.CreateInstance(providerType, scanner);

            _DScannerEvents_DirectScanedPageEventHandler onPage = fileName => Console.WriteLine("DirectScanedPage: " + fileName);
            events.DirectScanedPage += onPage;
            events.EndScan += () => Console.WriteLine("EndScan");
            events.EndAllScan += () => Console.WriteLine("EndAllScan");
            Console.WriteLine("subscribed: {0} sinks advised", scanner.SinkCount);

            scanner.Raise(sink => sink.DirectScanedPage("/scans/page1.pdf"));
            scanner.Raise(sink => sink.EndScan());
            scanner.Raise(sink => sink.DirectScanedPage("/scans/page2.pdf"));
            scanner.Raise(sink => sink.EndScan());
            scanner.Raise(sink => sink.EndAllScan());

            events.DirectScanedPage -= onPage;
            Console.WriteLine("DirectScanedPage handler removed: {0} sinks advised", scanner.SinkCount);
            scanner.Raise(sink => sink.DirectScanedPage("/scans/page3.pdf"));
            scanner.Raise(sink => sink.EndScan());

            ((IDisposable)events).Dispose();
            Console.WriteLine("provider disposed: {0} sinks advised, {1} references to the connection point", scanner.SinkCount, scanner.References);
        }
    }
}
