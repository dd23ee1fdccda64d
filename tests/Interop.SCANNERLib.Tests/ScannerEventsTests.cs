/*
 * Builds the event provider as the runtime does for a ScannerClass subscription, over a
 * ScannerEventSource that acts as the connection point container. Each test adds or removes
 * handlers through _DScannerEvents_Event, fires events with source.Raise, then checks what the
 * handlers recorded in received, along with the source's SinkCount and References. xUnit
 * constructs the class again for each test, so every test starts with a fresh source, provider and
 * list.
 */
namespace SCANNERLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class ScannerEventsTests
    {
        private readonly ScannerEventSource source = new ScannerEventSource();
        private readonly _DScannerEvents_Event events;
        private readonly List<string> received = new List<string>();

        public ScannerEventsTests()
        {
            // As the runtime does for a subscription on a ScannerClass object.
            Type provider = typeof(_DScannerEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            // Reads the provider type from the ComEventInterfaceAttribute and constructs it with
            // the source as its argument.
            events = (_DScannerEvents_Event)Activator.CreateInstance(provider, source);
        }

        [Fact]
        public void EachEventReachesItsHandlerWithItsArguments()
        {
            // Each handler records its event name with its arguments, so an event delivered to the
            // wrong handler would show up as a wrong string.
            events.Click += () => received.Add("Click");
            events.DblClick += () => received.Add("DblClick");
            events.MouseDown += (button, shift, x, y) => received.Add($"MouseDown {button} {shift} {x} {y}");
            events.MouseMove += (button, shift, x, y) => received.Add($"MouseMove {button} {shift} {x} {y}");
            events.MouseUp += (button, shift, x, y) => received.Add($"MouseUp {button} {shift} {x} {y}");
            events.EndScan += () => received.Add("EndScan");
            events.OCRRecognized += success => received.Add($"OCRRecognized {success}");
            events.DirectScanedPage += fileName => received.Add($"DirectScanedPage {fileName}");
            events.ScanningError += () => received.Add("ScanningError");
            events.EndAllScan += () => received.Add("EndAllScan");
            events.DirectScanedAllPage += () => received.Add("DirectScanedAllPage");

            // Fire clears received before raising, so each assertion sees only what that one event
            // produced. For example, MouseDown(1, 2, 30, 40) must yield exactly "MouseDown 1 2 30
            // 40".
            Assert.Equal(new[] { "Click" }, Fire(sink => sink.Click()));
            Assert.Equal(new[] { "DblClick" }, Fire(sink => sink.DblClick()));
            Assert.Equal(new[] { "MouseDown 1 2 30 40" }, Fire(sink => sink.MouseDown(1, 2, 30, 40)));
            Assert.Equal(new[] { "MouseMove 2 0 31 41" }, Fire(sink => sink.MouseMove(2, 0, 31, 41)));
            Assert.Equal(new[] { "MouseUp 4 1 32 42" }, Fire(sink => sink.MouseUp(4, 1, 32, 42)));
            Assert.Equal(new[] { "EndScan" }, Fire(sink => sink.EndScan()));
            // A bool formats as "True" in the interpolated string.
            Assert.Equal(new[] { "OCRRecognized True" }, Fire(sink => sink.OCRRecognized(true)));
            Assert.Equal(new[] { "DirectScanedPage /scans/page1.pdf" }, Fire(sink => sink.DirectScanedPage("/scans/page1.pdf")));
            Assert.Equal(new[] { "ScanningError" }, Fire(sink => sink.ScanningError()));
            Assert.Equal(new[] { "EndAllScan" }, Fire(sink => sink.EndAllScan()));
            Assert.Equal(new[] { "DirectScanedAllPage" }, Fire(sink => sink.DirectScanedAllPage()));
        }

        [Fact]
        public void RemovedHandlerGetsNothingMoreWhileAnotherStillDoes()
        {
            _DScannerEvents_EndScanEventHandler first = () => received.Add("first");
            _DScannerEvents_EndScanEventHandler second = () => received.Add("second");
            events.EndScan += first;
            events.EndScan += second;

            // Only first is removed here, so second must still receive EndScan.
            events.EndScan -= first;
            source.Raise(sink => sink.EndScan());

            Assert.Equal(new[] { "second" }, received);
            // One sink stays advised, because EndScan still has a handler.
            Assert.Equal(1, source.SinkCount);
        }

        [Fact]
        public void RemovingTheLastHandlerReleasesTheConnectionAndALaterOneConnectsAgain()
        {
            _DScannerEvents_DirectScanedPageEventHandler handler = fileName => received.Add(fileName);
            events.DirectScanedPage += handler;
            // The first handler connects the provider, so the runtime now holds a reference on the
            // connection point.
            Assert.NotEqual(0, source.References);

            events.DirectScanedPage -= handler;
            // Removing the only handler must unadvise its sink and release the connection point,
            // which brings both counts back to 0.
            Assert.Equal(0, source.SinkCount);
            Assert.Equal(0, source.References);

            // A later subscription must connect again, and Raise must reach it.
            events.DirectScanedPage += handler;
            source.Raise(sink => sink.DirectScanedPage("page2.tif"));
            Assert.Equal(new[] { "page2.tif" }, received);
        }

        [Fact]
        public void RemovingAHandlerThatWasNeverAddedChangesNothing()
        {
            _DScannerEvents_ClickEventHandler added = () => received.Add("added");
            // Removing before anything was added must not connect, so References stays 0.
            events.Click -= added;
            Assert.Equal(0, source.References);

            events.Click += added;
            // A new lambda is a different delegate from added, so this removes nothing. DblClick
            // has no handler at all.
            events.Click -= () => received.Add("never added");
            events.DblClick -= () => received.Add("never added");
            source.Raise(sink => sink.Click());

            Assert.Equal(new[] { "added" }, received);
            Assert.Equal(1, source.SinkCount);
        }

        [Fact]
        public void DisposeUnadvisesEverySinkLeft()
        {
            events.EndAllScan += () => received.Add("EndAllScan");
            events.ScanningError += () => received.Add("ScanningError");

            ((IDisposable)events).Dispose();
            // After Dispose no sink is advised, so this Raise reaches no handler.
            source.Raise(sink => sink.EndAllScan());

            Assert.Empty(received);
            Assert.Equal(0, source.SinkCount);
            Assert.Equal(0, source.References);
        }

        /// <summary>
        /// Returns a copy of what one fired event produced, taken after clearing earlier entries.
        /// </summary>
        private string[] Fire(Action<_DScannerEvents> fire)
        {
            received.Clear();
            source.Raise(fire);
            return received.ToArray();
        }
    }
}
