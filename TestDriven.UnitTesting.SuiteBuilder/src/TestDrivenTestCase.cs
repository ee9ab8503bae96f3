/*
 * Wraps one framework test case as an NUnit test case, copying its explicit flag and categories
 * and handing execution to TestCaseRunner.
 */
using NUnit.Core;
using TestDriven.UnitTesting.TestRunner;

namespace TestDriven.UnitTesting.SuiteBuilder
{
	public class TestDrivenTestCase : TestCase
	{
		ITestFixture testFixture;
		ITestCase    testCase;

		public TestDrivenTestCase( ITestFixture testFixture, ITestCase testCase )
			: base( testCase.FixtureName, testCase.Name )
		{
			this.testFixture = testFixture;
			this.testCase    = testCase;

			IsExplicit = testCase.IsExplicit;
			Categories = testCase.Categories;
			CategoryManager.Add( testCase.Categories );
		}

		public override void Run( TestCaseResult result )
		{
			TestCaseRunner runner = new TestCaseRunner();
			Framework.TestResult tdResult = runner.Run( testFixture, testCase );

			switch ( tdResult.State )
			{
				case Framework.TestState.Passed  : result.Success(); break;
				case Framework.TestState.Failed  : result.Failure( tdResult.Message, tdResult.StackTrace ); break;
				// Ignored results leave the NUnit result untouched, and any state not listed also
				// falls through without reporting.
				case Framework.TestState.Ignored : break; // Not tested.
			}
		}
	}
}
