/*
 * Builds every runtime object of UserModuleClass_VALSAZO inside its LogosSplusInitialize override:
 * working string buffers, small numeric arrays, a TCP client, digital, analog and serial signals,
 * parameters, wait callbacks and event handlers. Each signal is constructed with its signal number
 * and then added to the list for its kind under that same number. Signal arrays are filled from
 * index 1, with numbers counting up from the array's base constant. Handlers are attached only
 * after every object they hang on exists, and the NVRAM holder is published as the last step. The
 * method calls none of the handlers itself; it only prepares the state they and the wait callbacks
 * share.
 */
namespace UserModule_VALSAZO
{
    public partial class UserModuleClass_VALSAZO : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Everything assigned here is an instance field or a static setting. Handlers registered
        /// further down read these fields, so any field a handler touches must be created in this
        /// method before that handler is added.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The socket info is built with the value 1 and this instance. It is kept only in a
            // local variable and is used on the next line to supply a host-name resolver.
            Crestron.Logos.SplusObjects.SocketInfo __socketinfo__ = new Crestron.Logos.SplusObjects.SocketInfo( 1, this );
            // ResolveHostName is reached through the class name, so it is a static member. The
            // value set here is shared beyond this instance, and whichever instance runs this line
            // last decides what it holds.
            Crestron.SimplSharp.InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
            // The NVRAM holder is created early but is only assigned to the NVRAM field at the
            // very end, after its custom attribute list has been populated.
            _SplusNVRAM = new SplusNVRAM( this );
            // C# fills new ushort arrays with zeros, so all three arrays start at 0. A length of 7
            // gives indexes 0 to 6, and the two arrays of length 5 give indexes 0 to 4. These are
            // plain zero-based arrays, not the one-based signal arrays used further down.
            CURWINDOWSRC  = new ushort[ 7 ];
            CURBORDERCOLOUR  = new ushort[ 5 ];
            CURBORDERSTAT  = new ushort[ 5 ];
            // The capacity is the most characters the string can hold, so anything built into
            // TEMPVOL is limited to 3 characters.
            TEMPVOL  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 3, this );
            // STRNVDESTINATION and NETVIO_ENDPOINT_TYPE_CH each hold at most 5 ASCII characters.
            STRNVDESTINATION  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, this );
            NETVIO_ENDPOINT_TYPE_CH  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, this );
            // CMDTOSEND, RX__DOLLAR__, NVSENDSTR__DOLLAR__ and the five STRTMP buffers all share a
            // capacity of 250 characters. Text built from more than one of them has to fit within
            // that limit.
            CMDTOSEND  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
            // TEMPSTRING__DOLLAR__ is the largest working string in this module at 1000
            // characters, four times the 250-character buffers.
            TEMPSTRING__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1000, this );
            // The login name and password strings each have a 30-character capacity. That equals
            // the maximum length of the USERNAME__DOLLAR__ and USERPASSWORD__DOLLAR__ string
            // inputs, so a full-length value from either input fits.
            STRLOGINNAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            STRLOGINPASSWORD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            // RX__DOLLAR__ holds 250 characters. That is less than the 500-character
            // SERRX__DOLLAR__ buffer input and the 1000-character socket buffer, so it cannot hold
            // a full copy of either one.
            RX__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
            NVSENDSTR__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
            STRTMP1  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
            STRTMP2  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
            STRTMP3  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
            STRTMP4  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
            STRTMP5  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
            // CRLFH and CRLFA each hold at most two characters.
            CRLFH  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            CRLFA  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            // The TCP client is created with a buffer size of 1000 and owned by this instance. Its
            // receive and disconnect handlers are attached near the end of the method, once every
            // other object exists.
            SOCDIR = new Crestron.Logos.SplusObjects.SplusTcpClient( 1000, this );
            
            // BTNTXTCMD is an ordinary C# array, so its elements are at indexes 0 and 1. The
            // signal arrays below use InOutArray and are filled starting at index 1.
            BTNTXTCMD = new _BTNTXTCMD[ 2 ];
            for( uint i = 0; i < 2; i++ )
            {
                // Each element is built with this instance and true. Its attribute list is then
                // populated with false, unlike the NVRAM holder, which is populated with true.
                BTNTXTCMD [i] = new _BTNTXTCMD( this, true );
                BTNTXTCMD [i].PopulateCustomAttributeList( false );
                
            }
            
            // Single digital inputs take indexes 0 to 5. Input arrays continue from 6 with no
            // gaps: layouts 6 to 10, single 11, PIP 12 to 18, PBP 19 to 22, and so on.
            DISABLE_BTN_TXT = new Crestron.Logos.SplusObjects.DigitalInput( DISABLE_BTN_TXT__DigitalInput__, this );
            // Each single input is added under the same number it was constructed with, so looking
            // up that number in the digital input list returns this exact object.
            m_DigitalInputList.Add( DISABLE_BTN_TXT__DigitalInput__, DISABLE_BTN_TXT );
            
            // INIT_BTN_TXT and DISABLE_BTN_TXT are single inputs that each get a push handler
            // below.
            INIT_BTN_TXT = new Crestron.Logos.SplusObjects.DigitalInput( INIT_BTN_TXT__DigitalInput__, this );
            m_DigitalInputList.Add( INIT_BTN_TXT__DigitalInput__, INIT_BTN_TXT );
            
            // VOLUP and VOLDOWN later get both push and release handlers. VOLMUTE gets only a push
            // handler.
            VOLUP = new Crestron.Logos.SplusObjects.DigitalInput( VOLUP__DigitalInput__, this );
            m_DigitalInputList.Add( VOLUP__DigitalInput__, VOLUP );
            
            VOLDOWN = new Crestron.Logos.SplusObjects.DigitalInput( VOLDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( VOLDOWN__DigitalInput__, VOLDOWN );
            
            VOLMUTE = new Crestron.Logos.SplusObjects.DigitalInput( VOLMUTE__DigitalInput__, this );
            m_DigitalInputList.Add( VOLMUTE__DigitalInput__, VOLMUTE );
            
            // DISABLE_HIDE_SHOW is a single input, while HIDESHOW further down is a ten-element
            // output array.
            DISABLE_HIDE_SHOW = new Crestron.Logos.SplusObjects.DigitalInput( DISABLE_HIDE_SHOW__DigitalInput__, this );
            m_DigitalInputList.Add( DISABLE_HIDE_SHOW__DigitalInput__, DISABLE_HIDE_SHOW );
            
            // Element n of an InOutArray is stored at index n, starting from 1. The loop counter
            // starts at 0, so it writes to i+1 and uses base+i as the signal number. For this
            // five-element array, i=0 gives LAYOUT[1] at LAYOUT__DigitalInput__+0, and i=4 gives
            // LAYOUT[5] at LAYOUT__DigitalInput__+4.
            LAYOUT = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                // The first argument is this element's own signal number and the second is the
                // array's base number. The list key repeats the first argument, so with i=2 the
                // element LAYOUT[3] is stored under base+2.
                LAYOUT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYOUT__DigitalInput__ + i, LAYOUT__DigitalInput__, this );
                m_DigitalInputList.Add( LAYOUT__DigitalInput__ + i, LAYOUT[i+1] );
            }
            
            // This is a one-element array. Only SINGLECONFIG[1] exists, at
            // SINGLECONFIG__DigitalInput__+0, and it still goes through the same loop and offset
            // as the larger arrays.
            SINGLECONFIG = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                SINGLECONFIG[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SINGLECONFIG__DigitalInput__ + i, SINGLECONFIG__DigitalInput__, this );
                m_DigitalInputList.Add( SINGLECONFIG__DigitalInput__ + i, SINGLECONFIG[i+1] );
            }
            
            // Seven PIP inputs occupy PIPCONFIG[1] to PIPCONFIG[7], with numbers from the base to
            // base+6.
            PIPCONFIG = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 7, this );
            for( uint i = 0; i < 7; i++ )
            {
                PIPCONFIG[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( PIPCONFIG__DigitalInput__ + i, PIPCONFIG__DigitalInput__, this );
                m_DigitalInputList.Add( PIPCONFIG__DigitalInput__ + i, PIPCONFIG[i+1] );
            }
            
            // PBPCONFIG, TRIPLECONFIG and QUADCONFIG each have four elements, so each one uses its
            // base through base+3.
            PBPCONFIG = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PBPCONFIG[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( PBPCONFIG__DigitalInput__ + i, PBPCONFIG__DigitalInput__, this );
                m_DigitalInputList.Add( PBPCONFIG__DigitalInput__ + i, PBPCONFIG[i+1] );
            }
            
            TRIPLECONFIG = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                // Each base must leave room for the array size so ranges do not overlap within the
                // digital input list.
                TRIPLECONFIG[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( TRIPLECONFIG__DigitalInput__ + i, TRIPLECONFIG__DigitalInput__, this );
                m_DigitalInputList.Add( TRIPLECONFIG__DigitalInput__ + i, TRIPLECONFIG[i+1] );
            }
            
            // QUADCONFIG[1] to QUADCONFIG[4] take QUADCONFIG__DigitalInput__ through
            // QUADCONFIG__DigitalInput__+3.
            QUADCONFIG = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                QUADCONFIG[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( QUADCONFIG__DigitalInput__ + i, QUADCONFIG__DigitalInput__, this );
                m_DigitalInputList.Add( QUADCONFIG__DigitalInput__ + i, QUADCONFIG[i+1] );
            }
            
            // The window-source inputs, their feedback outputs and their label outputs all hold
            // 16 signals, four sources by four windows. They must keep matching lengths so
            // that the button, feedback and label at the same position refer to the same window.
            VIDSRCWINDOW = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 16, this );
            // i runs from 0 to 15, so the last element is VIDSRCWINDOW[16] at
            // VIDSRCWINDOW__DigitalInput__+15.
            for( uint i = 0; i < 16; i++ )
            {
                VIDSRCWINDOW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VIDSRCWINDOW__DigitalInput__ + i, VIDSRCWINDOW__DigitalInput__, this );
                m_DigitalInputList.Add( VIDSRCWINDOW__DigitalInput__ + i, VIDSRCWINDOW[i+1] );
            }
            
            // SRCAUDIO and SRCKVM are five-element arrays. Their feedback and label arrays further
            // down are also five elements long.
            SRCAUDIO = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                SRCAUDIO[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SRCAUDIO__DigitalInput__ + i, SRCAUDIO__DigitalInput__, this );
                m_DigitalInputList.Add( SRCAUDIO__DigitalInput__ + i, SRCAUDIO[i+1] );
            }
            
            SRCKVM = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                SRCKVM[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SRCKVM__DigitalInput__ + i, SRCKVM__DigitalInput__, this );
                m_DigitalInputList.Add( SRCKVM__DigitalInput__ + i, SRCKVM[i+1] );
            }
            
            // SELINPUTEDID is the largest input array at 18 elements, covering the base through
            // base+17. The feedback and label arrays created later have the same length.
            SELINPUTEDID = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 18, this );
            for( uint i = 0; i < 18; i++ )
            {
                SELINPUTEDID[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SELINPUTEDID__DigitalInput__ + i, SELINPUTEDID__DigitalInput__, this );
                m_DigitalInputList.Add( SELINPUTEDID__DigitalInput__ + i, SELINPUTEDID[i+1] );
            }
            
            // Nine resolution inputs run from SELOUTPUTRESOLUTION[1] to SELOUTPUTRESOLUTION[9].
            SELOUTPUTRESOLUTION = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 9, this );
            for( uint i = 0; i < 9; i++ )
            {
                SELOUTPUTRESOLUTION[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SELOUTPUTRESOLUTION__DigitalInput__ + i, SELOUTPUTRESOLUTION__DigitalInput__, this );
                m_DigitalInputList.Add( SELOUTPUTRESOLUTION__DigitalInput__ + i, SELOUTPUTRESOLUTION[i+1] );
            }
            
            // Three HDCP mode inputs are created. SELVIDOUTCOLOR and SELVIDEOMODE that follow have
            // two each.
            SELHDCPMODE = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 3, this );
            for( uint i = 0; i < 3; i++ )
            {
                SELHDCPMODE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SELHDCPMODE__DigitalInput__ + i, SELHDCPMODE__DigitalInput__, this );
                m_DigitalInputList.Add( SELHDCPMODE__DigitalInput__ + i, SELHDCPMODE[i+1] );
            }
            
            SELVIDOUTCOLOR = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 2, this );
            for( uint i = 0; i < 2; i++ )
            {
                SELVIDOUTCOLOR[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SELVIDOUTCOLOR__DigitalInput__ + i, SELVIDOUTCOLOR__DigitalInput__, this );
                m_DigitalInputList.Add( SELVIDOUTCOLOR__DigitalInput__ + i, SELVIDOUTCOLOR[i+1] );
            }
            
            SELVIDEOMODE = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 2, this );
            for( uint i = 0; i < 2; i++ )
            {
                SELVIDEOMODE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SELVIDEOMODE__DigitalInput__ + i, SELVIDEOMODE__DigitalInput__, this );
                m_DigitalInputList.Add( SELVIDEOMODE__DigitalInput__ + i, SELVIDEOMODE[i+1] );
            }
            
            // Border on/off inputs take signals 91 to 94. This range is only checked
            // against other digital inputs, since outputs are kept in a separate list.
            BORDERONOFF = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                BORDERONOFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( BORDERONOFF__DigitalInput__ + i, BORDERONOFF__DigitalInput__, this );
                m_DigitalInputList.Add( BORDERONOFF__DigitalInput__ + i, BORDERONOFF[i+1] );
            }
            
            // SELBORDEREDIT has four elements, one per border on/off input, and SELBORDERCOLOR has
            // nine.
            SELBORDEREDIT = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                SELBORDEREDIT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SELBORDEREDIT__DigitalInput__ + i, SELBORDEREDIT__DigitalInput__, this );
                m_DigitalInputList.Add( SELBORDEREDIT__DigitalInput__ + i, SELBORDEREDIT[i+1] );
            }
            
            SELBORDERCOLOR = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 9, this );
            for( uint i = 0; i < 9; i++ )
            {
                SELBORDERCOLOR[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SELBORDERCOLOR__DigitalInput__ + i, SELBORDERCOLOR__DigitalInput__, this );
                m_DigitalInputList.Add( SELBORDERCOLOR__DigitalInput__ + i, SELBORDERCOLOR[i+1] );
            }
            
            // Digital outputs are constructed with only their own number and no array base, even
            // inside arrays. They are added to the separate digital output list.
            VOLUPFB = new Crestron.Logos.SplusObjects.DigitalOutput( VOLUPFB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VOLUPFB__DigitalOutput__, VOLUPFB );
            
            VOLDOWNFB = new Crestron.Logos.SplusObjects.DigitalOutput( VOLDOWNFB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VOLDOWNFB__DigitalOutput__, VOLDOWNFB );
            
            VOLMUTEFB = new Crestron.Logos.SplusObjects.DigitalOutput( VOLMUTEFB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VOLMUTEFB__DigitalOutput__, VOLMUTEFB );
            
            // Ten hide/show outputs occupy HIDESHOW[1] to HIDESHOW[10]. No digital input array is
            // created with this length.
            HIDESHOW = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                HIDESHOW[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( HIDESHOW__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( HIDESHOW__DigitalOutput__ + i, HIDESHOW[i+1] );
            }
            
            // Each feedback array is built with the same length as its input array, so LAYOUTFB
            // has five elements to match LAYOUT. Index n exists in both arrays for every n from 1
            // to 5.
            LAYOUTFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                LAYOUTFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( LAYOUTFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( LAYOUTFB__DigitalOutput__ + i, LAYOUTFB[i+1] );
            }
            
            // SINGLECONFIGFB, like SINGLECONFIG, has only index 1.
            SINGLECONFIGFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                SINGLECONFIGFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SINGLECONFIGFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SINGLECONFIGFB__DigitalOutput__ + i, SINGLECONFIGFB[i+1] );
            }
            
            // Seven PIP feedback outputs match the seven PIP inputs.
            PIPCONFIGFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 7, this );
            for( uint i = 0; i < 7; i++ )
            {
                PIPCONFIGFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( PIPCONFIGFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( PIPCONFIGFB__DigitalOutput__ + i, PIPCONFIGFB[i+1] );
            }
            
            // The PBP, triple and quad feedback arrays each have four elements, the same as their
            // input arrays.
            PBPCONFIGFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PBPCONFIGFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( PBPCONFIGFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( PBPCONFIGFB__DigitalOutput__ + i, PBPCONFIGFB[i+1] );
            }
            
            TRIPLECONFIGFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                TRIPLECONFIGFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( TRIPLECONFIGFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( TRIPLECONFIGFB__DigitalOutput__ + i, TRIPLECONFIGFB[i+1] );
            }
            
            QUADCONFIGFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                QUADCONFIGFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( QUADCONFIGFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( QUADCONFIGFB__DigitalOutput__ + i, QUADCONFIGFB[i+1] );
            }
            
            // Sixteen window feedback outputs, at base through base+15.
            VIDSRCWINDOWFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                VIDSRCWINDOWFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( VIDSRCWINDOWFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( VIDSRCWINDOWFB__DigitalOutput__ + i, VIDSRCWINDOWFB[i+1] );
            }
            
            // SRCAUDIOFB and SRCUSBFB each have five elements, the same count as SRCAUDIO and
            // SRCKVM.
            SRCAUDIOFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                SRCAUDIOFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SRCAUDIOFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SRCAUDIOFB__DigitalOutput__ + i, SRCAUDIOFB[i+1] );
            }
            
            SRCUSBFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                SRCUSBFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SRCUSBFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SRCUSBFB__DigitalOutput__ + i, SRCUSBFB[i+1] );
            }
            
            // Eighteen EDID feedback outputs, matching the length of SELINPUTEDID.
            SELINPUTEDIDFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 18, this );
            for( uint i = 0; i < 18; i++ )
            {
                SELINPUTEDIDFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SELINPUTEDIDFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SELINPUTEDIDFB__DigitalOutput__ + i, SELINPUTEDIDFB[i+1] );
            }
            
            // Nine resolution feedback outputs match the nine resolution inputs.
            SELOUTPUTRESOLUTIONFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 9, this );
            for( uint i = 0; i < 9; i++ )
            {
                SELOUTPUTRESOLUTIONFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SELOUTPUTRESOLUTIONFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SELOUTPUTRESOLUTIONFB__DigitalOutput__ + i, SELOUTPUTRESOLUTIONFB[i+1] );
            }
            
            SELHDCPMODEFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 3, this );
            for( uint i = 0; i < 3; i++ )
            {
                // HDCP feedback uses 91 to 93 and colour feedback uses 94 to 95. These sit
                // between other arrays and must stay clear of them in the output list.
                SELHDCPMODEFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SELHDCPMODEFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SELHDCPMODEFB__DigitalOutput__ + i, SELHDCPMODEFB[i+1] );
            }
            
            // Colour feedback and video-mode feedback each have two elements, like their inputs.
            SELVIDOUTCOLORFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 2, this );
            for( uint i = 0; i < 2; i++ )
            {
                SELVIDOUTCOLORFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SELVIDOUTCOLORFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SELVIDOUTCOLORFB__DigitalOutput__ + i, SELVIDOUTCOLORFB[i+1] );
            }
            
            SELVIDEOMODEFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 2, this );
            for( uint i = 0; i < 2; i++ )
            {
                SELVIDEOMODEFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SELVIDEOMODEFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SELVIDEOMODEFB__DigitalOutput__ + i, SELVIDEOMODEFB[i+1] );
            }
            
            // BORDERONOFFFB, SELBORDEREDITFB and SELBORDERCOLORFB have the same lengths as their
            // inputs: 4, 4 and 9.
            BORDERONOFFFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                BORDERONOFFFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( BORDERONOFFFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( BORDERONOFFFB__DigitalOutput__ + i, BORDERONOFFFB[i+1] );
            }
            
            SELBORDEREDITFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                SELBORDEREDITFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SELBORDEREDITFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SELBORDEREDITFB__DigitalOutput__ + i, SELBORDEREDITFB[i+1] );
            }
            
            SELBORDERCOLORFB = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 9, this );
            for( uint i = 0; i < 9; i++ )
            {
                SELBORDERCOLORFB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SELBORDERCOLORFB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SELBORDERCOLORFB__DigitalOutput__ + i, SELBORDERCOLORFB[i+1] );
            }
            
            // VOLLVLFADER is the module's only analog input and VOLLVLFB its only analog output.
            // Each goes into its own list under its own number.
            VOLLVLFADER = new Crestron.Logos.SplusObjects.AnalogInput( VOLLVLFADER__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLLVLFADER__AnalogSerialInput__, VOLLVLFADER );
            
            VOLLVLFB = new Crestron.Logos.SplusObjects.AnalogOutput( VOLLVLFB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( VOLLVLFB__AnalogSerialOutput__, VOLLVLFB );
            
            // The user name input takes at most 30 characters. Its change handler is attached
            // further down, after all the signals exist.
            USERNAME__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( USERNAME__DOLLAR____AnalogSerialInput__, 30, this );
            m_StringInputList.Add( USERNAME__DOLLAR____AnalogSerialInput__, USERNAME__DOLLAR__ );
            
            USERPASSWORD__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( USERPASSWORD__DOLLAR____AnalogSerialInput__, 30, this );
            m_StringInputList.Add( USERPASSWORD__DOLLAR____AnalogSerialInput__, USERPASSWORD__DOLLAR__ );
            
            // The pass-through input allows up to 100 characters, which is less than the
            // 250-character working buffers.
            PASSTHRU__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( PASSTHRU__DOLLAR____AnalogSerialInput__, 100, this );
            m_StringInputList.Add( PASSTHRU__DOLLAR____AnalogSerialInput__, PASSTHRU__DOLLAR__ );
            
            // String outputs take no length limit when they are constructed, unlike the string
            // inputs above.
            SERTX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SERTX__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( SERTX__DOLLAR____AnalogSerialOutput__, SERTX__DOLLAR__ );
            
            // The volume label outputs are one-element arrays, so each has only index 1, at its
            // base number.
            VOLUPTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                VOLUPTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( VOLUPTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( VOLUPTXT__DOLLAR____AnalogSerialOutput__ + i, VOLUPTXT__DOLLAR__[i+1] );
            }
            
            VOLDOWNTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                VOLDOWNTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( VOLDOWNTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( VOLDOWNTXT__DOLLAR____AnalogSerialOutput__ + i, VOLDOWNTXT__DOLLAR__[i+1] );
            }
            
            VOLMUTETXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                VOLMUTETXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( VOLMUTETXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( VOLMUTETXT__DOLLAR____AnalogSerialOutput__ + i, VOLMUTETXT__DOLLAR__[i+1] );
            }
            
            // Each label array has the same length as the matching input array: five layouts, one
            // single, seven PIP, and four each for PBP, triple and quad.
            LAYOUTTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                LAYOUTTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( LAYOUTTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( LAYOUTTXT__DOLLAR____AnalogSerialOutput__ + i, LAYOUTTXT__DOLLAR__[i+1] );
            }
            
            SINGLECONFIGTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                SINGLECONFIGTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SINGLECONFIGTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SINGLECONFIGTXT__DOLLAR____AnalogSerialOutput__ + i, SINGLECONFIGTXT__DOLLAR__[i+1] );
            }
            
            PIPCONFIGTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 7, this );
            for( uint i = 0; i < 7; i++ )
            {
                PIPCONFIGTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PIPCONFIGTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PIPCONFIGTXT__DOLLAR____AnalogSerialOutput__ + i, PIPCONFIGTXT__DOLLAR__[i+1] );
            }
            
            PBPCONFIGTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PBPCONFIGTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PBPCONFIGTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PBPCONFIGTXT__DOLLAR____AnalogSerialOutput__ + i, PBPCONFIGTXT__DOLLAR__[i+1] );
            }
            
            TRIPLECONFIGTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                TRIPLECONFIGTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( TRIPLECONFIGTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( TRIPLECONFIGTXT__DOLLAR____AnalogSerialOutput__ + i, TRIPLECONFIGTXT__DOLLAR__[i+1] );
            }
            
            QUADCONFIGTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                QUADCONFIGTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( QUADCONFIGTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( QUADCONFIGTXT__DOLLAR____AnalogSerialOutput__ + i, QUADCONFIGTXT__DOLLAR__[i+1] );
            }
            
            // The window-source label outputs take 30 to 45. The following arrays must begin
            // after the last window label.
            SRCVIDWINDOWTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                SRCVIDWINDOWTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SRCVIDWINDOWTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SRCVIDWINDOWTXT__DOLLAR____AnalogSerialOutput__ + i, SRCVIDWINDOWTXT__DOLLAR__[i+1] );
            }
            
            // SRCAUDIOTXT__DOLLAR__ and SRCUSBTXT__DOLLAR__ each have five elements, like the
            // source inputs and their feedback.
            SRCAUDIOTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                SRCAUDIOTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SRCAUDIOTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SRCAUDIOTXT__DOLLAR____AnalogSerialOutput__ + i, SRCAUDIOTXT__DOLLAR__[i+1] );
            }
            
            SRCUSBTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 5, this );
            for( uint i = 0; i < 5; i++ )
            {
                SRCUSBTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SRCUSBTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SRCUSBTXT__DOLLAR____AnalogSerialOutput__ + i, SRCUSBTXT__DOLLAR__[i+1] );
            }
            
            // Eighteen EDID labels, matching the EDID inputs and feedback.
            SELINPUTEDIDTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 18, this );
            for( uint i = 0; i < 18; i++ )
            {
                SELINPUTEDIDTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SELINPUTEDIDTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SELINPUTEDIDTXT__DOLLAR____AnalogSerialOutput__ + i, SELINPUTEDIDTXT__DOLLAR__[i+1] );
            }
            
            // The resolution, HDCP, colour and video-mode label arrays have 9, 3, 2 and 2
            // elements, the same as their inputs.
            SELOUTPUTRESOLUTIONTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 9, this );
            for( uint i = 0; i < 9; i++ )
            {
                SELOUTPUTRESOLUTIONTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SELOUTPUTRESOLUTIONTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SELOUTPUTRESOLUTIONTXT__DOLLAR____AnalogSerialOutput__ + i, SELOUTPUTRESOLUTIONTXT__DOLLAR__[i+1] );
            }
            
            SELHDCPMODETXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 3, this );
            for( uint i = 0; i < 3; i++ )
            {
                SELHDCPMODETXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SELHDCPMODETXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SELHDCPMODETXT__DOLLAR____AnalogSerialOutput__ + i, SELHDCPMODETXT__DOLLAR__[i+1] );
            }
            
            SELVIDOUTCOLORTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 2, this );
            for( uint i = 0; i < 2; i++ )
            {
                SELVIDOUTCOLORTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SELVIDOUTCOLORTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SELVIDOUTCOLORTXT__DOLLAR____AnalogSerialOutput__ + i, SELVIDOUTCOLORTXT__DOLLAR__[i+1] );
            }
            
            SELVIDEOMODETXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 2, this );
            for( uint i = 0; i < 2; i++ )
            {
                SELVIDEOMODETXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SELVIDEOMODETXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SELVIDEOMODETXT__DOLLAR____AnalogSerialOutput__ + i, SELVIDEOMODETXT__DOLLAR__[i+1] );
            }
            
            // BORDERONOFFTXT__DOLLAR__ has four labels, one per border on/off input.
            BORDERONOFFTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                BORDERONOFFTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( BORDERONOFFTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( BORDERONOFFTXT__DOLLAR____AnalogSerialOutput__ + i, BORDERONOFFTXT__DOLLAR__[i+1] );
            }
            
            SELBORDEREDITTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                // Border-edit labels use 94 to 97 and border-colour labels use 98 to 106.
                // These must stay clear of the label arrays before them.
                SELBORDEREDITTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SELBORDEREDITTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SELBORDEREDITTXT__DOLLAR____AnalogSerialOutput__ + i, SELBORDEREDITTXT__DOLLAR__[i+1] );
            }
            
            // Nine border-colour labels match the nine colour inputs.
            SELBORDERCOLORTXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 9, this );
            for( uint i = 0; i < 9; i++ )
            {
                SELBORDERCOLORTXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SELBORDERCOLORTXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SELBORDERCOLORTXT__DOLLAR____AnalogSerialOutput__ + i, SELBORDERCOLORTXT__DOLLAR__[i+1] );
            }
            
            // SERRX__DOLLAR__ is a buffer input holding up to 500 characters, yet it is added to
            // the string input list. Its change handler is attached further down through a cast to
            // StringInput.
            SERRX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( SERRX__DOLLAR____AnalogSerialInput__, 500, this );
            m_StringInputList.Add( SERRX__DOLLAR____AnalogSerialInput__, SERRX__DOLLAR__ );
            
            // Parameters use their own numbering from 10. The connection mode, address and port
            // are 10 to 12, and the login details follow at 13.
            CONTROL_CONNECTION = new Crestron.Logos.SplusObjects.UShortParameter( CONTROL_CONNECTION__Parameter__, this );
            m_ParameterList.Add( CONTROL_CONNECTION__Parameter__, CONTROL_CONNECTION );
            
            IPPORT = new Crestron.Logos.SplusObjects.UShortParameter( IPPORT__Parameter__, this );
            m_ParameterList.Add( IPPORT__Parameter__, IPPORT );
            
            // IPADDRESS is a string parameter added to the parameter list under its own number,
            // like every other parameter.
            IPADDRESS = new Crestron.Logos.SplusObjects.StringParameter( IPADDRESS__Parameter__, this );
            m_ParameterList.Add( IPADDRESS__Parameter__, IPADDRESS );
            
            // The user name and password parameters are separate objects from the
            // USERNAME__DOLLAR__ and USERPASSWORD__DOLLAR__ string inputs and from the
            // STRLOGINNAME and STRLOGINPASSWORD buffers.
            NETVIO_USERNAME = new Crestron.Logos.SplusObjects.StringParameter( NETVIO_USERNAME__Parameter__, this );
            m_ParameterList.Add( NETVIO_USERNAME__Parameter__, NETVIO_USERNAME );
            
            NETVIO_PASSWORD = new Crestron.Logos.SplusObjects.StringParameter( NETVIO_PASSWORD__Parameter__, this );
            m_ParameterList.Add( NETVIO_PASSWORD__Parameter__, NETVIO_PASSWORD );
            
            // The endpoint type and channel are string parameters. NETVIO_ENDPOINT_TYPE_CH is a
            // separate 5-character working string.
            NETVIO_ENDPOINT_TYPE = new Crestron.Logos.SplusObjects.StringParameter( NETVIO_ENDPOINT_TYPE__Parameter__, this );
            m_ParameterList.Add( NETVIO_ENDPOINT_TYPE__Parameter__, NETVIO_ENDPOINT_TYPE );
            
            NETVIO_ENDPOINT_CHANNEL = new Crestron.Logos.SplusObjects.StringParameter( NETVIO_ENDPOINT_CHANNEL__Parameter__, this );
            m_ParameterList.Add( NETVIO_ENDPOINT_CHANNEL__Parameter__, NETVIO_ENDPOINT_CHANNEL );
            
            // Each of the seven wait labels, 0 to 6, gets a delegate bound to the matching
            // callback method of this instance. The delegates are created once here, so the same
            // delegate object can be reused each time a wait is set up.
            __SPLS_TMPVAR__WAITLABEL_0___Callback = this.__SPLS_TMPVAR__WAITLABEL_0___CallbackFn;
            __SPLS_TMPVAR__WAITLABEL_1___Callback = this.__SPLS_TMPVAR__WAITLABEL_1___CallbackFn;
            __SPLS_TMPVAR__WAITLABEL_2___Callback = this.__SPLS_TMPVAR__WAITLABEL_2___CallbackFn;
            __SPLS_TMPVAR__WAITLABEL_3___Callback = this.__SPLS_TMPVAR__WAITLABEL_3___CallbackFn;
            __SPLS_TMPVAR__WAITLABEL_4___Callback = this.__SPLS_TMPVAR__WAITLABEL_4___CallbackFn;
            __SPLS_TMPVAR__WAITLABEL_5___Callback = this.__SPLS_TMPVAR__WAITLABEL_5___CallbackFn;
            __SPLS_TMPVAR__WAITLABEL_6___Callback = this.__SPLS_TMPVAR__WAITLABEL_6___CallbackFn;
            
            // Handler registration starts only after every signal, buffer and the socket have been
            // created. Adding to OnDigitalPush on an input that was never assigned would throw a
            // NullReferenceException.
            INIT_BTN_TXT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INIT_BTN_TXT_OnPush_0, false ) );
            // The fader registers for analog changes, not pushes, so its handler runs when the
            // level changes.
            VOLLVLFADER.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOLLVLFADER_OnChange_1, false ) );
            // VOLUP and VOLDOWN each get a push handler and a separate release handler.
            VOLUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOLUP_OnPush_2, false ) );
            VOLUP.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOLUP_OnRelease_3, false ) );
            VOLDOWN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOLDOWN_OnPush_4, false ) );
            VOLDOWN.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOLDOWN_OnRelease_5, false ) );
            // VOLMUTE has a push handler only, so releasing the button starts no handler of its
            // own.
            VOLMUTE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOLMUTE_OnPush_6, false ) );
            // All five layout inputs share the single handler LAYOUT_OnPush_7, so the method that
            // runs is the same whichever layout button is pressed.
            for( uint i = 0; i < 5; i++ )
                LAYOUT[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LAYOUT_OnPush_7, false ) );
                
            // The loop runs once and attaches SINGLECONFIG_OnPush_8 to SINGLECONFIG[1].
            for( uint i = 0; i < 1; i++ )
                SINGLECONFIG[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SINGLECONFIG_OnPush_8, false ) );
                
            // Seven PIP inputs share PIPCONFIG_OnPush_9, with the loop count matching the seven
            // elements created above.
            for( uint i = 0; i < 7; i++ )
                PIPCONFIG[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PIPCONFIG_OnPush_9, false ) );
                
            // The PBP, triple and quad loops each cover four elements, and each array shares a
            // single handler.
            for( uint i = 0; i < 4; i++ )
                PBPCONFIG[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PBPCONFIG_OnPush_10, false ) );
                
            for( uint i = 0; i < 4; i++ )
                TRIPLECONFIG[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TRIPLECONFIG_OnPush_11, false ) );
                
            for( uint i = 0; i < 4; i++ )
                QUADCONFIG[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( QUADCONFIG_OnPush_12, false ) );
                
            // Handler registration for the window inputs loops over the same count used to
            // create them. If the two counts ever differ, elements are skipped or accessed past
            // the end of the array.
            for( uint i = 0; i < 16; i++ )
                VIDSRCWINDOW[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VIDSRCWINDOW_OnPush_13, false ) );
                
            // SRCAUDIO and SRCKVM each attach one handler to all five of their elements.
            for( uint i = 0; i < 5; i++ )
                SRCAUDIO[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SRCAUDIO_OnPush_14, false ) );
                
            for( uint i = 0; i < 5; i++ )
                SRCKVM[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SRCKVM_OnPush_15, false ) );
                
            // All 18 EDID inputs share SELINPUTEDID_OnPush_16.
            for( uint i = 0; i < 18; i++ )
                SELINPUTEDID[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SELINPUTEDID_OnPush_16, false ) );
                
            // The resolution, HDCP, colour and video-mode loops cover 9, 3, 2 and 2 elements, the
            // same counts used to create those arrays.
            for( uint i = 0; i < 9; i++ )
                SELOUTPUTRESOLUTION[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SELOUTPUTRESOLUTION_OnPush_17, false ) );
                
            for( uint i = 0; i < 3; i++ )
                SELHDCPMODE[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SELHDCPMODE_OnPush_18, false ) );
                
            for( uint i = 0; i < 2; i++ )
                SELVIDOUTCOLOR[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SELVIDOUTCOLOR_OnPush_19, false ) );
                
            for( uint i = 0; i < 2; i++ )
                SELVIDEOMODE[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SELVIDEOMODE_OnPush_20, false ) );
                
            // BORDERONOFF and SELBORDEREDIT each attach one handler to their four elements.
            for( uint i = 0; i < 4; i++ )
                BORDERONOFF[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BORDERONOFF_OnPush_21, false ) );
                
            for( uint i = 0; i < 4; i++ )
                SELBORDEREDIT[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SELBORDEREDIT_OnPush_22, false ) );
                
            // All nine colour inputs share SELBORDERCOLOR_OnPush_23.
            for( uint i = 0; i < 9; i++ )
                SELBORDERCOLOR[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SELBORDERCOLOR_OnPush_23, false ) );
                
            ((Crestron.Logos.SplusObjects.SocketInfo)SOCDIR).OnSocketReceive.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( SOCDIR_OnSocketReceive_24, false ) );
            ((Crestron.Logos.SplusObjects.SocketInfo)SOCDIR).OnSocketDisconnect.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( SOCDIR_OnSocketDisconnect_25, false ) );
            ((Crestron.Logos.SplusObjects.StringInput)SERRX__DOLLAR__).OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SERRX__DOLLAR___OnChange_26, false ) );
            // The pass-through, user name and password inputs get change handlers, so each runs
            // when that serial value changes.
            PASSTHRU__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PASSTHRU__DOLLAR___OnChange_27, false ) );
            USERNAME__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USERNAME__DOLLAR___OnChange_28, false ) );
            USERPASSWORD__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USERPASSWORD__DOLLAR___OnChange_29, false ) );
            // DISABLE_BTN_TXT and DISABLE_HIDE_SHOW are the last inputs to get push handlers. Both
            // are single inputs.
            DISABLE_BTN_TXT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DISABLE_BTN_TXT_OnPush_30, false ) );
            DISABLE_HIDE_SHOW.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DISABLE_HIDE_SHOW_OnPush_31, false ) );
            // The NVRAM holder is populated with true, whereas the BTNTXTCMD elements are
            // populated with false.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // NVRAM is assigned only after the holder has been created and its attribute list
            // populated, so the field is never set to a half-prepared holder.
            NVRAM = _SplusNVRAM;
            
        }

    }
}
