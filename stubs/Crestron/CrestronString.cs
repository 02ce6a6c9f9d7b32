// Stand-in of the control system's SIMPL+ runtime (Crestron.Logos.SplusObjects): text with a
// capacity, and the serial signals and parameters built on it. Only what the module and the host
// example call.
using System.Collections.Generic;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII }

    /// <summary>Text that keeps at most its capacity in characters.</summary>
    public class CrestronString
    {
        readonly int capacity;
        readonly object gate = new object();
        string text = "";

        public CrestronString( CrestronStringEncoding encoding, int capacity, SplusObject owner )
        {
            this.capacity = capacity;
        }

        public virtual void UpdateValue( string value )
        {
            lock ( gate ) text = value.Length > capacity ? value.Substring( 0, capacity ) : value;
        }

        public void UpdateValue( CrestronString value ) { UpdateValue( value.ToString() ); }

        public override string ToString() { lock ( gate ) return text; }

        public static implicit operator string( CrestronString value ) { return value.ToString(); }

        public static bool operator ==( CrestronString value, string text ) { return (string)value == text; }

        public static bool operator !=( CrestronString value, string text ) { return !( value == text ); }

        public override bool Equals( object other ) { return other != null && ToString() == other.ToString(); }

        public override int GetHashCode() { return ToString().GetHashCode(); }
    }

    /// <summary>A serial input: each set by the host replaces the text and runs OnSerialChange.</summary>
    public class StringInput : CrestronString
    {
        public readonly List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();

        public StringInput( uint join, int capacity, SplusObject owner )
            : base( CrestronStringEncoding.eEncodingASCII, capacity, owner ) { }

        /// <summary>Called by the host when the input's text arrives.</summary>
        public virtual void Set( string text )
        {
            UpdateValue( text );
            InputChangeHandlerWrapper.Run( OnSerialChange, new SignalEventArgs( 1 ) );
        }
    }

    /// <summary>A serial input that appends each arrival, up to its capacity, until the module clears it.</summary>
    public class BufferInput : StringInput
    {
        public BufferInput( uint join, int capacity, SplusObject owner ) : base( join, capacity, owner ) { }

        public override void Set( string text ) { base.Set( ToString() + text ); }
    }

    /// <summary>A serial output with no length limit; every update is reported to the host.</summary>
    public class StringOutput : CrestronString
    {
        readonly SplusObject owner;

        public StringOutput( uint join, SplusObject owner )
            : base( CrestronStringEncoding.eEncodingASCII, int.MaxValue, owner )
        {
            this.owner = owner;
        }

        public override void UpdateValue( string value )
        {
            base.UpdateValue( value );
            owner.ReportOutput( this );
        }
    }

    /// <summary>A text parameter, set by the host before FunctionMain.</summary>
    public class StringParameter : CrestronString
    {
        public StringParameter( uint join, SplusObject owner )
            : base( CrestronStringEncoding.eEncodingASCII, int.MaxValue, owner ) { }
    }
}
