/*
 * Builds NUnit suites from TestDriven fixtures with TestDrivenSuiteBuilder and checks what the
 * suites carry and report. Sample has one public method each to pass, fail, ignore and be
 * explicit. Broken has a fixture set-up and tear-down that both fail. The facts build suites from
 * those classes and check how cases, results, categories and fixture-level failures come out.
 */
using System;
using System.Linq;
using NUnit.Core;
using TestDriven.UnitTesting.SuiteBuilder;
using Xunit;
using TD = TestDriven.UnitTesting;

namespace Program.Tests
{
	public class SuiteBuilderTests
	{
		/// <summary>
		/// A local subclass of the base fixture attribute; the builder accepts the types marked
		/// with it.
		/// </summary>
		class FixtureAttribute : TD.TestFixtureAttributeBase { }

		/// <summary>
		/// The "Unit" category on the class belongs to the suite, not to each case.
		/// </summary>
		[Fixture, TD.Category( "Unit" )]
		class Sample
		{
			public void Passes() { }
			public void Fails() { TD.Assert.Fail( "boom" ); }
			public void Ignored() { TD.Assert.Ignore( "later" ); }
			/// <summary>
			/// Explicit and its own "Db" category belong to this case only.
			/// </summary>
			[TD.Explicit, TD.Category( "Db" )] public void Slow() { }
		}

		[Fixture]
		class Broken
		{
			/// <summary>
			/// Static set-up and tear-down picked up by name; both fail, to test how fixture-level
			/// failures are recorded.
			/// </summary>
			public static void FixtureSetUp() { TD.Assert.Fail( "no database" ); }
			public static void FixtureTearDown() { throw new InvalidOperationException( "locked" ); }
		}

		[Fact]
		public void CanBuildFromFixturesOnlyAndBuildsEachTypeOnce()
		{
			TestDrivenSuiteBuilder builder = new TestDrivenSuiteBuilder();
			Assert.True( builder.CanBuildFrom( typeof( Sample ) ) );
			Assert.False( builder.CanBuildFrom( typeof( SuiteBuilderTests ) ) );
			TestSuite suite = builder.BuildFrom( typeof( Sample ), 7 );
			// A second build of the same type returns the same suite instance.
			Assert.Same( suite, builder.BuildFrom( typeof( Sample ), 7 ) );
			Assert.Equal( 7, suite.AssemblyKey );
		}

		[Fact]
		public void RunReportsPassedFailedAndIgnoredCases()
		{
			TestSuiteResult run = new TestDrivenSuiteBuilder().BuildFrom( typeof( Sample ), 1 ).Run();
			Func<string, TestResult> result = name => run.Results.Cast<TestResult>().Single( r => r.Name == name );
			Assert.Equal( ResultState.Success, result( "Passes" ).ResultState );
			Assert.Equal( ResultState.Failure, result( "Fails" ).ResultState );
			Assert.Equal( "boom", result( "Fails" ).Message );
			Assert.Contains( "Sample.Fails", result( "Fails" ).StackTrace );
			// The stack trace must point at the failing test method and leave out the assertion
			// helper's own frames.
			Assert.DoesNotContain( "TestDriven.UnitTesting.Assert.", result( "Fails" ).StackTrace );
			Assert.Equal( ResultState.NotRun, result( "Ignored" ).ResultState );
			// The ignore text "later" is not kept as the result's message.
			Assert.Null( result( "Ignored" ).Message );
		}

		[Fact]
		public void ExplicitAndCategoriesAreCarriedOver()
		{
			TestSuite suite = new TestDrivenSuiteBuilder().BuildFrom( typeof( Sample ), 1 );
			TestCase slow = suite.Tests.Cast<TestCase>().Single( t => t.Name == "Slow" );
			Assert.True( slow.IsExplicit );
			Assert.Equal( new[] { "Db" }, slow.Categories );
			Assert.Equal( new[] { "Unit" }, suite.Categories );
			// Building the suite also registers the case's category with the global
			// CategoryManager.
			Assert.Contains( "Db", CategoryManager.Categories.Cast<string>() );
		}

		[Fact]
		public void FixtureSetUpAndTearDownFailuresAreRecordedAndBaseStillRuns()
		{
			TestSuite suite = new TestDrivenSuiteBuilder().BuildFrom( typeof( Broken ), 1 );
			TestResult setUp = new TestResult( "setUp" ), tearDown = new TestResult( "tearDown" );
			suite.DoFixtureSetUp( setUp );
			// IsSetUp is true even though set-up failed, so tear-down still runs and clears it.
			Assert.True( suite.IsSetUp );
			suite.DoFixtureTearDown( tearDown );
			Assert.False( suite.IsSetUp );
			Assert.Equal( ResultState.Failure, setUp.ResultState );
			Assert.Equal( "no database", setUp.Message );
			Assert.Contains( "Broken.FixtureSetUp", setUp.StackTrace );
			Assert.DoesNotContain( "TestDriven.UnitTesting.Assert.", setUp.StackTrace );
			// An exception that is not an assertion is recorded as its type name followed by its
			// message.
			Assert.Equal( "System.InvalidOperationException: locked", tearDown.Message );
		}
	}
}
