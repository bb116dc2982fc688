// Stand-in for Crestron's SIMPL+ runtime (Crestron.Logos.SplusObjects): the base class of a compiled
// user module, written from the module's callers. Each input event runs on its own thread, waits
// count in hundredths of a second, and a host hears output changes and Trace lines through events.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    /// <summary>
    /// Gives the module a base class whose input events run on a new background thread each
    /// (RunEvent) and whose named waits run their callbacks on timer threads, with one lock on the
    /// wait table guarding that table and the count of running events, so IsIdle reads both
    /// together. Creating a wait under a name already in use stops the old one and replaces it. A
    /// timer that fires after its wait was cancelled or replaced is ignored by Fire, because that
    /// wait is no longer in the table. Fire removes a wait once its callback returns. Output
    /// changes and Trace lines go to the host through OutputChanged and TraceWritten.
    /// </summary>
    public abstract class SplusObject
    {
        public delegate void WaitFunction( object stateInfo );

        public Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        public Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        public Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        public Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        public Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        public Dictionary<uint, BufferInput> m_StringInputList = new Dictionary<uint, BufferInput>();
        public Dictionary<uint, UShortParameter> m_ParameterList = new Dictionary<uint, UShortParameter>();
        public SplusStructureBase NVRAM;

        /// <summary>Raised with the output signal whose value changed (every update for a string output).</summary>
        public event Action<object> OutputChanged;
        /// <summary>Raised with each Trace line and each error an event ended on.</summary>
        public event Action<string> TraceWritten;

        readonly Dictionary<string, Wait> waits = new Dictionary<string, Wait>();
        int runningEvents;

        protected SplusObject( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) { }

        public abstract void LogosSplusInitialize();
        public virtual void LogosSimplSharpInitialize() { }
        public abstract object FunctionMain( object __obj__ );

        /// <summary>True while no event or wait callback runs and no wait is pending.</summary>
        public bool IsIdle
        {
            get { lock ( waits ) { return runningEvents == 0 && waits.Count == 0; } }
        }

        internal void RunEvent( InputChangeHandlerWrapper handler, SignalEventArgs args )
        {
            lock ( waits ) { runningEvents++; }
            new Thread( () =>
            {
                try { handler.Handler( args ); }
                finally { lock ( waits ) { runningEvents--; } }
            } ) { IsBackground = true }.Start();
        }

        internal void NotifyOutput( object signal ) { OutputChanged?.Invoke( signal ); }

        protected SplusExecutionContext SplusThreadStartCode( SignalEventArgs args ) { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusThreadStartCode( Wait wait ) { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusFunctionMainStartCode() { return new SplusExecutionContext(); }

        protected void ObjectCatchHandler( Exception e )
        {
            if ( e is TerminateEventException ) return;
            TraceWritten?.Invoke( "ERROR " + e );
        }
        protected void ObjectFinallyHandler() { }
        protected void ObjectFinallyHandler( SignalEventArgs args ) { }

        protected void CreateWait( string name, int hundredths, WaitFunction callback )
        {
            Wait wait = new Wait( this, callback );
            lock ( waits )
            {
                if ( waits.TryGetValue( name, out Wait old ) ) old.Stop();
                waits[name] = wait;
                wait.Start( hundredths * 10 );
            }
        }

        protected void CancelWait( string name )
        {
            lock ( waits )
            {
                if ( waits.TryGetValue( name, out Wait wait ) ) { wait.Stop(); waits.Remove( name ); }
            }
        }

        internal void Fire( Wait wait, WaitFunction callback )
        {
            lock ( waits )
            {
                if ( !waits.ContainsValue( wait ) ) return;
                runningEvents++;
            }
            try { callback( wait ); }
            finally
            {
                lock ( waits ) { RemoveWait( wait ); runningEvents--; }
            }
        }

        internal void RemoveWait( Wait wait )
        {
            lock ( waits )
            {
                foreach ( KeyValuePair<string, Wait> entry in waits )
                    if ( entry.Value == wait ) { waits.Remove( entry.Key ); break; }
            }
        }

        protected void MakeString( CrestronString target, string format, params object[] args ) { target.UpdateValue( Format( format, args ) ); }
        protected void MakeString( StringOutput target, string format, params object[] args ) { target.UpdateValue( Format( format, args ) ); }
        protected void Trace( string format, params object[] args ) { TraceWritten?.Invoke( Format( format, args ) ); }

        static string Format( string format, object[] args )
        {
            return args.Length == 0 ? format : string.Format( CultureInfo.InvariantCulture, format, args );
        }

        /// <summary>Writes source over dest from the 1-based position, lengthening dest as needed.</summary>
        protected void SetString( string source, int position, CrestronString dest )
        {
            string value = dest.ToString().PadRight( position - 1, '\0' );
            string tail = value.Length > position - 1 + source.Length ? value.Substring( position - 1 + source.Length ) : "";
            dest.UpdateValue( value.Substring( 0, position - 1 ) + source + tail );
        }

        protected int Byte( string source, int position ) { return Functions.Byte( source, position ); }
        protected ushort GetLastModifiedArrayIndex( SignalEventArgs args ) { return Functions.GetLastModifiedArrayIndex( args ); }
    }

    /// <summary>A pending wait: calls back after its time unless cancelled first.</summary>
    public class Wait
    {
        readonly SplusObject owner;
        readonly SplusObject.WaitFunction callback;
        Timer timer;

        internal Wait( SplusObject owner, SplusObject.WaitFunction callback ) { this.owner = owner; this.callback = callback; }

        internal void Start( int milliseconds ) { timer = new Timer( _ => owner.Fire( this, callback ), null, milliseconds, Timeout.Infinite ); }
        internal void Stop() { timer.Dispose(); }

        public void RemoveFromList() { owner.RemoveWait( this ); }
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine;
    }

    public class TerminateEventException : Exception { }

    [AttributeUsage( AttributeTargets.Class | AttributeTargets.Field )]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute( int index, bool isArray, bool isVolatile ) { Index = index; }
        public int Index { get; }
    }

    /// <summary>A structure of module variables; its attributed members are listed in their declared order.</summary>
    public class SplusStructureBase
    {
        public List<FieldInfo> Members = new List<FieldInfo>();

        public SplusStructureBase( SplusObject owner ) { }
        public SplusStructureBase( SplusObject owner, bool bIsStructureVolatile ) { }

        public void PopulateCustomAttributeList( bool bIncludeArrays )
        {
            Members.Clear();
            foreach ( FieldInfo field in GetType().GetFields() )
                if ( field.GetCustomAttribute<SplusStructAttribute>() != null ) Members.Add( field );
            Members.Sort( ( a, b ) => a.GetCustomAttribute<SplusStructAttribute>().Index.CompareTo( b.GetCustomAttribute<SplusStructAttribute>().Index ) );
        }
    }

    public class SocketInfo
    {
        public SocketInfo( int socketCount, SplusObject owner ) { }

        /// <summary>The first address a host name resolves to.</summary>
        public string ResolveHostName( string hostName )
        {
            System.Net.IPAddress[] addresses = System.Net.Dns.GetHostAddresses( hostName );
            return addresses.Length > 0 ? addresses[0].ToString() : "";
        }
    }
}
