// Stand-in for the NUnit 2.2 core: only what the TestDriven suite builder calls.
using System;
using System.Collections;

namespace NUnit.Core
{
	public abstract class Test
	{
		public string Name { get; protected set; }
		public bool IsExplicit { get; set; }
		public IList Categories { get; set; }
	}

	public abstract class TestCase : Test
	{
		public TestCase( string fixtureName, string name )
		{
			FixtureName = fixtureName;
			Name = name;
		}

		public string FixtureName { get; }

		public abstract void Run( TestCaseResult result );
	}

	public class TestSuite : Test
	{
		public TestSuite( Type fixtureType, int assemblyKey )
		{
			Name = fixtureType.FullName;
			AssemblyKey = assemblyKey;
		}

		public int AssemblyKey { get; set; }
		public IList Tests { get; } = new ArrayList();

		/// <summary>True between the base fixture set-up and tear-down.</summary>
		public bool IsSetUp { get; private set; }

		public void Add( TestCase test )
		{
			Tests.Add( test );
		}

		public virtual void DoFixtureSetUp( TestResult suiteResult )
		{
			IsSetUp = true;
		}

		public virtual void DoFixtureTearDown( TestResult suiteResult )
		{
			IsSetUp = false;
		}

		/// <summary>
		/// This stub takes no event listener and returns the suite result directly, unlike NUnit
		/// 2.2's Run, which reports each test to the listener passed in.
		/// </summary>
		public TestSuiteResult Run()
		{
			TestSuiteResult suiteResult = new TestSuiteResult( Name );
			DoFixtureSetUp( suiteResult );
			foreach ( TestCase test in Tests )
			{
				TestCaseResult result = new TestCaseResult( test.Name );
				test.Run( result );
				suiteResult.Results.Add( result );
			}
			DoFixtureTearDown( suiteResult );
			return suiteResult;
		}
	}

	public static class CategoryManager
	{
		public static readonly ArrayList Categories = new ArrayList();

		public static void Add( IList categories )
		{
			foreach ( string category in categories )
				if ( !Categories.Contains( category ) ) Categories.Add( category );
		}
	}
}
