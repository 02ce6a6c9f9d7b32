// Stand-in of the control system's SIMPL+ runtime (Crestron.Logos.SplusLibrary): the library
// functions the module calls, with 1-based positions as SIMPL+ has them.
using System;
using System.Linq;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static int BoolToInt( bool value ) { return value ? 1 : 0; }

        public static bool TestForTrue( int value ) { return value != 0; }

        /// <summary>1-based position of needle in text, or 0; case-sensitive.</summary>
        public static int Find( string needle, string text )
        {
            return text.IndexOf( needle, StringComparison.Ordinal ) + 1;
        }

        /// <summary>Cuts text up to and including the delimiter off and returns it; "" where absent.</summary>
        public static string Remove( string delimiter, CrestronString text )
        {
            string whole = text.ToString();
            int end = whole.IndexOf( delimiter, StringComparison.Ordinal );
            if ( end < 0 ) return "";
            end += delimiter.Length;
            text.UpdateValue( whole.Substring( end ) );
            return whole.Substring( 0, end );
        }

        /// <summary>length characters from the 1-based start, clamped to the text.</summary>
        public static string Mid( string text, int start, int length )
        {
            start = Math.Max( start, 1 );
            if ( start > text.Length || length <= 0 ) return "";
            return text.Substring( start - 1, Math.Min( length, text.Length - start + 1 ) );
        }

        public static int Length( string text ) { return text.Length; }

        /// <summary>The first run of digits in text, or 0 where there is none.</summary>
        public static int Atoi( string text )
        {
            string digits = new string( text.SkipWhile( c => !char.IsAsciiDigit( c ) ).TakeWhile( char.IsAsciiDigit ).ToArray() );
            return digits.Length == 0 ? 0 : int.Parse( digits );
        }

        public static string ItoA( int value ) { return value.ToString(); }

        public static ushort GetLastModifiedArrayIndex( SignalEventArgs args ) { return args.Position; }

        public static void Delay( int hundredths ) { Thread.Sleep( hundredths * 10 ); }

        public static void ClearBuffer( CrestronString text ) { text.UpdateValue( "" ); }

        public static int SocketConnectClient( SplusTcpClient client, string address, ushort port, ushort reconnect )
        {
            return client.Connect( address, port );
        }

        public static int SocketSend( SplusTcpClient client, string text ) { return client.Send( text ); }
    }
}
