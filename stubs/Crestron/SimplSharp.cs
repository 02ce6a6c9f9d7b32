// Stand-in of the control system's runtime (Crestron.SimplSharp): the locks, events and start-up
// settings the module names. Only what the module calls.
using System;
using System.Threading;

namespace Crestron.SimplSharp
{
    public static class InitialParametersClass
    {
        public static Func<string, string> ResolveHostName { get; set; }
    }

    public class CCriticalSection { }

    public class CEvent
    {
        readonly EventWaitHandle handle = new EventWaitHandle( false, EventResetMode.AutoReset );

        public bool Set() { return handle.Set(); }

        public bool Reset() { return handle.Reset(); }

        public bool Wait( int timeOutInMs ) { return handle.WaitOne( timeOutInMs ); }

        public void Close() { handle.Close(); }
    }

    public class CMutex
    {
        readonly Mutex mutex = new Mutex();

        public bool WaitForMutex() { return mutex.WaitOne(); }

        public void ReleaseMutex() { mutex.ReleaseMutex(); }

        public void Close() { mutex.Close(); }
    }
}

namespace Crestron.SimplSharp.CrestronIO
{
    // The module names this namespace in a using and calls nothing in it.
    internal static class NamespaceMarker { }
}
