/*
 * Wraps a framework fixture as an NUnit suite. It runs the fixture's optional setup and teardown
 * before NUnit's own, and maps any exception they throw onto the suite result.
 */
using System;
using NUnit.Core;
using TestDriven.UnitTesting.Compatibility;
using TestDriven.UnitTesting.Exceptions;

namespace TestDriven.UnitTesting.SuiteBuilder
{
	public class TestDrivenTestFixture : TestSuite
	{
		ITestSuite testFixture;

		public TestDrivenTestFixture( Type fixtureType, int assemblyKey, ITestFixture testFixture )
			: base( fixtureType, assemblyKey )
		{
			this.testFixture = testFixture;

			IsExplicit = testFixture.IsExplicit;
			Categories = testFixture.Categories;
			CategoryManager.Add( testFixture.Categories );
		}

		public override void DoFixtureSetUp( TestResult suiteResult )
		{
			try
			{
				if ( testFixture.SetUp != null ) testFixture.SetUp.Run( null );
			}
			catch ( Exception e )
			{
				processException( suiteResult, e );
			}

			// The base setup still runs after a failed fixture setup, because the exception was
			// recorded rather than rethrown.
			base.DoFixtureSetUp( suiteResult );
		}
	
		public override void DoFixtureTearDown( TestResult suiteResult )
		{
			try
			{
				if ( testFixture.TearDown != null ) testFixture.TearDown.Run( null );
			}
			catch ( Exception e )
			{
				processException( suiteResult, e );
			}

			base.DoFixtureTearDown( suiteResult );
		}

		private static void processException( TestResult suiteResult, Exception e )
		{
			Exception strippedException = UnitTestingException.Strip( e ); // Strip our wrappers.
			strippedException = CompatibleExceptionUtilities.ToCompatibleException( strippedException ); // Get the specific compatible exception.

			// Assert failures report a filtered trace, and assert-ignore marks the suite not run.
			// Any other exception becomes a failure whose message is prefixed with its full type
			// name and keeps the raw trace.
			if ( strippedException is AssertFailExceptionBase )
				suiteResult.Failure( strippedException.Message, StackTraceFilter.Filter( strippedException ) );
			else if ( strippedException is AssertIgnoreExceptionBase )
				suiteResult.NotRun( strippedException.Message, StackTraceFilter.Filter( strippedException ) );
			else
				suiteResult.Failure( strippedException.GetType().FullName + ": " + strippedException.Message, strippedException.StackTrace );
		}
	}
}
