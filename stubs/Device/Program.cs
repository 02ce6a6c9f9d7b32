// Stand-in of the device: the network serial bridge (JSON-RPC over TCP) with the multiviewer
// behind it, also reachable by raw commands (direct TCP). Not the real device: it listens on
// 127.0.0.1 at the port its argument gives and prints what it gets and what it answers.
//   a line starting '{' and ending CR LF is a bridge request: set_session_login and
//   set_serial_settings get a result line; send_serial applies its serialData to the multiviewer
//   and sends the reply line back in a serial_rx message;
//   anything else is a raw command ending in '!', answered raw with the reply line and CR LF.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using Device;

if ( args.Length != 1 || !int.TryParse( args[0], out int port ) )
{
    Console.Error.WriteLine( "usage: Device PORT" );
    return 1;
}
Multiviewer multiviewer = new Multiviewer();
TcpListener listener = new TcpListener( IPAddress.Loopback, port );
listener.Start();
Console.WriteLine( "listening on 127.0.0.1:{0}", port );
while ( true )
{
    TcpClient client = listener.AcceptTcpClient();
    Console.WriteLine( "connected: {0}", client.Client.RemoteEndPoint );
    new Thread( () => Serve( client ) ).Start();
}

void Serve( TcpClient client )
{
    NetworkStream stream = client.GetStream();
    StringBuilder pending = new StringBuilder();
    byte[] buffer = new byte[4096];
    int count;
    try
    {
        while ( ( count = stream.Read( buffer, 0, buffer.Length ) ) > 0 )
        {
            pending.Append( Encoding.Latin1.GetString( buffer, 0, count ) );
            string message;
            while ( ( message = Take( pending ) ) != null )
            {
                Console.WriteLine( "got: {0}", message );
                string answer = message.StartsWith( "{" ) ? Bridge( message ) : Raw( message );
                if ( answer == null ) continue;
                Console.Write( "answer: {0}", answer );
                byte[] bytes = Encoding.Latin1.GetBytes( answer );
                stream.Write( bytes, 0, bytes.Length );
            }
        }
    }
    catch ( System.IO.IOException ) { }
    Console.WriteLine( "disconnected" );
    client.Dispose();
}

// The next whole message: a JSON request up to CR LF, or a raw command up to '!'.
static string Take( StringBuilder pending )
{
    string text = pending.ToString().TrimStart( '\r', '\n', ' ' );
    int end = text.StartsWith( "{" ) ? text.IndexOf( "\r\n" ) : text.IndexOf( '!' ) + 1;
    if ( end <= 0 ) return null;
    pending.Clear().Append( text.Substring( end ) );
    return text.Substring( 0, end );
}

string Raw( string command )
{
    string reply = multiviewer.Apply( command );
    return reply == null ? null : reply + "\r\n";
}

string Bridge( string request )
{
    try
    {
        using JsonDocument json = JsonDocument.Parse( request );
        JsonElement root = json.RootElement;
        string id = root.TryGetProperty( "id", out JsonElement given ) ? given.GetRawText() : "null";
        switch ( root.GetProperty( "method" ).GetString() )
        {
            case "set_session_login":
            case "set_serial_settings":
                return "{\"jsonrpc\":\"2.0\",\"result\":\"ok\",\"id\":" + id + "}\r\n";
            case "send_serial":
                string reply = multiviewer.Apply( root.GetProperty( "params" ).GetProperty( "serialData" ).GetString() );
                return reply == null ? null
                    : "{\"jsonrpc\":\"2.0\",\"method\":\"serial_rx\",\"params\":{\"serialData\":\"" + reply + "\r\n\"}}\r\n";
            default:
                return null;
        }
    }
    catch ( Exception e ) when ( e is JsonException || e is InvalidOperationException || e is System.Collections.Generic.KeyNotFoundException )
    {
        Console.WriteLine( "not a request: {0}", e.Message );
        return null;
    }
}
