/*
 * Drives a networked device over a TCP client socket, sending JSON-RPC text and raising
 * one-of-many feedback outputs. The socket path runs as a chain of timed waits: connect, then a
 * login request, then a serial-settings request, then the command itself wrapped in a send_serial
 * call. Every request is built into the shared NVSENDSTR__DOLLAR__ buffer and sent from it, so
 * each step must send before the next one rebuilds it. NVONLINE, set once the first command goes
 * out, lets later commands skip the connect and login chain. The feedback helpers each clear a
 * fixed group of outputs and then set the one chosen by a CUR* value, so one output in the group
 * stays high.
 */
namespace UserModule_VALSAZO
{
    using System;
    using Crestron.Logos.SplusLibrary;
    using Crestron.Logos.SplusObjects;
    using Crestron.SimplSharp;
    using Crestron.SimplSharp.CrestronIO;
    
    
    /// <summary>
    /// User Module Class Definition
    /// </summary>
    public partial class UserModuleClass_VALSAZO : SplusObject
    {
        
        /// <summary>
        /// Opens the socket, then starts the login chain without sending a command. Waiting
        /// callback 0 sends the login and starts callback 1, which sends the serial settings.
        /// NVONLINE is not set on this path, so a later FNSENDCMD still runs its own connect and
        /// login chain.
        /// </summary>
        private void FNNVLOGIN (SplusExecutionContext __context__) 
            { 
            __context__.SourceCodeLine = 377;
            // SOCSTAT keeps the connect result. The chained waits below send whether or not the
            // connection has finished.
            SOCSTAT = (short) (Functions.SocketConnectClient( SOCDIR , IPADDRESS , (ushort)( IPPORT .Value ), (ushort)( 1 ) )) ; 
            __context__.SourceCodeLine = 378;
            // Delays the login by one wait period so the connect attempt has time to complete
            // before the first send.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_0__" , 100 , __SPLS_TMPVAR__WAITLABEL_0___Callback ) ;
            
            }
            
        /// <summary>
        /// Login step of FNNVLOGIN. It builds the set_session_login request from STRLOGINNAME and
        /// STRLOGINPASSWORD, sends it, shows it on SERTX__DOLLAR__, and then schedules the
        /// serial-settings step.
        /// </summary>
        public void __SPLS_TMPVAR__WAITLABEL_0___CallbackFn( object stateInfo )
        {
        
            try
            {
                // The wait object arrives as the state argument. It supplies the execution context
                // for this thread and is removed from the wait list so it does not stay registered
                // after it fires.
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 380;
                // Doubled braces come out as literal JSON braces, and {0} and {1} take the two
                // arguments that follow. The request ends in CR LF.
                MakeString ( NVSENDSTR__DOLLAR__ , "{{\"jsonrpc\": \"2.0\", \"method\": \"set_session_login\",   \"params\": {{\"username\": \"{0}\", \"pw\": \"{1}\"}}, \"id\":\"login NV MV-2-H2-0401\" }}\r\n" , STRLOGINNAME , STRLOGINPASSWORD ) ; 
                __context__.SourceCodeLine = 381;
                Functions.SocketSend ( SOCDIR , NVSENDSTR__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 382;
                // Copies the request that was just sent to the SERTX__DOLLAR__ output so it can be
                // watched. The serial-settings step does not copy its request.
                SERTX__DOLLAR__  .UpdateValue ( NVSENDSTR__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 383;
                // Chained from inside this callback, so the settings request can only be built
                // after the login has been sent from the shared buffer.
                CreateWait ( "__SPLS_TMPVAR__WAITLABEL_1__" , 100 , __SPLS_TMPVAR__WAITLABEL_1___Callback ) ;
                
        
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Last step of FNNVLOGIN. It sends set_serial_settings for the endpoint named by
    /// NETVIO_ENDPOINT_TYPE_CH, with fixed UART values and forwarding of received data turned on.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_1___CallbackFn( object stateInfo )
        {
        
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 385;
                MakeString ( NVSENDSTR__DOLLAR__ , "{{\"jsonrpc\":\"2.0\",\"method\":\"set_serial_settings\",\"params\": {{\"target\":\"{0}\",\"uartBaud\":115200,\"uartByte\":8,\"uartParity\":\"none\",\"uartStop\":1,\"uartDelim\":\"0D 0A\",\"uartRxFormat\":\"ascii\",\"uartRxFwdEn\":true }},\"id\":\"baud MV-2-H2-0401\"}}\r\n" , NETVIO_ENDPOINT_TYPE_CH ) ; 
                __context__.SourceCodeLine = 386;
                Functions.SocketSend ( SOCDIR , NVSENDSTR__DOLLAR__ ) ; 
                
        
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Sends CMDTOSEND in one of three ways, chosen by CONTROL_CONNECTION. With 1 it goes wrapped
    /// in JSON-RPC, with 2 it goes raw to SERTX__DOLLAR__, and with 3 it goes raw down the socket.
    /// Any other value sends nothing.
    /// </summary>
    private void FNSENDCMD (SplusExecutionContext __context__) 
    { 
    int __SPLS_TMPVAR__SWITCHVAR__1_1__ = 0;
    
        __context__.SourceCodeLine = 397;
        // The value is copied once, so the if/else chain below tests a single snapshot of
        // CONTROL_CONNECTION.
        __SPLS_TMPVAR__SWITCHVAR__1_1__ = (int)CONTROL_CONNECTION.Value;
        
            { 
            // Mode 1 first checks NVONLINE. If it is 0, the command waits behind a connect and
            // login sequence. If it is nonzero, the command is sent at once.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCHVAR__1_1__ == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 401;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( NVONLINE == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 403;
                    // Mode 1 while offline: the connect happens here, and the three sends follow
                    // from waits rather than right away.
                    SOCSTAT = (short) (Functions.SocketConnectClient( SOCDIR , IPADDRESS , (ushort)( IPPORT .Value ), (ushort)( 1 ) )) ; 
                    __context__.SourceCodeLine = 404;
                    // HIDESHOW[10] stays high while the sequence runs. Callback 4 clears it, and
                    // FNLAYOUTFB never touches index 10.
                    HIDESHOW [ 10] .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 405;
                    // Starts the login chain: login at 100, then serial settings from callback 3
                    // one further wait of 100 later, at about 200.
                    CreateWait ( "__SPLS_TMPVAR__WAITLABEL_2__" , 100 , __SPLS_TMPVAR__WAITLABEL_2___Callback ) ;
                    __context__.SourceCodeLine = 418;
                    // Runs on its own, not after callback 2. With 1000 against the chained 100 +
                    // 100, the command is sent well after the settings, as long as those waits
                    // fire on time.
                    CreateWait ( "__SPLS_TMPVAR__WAITLABEL_4__" , 1000 , __SPLS_TMPVAR__WAITLABEL_4___Callback ) ;
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 430;
                    // Mode 1 while online. This is the same send_serial request that callback 4
                    // builds, sent right away on the connection that is already open.
                    MakeString ( NVSENDSTR__DOLLAR__ , "{{\"jsonrpc\": \"2.0\", \"method\": \"send_serial\", \"params\": {{\"\": \"\",\"target\": \"{0}\", \"serialCode\": \"ascii\",\"serialData\": \"{1}\" }},\"id\": \"cmdNV MV-2-H2-0401\"}}\r\n" , NETVIO_ENDPOINT_TYPE_CH , CMDTOSEND ) ; 
                    __context__.SourceCodeLine = 431;
                    Functions.SocketSend ( SOCDIR , NVSENDSTR__DOLLAR__ ) ; 
                    __context__.SourceCodeLine = 432;
                    SERTX__DOLLAR__  .UpdateValue ( NVSENDSTR__DOLLAR__  ) ; 
                    __context__.SourceCodeLine = 433;
                    // The numbered Print tags tell the send paths apart in the log: 1 is the
                    // settings step, 2 is the first command after connecting, 3 is a command sent
                    // while already online.
                    Print ( "3 cmd to send >>> {0}" , NVSENDSTR__DOLLAR__ ) ;
                    }
                
                } 
            
            else 
                {
                // Mode 2 does not use the socket. The raw command string is handed to the
                // SERTX__DOLLAR__ output as it is.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCHVAR__1_1__ == 2 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 438;
                    SERTX__DOLLAR__  .UpdateValue ( CMDTOSEND  ) ; 
                    } 
                
                else 
                    { 
                    // Mode 3 connects on every call and sends the unwrapped command right away,
                    // with no wait, login or settings step.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCHVAR__1_1__ == 3 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 442;
                        SOCSTAT = (short) (Functions.SocketConnectClient( SOCDIR , IPADDRESS , (ushort)( IPPORT .Value ), (ushort)( 1 ) )) ; 
                        __context__.SourceCodeLine = 443;
                        Functions.SocketSend ( SOCDIR , CMDTOSEND ) ; 
                        } 
                    
                    }
                
                }
            
            }
            
        }
        
    /// <summary>
    /// Login step of the offline path in FNSENDCMD. It works like callback 0, but it chains to
    /// callback 3 instead of callback 1.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_2___CallbackFn( object stateInfo )
        {
        
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 407;
                // Rebuilds the shared buffer. Callback 4 overwrites it later, so the login must be
                // sent before that happens.
                MakeString ( NVSENDSTR__DOLLAR__ , "{{\"jsonrpc\": \"2.0\", \"method\": \"set_session_login\",   \"params\": {{\"username\": \"{0}\", \"pw\": \"{1}\"}}, \"id\":\"login NV MV-2-H2-0401\" }}\r\n" , STRLOGINNAME , STRLOGINPASSWORD ) ; 
                __context__.SourceCodeLine = 408;
                Functions.SocketSend ( SOCDIR , NVSENDSTR__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 409;
                SERTX__DOLLAR__  .UpdateValue ( NVSENDSTR__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 410;
                // The settings request is scheduled one wait after the login has been sent, so it
                // lands at about 200 on the FNSENDCMD timeline.
                CreateWait ( "__SPLS_TMPVAR__WAITLABEL_3__" , 100 , __SPLS_TMPVAR__WAITLABEL_3___Callback ) ;
                
        
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Settings step of the offline path in FNSENDCMD. It matches callback 1 and also prints the
    /// request with tag 1.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_3___CallbackFn( object stateInfo )
        {
        
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 412;
                MakeString ( NVSENDSTR__DOLLAR__ , "{{\"jsonrpc\":\"2.0\",\"method\":\"set_serial_settings\",\"params\": {{\"target\":\"{0}\",\"uartBaud\":115200,\"uartByte\":8,\"uartParity\":\"none\",\"uartStop\":1,\"uartDelim\":\"0D 0A\",\"uartRxFormat\":\"ascii\",\"uartRxFwdEn\":true }},\"id\":\"baud MV-2-H2-0401\"}}\r\n" , NETVIO_ENDPOINT_TYPE_CH ) ; 
                __context__.SourceCodeLine = 413;
                Functions.SocketSend ( SOCDIR , NVSENDSTR__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 414;
                Print ( "1 cmd to send >>> {0}" , NVSENDSTR__DOLLAR__ ) ;
                
        
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Final step of the offline path, at 1000. It clears the HIDESHOW[10] indicator, marks the
    /// device online, and sends the pending CMDTOSEND wrapped in send_serial.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_4___CallbackFn( object stateInfo )
        {
        
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 420;
                HIDESHOW [ 10] .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 421;
                // After this point, mode 1 calls take the direct-send branch of FNSENDCMD and skip
                // the connect and login chain.
                NVONLINE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 422;
                // CMDTOSEND is read when this callback fires, not when FNSENDCMD was called. A
                // command changed during the wait is the one that gets sent.
                MakeString ( NVSENDSTR__DOLLAR__ , "{{\"jsonrpc\": \"2.0\", \"method\": \"send_serial\", \"params\": {{\"\": \"\",\"target\": \"{0}\", \"serialCode\": \"ascii\",\"serialData\": \"{1}\" }},\"id\": \"cmdNV MV-2-H2-0401\"}}\r\n" , NETVIO_ENDPOINT_TYPE_CH , CMDTOSEND ) ; 
                __context__.SourceCodeLine = 423;
                Functions.SocketSend ( SOCDIR , NVSENDSTR__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 424;
                Print ( "2 cmd to send >>> {0}" , NVSENDSTR__DOLLAR__ ) ;
                
        
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Sets layout feedback and the HIDESHOW visibility outputs 1 to 9 from CURLAYOUT and
    /// DISABLE_HIDE_SHOWSTAT. With DISABLE_HIDE_SHOWSTAT at 1 all nine are shown. At 0 they follow
    /// the layout. Any other value leaves HIDESHOW unchanged.
    /// </summary>
    private void FNLAYOUTFB (SplusExecutionContext __context__) 
    { 
    
        __context__.SourceCodeLine = 451;
        // LAYOUTFB 1 to 5 are cleared and then CURLAYOUT is set, so one layout output stays high
        // as long as CURLAYOUT is within 1 to 5.
        LAYOUTFB [ 1] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 452;
        LAYOUTFB [ 2] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 453;
        LAYOUTFB [ 3] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 454;
        LAYOUTFB [ 4] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 455;
        LAYOUTFB [ 5] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 456;
        LAYOUTFB [ (int)( CURLAYOUT )] .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 457;
        // Two separate ifs rather than if/else. A DISABLE_HIDE_SHOWSTAT of 2 or more matches
        // neither, and every HIDESHOW output keeps its earlier value.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DISABLE_HIDE_SHOWSTAT == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 460;
            HIDESHOW [ 1] .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 461;
            HIDESHOW [ 2] .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 462;
            HIDESHOW [ 3] .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 463;
            HIDESHOW [ 4] .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 464;
            HIDESHOW [ 5] .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 465;
            HIDESHOW [ 6] .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 466;
            HIDESHOW [ 7] .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 467;
            HIDESHOW [ 8] .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 468;
            HIDESHOW [ 9] .Value = (ushort) ( 1 ) ; 
            } 
        
        __context__.SourceCodeLine = 470;
        // Example: CURLAYOUT 4 leaves HIDESHOW 4, 6, 7 and 8 at 1 and the rest of 1 to 9 at 0.
        // CURLAYOUT 3 shows 3, 6 and 7, the same extra outputs as layout 2.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DISABLE_HIDE_SHOWSTAT == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 472;
            HIDESHOW [ 1] .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 473;
            HIDESHOW [ 2] .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 474;
            HIDESHOW [ 3] .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 475;
            HIDESHOW [ 4] .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 476;
            HIDESHOW [ 5] .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 477;
            // Set between clearing 1 to 5 and clearing 6 to 9, so it can only mark one of the
            // first five outputs.
            HIDESHOW [ (int)( CURLAYOUT )] .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 478;
            HIDESHOW [ 6] .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 479;
            HIDESHOW [ 7] .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 480;
            HIDESHOW [ 8] .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 481;
            HIDESHOW [ 9] .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 482;
            // Outputs 6 to 9 were all cleared just above, so each case below only turns on the
            // outputs its layout needs.
            int __SPLS_TMPVAR__SWITCHVAR__2_1__ = (int)CURLAYOUT;
            
                { 
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCHVAR__2_1__ == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 486;
                    HIDESHOW [ 6] .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCHVAR__2_1__ == 2 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 490;
                        HIDESHOW [ 6] .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 491;
                        HIDESHOW [ 7] .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCHVAR__2_1__ == 3 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 495;
                            HIDESHOW [ 6] .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 496;
                            HIDESHOW [ 7] .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            {
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCHVAR__2_1__ == 4 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 501;
                                HIDESHOW [ 6] .Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 502;
                                HIDESHOW [ 7] .Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 503;
                                HIDESHOW [ 8] .Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                {
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCHVAR__2_1__ == 5 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 508;
                                    HIDESHOW [ 6] .Value = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 509;
                                    HIDESHOW [ 7] .Value = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 510;
                                    HIDESHOW [ 8] .Value = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 511;
                                    HIDESHOW [ 9] .Value = (ushort) ( 1 ) ; 
                                    } 
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
                
            }
            
        }
        
    /// <summary>
    /// Audio source feedback: SRCAUDIOFB 1 to 5 are cleared, then CURAUDIOSRC is set. For example,
    /// a value of 3 leaves only output 3 high.
    /// </summary>
    private void FNUPDATEAUDSRC (SplusExecutionContext __context__) 
    { 
    
        __context__.SourceCodeLine = 520;
        SRCAUDIOFB [ 1] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 521;
        SRCAUDIOFB [ 2] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 522;
        SRCAUDIOFB [ 3] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 523;
        SRCAUDIOFB [ 4] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 524;
        SRCAUDIOFB [ 5] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 525;
        // The clear and set happen one after another, so an unchanged source output briefly drops
        // to 0 and then goes back to 1.
        SRCAUDIOFB [ (int)( CURAUDIOSRC )] .Value = (ushort) ( 1 ) ; 
        
        }
        
    /// <summary>
    /// USB/KVM source feedback. It uses the same clear-then-set pattern as FNUPDATEAUDSRC, over
    /// SRCUSBFB 1 to 5 and driven by CURKVMSRC.
    /// </summary>
    private void FNUPDATEKVMSRC (SplusExecutionContext __context__) 
    { 
    
        __context__.SourceCodeLine = 530;
        SRCUSBFB [ 1] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 531;
        SRCUSBFB [ 2] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 532;
        SRCUSBFB [ 3] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 533;
        SRCUSBFB [ 4] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 534;
        SRCUSBFB [ 5] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 535;
        SRCUSBFB [ (int)( CURKVMSRC )] .Value = (ushort) ( 1 ) ; 
        
        }
        
    /// <summary>
    /// EDID feedback over 18 outputs. The loop clears SELINPUTEDIDFB 1 to 18, and then the output
    /// at CUREDID is set.
    /// </summary>
    private void FNUPDATEEDID (SplusExecutionContext __context__) 
    { 
    ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
    ushort __FN_FOREND_VAL__1 = (ushort) ( 0 ) ;
    int __FN_FORSTEP_VAL__1 = (int)0;  
    
        __context__.SourceCodeLine = 541;
        __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ; 
        __FN_FOREND_VAL__1 = (ushort) ( 18 ) ; 
        __FN_FORSTEP_VAL__1 = (int) ( 1 ) ; 
        // FORLOOP is a class field, not a local. It runs 1 to 18 and is left at 19 afterwards, and
        // FNCUROUTRES uses the same field. The step is 1, so the second, descending condition is
        // never used.
        for ( FORLOOP  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (FORLOOP  >= __FN_FORSTART_VAL__1) && (FORLOOP  <= __FN_FOREND_VAL__1) ) : ( (FORLOOP  <= __FN_FORSTART_VAL__1) && (FORLOOP  >= __FN_FOREND_VAL__1) ) ; FORLOOP  += (ushort)__FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 543;
            SELINPUTEDIDFB [ (int)( FORLOOP )] .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 541;
            } 
        
        __context__.SourceCodeLine = 545;
        // Set after the loop, so CUREDID is the only EDID output left at 1 when it is within 1 to
        // 18.
        SELINPUTEDIDFB [ (int)( CUREDID )] .Value = (ushort) ( 1 ) ; 
        
        }
        
    /// <summary>
    /// Output resolution feedback. It uses the same loop-then-set pattern as FNUPDATEEDID over
    /// SELOUTPUTRESOLUTIONFB 1 to 9, leaving FORLOOP at 10.
    /// </summary>
    private void FNCUROUTRES (SplusExecutionContext __context__) 
    { 
    ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
    ushort __FN_FOREND_VAL__1 = (ushort) ( 0 ) ;
    int __FN_FORSTEP_VAL__1 = (int)0;  
    
        __context__.SourceCodeLine = 550;
        __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ; 
        __FN_FOREND_VAL__1 = (ushort) ( 9 ) ; 
        __FN_FORSTEP_VAL__1 = (int) ( 1 ) ; 
        for ( FORLOOP  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (FORLOOP  >= __FN_FORSTART_VAL__1) && (FORLOOP  <= __FN_FOREND_VAL__1) ) : ( (FORLOOP  <= __FN_FORSTART_VAL__1) && (FORLOOP  >= __FN_FOREND_VAL__1) ) ; FORLOOP  += (ushort)__FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 552;
            SELOUTPUTRESOLUTIONFB [ (int)( FORLOOP )] .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 550;
            } 
        
        __context__.SourceCodeLine = 554;
        // For example, CUROUTRES 5 ends with output 5 high and outputs 1 to 4 and 6 to 9 low.
        SELOUTPUTRESOLUTIONFB [ (int)( CUROUTRES )] .Value = (ushort) ( 1 ) ; 
        
        }
        
    /// <summary>
    /// Keeps each group showing a single choice. CURHDCPMODE is 1 to 3, CURVKACOLORMODE 1 to 2
    /// and CURVIDEOMODE 1 to 2, or 0 until the device has reported that group, which then stays
    /// dark. All three groups are cleared before any is set.
    /// </summary>
    private void FNUPDATEVIDEOPARAMETERS (SplusExecutionContext __context__) 
    { 
    
        __context__.SourceCodeLine = 559;
        SELHDCPMODEFB [ 1] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 560;
        SELHDCPMODEFB [ 2] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 561;
        SELHDCPMODEFB [ 3] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 562;
        SELVIDOUTCOLORFB [ 1] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 563;
        SELVIDOUTCOLORFB [ 2] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 564;
        SELVIDEOMODEFB [ 1] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 565;
        SELVIDEOMODEFB [ 2] .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 566;
        // Functions.TestForTrue treats any nonzero value as true, so the index is used only when
        // the mode value is nonzero.
        if ( Functions.TestForTrue  ( ( CURHDCPMODE )  ) ) 
            SELHDCPMODEFB [ (int)( CURHDCPMODE )] .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 567;
        if ( Functions.TestForTrue  ( ( CURVKACOLORMODE )  ) ) 
            SELVIDOUTCOLORFB [ (int)( CURVKACOLORMODE )] .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 568;
        if ( Functions.TestForTrue  ( ( CURVIDEOMODE )  ) ) 
            SELVIDEOMODEFB [ (int)( CURVIDEOMODE )] .Value = (ushort) ( 1 ) ; 
        
        }
        
    
}

}
