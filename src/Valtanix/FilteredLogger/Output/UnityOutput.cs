using UnityEngine;

namespace Valtanix.FilteredLogger.Output
{
    /// <summary>
    /// Output to the Unity console.
    /// </summary>
    public class UnityOutput : LoggerOutput
    {
        /// <summary>
        /// Writes the message through the <c>Debug</c> method of its severity.
        /// </summary>
        /// <param name="message">Message to write.</param>
        /// <param name="severity">Severity of the message.</param>
        /// <param name="context">UnityEngine.Object to which the message is closed, or null.</param>
        public override void Write(object message, Severity severity, Object context)
        {
            switch (severity)
            {
                case Severity.Error:
                    Debug.LogError(message, context);
                    break;
                case Severity.Warning:
                    Debug.LogWarning(message, context);
                    break;
                default:
                    Debug.Log(message, context);
                    break;
            }
        }
    }
}
