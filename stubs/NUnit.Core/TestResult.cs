// Stand-in for the NUnit 2.2 core: only what the TestDriven suite builder calls.
using System.Collections;

namespace NUnit.Core
{
	public enum ResultState { NotRun, Success, Failure }

	public class TestResult
	{
		public TestResult( string name )
		{
			Name = name;
		}

		public string Name { get; }
		public ResultState ResultState { get; private set; }
		public string Message { get; private set; }
		public string StackTrace { get; private set; }

		public void Success()
		{
			ResultState = ResultState.Success;
		}

		public void Failure( string message, string stackTrace )
		{
			set( ResultState.Failure, message, stackTrace );
		}

		public void NotRun( string message, string stackTrace )
		{
			set( ResultState.NotRun, message, stackTrace );
		}

		void set( ResultState state, string message, string stackTrace )
		{
			ResultState = state;
			Message = message;
			StackTrace = stackTrace;
		}
	}

	public class TestCaseResult : TestResult
	{
		public TestCaseResult( string name ) : base( name ) { }
	}

	public class TestSuiteResult : TestResult
	{
		public TestSuiteResult( string name ) : base( name ) { }

		public IList Results { get; } = new ArrayList();
	}
}
