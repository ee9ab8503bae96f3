/*
 * Wraps exceptions thrown by test code invoked through reflection and defines the abstract bases
 * that set a failed assertion and an ignored test apart from any other exception a test throws.
 */
using System;

namespace TestDriven.UnitTesting.Exceptions
{
	/// <summary>Wraps an exception thrown by test code run through reflection.</summary>
	public class UnitTestingException : Exception
	{
		public UnitTestingException( Exception inner )
			: base( inner.Message, inner )
		{
		}

		/// <summary>
		/// Unwraps nested wrappers in a loop until it reaches the first exception that is not a
		/// wrapper.
		/// </summary>
		public static Exception Strip( Exception e )
		{
			while ( e is UnitTestingException ) e = e.InnerException;
			return e;
		}
	}

	public abstract class AssertFailExceptionBase : Exception
	{
		protected AssertFailExceptionBase( string message ) : base( message ) { }
	}

	public abstract class AssertIgnoreExceptionBase : Exception
	{
		protected AssertIgnoreExceptionBase( string message ) : base( message ) { }
	}
}
