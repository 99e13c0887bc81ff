using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace WhoCalls.PortableLogic
{
    public static class Log
    {
        [ThreadStatic]
        private static StringBuilder _builder;
        private static StringBuilder GetBuilder()
        {
            if (_builder == null)
            {
                _builder = new StringBuilder(512);
            }
            else
            {
                _builder.Length = 0;
            }
            return _builder;
        }

        [ThreadStatic]
        private static string _currentThreadString;
        private static string CurrentThreadString
        {
            get
            {
                return _currentThreadString ?? (_currentThreadString = "T" + Utils.ManagedThreadId + " ");
            }
        }

        [Conditional("TRACE")]
        public static void EnterMethod(
#if Portable
            string methodName = "",
#else
		[CallerMemberName] string methodName = "",
#endif
 params object[] parameters)
        {
        }

        [Conditional("TRACE")]
        public static void LeaveMethod(
#if Portable
            string methodName = "",
#else
		[CallerMemberName] string methodName = "",
#endif
 params object[] parameters)
        {
        }

        [Conditional("TRACE")]
        public static void Message(string msg, Severity severity = Severity.Debug)
        {
        }

        [Conditional("TRACE")]
        public static void Time(Stopwatch stopwatch, int minElapsedMilliseconds = 0, Severity type = Severity.Debug, 
#if Portable
            string memberName = ""
#else
		    [CallerMemberName] string memberName = ""
#endif
 )
        {
        }

        [Conditional("TRACE")]
        public static void Exception(Exception ex, string additionalInfo = null, 
#if Portable
            string methodName = ""
#else
		    [CallerMemberName] string methodName = ""
#endif
 )
        {
            Message(additionalInfo + ex + " from: " + methodName);
        }

        [Conditional("TRACE")]
        private static void FormLine(StringBuilder builder, object[] parameters)
        {
            for (int j = 0; j < parameters.Length; j++)
            {
                if (parameters[j] == null)
                {
                    builder.Append("null");
                    if (j != parameters.Length - 1)
                    {
                        builder.Append(", ");
                    }
                }
                else
                {
                    builder.Append(parameters[j].ToString());
                    if (j != parameters.Length - 1)
                    {
                        builder.Append(", ");
                    }
                }
            }
            builder.Append(" )");
        }
    }
}
