/*
 * Drains complete CR LF terminated status lines from the receive buffer RX__DOLLAR__ and turns
 * each recognized phrase into stored state and feedback outputs. FNPARSE first takes the busy flag
 * RXOK, then pulls one line at a time into TEMPSTRING__DOLLAR__ and runs it past a long series of
 * independent substring tests. A match sets a field such as CURLAYOUT, PIPSIZE or CUREDID. It then
 * either drives one-hot slots in the feedback arrays directly or calls FNLAYOUTFB, FNUPDATEAUDSRC,
 * FNUPDATEKVMSRC, FNUPDATEEDID, FNCUROUTRES or FNUPDATEVIDEOPARAMETERS with the new value in
 * place. Text after the last CR LF stays in the buffer for a later call.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_VALSAZO
{
    public partial class UserModuleClass_VALSAZO : SplusObject
    {
        /// <summary>
        /// Consumes every complete line in the buffer and returns nothing; its results exist only
        /// in fields and outputs. Each test is a plain if, not else-if, so one line can fire
        /// several branches. They run top to bottom in the order written, and a later branch can
        /// overwrite a field an earlier one set for the same line. A second invocation made while
        /// one is already inside the loop finds RXOK at 0 and does nothing.
        /// </summary>
        private void FNPARSE(SplusExecutionContext __context__) 
            { 
            
            __context__.SourceCodeLine = 574;
            // RXOK works as a busy flag. Only the value 1 lets the body run; any other value skips
            // the whole method, so no line is removed from the buffer.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RXOK == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 576;
                // Cleared before the loop so that a nested or concurrent call sees 0 at the guard
                // above and returns at once, instead of removing lines out from under this pass.
                RXOK  = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 577;
                // Find gives a 1-based position or 0, so a result greater than zero means at least
                // one terminated line is waiting. A trailing fragment with no CR LF ends the loop
                // and stays in RX__DOLLAR__ untouched for the next call.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\u000d\u000a" , RX__DOLLAR__ ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 579;
                    // Remove cuts everything up to and including the first CR LF out of the buffer
                    // and returns it, so each pass shortens RX__DOLLAR__ by one line and the loop
                    // ends. TEMPSTRING__DOLLAR__ keeps the terminator at its end. For example, a
                    // buffer holding "quad screen", CR LF, "PIP" hands "quad screen" plus CR LF to
                    // the tests and leaves "PIP" behind.
                    TEMPSTRING__DOLLAR__  .UpdateValue ( Functions.Remove ( "\u000d\u000a" , RX__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 580;
                    Functions.TestForTrue  ( ( Functions.Length( TEMPSTRING__DOLLAR__ ))  ) ; 
                    __context__.SourceCodeLine = 584;
                    // Layout reports set CURLAYOUT to 1 to 5 (single, PIP, PBP, triple, quad) and
                    // then call FNLAYOUTFB. All tests in this method match a substring anywhere in
                    // the line, not the whole line.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "single screen" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 586;
                        CURLAYOUT  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 587;
                        FNLAYOUTFB ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 589;
                    // Auto switching is stored in SRCSELAUTO and mirrored on the first
                    // SINGLECONFIGFB slot. The on and off phrases differ in their last word, so
                    // one line matches at most one of the two tests.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "auto switch on" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 591;
                        SRCSELAUTO  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 592;
                        SINGLECONFIGFB [ 1] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 594;
                    // Clears the stored flag and its feedback slot together, so the two never
                    // disagree after an off report.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "auto switch off" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 596;
                        SRCSELAUTO  = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 597;
                        SINGLECONFIGFB [ 1] . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 600;
                    // Any line containing "PIP" lands here, including the location and size lines
                    // below. Each of those also sets CURLAYOUT to 2 and calls FNLAYOUTFB before
                    // its own branch runs.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PIP" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 602;
                        CURLAYOUT  = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 603;
                        FNLAYOUTFB ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 606;
                    // PIPCONFIGFB slots 1 to 4 form a one-hot group for the corner held in
                    // PIPLOCATION: top left 1, top right 2, bottom left 3, bottom right 4. Each
                    // location branch raises its own slot and lowers the other three, so exactly
                    // one slot of the group stays at 1 after a match.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PIP on left top" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 608;
                        // Echoes the received line to the console. TEMPSTRING__DOLLAR__ still ends
                        // in CR LF, so the output carries two line breaks. Only the top-left
                        // branch prints; the other three locations do not.
                        Print( "{0}\u000d\u000a", TEMPSTRING__DOLLAR__ ) ; 
                        __context__.SourceCodeLine = 609;
                        PIPLOCATION  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 610;
                        PIPCONFIGFB [ 1] . Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 611;
                        PIPCONFIGFB [ 2] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 612;
                        PIPCONFIGFB [ 3] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 613;
                        PIPCONFIGFB [ 4] . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 615;
                    // Top right: PIPLOCATION becomes 2 and slot 2 is the one raised. The other
                    // three slots are written as 0 even if they already were.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PIP on right top" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 617;
                        PIPLOCATION  = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 619;
                        PIPCONFIGFB [ 1] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 620;
                        PIPCONFIGFB [ 2] . Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 621;
                        PIPCONFIGFB [ 3] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 622;
                        PIPCONFIGFB [ 4] . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 624;
                    // Bottom left: PIPLOCATION 3, only slot 3 raised.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PIP on left bottom" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 626;
                        PIPLOCATION  = (ushort) ( 3 ) ; 
                        __context__.SourceCodeLine = 628;
                        PIPCONFIGFB [ 1] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 629;
                        PIPCONFIGFB [ 2] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 630;
                        PIPCONFIGFB [ 3] . Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 631;
                        PIPCONFIGFB [ 4] . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 633;
                    // Bottom right: PIPLOCATION 4, only slot 4 raised.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PIP on right bottom" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 635;
                        PIPLOCATION  = (ushort) ( 4 ) ; 
                        __context__.SourceCodeLine = 637;
                        PIPCONFIGFB [ 1] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 638;
                        PIPCONFIGFB [ 2] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 639;
                        PIPCONFIGFB [ 3] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 640;
                        PIPCONFIGFB [ 4] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 642;
                    // Slots 5 to 7 of PIPCONFIGFB are a second one-hot group, separate from the
                    // location slots, for the size kept in PIPSIZE: small 1, middle 2, large 3. A
                    // size change never touches slots 1 to 4, and a location change never touches
                    // slots 5 to 7.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PIP size: small" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 644;
                        PIPSIZE  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 645;
                        PIPCONFIGFB [ 5] . Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 646;
                        PIPCONFIGFB [ 6] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 647;
                        PIPCONFIGFB [ 7] . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 649;
                    // Middle size: PIPSIZE 2, slot 6 raised, slots 5 and 7 lowered.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PIP size: middle" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 651;
                        PIPSIZE  = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 652;
                        PIPCONFIGFB [ 5] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 653;
                        PIPCONFIGFB [ 6] . Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 654;
                        PIPCONFIGFB [ 7] . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 656;
                    // Large size: PIPSIZE 3, slot 7 raised, slots 5 and 6 lowered.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PIP size: large" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 658;
                        PIPSIZE  = (ushort) ( 3 ) ; 
                        __context__.SourceCodeLine = 659;
                        PIPCONFIGFB [ 5] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 660;
                        PIPCONFIGFB [ 6] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 661;
                        PIPCONFIGFB [ 7] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 663;
                    // Any line containing "PBP", including the mode and aspect lines below, sets
                    // CURLAYOUT to 3 and refreshes layout feedback first, the same way "PIP" does
                    // above.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PBP" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 665;
                        CURLAYOUT  = (ushort) ( 3 ) ; 
                        __context__.SourceCodeLine = 666;
                        FNLAYOUTFB ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 668;
                    // PBPCONFIGFB holds two one-hot pairs. Slots 1 and 2 are for PBPMODE (mode 1
                    // or 2), and slots 3 and 4 are for PBPASPECT (full screen 1, 16:9 2). Each
                    // branch touches only its own pair.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PBP mode 1" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 670;
                        PBPMODE  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 671;
                        PBPCONFIGFB [ 1] . Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 672;
                        PBPCONFIGFB [ 2] . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 675;
                    // Mode 2 stores 2 and swaps which of slots 1 and 2 is raised; the aspect pair
                    // is left as it was.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PBP mode 2" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 677;
                        PBPMODE  = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 678;
                        PBPCONFIGFB [ 1] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 679;
                        PBPCONFIGFB [ 2] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 682;
                    // Aspect lines set PBPASPECT and flip slots 3 and 4; the mode pair in slots 1
                    // and 2 keeps its last value.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PBP aspect: full screen" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 684;
                        PBPASPECT  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 685;
                        PBPCONFIGFB [ 3] . Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 686;
                        PBPCONFIGFB [ 4] . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 688;
                    // 16:9 is code 2: slot 4 raised, slot 3 lowered.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PBP aspect: 16:9" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 690;
                        PBPASPECT  = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 691;
                        PBPCONFIGFB [ 3] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 692;
                        PBPCONFIGFB [ 4] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 695;
                    // Layout 4. Unlike "PIP" and "PBP", this key is the full phrase "triple
                    // screen", so the triple mode and aspect lines below leave CURLAYOUT alone
                    // unless they also contain that phrase.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "triple screen" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 697;
                        CURLAYOUT  = (ushort) ( 4 ) ; 
                        __context__.SourceCodeLine = 698;
                        FNLAYOUTFB ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 701;
                    // TRIPLECONFIGFB uses the same arrangement as the PBP array. Slots 1 and 2 are
                    // a one-hot pair for TRIPLEMODE, and slots 3 and 4 a one-hot pair for
                    // TRIPLEASPECT, with full screen as 1 and 16:9 as 2.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "triple mode 1" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 703;
                        TRIPLEMODE  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 704;
                        TRIPLECONFIGFB [ 1] . Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 705;
                        TRIPLECONFIGFB [ 2] . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 708;
                    // Mode 2: TRIPLEMODE 2, slot 2 raised, slot 1 lowered.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "triple mode 2" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 710;
                        TRIPLEMODE  = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 711;
                        TRIPLECONFIGFB [ 1] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 712;
                        TRIPLECONFIGFB [ 2] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 714;
                    // Aspect branches write only slots 3 and 4, so the triple mode pair keeps its
                    // last state.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "triple aspect: full screen" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 716;
                        TRIPLEASPECT  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 717;
                        TRIPLECONFIGFB [ 3] . Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 718;
                        TRIPLECONFIGFB [ 4] . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 720;
                    // 16:9 is code 2: slot 4 raised, slot 3 lowered.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "triple aspect: 16:9" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 722;
                        TRIPLEASPECT  = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 723;
                        TRIPLECONFIGFB [ 3] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 724;
                        TRIPLECONFIGFB [ 4] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 727;
                    // Layout 5, matched on the full phrase, so quad mode and aspect lines do not
                    // change the layout by themselves.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "quad screen" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 729;
                        CURLAYOUT  = (ushort) ( 5 ) ; 
                        __context__.SourceCodeLine = 730;
                        FNLAYOUTFB ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 732;
                    // QUADCONFIGFB follows the triple array's arrangement: slots 1 and 2 form a
                    // one-hot pair for QUADMODE, and slots 3 and 4 a pair for QUADASPECT.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "quad mode 1" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 734;
                        QUADMODE  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 735;
                        QUADCONFIGFB [ 1] . Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 736;
                        QUADCONFIGFB [ 2] . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 738;
                    // Mode 2: QUADMODE 2, slot 2 raised, slot 1 lowered.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "quad mode 2" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 740;
                        QUADMODE  = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 741;
                        QUADCONFIGFB [ 1] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 742;
                        QUADCONFIGFB [ 2] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 744;
                    // Full screen is aspect code 1: slot 3 raised, slot 4 lowered; the mode pair
                    // is not touched.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "quad aspect: full screen" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 746;
                        QUADASPECT  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 747;
                        QUADCONFIGFB [ 3] . Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 748;
                        QUADCONFIGFB [ 4] . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 750;
                    // 16:9 is code 2: slot 4 raised, slot 3 lowered.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "quad aspect: 16:9" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 752;
                        QUADASPECT  = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 753;
                        QUADCONFIGFB [ 3] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 754;
                        QUADCONFIGFB [ 4] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 756;
                    // Window routing lines carry a window digit and an input digit at fixed
                    // columns. The key ends in a space but is still a substring test, so any line
                    // containing "window " enters here. That includes the audio "follow window 1"
                    // report further down.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "window " , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 758;
                        // Mid is 1-based. "window " is seven characters, so when the line starts
                        // with it, column 8 is the window number. Only that single character goes
                        // to Atoi, so the window number is expected to be one digit.
                        TMPOUT  = (ushort) ( Functions.Atoi( Functions.Mid( TEMPSTRING__DOLLAR__ , (int)( 8 ) , (int)( 1 ) ) ) ) ; 
                        __context__.SourceCodeLine = 759;
                        // The input number is the single character at column 22 of the same line.
                        // It is stored in TMPIN, which each case below uses as the offset of the
                        // slot to raise.
                        TMPIN  = (ushort) ( Functions.Atoi( Functions.Mid( TEMPSTRING__DOLLAR__ , (int)( 22 ) , (int)( 1 ) ) ) ) ; 
                        __context__.SourceCodeLine = 760;
                        // VIDSRCWINDOWFB is used as four groups of four slots, 1 to 16. Window n
                        // owns slots 4(n-1)+1 through 4n, and within a group the offset is the
                        // input number. A TMPOUT outside 1 to 4 matches no case and changes no
                        // feedback.
                        switch ((int)(TMPOUT))
                        
                            { 
                            // Each case clears its own four slots and then raises one, so a window
                            // shows exactly one active input. For window 1 and input 3, slots 1 to
                            // 4 go to 0, then slot 3 goes to 1.
                            case 1 : 
                            
                                { 
                                __context__.SourceCodeLine = 764;
                                VIDSRCWINDOWFB [ 1] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 765;
                                VIDSRCWINDOWFB [ 2] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 766;
                                VIDSRCWINDOWFB [ 3] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 767;
                                VIDSRCWINDOWFB [ 4] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 768;
                                // The clears must come first. The raised slot is one of the four
                                // just zeroed, so reversing the order would leave all four at 0.
                                VIDSRCWINDOWFB [ (int)( TMPIN ) ] . Value = (ushort) ( 1 ) ; 
                                
                                } 
                            
                            break ; 
                            // Window 2 uses slots 5 to 8 with an offset of 4, so input 2 raises
                            // slot 6.
                            case 2 : 
                            
                                { 
                                __context__.SourceCodeLine = 772;
                                VIDSRCWINDOWFB [ 5] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 773;
                                VIDSRCWINDOWFB [ 6] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 774;
                                VIDSRCWINDOWFB [ 7] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 775;
                                VIDSRCWINDOWFB [ 8] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 776;
                                VIDSRCWINDOWFB [ (int)( TMPIN + 4 ) ] . Value = (ushort) ( 1 ) ; 
                                
                                } 
                            
                            break ; 
                            // Window 3 uses slots 9 to 12 with an offset of 8, so input 4 raises
                            // slot 12.
                            case 3 : 
                            
                                { 
                                __context__.SourceCodeLine = 780;
                                VIDSRCWINDOWFB [ 9] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 781;
                                VIDSRCWINDOWFB [ 10] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 782;
                                VIDSRCWINDOWFB [ 11] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 783;
                                VIDSRCWINDOWFB [ 12] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 784;
                                VIDSRCWINDOWFB [ (int)( TMPIN + 8 ) ] . Value = (ushort) ( 1 ) ; 
                                
                                } 
                            
                            break ; 
                            // Window 4 uses slots 13 to 16 with an offset of 12, so input 1 raises
                            // slot 13.
                            case 4 : 
                            
                                { 
                                __context__.SourceCodeLine = 788;
                                VIDSRCWINDOWFB [ 13] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 789;
                                VIDSRCWINDOWFB [ 14] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 790;
                                VIDSRCWINDOWFB [ 15] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 791;
                                VIDSRCWINDOWFB [ 16] . Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 792;
                                VIDSRCWINDOWFB [ (int)( TMPIN + 12 ) ] . Value = (ushort) ( 1 ) ; 
                                
                                } 
                            
                            break ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 796;
                    // HDMI audio-source reports carry the source as one character at column 20.
                    // That column is two past the end of the matched phrase when the line starts
                    // with it.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "output audio: HDMI" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 798;
                        // TMPIN is reused here as scratch. Any value the window branch left in it
                        // from the same line is overwritten.
                        TMPIN  = (ushort) ( Functions.Atoi( Functions.Mid( TEMPSTRING__DOLLAR__ , (int)( 20 ) , (int)( 1 ) ) ) ) ; 
                        __context__.SourceCodeLine = 799;
                        // The parsed digit becomes CURAUDIOSRC directly, then FNUPDATEAUDSRC is
                        // called with the new value in place.
                        CURAUDIOSRC  = (ushort) ( TMPIN ) ; 
                        __context__.SourceCodeLine = 800;
                        FNUPDATEAUDSRC ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 802;
                    // Following window 1 is stored as the fixed code 5 rather than parsed from the
                    // text. This line also contains "window ", so the window routing block above
                    // has already run for it.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "output audio: follow window 1 selected source" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 804;
                        CURAUDIOSRC  = (ushort) ( 5 ) ; 
                        __context__.SourceCodeLine = 805;
                        FNUPDATEAUDSRC ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 807;
                    // Mute reports pass a shared prefix test first, then an exact on or off
                    // suffix. VOLMUTESTATUS keeps the state and VOLMUTEFB drives the output. A
                    // mute line with neither suffix changes nothing.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "output audio mute" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 809;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "output audio mute: on" , TEMPSTRING__DOLLAR__ ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 811;
                            VOLMUTESTATUS  = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 812;
                            VOLMUTEFB  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 814;
                            // Reached only when the "on" suffix is absent, so the two outcomes
                            // cannot both run for one line.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "output audio mute: off" , TEMPSTRING__DOLLAR__ ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 816;
                                VOLMUTESTATUS  = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 817;
                                VOLMUTEFB  .Value = (ushort) ( 0 ) ; 
                                } 
                            
                            }
                        
                        } 
                    
                    __context__.SourceCodeLine = 820;
                    // The prefix is 21 characters, so the level starts at column 22. Three
                    // characters are taken, and Atoi reads the leading digits. "…: 100" gives 100,
                    // and "…: 7" gives "7" plus CR and LF, which reads as 7.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "output audio volume: " , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 822;
                        TEMPVOL  .UpdateValue ( Functions.Mid ( TEMPSTRING__DOLLAR__ , (int)( 22 ) , (int)( 3 ) )  ) ; 
                        __context__.SourceCodeLine = 823;
                        // Unlike mute, the volume has no stored copy here; the parsed number goes
                        // straight to the VOLLVLFB output.
                        VOLLVLFB  .Value = (ushort) ( Functions.Atoi( TEMPVOL ) ) ; 
                        __context__.SourceCodeLine = 824;
                        // Console trace of the three raw characters taken from the line. For a
                        // one- or two-digit level these include the line's CR LF.
                        Print( "Removed {0}\u000d\u000a", TEMPVOL ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 827;
                    // "usb in win " is eleven characters, so when a line starts with it, column 12
                    // holds the single digit that follows.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "usb in win " , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 829;
                        TMPIN  = (ushort) ( Functions.Atoi( Functions.Mid( TEMPSTRING__DOLLAR__ , (int)( 12 ) , (int)( 1 ) ) ) ) ; 
                        __context__.SourceCodeLine = 830;
                        // The digit becomes CURKVMSRC, and FNUPDATEKVMSRC is called with the new
                        // value in place.
                        CURKVMSRC  = (ushort) ( TMPIN ) ; 
                        __context__.SourceCodeLine = 831;
                        FNUPDATEKVMSRC ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 833;
                    // EDID reports map one to one onto CUREDID codes 1 to 18 in the order listed,
                    // and each match calls FNUPDATEEDID. 4K2K60 gives 1 to 3, 4K2K30 gives 4 to 6,
                    // 1080P gives 7 to 9, the single-resolution entries give 10 to 17, and AUTO
                    // gives 18. Within each resolution, Stereo, 5.1 and 7.1 come in that order.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:4K2K60_444,Stereo Audio 2.0" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 835;
                        CUREDID  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 836;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 838;
                    // The phrases differ only after the comma here, and each is long enough that
                    // no phrase is contained in another, so one line sets at most one EDID code.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:4K2K60_444,Dolby/DTS 5.1" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 840;
                        CUREDID  = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 841;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 843;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:4K2K60_444,HD Audio 7.1" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 845;
                        CUREDID  = (ushort) ( 3 ) ; 
                        __context__.SourceCodeLine = 846;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 848;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:4K2K30_444,Stereo Audio 2.0" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 850;
                        CUREDID  = (ushort) ( 4 ) ; 
                        __context__.SourceCodeLine = 851;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 853;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:4K2K30_444,Dolby/DTS 5.1" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 855;
                        CUREDID  = (ushort) ( 5 ) ; 
                        __context__.SourceCodeLine = 856;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 858;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:4K2K30_444,HD Audio 7.1" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 860;
                        CUREDID  = (ushort) ( 6 ) ; 
                        __context__.SourceCodeLine = 861;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 864;
                    // 1080P entries: Stereo 7, Dolby/DTS 8, HD Audio 9.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:1080P,Stereo Audio 2.0" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 866;
                        CUREDID  = (ushort) ( 7 ) ; 
                        __context__.SourceCodeLine = 867;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 869;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:1080P,Dolby/DTS 5.1" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 871;
                        CUREDID  = (ushort) ( 8 ) ; 
                        __context__.SourceCodeLine = 872;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 874;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:1080P,HD Audio 7.1" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 876;
                        CUREDID  = (ushort) ( 9 ) ; 
                        __context__.SourceCodeLine = 877;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 879;
                    // From here on, each resolution has only a stereo entry, one code per line
                    // from 10 to 17.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:1920x1200,Stereo Audio 2.0" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 881;
                        CUREDID  = (ushort) ( 10 ) ; 
                        __context__.SourceCodeLine = 882;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 884;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:1680x1050,Stereo Audio 2.0" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 886;
                        CUREDID  = (ushort) ( 11 ) ; 
                        __context__.SourceCodeLine = 887;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 889;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:1600x1200,Stereo Audio 2.0" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 891;
                        CUREDID  = (ushort) ( 12 ) ; 
                        __context__.SourceCodeLine = 892;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 894;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:1440x900,Stereo Audio 2.0" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 896;
                        CUREDID  = (ushort) ( 13 ) ; 
                        __context__.SourceCodeLine = 897;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 899;
                    // This phrase and the 1024x768 one have a space after the comma, unlike the
                    // others. A report written without that space would match neither and leave
                    // CUREDID unchanged.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:1360x768, Stereo Audio 2.0" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 901;
                        CUREDID  = (ushort) ( 14 ) ; 
                        __context__.SourceCodeLine = 902;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 904;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:1280x1024,Stereo Audio 2.0" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 906;
                        CUREDID  = (ushort) ( 15 ) ; 
                        __context__.SourceCodeLine = 907;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 909;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:1024x768, Stereo Audio 2.0" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 911;
                        CUREDID  = (ushort) ( 16 ) ; 
                        __context__.SourceCodeLine = 912;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 914;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:720p,Stereo Audio 2.0" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 916;
                        CUREDID  = (ushort) ( 17 ) ; 
                        __context__.SourceCodeLine = 917;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 919;
                    // Automatic EDID is code 18, the last in the series.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "input EDID:AUTO" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 921;
                        CUREDID  = (ushort) ( 18 ) ; 
                        __context__.SourceCodeLine = 922;
                        FNUPDATEEDID ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 925;
                    // Output resolution reports set CUROUTRES from 1 to 9 in listed order, from
                    // 4096x2160p60 as 1 down to 1920x1080p50 as 9, and call FNCUROUTRES after
                    // each. The nine phrases are distinct and none contains another, so one line
                    // sets at most one code.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "out resolution: 4096x2160p60" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 927;
                        CUROUTRES  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 928;
                        FNCUROUTRES ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 931;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "out resolution: 4096x2160p50" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 933;
                        CUROUTRES  = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 934;
                        FNCUROUTRES ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 936;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "out resolution: 3840x2160p60" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 938;
                        CUROUTRES  = (ushort) ( 3 ) ; 
                        __context__.SourceCodeLine = 939;
                        FNCUROUTRES ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 941;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "out resolution: 3840x2160p50" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 943;
                        CUROUTRES  = (ushort) ( 4 ) ; 
                        __context__.SourceCodeLine = 944;
                        FNCUROUTRES ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 946;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "out resolution: 3840x2160p30" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 948;
                        CUROUTRES  = (ushort) ( 5 ) ; 
                        __context__.SourceCodeLine = 949;
                        FNCUROUTRES ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 951;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "out resolution: 3840x2160p25" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 953;
                        CUROUTRES  = (ushort) ( 6 ) ; 
                        __context__.SourceCodeLine = 954;
                        FNCUROUTRES ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 956;
                    // The 1920x1200 entry ends in "RB" and is code 7, placed between the 2160-line
                    // modes and the 1080-line modes.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "out resolution: 1920x1200p60RB" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 958;
                        CUROUTRES  = (ushort) ( 7 ) ; 
                        __context__.SourceCodeLine = 959;
                        FNCUROUTRES ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 961;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "out resolution: 1920x1080p60" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 963;
                        CUROUTRES  = (ushort) ( 8 ) ; 
                        __context__.SourceCodeLine = 964;
                        FNCUROUTRES ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 966;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "out resolution: 1920x1080p50" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 968;
                        CUROUTRES  = (ushort) ( 9 ) ; 
                        __context__.SourceCodeLine = 969;
                        FNCUROUTRES ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 972;
                    // HDCP, VKA pattern and ITC lines each set one of three separate fields:
                    // CURHDCPMODE 1 to 3, CURVKACOLORMODE 1 to 2 and CURVIDEOMODE 1 to 2. All of
                    // them call FNUPDATEVIDEOPARAMETERS after the change, so it runs once per
                    // matched line of this kind.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "output HDCP: HDCP 1.4" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 974;
                        CURHDCPMODE  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 975;
                        FNUPDATEVIDEOPARAMETERS ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 977;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "output HDCP: HDCP 2.2" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 979;
                        CURHDCPMODE  = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 980;
                        FNUPDATEVIDEOPARAMETERS ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 982;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "output HDCP: USER MODE" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 984;
                        CURHDCPMODE  = (ushort) ( 3 ) ; 
                        __context__.SourceCodeLine = 985;
                        FNUPDATEVIDEOPARAMETERS ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 988;
                    // VKA pattern codes: black screen 1, blue screen 2.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "output VKA pattern: black screen" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 990;
                        CURVKACOLORMODE  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 991;
                        FNUPDATEVIDEOPARAMETERS ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 993;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "output VKA pattern: blue screen" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 995;
                        CURVKACOLORMODE  = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 996;
                        FNUPDATEVIDEOPARAMETERS ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 999;
                    // ITC codes: video mode 1, pc mode 2.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "output ITC: video mode" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1001;
                        CURVIDEOMODE  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 1002;
                        FNUPDATEVIDEOPARAMETERS ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 1004;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "output ITC: pc mode" , TEMPSTRING__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1006;
                        CURVIDEOMODE  = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 1007;
                        FNUPDATEVIDEOPARAMETERS ( __context__ ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 577;
                    } 
                
                __context__.SourceCodeLine = 1010;
                // Re-arms the guard only after the buffer holds no complete line, so the next call
                // to FNPARSE is accepted again.
                RXOK  = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1011;
                // TMPIN and TMPOUT only carry digits within a single line. Both are zeroed once
                // the buffer is drained, so nothing from this run is left in them.
                TMPIN  = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1012;
                TMPOUT  = (ushort) ( 0 ) ; 
                } 
            
            
        }
        
    }
}
