/*
 * Panel inputs are driven through a serial Rig, and the strings it records on SERTX$ are checked.
 * The device is on connection 2 in every test except one, which uses connection 4 with a Listener
 * to catch any network attempt. Output arrives asynchronously, so each check first polls with
 * WaitUntil and only then asserts. The toggle and border tests also feed device replies back
 * through Reply, because what the next pulse sends depends on the feedback those replies set.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>Panel inputs become device commands, on the serial connection.</summary>
    public class CommandTests
    {
        /// <summary>
        /// Some rows expect an index past the first block to switch to a second command with a
        /// renumbered value: PIPCONFIG[3] gives position 3 but PIPCONFIG[6] gives size 2, and
        /// SRCAUDIO[5] sends 0 rather than 5. The PASSTHRU$ row expects its text, braces included,
        /// to go out unchanged.
        /// </summary>
        [Theory]
        [InlineData( "pulse LAYOUT[2]", "s multiview 2!" )]
        [InlineData( "pulse PIPCONFIG[3]", "s PIP position 3!" )]
        [InlineData( "pulse PIPCONFIG[6]", "s PIP size 2!" )]
        [InlineData( "pulse PBPCONFIG[1]", "s PBP mode 1!" )]
        [InlineData( "pulse PBPCONFIG[4]", "s PBP aspect 2!" )]
        [InlineData( "pulse TRIPLECONFIG[2]", "s triple mode 2!" )]
        [InlineData( "pulse TRIPLECONFIG[3]", "s triple aspect 1!" )]
        [InlineData( "pulse QUADCONFIG[1]", "s quad mode 1!" )]
        [InlineData( "pulse QUADCONFIG[4]", "s quad aspect 2!" )]
        [InlineData( "pulse VIDSRCWINDOW[7]", "s window 2 in 3!" )]
        [InlineData( "pulse SRCAUDIO[3]", "s output audio 3!" )]
        [InlineData( "pulse SRCAUDIO[5]", "s output audio 0!" )]
        [InlineData( "pulse SRCKVM[4]", "s usb select win 4!" )]
        [InlineData( "pulse SELINPUTEDID[18]", "s input EDID 18!" )]
        [InlineData( "pulse SELOUTPUTRESOLUTION[9]", "s output res 9!" )]
        [InlineData( "pulse SELHDCPMODE[3]", "s output hdcp 3!" )]
        [InlineData( "pulse SELVIDOUTCOLOR[2]", "s output vka 2!" )]
        [InlineData( "pulse SELVIDEOMODE[1]", "s output itc 1!" )]
        [InlineData( "analog VOLLVLFADER 40", "s output audio vol 40!" )]
        [InlineData( "serial PASSTHRU$ s output audio {2}!", "s output audio {2}!" )]
        public void InputSendsItsCommand( string input, string command )
        {
            Rig rig = Rig.Serial();
            rig.Run( input );
            // The wait comes first because the command is sent asynchronously. The equality check
            // after it then demands exactly one command, so a duplicate or an extra send fails.
            Rig.WaitUntil( () => rig.Sent().Contains( command ), input + " sends " + command );
            Assert.Equal( new[] { command }, rig.Sent() );
        }

        [Fact]
        public void ConnectionOtherThanOneToThreeSendsNothing()
        {
            using Listener device = new Listener();
            // A live listener stands in for the device, so any attempt to connect over TCP on
            // connection 4 would show up as a pending connection.
            Rig rig = new Rig( "4", "127.0.0.1", device.Port, "admin", "secret", "RX", "1" );
            rig.Run( "pulse LAYOUT[1]" );
            // Neither a SERTX$ entry nor a pending connection may appear within three seconds.
            Assert.False( Rig.Within( () => rig.Sent().Any() || device.Pending(), 3 ), "a command went out on connection 4" );
        }

        [Theory]
        [InlineData( "SINGLECONFIG[1]", "s auto switch 1!", "auto switch on", "SINGLECONFIGFB[1]", "s auto switch 0!" )]
        [InlineData( "VOLMUTE", "s output audio mute 1!", "output audio mute: on", "VOLMUTEFB", "s output audio mute 0!" )]
        public void ToggleFollowsTheDevicesReply( string input, string first, string reply, string feedback, string second )
        {
            Rig rig = Rig.Serial();
            rig.SendsAfterPulse( input, first );
            rig.Reply( reply );
            Rig.WaitUntil( () => rig.On( feedback ), reply );
            rig.SendsAfterPulse( input, second );
        }

        [Fact]
        public void VolumeRampsWhileHeld()
        {
            Rig rig = Rig.Serial();
            rig.Run( "press VOLUP" );
            // Holding VOLUP must keep sending levels, and at least two sends prove it repeats.
            Rig.WaitUntil( () => rig.On( "VOLUPFB" ) && rig.Sent().Count >= 2, "two steps up while held" );
            rig.Run( "release VOLUP" );
            Rig.WaitUntil( () => rig.Value( "VOLUPFB" ) == "0", "VOLUPFB low on release" );
            int[] up = Levels( rig.Sent() );
            // The ascending steps must be consecutive and start at 36. For example, three sends
            // must be 36, 37 and 38.
            Assert.Equal( Enumerable.Range( 36, up.Length ), up );
            // After release, at most one more level may go out within a second.
            Assert.False( Rig.Within( () => Levels( rig.Sent() ).Length > up.Length + 1, 1 ), "the ramp went on after release" );

            // The mark confines the VOLDOWN checks to sends made after the up phase.
            int mark = rig.Mark;
            rig.Run( "press VOLDOWN" );
            Rig.WaitUntil( () => rig.On( "VOLDOWNFB" ) && rig.Sent( mark ).Count >= 2, "two steps down while held" );
            rig.Run( "release VOLDOWN" );
            // This waits for a SERTX$ entry that comes after VOLDOWNFB drops to 0, which is the
            // send made on release.
            Rig.WaitUntil( () => rig.Since( mark ).SkipWhile( e => e.Key != "VOLDOWNFB" || e.Value != "0" ).Any( e => e.Key == "SERTX$" ),
                "the level sent once more after VOLDOWN's release" );
            int[] down = Levels( rig.Sent( mark ) );
            // The down steps continue one below the last up level. If up ended at 38, down must be
            // 37, 36 and so on, and the final send repeats the level before it, as the next line
            // asserts.
            Assert.Equal( Enumerable.Range( 0, down.Length - 1 ).Select( i => up.Last() - 1 - i ), down.SkipLast( 1 ) );
            Assert.Equal( down[^2], down[^1] );
        }

        static int[] Levels( System.Collections.Generic.List<string> sent )
        {
            // The prefix and the trailing '!' are stripped before parsing. int.Parse throws if any
            // recorded command is not a volume command.
            return sent.Select( s => int.Parse( s.Replace( "s output audio vol ", "" ).TrimEnd( '!' ) ) ).ToArray();
        }

        [Fact]
        public void BorderTurnsOnAndOff()
        {
            Rig rig = Rig.Serial();
            rig.SendsAfterPulse( "BORDERONOFF[2]", "s window 2 border 1!" );
            Rig.WaitUntil( () => rig.On( "BORDERONOFFFB[2]" ), "BORDERONOFFFB[2] on" );
            rig.SendsAfterPulse( "BORDERONOFF[2]", "s window 2 border 0!" );
            Rig.WaitUntil( () => rig.Value( "BORDERONOFFFB[2]" ) == "0", "BORDERONOFFFB[2] off" );
            // Value returns null for a name that never changed, so window 1's border feedback must
            // never have been written.
            Assert.Null( rig.Value( "BORDERONOFFFB[1]" ) );
        }

        [Fact]
        public void BorderEditShowsTheWindowsColour()
        {
            Rig rig = Rig.Serial();
            rig.Run( "pulse SELBORDEREDIT[3]" );
            Rig.WaitUntil( () => rig.On( "SELBORDEREDITFB[3]" ), "window 3 chosen for editing" );
            // The colour goes to the window chosen by SELBORDEREDIT, here window 3.
            rig.SendsAfterPulse( "SELBORDERCOLOR[5]", "s window 3 border color 5!" );
            rig.Run( "pulse SELBORDEREDIT[1]" );
            Rig.WaitUntil( () => rig.On( "SELBORDEREDITFB[1]" ) && !rig.On( "SELBORDEREDITFB[3]" ), "window 1 chosen instead" );
            rig.Run( "pulse SELBORDEREDIT[3]" );
            // Choosing window 3 again must bring back its stored colour 5 on SELBORDERCOLORFB, so
            // colours are kept per window.
            Rig.WaitUntil( () => rig.On( "SELBORDEREDITFB[3]" ) && rig.On( "SELBORDERCOLORFB[5]" ), "window 3's stored colour shown" );
        }
    }
}
