using System;

namespace Valtanix.FilteredLogger.Config
{
    /// <summary>
    /// Configuration of one message category, a category being a message priority.
    /// </summary>
    [Serializable]
    public class CategoryConfig
    {
        /// <summary>
        /// Priority of the messages in the category.
        /// </summary>
        public uint priority;

        /// <summary>
        /// Severities of the category's messages that can be logged.
        /// </summary>
        public Severity typeFilter = Severity.All;
    }
}
