// Stand-in for Crestron's SIMPL+ runtime (Crestron.Logos.SplusObjects.Functions): the library functions
// the module calls, written from its callers. Strings are 1-based as in SIMPL+; times are in
// hundredths of a second.
using System;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public static class Functions
    {
        public static void Delay( int hundredths ) { Thread.Sleep( hundredths * 10 ); }
        public static void ProcessLogic() { Thread.Yield(); }
        /// <summary>Ends the running event quietly (its catch handler ignores this).</summary>
        public static void TerminateEvent() { throw new TerminateEventException(); }

        public static ushort GetLastModifiedArrayIndex( SignalEventArgs args )
        {
            DigitalInput input = args.Signal as DigitalInput;
            return input == null ? (ushort)0 : input.ArrayIndex;
        }

        public static bool TestForTrue( int value ) { return value != 0; }
        public static bool TestForTrue( bool value ) { return value; }
        public static int BoolToInt( bool value ) { return value ? 1 : 0; }
        public static bool Not( bool value ) { return !value; }
        public static int Not( int value ) { return value == 0 ? 1 : 0; }
        public static ushort OnesComplement( ushort value ) { return (ushort)~value; }
        public static int ToSignedLongInteger( int value ) { return value; }
        public static uint ToLongInteger( long value ) { return unchecked( (uint)value ); }

        public static int Length( string source ) { return source.Length; }

        /// <summary>The byte at a 1-based position, 0 outside the string.</summary>
        public static int Byte( string source, int position )
        {
            return position >= 1 && position <= source.Length ? source[position - 1] & 255 : 0;
        }

        public static string Chr( int code ) { return ( (char)( code & 255 ) ).ToString(); }

        public static string Left( string source, int count )
        {
            return source.Substring( 0, Math.Clamp( count, 0, source.Length ) );
        }

        public static string Mid( string source, int start, int count )
        {
            if ( start < 1 || start > source.Length || count <= 0 ) return "";
            return source.Substring( start - 1, Math.Min( count, source.Length - start + 1 ) );
        }

        /// <summary>The 1-based position of needle in source at or after start, 0 when absent.</summary>
        public static int Find( string needle, string source, int start )
        {
            if ( needle.Length == 0 || start < 1 || start > source.Length ) return 0;
            return source.IndexOf( needle, start - 1, StringComparison.Ordinal ) + 1;
        }

        /// <summary>The value of the first run of digits in the text, 0 when there is none.</summary>
        public static int Atoi( string source )
        {
            int value = 0, at = 0;
            while ( at < source.Length && !char.IsAsciiDigit( source[at] ) ) at++;
            while ( at < source.Length && char.IsAsciiDigit( source[at] ) ) value = unchecked( value * 10 + source[at++] - '0' );
            return value;
        }

        /// <summary>Waits for the delimiter in the buffer, then takes the text through it.</summary>
        public static string Gather( string delimiter, BufferInput buffer ) { return buffer.Gather( delimiter ); }

        /// <summary>Takes the text through the delimiter (searched from start) out of source; "" when absent.</summary>
        public static string Remove( string delimiter, CrestronString source, int start )
        {
            string value = source;
            int at = Find( delimiter, value, start );
            if ( at == 0 ) return "";
            source.UpdateValue( value.Substring( at - 1 + delimiter.Length ) );
            return value.Substring( 0, at - 1 + delimiter.Length );
        }

        public static void ClearBuffer( BufferInput buffer ) { buffer.Clear(); }
    }
}
