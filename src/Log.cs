using UnityEngine;
using Valtanix.FilteredLogger;
using Valtanix.FilteredLogger.Config;

/// <summary>
/// All-static stateful wrapper of <c>Valtanix.FilteredLogger.Logger</c>.
/// C# does not support all-static classes, and singletons complicate program flow as some commands require singleton to be initialized, and it can get
/// initialized at any point. Plus, previous locking will make this code thread-safe, but Unity does not allow calling UnityEngine API functions from
/// multiple threads. As such, all locks are omitted. Instead it is assumed that all of the object in this class are initialized by accessing the
/// <c>Logger</c> field (which can be done anywhere).
/// 
/// Documented once as official documentation lacks details for some of the features.
/// </summary>
public static class Log
{
    /// <summary>
    /// Whether the logger should automatically add categories discovered from tags passed to category methods.
    /// </summary>
    public static bool AutogenerateCategories
    {
        // Both accessors forward to a static member of the wrapped logger type, so the setting is
        // shared by every instance of that type, not held by the private instance kept in this
        // class.
        get { return Valtanix.FilteredLogger.Logger.AutogenerateCategories; }
        set { Valtanix.FilteredLogger.Logger.AutogenerateCategories = value; }
    }

    /// <summary>
    /// Adds a configuration to the logger so it can use it for deciding whether a message can be logged.
    /// </summary>
    /// <param name="config">Configuration to add.</param>
    /// <remarks>This method is intended to be called at runtime when it is necessary to add a specific configuration (e.g. at the early stage of the game loading)
    /// that cannot be done by using a serialized configuration interface (with e.g. <c>SerializedConfigLoader</c>).</remarks>
    public static void AddConfig(ILoggerOutputConfig config)
    {
        // Configurations go to the single private logger instance; every logging method below
        // filters against whatever has been added here, so a configuration added late does not
        // affect messages logged before it.
        Logger.AddConfig(config);
    }

    /// <summary>
    /// Removes a configuration from the logger.
    /// </summary>
    /// <param name="config">Configuration to remove.</param>
    public static void RemoveConfig(ILoggerOutputConfig config)
    {
        // Removing a configuration only affects messages logged after the call; passing a
        // configuration that was never added is handled by the wrapped logger.
        Logger.RemoveConfig(config);
    }

    #region Categorized message logging checkers
    // Severity
    /// <summary>
    /// Checks whether the logger can log a message of the given severity with the given configuration.
    /// </summary>
    /// <param name="outputConfig">Output configuration to check against.</param>
    /// <param name="severity">Severity of the message. Additionally can define flags after the severity, in which case 
    /// this function will return <c>true</c> if any of the flags permit logging the message.</param>
    /// <returns><c>true</c> if a message of the severity can be logged with the given configuration, <c>false</c> otherwise.</returns>
    /// <remarks>Useful for code optimization. The result of the method should be cached and checked instead of calling <c>Log</c> overloads
    /// (which will internally do this check.), especially for heavy computations which are only required if the log can be performed.
    /// Note that you still have to call one of <c>Log</c> overloads in order to log the message - the method only checks whether the message
    /// would be logged, and not logs it itself.</remarks>
    /// <example>
    /// static void MyFuncSlow()
    /// {
    ///     Log.Info("Function beginning execution.");
    ///     var enabled = Log.CanDisplayLog(config, Severity.Info);
    /// 
    ///     if (enabled)
    ///     {
    ///         // Do something slow, store in a variable.
    ///     }
    /// 
    ///     var result; // (&lt;- It may be the same result as one of the if statement, or it may not).
    /// 
    ///     // Do something very slow.
    /// 
    ///     Log.Info(() =&gt; result.ToString()); // Closure expression reduced from (() =&gt; { return result.ToString(); }) or (delegate() { return result.ToString(); })
    ///     // It is completely possible to move the closure call outside the if statement.
    /// 
    ///     // The above code could have been instead:
    ///     // if (enabled)
    ///     // {
    ///     //     Log.Info(() =&gt; result.ToString());
    ///     // }
    /// }
    /// </example>
    public static bool CanDisplayLog(ILoggerOutputConfig outputConfig, Severity severity)
    {
        // The two-argument check is the three-argument check with priority fixed at 0, so it tests
        // severity alone against the configuration, the same way the plain Info, Warning and Error
        // overloads log at priority 0.
        return CanDisplayLog(outputConfig, 0u, severity);
    }

    // Severity + category filter
    /// <summary>
    /// Checks whether the logger can log a message of the given category and severity with the given configuration.
    /// </summary>
    /// <param name="outputConfig">Output configuration to check against.</param>
    /// <param name="priority">Priority of the message.</param>
    /// <param name="severity">Severity of the message. Additionally can define flags after the severity, in which case 
    /// this function will return <c>true</c> if any of the flags permit logging the message.</param>
    /// <returns><c>true</c> if a message of the severity and with the verbosity can be logged with the given configuration, <c>false</c> otherwise.</returns>
    /// <remarks>Useful for code optimization. The result of the method should be cached and checked instead of calling <c>Log</c> overloads
    /// (which will internally do this check.), especially for heavy computations which are only required if the log can be performed.
    /// Note that you still have to call one of <c>Log</c> overloads in order to log the message - the method only checks whether the message
    /// would be logged, and not logs it itself.
    /// </remarks>
    /// <example>
    /// static void MyFuncSlow()
    /// {
    ///     Log.Info("Function beginning execution.");
    ///     var enabled = Log.CanDisplayLog(config, 0, Severity.Info | Severity.Error);
    /// 
    ///     if (enabled)
    ///     {
    ///         // Do something slow, store in a variable.
    ///     }
    /// 
    ///     var result; // (&lt;- It may be the same result as one of the if statement, or it may not).
    /// 
    ///     // Do something very slow.
    /// 
    ///     Log.Info(() =&gt; result.ToString()); // Closure expression reduced from (() =&gt; { return result.ToString(); }) or (delegate() { return result.ToString(); })
    ///     // It is completely possible to move the closure call outside the if statement.
    /// 
    ///     // The above code could have been instead:
    ///     // if (enabled)
    ///     // {
    ///     //     Log.Info(() =&gt; result.ToString());
    ///     // }
    /// }
    /// </example>
    public static bool CanDisplayLog(ILoggerOutputConfig outputConfig, uint priority, Severity severity)
    {
        // The wrapped check reports through a ref string array; it starts as null and is thrown
        // away here because callers of this overload only need the yes/no answer, not whatever the
        // check writes into it.
        string[] dummy = null;
        // Only the given configuration is consulted, so a true result here does not say whether
        // any other registered configuration would also accept the message.
        return Logger.CanDisplayLog(outputConfig, priority, severity, ref dummy);
    }
    #endregion

    #region Logging - Text messages

    #region Info
    /// <summary>
    /// Logs an info message.
    /// </summary>
    /// <param name="message">Message to display.</param>
    /// <param name="priority">Priority of the message.</param>
    public static void Info(object message, uint priority)
    {
        // Every object-message Info overload ends here or in the context variant, so severity is
        // fixed to Info in just these two places.
        Logger.Log(message, priority, Severity.Info);
    }

    /// <summary>
    /// Logs an info message.
    /// </summary>
    /// <param name="message">Message to display.</param>
    public static void Info(object message)
    {
        // Omitting the priority means priority 0 for every overload without one, across Info,
        // Warning, Error and the formatted methods.
        Info(message, 0);
    }

    /// <summary>
    /// Logs an info message, closed over UnityEngine.Object.
    /// </summary>
    /// <param name="message">Message to display.</param>
    /// <param name="priority">Priority of the message.</param>
    /// <param name="context">UnityEngine.Object to which close the message.</param>
    public static void Info(object message, uint priority, Object context)
    {
        // The context is passed through untouched so the output can tie the message to that scene
        // object.
        Logger.Log(message, priority, Severity.Info, context);
    }

    /// <summary>
    /// Logs an info message, closed over UnityEngine.Object.
    /// </summary>
    /// <param name="message">Message to display.</param>
    /// <param name="context">UnityEngine.Object to which close the message.</param>
    public static void Info(object message, Object context)
    {
        Info(message, 0, context);
    }

    /// <summary>
    /// Logs an info message produced by a function.
    /// </summary>
    /// <param name="messageBuilder">Function which constructs the message to display. The function will not be called if no logging is performed.</param>
    /// <param name="priority">Priority of the message.</param>
    public static void Info(System.Func<string> messageBuilder, uint priority)
    {
        // The builder is handed over uncalled; the wrapped logger decides whether to run it, which
        // is what lets expensive message text be skipped when filtering rejects it.
        Logger.Log(messageBuilder, priority, Severity.Info);
    }

    /// <summary>
    /// Logs an info message produced by a function.
    /// </summary>
    /// <param name="messageBuilder">Function which constructs the message to display. The function will not be called if no logging is performed.</param>
    public static void Info(System.Func<string> messageBuilder)
    {
        Info(messageBuilder, 0);
    }

    /// <summary>
    /// Logs an info message produced by a function, closed over UnityEngine.Object.
    /// </summary>
    /// <param name="messageBuilder">Function which constructs the message to display. The function will not be called if no logging is performed.</param>
    /// <param name="priority">Priority of the message.</param>
    /// <param name="context">UnityEngine.Object to which close the message.</param>
    public static void Info(System.Func<string> messageBuilder, uint priority, Object context)
    {
        // Same deferral as the builder overload above, with the context object carried along.
        Logger.Log(messageBuilder, priority, Severity.Info, context);
    }

    /// <summary>
    /// Logs an info message produced by a function, closed over UnityEngine.Object.
    /// </summary>
    /// <param name="messageBuilder">Function which constructs the message to display. The function will not be called if no logging is performed.</param>
    /// <param name="context">UnityEngine.Object to which close the message.</param>
    public static void Info(System.Func<string> messageBuilder, Object context)
    {
        Info(messageBuilder, 0, context);
    }
    #endregion

    #region Warning
    /// <summary>
    /// Logs a warning message.
    /// </summary>
    /// <param name="message">Message to display.</param>
    /// <param name="priority">Priority of the message.</param>
    public static void Warning(object message, uint priority)
    {
        // Warning overloads mirror Info exactly, differing only in the severity passed here and in
        // the context variant.
        Logger.Log(message, priority, Severity.Warning);
    }

    /// <summary>
    /// Logs a warning message.
    /// </summary>
    /// <param name="message">Message to display.</param>
    public static void Warning(object message)
    {
        Warning(message, 0);
    }

    /// <summary>
    /// Logs a warning message, closed over UnityEngine.Object.
    /// </summary>
    /// <param name="message">Message to display.</param>
    /// <param name="priority">Priority of the message.</param>
    /// <param name="context">UnityEngine.Object to which close the message.</param>
    public static void Warning(object message, uint priority, Object context)
    {
        Logger.Log(message, priority, Severity.Warning, context);
    }

    /// <summary>
    /// Logs a warning message, closed over UnityEngine.Object.
    /// </summary>
    /// <param name="message">Message to display.</param>
    /// <param name="context">UnityEngine.Object to which close the message.</param>
    public static void Warning(object message, Object context)
    {
        Warning(message, 0, context);
    }

    /// <summary>
    /// Logs a warning message produced by a function.
    /// </summary>
    /// <param name="messageBuilder">Function which constructs the message to display. The function will not be called if no logging is performed.</param>
    /// <param name="priority">Priority of the message.</param>
    public static void Warning(System.Func<string> messageBuilder, uint priority)
    {
        Logger.Log(messageBuilder, priority, Severity.Warning);
    }

    /// <summary>
    /// Logs a warning message produced by a function.
    /// </summary>
    /// <param name="messageBuilder">Function which constructs the message to display. The function will not be called if no logging is performed.</param>
    public static void Warning(System.Func<string> messageBuilder)
    {
        Warning(messageBuilder, 0);
    }

    /// <summary>
    /// Logs a warning message produced by a function, closed over UnityEngine.Object.
    /// </summary>
    /// <param name="messageBuilder">Function which constructs the message to display. The function will not be called if no logging is performed.</param>
    /// <param name="priority">Priority of the message.</param>
    /// <param name="context">UnityEngine.Object to which close the message.</param>
    public static void Warning(System.Func<string> messageBuilder, uint priority, Object context)
    {
        Logger.Log(messageBuilder, priority, Severity.Warning, context);
    }

    /// <summary>
    /// Logs a warning message produced by a function, closed over UnityEngine.Object.
    /// </summary>
    /// <param name="messageBuilder">Function which constructs the message to display. The function will not be called if no logging is performed.</param>
    /// <param name="context">UnityEngine.Object to which close the message.</param>
    public static void Warning(System.Func<string> messageBuilder, Object context)
    {
        Warning(messageBuilder, 0, context);
    }
    #endregion

    #region Error
    /// <summary>
    /// Logs an error message.
    /// </summary>
    /// <param name="message">Message to display.</param>
    /// <param name="priority">Priority of the message.</param>
    public static void Error(object message, uint priority)
    {
        // Error overloads mirror Info exactly, differing only in the severity passed here and in
        // the context variant.
        Logger.Log(message, priority, Severity.Error);
    }

    /// <summary>
    /// Logs an error message.
    /// </summary>
    /// <param name="message">Message to display.</param>
    public static void Error(object message)
    {
        Error(message, 0);
    }

    /// <summary>
    /// Logs an error message, closed over UnityEngine.Object.
    /// </summary>
    /// <param name="message">Message to display.</param>
    /// <param name="priority">Priority of the message.</param>
    /// <param name="context">UnityEngine.Object to which close the message.</param>
    public static void Error(object message, uint priority, Object context)
    {
        Logger.Log(message, priority, Severity.Error, context);
    }

    /// <summary>
    /// Logs an error message, closed over UnityEngine.Object.
    /// </summary>
    /// <param name="message">Message to display.</param>
    /// <param name="context">UnityEngine.Object to which close the message.</param>
    public static void Error(object message, Object context)
    {
        Error(message, 0, context);
    }

    /// <summary>
    /// Logs an error message produced by a function.
    /// </summary>
    /// <param name="messageBuilder">Function which constructs the message to display. The function will not be called if no logging is performed.</param>
    /// <param name="priority">Priority of the message.</param>
    public static void Error(System.Func<string> messageBuilder, uint priority)
    {
        Logger.Log(messageBuilder, priority, Severity.Error);
    }

    /// <summary>
    /// Logs an error message produced by a function.
    /// </summary>
    /// <param name="messageBuilder">Function which constructs the message to display. The function will not be called if no logging is performed.</param>
    public static void Error(System.Func<string> messageBuilder)
    {
        Error(messageBuilder, 0);
    }

    /// <summary>
    /// Logs an error message produced by a function, closed over UnityEngine.Object.
    /// </summary>
    /// <param name="messageBuilder">Function which constructs the message to display. The function will not be called if no logging is performed.</param>
    /// <param name="priority">Priority of the message.</param>
    /// <param name="context">UnityEngine.Object to which close the message.</param>
    public static void Error(System.Func<string> messageBuilder, uint priority, Object context)
    {
        Logger.Log(messageBuilder, priority, Severity.Error, context);
    }

    /// <summary>
    /// Logs an error message produced by a function, closed over UnityEngine.Object.
    /// </summary>
    /// <param name="messageBuilder">Function which constructs the message to display. The function will not be called if no logging is performed.</param>
    /// <param name="context">UnityEngine.Object to which close the message.</param>
    public static void Error(System.Func<string> messageBuilder, Object context)
    {
        Error(messageBuilder, 0, context);
    }
    #endregion
    #endregion

    #region Logging - Formatted message
    /// <summary>
    /// A `string.Format` equivalent for log messages with categories.
    /// Uses a specific formatting syntax (except param usage which is exactly the same) which allows
    /// colorizing and resizing the affected part of the message.
    /// </summary>
    /// <example>
    /// Log.InfoFormat(0, "This is {0:color=#ff0000}RED{0:/color}!", num);
    /// </example>
    /// <see cref="Format"/>
    /// <param name="priority">Priority of the message.</param>
    /// <param name="format">Format string.</param>
    /// <param name="args">Arbitrary number of object to incorporate in the final string.</param>
    #region Info - Formatted message
    public static void InfoFormat(uint priority, string format, params object[] args)
    {
        // The format and arguments are packed into one value and passed by ref, so formatting
        // happens inside the wrapped logger and only when the message is actually going to be
        // written.
        var argsContainer = new MessageArgs(format, args);
        Logger.LogFormat(ref argsContainer, priority, Severity.Info);
    }

    /// <summary>
    /// A `string.Format` equivalent for log messages with categories.
    /// Uses a specific formatting syntax (except param usage which is exactly the same) which allows
    /// colorizing and resizing the affected part of the message.
    /// </summary>
    /// <example>
    /// Log.InfoFormat(0, "This is {0:color=#ff0000}RED{0:/color}!", num);
    /// </example>
    /// <see cref="Format"/>
    /// <param name="format">Format string.</param>
    /// <param name="args">Arbitrary number of object to incorporate in the final string.</param>
    public static void InfoFormat(string format, params object[] args)
    {
        InfoFormat(0, format, args);
    }

    /// <summary>
    /// A `string.Format` equivalent which allows for category-restricted logging and colorizing output.
    /// </summary>
    /// <see cref="InfoFormat(uint, string, object[])"/>
    public static void InfoFormat(uint priority, string format, object arg1)
    {
        // The fixed one, two and three argument overloads avoid allocating a params array for the
        // common cases; with params object[], a call like InfoFormat("{0}", a) would build a
        // one-element array on every call even if the message is filtered out.
        var argsContainer = new MessageArgs(format, arg1);
        Logger.LogFormat(ref argsContainer, priority, Severity.Info);
    }

    /// <summary>
    /// A `string.Format` equivalent which allows for category-restricted logging and colorizing output.
    /// </summary>
    /// <see cref="InfoFormat(string, object[])"/>
    public static void InfoFormat(string format, object arg1)
    {
        InfoFormat(0, format, arg1);
    }

    /// <summary>
    /// A `string.Format` equivalent which allows for category-restricted logging and colorizing output.
    /// </summary>
    /// <see cref="InfoFormat(uint, string, object[])"/>
    public static void InfoFormat(uint priority, string format, object arg1, object arg2)
    {
        var argsContainer = new MessageArgs(format, arg1, arg2);
        Logger.LogFormat(ref argsContainer, priority, Severity.Info);
    }

    /// <summary>
    /// A `string.Format` equivalent which allows for category-restricted logging and colorizing output.
    /// </summary>
    /// <see cref="InfoFormat(string, object[])"/>
    public static void InfoFormat(string format, object arg1, object arg2)
    {
        InfoFormat(0, format, arg1, arg2);
    }

    /// <summary>
    /// A `string.Format` equivalent which allows for category-restricted logging and colorizing output.
    /// </summary>
    /// <see cref="InfoFormat(string, object[])"/>
    public static void InfoFormat(uint priority, string format, object arg1, object arg2, object arg3)
    {
        var argsContainer = new MessageArgs(format, arg1, arg2, arg3);
        Logger.LogFormat(ref argsContainer, priority, Severity.Info);
    }

    /// <summary>
    /// A `string.Format` equivalent which allows for category-restricted logging and colorizing output.
    /// </summary>
    /// <see cref="InfoFormat(string, object[])"/>
    public static void InfoFormat(string format, object arg1, object arg2, object arg3)
    {
        InfoFormat(0, format, arg1, arg2, arg3);
    }

    /// <summary>
    /// A `string.Format` equivalent which allows for category-restricted logging, colorizing output and closing
    /// the message over a UnityEngine.Object.
    /// </summary>
    /// <see cref="InfoFormat(uint, string, object[])"/>
    public static void InfoFormat(uint priority, Object context, string format, params object[] args)
    {
        // Context overloads put the context before the format string so that a params argument
        // list cannot swallow it.
        var argsContainer = new MessageArgs(format, args);
        Logger.LogFormat(ref argsContainer, priority, Severity.Info, context);
    }

    /// <summary>
    /// A `string.Format` equivalent which allows for category-restricted logging, colorizing output and closing
    /// the message over a UnityEngine.Object.
    /// </summary>
    /// <see cref="InfoFormat(string, object[])"/>
    public static void InfoFormat(Object context, string format, params object[] args)
    {
        InfoFormat(0, context, format, args);
    }

    /// <summary>
    /// A `string.Format` equivalent which allows for category-restricted logging, colorizing output and closing
    /// the message over a UnityEngine.Object.
    /// </summary>
    /// <see cref="InfoFormat(uint, string, object[])"/>
    public static void InfoFormat(uint priority, Object context, string format, object arg1)
    {
        var argsContainer = new MessageArgs(format, arg1);
        Logger.LogFormat(ref argsContainer, priority, Severity.Info, context);
    }

    /// <summary>
    /// A `string.Format` equivalent which allows for category-restricted logging, colorizing output and closing
    /// the message over a UnityEngine.Object.
    /// </summary>
    /// <see cref="InfoFormat(string, object[])"/>
    public static void InfoFormat(Object context, string format, object arg1)
    {
        InfoFormat(0, context, format, arg1);
    }

    /// <summary>
    /// A `string.Format` equivalent which allows for category-restricted logging, colorizing output and closing
    /// the message over a UnityEngine.Object.
    /// </summary>
    /// <see cref="InfoFormat(uint, string, object[])"/>
    public static void InfoFormat(uint priority, Object context, string format, object arg1, object arg2)
    {
        var argsContainer = new MessageArgs(format, arg1, arg2);
        Logger.LogFormat(ref argsContainer, priority, Severity.Info, context);
    }

    /// <summary>
    /// A `string.Format` equivalent which allows for category-restricted logging, colorizing output and closing
    /// the message over a UnityEngine.Object.
    /// </summary>
    /// <see cref="InfoFormat(string, object[])"/>
    public static void InfoFormat(Object context, string format, object arg1, object arg2)
    {
        InfoFormat(0, context, format, arg1, arg2);
    }

    /// <summary>
    /// A `string.Format` equivalent which allows for category-restricted logging, colorizing output and closing
    /// the message over a UnityEngine.Object.
    /// </summary>
    /// <see cref="InfoFormat(uint, string, object[])"/>
    public static void InfoFormat(uint priority, Object context, string format, object arg1, object arg2, object arg3)
    {
        var argsContainer = new MessageArgs(format, arg1, arg2, arg3);
        Logger.LogFormat(ref argsContainer, priority, Severity.Info, context);
    }

    /// <summary>
    /// A `string.Format` equivalent which allows for category-restricted logging, colorizing output and closing
    /// the message over a UnityEngine.Object.
    /// </summary>
    /// <see cref="InfoFormat(string, object[])"/>
    public static void InfoFormat(Object context, string format, object arg1, object arg2, object arg3)
    {
        InfoFormat(0, context, format, arg1, arg2, arg3);
    }
    #endregion

    #region Warning - Formatted message
    /// <inheritdoc cref="Log.InfoFormat(uint, string, object[])"/>
    public static void WarningFormat(uint priority, string format, params object[] args)
    {
        // Warning formatted overloads repeat the Info pattern, with only the severity changed.
        var argsContainer = new MessageArgs(format, args);
        Logger.LogFormat(ref argsContainer, priority, Severity.Warning);
    }

    /// <inheritdoc cref="Log.InfoFormat(string, object[])"/>
    public static void WarningFormat(string format, params object[] args)
    {
        WarningFormat(0, format, args);
    }

    /// <inheritdoc cref="Log.InfoFormat(uint, string, object)"/>
    public static void WarningFormat(uint priority, string format, object arg1)
    {
        var argsContainer = new MessageArgs(format, arg1);
        Logger.LogFormat(ref argsContainer, priority, Severity.Warning);
    }

    /// <inheritdoc cref="Log.InfoFormat(string, object)"/>
    public static void WarningFormat(string format, object arg1)
    {
        WarningFormat(0, format, arg1);
    }

    /// <inheritdoc cref="Log.InfoFormat(uint, string, object, object)"/>
    public static void WarningFormat(uint priority, string format, object arg1, object arg2)
    {
        var argsContainer = new MessageArgs(format, arg1, arg2);
        Logger.LogFormat(ref argsContainer, priority, Severity.Warning);
    }

    /// <inheritdoc cref="Log.InfoFormat(string, object, object)"/>
    public static void WarningFormat(string format, object arg1, object arg2)
    {
        WarningFormat(0, format, arg1, arg2);
    }

    /// <inheritdoc cref="Log.InfoFormat(uint, string, object, object, object)"/>
    public static void WarningFormat(uint priority, string format, object arg1, object arg2, object arg3)
    {
        var argsContainer = new MessageArgs(format, arg1, arg2, arg3);
        Logger.LogFormat(ref argsContainer, priority, Severity.Warning);
    }

    /// <inheritdoc cref="Log.InfoFormat(string, object, object, object)"/>
    public static void WarningFormat(string format, object arg1, object arg2, object arg3)
    {
        WarningFormat(0, format, arg1, arg2, arg3);
    }

    /// <inheritdoc cref="Log.InfoFormat(uint, UnityEngine.Object, string, object[])"/>
    public static void WarningFormat(uint priority, Object context, string format, params object[] args)
    {
        var argsContainer = new MessageArgs(format, args);
        Logger.LogFormat(ref argsContainer, priority, Severity.Warning, context);
    }

    /// <inheritdoc cref="Log.InfoFormat(UnityEngine.Object, string, object[])"/>
    public static void WarningFormat(Object context, string format, params object[] args)
    {
        WarningFormat(0, context, format, args);
    }

    /// <inheritdoc cref="Log.InfoFormat(uint, UnityEngine.Object, string, object)"/>
    public static void WarningFormat(uint priority, Object context, string format, object arg1)
    {
        var argsContainer = new MessageArgs(format, arg1);
        Logger.LogFormat(ref argsContainer, priority, Severity.Warning, context);
    }

    /// <inheritdoc cref="Log.InfoFormat(UnityEngine.Object, string, object)"/>
    public static void WarningFormat(Object context, string format, object arg1)
    {
        WarningFormat(0, context, format, arg1);
    }

    /// <inheritdoc cref="Log.InfoFormat(uint, UnityEngine.Object, string, object, object)"/>
    public static void WarningFormat(uint priority, Object context, string format, object arg1, object arg2)
    {
        var argsContainer = new MessageArgs(format, arg1, arg2);
        Logger.LogFormat(ref argsContainer, priority, Severity.Warning, context);
    }

    /// <inheritdoc cref="Log.InfoFormat(UnityEngine.Object, string, object, object)"/>
    public static void WarningFormat(Object context, string format, object arg1, object arg2)
    {
        WarningFormat(0, context, format, arg1, arg2);
    }

    /// <inheritdoc cref="Log.InfoFormat(uint, UnityEngine.Object, string, object, object, object)"/>
    public static void WarningFormat(uint priority, Object context, string format, object arg1, object arg2, object arg3)
    {
        var argsContainer = new MessageArgs(format, arg1, arg2, arg3);
        Logger.LogFormat(ref argsContainer, priority, Severity.Warning, context);
    }

    /// <inheritdoc cref="Log.InfoFormat(UnityEngine.Object, string, object, object, object)"/>
    public static void WarningFormat(Object context, string format, object arg1, object arg2, object arg3)
    {
        WarningFormat(0, context, format, arg1, arg2, arg3);
    }
    #endregion

    #region Error - Formatted message
    /// <inheritdoc cref="Log.InfoFormat(uint, string, object[])"/>
    public static void ErrorFormat(uint priority, string format, params object[] args)
    {
        // Error formatted overloads repeat the Info pattern, with only the severity changed.
        var argsContainer = new MessageArgs(format, args);
        Logger.LogFormat(ref argsContainer, priority, Severity.Error);
    }

    /// <inheritdoc cref="Log.InfoFormat(string, object[])"/>
    public static void ErrorFormat(string format, params object[] args)
    {
        ErrorFormat(0, format, args);
    }

    /// <inheritdoc cref="Log.InfoFormat(uint, string, object)"/>
    public static void ErrorFormat(uint priority, string format, object arg1)
    {
        var argsContainer = new MessageArgs(format, arg1);
        Logger.LogFormat(ref argsContainer, priority, Severity.Error);
    }

    /// <inheritdoc cref="Log.InfoFormat(string, object)"/>
    public static void ErrorFormat(string format, object arg1)
    {
        ErrorFormat(0, format, arg1);
    }

    /// <inheritdoc cref="Log.InfoFormat(uint, string, object, object)"/>
    public static void ErrorFormat(uint priority, string format, object arg1, object arg2)
    {
        var argsContainer = new MessageArgs(format, arg1, arg2);
        Logger.LogFormat(ref argsContainer, priority, Severity.Error);
    }

    /// <inheritdoc cref="Log.InfoFormat(string, object, object)"/>
    public static void ErrorFormat(string format, object arg1, object arg2)
    {
        ErrorFormat(0, format, arg1, arg2);
    }

    /// <inheritdoc cref="Log.InfoFormat(uint, string, object, object, object)"/>
    public static void ErrorFormat(uint priority, string format, object arg1, object arg2, object arg3)
    {
        var argsContainer = new MessageArgs(format, arg1, arg2, arg3);
        Logger.LogFormat(ref argsContainer, priority, Severity.Error);
    }

    /// <see cref="Log.InfoFormat(string, object, object, object)"/>
    public static void ErrorFormat(string format, object arg1, object arg2, object arg3)
    {
        ErrorFormat(0, format, arg1, arg2, arg3);
    }

    /// <inheritdoc cref="Log.InfoFormat(uint, UnityEngine.Object, string, object[])"/>
    public static void ErrorFormat(uint priority, Object context, string format, params object[] args)
    {
        var argsContainer = new MessageArgs(format, args);
        Logger.LogFormat(ref argsContainer, priority, Severity.Error, context);
    }

    /// <inheritdoc cref="Log.InfoFormat(UnityEngine.Object, string, object[])"/>
    public static void ErrorFormat(Object context, string format, params object[] args)
    {
        ErrorFormat(0, context, format, args);
    }

    /// <inheritdoc cref="Log.InfoFormat(uint, UnityEngine.Object, string, object)"/>
    public static void ErrorFormat(uint priority, Object context, string format, object arg1)
    {
        var argsContainer = new MessageArgs(format, arg1);
        Logger.LogFormat(ref argsContainer, priority, Severity.Error, context);
    }

    /// <inheritdoc cref="Log.InfoFormat(UnityEngine.Object, string, object)"/>
    public static void ErrorFormat(Object context, string format, object arg1)
    {
        ErrorFormat(0, context, format, arg1);
    }

    /// <inheritdoc cref="Log.InfoFormat(uint, UnityEngine.Object, string, object, object)"/>
    public static void ErrorFormat(uint priority, Object context, string format, object arg1, object arg2)
    {
        var argsContainer = new MessageArgs(format, arg1, arg2);
        Logger.LogFormat(ref argsContainer, priority, Severity.Error, context);
    }

    /// <inheritdoc cref="Log.InfoFormat(UnityEngine.Object, string, object, object)"/>
    public static void ErrorFormat(Object context, string format, object arg1, object arg2)
    {
        ErrorFormat(0, context, format, arg1, arg2);
    }

    /// <inheritdoc cref="Log.InfoFormat(uint, UnityEngine.Object, string, object, object, object)"/>
    public static void ErrorFormat(uint priority, Object context, string format, object arg1, object arg2, object arg3)
    {
        var argsContainer = new MessageArgs(format, arg1, arg2, arg3);
        Logger.LogFormat(ref argsContainer, priority, Severity.Error, context);
    }

    /// <inheritdoc cref="Log.InfoFormat(UnityEngine.Object, string, object, object, object)"/>
    public static void ErrorFormat(Object context, string format, object arg1, object arg2, object arg3)
    {
        ErrorFormat(0, context, format, arg1, arg2, arg3);
    }
    #endregion
    #endregion

    /// <summary>
    /// The wrapped logger instance.
    /// </summary>
    private static readonly Valtanix.FilteredLogger.Logger Logger = new Valtanix.FilteredLogger.Logger();
}
