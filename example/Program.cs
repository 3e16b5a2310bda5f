/*
 * With three arguments it prints a read setting, with four it prints the write result, and
 * otherwise it does nothing.
 */
using System;
using eyeJamz;

if ( args.Length == 3 )
	Console.WriteLine( xmlsettings.GetXMLSetting( args[ 0 ], args[ 1 ], args[ 2 ] ) );
else if ( args.Length == 4 )
	Console.WriteLine( xmlsettings.SetXMLSetting( args[ 0 ], args[ 1 ], args[ 2 ], args[ 3 ] ) );
