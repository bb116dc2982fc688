// Stand-in for Crestron's SIMPL+ runtime (Crestron.Logos.SplusObjects): the signals a module is joined
// by, written from the module's callers. A host sets inputs with SetValue/Append; outputs tell their
// owner when they change.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII }

    /// <summary>An event handler as the module registers it.</summary>
    public class InputChangeHandlerWrapper
    {
        public InputChangeHandlerWrapper( Func<object, object> handler, bool flag ) { Handler = handler; }
        public Func<object, object> Handler { get; }
    }

    public class SignalEventArgs
    {
        public SignalEventArgs( object signal ) { Signal = signal; }
        public object Signal { get; }
    }

    public class DigitalInput
    {
        readonly SplusObject owner;
        public List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();

        public DigitalInput( uint join, SplusObject owner ) : this( join, join + 1, owner ) { }
        /// <summary>An element of an input array whose first join is arrayJoin.</summary>
        public DigitalInput( uint join, uint arrayJoin, SplusObject owner )
        {
            this.owner = owner;
            ArrayIndex = (ushort)( join + 1 - arrayJoin );
        }

        public ushort Value { get; private set; }
        internal ushort ArrayIndex { get; }

        /// <summary>Sets the level; a rise from 0 to 1 starts each push handler on its own thread.</summary>
        public void SetValue( ushort value )
        {
            bool push = Value == 0 && value != 0;
            Value = (ushort)( value != 0 ? 1 : 0 );
            if ( push )
                foreach ( InputChangeHandlerWrapper handler in OnDigitalPush ) owner.RunEvent( handler, new SignalEventArgs( this ) );
        }
    }

    public class AnalogInput
    {
        public AnalogInput( uint join, SplusObject owner ) { }
        public ushort UshortValue { get; private set; }
        public void SetValue( ushort value ) { UshortValue = value; }
    }

    public class UShortParameter
    {
        public UShortParameter( uint join, SplusObject owner ) { }
        public ushort Value { get; set; }
    }

    /// <summary>A serial input that keeps what arrives until the module takes it.</summary>
    public class BufferInput
    {
        readonly SplusObject owner;
        readonly int maxLength;
        string buffer = "";
        public List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();

        public BufferInput( uint join, int maxLength, SplusObject owner ) { this.owner = owner; this.maxLength = maxLength; }

        /// <summary>Appends text (the oldest is dropped past the buffer's size) and starts each change handler.</summary>
        public void Append( string text )
        {
            lock ( this )
            {
                buffer += text;
                if ( buffer.Length > maxLength ) buffer = buffer.Substring( buffer.Length - maxLength );
                Monitor.PulseAll( this );
            }
            foreach ( InputChangeHandlerWrapper handler in OnSerialChange ) owner.RunEvent( handler, new SignalEventArgs( this ) );
        }

        /// <summary>Waits until the delimiter has arrived, then takes the text through it.</summary>
        internal string Gather( string delimiter )
        {
            lock ( this )
            {
                int at;
                while ( ( at = buffer.IndexOf( delimiter, StringComparison.Ordinal ) ) < 0 ) Monitor.Wait( this );
                string taken = buffer.Substring( 0, at + delimiter.Length );
                buffer = buffer.Substring( at + delimiter.Length );
                return taken;
            }
        }

        internal void Clear() { lock ( this ) { buffer = ""; } }
    }

    public class DigitalOutput
    {
        readonly SplusObject owner;
        int value;

        public DigitalOutput( uint join, SplusObject owner ) { this.owner = owner; }

        /// <summary>0 or 1: any value but 0 sets the output high.</summary>
        public int Value
        {
            get { return value; }
            set
            {
                int level = value != 0 ? 1 : 0;
                if ( level == this.value ) return;
                this.value = level;
                owner.NotifyOutput( this );
            }
        }
    }

    public class AnalogOutput
    {
        readonly SplusObject owner;
        ushort value;

        public AnalogOutput( uint join, SplusObject owner ) { this.owner = owner; }

        public ushort Value
        {
            get { return value; }
            set
            {
                if ( value == this.value ) return;
                this.value = value;
                owner.NotifyOutput( this );
            }
        }
    }

    public class StringOutput
    {
        readonly SplusObject owner;

        public StringOutput( uint join, SplusObject owner ) { this.owner = owner; Value = ""; }

        public string Value { get; private set; }

        /// <summary>Every update goes out, as on a serial join, even when the text is the same.</summary>
        public void UpdateValue( string value )
        {
            Value = value;
            owner.NotifyOutput( this );
        }
    }

    /// <summary>A 1-based array of signals.</summary>
    public class InOutArray<T>
    {
        readonly T[] items;

        public InOutArray( int size, SplusObject owner ) { items = new T[size + 1]; }

        public int Count { get { return items.Length - 1; } }
        public T this[int index] { get { return items[index]; } set { items[index] = value; } }
        public T this[uint index] { get { return items[index]; } set { items[index] = value; } }
    }

    /// <summary>A string of bytes (chars 0-255) that keeps at most its declared length.</summary>
    public class CrestronString
    {
        readonly int maxLength;
        string value = "";

        public CrestronString( CrestronStringEncoding encoding, int maxLength, SplusObject owner ) { this.maxLength = maxLength; }

        public void UpdateValue( string value ) { this.value = value.Length > maxLength ? value.Substring( 0, maxLength ) : value; }

        public override string ToString() { return value; }

        public static implicit operator string( CrestronString s ) { return s.value; }
        public static implicit operator CrestronString( string s )
        {
            CrestronString result = new CrestronString( CrestronStringEncoding.eEncodingASCII, s.Length, null );
            result.value = s;
            return result;
        }
    }
}
