/*
 * Runs one test case on a new fixture instance and turns any exception into an Ignored or Failed
 * result.
 */
using System;
using TestDriven.UnitTesting.Compatibility;
using TestDriven.UnitTesting.Exceptions;
using TestDriven.UnitTesting.Framework;
using TestDriven.UnitTesting.SuiteBuilder;

namespace TestDriven.UnitTesting.TestRunner
{
	public class TestCaseRunner
	{
		/// <summary>Runs the test case on a new instance of its fixture.</summary>
		public TestResult Run( ITestFixture testFixture, ITestCase testCase )
		{
			try
			{
				testCase.Run( testFixture.CreateInstance() );
				return new TestResult( TestState.Passed, null, null );
			}
			catch ( Exception e )
			{
				// Removes the reflection wrappers first so that the compatibility lookup sees the
				// exception the test actually threw, which a registered type may turn into an
				// assert exception of this framework.
				Exception x = CompatibleExceptionUtilities.ToCompatibleException( UnitTestingException.Strip( e ) );
				if ( x is AssertIgnoreExceptionBase ) return new TestResult( TestState.Ignored, x.Message, StackTraceFilter.Filter( x ) );
				// Assertion failures keep their own message; any other exception gets its full
				// type name in front, e.g. "System.NullReferenceException: " followed by its
				// message.
				string message = x is AssertFailExceptionBase ? x.Message : x.GetType().FullName + ": " + x.Message;
				return new TestResult( TestState.Failed, message, StackTraceFilter.Filter( x ) );
			}
		}
	}
}
