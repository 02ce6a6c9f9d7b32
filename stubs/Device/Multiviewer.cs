// Stand-in of the device: the four-window multiviewer. Not the real device: it keeps each
// setting it is given and answers each command with the reply line the module's FNPARSE reads
// for it. Border commands and anything unknown get no reply line.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Device
{
    sealed class Multiviewer
    {
        static readonly string[] Edids = { "4K2K60_444,Stereo Audio 2.0", "4K2K60_444,Dolby/DTS 5.1", "4K2K60_444,HD Audio 7.1",
            "4K2K30_444,Stereo Audio 2.0", "4K2K30_444,Dolby/DTS 5.1", "4K2K30_444,HD Audio 7.1", "1080P,Stereo Audio 2.0",
            "1080P,Dolby/DTS 5.1", "1080P,HD Audio 7.1", "1920x1200,Stereo Audio 2.0", "1680x1050,Stereo Audio 2.0",
            "1600x1200,Stereo Audio 2.0", "1440x900,Stereo Audio 2.0", "1360x768, Stereo Audio 2.0", "1280x1024,Stereo Audio 2.0",
            "1024x768, Stereo Audio 2.0", "720p,Stereo Audio 2.0", "AUTO" };

        static readonly string[] Resolutions = { "4096x2160p60", "4096x2160p50", "3840x2160p60", "3840x2160p50", "3840x2160p30",
            "3840x2160p25", "1920x1200p60RB", "1920x1080p60", "1920x1080p50" };

        /// <summary>Each command: its pattern (the setting, then its number) and the reply for a setting's value.</summary>
        static readonly (Regex Pattern, Func<Match, int, string> Reply)[] Commands =
        {
            ( new Regex( @"^(s multiview) (\d+)!$" ), ( m, n ) => Pick( n, "single screen", "PIP", "PBP", "triple screen", "quad screen" ) ),
            ( new Regex( @"^(s auto switch) (\d+)!$" ), ( m, n ) => Pick( n + 1, "auto switch off", "auto switch on" ) ),
            ( new Regex( @"^(s PIP position) (\d+)!$" ), ( m, n ) => Pick( n, "PIP on left top", "PIP on right top", "PIP on left bottom", "PIP on right bottom" ) ),
            ( new Regex( @"^(s PIP size) (\d+)!$" ), ( m, n ) => Pick( n, "PIP size: small", "PIP size: middle", "PIP size: large" ) ),
            ( new Regex( @"^s (PBP|triple|quad) mode (\d+)!$" ), ( m, n ) => m.Groups[1].Value + " mode " + n ),
            ( new Regex( @"^s (PBP|triple|quad) aspect (\d+)!$" ), ( m, n ) => Pick( n, m.Groups[1].Value + " aspect: full screen", m.Groups[1].Value + " aspect: 16:9" ) ),
            ( new Regex( @"^s window ([1-4]) in ([1-4])!$" ), ( m, n ) => "window " + m.Groups[1].Value + " input: HDMI " + n ),
            ( new Regex( @"^(s output audio) (\d+)!$" ), ( m, n ) => n == 0 ? "output audio: follow window 1 selected source" : Pick( n, "output audio: HDMI 1", "output audio: HDMI 2", "output audio: HDMI 3", "output audio: HDMI 4" ) ),
            ( new Regex( @"^(s output audio mute) (\d+)!$" ), ( m, n ) => Pick( n + 1, "output audio mute: off", "output audio mute: on" ) ),
            ( new Regex( @"^(s output audio vol) (\d+)!$" ), ( m, n ) => "output audio volume: " + n ),
            ( new Regex( @"^(s usb select win) (\d+)!$" ), ( m, n ) => "usb in win " + n ),
            ( new Regex( @"^(s input EDID) (\d+)!$" ), ( m, n ) => "input EDID:" + Pick( n, Edids ) ),
            ( new Regex( @"^(s output res) (\d+)!$" ), ( m, n ) => "out resolution: " + Pick( n, Resolutions ) ),
            ( new Regex( @"^(s output hdcp) (\d+)!$" ), ( m, n ) => Pick( n, "output HDCP: HDCP 1.4", "output HDCP: HDCP 2.2", "output HDCP: USER MODE" ) ),
            ( new Regex( @"^(s output vka) (\d+)!$" ), ( m, n ) => Pick( n, "output VKA pattern: black screen", "output VKA pattern: blue screen" ) ),
            ( new Regex( @"^(s output itc) (\d+)!$" ), ( m, n ) => Pick( n, "output ITC: video mode", "output ITC: pc mode" ) ),
            ( new Regex( @"^s (window \d border(?: color)?) (\d+)!$" ), ( m, n ) => null ),
        };

        readonly Dictionary<string, int> settings = new Dictionary<string, int>();

        static string Pick( int n, params string[] choices )
        {
            return n >= 1 && n <= choices.Length ? choices[n - 1] : null;
        }

        /// <summary>Applies a command; the reply line without CR LF, or null where there is none.</summary>
        public string Apply( string command )
        {
            foreach ( (Regex pattern, Func<Match, int, string> reply) in Commands )
            {
                Match m = pattern.Match( command );
                if ( !m.Success ) continue;
                string setting = m.Value.Substring( 0, m.Groups[2].Index ).TrimEnd();
                lock ( settings )
                {
                    settings[setting] = int.Parse( m.Groups[2].Value );
                    return reply( m, settings[setting] );
                }
            }
            return null;
        }
    }
}
