// The example host program: starts the LanreRix module as a control processor would, then reads one
// command a line from standard input (see ModuleHost.Command) and prints every output change and Trace
// line. At end of input it ends once no event is running and no wait is pending.
// Options: --device-id N (the DEVICEID parameter, default 1), --base-module N (BASEMODULEID, default 0),
// --image PATH (the amplifier stand-in's memory image, default the shipped one), --amp-id N (its id, default 1).
using System;
using System.Globalization;
using System.IO;
using LanreRixExample;
using Ottocanali;

ushort deviceId = 1, baseModule = 0, ampId = 1;
string image = Path.Combine( AppContext.BaseDirectory, "ottocanali.image" );
for ( int i = 0; i + 1 < args.Length; i += 2 )
{
    if ( args[i] == "--image" ) { image = args[i + 1]; continue; }
    ushort value = ushort.Parse( args[i + 1], CultureInfo.InvariantCulture );
    if ( args[i] == "--device-id" ) deviceId = value;
    else if ( args[i] == "--base-module" ) baseModule = value;
    else if ( args[i] == "--amp-id" ) ampId = value;
    else { Console.Error.WriteLine( "unknown option " + args[i] ); return 2; }
}

ModuleHost host = new ModuleHost( deviceId, baseModule, new AmplifierStandIn( image, ampId ) );
host.Line += Console.WriteLine;
string line;
while ( ( line = Console.ReadLine() ) != null )
{
    if ( line.Trim().Length == 0 ) continue;
    try { host.Command( line ); }
    catch ( Exception e ) when ( e is ArgumentException || e is FormatException || e is OverflowException ) { Console.Error.WriteLine( e.Message ); }
}
host.WaitIdle( -1 );
return 0;
