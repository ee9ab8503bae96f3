/*
 * Copies an exception's stack trace line by line, dropping each line that mentions
 * TestDriven.UnitTesting.Assert, so assertion-helper frames are left out of reports.
 */
using System;
using System.IO;

namespace TestDriven.UnitTesting.SuiteBuilder
{
	internal class StackTraceFilter
	{
		static public string Filter( Exception e )
		{
			StringWriter writer = new StringWriter();
			StringReader reader = new StringReader( e.StackTrace );

			while ( true )
			{
				string line = reader.ReadLine();
				if ( line == null ) break;
				if ( line.IndexOf( "TestDriven.UnitTesting.Assert." ) != -1 ) continue;
				writer.WriteLine( line );
			}

			return writer.ToString();
		}
	}
}
