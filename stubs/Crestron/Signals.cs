// Stand-in of the control system's SIMPL+ runtime (Crestron.Logos.SplusObjects): digital and
// analog signals, signal arrays and the input event plumbing. Only what the module and the host
// example call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    /// <summary>Handed to an input handler: the input's 1-based position in its array.</summary>
    public class SignalEventArgs : EventArgs
    {
        internal readonly ushort Position;

        internal SignalEventArgs( ushort position ) { Position = position; }
    }

    /// <summary>An input handler; each input event runs its handlers on a thread of its own.</summary>
    public class InputChangeHandlerWrapper
    {
        readonly Func<object, object> handler;

        public InputChangeHandlerWrapper( Func<object, object> handler, bool option )
        {
            this.handler = handler;
        }

        internal static void Run( List<InputChangeHandlerWrapper> handlers, SignalEventArgs args )
        {
            InputChangeHandlerWrapper[] snapshot = handlers.ToArray();
            new Thread( () => { foreach ( InputChangeHandlerWrapper h in snapshot ) h.handler( args ); } ) { IsBackground = true }.Start();
        }
    }

    /// <summary>A digital input: a press (0 to 1) runs OnDigitalPush, a release (1 to 0) OnDigitalRelease.</summary>
    public class DigitalInput
    {
        public readonly List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        public readonly List<InputChangeHandlerWrapper> OnDigitalRelease = new List<InputChangeHandlerWrapper>();
        readonly ushort position;
        int level;

        public DigitalInput( uint join, SplusObject owner ) : this( join, join, owner ) { }

        public DigitalInput( uint join, uint arrayBase, SplusObject owner )
        {
            position = (ushort)( join - arrayBase + 1 );
        }

        public void Press() { Change( 1, OnDigitalPush ); }

        public void Release() { Change( 0, OnDigitalRelease ); }

        void Change( int to, List<InputChangeHandlerWrapper> handlers )
        {
            if ( Interlocked.Exchange( ref level, to ) != to )
                InputChangeHandlerWrapper.Run( handlers, new SignalEventArgs( position ) );
        }
    }

    /// <summary>An analog input: each value the host sets runs OnAnalogChange.</summary>
    public class AnalogInput
    {
        public readonly List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();

        public AnalogInput( uint join, SplusObject owner ) { }

        public ushort UshortValue { get; private set; }

        public void Set( ushort value )
        {
            UshortValue = value;
            InputChangeHandlerWrapper.Run( OnAnalogChange, new SignalEventArgs( 1 ) );
        }
    }

    /// <summary>A digital or analog output; each change of its value is reported to the host.</summary>
    public abstract class ValueOutput
    {
        readonly SplusObject owner;
        int value;

        protected ValueOutput( SplusObject owner ) { this.owner = owner; }

        public ushort Value
        {
            get { return (ushort)value; }
            set { if ( Interlocked.Exchange( ref this.value, value ) != value ) owner.ReportOutput( this ); }
        }
    }

    public class DigitalOutput : ValueOutput
    {
        public DigitalOutput( uint join, SplusObject owner ) : base( owner ) { }
    }

    public class AnalogOutput : ValueOutput
    {
        public AnalogOutput( uint join, SplusObject owner ) : base( owner ) { }
    }

    /// <summary>A number parameter, set by the host before FunctionMain.</summary>
    public class UShortParameter
    {
        public UShortParameter( uint join, SplusObject owner ) { }

        public ushort Value { get; set; }
    }

    /// <summary>Signals 1 to size; index 0 or past the size throws.</summary>
    public class InOutArray<T> : IEnumerable<T>
    {
        readonly T[] items;

        public InOutArray( uint size, SplusObject owner ) { items = new T[size]; }

        public T this[int index] { get { return items[index - 1]; } set { items[index - 1] = value; } }

        public T this[uint index] { get { return this[(int)index]; } set { this[(int)index] = value; } }

        public IEnumerator<T> GetEnumerator() { return ( (IEnumerable<T>)items ).GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
