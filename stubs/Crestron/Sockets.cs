// Stand-in of the control system's SIMPL+ runtime (Crestron.Logos.SplusObjects): the TCP client
// and its socket events. Only what the module calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public class SocketEventInfo : EventArgs { }

    /// <summary>A socket handler; socket events run one at a time, in order.</summary>
    public class SocketHandlerWrapper
    {
        internal readonly Func<object, object> Handler;

        public SocketHandlerWrapper( Func<object, object> handler, bool option ) { Handler = handler; }
    }

    public class SocketInfo
    {
        public readonly List<SocketHandlerWrapper> OnSocketReceive = new List<SocketHandlerWrapper>();
        public readonly List<SocketHandlerWrapper> OnSocketDisconnect = new List<SocketHandlerWrapper>();

        public SocketInfo( int bufferSize, SplusObject owner )
        {
            SocketRxBuf = new CrestronString( CrestronStringEncoding.eEncodingASCII, bufferSize, owner );
        }

        /// <summary>Collects what the peer sends, up to the buffer size, until the module clears it.</summary>
        public CrestronString SocketRxBuf { get; private set; }

        public string ResolveHostName( string name )
        {
            return Dns.GetHostAddresses( name ).First( a => a.AddressFamily == AddressFamily.InterNetwork ).ToString();
        }

        internal static void Raise( List<SocketHandlerWrapper> handlers )
        {
            foreach ( SocketHandlerWrapper h in handlers.ToArray() ) h.Handler( new SocketEventInfo() );
        }
    }

    public class SplusTcpClient : SocketInfo
    {
        readonly object gate = new object();
        TcpClient client;

        public SplusTcpClient( int bufferSize, SplusObject owner ) : base( bufferSize, owner ) { }

        /// <summary>Opens the connection before it returns: 0, or negative where it cannot or is already open.</summary>
        internal int Connect( string address, int port )
        {
            lock ( gate )
            {
                if ( client != null ) return -1;
                TcpClient opened = new TcpClient();
                try { opened.Connect( address, port ); }
                catch ( SocketException ) { opened.Dispose(); return -2; }
                client = opened;
                new Thread( () => Receive( opened ) ) { IsBackground = true }.Start();
                return 0;
            }
        }

        /// <summary>Writes the text's bytes: their count, or negative where not connected.</summary>
        internal int Send( string text )
        {
            byte[] bytes = Encoding.Latin1.GetBytes( text );
            try
            {
                lock ( gate )
                {
                    if ( client == null ) return -1;
                    client.GetStream().Write( bytes, 0, bytes.Length );
                }
            }
            catch ( Exception e ) when ( e is System.IO.IOException || e is InvalidOperationException ) { return -2; }
            return bytes.Length;
        }

        void Receive( TcpClient opened )
        {
            byte[] buffer = new byte[4096];
            int count;
            try
            {
                while ( ( count = opened.GetStream().Read( buffer, 0, buffer.Length ) ) > 0 )
                {
                    SocketRxBuf.UpdateValue( SocketRxBuf + Encoding.Latin1.GetString( buffer, 0, count ) );
                    Raise( OnSocketReceive );
                }
            }
            catch ( Exception e ) when ( e is System.IO.IOException || e is ObjectDisposedException ) { }
            lock ( gate ) client = null;
            opened.Dispose();
            Raise( OnSocketDisconnect );
        }
    }
}
