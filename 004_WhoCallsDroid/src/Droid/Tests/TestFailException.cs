/*
 * An exception type carrying only a message, used to signal test failures.
 */
namespace WhoCalls.Droid.Tests
{
    class TestFailException : System.Exception
    {
        public TestFailException(string message) : base(message)
        {
        }
    }
}
