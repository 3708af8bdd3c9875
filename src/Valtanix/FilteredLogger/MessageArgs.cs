namespace Valtanix.FilteredLogger
{
    /// <summary>
    /// Format and arguments of a formatted message, kept until the message is known to be logged. One to three arguments are
    /// kept without building an array.
    /// </summary>
    public struct MessageArgs
    {
        /// <summary>
        /// Provider that gives the format string its <see cref="Format"/> syntax.
        /// </summary>
        static readonly Format provider = new Format();

        /// <summary>
        /// Format string.
        /// </summary>
        string format;

        /// <summary>
        /// Arguments given as an array; used when <c>count</c> is 0.
        /// </summary>
        object[] args;

        /// <summary>
        /// First argument given without an array.
        /// </summary>
        object arg1;

        /// <summary>
        /// Second argument given without an array.
        /// </summary>
        object arg2;

        /// <summary>
        /// Third argument given without an array.
        /// </summary>
        object arg3;

        /// <summary>
        /// Number of arguments given without an array, or 0 if they are given as an array.
        /// </summary>
        int count;

        /// <summary>
        /// Keeps a format with an array of arguments.
        /// </summary>
        /// <param name="format">Format string.</param>
        /// <param name="args">Arguments.</param>
        public MessageArgs(string format, params object[] args) : this(format, 0, null, null, null)
        {
            this.args = args;
        }

        /// <summary>
        /// Keeps a format with one argument.
        /// </summary>
        /// <param name="format">Format string.</param>
        /// <param name="arg1">First argument.</param>
        public MessageArgs(string format, object arg1) : this(format, 1, arg1, null, null) { }

        /// <summary>
        /// Keeps a format with two arguments.
        /// </summary>
        /// <param name="format">Format string.</param>
        /// <param name="arg1">First argument.</param>
        /// <param name="arg2">Second argument.</param>
        public MessageArgs(string format, object arg1, object arg2) : this(format, 2, arg1, arg2, null) { }

        /// <summary>
        /// Keeps a format with three arguments.
        /// </summary>
        /// <param name="format">Format string.</param>
        /// <param name="arg1">First argument.</param>
        /// <param name="arg2">Second argument.</param>
        /// <param name="arg3">Third argument.</param>
        public MessageArgs(string format, object arg1, object arg2, object arg3) : this(format, 3, arg1, arg2, arg3) { }

        /// <summary>
        /// Keeps a format with the given number of arguments given without an array.
        /// </summary>
        MessageArgs(string format, int count, object arg1, object arg2, object arg3)
        {
            this.format = format;
            this.count = count;
            this.arg1 = arg1;
            this.arg2 = arg2;
            this.arg3 = arg3;
            args = null;
        }

        /// <summary>
        /// Formats the message as <c>string.Format</c> does, with the <see cref="Format"/> syntax.
        /// </summary>
        /// <returns>The message.</returns>
        public override string ToString()
        {
            switch (count)
            {
                case 1:
                    return string.Format(provider, format, arg1);
                case 2:
                    return string.Format(provider, format, arg1, arg2);
                case 3:
                    return string.Format(provider, format, arg1, arg2, arg3);
                default:
                    return string.Format(provider, format, args);
            }
        }
    }
}
