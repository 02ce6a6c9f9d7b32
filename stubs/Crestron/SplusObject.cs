// Stand-in of the control system's SIMPL+ runtime (Crestron.Logos.SplusObjects): the module's
// base class, its execution context, waits and structures. Only what the module and the host
// example call.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    /// <summary>Where an event's code is; the module sets it line by line.</summary>
    public class SplusExecutionContext
    {
        public int SourceCodeLine;
    }

    /// <summary>A pending named wait; RemoveFromList frees its name for the next CreateWait.</summary>
    public class Wait
    {
        readonly SplusObject owner;
        readonly string name;

        internal Wait( SplusObject owner, string name )
        {
            this.owner = owner;
            this.name = name;
        }

        public void RemoveFromList() { owner.FreeWait( name ); }
    }

    public abstract class SplusObject
    {
        public delegate void WaitFunction( object stateInfo );

        [ThreadStatic] static SplusExecutionContext current;

        readonly HashSet<string> pendingWaits = new HashSet<string>();

        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, object> m_ParameterList = new Dictionary<uint, object>();
        protected SplusStructureBase NVRAM;

        /// <summary>Raised with the output signal whenever an output changes; the host listens.</summary>
        public event Action<object> OutputChanged;

        protected SplusObject( string instanceName, string referenceId, CrestronStringEncoding encoding ) { }

        public virtual void LogosSplusInitialize() { }

        public virtual void LogosSimplSharpInitialize() { }

        public virtual object FunctionMain( object obj ) { return obj; }

        internal void ReportOutput( object signal )
        {
            Action<object> listeners = OutputChanged;
            if ( listeners != null ) listeners( signal );
        }

        protected void MakeString( CrestronString destination, string format, params object[] args )
        {
            destination.UpdateValue( string.Format( format, args ) );
        }

        protected void Print( string format, params object[] args )
        {
            string text = string.Format( format, args );
            Console.Write( text.EndsWith( "\n" ) ? text : text + Environment.NewLine );
        }

        /// <summary>Calls the callback once, hundredths x 10 ms later, unless the name is still pending.</summary>
        protected void CreateWait( string name, int hundredths, WaitFunction callback )
        {
            lock ( pendingWaits ) if ( !pendingWaits.Add( name ) ) return;
            Wait wait = new Wait( this, name );
            new Thread( () => { Thread.Sleep( hundredths * 10 ); callback( wait ); } ) { IsBackground = true }.Start();
        }

        internal void FreeWait( string name )
        {
            lock ( pendingWaits ) pendingWaits.Remove( name );
        }

        protected SplusExecutionContext SplusThreadStartCode( object eventInfo )
        {
            return current = new SplusExecutionContext();
        }

        protected SplusExecutionContext SplusFunctionMainStartCode()
        {
            return current = new SplusExecutionContext();
        }

        protected void ObjectCatchHandler( Exception e )
        {
            Console.WriteLine( "{0}: {1} at line {2}: {3}", GetType().Name, e.GetType().Name,
                current == null ? 0 : current.SourceCodeLine, e.Message );
        }

        protected void ObjectFinallyHandler() { current = null; }

        protected void ObjectFinallyHandler( object eventInfo ) { current = null; }

        /// <summary>
        /// Returns at once in this stub, whereas the SIMPL+ runtime holds the caller here until the
        /// program has finished initializing.
        /// </summary>
        protected void WaitForInitializationComplete() { }
    }

    /// <summary>Base of the module's structures, tied to the module that owns them.</summary>
    public class SplusStructureBase
    {
        public SplusStructureBase( SplusObject owner ) : this( owner, false ) { }

        public SplusStructureBase( SplusObject owner, bool isVolatile ) { Owner = owner; }

        public SplusObject Owner { get; private set; }

        public void PopulateCustomAttributeList( bool isNvram ) { }
    }

    [AttributeUsage( AttributeTargets.Class | AttributeTargets.Field )]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute( int position, bool isStructure, bool isVolatile ) { }
    }
}
