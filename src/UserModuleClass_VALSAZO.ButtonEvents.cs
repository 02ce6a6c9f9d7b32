/*
 * Event handlers that turn button presses, releases and fader moves into text commands for an
 * audio and video switching device. Most handlers take one path: cast the event argument, start a
 * SIMPL+ thread context, build a command in the shared CMDTOSEND string with MakeString, then call
 * FNSENDCMD to send it. Button arrays are told apart with GetLastModifiedArrayIndex, whose 1-based
 * result goes into the command or selects which command is built. The two volume buttons share
 * VOLLVL and VOLMOVE: a push keeps stepping and sending VOLLVL until the matching release clears
 * VOLMOVE. Because CMDTOSEND is a single shared buffer, each handler fills it immediately before
 * FNSENDCMD reads it.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_VALSAZO
{
    public partial class UserModuleClass_VALSAZO : SplusObject
    {
        /// <summary>
        /// Runs the button-text routine FNBTNTXT and then marks the module as initialized.
        /// HASBEENINITIALIZED is set only after FNBTNTXT returns normally; if FNBTNTXT throws,
        /// control jumps to ObjectCatchHandler and the flag keeps its earlier value.
        /// </summary>
        object INIT_BTN_TXT_OnPush_0( Object __EventInfo__ )
        {
            // The cast sits before the try block, so ObjectCatchHandler does not cover it, and the
            // finally block needs this variable to release the event.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // The returned context is passed to every helper the handler calls, such as
                // FNBTNTXT here and FNSENDCMD in the other handlers, so it must be created before
                // any of them run.
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );

                __context__.SourceCodeLine = 1022;
                FNBTNTXT( __context__ );
                __context__.SourceCodeLine = 1023;
                // Set after FNBTNTXT so that the flag is never raised before the button text has
                // been produced.
                HASBEENINITIALIZED = 1;
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Every handler returns the module object once the finally block has run.
            return this;
        }

        /// <summary>
        /// Sends the fader's raw value as the absolute output volume each time the analog input
        /// changes. The value is inserted without scaling or clamping, so it is not limited to the
        /// 1 to 99 range that the volume buttons keep. VOLLVL is not updated here, so a later
        /// volume button starts stepping from its own stored level and not from the fader position.
        /// </summary>
        object VOLLVLFADER_OnChange_1( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );

                __context__.SourceCodeLine = 1029;
                // Example: a fader value of 50 gives the command "s output audio vol 50!". ItoA
                // turns the ushort into decimal text.
                MakeString( CMDTOSEND, "s output audio vol {0}!", Functions.ItoA( (int)VOLLVLFADER.UshortValue ) ); //generate the dynamic part of the command
                __context__.SourceCodeLine = 1030;
                FNSENDCMD( __context__ ); //send command when the fader moves
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Ramps the volume up while the button is held. The loop runs inside this push event and
        /// keeps going as long as VOLMOVE is nonzero, so it depends on VOLUP_OnRelease_3 running on
        /// another event to clear the flag.
        /// </summary>
        object VOLUP_OnPush_2( Object __EventInfo__ )	//digital button closed
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );

                __context__.SourceCodeLine = 1035;
                // VOLMOVE has to be raised before the loop test, or the loop would not run even
                // once. It is shared with both volume buttons and both release handlers.
                VOLMOVE = 1;        //determines value is changing until released
                __context__.SourceCodeLine = 1036;
                VOLUPFB.Value = 1;  //turns on fb upvolume buttons
                __context__.SourceCodeLine = 1037;
                // This loop needs the Delay on every pass to give up the processor so the
                // release event can run and clear VOLMOVE.
                while ( Functions.TestForTrue( VOLMOVE ) )
                {
                    __context__.SourceCodeLine = 1039;
                    // 99 is the ceiling for button stepping. Example: holding from VOLLVL 97 sends
                    // "vol 98!" and then "vol 99!", after which the loop keeps waiting without
                    // sending anything until release.
                    if ( VOLLVL < 99 )        //if value less indicates value is assumed max
                    {
                        __context__.SourceCodeLine = 1041;
                        VOLLVL++;
                        __context__.SourceCodeLine = 1042;
                        MakeString( CMDTOSEND, "s output audio vol {0}!", Functions.ItoA( (int)VOLLVL ) ); //generate the dynamic part of the command
                        __context__.SourceCodeLine = 1043;
                        FNSENDCMD( __context__ );  //Send command to add or subtract one from volume
                    }
                    __context__.SourceCodeLine = 1044;
                    // SIMPL+ Delay counts hundredths of a second, so each step takes about a
                    // quarter second. Stepping from 1 up to 99 therefore takes about 98 steps, or
                    // roughly 24.5 seconds of holding.
                    Functions.Delay( 25 );
                    __context__.SourceCodeLine = 1037;
                }
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Ends the up ramp. Clearing VOLMOVE does not stop the push loop at once; the loop sees
        /// the change at its next test, after the current Delay has finished.
        /// </summary>
        object VOLUP_OnRelease_3( Object __EventInfo__ ) //digital released
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );

                __context__.SourceCodeLine = 1051;
                // This is the only exit for the push loop. VOLDOWN_OnRelease_5 clears the same
                // flag, so releasing either volume button stops whichever ramp is running.
                VOLMOVE = 0;
                __context__.SourceCodeLine = 1052;
                VOLUPFB.Value = 0;  //turns off fb for upvolme buttons
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Ramps the volume down while the button is held, mirroring VOLUP_OnPush_2 with a floor of
        /// 1. Unlike the up handler, it sends VOLLVL once more after the loop ends.
        /// </summary>
        object VOLDOWN_OnPush_4( Object __EventInfo__ )	//digital button closed
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );

                __context__.SourceCodeLine = 1057;
                // Same shared flag as the up button, raised before the loop test so that the first
                // step runs.
                VOLMOVE = 1;     //determines value is changing until released
                __context__.SourceCodeLine = 1058;
                VOLDOWNFB.Value = 1;	//turns on volume down fb FB
                __context__.SourceCodeLine = 1059;
                while ( Functions.TestForTrue( VOLMOVE ) )
                {
                    __context__.SourceCodeLine = 1061;
                    // 1 is the floor, so button stepping never sends 0. Example: holding from
                    // VOLLVL 3 sends "vol 2!" and then "vol 1!", and after that the loop only
                    // waits.
                    if ( VOLLVL > 1 )    //if value greater than 0 indicates lowest volume is reached
                    {
                        __context__.SourceCodeLine = 1063;
                        VOLLVL--;
                        __context__.SourceCodeLine = 1064;
                        MakeString( CMDTOSEND, "s output audio vol {0}!", Functions.ItoA( (int)VOLLVL ) ); //generate the dynamic part of the command
                        __context__.SourceCodeLine = 1065;
                        FNSENDCMD( __context__ );  //Send command to add or subtract one from volume
                    }
                    __context__.SourceCodeLine = 1066;
                    // Same quarter-second pacing as the up ramp; the pause also lets the release
                    // event run.
                    Functions.Delay( 25 );
                    __context__.SourceCodeLine = 1059;
                }

                // Even when VOLLVL is already at the floor, this sends "s output audio vol 1!" one
                // more time.
                __context__.SourceCodeLine = 1070;
                // Runs after release, so the device gets the level VOLLVL holds at that moment
                // once more.
                MakeString( CMDTOSEND, "s output audio vol {0}!", Functions.ItoA( (int)VOLLVL ) ); //generate the dynamic part of the command
                __context__.SourceCodeLine = 1071;
                FNSENDCMD( __context__ ); //send command when button pressed
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Ends the down ramp by clearing the shared VOLMOVE flag and turning off the down
        /// feedback.
        /// </summary>
        object VOLDOWN_OnRelease_5( Object __EventInfo__ ) //digital released
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );

                __context__.SourceCodeLine = 1075;
                VOLMOVE = 0; //set volmove low
                __context__.SourceCodeLine = 1076;
                VOLDOWNFB.Value = 0; //turn down fb low
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Chooses the mute command from the current value of VOLMUTESTATUS. This handler only
        /// reads that value and never changes it, so two pushes made before it changes send the
        /// same command both times.
        /// </summary>
        object VOLMUTE_OnPush_6( Object __EventInfo__ ) // toggle value for mute status
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );

                __context__.SourceCodeLine = 1081;
                // TestForTrue treats any nonzero value as true, so only a status of exactly 0
                // produces the mute-on command "s output audio mute 1!".
                if ( Functions.TestForTrue( VOLMUTESTATUS ) )  //if muted, signal device to unmute
                {
                    __context__.SourceCodeLine = 1083;
                    MakeString( CMDTOSEND, "s output audio mute {0}!", "0" ); //generate the dynamic part of the command
                }
                else                //if unmuted, signal device to mute
                {
                    __context__.SourceCodeLine = 1087;
                    MakeString( CMDTOSEND, "s output audio mute {0}!", "1" ); //generate the dynamic part of the command
                }
                __context__.SourceCodeLine = 1089;
                FNSENDCMD( __context__ ); //send command when button pressed
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Sends the pressed button's position as the multiview layout number. Example: the third
        /// button of the array sends "s multiview 3!".
        /// </summary>
        object LAYOUT_OnPush_7( Object __EventInfo__ )             //multiview layout selection
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                ushort INDEX = 0;

                __context__.SourceCodeLine = 1095;
                // INDEX is the 1-based position, within the input array, of the signal that raised
                // this event.
                INDEX = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ );
                __context__.SourceCodeLine = 1096;
                MakeString( CMDTOSEND, "s multiview {0}!", Functions.ItoA( (int)INDEX ) );
                __context__.SourceCodeLine = 1097;
                FNSENDCMD( __context__ ); //send command when button pressed
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Sends the inverse of SRCSELAUTO as the auto switch setting.
        /// </summary>
        object SINGLECONFIG_OnPush_8( Object __EventInfo__ )       // scale size for single window
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );

                __context__.SourceCodeLine = 1102;
                // The comparison is against exactly 1. SRCSELAUTO of 1 sends "s auto switch 0!",
                // and any other value, including 0, sends "s auto switch 1!".
                if ( SRCSELAUTO == 1 )    //realtime source change not enabled
                {
                    __context__.SourceCodeLine = 1103;
                    MakeString( CMDTOSEND, "s auto switch {0}!", Functions.ItoA( 0 ) ); //Set Auto image scale change off
                }
                else
                {
                    __context__.SourceCodeLine = 1105;
                    MakeString( CMDTOSEND, "s auto switch {0}!", Functions.ItoA( 1 ) ); //Set Auto image scale change on
                }
                __context__.SourceCodeLine = 1106;
                FNSENDCMD( __context__ ); //send command when button pressed
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Maps an array of seven buttons onto two PIP commands. Buttons 1 to 4 send "s PIP
        /// position N!" with the button number. Buttons 5 to 7 send "s PIP size N!" with the button
        /// number minus 4.
        /// </summary>
        object PIPCONFIG_OnPush_9( Object __EventInfo__ ) 		//Scaler size for PIP window
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                ushort INDEX = 0;

                __context__.SourceCodeLine = 1112;
                INDEX = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ );
                __context__.SourceCodeLine = 1113;
                // The first four branches format the same text from INDEX. They differ only in
                // which button they match.
                if ( INDEX == 1 )	//pip config matches compact 1-4
                {
                    __context__.SourceCodeLine = 1117;
                    MakeString( CMDTOSEND, "s PIP position {0}!", Functions.ItoA( (int)INDEX ) );
                }
                else if ( INDEX == 2 )	//pip config matches compact 5-8
                {
                    __context__.SourceCodeLine = 1121;
                    MakeString( CMDTOSEND, "s PIP position {0}!", Functions.ItoA( (int)INDEX ) );
                }
                else if ( INDEX == 3 )	//pip config matches compact 9-12
                {
                    __context__.SourceCodeLine = 1125;
                    MakeString( CMDTOSEND, "s PIP position {0}!", Functions.ItoA( (int)INDEX ) );
                }
                else if ( INDEX == 4 )	//pip config matches compact 13-16
                {
                    __context__.SourceCodeLine = 1129;
                    MakeString( CMDTOSEND, "s PIP position {0}!", Functions.ItoA( (int)INDEX ) );
                }
                else if ( INDEX == 5 )	//pip config matches full 1-4
                {
                    __context__.SourceCodeLine = 1133;
                    // Example: button 6 gives 6 - 4 = 2, so the command is "s PIP size 2!".
                    // Buttons 5 to 7 map to sizes 1 to 3.
                    MakeString( CMDTOSEND, "s PIP size {0}!", Functions.ItoA( INDEX - 4 ) ); //4 is subtracted to make index variable number match device module number
                }
                else if ( INDEX == 6 )	//pip config matches full 5-8
                {
                    __context__.SourceCodeLine = 1137;
                    MakeString( CMDTOSEND, "s PIP size {0}!", Functions.ItoA( INDEX - 4 ) );
                }
                else if ( INDEX == 7 )	//pip config matches full 9-12
                {
                    __context__.SourceCodeLine = 1141;
                    MakeString( CMDTOSEND, "s PIP size {0}!", Functions.ItoA( INDEX - 4 ) );
                }
                // This runs once after the chain, whichever branch built CMDTOSEND.
                __context__.SourceCodeLine = 1144;
                FNSENDCMD( __context__ );                 //send command when button pressed
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Maps four buttons onto two PBP commands. Buttons 1 and 2 send "s PBP mode N!" with the
        /// button number. Buttons 3 and 4 send "s PBP aspect N!" with the button number minus 2.
        /// </summary>
        object PBPCONFIG_OnPush_10( Object __EventInfo__ ) 	                    // Picture by Picture Configuration buttons
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                ushort INDEX = 0;

                __context__.SourceCodeLine = 1150;
                INDEX = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ );
                __context__.SourceCodeLine = 1151;
                if ( INDEX == 1 )	//pbp config matches compact single
                {
                    __context__.SourceCodeLine = 1155;
                    MakeString( CMDTOSEND, "s PBP mode {0}!", Functions.ItoA( (int)INDEX ) );
                }
                else if ( INDEX == 2 )	//pbp config matches  compact split
                {
                    __context__.SourceCodeLine = 1159;
                    MakeString( CMDTOSEND, "s PBP mode {0}!", Functions.ItoA( (int)INDEX ) );
                }
                else if ( INDEX == 3 )	//pbp config matches natural
                {
                    __context__.SourceCodeLine = 1164;
                    // Subtracting 2 turns buttons 3 and 4 into aspect values 1 and 2. Example:
                    // button 4 sends "s PBP aspect 2!".
                    MakeString( CMDTOSEND, "s PBP aspect {0}!", Functions.ItoA( INDEX - 2 ) );
                }
                else if ( INDEX == 4 )	//pbp config matches stretch
                {
                    __context__.SourceCodeLine = 1168;
                    MakeString( CMDTOSEND, "s PBP aspect {0}!", Functions.ItoA( INDEX - 2 ) );
                }
                __context__.SourceCodeLine = 1171;
                FNSENDCMD( __context__ );                 //send command when button pressed
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Same layout as the PBP handler, for the triple window. Buttons 1 and 2 send "s triple
        /// mode" with 1 or 2, and buttons 3 and 4 send "s triple aspect" with 1 or 2.
        /// </summary>
        object TRIPLECONFIG_OnPush_11( Object __EventInfo__ ) 			//Triple window configuration buttons
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                ushort INDEX = 0;

                __context__.SourceCodeLine = 1177;
                INDEX = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ );
                __context__.SourceCodeLine = 1178;
                if ( INDEX == 1 )	//triple config matches compact single
                {
                    __context__.SourceCodeLine = 1182;
                    MakeString( CMDTOSEND, "s triple mode {0}!", Functions.ItoA( (int)INDEX ) );
                }
                else if ( INDEX == 2 )	//triple config matches  compact split
                {
                    __context__.SourceCodeLine = 1186;
                    MakeString( CMDTOSEND, "s triple mode {0}!", Functions.ItoA( (int)INDEX ) );
                }
                else if ( INDEX == 3 )	//triple config matches natural
                {
                    __context__.SourceCodeLine = 1191;
                    // Example: button 3 gives 3 - 2 = 1, which sends "s triple aspect 1!".
                    MakeString( CMDTOSEND, "s triple aspect {0}!", Functions.ItoA( INDEX - 2 ) );
                }
                else if ( INDEX == 4 )	//triple config matches stretch
                {
                    __context__.SourceCodeLine = 1195;
                    MakeString( CMDTOSEND, "s triple aspect {0}!", Functions.ItoA( INDEX - 2 ) );
                }
                __context__.SourceCodeLine = 1198;
                FNSENDCMD( __context__ );                 //send command when button pressed
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Same layout as the PBP and triple handlers, for the quad window. Buttons 1 and 2 set the
        /// mode, and buttons 3 and 4 set the aspect with 2 subtracted.
        /// </summary>
        object QUADCONFIG_OnPush_12( Object __EventInfo__ )           	//Quad Configuration Buttons
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                ushort INDEX = 0;

                __context__.SourceCodeLine = 1204;
                INDEX = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ );
                __context__.SourceCodeLine = 1205;
                if ( INDEX == 1 )	//quad config matches compact single
                {
                    __context__.SourceCodeLine = 1209;
                    MakeString( CMDTOSEND, "s quad mode {0}!", Functions.ItoA( (int)INDEX ) );
                }
                else if ( INDEX == 2 )	//quad config matches  compact split
                {
                    __context__.SourceCodeLine = 1213;
                    MakeString( CMDTOSEND, "s quad mode {0}!", Functions.ItoA( (int)INDEX ) );
                }
                else if ( INDEX == 3 )	//quad config matches natural
                {
                    __context__.SourceCodeLine = 1217;
                    // Example: button 4 gives 4 - 2 = 2, which sends "s quad aspect 2!".
                    MakeString( CMDTOSEND, "s quad aspect {0}!", Functions.ItoA( INDEX - 2 ) );
                }
                else if ( INDEX == 4 )	//quad config matches stretch
                {
                    __context__.SourceCodeLine = 1221;
                    MakeString( CMDTOSEND, "s quad aspect {0}!", Functions.ItoA( INDEX - 2 ) );
                }
                __context__.SourceCodeLine = 1224;
                FNSENDCMD( __context__ );                 //send command when button pressed
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Decodes the pressed button of a 16-button grid into a source and window pair. The
        /// buttons run in four groups of four: each group shares one VIDSRC value, and VIDWINDOW
        /// counts 1 to 4 within the group. This matches VIDSRC = (INDEX - 1) / 4 + 1 and VIDWINDOW
        /// = (INDEX - 1) % 4 + 1.
        /// </summary>
        object VIDSRCWINDOW_OnPush_13( Object __EventInfo__ )          //Buttons to place the image to the right places
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                ushort INDEX = 0;
                // Both values start at 0 and keep that value when INDEX matches none of the
                // branches. In that case the command becomes "s window 0 in 0!".
                ushort VIDSRC = 0;
                ushort VIDWINDOW = 0;

                __context__.SourceCodeLine = 1233;
                INDEX = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ );
                __context__.SourceCodeLine = 1234;
                // Buttons 1 to 4 select source 1, 5 to 8 source 2, 9 to 12 source 3, and 13 to 16
                // source 4.
                if ( INDEX == 1 )
                {
                    __context__.SourceCodeLine = 1236;
                    VIDSRC = 1;
                    __context__.SourceCodeLine = 1236;
                    VIDWINDOW = 1;
                }
                else if ( INDEX == 2 )
                {
                    __context__.SourceCodeLine = 1237;
                    VIDSRC = 1;
                    __context__.SourceCodeLine = 1237;
                    VIDWINDOW = 2;
                }
                else if ( INDEX == 3 )
                {
                    __context__.SourceCodeLine = 1238;
                    VIDSRC = 1;
                    __context__.SourceCodeLine = 1238;
                    VIDWINDOW = 3;
                }
                else if ( INDEX == 4 )
                {
                    __context__.SourceCodeLine = 1239;
                    VIDSRC = 1;
                    __context__.SourceCodeLine = 1239;
                    VIDWINDOW = 4;
                }
                else if ( INDEX == 5 )
                {
                    __context__.SourceCodeLine = 1240;
                    VIDSRC = 2;
                    __context__.SourceCodeLine = 1240;
                    VIDWINDOW = 1;
                }
                else if ( INDEX == 6 )
                {
                    __context__.SourceCodeLine = 1241;
                    VIDSRC = 2;
                    __context__.SourceCodeLine = 1241;
                    VIDWINDOW = 2;
                }
                else if ( INDEX == 7 )
                {
                    __context__.SourceCodeLine = 1242;
                    VIDSRC = 2;
                    __context__.SourceCodeLine = 1242;
                    VIDWINDOW = 3;
                }
                else if ( INDEX == 8 )
                {
                    __context__.SourceCodeLine = 1243;
                    VIDSRC = 2;
                    __context__.SourceCodeLine = 1243;
                    VIDWINDOW = 4;
                }
                else if ( INDEX == 9 )
                {
                    __context__.SourceCodeLine = 1244;
                    VIDSRC = 3;
                    __context__.SourceCodeLine = 1244;
                    VIDWINDOW = 1;
                }
                else if ( INDEX == 10 )
                {
                    __context__.SourceCodeLine = 1245;
                    VIDSRC = 3;
                    __context__.SourceCodeLine = 1245;
                    VIDWINDOW = 2;
                }
                else if ( INDEX == 11 )
                {
                    __context__.SourceCodeLine = 1246;
                    VIDSRC = 3;
                    __context__.SourceCodeLine = 1246;
                    VIDWINDOW = 3;
                }
                else if ( INDEX == 12 )
                {
                    __context__.SourceCodeLine = 1247;
                    VIDSRC = 3;
                    __context__.SourceCodeLine = 1247;
                    VIDWINDOW = 4;
                }
                else if ( INDEX == 13 )
                {
                    __context__.SourceCodeLine = 1248;
                    VIDSRC = 4;
                    __context__.SourceCodeLine = 1248;
                    VIDWINDOW = 1;
                }
                else if ( INDEX == 14 )
                {
                    __context__.SourceCodeLine = 1249;
                    VIDSRC = 4;
                    __context__.SourceCodeLine = 1249;
                    VIDWINDOW = 2;
                }
                else if ( INDEX == 15 )
                {
                    __context__.SourceCodeLine = 1250;
                    VIDSRC = 4;
                    __context__.SourceCodeLine = 1250;
                    VIDWINDOW = 3;
                }
                else if ( INDEX == 16 )
                {
                    __context__.SourceCodeLine = 1251;
                    VIDSRC = 4;
                    __context__.SourceCodeLine = 1251;
                    VIDWINDOW = 4;
                }
                __context__.SourceCodeLine = 1253;
                // Worked example: button 7 falls in the second group, at the third position, so
                // VIDSRC = 2 and VIDWINDOW = 3, and the command is "s window 2 in 3!".
                MakeString( CMDTOSEND, "s window {0} in {1}!", Functions.ItoA( (int)VIDSRC ), Functions.ItoA( (int)VIDWINDOW ) );
                __context__.SourceCodeLine = 1254;
                FNSENDCMD( __context__ );
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Selects which input's audio goes to the output. The button number is sent directly,
        /// except that button 5 is sent as 0.
        /// </summary>
        object SRCAUDIO_OnPush_14( Object __EventInfo__ )  //Buttons to chose the audio for the output
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                ushort INDEX = 0;

                __context__.SourceCodeLine = 1260;
                INDEX = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ );
                __context__.SourceCodeLine = 1261;
                // Example: button 3 sends "s output audio 3!", while button 5 sends "s output
                // audio 0!".
                if ( INDEX != 5 )
                {
                    __context__.SourceCodeLine = 1263;
                    MakeString( CMDTOSEND, "s output audio {0}!", Functions.ItoA( (int)INDEX ) );
                }
                else
                {
                    __context__.SourceCodeLine = 1267;
                    MakeString( CMDTOSEND, "s output audio {0}!", Functions.ItoA( 0 ) );
                }
                __context__.SourceCodeLine = 1269;
                FNSENDCMD( __context__ );
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Sends the pressed button's position as the window that USB and KVM control follows.
        /// Example: button 2 sends "s usb select win 2!".
        /// </summary>
        object SRCKVM_OnPush_15( Object __EventInfo__ ) //Buttons for selecting kvm/usb output to follow selected video source
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                ushort INDEX = 0;

                __context__.SourceCodeLine = 1275;
                INDEX = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ );
                __context__.SourceCodeLine = 1276;
                MakeString( CMDTOSEND, "s usb select win {0}!", Functions.ItoA( (int)INDEX ) );
                __context__.SourceCodeLine = 1277;
                FNSENDCMD( __context__ );
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Sends the pressed button's position as the input EDID setting. Example: button 4 sends
        /// "s input EDID 4!". The index is sent unchanged, so the array order has to match the
        /// setting numbers the device expects.
        /// </summary>
        object SELINPUTEDID_OnPush_16( Object __EventInfo__ )           //Buttons to change EDID settings
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                ushort INDEX = 0;

                __context__.SourceCodeLine = 1283;
                INDEX = Functions.GetLastModifiedArrayIndex( __SignalEventArg__ );
                __context__.SourceCodeLine = 1284;
                MakeString( CMDTOSEND, "s input EDID {0}!", Functions.ItoA( (int)INDEX ) );
                __context__.SourceCodeLine = 1285;
                FNSENDCMD( __context__ );
            }
            catch ( Exception e ) { ObjectCatchHandler( e ); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
    }
}
