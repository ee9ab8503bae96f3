/*
 * Marks SampleFixture with a local attribute derived from TestFixtureAttributeBase. Main prints
 * CanBuildFrom for that type and for the unmarked Program, then builds a suite with assembly key
 * 1, runs it and walks its case results.
 */
using System;
using NUnit.Core;
using TestDriven.UnitTesting;
using TestDriven.UnitTesting.SuiteBuilder;

// Does NUnit's part: asks the suite builder for a suite from a fixture type, runs it and prints
// each case's result.
class TestFixtureAttribute : TestFixtureAttributeBase
{
}

[TestFixture]
public class SampleFixture
{
	public void Passes()
	{
	}

	public void Fails()
	{
		Assert.Fail( "expected 2 but was 3" );
	}

	public void Ignored()
	{
		Assert.Ignore( "not ready" );
	}
}

class Program
{
	static void Main()
	{
		ISuiteBuilder builder = new TestDrivenSuiteBuilder();
		Console.WriteLine( "CanBuildFrom(SampleFixture): " + builder.CanBuildFrom( typeof( SampleFixture ) ) );
		Console.WriteLine( "CanBuildFrom(Program): " + builder.CanBuildFrom( typeof( Program ) ) );

		TestSuiteResult suiteResult = builder.BuildFrom( typeof( SampleFixture ), 1 ).Run();
		foreach ( TestCaseResult result in suiteResult.Results )
		{
			string line = result.Name + ": " + result.ResultState;
			// Only a Failure adds the message and stack trace, and TrimEnd drops trailing
			// whitespace from the trace so no blank line follows.
			if ( result.ResultState == ResultState.Failure ) line += ": " + result.Message + Environment.NewLine + result.StackTrace.TrimEnd();
			Console.WriteLine( line );
		}
	}
}
