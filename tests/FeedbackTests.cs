/*
 * Device reply lines are fed into a serial Rig, and each line's feedback outputs are checked
 * against the last recorded value. In Replies, the first entry of each row is the reply and the
 * rest are expected states, written as NAME for "1" or NAME=value. The rows run in order on one
 * rig, so some rows check state left by earlier ones. For example, SRCAUDIOFB[4]=0 clears the
 * value set by the HDMI 4 row, and SELHDCPMODEFB[2] must survive the VKA reply.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>The device's reply lines, into SERRX$, become feedback.</summary>
    public class FeedbackTests
    {
        static readonly string[][] Replies =
        {
            new[] { "single screen", "LAYOUTFB[1]" },
            new[] { "auto switch on", "SINGLECONFIGFB[1]" },
            new[] { "auto switch off", "SINGLECONFIGFB[1]=0" },
            new[] { "PIP on right bottom", "PIPCONFIGFB[4]", "LAYOUTFB[2]" },
            new[] { "PIP size: middle", "PIPCONFIGFB[6]" },
            new[] { "PBP mode 2", "PBPCONFIGFB[2]", "LAYOUTFB[3]" },
            new[] { "PBP aspect: full screen", "PBPCONFIGFB[3]" },
            new[] { "triple screen", "LAYOUTFB[4]" },
            new[] { "triple mode 2", "TRIPLECONFIGFB[2]" },
            new[] { "triple aspect: 16:9", "TRIPLECONFIGFB[4]" },
            new[] { "quad screen", "LAYOUTFB[5]" },
            new[] { "quad mode 1", "QUADCONFIGFB[1]" },
            new[] { "quad aspect: full screen", "QUADCONFIGFB[3]" },
            new[] { "window 3 input: HDMI 2", "VIDSRCWINDOWFB[10]" },
            new[] { "output audio: HDMI 4", "SRCAUDIOFB[4]" },
            new[] { "output audio: follow window 1 selected source", "SRCAUDIOFB[5]", "SRCAUDIOFB[4]=0" },
            new[] { "output audio mute: on", "VOLMUTEFB" },
            new[] { "output audio volume: 45", "VOLLVLFB=45" },
            new[] { "output audio volume: 100", "VOLLVLFB=100" },
            new[] { "usb in win 3", "SRCUSBFB[3]" },
            new[] { "input EDID:1360x768, Stereo Audio 2.0", "SELINPUTEDIDFB[14]" },
            new[] { "out resolution: 1920x1200p60RB", "SELOUTPUTRESOLUTIONFB[7]" },
            new[] { "output HDCP: HDCP 2.2", "SELHDCPMODEFB[2]" },
            new[] { "output VKA pattern: blue screen", "SELVIDOUTCOLORFB[2]", "SELHDCPMODEFB[2]" },
            new[] { "output ITC: pc mode", "SELVIDEOMODEFB[2]" },
            new[] { "output audio mute: off", "VOLMUTEFB=0" },
        };

        /// <summary>
        /// Shows splits on '='. "VOLLVLFB=45" requires the value "45", and "VOLMUTEFB" with no '='
        /// requires "1".
        /// </summary>
        static bool Shows( Rig rig, string expected )
        {
            string[] parts = expected.Split( '=' );
            return rig.Value( parts[0] ) == ( parts.Length > 1 ? parts[1] : "1" );
        }

        [Fact]
        public void EachReplyLightsItsFeedbackStillAfterManyReplies()
        {
            Rig rig = Rig.Serial();
            foreach ( string[] reply in Replies )
            {
                rig.Reply( reply[0] );
                Rig.WaitUntil( () => reply.Skip( 1 ).All( e => Shows( rig, e ) ), reply[0] );
            }
            // After the whole table, an unrecognised mute value must change nothing. The usb reply
            // must change only SRCUSBFB entries, so every change logged since the mark has to be
            // one of those.
            int mark = rig.Mark;
            rig.Reply( "output audio mute: unknown" );
            rig.Reply( "usb in win 1" );
            Rig.WaitUntil( () => rig.On( "SRCUSBFB[1]" ), "usb in win 1" );
            Assert.All( rig.Since( mark ), e => Assert.StartsWith( "SRCUSBFB[", e.Key ) );
        }

        [Fact]
        public void HideShowFollowsTheLayoutUntilDisabled()
        {
            Rig rig = Rig.Serial();
            rig.Reply( "PBP" );
            Rig.WaitUntil( () => rig.On( "LAYOUTFB[3]" ) && rig.On( "HIDESHOW[7]" ), "PBP layout" );
            // A PBP reply must show exactly items 3, 6 and 7 out of 1 to 10.
            Assert.Equal( new[] { 3, 6, 7 }, Enumerable.Range( 1, 10 ).Where( i => rig.On( "HIDESHOW[" + i + "]" ) ) );

            rig.Run( "pulse DISABLE_HIDE_SHOW" );
            Rig.WaitUntil( () =>
            {
                // The reply is sent again on every poll, so only one reply processed after the
                // disable has taken hold is needed to show all nine items.
                rig.Reply( "single screen" );
                return Enumerable.Range( 1, 9 ).All( i => rig.On( "HIDESHOW[" + i + "]" ) );
            }, "all nine items shown" );
        }
    }
}
