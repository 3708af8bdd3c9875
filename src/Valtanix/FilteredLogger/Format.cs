using System;

namespace Valtanix.FilteredLogger
{
    /// <summary>
    /// Format provider of formatted messages. Items behave as in <c>string.Format</c>, except an item whose format is
    /// <c>color=VALUE</c>, <c>/color</c>, <c>size=VALUE</c> or <c>/size</c>, which writes Unity's rich-text tag
    /// (<c>&lt;color=VALUE&gt;</c>, ...) in place of its argument.
    /// </summary>
    /// <example>
    /// string.Format(new Format(), "This is {0:color=#ff0000}RED{0:/color}!", num) gives "This is &lt;color=#ff0000&gt;RED&lt;/color&gt;!".
    /// </example>
    public class Format : IFormatProvider, ICustomFormatter
    {
        /// <summary>
        /// Gives this formatter for <c>ICustomFormatter</c>.
        /// </summary>
        /// <param name="formatType">Type of the format object asked for.</param>
        /// <returns>This formatter, or null for any other type.</returns>
        public object GetFormat(Type formatType)
        {
            return formatType == typeof(ICustomFormatter) ? this : null;
        }

        /// <summary>
        /// Formats one item: a rich-text tag for a tag format, else the argument as <c>string.Format</c> would.
        /// </summary>
        /// <param name="format">Format part of the item.</param>
        /// <param name="arg">Argument of the item.</param>
        /// <param name="formatProvider">This provider.</param>
        /// <returns>The item's text.</returns>
        string ICustomFormatter.Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (format == "/color" || format == "/size" || format != null &&
                (format.StartsWith("color=", StringComparison.Ordinal) || format.StartsWith("size=", StringComparison.Ordinal)))
                return "<" + format + ">";
            var formattable = arg as IFormattable;
            return formattable != null ? formattable.ToString(format, null) : arg?.ToString();
        }
    }
}
