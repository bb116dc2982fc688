// Stand-in for Crestron's SIMPL# library (Crestron.SimplSharp): only the members the module calls,
// written from its callers.
using System;
using System.Threading;

namespace Crestron.SimplSharp
{
    public static class InitialParametersClass
    {
        public static Func<string, string> ResolveHostName;
    }

    public class CCriticalSection { }

    /// <summary>An event that releases one waiter each time it is set.</summary>
    public class CEvent
    {
        readonly AutoResetEvent handle = new AutoResetEvent( false );

        public void Close() { handle.Close(); }
        public bool Reset() { return handle.Reset(); }
        public bool Set() { return handle.Set(); }
        public bool Wait( int timeOutInMs ) { return handle.WaitOne( timeOutInMs ); }
    }

    public class CMutex
    {
        readonly Mutex mutex = new Mutex();

        public void Close() { mutex.Close(); }
        public void ReleaseMutex() { mutex.ReleaseMutex(); }
        public bool WaitForMutex() { return mutex.WaitOne(); }
    }
}
