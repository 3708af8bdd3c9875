// Stand-in for the Unity engine, which is not on these machines and is not rebuilt: it holds only the
// UnityEngine members the library calls, and its console is standard output.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Stand-in for the base class of every object Unity can reference.
    /// </summary>
    public class Object
    {
        /// <summary>
        /// Name of the object.
        /// </summary>
        public string name { get; set; }
    }

    /// <summary>
    /// Stand-in for Unity's console, printing one line per message to standard output.
    /// </summary>
    public static class Debug
    {
        /// <summary>
        /// Prints an info message.
        /// </summary>
        /// <param name="message">Message to print.</param>
        /// <param name="context">Object the message is tied to, or null.</param>
        public static void Log(object message, Object context)
        {
            Print("", message, context);
        }

        /// <summary>
        /// Prints a warning message.
        /// </summary>
        /// <param name="message">Message to print.</param>
        /// <param name="context">Object the message is tied to, or null.</param>
        public static void LogWarning(object message, Object context)
        {
            Print("Warning: ", message, context);
        }

        /// <summary>
        /// Prints an error message.
        /// </summary>
        /// <param name="message">Message to print.</param>
        /// <param name="context">Object the message is tied to, or null.</param>
        public static void LogError(object message, Object context)
        {
            Print("Error: ", message, context);
        }

        /// <summary>
        /// Prints one line: the kind, the message and the context's name when there is a context.
        /// </summary>
        static void Print(string kind, object message, Object context)
        {
            Console.WriteLine(kind + message + (context != null ? " (" + context.name + ")" : ""));
        }
    }
}
