// The host example's start: the seven parameters from the arguments, then one command a line
// from standard input until it ends; every output change is printed as NAME = value.
using System;
using Host;

if ( args.Length != 7 )
{
    Console.Error.WriteLine( "usage: host CONTROL_CONNECTION IPADDRESS IPPORT NETVIO_USERNAME NETVIO_PASSWORD NETVIO_ENDPOINT_TYPE NETVIO_ENDPOINT_CHANNEL" );
    return 1;
}
ModuleHost host = new ModuleHost( args );
host.OutputChanged += ( name, value ) => Console.WriteLine( "{0} = {1}", name, value.Replace( "\r", "\\r" ).Replace( "\n", "\\n" ) );
host.Start();
string line;
while ( ( line = Console.ReadLine() ) != null )
{
    try { host.Run( line ); }
    catch ( Exception e ) { Console.Error.WriteLine( "{0}: {1}", line, e.Message ); }
}
return 0;
