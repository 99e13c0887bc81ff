/*
 * Exception with a fixed message for work that must not run on the main thread.
 */
using System;

namespace WhoCalls.Droid
{
    [Serializable]
    public class InvalidOperationOnMainThreadException : Exception
    {
        public InvalidOperationOnMainThreadException() : base("Invalid operation on the main thread. You must use working thread instead.")
        {

        }
    }
}
