/*
 * Declares the signal layout and working state of a Crestron SIMPL+ user module whose signals
 * cover screen layouts, per-window sources, audio and KVM sources, EDID, output resolution, HDCP,
 * colour, video mode, borders and volume. Each constant gives a signal's position in one of five
 * separate numbering spaces: digital inputs, analog and string inputs, digital outputs, analog and
 * string outputs, and parameters. The signal fields are bound to those positions. A TCP client
 * field, a serial transmit output and a buffered receive input give two routes for talking to a
 * device. The ushort and CrestronString fields hold state such as the current layout, window
 * sources, volume and login progress, shared by every method of the class.
 */
namespace UserModule_VALSAZO
{
    using Crestron;
    using Crestron.Logos.SplusObjects;
    using Crestron.Logos.SplusLibrary;

    public partial class UserModuleClass_VALSAZO : SplusObject
    {
        /// <summary>
        /// Digital input indices start at 0. A single signal takes one index, and an array input
        /// starts at its constant and runs up to the next constant. For example, LAYOUT at 6 has
        /// indices 6 to 10, because SINGLECONFIG begins at 11.
        /// </summary>
        private const uint DISABLE_BTN_TXT__DigitalInput__ = 0u;
        private const uint INIT_BTN_TXT__DigitalInput__ = 1u;
        private const uint VOLUP__DigitalInput__ = 2u;
        private const uint VOLDOWN__DigitalInput__ = 3u;
        private const uint VOLMUTE__DigitalInput__ = 4u;
        private const uint DISABLE_HIDE_SHOW__DigitalInput__ = 5u;
        private const uint LAYOUT__DigitalInput__ = 6u;
        /// <summary>
        /// SINGLECONFIG at 11 and PIPCONFIG at 12 are adjacent, so SINGLECONFIG has only index 11
        /// before PIPCONFIG's range of 12 to 18 begins.
        /// </summary>
        private const uint SINGLECONFIG__DigitalInput__ = 11u;
        private const uint PIPCONFIG__DigitalInput__ = 12u;
        private const uint PBPCONFIG__DigitalInput__ = 19u;
        private const uint TRIPLECONFIG__DigitalInput__ = 23u;
        private const uint QUADCONFIG__DigitalInput__ = 27u;
        /// <summary>
        /// VIDSRCWINDOW has the widest range among these inputs: indices 31 to 46, sixteen in all,
        /// before SRCAUDIO at 47.
        /// </summary>
        private const uint VIDSRCWINDOW__DigitalInput__ = 31u;
        private const uint SRCAUDIO__DigitalInput__ = 47u;
        private const uint SRCKVM__DigitalInput__ = 52u;
        private const uint SELINPUTEDID__DigitalInput__ = 57u;
        private const uint SELOUTPUTRESOLUTION__DigitalInput__ = 75u;
        private const uint SELHDCPMODE__DigitalInput__ = 84u;
        private const uint SELVIDOUTCOLOR__DigitalInput__ = 87u;
        private const uint SELVIDEOMODE__DigitalInput__ = 89u;
        private const uint BORDERONOFF__DigitalInput__ = 91u;
        private const uint SELBORDEREDIT__DigitalInput__ = 95u;
        private const uint SELBORDERCOLOR__DigitalInput__ = 99u;
        /// <summary>
        /// Analog and string inputs are numbered apart from digital inputs, so this index 0 does
        /// not clash with DISABLE_BTN_TXT at digital index 0.
        /// </summary>
        private const uint VOLLVLFADER__AnalogSerialInput__ = 0u;
        private const uint USERNAME__DOLLAR____AnalogSerialInput__ = 1u;
        private const uint USERPASSWORD__DOLLAR____AnalogSerialInput__ = 2u;
        private const uint PASSTHRU__DOLLAR____AnalogSerialInput__ = 3u;
        /// <summary>
        /// Digital outputs have their own numbering, and a feedback output's index differs from its
        /// input's index. SINGLECONFIG is input 11 but SINGLECONFIGFB is output 18, so mapping
        /// between an input and its feedback must go through these constants, not through equal
        /// numbers.
        /// </summary>
        private const uint VOLUPFB__DigitalOutput__ = 0u;
        private const uint VOLDOWNFB__DigitalOutput__ = 1u;
        private const uint VOLMUTEFB__DigitalOutput__ = 2u;
        /// <summary>
        /// HIDESHOW starts at 3 and has indices 3 to 12 before LAYOUTFB at 13. That range is
        /// unrelated to DISABLE_HIDE_SHOW's single input index 5.
        /// </summary>
        private const uint HIDESHOW__DigitalOutput__ = 3u;
        private const uint LAYOUTFB__DigitalOutput__ = 13u;
        private const uint SINGLECONFIGFB__DigitalOutput__ = 18u;
        private const uint PIPCONFIGFB__DigitalOutput__ = 19u;
        private const uint PBPCONFIGFB__DigitalOutput__ = 26u;
        private const uint TRIPLECONFIGFB__DigitalOutput__ = 30u;
        private const uint QUADCONFIGFB__DigitalOutput__ = 34u;
        private const uint VIDSRCWINDOWFB__DigitalOutput__ = 38u;
        private const uint SRCAUDIOFB__DigitalOutput__ = 54u;
        private const uint SRCUSBFB__DigitalOutput__ = 59u;
        private const uint SELINPUTEDIDFB__DigitalOutput__ = 64u;
        private const uint SELOUTPUTRESOLUTIONFB__DigitalOutput__ = 82u;
        private const uint SELHDCPMODEFB__DigitalOutput__ = 91u;
        private const uint SELVIDOUTCOLORFB__DigitalOutput__ = 94u;
        private const uint SELVIDEOMODEFB__DigitalOutput__ = 96u;
        private const uint BORDERONOFFFB__DigitalOutput__ = 98u;
        private const uint SELBORDEREDITFB__DigitalOutput__ = 102u;
        private const uint SELBORDERCOLORFB__DigitalOutput__ = 106u;
        /// <summary>
        /// Analog and string outputs start at 0 in their own space, separate from the digital
        /// outputs, which also start at 0.
        /// </summary>
        private const uint VOLLVLFB__AnalogSerialOutput__ = 0u;
        private const uint SERTX__DOLLAR____AnalogSerialOutput__ = 1u;
        /// <summary>
        /// SERRX is declared among the outputs but is an input. Its index 4 follows PASSTHRU at 3
        /// in the analog and string input numbering, not in the output numbering.
        /// </summary>
        private const uint SERRX__DOLLAR____AnalogSerialInput__ = 4u;
        /// <summary>
        /// VOLUPTXT, VOLDOWNTXT and VOLMUTETXT are arrays, yet their indices 2, 3 and 4 are
        /// adjacent, so each has a single index before the next begins.
        /// </summary>
        private const uint VOLUPTXT__DOLLAR____AnalogSerialOutput__ = 2u;
        private const uint VOLDOWNTXT__DOLLAR____AnalogSerialOutput__ = 3u;
        private const uint VOLMUTETXT__DOLLAR____AnalogSerialOutput__ = 4u;
        private const uint LAYOUTTXT__DOLLAR____AnalogSerialOutput__ = 5u;
        private const uint SINGLECONFIGTXT__DOLLAR____AnalogSerialOutput__ = 10u;
        private const uint PIPCONFIGTXT__DOLLAR____AnalogSerialOutput__ = 11u;
        private const uint PBPCONFIGTXT__DOLLAR____AnalogSerialOutput__ = 18u;
        private const uint TRIPLECONFIGTXT__DOLLAR____AnalogSerialOutput__ = 22u;
        private const uint QUADCONFIGTXT__DOLLAR____AnalogSerialOutput__ = 26u;
        private const uint SRCVIDWINDOWTXT__DOLLAR____AnalogSerialOutput__ = 30u;
        private const uint SRCAUDIOTXT__DOLLAR____AnalogSerialOutput__ = 46u;
        private const uint SRCUSBTXT__DOLLAR____AnalogSerialOutput__ = 51u;
        private const uint SELINPUTEDIDTXT__DOLLAR____AnalogSerialOutput__ = 56u;
        private const uint SELOUTPUTRESOLUTIONTXT__DOLLAR____AnalogSerialOutput__ = 74u;
        private const uint SELHDCPMODETXT__DOLLAR____AnalogSerialOutput__ = 83u;
        private const uint SELVIDOUTCOLORTXT__DOLLAR____AnalogSerialOutput__ = 86u;
        private const uint SELVIDEOMODETXT__DOLLAR____AnalogSerialOutput__ = 88u;
        private const uint BORDERONOFFTXT__DOLLAR____AnalogSerialOutput__ = 90u;
        private const uint SELBORDEREDITTXT__DOLLAR____AnalogSerialOutput__ = 94u;
        private const uint SELBORDERCOLORTXT__DOLLAR____AnalogSerialOutput__ = 98u;
        /// <summary>
        /// Parameter indices run consecutively from 10 to 16, one per setup value.
        /// </summary>
        private const uint CONTROL_CONNECTION__Parameter__ = 10u;
        private const uint IPADDRESS__Parameter__ = 11u;
        private const uint IPPORT__Parameter__ = 12u;
        private const uint NETVIO_USERNAME__Parameter__ = 13u;
        private const uint NETVIO_PASSWORD__Parameter__ = 14u;
        private const uint NETVIO_ENDPOINT_TYPE__Parameter__ = 15u;
        private const uint NETVIO_ENDPOINT_CHANNEL__Parameter__ = 16u;

        private DigitalInput DISABLE_BTN_TXT;
        private DigitalInput INIT_BTN_TXT;
        private DigitalInput VOLUP;
        private DigitalInput VOLDOWN;
        private DigitalInput VOLMUTE;
        private DigitalInput DISABLE_HIDE_SHOW;
        /// <summary>
        /// Each array field wraps the range of indices that starts at its matching constant, so
        /// resizing an array means moving every later constant in the same numbering space.
        /// </summary>
        private InOutArray<DigitalInput> LAYOUT;
        private InOutArray<DigitalInput> SINGLECONFIG;
        private InOutArray<DigitalInput> PIPCONFIG;
        private InOutArray<DigitalInput> PBPCONFIG;
        private InOutArray<DigitalInput> TRIPLECONFIG;
        private InOutArray<DigitalInput> QUADCONFIG;
        private InOutArray<DigitalInput> VIDSRCWINDOW;
        private InOutArray<DigitalInput> SRCAUDIO;
        private InOutArray<DigitalInput> SRCKVM;
        private InOutArray<DigitalInput> SELINPUTEDID;
        private InOutArray<DigitalInput> SELOUTPUTRESOLUTION;
        private InOutArray<DigitalInput> SELHDCPMODE;
        private InOutArray<DigitalInput> SELVIDOUTCOLOR;
        private InOutArray<DigitalInput> SELVIDEOMODE;
        private InOutArray<DigitalInput> BORDERONOFF;
        private InOutArray<DigitalInput> SELBORDEREDIT;
        private InOutArray<DigitalInput> SELBORDERCOLOR;
        private AnalogInput VOLLVLFADER;
        private StringInput USERNAME__DOLLAR__;
        private StringInput USERPASSWORD__DOLLAR__;
        private StringInput PASSTHRU__DOLLAR__;
        private DigitalOutput VOLUPFB;
        private DigitalOutput VOLDOWNFB;
        private DigitalOutput VOLMUTEFB;
        /// <summary>
        /// HIDESHOW is the only digital output array without an FB suffix, and it has no input
        /// array of the same name.
        /// </summary>
        private InOutArray<DigitalOutput> HIDESHOW;
        private InOutArray<DigitalOutput> LAYOUTFB;
        private InOutArray<DigitalOutput> SINGLECONFIGFB;
        private InOutArray<DigitalOutput> PIPCONFIGFB;
        private InOutArray<DigitalOutput> PBPCONFIGFB;
        private InOutArray<DigitalOutput> TRIPLECONFIGFB;
        private InOutArray<DigitalOutput> QUADCONFIGFB;
        private InOutArray<DigitalOutput> VIDSRCWINDOWFB;
        private InOutArray<DigitalOutput> SRCAUDIOFB;
        private InOutArray<DigitalOutput> SRCUSBFB;
        private InOutArray<DigitalOutput> SELINPUTEDIDFB;
        private InOutArray<DigitalOutput> SELOUTPUTRESOLUTIONFB;
        private InOutArray<DigitalOutput> SELHDCPMODEFB;
        private InOutArray<DigitalOutput> SELVIDOUTCOLORFB;
        private InOutArray<DigitalOutput> SELVIDEOMODEFB;
        private InOutArray<DigitalOutput> BORDERONOFFFB;
        private InOutArray<DigitalOutput> SELBORDEREDITFB;
        private InOutArray<DigitalOutput> SELBORDERCOLORFB;
        private AnalogOutput VOLLVLFB;
        private StringOutput SERTX__DOLLAR__;
        /// <summary>
        /// SERRX is a BufferInput rather than a StringInput, so incoming text accumulates in it
        /// until it is removed, instead of each update replacing the last value.
        /// </summary>
        private BufferInput SERRX__DOLLAR__;
        private InOutArray<StringOutput> VOLUPTXT__DOLLAR__;
        private InOutArray<StringOutput> VOLDOWNTXT__DOLLAR__;
        private InOutArray<StringOutput> VOLMUTETXT__DOLLAR__;
        private InOutArray<StringOutput> LAYOUTTXT__DOLLAR__;
        private InOutArray<StringOutput> SINGLECONFIGTXT__DOLLAR__;
        private InOutArray<StringOutput> PIPCONFIGTXT__DOLLAR__;
        private InOutArray<StringOutput> PBPCONFIGTXT__DOLLAR__;
        private InOutArray<StringOutput> TRIPLECONFIGTXT__DOLLAR__;
        private InOutArray<StringOutput> QUADCONFIGTXT__DOLLAR__;
        private InOutArray<StringOutput> SRCVIDWINDOWTXT__DOLLAR__;
        private InOutArray<StringOutput> SRCAUDIOTXT__DOLLAR__;
        private InOutArray<StringOutput> SRCUSBTXT__DOLLAR__;
        private InOutArray<StringOutput> SELINPUTEDIDTXT__DOLLAR__;
        private InOutArray<StringOutput> SELOUTPUTRESOLUTIONTXT__DOLLAR__;
        private InOutArray<StringOutput> SELHDCPMODETXT__DOLLAR__;
        private InOutArray<StringOutput> SELVIDOUTCOLORTXT__DOLLAR__;
        private InOutArray<StringOutput> SELVIDEOMODETXT__DOLLAR__;
        private InOutArray<StringOutput> BORDERONOFFTXT__DOLLAR__;
        private InOutArray<StringOutput> SELBORDEREDITTXT__DOLLAR__;
        private InOutArray<StringOutput> SELBORDERCOLORTXT__DOLLAR__;
        /// <summary>
        /// TCP client for the network route. It sits alongside SERTX and SERRX rather than
        /// replacing them.
        /// </summary>
        private SplusTcpClient SOCDIR;
        private UShortParameter CONTROL_CONNECTION;
        private StringParameter IPADDRESS;
        private UShortParameter IPPORT;
        private StringParameter NETVIO_USERNAME;
        private StringParameter NETVIO_PASSWORD;
        private StringParameter NETVIO_ENDPOINT_TYPE;
        private StringParameter NETVIO_ENDPOINT_CHANNEL;
        /// <summary>
        /// Holds one _BTNTXTCMD record per entry. The array's length is set where it is created,
        /// not here.
        /// </summary>
        private _BTNTXTCMD[] BTNTXTCMD;
        private ushort CURLAYOUT;
        private ushort SRCSELAUTO;
        private ushort PIPLOCATION;
        private ushort PIPSIZE;
        private ushort PBPMODE;
        private ushort PBPASPECT;
        private ushort TRIPLEMODE;
        private ushort TRIPLEASPECT;
        private ushort QUADMODE;
        private ushort QUADASPECT;
        /// <summary>
        /// Holds one source value per window index, unlike the scalar CUR fields above it, which
        /// each hold a single current selection.
        /// </summary>
        private ushort[] CURWINDOWSRC;
        private ushort CUREDID;
        private ushort CUROUTRES;
        private ushort CURHDCPMODE;
        private ushort CURVKACOLORMODE;
        private ushort CURVIDEOMODE;
        private ushort VOLLVL;
        private CrestronString TEMPVOL;
        private ushort VOLMUTESTATUS;
        private ushort AFHDMISTAT;
        /// <summary>
        /// CURBORDERCOLOUR and CURBORDERSTAT are per-index arrays, while CURBOREDIT is a single
        /// value selecting which entry is being edited.
        /// </summary>
        private ushort[] CURBORDERCOLOUR;
        private ushort[] CURBORDERSTAT;
        private ushort CURBORDEREDIT;
        /// <summary>
        /// HASBEENINITIALIZED and the two STAT fields below are ushort flags, since SIMPL+ has no
        /// boolean type. Zero means off and any non-zero value means on.
        /// </summary>
        private ushort HASBEENINITIALIZED;
        private ushort DISABLE_BTN_TXTSTAT;
        private ushort DISABLE_HIDE_SHOWSTAT;
        private CrestronString STRNVDESTINATION;
        private CrestronString NETVIO_ENDPOINT_TYPE_CH;
        private CrestronString CMDTOSEND;
        /// <summary>
        /// RXOK is a ushort flag, set and read as zero or non-zero like the other status fields.
        /// </summary>
        private ushort RXOK;
        private CrestronString TEMPSTRING__DOLLAR__;
        private ushort TMPIN;
        private ushort TMPOUT;
        private ushort CURAUDIOSRC;
        /// <summary>
        /// FORLOOP is a loop counter kept as a field rather than a local, so every method that
        /// loops with it shares one value.
        /// </summary>
        private ushort FORLOOP;
        private ushort CURKVMSRC;
        /// <summary>
        /// STRLOGINNAME and STRLOGINPASSWORD are separate from the USERNAME and USERPASSWORD string
        /// inputs and from the NETVIO credential parameters. They hold working copies in class
        /// state.
        /// </summary>
        private CrestronString STRLOGINNAME;
        private CrestronString STRLOGINPASSWORD;
        private ushort VOLMOVE;
        /// <summary>
        /// SOCSTAT is a short, unlike the ushort state fields, so it can hold negative values.
        /// </summary>
        private short SOCSTAT;
        private CrestronString RX__DOLLAR__;
        private ushort NVSERIALSETBAUD15200;
        /// <summary>
        /// NVLOGINSTAT and NVONLINE are ushort flags, while NVSENDSTR holds text, so login and
        /// online state are tracked apart from the string being sent.
        /// </summary>
        private ushort NVLOGINSTAT;
        private CrestronString NVSENDSTR__DOLLAR__;
        private ushort NVONLINE;
        /// <summary>
        /// STRTMP1 to STRTMP5 are scratch strings kept as fields, so their contents persist between
        /// calls until overwritten.
        /// </summary>
        private CrestronString STRTMP1;
        private CrestronString STRTMP2;
        private CrestronString STRTMP3;
        private CrestronString STRTMP4;
        private CrestronString STRTMP5;
        private CrestronString CRLFH;
        private CrestronString CRLFA;
        /// <summary>
        /// Seven WaitFunction fields, numbered 0 to 6, each holding the callback run when its
        /// delayed wait expires.
        /// </summary>
        private SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_0___Callback;
        private SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_1___Callback;
        private SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_2___Callback;
        private SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_3___Callback;
        private SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_4___Callback;
        private SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_5___Callback;
        private SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_6___Callback;
        /// <summary>
        /// Holds the module's non-volatile variables in the nested SplusNVRAM type. The ordinary
        /// fields above do not persist across a restart.
        /// </summary>
        private UserModuleClass_VALSAZO.SplusNVRAM _SplusNVRAM;
    }
}
