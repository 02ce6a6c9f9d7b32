/*
 * Turns control-panel presses and device traffic into command strings and parsed replies for a
 * device driven over a socket or a serial line. Each press handler reads which element of its
 * input array fired, uses that index as the number in a text command built into the shared
 * CMDTOSEND buffer, and then calls FNSENDCMD. Border editing is split across two handlers that
 * share state: SELBORDEREDIT stores the chosen window in CURBORDEREDIT, and SELBORDERCOLOR later
 * applies colours to that stored window. Replies from either the socket or the serial input are
 * copied into RX__DOLLAR__ before FNPARSE runs. A socket disconnect clears NVONLINE and schedules
 * FNNVLOGIN after a Wait, while the login-text and disable inputs only store values.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_VALSAZO
{
    public partial class UserModuleClass_VALSAZO : SplusObject
    {
        /// <summary>
        /// The pressed element's index is the value sent, so pressing element 3 builds "s output
        /// res 3!".
        /// </summary>
        private object SELOUTPUTRESOLUTION_OnPush_17( Object __EventInfo__ ) 
            { 
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            // Each handler follows one pattern: start the execution context from the event
            // arguments, do the work, pass any exception to ObjectCatchHandler, and end in
            // ObjectFinallyHandler with the same arguments whether or not an exception occurred.
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(args);
                ushort iRSigInd = 0;
                
                
                __context__.SourceCodeLine = 1291;
                // The result is the index of the array element that raised this event, which lets
                // one handler serve every element of the input array.
                iRSigInd = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
                __context__.SourceCodeLine = 1292;
                // CMDTOSEND is filled before FNSENDCMD is called, and every sending handler here
                // keeps that order.
                MakeString ( CMDTOSEND , "s output res {0}!", Functions.ItoA( (int)( iRSigInd ) ) ) ; 
                __context__.SourceCodeLine = 1293;
                FNSENDCMD (  __context__  ) ; 
                
                
            }
            catch(System.Exception __exception__)
            {
                ObjectCatchHandler(__exception__);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
            
        }
        /// <summary>
        /// Element n builds "s output hdcp n!" and sends it, so the index of the button is the mode
        /// number.
        /// </summary>
        private object SELHDCPMODE_OnPush_18( Object __EventInfo__ ) 
            { 
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(args);
                ushort iRSigInd = 0;
                
                
                __context__.SourceCodeLine = 1299;
                iRSigInd = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
                __context__.SourceCodeLine = 1300;
                MakeString ( CMDTOSEND , "s output hdcp {0}!", Functions.ItoA( (int)( iRSigInd ) ) ) ; 
                __context__.SourceCodeLine = 1301;
                FNSENDCMD (  __context__  ) ; 
                
                
            }
            catch(System.Exception __exception__)
            {
                ObjectCatchHandler(__exception__);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
            
        }
        /// <summary>
        /// Element n builds "s output vka n!", which passes the button index straight through as
        /// the colour setting.
        /// </summary>
        private object SELVIDOUTCOLOR_OnPush_19( Object __EventInfo__ ) 
            { 
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(args);
                ushort iRSigInd = 0;
                
                
                __context__.SourceCodeLine = 1307;
                iRSigInd = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
                __context__.SourceCodeLine = 1308;
                MakeString ( CMDTOSEND , "s output vka {0}!", Functions.ItoA( (int)( iRSigInd ) ) ) ; 
                __context__.SourceCodeLine = 1309;
                FNSENDCMD (  __context__  ) ; 
                
                
            }
            catch(System.Exception __exception__)
            {
                ObjectCatchHandler(__exception__);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
            
        }
        /// <summary>
        /// Element n builds "s output itc n!", with the same index-to-value mapping as the other
        /// output handlers.
        /// </summary>
        private object SELVIDEOMODE_OnPush_20( Object __EventInfo__ ) 
            { 
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(args);
                ushort iRSigInd = 0;
                
                
                __context__.SourceCodeLine = 1315;
                iRSigInd = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
                __context__.SourceCodeLine = 1316;
                MakeString ( CMDTOSEND , "s output itc {0}!", Functions.ItoA( (int)( iRSigInd ) ) ) ; 
                __context__.SourceCodeLine = 1317;
                FNSENDCMD (  __context__  ) ; 
                
                
            }
            catch(System.Exception __exception__)
            {
                ObjectCatchHandler(__exception__);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
            
        }
        /// <summary>
        /// One element per window, so the index is the window number. For example, if
        /// CURBORDERSTAT[2] is 1, pressing element 2 sends "s window 2 border 0!" and stores 0.
        /// </summary>
        private object BORDERONOFF_OnPush_21( Object __EventInfo__ ) 
            { 
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(args);
                ushort iRSigInd = 0;
                
                
                __context__.SourceCodeLine = 1323;
                iRSigInd = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
                __context__.SourceCodeLine = 1324;
                // The command asks for the opposite of the state recorded for this window, so the
                // button acts as a toggle. The state sent is recorded in CURBORDERSTAT and shown on
                // BORDERONOFFFB for that window.
                if ( Functions.TestForTrue  ( ( CURBORDERSTAT[ iRSigInd ])  ) ) 
                    {
                    __context__.SourceCodeLine = 1326;
                    MakeString ( CMDTOSEND , "s window {0} border {1}!", Functions.ItoA( (int)( iRSigInd ) ) , Functions.ItoA( (int)( 0 ) ) ) ; 
                    __context__.SourceCodeLine = 1327;
                    (CURBORDERSTAT[ iRSigInd ]) = (ushort) ( 0 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1330;
                    MakeString ( CMDTOSEND , "s window {0} border {1}!", Functions.ItoA( (int)( iRSigInd ) ) , Functions.ItoA( (int)( 1 ) ) ) ; 
                    __context__.SourceCodeLine = 1331;
                    (CURBORDERSTAT[ iRSigInd ]) = (ushort) ( 1 ) ; 
                    }
                
                __context__.SourceCodeLine = 1332;
                (BORDERONOFFFB[ iRSigInd ].Value) = (ushort) ( CURBORDERSTAT[ iRSigInd ] ) ; 
                __context__.SourceCodeLine = 1333;
                // The feedback has already changed to the new state at this point, so it follows
                // the press and not any reply from the device.
                FNSENDCMD (  __context__  ) ; 
                
                
            }
            catch(System.Exception __exception__)
            {
                ObjectCatchHandler(__exception__);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
            
        }
        /// <summary>
        /// Selects the window that later colour presses apply to and redraws the feedback. No
        /// command is sent; only the chosen edit button and the colour button stored for that
        /// window are left lit.
        /// </summary>
        private object SELBORDEREDIT_OnPush_22( Object __EventInfo__ ) 
            { 
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(args);
                ushort iRSigInd = 0;
                ushort iIterator = 0;
                ushort iIterator2 = 0;
                
                
                __context__.SourceCodeLine = 1340;
                iRSigInd = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
                __context__.SourceCodeLine = 1341;
                // CURBORDEREDIT outlives this event and is read by SELBORDERCOLOR, so the window
                // must be chosen here before a colour press applies to it.
                CURBORDEREDIT = (ushort) ( iRSigInd ) ; 
                __context__.SourceCodeLine = 1342;
                // Writes the selected index to the console.
                Print( "{0}", Functions.ItoA( (int)( CURBORDEREDIT ) ) ) ;
                __context__.SourceCodeLine = 1343;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)4;
                int __FN_FORSTEP_VAL__1 = (int)( 1 ) ;  
                // With a start of 1 and a step of 1, the generated condition reduces to iIterator
                // running from 1 to 4, and that loop clears edit feedback elements 1 to 4.
                for ( iIterator  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (iIterator  >= __FN_FORSTART_VAL__1) && (iIterator  <= __FN_FOREND_VAL__1) ) : ( (iIterator  <= __FN_FORSTART_VAL__1) && (iIterator  >= __FN_FOREND_VAL__1) ) ; iIterator  += (ushort)__FN_FORSTEP_VAL__1) 
                    {
                    __context__.SourceCodeLine = 1345;
                    (SELBORDEREDITFB[ iIterator ].Value) = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1343;
                    }
                
                __context__.SourceCodeLine = 1347;
                (SELBORDEREDITFB[ CURBORDEREDIT ].Value) = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1348;
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__2 = (ushort)9;
                int __FN_FORSTEP_VAL__2 = (int)( 1 ) ;  
                // Clears colour feedback elements 1 to 9 in the same way before one colour is lit.
                for ( iIterator2  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (iIterator2  >= __FN_FORSTART_VAL__2) && (iIterator2  <= __FN_FOREND_VAL__2) ) : ( (iIterator2  <= __FN_FORSTART_VAL__2) && (iIterator2  >= __FN_FOREND_VAL__2) ) ; iIterator2  += (ushort)__FN_FORSTEP_VAL__2) 
                    {
                    __context__.SourceCodeLine = 1350;
                    (SELBORDERCOLORFB[ iIterator2 ].Value) = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1348;
                    }
                
                // CURBORDERCOLOUR holds the last colour index sent for each window. For example,
                // if window 2 last received colour 5, selecting window 2 lights
                // SELBORDERCOLORFB[5].
                __context__.SourceCodeLine = 1352;
                (SELBORDERCOLORFB[ (ushort)( CURBORDERCOLOUR[ CURBORDEREDIT ] ) ].Value) = (ushort) ( 1 ) ; 
                
                
            }
            catch(System.Exception __exception__)
            {
                ObjectCatchHandler(__exception__);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
            
        }
        /// <summary>
        /// The pressed index is the colour. With CURBORDEREDIT at 3, pressing element 7 stores 7
        /// for window 3 and sends "s window 3 border color 7!".
        /// </summary>
        private object SELBORDERCOLOR_OnPush_23( Object __EventInfo__ ) 
            { 
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(args);
                ushort iRSigInd = 0;
                
                
                __context__.SourceCodeLine = 1360;
                iRSigInd = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
                __context__.SourceCodeLine = 1361;
                (CURBORDERCOLOUR[ CURBORDEREDIT ]) = (ushort) ( iRSigInd ) ; 
                __context__.SourceCodeLine = 1362;
                MakeString ( CMDTOSEND , "s window {0} border color {1}!", Functions.ItoA( (int)( CURBORDEREDIT ) ) , Functions.ItoA( (int)( iRSigInd ) ) ) ; 
                __context__.SourceCodeLine = 1363;
                // Echoes the built command to the console before it is sent.
                Print( "Border colour {0}", CMDTOSEND ) ;
                __context__.SourceCodeLine = 1364;
                FNSENDCMD (  __context__  ) ; 
                
                
            }
            catch(System.Exception __exception__)
            {
                ObjectCatchHandler(__exception__);
            }
            finally
            {
                ObjectFinallyHandler(args);
            }
            return this;
            
        }
        /// <summary>
        /// Handles data arriving on the socket. Only data containing "serialData" reaches the
        /// parser, and the receive buffer is emptied either way.
        /// </summary>
        private object SOCDIR_OnSocketReceive_24(Object __Info__)
        
            { 
            SocketEventInfo __SocketInfo__ = (SocketEventInfo)__Info__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SocketInfo__);
                __context__.SourceCodeLine = 1394;
                // Works on a copy so the socket buffer can be cleared independently at the end of
                // the handler.
                STRTMP1  .UpdateValue ( (CrestronString)((SocketInfo)SOCDIR).SocketRxBuf  ) ; 
                __context__.SourceCodeLine = 1395;
                Print( "1-1 Rx: {0}\r", STRTMP1 ) ;
                __context__.SourceCodeLine = 1396;
                // Find returns a position, or 0 when the text is absent, so data without the
                // marker skips parsing and is simply discarded below.
                if ( Functions.TestForTrue  ( ( Functions.Find( "serialData", STRTMP1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1398;
                    // Remove returns everything up to and including "serialData" and deletes it
                    // from STRTMP1, which leaves STRTMP1 holding only the text after the marker.
                    STRTMP2  .UpdateValue ( Functions.Remove ( "serialData" , STRTMP1 )  ) ; 
                    __context__.SourceCodeLine = 1399;
                    // Mid is 1-based, so starting at 4 with length Length-3 drops the first three
                    // characters. For example, a remainder of 10 characters yields characters 4
                    // through 10, which is 7 characters.
                    STRTMP3  .UpdateValue ( Functions.Mid ( STRTMP1 , (int)( 4 ) , (int)( Functions.Length( STRTMP1 ) - 3 ) )  ) ; 
                    __context__.SourceCodeLine = 1400;
                    RX__DOLLAR__  .UpdateValue ( STRTMP3  ) ; 
                    __context__.SourceCodeLine = 1401;
                    Print( "RX$-1 Rx: {0}\r", RX__DOLLAR__ ) ;
                    __context__.SourceCodeLine = 1402;
                    // The parser runs only after RX__DOLLAR__ holds the trimmed text.
                    FNPARSE (  __context__  ) ; 
                    }
                
                __context__.SourceCodeLine = 1404;
                // Each receive is handled on its own: the buffer and all three temporaries are
                // emptied, so nothing is carried over into the next receive event.
                Functions.ClearBuffer ( (CrestronString)((SocketInfo)SOCDIR).SocketRxBuf ) ; 
                __context__.SourceCodeLine = 1405;
                STRTMP1  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1406;
                STRTMP2  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1407;
                STRTMP3  .UpdateValue ( ""  ) ; 
                
                
            }
            catch(System.Exception __exception__)
            {
                ObjectCatchHandler(__exception__);
            }
            finally
            {
                ObjectFinallyHandler(__SocketInfo__);
            }
            return this;
            
        }
        
    /// <summary>
    /// On disconnect, the device is marked offline and a login is scheduled after a short Wait
    /// instead of being attempted at once.
    /// </summary>
    private object SOCDIR_OnSocketDisconnect_25(Object __Info__)
    
        { 
        SocketEventInfo __SocketInfo__ = (SocketEventInfo)__Info__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SocketInfo__);
            __context__.SourceCodeLine = 1412;
            NVONLINE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1413;
            // The label names this pending Wait, and its callback runs FNNVLOGIN when the Wait of
            // 20 expires.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_5__" , 20 , __SPLS_TMPVAR__WAITLABEL_5___Callback ) ;
            
            }
            catch(System.Exception __exception__)
            {
                ObjectCatchHandler(__exception__);
            }
            finally
            {
                ObjectFinallyHandler(__SocketInfo__);
            }
            return this;
            
        }
        
    /// <summary>
    /// Runs when the disconnect Wait expires.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_5___CallbackFn( object stateInfo )
    
        {
        
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            // Removes this Wait from the module's pending list before the login runs.
            __LocalWait__.RemoveFromList();
            
            __context__.SourceCodeLine = 1414;
            FNNVLOGIN (  __context__  ) ; 
            
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        }
    
/// <summary>
/// Handles replies arriving on the serial input instead of the socket.
/// </summary>
private object SERRX__DOLLAR___OnChange_26 ( Object __EventInfo__ )
{
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        __context__.SourceCodeLine = 1427;
        // Serial replies go to the parser unchanged. Unlike the socket path, no marker is searched
        // for and no leading characters are trimmed. The buffer is emptied once it is copied.
        RX__DOLLAR__  .UpdateValue ( SERRX__DOLLAR__  ) ; 
        __context__.SourceCodeLine = 1428;
        Functions.ClearBuffer ( SERRX__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 1429;
        FNPARSE (  __context__  ) ; 
        
        
    }
    catch(System.Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler(args);
    }
    return this;
    
}
    
    /// <summary>
    /// Sends the incoming text unchanged as a command; the "{0}" format adds nothing to it.
    /// </summary>
    private object PASSTHRU__DOLLAR___OnChange_27 (  Object __EventInfo__ )
    {
        SignalEventArgs args = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            __context__.SourceCodeLine = 1433;
            MakeString ( CMDTOSEND , "{0}", PASSTHRU__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 1434;
            FNSENDCMD (  __context__  ) ; 
            __context__.SourceCodeLine = 1435;
            // The console echo happens after the send, so it shows the exact text that was passed
            // on.
            Print( "PassThru {0}", CMDTOSEND ) ;
            
            
        }
        catch(System.Exception __exception__)
        {
            ObjectCatchHandler(__exception__);
        }
        finally
        {
            ObjectFinallyHandler(args);
        }
        return this;
        
    }
    
/// <summary>
/// Only stores the name; nothing is sent when it changes.
/// </summary>
private object USERNAME__DOLLAR___OnChange_28 ( Object __EventInfo__ )
{
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        __context__.SourceCodeLine = 1440;
        STRLOGINNAME  .UpdateValue ( USERNAME__DOLLAR__  ) ; 
        
        
    }
    catch(System.Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler(args);
    }
    return this;
    
}
    
/// <summary>
/// Only stores the password; nothing is sent when it changes.
/// </summary>
private object USERPASSWORD__DOLLAR___OnChange_29 ( Object __EventInfo__ )
{
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        __context__.SourceCodeLine = 1445;
        STRLOGINPASSWORD  .UpdateValue ( USERPASSWORD__DOLLAR__  ) ; 
        
        
    }
    catch(System.Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler(args);
    }
    return this;
    
}
    
/// <summary>
/// Latches the flag to 1, and none of these handlers sets it back to 0.
/// </summary>
private object DISABLE_BTN_TXT_OnPush_30( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        __context__.SourceCodeLine = 1450;
        DISABLE_BTN_TXTSTAT = (ushort) ( 1 ) ; 
        
        
    }
    catch(System.Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler(args);
    }
    return this;
    
}
    
/// <summary>
/// Latches the flag to 1 in the same way, and none of these handlers clears it.
/// </summary>
private object DISABLE_HIDE_SHOW_OnPush_31( Object __EventInfo__ ) 
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        __context__.SourceCodeLine = 1455;
        DISABLE_HIDE_SHOWSTAT = (ushort) ( 1 ) ; 
        
        
    }
    catch(System.Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler(args);
    }
    return this;
    
}
    
}

}
