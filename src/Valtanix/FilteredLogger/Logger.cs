using System.Collections.Generic;
using UnityEngine;
using Valtanix.FilteredLogger.Config;
using Valtanix.FilteredLogger.Output;

namespace Valtanix.FilteredLogger
{
    /// <summary>
    /// Logger which filters each message by severity and priority against its output configurations, and writes it to the
    /// output of every configuration that accepts it.
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// Whether a configuration with categories gets a category added for a priority it does not list, instead of refusing it.
        /// Shared by every logger.
        /// </summary>
        public static bool AutogenerateCategories { get; set; }

        /// <summary>
        /// Added configurations.
        /// </summary>
        readonly List<ILoggerOutputConfig> configs = new List<ILoggerOutputConfig>();

        /// <summary>
        /// Configuration used while none is added: the auto-generated default one.
        /// </summary>
        readonly List<ILoggerOutputConfig> defaultConfigs = new List<ILoggerOutputConfig> { new DefaultOutputConfig() };

        /// <summary>
        /// Adds a configuration.
        /// </summary>
        /// <param name="config">Configuration to add.</param>
        public void AddConfig(ILoggerOutputConfig config)
        {
            configs.Add(config);
        }

        /// <summary>
        /// Removes a configuration; does nothing if it was not added.
        /// </summary>
        /// <param name="config">Configuration to remove.</param>
        public void RemoveConfig(ILoggerOutputConfig config)
        {
            configs.Remove(config);
        }

        /// <summary>
        /// Checks whether a message can be logged with the given configuration.
        /// </summary>
        /// <param name="config">Output configuration to check against.</param>
        /// <param name="priority">Priority of the message.</param>
        /// <param name="severity">Severity of the message; passes if any of its flags is permitted.</param>
        /// <param name="tags">Tags of the message; this check writes none.</param>
        /// <returns><c>true</c> if the message can be logged with the configuration, <c>false</c> otherwise.</returns>
        public bool CanDisplayLog(ILoggerOutputConfig config, uint priority, Severity severity, ref string[] tags)
        {
            if ((config.TypeFilter & severity) == 0)
                return false;
            if (config.Categories == null)
                return true;

            var listed = false;
            foreach (var category in config.Categories)
            {
                if (category.priority != priority)
                    continue;
                if ((category.typeFilter & severity) != 0)
                    return true;
                listed = true;
            }
            if (listed || !AutogenerateCategories)
                return false;
            config.Categories.Add(new CategoryConfig { priority = priority });
            return true;
        }

        /// <summary>
        /// Logs a message.
        /// </summary>
        /// <param name="message">Message to log.</param>
        /// <param name="priority">Priority of the message.</param>
        /// <param name="severity">Severity of the message.</param>
        /// <param name="context">UnityEngine.Object to which close the message, or null.</param>
        public void Log(object message, uint priority, Severity severity, Object context = null)
        {
            var outputs = Outputs(priority, severity);
            if (outputs != null)
                Write(outputs, message, severity, context);
        }

        /// <summary>
        /// Logs a message produced by a function, called once if any configuration accepts the message and never otherwise.
        /// </summary>
        /// <param name="messageBuilder">Function which constructs the message.</param>
        /// <param name="priority">Priority of the message.</param>
        /// <param name="severity">Severity of the message.</param>
        /// <param name="context">UnityEngine.Object to which close the message, or null.</param>
        public void Log(System.Func<string> messageBuilder, uint priority, Severity severity, Object context = null)
        {
            var outputs = Outputs(priority, severity);
            if (outputs != null)
                Write(outputs, messageBuilder(), severity, context);
        }

        /// <summary>
        /// Logs a formatted message, formatted once if any configuration accepts the message and never otherwise.
        /// </summary>
        /// <param name="args">Format and arguments of the message.</param>
        /// <param name="priority">Priority of the message.</param>
        /// <param name="severity">Severity of the message.</param>
        /// <param name="context">UnityEngine.Object to which close the message, or null.</param>
        public void LogFormat(ref MessageArgs args, uint priority, Severity severity, Object context = null)
        {
            var outputs = Outputs(priority, severity);
            if (outputs != null)
                Write(outputs, args.ToString(), severity, context);
        }

        /// <summary>
        /// Finds the outputs of the configurations that accept a message.
        /// </summary>
        /// <param name="priority">Priority of the message.</param>
        /// <param name="severity">Severity of the message.</param>
        /// <returns>The outputs, or null if no configuration accepts the message.</returns>
        List<LoggerOutput> Outputs(uint priority, Severity severity)
        {
            string[] tags = null;
            List<LoggerOutput> outputs = null;
            foreach (var config in configs.Count > 0 ? configs : defaultConfigs)
            {
                if (CanDisplayLog(config, priority, severity, ref tags))
                    (outputs ??= new List<LoggerOutput>()).Add(LoggerOutput.Get(config.OutputProviderType));
            }
            return outputs;
        }

        /// <summary>
        /// Writes a message to each of the outputs.
        /// </summary>
        /// <param name="outputs">Outputs to write to.</param>
        /// <param name="message">Message to write.</param>
        /// <param name="severity">Severity of the message.</param>
        /// <param name="context">UnityEngine.Object to which the message is closed, or null.</param>
        static void Write(List<LoggerOutput> outputs, object message, Severity severity, Object context)
        {
            foreach (var output in outputs)
                output.Write(message, severity, context);
        }
    }
}
