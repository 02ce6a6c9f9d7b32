/*
 * The module's label outputs, whose names contain TXT$, are checked for when and whether they are
 * pushed. LabelsShown samples three labels as the sign that the set has arrived. The timing tests
 * start their clock before the Rig is built. Labels are expected to arrive at least 2.5 seconds
 * after start-up, or at once on INIT_BTN_TXT, while after DISABLE_BTN_TXT neither start-up nor
 * INIT_BTN_TXT may push any.
 */
using System.Diagnostics;
using System.Linq;
using Xunit;

namespace Tests
{
    public class StartupTests
    {
        static bool LabelsShown( Rig rig )
        {
            return rig.Value( "LAYOUTTXT$[4]" ) == "Triple Window" && rig.Value( "SELINPUTEDIDTXT$[18]" ) == "Copy From HDMI Out"
                && rig.Value( "SELBORDERCOLORTXT$[9]" ) == "Gray";
        }

        static bool AnyLabel( Rig rig, int mark )
        {
            return rig.Since( mark ).Any( e => e.Key.Contains( "TXT$" ) );
        }

        [Fact]
        public void LabelsArriveAboutThreeSecondsAfterStart()
        {
            Stopwatch clock = Stopwatch.StartNew();
            Rig rig = Rig.Serial();
            Rig.WaitUntil( () => LabelsShown( rig ), "the start-up labels" );
            // The lower bound of 2.5 seconds is what shows the start-up wait took place.
            Assert.InRange( clock.Elapsed.TotalSeconds, 2.5, 30 );
            Assert.Equal( "Top R", rig.Value( "PIPCONFIGTXT$[2]" ) );
            Assert.Equal( "HDMI 2", rig.Value( "SRCVIDWINDOWTXT$[14]" ) );
            Assert.Equal( new[] { "Keyboard 1", "Keyboard 2", "Keyboard 3", "Keyboard 4", "KBFV" },
                Enumerable.Range( 1, 5 ).Select( i => rig.Value( "SRCUSBTXT$[" + i + "]" ) ) );
        }

        [Fact]
        public void InitButtonPushesLabelsAtOnceAndDisableStopsThem()
        {
            Stopwatch clock = Stopwatch.StartNew();
            Rig now = Rig.Serial();
            now.Run( "pulse INIT_BTN_TXT" );
            Rig.WaitUntil( () => LabelsShown( now ), "the labels on INIT_BTN_TXT" );
            Assert.True( clock.Elapsed.TotalSeconds < 2.5, "INIT_BTN_TXT pushed the labels only with the start-up wait" );

            Rig off = Rig.Serial();
            off.Run( "pulse DISABLE_BTN_TXT" );
            // AnyLabel with mark 0 looks at the whole log. Five seconds is longer than the
            // start-up wait, so a suppressed start-up push would still have shown by then.
            Assert.False( Rig.Within( () => AnyLabel( off, 0 ), 5 ), "labels pushed after DISABLE_BTN_TXT" );
            off.Run( "pulse INIT_BTN_TXT" );
            Assert.False( Rig.Within( () => AnyLabel( off, 0 ), 2 ), "INIT_BTN_TXT pushed labels after DISABLE_BTN_TXT" );
        }
    }
}
