/*
 * Ends a test by throwing a private exception whose base class the runner maps to a Failed or an
 * Ignored result.
 */
using TestDriven.UnitTesting.Exceptions;

namespace TestDriven.UnitTesting
{
	public class Assert
	{
		public static void Fail( string message )
		{
			throw new FailException( message );
		}

		/// <summary>
		/// Never returns normally; the throw skips the rest of the test.
		/// </summary>
		public static void Ignore( string message )
		{
			throw new IgnoreException( message );
		}

		class FailException : AssertFailExceptionBase
		{
			public FailException( string message ) : base( message ) { }
		}

		class IgnoreException : AssertIgnoreExceptionBase
		{
			public IgnoreException( string message ) : base( message ) { }
		}
	}
}
