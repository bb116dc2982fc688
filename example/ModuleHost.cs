// The example host's wiring: it does a control processor's part for the LanreRix module and no more.
// It creates and initializes the module, sets its parameter and analog input, runs FunctionMain,
// drives inputs by the module's own signal field names ($ for __DOLLAR__) and reports every output
// change as "NAME[i] = value" and every Trace line. The amplifier stand-in hangs on TX$ and RX$.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Threading;
using Crestron.Logos.SplusObjects;
using Ottocanali;
using UserModule_LANRERIX;

namespace LanreRixExample
{
    public class ModuleHost
    {
        public readonly UserModuleClass_LANRERIX Module;
        public readonly AmplifierStandIn Amplifier;
        readonly Dictionary<string, object> signals = new Dictionary<string, object>();
        readonly Dictionary<object, string> names = new Dictionary<object, string>();

        /// <summary>Every output change ("NAME[i] = value") and every Trace line.</summary>
        public event Action<string> Line;

        public ModuleHost( ushort deviceId, ushort baseModuleId, AmplifierStandIn amplifier )
        {
            Amplifier = amplifier;
            Module = new UserModuleClass_LANRERIX( "LanreRix", "1", CrestronStringEncoding.eEncodingASCII );
            Module.LogosSplusInitialize();
            foreach ( FieldInfo field in typeof( UserModuleClass_LANRERIX ).GetFields( BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly ) )
                AddSignal( field.Name.Replace( "__DOLLAR__", "$" ), field.GetValue( Module ) );
            Module.OutputChanged += signal => Line?.Invoke( names[signal] + " = " + Show( signal ) );
            StringOutput tx = (StringOutput)signals["TX$"];
            Module.OutputChanged += signal => { if ( signal == tx ) amplifier.Receive( tx.Value ); };
            amplifier.Answer += ( (BufferInput)signals["RX$"] ).Append;
            Module.TraceWritten += text => Line?.Invoke( text );
            ( (UShortParameter)signals["DEVICEID"] ).Value = deviceId;
            ( (AnalogInput)signals["BASEMODULEID"] ).SetValue( baseModuleId );
            Module.FunctionMain( null );
        }

        void AddSignal( string name, object value )
        {
            if ( value == null ) return;
            Type type = value.GetType();
            if ( type.IsGenericType && type.GetGenericTypeDefinition() == typeof( InOutArray<> ) )
            {
                PropertyInfo item = type.GetProperty( "Item", new[] { typeof( int ) } );
                int count = (int)type.GetProperty( "Count" ).GetValue( value );
                for ( int i = 1; i <= count; i++ ) AddSignal( name + "[" + i + "]", item.GetValue( value, new object[] { i } ) );
            }
            else if ( type.Namespace == typeof( SplusObject ).Namespace && type != typeof( CrestronString ) )
            {
                signals[name] = value;
                names[value] = name;
            }
        }

        /// <summary>
        /// Runs one command: "NAME" or "NAME i" pushes a digital input, "NAME i 1" / "NAME i 0" holds and
        /// releases it; "NAME value" sets an analog input; "NAME text" appends text (\xNN escapes) to a buffer input.
        /// </summary>
        public void Command( string line )
        {
            string[] words = line.Trim().Split( ' ', 2 );
            string rest = words.Length > 1 ? words[1] : "";
            if ( signals.TryGetValue( words[0], out object signal ) && signal is BufferInput buffer ) { buffer.Append( Unescape( rest ) ); return; }
            if ( signal is AnalogInput analog ) { analog.SetValue( ushort.Parse( rest, CultureInfo.InvariantCulture ) ); return; }
            string[] args = rest.Split( ' ', StringSplitOptions.RemoveEmptyEntries );
            string name = words[0];
            if ( signal == null && args.Length > 0 ) { name += "[" + args[0] + "]"; args = args[1..]; }
            if ( !( signals.GetValueOrDefault( name ) is DigitalInput input ) ) throw new ArgumentException( "no input " + line.Trim() );
            if ( args.Length > 0 ) { input.SetValue( ushort.Parse( args[0], CultureInfo.InvariantCulture ) ); return; }
            input.SetValue( 1 );
            input.SetValue( 0 );
        }

        /// <summary>The present value of an output, as the host prints it.</summary>
        public string Value( string name ) { return Show( signals[name] ); }

        /// <summary>Waits until no event runs and no wait is pending (and the link has nothing in flight).</summary>
        public bool WaitIdle( int timeoutMs )
        {
            DateTime end = timeoutMs < 0 ? DateTime.MaxValue : DateTime.UtcNow.AddMilliseconds( timeoutMs );
            int quiet = 0;
            while ( quiet < 3 )
            {
                if ( DateTime.UtcNow > end ) return false;
                Thread.Sleep( 20 );
                quiet = Idle() ? quiet + 1 : 0;
            }
            return true;
        }

        bool Idle() { return Module.IsIdle && Amplifier.IsIdle; }

        static string Show( object signal )
        {
            switch ( signal )
            {
                case DigitalOutput d: return d.Value.ToString( CultureInfo.InvariantCulture );
                case AnalogOutput a: return a.Value.ToString( CultureInfo.InvariantCulture );
                case StringOutput s: return Escape( s.Value );
                default: return "";
            }
        }

        static string Escape( string text )
        {
            StringBuilder result = new StringBuilder();
            foreach ( char c in text )
                result.Append( c >= ' ' && c < 127 ? c.ToString() : "\\x" + ( (int)c ).ToString( "X2", CultureInfo.InvariantCulture ) );
            return result.ToString();
        }

        static string Unescape( string text )
        {
            StringBuilder result = new StringBuilder();
            for ( int i = 0; i < text.Length; i++ )
            {
                if ( text[i] == '\\' && i + 3 < text.Length && text[i + 1] == 'x' )
                {
                    result.Append( (char)int.Parse( text.Substring( i + 2, 2 ), NumberStyles.HexNumber, CultureInfo.InvariantCulture ) );
                    i += 3;
                }
                else result.Append( text[i] );
            }
            return result.ToString();
        }
    }
}
