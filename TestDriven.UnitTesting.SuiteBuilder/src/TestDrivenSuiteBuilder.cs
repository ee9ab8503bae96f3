/*
 * Adapts fixture types to NUnit suites. The static constructor first tries to register framework
 * adapter assemblies for attribute and exception compatibility. After that, each type is built
 * once from its fixture attributes. The result, including "no fixture", is cached per type, so
 * CanBuildFrom and BuildFrom share one build.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using NUnit.Core;
using TestDriven.UnitTesting.Compatibility;
using TestDriven.UnitTesting.Exceptions;

namespace TestDriven.UnitTesting.SuiteBuilder
{
	[SuiteBuilder]
	public class TestDrivenSuiteBuilder
		: ISuiteBuilder
	{
		static TestDrivenSuiteBuilder()
		{
			tryRegisterNUnit();
			tryRegisterVSTT();
		}

		private static void tryRegisterVSTT()
		{
			Version v = getRuntimeVersion();
			// The VSTT adapter is tried only on runtime 2.0 or later, and only when the Visual
			// Studio unit test framework and its TestContext type can be found.
			if (v.Major >= 2)
			{
				Assembly utf = findUnitTestFrameworkAssembly();
				if (utf == null) return;
				Type tc = utf.GetType("Microsoft.VisualStudio.TestTools.UnitTesting.TestContext", false);
				if (tc == null) return;

				// Load or registration failures are only traced, so a missing adapter leaves that
				// framework unregistered instead of failing type initialization.
				try
				{
					Assembly a = Assembly.Load("TestDriven.UnitTesting.Frameworks.2.0");
					CompatibleAttributeUtilities.RegisterAssembly(a);
					CompatibleExceptionUtilities.RegisterAssembly(a);
				}
				catch (Exception x)
				{
					Trace.WriteLine(x);
				}
			}
		}

		private static Assembly findUnitTestFrameworkAssembly()
		{
			try
			{
				return Assembly.LoadWithPartialName("Microsoft.VisualStudio.QualityTools.UnitTestFramework, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			}
			catch (FileNotFoundException)
			{
				return null;
			}
		}

		private static Version getRuntimeVersion()
		{
			string v = RuntimeEnvironment.GetSystemVersion();
			// System version strings begin with "v", which Version cannot parse, so the prefix is
			// removed first.
			if (v.StartsWith("v")) v = v.Substring(1);
			return new Version(v);
		}

		private static void tryRegisterNUnit()
		{
			try
			{
				Assembly a = Assembly.Load("TestDriven.UnitTesting.Frameworks");
				CompatibleAttributeUtilities.RegisterAssembly(a);
				CompatibleExceptionUtilities.RegisterAssembly(a);
			}
			catch (Exception x)
			{
				Trace.WriteLine(x);
			}
		}

		IDictionary testSuiteCache = new Hashtable();

		#region ISuiteBuilder Members

		public bool CanBuildFrom( Type fixtureType )
		{
			return cachingBuildFrom( fixtureType ) != null; 
		}

		public TestSuite BuildFrom( Type fixtureType, int assemblyKey )
		{
			TestSuite testSuite = cachingBuildFrom( fixtureType );
			// This mutates the cached suite, so later calls for the same type see the newest key;
			// a type with no fixture makes testSuite null here, so CanBuildFrom must be checked
			// first.
			testSuite.AssemblyKey = assemblyKey;
			return testSuite;
		}

		#endregion

		private TestSuite cachingBuildFrom( Type fixtureType )
		{
			// A missing entry means "not built yet", while a wrapper holding null means "built, no
			// fixture", so types without fixtures are not rebuilt.
			NullableTestSuite nullableTestSuite = (NullableTestSuite) testSuiteCache[ fixtureType ];
			if ( nullableTestSuite == null )
			{
				TestSuite testSuite = buildFrom( fixtureType, -1 );
				nullableTestSuite = new NullableTestSuite( testSuite );
				testSuiteCache[ fixtureType ] = nullableTestSuite;
			}
			return nullableTestSuite.Value;
		}

		private TestSuite buildFrom( Type fixtureType, int assemblyKey )
		{
			object[] attributes = CompatibleAttributeUtilities.GetCustomAttributes
				( fixtureType, typeof( TestFixtureAttributeBase ), true );

			foreach ( ITestFixtureFactory attribute in attributes )
			{
				IEnumerable factories = attribute.CreateFixtures( fixtureType );

				foreach ( ITestFixture testFixture in factories )
				{
					TestDrivenTestFixture testSuite = new TestDrivenTestFixture( fixtureType, assemblyKey, testFixture );

					foreach ( ITestCase testCase in testFixture.CreateTestCases() )
					{
						TestDrivenTestCase nextTestCase = new TestDrivenTestCase( testFixture, testCase );
						testSuite.Add( nextTestCase );
					}

					// Only the first fixture from the first attribute that yields one is used; the
					// rest are ignored.
					return testSuite;
				}
			}

			return null; // It doesn't have a fixture.
		}

		private class NullableTestSuite
		{
			TestSuite testSuite;

			public NullableTestSuite( TestSuite testSuite )
			{
				this.testSuite = testSuite;
			}

			public TestSuite Value
			{
				get { return testSuite; }
			}
		}
	}
}
