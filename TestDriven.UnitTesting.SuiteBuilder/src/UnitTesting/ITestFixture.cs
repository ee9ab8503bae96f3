using System;
using System.Collections;

namespace TestDriven.UnitTesting
{
	public interface ITestFixtureFactory
	{
		IEnumerable CreateFixtures( Type fixtureType );
	}

	public interface ITestSuite
	{
		ITestCase SetUp { get; }
		ITestCase TearDown { get; }
	}

	public interface ITestFixture : ITestSuite
	{
		bool IsExplicit { get; }
		IList Categories { get; }
		object CreateInstance();
		IEnumerable CreateTestCases();
	}

	public interface ITestCase
	{
		string FixtureName { get; }
		string Name { get; }
		bool IsExplicit { get; }
		IList Categories { get; }

		/// <summary>Runs the case on the given fixture instance (null for a static method).</summary>
		void Run( object fixture );
	}
}
