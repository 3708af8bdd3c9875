using System;
using System.Collections.Generic;

namespace Valtanix.FilteredLogger.Config
{
    /// <summary>
    /// Output configuration: which messages the logger may write, and to which output.
    /// </summary>
    public interface ILoggerOutputConfig
    {
        /// <summary>
        /// Categories the configuration accepts, one per priority, or null to accept every priority.
        /// </summary>
        List<CategoryConfig> Categories { get; }

        /// <summary>
        /// Severities the configuration accepts.
        /// </summary>
        Severity TypeFilter { get; }

        /// <summary>
        /// Type which inherits <c>Output.LoggerOutput</c>, to which accepted messages are written.
        /// </summary>
        Type OutputProviderType { get; }
    }
}
