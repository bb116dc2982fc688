using System;
using System.Collections.Generic;
using System.IO;
using LanreRixExample;
using Ottocanali;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace LanreRix.Tests
{
    /// <summary>The module as the example host wires it, with the amplifier stand-in on the shipped image.</summary>
    public class Rig
    {
        public readonly ModuleHost Host;
        readonly List<string> lines = new List<string>();

        public Rig( ushort deviceId = 1 )
        {
            Host = new ModuleHost( deviceId, 0, new AmplifierStandIn( Path.Combine( AppContext.BaseDirectory, "ottocanali.image" ), 1 ) );
            // The list is only touched under its own lock, and Lines hands back a copy, so a test
            // can read it while lines still come in.
            Host.Line += line => { lock ( lines ) lines.Add( line ); };
        }

        /// <summary>Runs a command and waits (bounded) until the module and the link are idle again.</summary>
        public Rig Do( string command )
        {
            Host.Command( command );
            // A command that never settles fails here with its name instead of hanging the run.
            Assert.True( Host.WaitIdle( 20000 ), "still busy after " + command );
            return this;
        }

        public string this[string name] { get { return Host.Value( name ); } }

        public byte Memory( uint address ) { return Host.Amplifier.Read( address ); }

        public byte[] Memory( uint address, int count )
        {
            byte[] bytes = new byte[count];
            for ( int i = 0; i < count; i++ ) bytes[i] = Memory( address + (uint)i );
            return bytes;
        }

        /// <summary>The printed lines so far (output changes and Trace lines).</summary>
        public List<string> Lines { get { lock ( lines ) return new List<string>( lines ); } }

        /// <summary>Polls an output until it holds the value, within a bound.</summary>
        public void Expect( string name, string value )
        {
            // For outputs that change while a command is still running, where Do would wait for
            // idle; the assert after the loop reports the value actually seen.
            DateTime end = DateTime.UtcNow.AddSeconds( 20 );
            while ( Host.Value( name ) != value && DateTime.UtcNow < end ) System.Threading.Thread.Sleep( 20 );
            Assert.Equal( value, Host.Value( name ) );
        }
    }
}
