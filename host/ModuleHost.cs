// The host example's part of the control system: it creates the module, sets its seven
// parameters, starts it, joins its signals by the module's own field names ($ for __DOLLAR__)
// and reports every output change. Nothing more.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Crestron.Logos.SplusObjects;
using UserModule_VALSAZO;

namespace Host
{
    public class ModuleHost
    {
        static readonly string[] ParameterOrder = { "CONTROL_CONNECTION", "IPADDRESS", "IPPORT", "NETVIO_USERNAME",
            "NETVIO_PASSWORD", "NETVIO_ENDPOINT_TYPE", "NETVIO_ENDPOINT_CHANNEL" };

        readonly UserModuleClass_VALSAZO module = new UserModuleClass_VALSAZO( "VALSAZO", "1", CrestronStringEncoding.eEncodingASCII );
        readonly Dictionary<string, object> signals = new Dictionary<string, object>();
        readonly Dictionary<object, string> names = new Dictionary<object, string>( ReferenceEqualityComparer.Instance );

        /// <summary>Each output change: the output's name, e.g. LAYOUTTXT$[4], and its new value.</summary>
        public event Action<string, string> OutputChanged;

        /// <summary>Parameters in the module's order: CONTROL_CONNECTION IPADDRESS IPPORT
        /// NETVIO_USERNAME NETVIO_PASSWORD NETVIO_ENDPOINT_TYPE NETVIO_ENDPOINT_CHANNEL.</summary>
        public ModuleHost( params string[] parameters )
        {
            module.LogosSplusInitialize();
            foreach ( FieldInfo field in typeof( UserModuleClass_VALSAZO ).GetFields( BindingFlags.Instance | BindingFlags.NonPublic ) )
            {
                string name = field.Name.Replace( "__DOLLAR__", "$" );
                object value = field.GetValue( module );
                if ( field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() == typeof( InOutArray<> ) )
                {
                    int index = 0;
                    foreach ( object element in (IEnumerable)value ) Join( name + "[" + ++index + "]", element );
                }
                else if ( value is DigitalInput || value is AnalogInput || value is StringInput || value is ValueOutput
                    || value is StringOutput || value is UShortParameter || value is StringParameter )
                    Join( name, value );
            }
            for ( int i = 0; i < ParameterOrder.Length; i++ )
            {
                object parameter = signals[ParameterOrder[i]];
                if ( parameter is UShortParameter number ) number.Value = ushort.Parse( parameters[i] );
                else ( (StringParameter)parameter ).UpdateValue( parameters[i] );
            }
            module.OutputChanged += signal => OutputChanged?.Invoke( names[signal],
                signal is ValueOutput output ? output.Value.ToString() : signal.ToString() );
            module.LogosSimplSharpInitialize();
        }

        void Join( string name, object signal )
        {
            signals[name] = signal;
            names[signal] = name;
        }

        /// <summary>Runs the module's FunctionMain, as the control system does at start.</summary>
        public void Start() { module.FunctionMain( null ); }

        /// <summary>One command: press NAME[i], release NAME[i], pulse NAME[i], analog NAME value,
        /// serial NAME text (\r and \n in the text stand for CR and LF).</summary>
        public void Run( string command )
        {
            string[] words = command.Split( ' ', 3 );
            object signal = signals[words[1]];
            switch ( words[0] )
            {
                case "press": ( (DigitalInput)signal ).Press(); break;
                case "release": ( (DigitalInput)signal ).Release(); break;
                case "pulse": ( (DigitalInput)signal ).Press(); ( (DigitalInput)signal ).Release(); break;
                case "analog": ( (AnalogInput)signal ).Set( ushort.Parse( words[2] ) ); break;
                case "serial": ( (StringInput)signal ).Set( words.Length < 3 ? "" : words[2].Replace( "\\r", "\r" ).Replace( "\\n", "\n" ) ); break;
                default: throw new ArgumentException( "unknown command " + words[0] );
            }
        }
    }
}
