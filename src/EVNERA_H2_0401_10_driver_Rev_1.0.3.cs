/*
 * Declares shared members of the module class and a structure of fixed-size ASCII string tables.
 * The partial class adds a process-wide critical section, an empty nonvolatile structure, wrappers
 * that turn the platform event and mutex boolean results into 1 or 0, an empty initialization hook
 * and an integer null test. The _BTNTXTCMD structure allocates, in its constructor, one array of
 * owner-bound ASCII strings per field, each with its own element count and character capacity.
 * Once it is constructed, every array slot holds a string object.
 */
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_VALSAZO
{
    public partial class UserModuleClass_VALSAZO : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this class in the process rather than
        /// one per module instance.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        
        
        /// <summary>
        /// Declares no members, so this nonvolatile structure holds no data.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
            
        }
        
        
        /// <summary>
        /// Exposes the CEvent results as integers through Functions.BoolToInt, giving 1 for true
        /// and 0 for false, for callers that work with integer values instead of bool.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() {}
            
            public void Close() { base.Close( ); }
            
             public int Reset() { try { return Functions.BoolToInt (base.Reset( )); }
            
                finally { }
            }
            
             public int Set() { try { return Functions.BoolToInt (base.Set( )); }
            
                finally { }
            }
            
             /// <summary>
             /// Returns 1 when the event is signaled before timeOutInMs elapses, otherwise 0; the
             /// cast to int leaves the value unchanged.
             /// </summary>
             public int Wait( int timeOutInMs ) { try { return Functions.BoolToInt (base.Wait( (int)timeOutInMs )); }
            
                finally { }
            }
            
        } 
        
        /// <summary>
        /// Same integer convention as the event wrapper: WaitForMutex gives 1 when the mutex is
        /// acquired and 0 when it is not, and ReleaseMutex is meant to follow only a wait that
        /// returned 1.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            
            public void Close() { base.Close( ); }
            
            public void ReleaseMutex() { base.ReleaseMutex( ); }
            
             /// <summary>
             /// The empty finally block does not change the result or the exception path.
             /// </summary>
             public int WaitForMutex() { try { return Functions.BoolToInt (base.WaitForMutex( )); }
            
                finally { }
            }
            
        } 
        
        /// <summary>
        /// Left empty, so initialization adds no setup of its own here.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            
            
        }
        
        /// <summary>
        /// Hands all three arguments to the base constructor and sets no fields itself.
        /// </summary>
        public UserModuleClass_VALSAZO ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType )
        {
        }
        
        /// <summary>
        /// Returns 1 for a null reference and 0 for anything else, an integer instead of bool,
        /// matching the wrappers above.
        /// </summary>
        public int IsNull (  object obj  ) 
            { 
            if( obj == null ) 
                return 1;
            return 0;
            
            }
            
        
    }
    
}
namespace UserModule_VALSAZO
{
    /// <summary>
    /// Each field is an array of strings whose length and per-string capacity are fixed in the
    /// constructor below.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class _BTNTXTCMD : SplusStructureBase
    {
    
        /// <summary>
        /// The attribute indexes run from 0 for VOLUP through 19 for SELBORDERCOLOR, following
        /// declaration order.
        /// </summary>
        [SplusStructAttribute(0, false, false)]
        public CrestronString [] VOLUP;
        [SplusStructAttribute(1, false, false)]
        public CrestronString [] VOLDOWN;
        [SplusStructAttribute(2, false, false)]
        public CrestronString [] VOLMUTE;
        [SplusStructAttribute(3, false, false)]
        public CrestronString [] LAYOUT;
        [SplusStructAttribute(4, false, false)]
        public CrestronString [] SINGLECONFIG;
        [SplusStructAttribute(5, false, false)]
        public CrestronString [] PIPCONFIG;
        [SplusStructAttribute(6, false, false)]
        public CrestronString [] PBPCONFIG;
        [SplusStructAttribute(7, false, false)]
        public CrestronString [] TRIPLECONFIG;
        [SplusStructAttribute(8, false, false)]
        public CrestronString [] QUADCONFIG;
        [SplusStructAttribute(9, false, false)]
        public CrestronString [] SRCVIDWINDOW;
        [SplusStructAttribute(10, false, false)]
        public CrestronString [] SRCAUDIO;
        [SplusStructAttribute(11, false, false)]
        public CrestronString [] SRCKVM;
        [SplusStructAttribute(12, false, false)]
        public CrestronString [] SELINPUTEDID;
        [SplusStructAttribute(13, false, false)]
        public CrestronString [] SELOUTPUTRESOLUTION;
        [SplusStructAttribute(14, false, false)]
        public CrestronString [] SELHDCPMODE;
        [SplusStructAttribute(15, false, false)]
        public CrestronString [] SELVIDOUTCOLOR;
        [SplusStructAttribute(16, false, false)]
        public CrestronString [] SELVIDEOMODE;
        [SplusStructAttribute(17, false, false)]
        public CrestronString [] BORDERONOFF;
        [SplusStructAttribute(18, false, false)]
        public CrestronString [] SELBORDEREDIT;
        [SplusStructAttribute(19, false, false)]
        public CrestronString [] SELBORDERCOLOR;
        
        
        /// <summary>
        /// Every array and every element is created here, so no slot is null after construction and
        /// each string is bound to Owner with ASCII encoding.
        /// </summary>
        public _BTNTXTCMD( SplusObject __caller__, bool bIsStructureVolatile ) : base ( __caller__, bIsStructureVolatile )
        { 
            // Each array's length and its loop bound are separate literals, so they must change
            // together: a larger bound throws IndexOutOfRangeException and a smaller one leaves
            // trailing slots null. VOLUP gets 2 strings, at indexes 0 and 1.
            VOLUP  = new CrestronString[ 2 ];
            for( uint i = 0; i < 2; i++ )
            {
            VOLUP [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            VOLDOWN  = new CrestronString[ 2 ];
            for( uint i = 0; i < 2; i++ )
            {
            VOLDOWN [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            VOLMUTE  = new CrestronString[ 2 ];
            for( uint i = 0; i < 2; i++ )
            {
            VOLMUTE [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            // LAYOUT is the only array whose strings hold 20 characters instead of 32; it has 6
            // entries, at indexes 0 to 5.
            LAYOUT  = new CrestronString[ 6 ];
            for( uint i = 0; i < 6; i++ )
            {
            LAYOUT [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 20, Owner ) ;
            }
            SINGLECONFIG  = new CrestronString[ 2 ];
            for( uint i = 0; i < 2; i++ )
            {
            SINGLECONFIG [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            // PIPCONFIG has 8 entries, more than the 5 given to the PBP, triple and quad arrays
            // that follow.
            PIPCONFIG  = new CrestronString[ 8 ];
            for( uint i = 0; i < 8; i++ )
            {
            PIPCONFIG [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            PBPCONFIG  = new CrestronString[ 5 ];
            for( uint i = 0; i < 5; i++ )
            {
            PBPCONFIG [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            TRIPLECONFIG  = new CrestronString[ 5 ];
            for( uint i = 0; i < 5; i++ )
            {
            TRIPLECONFIG [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            QUADCONFIG  = new CrestronString[ 5 ];
            for( uint i = 0; i < 5; i++ )
            {
            QUADCONFIG [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            SRCVIDWINDOW  = new CrestronString[ 5 ];
            for( uint i = 0; i < 5; i++ )
            {
            SRCVIDWINDOW [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            SRCAUDIO  = new CrestronString[ 6 ];
            for( uint i = 0; i < 6; i++ )
            {
            SRCAUDIO [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            SRCKVM  = new CrestronString[ 6 ];
            for( uint i = 0; i < 6; i++ )
            {
            SRCKVM [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            // SELINPUTEDID is the largest array, 19 strings at indexes 0 to 18, so at 32
            // characters each it reserves up to 608 characters.
            SELINPUTEDID  = new CrestronString[ 19 ];
            for( uint i = 0; i < 19; i++ )
            {
            SELINPUTEDID [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            SELOUTPUTRESOLUTION  = new CrestronString[ 10 ];
            for( uint i = 0; i < 10; i++ )
            {
            SELOUTPUTRESOLUTION [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            SELHDCPMODE  = new CrestronString[ 4 ];
            for( uint i = 0; i < 4; i++ )
            {
            SELHDCPMODE [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            SELVIDOUTCOLOR  = new CrestronString[ 3 ];
            for( uint i = 0; i < 3; i++ )
            {
            SELVIDOUTCOLOR [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            SELVIDEOMODE  = new CrestronString[ 3 ];
            for( uint i = 0; i < 3; i++ )
            {
            SELVIDEOMODE [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            BORDERONOFF  = new CrestronString[ 5 ];
            for( uint i = 0; i < 5; i++ )
            {
            BORDERONOFF [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            SELBORDEREDIT  = new CrestronString[ 5 ];
            for( uint i = 0; i < 5; i++ )
            {
            SELBORDEREDIT [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            // The last allocation; after it all 20 fields declared above are filled.
            SELBORDERCOLOR  = new CrestronString[ 10 ];
            for( uint i = 0; i < 10; i++ )
            {
            SELBORDERCOLOR [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, Owner ) ;
            }
            
        }
        
    }
    
}
