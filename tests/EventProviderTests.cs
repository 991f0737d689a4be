/*
 * Tests the event provider against StandInControl, which keeps the sinks it is advised with and
 * calls them on Fire. Each test creates the provider as the runtime does, attaches handlers that
 * append to calls, fires events and then compares the list. xUnit builds a new instance for each
 * test, so control and calls start empty every time.
 */
namespace MXPEG_ACTIVEXLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using MXPEG_ACTIVEXLib.Stubs;
    using Xunit;

    public class EventProviderTests
    {
        private static readonly string[] Events = {
            "ResChanged", "FinishedFrame", "Connected", "ConnectionLost", "Cliploaded", "ClipBorderReached", "FocusLost",
            "AudioStatusChanged", "AudioStatusContextChanged", "MouseBtnLDown", "MouseBtnRDown", "MouseBtnMDown", "CameraEvent" };

        private readonly StandInControl control = new StandInControl();
        private readonly List<string> calls = new List<string>();

        // Creates the provider for a control as the runtime does, through [ComEventInterface].
        private static _DMxPEG_ActiveXEvents_Event CreateProvider(object control)
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(_DMxPEG_ActiveXEvents_Event), typeof(ComEventInterfaceAttribute));
            // The NonPublic flag matters because the provider class is internal. An exception
            // thrown inside its constructor arrives wrapped in TargetInvocationException, as the
            // last test expects.
            return (_DMxPEG_ActiveXEvents_Event)Activator.CreateInstance(attribute.EventProvider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { control }, null);
        }

        private void Connected()
        {
            calls.Add("Connected");
        }

        private void FocusLost()
        {
            calls.Add("FocusLost");
        }

        [Fact]
        public void EachHandlerRunsForItsOwnEventOnly()
        {
            _DMxPEG_ActiveXEvents_Event events = CreateProvider(control);
            foreach (string name in Events)
            {
                EventInfo info = typeof(_DMxPEG_ActiveXEvents_Event).GetEvent(name);
                // CreateDelegate turns this closure into the event's own delegate type, since
                // AddEventHandler rejects an Action. Each iteration captures its own name.
                Action record = () => calls.Add(name);
                info.AddEventHandler(events, Delegate.CreateDelegate(info.EventHandlerType, record.Target, record.Method));
            }
            foreach (string name in Events)
            {
                control.Fire(name);
            }
            Assert.Equal(Events, calls);
        }

        [Fact]
        public void RemoveDetachesOneSinkOfItsOwnEvent()
        {
            _DMxPEG_ActiveXEvents_Event events = CreateProvider(control);
            // The same method is added twice, so one Fire is expected to record Connected twice.
            // FocusLost shows that removing Connected leaves other events alone.
            events.Connected += Connected;
            events.Connected += Connected;
            events.FocusLost += FocusLost;
            control.Fire("Connected");
            Assert.Equal(new[] { "Connected", "Connected" }, calls);

            // Each removal drops one handler. After the first, one Connected call still appears;
            // after the second, none does, while FocusLost still fires.
            events.Connected -= Connected;
            control.Fire("Connected");
            events.Connected -= Connected;
            control.Fire("Connected");
            control.Fire("FocusLost");
            Assert.Equal(new[] { "Connected", "Connected", "Connected", "FocusLost" }, calls);
        }

        [Fact]
        public void AddAfterLastRemoveStartsOver()
        {
            _DMxPEG_ActiveXEvents_Event events = CreateProvider(control);
            events.Connected += Connected;
            // After the only handler is removed, this Fire records nothing. Re-adding the handler
            // must reconnect it.
            events.Connected -= Connected;
            control.Fire("Connected");
            events.Connected += Connected;
            control.Fire("Connected");
            Assert.Equal(new[] { "Connected" }, calls);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            _DMxPEG_ActiveXEvents_Event events = CreateProvider(control);
            // These removals match nothing: one on an empty event, one on FocusLost, and one of
            // the wrong method. None may disturb the later Connected handler.
            events.Connected -= Connected;
            events.Connected += Connected;
            events.FocusLost -= FocusLost;
            events.Connected -= FocusLost;
            control.Fire("Connected");
            Assert.Equal(new[] { "Connected" }, calls);
        }

        [Fact]
        public void DisposeDetachesEveryHandler()
        {
            _DMxPEG_ActiveXEvents_Event events = CreateProvider(control);
            events.Connected += Connected;
            events.FocusLost += FocusLost;
            ((IDisposable)events).Dispose();
            ((IDisposable)events).Dispose();
            // Both Dispose calls must pass without error, and afterwards neither event reaches its
            // handler.
            control.Fire("Connected");
            control.Fire("FocusLost");
            Assert.Empty(calls);
        }

        [Fact]
        public void ContainerWithoutConnectionPointsFailsAtConstruction()
        {
            // A plain object lacks IConnectionPointContainer, and the provider's constructor is
            // expected to reject it with an InvalidCastException.
            TargetInvocationException error = Assert.Throws<TargetInvocationException>(() => CreateProvider(new object()));
            Assert.IsType<InvalidCastException>(error.InnerException);
        }
    }
}
