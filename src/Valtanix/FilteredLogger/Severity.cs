using System;

namespace Valtanix.FilteredLogger
{
    /// <summary>
    /// Severity of a message. Flags can be combined, in which case a check passes if any of them is permitted.
    /// </summary>
    [Flags]
    public enum Severity
    {
        /// <summary>
        /// Informational message.
        /// </summary>
        Info = 1,

        /// <summary>
        /// Warning message.
        /// </summary>
        Warning = 2,

        /// <summary>
        /// Error message.
        /// </summary>
        Error = 4,

        /// <summary>
        /// Every severity.
        /// </summary>
        All = Info | Warning | Error
    }
}
