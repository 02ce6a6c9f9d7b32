/*
 * Startup logic for an S+ module on the Crestron platform. FunctionMain first resets its working
 * variables: status flags, CR LF terminators, login strings copied from parameters, and a starting
 * volume. It then builds a channel string from the endpoint type and waits for platform
 * initialization. Next it writes the text labels into the first BTNTXTCMD entry and schedules a
 * delayed callback. That callback runs FNBTNTXT and only then sets HASBEENINITIALIZED to 1, so the
 * flag stays 0 for the whole startup and for the delay that follows it.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_VALSAZO
{
    public partial class UserModuleClass_VALSAZO : SplusObject
    {
        public override object FunctionMain( object __obj__ ) 
            { 
            // Any exception goes to ObjectCatchHandler, and ObjectFinallyHandler runs either way.
            // If a step throws partway, the later label writes and the CreateWait call are
            // skipped. The callback is then never scheduled, so HASBEENINITIALIZED keeps the 0 set
            // just below.
            try 
                { 
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                __context__.SourceCodeLine = 1469;
                // Cleared first so that anything reading this flag sees 0 until the wait callback
                // has finished FNBTNTXT and sets it to 1.
                HASBEENINITIALIZED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1470;
                // Both terminator strings get the same carriage return plus line feed pair.
                CRLFH  .UpdateValue ( "\r\n"  ) ; 
                __context__.SourceCodeLine = 1471;
                CRLFA  .UpdateValue ( "\r\n"  ) ; 
                __context__.SourceCodeLine = 1472;
                RXOK = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1473;
                // The login name and password are copied from the module's parameters into working
                // strings. Code that changes these strings later leaves the parameters themselves
                // untouched.
                STRLOGINNAME  .UpdateValue ( NETVIO_USERNAME  ) ; 
                __context__.SourceCodeLine = 1474;
                STRLOGINPASSWORD  .UpdateValue ( NETVIO_PASSWORD  ) ; 
                __context__.SourceCodeLine = 1475;
                // Starting value for the volume level before any other code changes it.
                VOLLVL = (ushort) ( 35 ) ; 
                __context__.SourceCodeLine = 1476;
                NVONLINE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1477;
                // The comparison is exact, so the value must be the two capital letters shown. If
                // the type is neither "RX" nor "TX", neither branch runs and
                // NETVIO_ENDPOINT_TYPE_CH keeps its prior contents.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NETVIO_ENDPOINT_TYPE  == "RX") )  ) ) 
                    { 
                    __context__.SourceCodeLine = 1479;
                    // The channel number is formatted after the prefix. For example, type "RX"
                    // with channel 2 gives "out2".
                    MakeString ( NETVIO_ENDPOINT_TYPE_CH , "out{0}", NETVIO_ENDPOINT_CHANNEL) ; 
                    } 
                
                __context__.SourceCodeLine = 1481;
                // This is a separate test rather than an else, but the two values differ, so at
                // most one of the two MakeString calls runs. For example, type "TX" with channel 3
                // gives "in3".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NETVIO_ENDPOINT_TYPE  == "TX") )  ) ) 
                    { 
                    __context__.SourceCodeLine = 1483;
                    MakeString ( NETVIO_ENDPOINT_TYPE_CH , "in{0}", NETVIO_ENDPOINT_CHANNEL) ; 
                    } 
                
                __context__.SourceCodeLine = 1486;
                // Blocks until the platform reports that the module has finished initializing. All
                // label writes to BTNTXTCMD come after this call, while the variable setup above
                // runs before it.
                WaitForInitializationComplete ( ) ; 
                __context__.SourceCodeLine = 1487;
                // Only element 1 of BTNTXTCMD is filled, and its inner arrays are indexed from 1.
                // Each index below is written exactly once, so the order of the statements does
                // not change the result.
                BTNTXTCMD [ 1] . VOLUP [ 1] . UpdateValue ( "Volume Up"  ) ; 
                __context__.SourceCodeLine = 1488;
                BTNTXTCMD [ 1] . VOLDOWN [ 1] . UpdateValue ( "Volume Down"  ) ; 
                __context__.SourceCodeLine = 1489;
                BTNTXTCMD [ 1] . VOLMUTE [ 1] . UpdateValue ( "Volume Mute"  ) ; 
                __context__.SourceCodeLine = 1491;
                // LAYOUT indices 1 to 5 follow the window count from single to quad, with PIP and
                // PBP in slots 2 and 3.
                BTNTXTCMD [ 1] . LAYOUT [ 1] . UpdateValue ( "Single Window"  ) ; 
                __context__.SourceCodeLine = 1492;
                BTNTXTCMD [ 1] . LAYOUT [ 2] . UpdateValue ( "PIP"  ) ; 
                __context__.SourceCodeLine = 1493;
                BTNTXTCMD [ 1] . LAYOUT [ 3] . UpdateValue ( "PBP"  ) ; 
                __context__.SourceCodeLine = 1494;
                BTNTXTCMD [ 1] . LAYOUT [ 4] . UpdateValue ( "Triple Window"  ) ; 
                __context__.SourceCodeLine = 1495;
                BTNTXTCMD [ 1] . LAYOUT [ 5] . UpdateValue ( "Quad Window"  ) ; 
                __context__.SourceCodeLine = 1497;
                BTNTXTCMD [ 1] . SINGLECONFIG [ 1] . UpdateValue ( "Auto Follow Input Select"  ) ; 
                __context__.SourceCodeLine = 1499;
                // PIPCONFIG uses slots 1 to 4 for corner positions and slots 5 to 7 for sizes. The
                // writes alternate between the two groups, but each slot ends with the text shown.
                BTNTXTCMD [ 1] . PIPCONFIG [ 1] . UpdateValue ( "Top L"  ) ; 
                __context__.SourceCodeLine = 1500;
                BTNTXTCMD [ 1] . PIPCONFIG [ 5] . UpdateValue ( "Small"  ) ; 
                __context__.SourceCodeLine = 1501;
                BTNTXTCMD [ 1] . PIPCONFIG [ 2] . UpdateValue ( "Top R"  ) ; 
                __context__.SourceCodeLine = 1502;
                BTNTXTCMD [ 1] . PIPCONFIG [ 6] . UpdateValue ( "Medium"  ) ; 
                __context__.SourceCodeLine = 1503;
                BTNTXTCMD [ 1] . PIPCONFIG [ 3] . UpdateValue ( "Bottom L"  ) ; 
                __context__.SourceCodeLine = 1504;
                BTNTXTCMD [ 1] . PIPCONFIG [ 7] . UpdateValue ( "Large"  ) ; 
                __context__.SourceCodeLine = 1505;
                BTNTXTCMD [ 1] . PIPCONFIG [ 4] . UpdateValue ( "Bottom R"  ) ; 
                __context__.SourceCodeLine = 1507;
                // PBPCONFIG, TRIPLECONFIG and QUADCONFIG share one scheme: slots 1 and 2 are the
                // modes, slot 3 is full screen and slot 4 is 16:9.
                BTNTXTCMD [ 1] . PBPCONFIG [ 1] . UpdateValue ( "Mode 1"  ) ; 
                __context__.SourceCodeLine = 1508;
                BTNTXTCMD [ 1] . PBPCONFIG [ 3] . UpdateValue ( "Full Scr"  ) ; 
                __context__.SourceCodeLine = 1509;
                BTNTXTCMD [ 1] . PBPCONFIG [ 2] . UpdateValue ( "Mode 2"  ) ; 
                __context__.SourceCodeLine = 1510;
                BTNTXTCMD [ 1] . PBPCONFIG [ 4] . UpdateValue ( "16:9"  ) ; 
                __context__.SourceCodeLine = 1512;
                BTNTXTCMD [ 1] . TRIPLECONFIG [ 1] . UpdateValue ( "Mode 1"  ) ; 
                __context__.SourceCodeLine = 1513;
                BTNTXTCMD [ 1] . TRIPLECONFIG [ 3] . UpdateValue ( "Full Scr"  ) ; 
                __context__.SourceCodeLine = 1514;
                BTNTXTCMD [ 1] . TRIPLECONFIG [ 2] . UpdateValue ( "Mode 2"  ) ; 
                __context__.SourceCodeLine = 1515;
                BTNTXTCMD [ 1] . TRIPLECONFIG [ 4] . UpdateValue ( "16:9"  ) ; 
                __context__.SourceCodeLine = 1517;
                BTNTXTCMD [ 1] . QUADCONFIG [ 1] . UpdateValue ( "Mode 1"  ) ; 
                __context__.SourceCodeLine = 1518;
                BTNTXTCMD [ 1] . QUADCONFIG [ 3] . UpdateValue ( "Full Scr"  ) ; 
                __context__.SourceCodeLine = 1519;
                BTNTXTCMD [ 1] . QUADCONFIG [ 2] . UpdateValue ( "Mode 2"  ) ; 
                __context__.SourceCodeLine = 1520;
                BTNTXTCMD [ 1] . QUADCONFIG [ 4] . UpdateValue ( "16:9"  ) ; 
                __context__.SourceCodeLine = 1522;
                // SRCVIDWINDOW uses slots 1 to 4 for the four HDMI inputs, in order.
                BTNTXTCMD [ 1] . SRCVIDWINDOW [ 1] . UpdateValue ( "HDMI 1"  ) ; 
                __context__.SourceCodeLine = 1523;
                BTNTXTCMD [ 1] . SRCVIDWINDOW [ 2] . UpdateValue ( "HDMI 2"  ) ; 
                __context__.SourceCodeLine = 1524;
                BTNTXTCMD [ 1] . SRCVIDWINDOW [ 3] . UpdateValue ( "HDMI 3"  ) ; 
                __context__.SourceCodeLine = 1525;
                BTNTXTCMD [ 1] . SRCVIDWINDOW [ 4] . UpdateValue ( "HDMI 4"  ) ; 
                __context__.SourceCodeLine = 1528;
                // In SRCAUDIO, slot 5 holds the auto-follow choice and slots 1 to 4 map directly
                // to HDMI inputs 1 to 4. The same numbering is used for SRCKVM below.
                BTNTXTCMD [ 1] . SRCAUDIO [ 5] . UpdateValue ( "Auto Follow Window 1"  ) ; 
                __context__.SourceCodeLine = 1529;
                BTNTXTCMD [ 1] . SRCAUDIO [ 1] . UpdateValue ( "HDMI 1"  ) ; 
                __context__.SourceCodeLine = 1530;
                BTNTXTCMD [ 1] . SRCAUDIO [ 2] . UpdateValue ( "HDMI 2"  ) ; 
                __context__.SourceCodeLine = 1531;
                BTNTXTCMD [ 1] . SRCAUDIO [ 3] . UpdateValue ( "HDMI 3"  ) ; 
                __context__.SourceCodeLine = 1532;
                BTNTXTCMD [ 1] . SRCAUDIO [ 4] . UpdateValue ( "HDMI 4"  ) ; 
                __context__.SourceCodeLine = 1534;
                // As with SRCAUDIO, slot 5 of SRCKVM is the extra choice, and slots 1 to 4 are
                // keyboards 1 to 4.
                BTNTXTCMD [ 1] . SRCKVM [ 5] . UpdateValue ( "KBFV"  ) ; 
                __context__.SourceCodeLine = 1535;
                BTNTXTCMD [ 1] . SRCKVM [ 1] . UpdateValue ( "Keyboard 1"  ) ; 
                __context__.SourceCodeLine = 1536;
                BTNTXTCMD [ 1] . SRCKVM [ 2] . UpdateValue ( "Keyboard 2"  ) ; 
                __context__.SourceCodeLine = 1537;
                BTNTXTCMD [ 1] . SRCKVM [ 3] . UpdateValue ( "Keyboard 3"  ) ; 
                __context__.SourceCodeLine = 1538;
                BTNTXTCMD [ 1] . SRCKVM [ 4] . UpdateValue ( "Keyboard 4"  ) ; 
                __context__.SourceCodeLine = 1540;
                // SELINPUTEDID holds 18 entries. Slots 1 to 9 pair a 4K60, 4K30 or 1080P format
                // with stereo, 5.1 or 7.1 audio, in that nesting. For example, slot 5 is 4K30 with
                // 5.1. Slots 10 to 17 are fixed resolutions with stereo, and slot 18 is the copy
                // option.
                BTNTXTCMD [ 1] . SELINPUTEDID [ 1] . UpdateValue ( "4K2K60_444,Stereo Audio 2.0"  ) ; 
                __context__.SourceCodeLine = 1541;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 2] . UpdateValue ( "4K2K60_444,Dolby/DTS 5.1"  ) ; 
                __context__.SourceCodeLine = 1542;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 3] . UpdateValue ( "4K2K60_444,HD Audio 7.1"  ) ; 
                __context__.SourceCodeLine = 1543;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 4] . UpdateValue ( "4K2K30_444,Stereo Audio 2.0"  ) ; 
                __context__.SourceCodeLine = 1544;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 5] . UpdateValue ( "4K2K30_444,Dolby/DTS 5.1"  ) ; 
                __context__.SourceCodeLine = 1545;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 6] . UpdateValue ( "4K2K30_444,HD Audio 7.1"  ) ; 
                __context__.SourceCodeLine = 1546;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 7] . UpdateValue ( "1080P,Stereo Audio 2.0"  ) ; 
                __context__.SourceCodeLine = 1547;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 8] . UpdateValue ( "1080P,Dolby/DTS 5.1"  ) ; 
                __context__.SourceCodeLine = 1548;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 9] . UpdateValue ( "1080P,HD Audio 7.1"  ) ; 
                __context__.SourceCodeLine = 1549;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 10] . UpdateValue ( "1920x1200 Stereo Audio 2.0"  ) ; 
                __context__.SourceCodeLine = 1550;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 11] . UpdateValue ( "1680x1050 Stereo Audio 2.0"  ) ; 
                __context__.SourceCodeLine = 1551;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 12] . UpdateValue ( "1600x1200 Stereo Audio 2.0"  ) ; 
                __context__.SourceCodeLine = 1552;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 13] . UpdateValue ( "1440x900 Stereo Audio 2.0"  ) ; 
                __context__.SourceCodeLine = 1553;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 14] . UpdateValue ( "1360x768 Stereo Audio 2.0"  ) ; 
                __context__.SourceCodeLine = 1554;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 15] . UpdateValue ( "1280x1024 Stereo Audio 2.0"  ) ; 
                __context__.SourceCodeLine = 1555;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 16] . UpdateValue ( "1024x768 Stereo Audio 2.0"  ) ; 
                __context__.SourceCodeLine = 1556;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 17] . UpdateValue ( "720p Stereo Audio 2.0"  ) ; 
                __context__.SourceCodeLine = 1557;
                BTNTXTCMD [ 1] . SELINPUTEDID [ 18] . UpdateValue ( "Copy From HDMI Out"  ) ; 
                __context__.SourceCodeLine = 1559;
                // SELOUTPUTRESOLUTION holds 9 entries in slots 1 to 9, ordered from the highest
                // resolution and frame rate down to 1080 p50.
                BTNTXTCMD [ 1] . SELOUTPUTRESOLUTION [ 1] . UpdateValue ( "4096x2160 p60"  ) ; 
                __context__.SourceCodeLine = 1560;
                BTNTXTCMD [ 1] . SELOUTPUTRESOLUTION [ 2] . UpdateValue ( "4096x2160 p50"  ) ; 
                __context__.SourceCodeLine = 1561;
                BTNTXTCMD [ 1] . SELOUTPUTRESOLUTION [ 3] . UpdateValue ( "3840x2160 p60"  ) ; 
                __context__.SourceCodeLine = 1562;
                BTNTXTCMD [ 1] . SELOUTPUTRESOLUTION [ 4] . UpdateValue ( "3840x2160 p50"  ) ; 
                __context__.SourceCodeLine = 1563;
                BTNTXTCMD [ 1] . SELOUTPUTRESOLUTION [ 5] . UpdateValue ( "3840x2160 p30"  ) ; 
                __context__.SourceCodeLine = 1564;
                BTNTXTCMD [ 1] . SELOUTPUTRESOLUTION [ 6] . UpdateValue ( "3840x2160 p25"  ) ; 
                __context__.SourceCodeLine = 1565;
                BTNTXTCMD [ 1] . SELOUTPUTRESOLUTION [ 7] . UpdateValue ( "1920x1200 p60RB"  ) ; 
                __context__.SourceCodeLine = 1566;
                BTNTXTCMD [ 1] . SELOUTPUTRESOLUTION [ 8] . UpdateValue ( "1920x1080 p60"  ) ; 
                __context__.SourceCodeLine = 1567;
                BTNTXTCMD [ 1] . SELOUTPUTRESOLUTION [ 9] . UpdateValue ( "1920x1080 p50"  ) ; 
                __context__.SourceCodeLine = 1569;
                // SELHDCPMODE uses slots 1 to 3, with the off setting in slot 3.
                BTNTXTCMD [ 1] . SELHDCPMODE [ 1] . UpdateValue ( "HDCP 1.4"  ) ; 
                __context__.SourceCodeLine = 1570;
                BTNTXTCMD [ 1] . SELHDCPMODE [ 2] . UpdateValue ( "HDCP 2.2"  ) ; 
                __context__.SourceCodeLine = 1571;
                BTNTXTCMD [ 1] . SELHDCPMODE [ 3] . UpdateValue ( "HDCP Off"  ) ; 
                __context__.SourceCodeLine = 1573;
                BTNTXTCMD [ 1] . SELVIDOUTCOLOR [ 1] . UpdateValue ( "Black"  ) ; 
                __context__.SourceCodeLine = 1574;
                BTNTXTCMD [ 1] . SELVIDOUTCOLOR [ 2] . UpdateValue ( "Blue"  ) ; 
                __context__.SourceCodeLine = 1576;
                BTNTXTCMD [ 1] . SELVIDEOMODE [ 1] . UpdateValue ( "Video"  ) ; 
                __context__.SourceCodeLine = 1577;
                BTNTXTCMD [ 1] . SELVIDEOMODE [ 2] . UpdateValue ( "PC"  ) ; 
                __context__.SourceCodeLine = 1579;
                // BORDERONOFF and SELBORDEREDIT both use slots 1 to 4 for windows 1 to 4, so a
                // given slot refers to the same window in both arrays.
                BTNTXTCMD [ 1] . BORDERONOFF [ 1] . UpdateValue ( "Window 1"  ) ; 
                __context__.SourceCodeLine = 1580;
                BTNTXTCMD [ 1] . BORDERONOFF [ 2] . UpdateValue ( "Window 2"  ) ; 
                __context__.SourceCodeLine = 1581;
                BTNTXTCMD [ 1] . BORDERONOFF [ 3] . UpdateValue ( "Window 3"  ) ; 
                __context__.SourceCodeLine = 1582;
                BTNTXTCMD [ 1] . BORDERONOFF [ 4] . UpdateValue ( "Window 4"  ) ; 
                __context__.SourceCodeLine = 1584;
                BTNTXTCMD [ 1] . SELBORDEREDIT [ 1] . UpdateValue ( "Window 1"  ) ; 
                __context__.SourceCodeLine = 1585;
                BTNTXTCMD [ 1] . SELBORDEREDIT [ 2] . UpdateValue ( "Window 2"  ) ; 
                __context__.SourceCodeLine = 1586;
                BTNTXTCMD [ 1] . SELBORDEREDIT [ 3] . UpdateValue ( "Window 3"  ) ; 
                __context__.SourceCodeLine = 1587;
                BTNTXTCMD [ 1] . SELBORDEREDIT [ 4] . UpdateValue ( "Window 4"  ) ; 
                __context__.SourceCodeLine = 1589;
                // SELBORDERCOLOR holds 9 colour labels in slots 1 to 9. This array is separate
                // from SELVIDOUTCOLOR above, which uses only slots 1 and 2.
                BTNTXTCMD [ 1] . SELBORDERCOLOR [ 1] . UpdateValue ( "Black"  ) ; 
                __context__.SourceCodeLine = 1590;
                BTNTXTCMD [ 1] . SELBORDERCOLOR [ 2] . UpdateValue ( "Red"  ) ; 
                __context__.SourceCodeLine = 1591;
                BTNTXTCMD [ 1] . SELBORDERCOLOR [ 3] . UpdateValue ( "Green"  ) ; 
                __context__.SourceCodeLine = 1592;
                BTNTXTCMD [ 1] . SELBORDERCOLOR [ 4] . UpdateValue ( "Blue"  ) ; 
                __context__.SourceCodeLine = 1593;
                BTNTXTCMD [ 1] . SELBORDERCOLOR [ 5] . UpdateValue ( "Yellow"  ) ; 
                __context__.SourceCodeLine = 1594;
                BTNTXTCMD [ 1] . SELBORDERCOLOR [ 6] . UpdateValue ( "Magenta"  ) ; 
                __context__.SourceCodeLine = 1595;
                BTNTXTCMD [ 1] . SELBORDERCOLOR [ 7] . UpdateValue ( "Cyan"  ) ; 
                __context__.SourceCodeLine = 1596;
                BTNTXTCMD [ 1] . SELBORDERCOLOR [ 8] . UpdateValue ( "White"  ) ; 
                __context__.SourceCodeLine = 1597;
                BTNTXTCMD [ 1] . SELBORDERCOLOR [ 9] . UpdateValue ( "Gray"  ) ; 
                __context__.SourceCodeLine = 1600;
                // Schedules the registered callback and returns at once without waiting for it. S+
                // wait times are counted in hundredths of a second, so 300 is about three seconds.
                // FNBTNTXT and the flag change happen only in the callback, after that delay.
                CreateWait ( "__SPLS_TMPVAR__WAITLABEL_6__" , 300 , __SPLS_TMPVAR__WAITLABEL_6___Callback ) ;
                
                
                
                }
            
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( ); }
            // The incoming object is passed back unchanged, whether the body completed or an
            // exception was handled.
            return __obj__;
            }
            
        /// <summary>
        /// Body of the delayed step. It takes the Wait object from stateInfo and sets up a thread
        /// execution context from it. It removes the wait from its list before doing any work, then
        /// calls FNBTNTXT and raises HASBEENINITIALIZED.
        /// </summary>
        public void __SPLS_TMPVAR__WAITLABEL_6___CallbackFn( object stateInfo )
        {
        
            try
            {
                // This cast throws if stateInfo is not a Wait. The catch below would then handle
                // it, and the flag would stay 0.
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                // The wait is taken off its list first, so it is no longer registered even if
                // FNBTNTXT later throws.
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 1602;
                // Receives the current execution context. It runs only after the labels in
                // FunctionMain have been written, because those writes all happen before the wait
                // is created.
                FNBTNTXT (  __context__  ) ; 
                __context__.SourceCodeLine = 1603;
                // Set last, so a value of 1 means FNBTNTXT has returned without throwing. If it
                // throws, control jumps to the catch and the flag stays 0.
                HASBEENINITIALIZED = (ushort) ( 1 ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( ); }
            
        }
        
    }
    
}
