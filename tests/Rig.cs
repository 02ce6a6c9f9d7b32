/*
 * Rig wraps a ModuleHost and records every OutputChanged event, as a name and value pair, in one
 * ordered log. The lock lets the handler append while polling code reads. All queries read that
 * log: Value takes the last value for a name, Sent takes SERTX$ values, and Mark with Since slices
 * the log by position. Outputs arrive asynchronously, so callers poll with WaitUntil or Within
 * rather than asserting at once. Listener and Peer stand in for remote ends on loopback, accepting
 * the module's connection and reading or writing raw bytes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Host;
using Xunit;

namespace Tests
{
    /// <summary>The module as the host example joins it, with every output change recorded.</summary>
    sealed class Rig
    {
        readonly ModuleHost host;
        readonly List<KeyValuePair<string, string>> log = new List<KeyValuePair<string, string>>();

        public Rig( params string[] parameters )
        {
            host = new ModuleHost( parameters );
            // The handler is attached before Start, so changes emitted during start-up, such as
            // the label pushes, are not lost.
            host.OutputChanged += ( name, value ) => { lock ( log ) log.Add( new KeyValuePair<string, string>( name, value ) ); };
            host.Start();
        }

        /// <summary>Connection 2: commands on SERTX$, replies into SERRX$.</summary>
        public static Rig Serial() { return new Rig( "2", "127.0.0.1", "5000", "admin", "secret", "RX", "1" ); }

        public void Run( string command ) { host.Run( command ); }

        /// <summary>
        /// The line end is written as the four characters backslash, r, backslash, n in the command
        /// text, not as real CR and LF characters.
        /// </summary>
        public void Reply( string line ) { host.Run( "serial SERRX$ " + line + "\\r\\n" ); }

        /// <summary>The changes so far; a later Since(mark) gives what came after.</summary>
        public int Mark { get { lock ( log ) return log.Count; } }

        /// <summary>
        /// Since returns a copy taken under the lock, so callers can enumerate it while new changes
        /// are being appended.
        /// </summary>
        public List<KeyValuePair<string, string>> Since( int mark ) { lock ( log ) return log.Skip( mark ).ToList(); }

        public List<string> Sent( int mark = 0 ) { return Since( mark ).Where( e => e.Key == "SERTX$" ).Select( e => e.Value ).ToList(); }

        public string Value( string name )
        {
            // For a name never logged, LastOrDefault returns a default pair whose Value is null.
            lock ( log ) return log.LastOrDefault( e => e.Key == name ).Value;
        }

        /// <summary>
        /// On is true only for the exact value "1", so "0" and null both count as off.
        /// </summary>
        public bool On( string name ) { return Value( name ) == "1"; }

        public void SendsAfterPulse( string input, string command )
        {
            // The mark is taken before the pulse, so a matching command sent earlier cannot
            // satisfy the wait.
            int mark = Mark;
            Run( "pulse " + input );
            WaitUntil( () => Sent( mark ).Contains( command ), input + " sends " + command );
        }

        /// <summary>Polls until the condition holds; fails after a generous timeout.</summary>
        public static void WaitUntil( Func<bool> condition, string what, int seconds = 30 )
        {
            Assert.True( Within( condition, seconds ), "timed out waiting: " + what );
        }

        public static bool Within( Func<bool> condition, double seconds )
        {
            Stopwatch clock = Stopwatch.StartNew();
            // The condition is checked before the deadline, so one that holds at the deadline
            // still counts as met. It runs every 20 ms, so any side effects it has are repeated on
            // each poll.
            while ( !condition() )
            {
                if ( clock.Elapsed.TotalSeconds > seconds ) return false;
                Thread.Sleep( 20 );
            }
            return true;
        }
    }

    /// <summary>A listener of the test's own on 127.0.0.1, in the place of the bridge or the device.</summary>
    sealed class Listener : IDisposable
    {
        /// <summary>
        /// Port 0 lets the operating system pick a free port, which Port reads back after Start.
        /// </summary>
        readonly TcpListener listener = new TcpListener( IPAddress.Loopback, 0 );

        public Listener() { listener.Start(); }

        public string Port { get { return ( (IPEndPoint)listener.LocalEndpoint ).Port.ToString(); } }

        /// <summary>
        /// Pending is true while a connection is waiting to be accepted, which lets a caller detect
        /// a connection attempt without accepting it.
        /// </summary>
        public bool Pending() { return listener.Pending(); }

        public Peer Accept()
        {
            System.Threading.Tasks.Task<TcpClient> accepted = listener.AcceptTcpClientAsync();
            // If no connection arrives within thirty seconds, the assertion fails.
            Assert.True( accepted.Wait( TimeSpan.FromSeconds( 30 ) ), "the module did not connect" );
            return new Peer( accepted.Result );
        }

        public void Dispose() { listener.Stop(); }
    }

    sealed class Peer : IDisposable
    {
        readonly TcpClient client;

        public Peer( TcpClient client )
        {
            this.client = client;
            // The 30-second timeout makes a stalled read throw instead of blocking forever.
            client.ReceiveTimeout = 30000;
        }

        public string ReadUntil( string end )
        {
            StringBuilder text = new StringBuilder();
            // Bytes are read one at a time and each is cast to a char, so only single-byte text is
            // handled. The terminator is included in the returned string.
            while ( !text.ToString().EndsWith( end ) )
            {
                int b = client.GetStream().ReadByte();
                // A negative value means the other side closed the connection. The exception
                // carries whatever text had been read so far.
                if ( b < 0 ) throw new EndOfStreamException( "closed after: " + text );
                text.Append( (char)b );
            }
            return text.ToString();
        }

        public void Write( string text )
        {
            byte[] bytes = Encoding.ASCII.GetBytes( text );
            client.GetStream().Write( bytes, 0, bytes.Length );
        }

        public void Dispose() { client.Dispose(); }
    }
}
