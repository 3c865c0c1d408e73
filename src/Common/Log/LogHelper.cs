using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using log4net;

namespace DGIS.Common.Log
{
    /// <summary>
    /// log4net helpers shared by the managers.
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// The logger of the class that calls this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILog GetLogger()
        {
            return LogManager.GetLogger(new StackFrame(1).GetMethod().DeclaringType);
        }

        /// <summary>
        /// The message of the exception and of each inner exception, then the stack trace.
        /// </summary>
        public static string AllMessage(Exception e)
        {
            StringBuilder text = new StringBuilder();
            for (Exception inner = e; inner != null; inner = inner.InnerException)
                text.AppendLine(inner.Message);
            return text.Append(e.StackTrace).ToString();
        }
    }
}
