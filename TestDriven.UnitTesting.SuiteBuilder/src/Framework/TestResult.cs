/*
 * Holds the outcome of one test case; the runner leaves the message and stack trace null when the
 * test passed.
 */
namespace TestDriven.UnitTesting.Framework
{
	public enum TestState { Passed, Failed, Ignored }

	public class TestResult
	{
		public TestResult( TestState state, string message, string stackTrace )
		{
			State      = state;
			Message    = message;
			StackTrace = stackTrace;
		}

		public TestState State   { get; }
		public string Message    { get; }
		public string StackTrace { get; }
	}
}
