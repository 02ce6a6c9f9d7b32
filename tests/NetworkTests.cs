/*
 * The module's network connections are checked by putting a Listener on loopback in place of the
 * bridge or device and passing its Port to the Rig. What the module writes is read through a Peer.
 * Bridge messages are JSON lines read up to CRLF, while the direct connection's raw command is
 * read up to "!". The assertions match exact substrings, so the spacing inside the JSON matters:
 * the login and send_serial messages put a space after the colon, and the settings message does
 * not.
 */
using System.Diagnostics;
using Xunit;

namespace Tests
{
    /// <summary>The bridge (connection 1) and direct TCP (connection 3).</summary>
    public class NetworkTests
    {
        [Fact]
        public void BridgeLogsInConfiguresThenSendsAndFeedsBackReplies()
        {
            using Listener bridge = new Listener();
            Rig rig = new Rig( "1", "127.0.0.1", bridge.Port, "admin", "secret", "RX", "1" );
            // The USERNAME$ and USERPASSWORD$ inputs must replace the "admin" and "secret"
            // parameters in the login, as the later assertion checks.
            rig.Run( "serial USERNAME$ operator" );
            rig.Run( "serial USERPASSWORD$ pass2" );
            // The clock starts before the first pulse, so it measures the delay before the first
            // send_serial, which must exceed nine seconds.
            Stopwatch clock = Stopwatch.StartNew();
            rig.Run( "pulse LAYOUT[2]" );
            using Peer peer = bridge.Accept();
            Rig.WaitUntil( () => rig.On( "HIDESHOW[10]" ), "HIDESHOW[10] up while logging in" );

            // The order must be login, then serial settings, then the queued command.
            string login = peer.ReadUntil( "\r\n" );
            Assert.Contains( "\"method\": \"set_session_login\"", login );
            Assert.Contains( "{\"username\": \"operator\", \"pw\": \"pass2\"}", login );
            string settings = peer.ReadUntil( "\r\n" );
            Assert.Contains( "\"method\":\"set_serial_settings\"", settings );
            Assert.Contains( "\"target\":\"out1\"", settings );
            string first = peer.ReadUntil( "\r\n" );
            Assert.True( clock.Elapsed.TotalSeconds > 9, "the first command went out before the ten-second wait" );
            Assert.Contains( "\"method\": \"send_serial\"", first );
            Assert.Contains( "\"target\": \"out1\"", first );
            Assert.Contains( "\"serialData\": \"s multiview 2!\"", first );
            Rig.WaitUntil( () => rig.Value( "HIDESHOW[10]" ) == "0", "HIDESHOW[10] down once online" );

            // Once online, the next command must go out within five seconds, without the login
            // wait.
            clock.Restart();
            rig.Run( "pulse LAYOUT[5]" );
            Assert.Contains( "\"serialData\": \"s multiview 5!\"", peer.ReadUntil( "\r\n" ) );
            Assert.True( clock.Elapsed.TotalSeconds < 5, "the next command waited" );

            // A serial_rx message whose serialData carries a reply line must light feedback the
            // same way a serial reply does.
            peer.Write( "{\"jsonrpc\":\"2.0\",\"method\":\"serial_rx\",\"params\":{\"serialData\":\"quad screen\r\n\"}}\r\n" );
            Rig.WaitUntil( () => rig.On( "LAYOUTFB[5]" ), "the bridge's reply lights LAYOUTFB[5]" );
        }

        [Theory]
        [InlineData( "TX", "3", "in3" )]
        [InlineData( "XX", "2", "" )]
        public void LoginAndTargetComeFromTheParameters( string type, string channel, string target )
        {
            using Listener bridge = new Listener();
            Rig rig = new Rig( "1", "127.0.0.1", bridge.Port, "admin", "secret", type, channel );
            rig.Run( "pulse LAYOUT[1]" );
            using Peer peer = bridge.Accept();
            Assert.Contains( "{\"username\": \"admin\", \"pw\": \"secret\"}", peer.ReadUntil( "\r\n" ) );
            Assert.Contains( "\"target\":\"" + target + "\",", peer.ReadUntil( "\r\n" ) );
        }

        [Fact]
        public void BridgeClosingTheConnectionBringsANewLogin()
        {
            using Listener bridge = new Listener();
            Rig rig = new Rig( "1", "127.0.0.1", bridge.Port, "admin", "secret", "RX", "1" );
            rig.Run( "pulse LAYOUT[1]" );
            Peer first = bridge.Accept();
            Assert.Contains( "set_session_login", first.ReadUntil( "\r\n" ) );
            // Closing the first connection after the login must make the module connect again and
            // log in afresh.
            first.Dispose();
            using Peer second = bridge.Accept();
            string line = second.ReadUntil( "\r\n" );
            if ( line.Contains( "set_serial_settings" ) ) line = second.ReadUntil( "\r\n" ); // the first login's settings, still due
            Assert.Contains( "set_session_login", line );
        }

        [Fact]
        public void DirectTcpSendsTheRawCommand()
        {
            using Listener device = new Listener();
            // Connection 3 must send the bare command string, without any JSON wrapping.
            Rig rig = new Rig( "3", "127.0.0.1", device.Port, "admin", "secret", "RX", "1" );
            rig.Run( "pulse LAYOUT[3]" );
            using Peer peer = device.Accept();
            Assert.Equal( "s multiview 3!", peer.ReadUntil( "!" ) );
        }
    }
}
