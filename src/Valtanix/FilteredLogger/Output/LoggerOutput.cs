using System;
using System.Collections.Generic;

namespace Valtanix.FilteredLogger.Output
{
    /// <summary>
    /// Base of every output the logger writes messages to. An output registers itself under its type when constructed,
    /// so the one instantiated before the logger needs it is the one used for its type.
    /// </summary>
    public abstract class LoggerOutput
    {
        /// <summary>
        /// Outputs by their type.
        /// </summary>
        static readonly Dictionary<Type, LoggerOutput> outputs = new Dictionary<Type, LoggerOutput>();

        /// <summary>
        /// Registers the output under its type.
        /// </summary>
        protected LoggerOutput()
        {
            outputs[GetType()] = this;
        }

        /// <summary>
        /// Gets the output registered under the type, creating one with its parameterless constructor if none is.
        /// </summary>
        /// <param name="type">Type which inherits <c>LoggerOutput</c>.</param>
        /// <returns>The output of the type.</returns>
        internal static LoggerOutput Get(Type type)
        {
            LoggerOutput output;
            return outputs.TryGetValue(type, out output) ? output : (LoggerOutput)Activator.CreateInstance(type);
        }

        /// <summary>
        /// Writes a message.
        /// </summary>
        /// <param name="message">Message to write.</param>
        /// <param name="severity">Severity of the message.</param>
        /// <param name="context">UnityEngine.Object to which the message is closed, or null.</param>
        public abstract void Write(object message, Severity severity, UnityEngine.Object context);
    }
}
