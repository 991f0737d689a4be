namespace MXPEG_ACTIVEXLib.Example
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using MXPEG_ACTIVEXLib.Stubs;

    // Subscribes a printing handler to each event named on the command line, fires each event,
    // then removes the handlers and fires again, when nothing prints.
    internal static class Program
    {
        private static void Main(string[] args)
        {
            StandInControl control = new StandInControl();
            // The runtime's part: the attribute on the event interface names the provider to
            // create for the control.
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(_DMxPEG_ActiveXEvents_Event), typeof(ComEventInterfaceAttribute));
            object provider = Activator.CreateInstance(attribute.EventProvider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { control }, null);

            List<Delegate> handlers = new List<Delegate>();
            foreach (string name in args)
            {
                EventInfo info = typeof(_DMxPEG_ActiveXEvents_Event).GetEvent(name);
                Action print = () => Console.WriteLine(name);
                Delegate handler = Delegate.CreateDelegate(info.EventHandlerType, print.Target, print.Method);
                info.AddEventHandler(provider, handler);
                handlers.Add(handler);
            }
            foreach (string name in args)
            {
                control.Fire(name);
            }
            for (int index = 0; index < args.Length; index++)
            {
                typeof(_DMxPEG_ActiveXEvents_Event).GetEvent(args[index]).RemoveEventHandler(provider, handlers[index]);
            }
            foreach (string name in args)
            {
                control.Fire(name);
            }
            ((IDisposable)provider).Dispose();
        }
    }
}
