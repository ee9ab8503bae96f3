/*
 * Turns a fixture type into test cases through reflection. TypeTestFixture looks up the setup and
 * teardown methods once, reads the Explicit and Category attributes from the type, and builds one
 * MethodTestCase per eligible method. Each MethodTestCase invokes its method and wraps what the
 * test throws in UnitTestingException, which the runner later unwraps.
 */
using System;
using System.Collections;
using System.Reflection;
using TestDriven.UnitTesting.Exceptions;

namespace TestDriven.UnitTesting
{
	/// <summary>
	/// A type carrying an attribute derived from this one is one fixture: its public instance methods
	/// without parameters are its test cases, each run on a new instance, and its public static
	/// FixtureSetUp and FixtureTearDown methods run before and after them.
	/// </summary>
	public abstract class TestFixtureAttributeBase : Attribute, ITestFixtureFactory
	{
		public IEnumerable CreateFixtures( Type fixtureType )
		{
			return new ITestFixture[] { new TypeTestFixture( fixtureType ) };
		}
	}

	internal class TypeTestFixture : ITestFixture
	{
		Type fixtureType;

		public TypeTestFixture( Type fixtureType )
		{
			this.fixtureType = fixtureType;
			// SetUp and TearDown stay null when the type has no public static method with that
			// name.
			SetUp    = MethodTestCase.Find( fixtureType, "FixtureSetUp" );
			TearDown = MethodTestCase.Find( fixtureType, "FixtureTearDown" );
		}

		public ITestCase SetUp    { get; }
		public ITestCase TearDown { get; }
		public bool IsExplicit    { get { return Attribute.IsDefined( fixtureType, typeof( ExplicitAttribute ) ); } }
		public IList Categories   { get { return CategoryAttribute.Of( fixtureType ); } }

		public object CreateInstance()
		{
			// The fixture type needs a public parameterless constructor, or
			// Activator.CreateInstance throws.
			return Activator.CreateInstance( fixtureType );
		}

		public IEnumerable CreateTestCases()
		{
			ArrayList testCases = new ArrayList();
			// DeclaredOnly leaves out inherited methods such as ToString, and because only
			// Instance is asked for, static FixtureSetUp and FixtureTearDown are not picked as
			// test cases.
			foreach ( MethodInfo method in fixtureType.GetMethods( BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly ) )
				if ( !method.IsSpecialName && method.GetParameters().Length == 0 ) testCases.Add( new MethodTestCase( method ) );
			return testCases;
		}
	}

	internal class MethodTestCase : ITestCase
	{
		MethodInfo method;

		public MethodTestCase( MethodInfo method )
		{
			this.method = method;
		}

		public static ITestCase Find( Type fixtureType, string name )
		{
			MethodInfo method = fixtureType.GetMethod( name, BindingFlags.Public | BindingFlags.Static );
			return method == null ? null : new MethodTestCase( method );
		}

		public string FixtureName { get { return method.DeclaringType.FullName; } }
		public string Name        { get { return method.Name; } }
		public bool IsExplicit    { get { return Attribute.IsDefined( method, typeof( ExplicitAttribute ) ); } }
		public IList Categories   { get { return CategoryAttribute.Of( method ); } }

		public void Run( object fixture )
		{
			try
			{
				// The fixture may be null for a static method, and the null argument list means
				// only parameterless methods can be invoked.
				method.Invoke( fixture, null );
			}
			catch ( TargetInvocationException e )
			{
				// Invoke reports what the method threw as a TargetInvocationException; its inner
				// exception is rewrapped so that UnitTestingException.Strip can recover it.
				throw new UnitTestingException( e.InnerException );
			}
		}
	}
}
