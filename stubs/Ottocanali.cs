// Stand-in for the Ottocanali amplifier (a device, not rebuilt here): a plain sparse byte memory
// (unset = 0) loaded from a text image file, answering the module's framed requests as a link would,
// on its own thread a few milliseconds after each request. Frames for another id, or with a wrong
// checksum, get no answer.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace Ottocanali
{
    public class AmplifierStandIn
    {
        const char STX = '\u0002', ETX = '\u0003', ESC = '\u001b';

        readonly Dictionary<uint, byte> memory = new Dictionary<uint, byte>();
        readonly BlockingCollection<string> requests = new BlockingCollection<string>();
        readonly int id;
        int pending;

        /// <summary>Raised on the stand-in's own thread with each answer frame.</summary>
        public event Action<string> Answer;

        /// <summary>
        /// Loads the image: one line an address (8 hex digits), then bytes as 2 hex digits or "text";
        /// # starts a comment.
        /// </summary>
        public AmplifierStandIn( string imagePath, int id )
        {
            this.id = id;
            foreach ( string line in File.ReadAllLines( imagePath ) )
            {
                List<string> words = Words( line );
                if ( words.Count == 0 ) continue;
                uint address = uint.Parse( words[0], NumberStyles.HexNumber, CultureInfo.InvariantCulture );
                foreach ( string word in words.GetRange( 1, words.Count - 1 ) )
                {
                    if ( word.StartsWith( '"' ) )
                        foreach ( char c in word.Substring( 1 ) ) memory[address++] = (byte)c;
                    else memory[address++] = byte.Parse( word, NumberStyles.HexNumber, CultureInfo.InvariantCulture );
                }
            }
            new Thread( Serve ) { IsBackground = true }.Start();
        }

        /// <summary>Words of an image line: a quoted text is one word (kept with its opening quote).</summary>
        static List<string> Words( string line )
        {
            List<string> words = new List<string>();
            for ( int i = 0; i < line.Length && line[i] != '#'; i++ )
            {
                if ( char.IsWhiteSpace( line[i] ) ) continue;
                int end = line[i] == '"' ? line.IndexOf( '"', i + 1 ) : line.IndexOfAny( new[] { ' ', '\t', '#' }, i );
                if ( end < 0 ) end = line.Length;
                words.Add( line.Substring( i, end - i ) );
                i = line[i] == '"' ? end : end - 1;
            }
            return words;
        }

        public byte Read( uint address ) { lock ( memory ) { return memory.GetValueOrDefault( address ); } }

        /// <summary>True when no request waits for its answer.</summary>
        public bool IsIdle { get { return Volatile.Read( ref pending ) == 0; } }

        /// <summary>Takes a frame as the module sent it; the answer follows on the stand-in's thread.</summary>
        public void Receive( string frame )
        {
            Interlocked.Increment( ref pending );
            requests.Add( frame );
        }

        void Serve()
        {
            foreach ( string frame in requests.GetConsumingEnumerable() )
            {
                Thread.Sleep( 6 );
                string answer = Handle( frame );
                if ( answer != null ) Answer?.Invoke( answer );
                Interlocked.Decrement( ref pending );
            }
        }

        /// <summary>The answer to one frame, or null when it gets none.</summary>
        string Handle( string frame )
        {
            if ( frame.Length < 2 || frame[0] != STX || frame[frame.Length - 1] != ETX ) return null;
            string body = Unescape( frame.Substring( 1, frame.Length - 2 ) );
            if ( body.Length < 15 || Checksum( body.Substring( 0, body.Length - 1 ) ) != body[body.Length - 1] ) return null;
            if ( !int.TryParse( body.Substring( 0, 2 ), NumberStyles.None, CultureInfo.InvariantCulture, out int frameId ) || frameId != id ) return null;
            string tag = body.Substring( 3, 4 );
            char command = body[7];
            uint address = Word( body, 8, 4 );
            int size = (int)Word( body, 12, 2 );
            string data = body.Substring( 14, body.Length - 15 );
            switch ( command )
            {
                case 'R':
                    return Reply( tag, 'R', address, size, Fetch( address, size ) );
                case 'W':
                    Store( address, data.Substring( 0, Math.Min( size, data.Length ) ) );
                    if ( data.Length > size + 6 && data[size] == 'R' )
                    {
                        uint chained = Word( data, size + 1, 4 );
                        int chainedSize = (int)Word( data, size + 5, 2 );
                        return Reply( tag, 'R', chained, chainedSize, Fetch( chained, chainedSize ) );
                    }
                    return Reply( tag, 'W', address, size, "" );
                case 'C':
                    ushort crc = Crc16( Fetch( address, size ) );
                    return Reply( tag, 'C', address, size, "" + (char)( crc & 255 ) + (char)( crc >> 8 ) );
                default:
                    return null;
            }
        }

        string Reply( string tag, char command, uint address, int size, string data )
        {
            string body = id.ToString( "d2", CultureInfo.InvariantCulture ) + "J" + tag + "OK" + command
                + Bytes( address, 4 ) + Bytes( (uint)size, 2 ) + data;
            body += Checksum( body );
            StringBuilder escaped = new StringBuilder().Append( STX );
            foreach ( char c in body )
                if ( c == STX || c == ETX || c == ESC || c == '{' || c == '}' ) escaped.Append( ESC ).Append( (char)( c + 64 ) );
                else escaped.Append( c );
            return escaped.Append( ETX ).ToString();
        }

        static string Unescape( string text )
        {
            StringBuilder result = new StringBuilder();
            for ( int i = 0; i < text.Length; i++ )
                result.Append( text[i] == ESC && i + 1 < text.Length ? (char)( text[++i] - 64 ) : text[i] );
            return result.ToString();
        }

        /// <summary>XOR of every byte, as the module computes it after the STX.</summary>
        static char Checksum( string bytes )
        {
            int sum = 0;
            foreach ( char c in bytes ) sum ^= c;
            return (char)sum;
        }

        static uint Word( string text, int start, int count )
        {
            uint value = 0;
            for ( int i = count - 1; i >= 0; i-- ) value = ( value << 8 ) | ( (uint)text[start + i] & 255 );
            return value;
        }

        static string Bytes( uint value, int count )
        {
            StringBuilder result = new StringBuilder();
            for ( int i = 0; i < count; i++ ) result.Append( (char)( ( value >> ( 8 * i ) ) & 255 ) );
            return result.ToString();
        }

        string Fetch( uint address, int size )
        {
            StringBuilder result = new StringBuilder();
            lock ( memory ) { for ( int i = 0; i < size; i++ ) result.Append( (char)memory.GetValueOrDefault( address + (uint)i ) ); }
            return result.ToString();
        }

        void Store( uint address, string data )
        {
            lock ( memory ) { foreach ( char c in data ) memory[address++] = (byte)c; }
        }

        /// <summary>CRC-16 (polynomial 0xA001 reflected, start 0xFFFF).</summary>
        static ushort Crc16( string bytes )
        {
            int crc = 0xFFFF;
            foreach ( char c in bytes )
            {
                crc ^= c & 255;
                for ( int bit = 0; bit < 8; bit++ ) crc = ( crc & 1 ) != 0 ? ( crc >> 1 ) ^ 0xA001 : crc >> 1;
            }
            return (ushort)crc;
        }
    }
}
