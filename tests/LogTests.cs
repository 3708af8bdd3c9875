using System;
using System.Collections.Generic;
using System.IO;
using Valtanix.FilteredLogger;
using Valtanix.FilteredLogger.Config;
using Valtanix.FilteredLogger.Output;
using Xunit;

// Log is one static logger, and the Unity console stand-in writes to the one Console.Out.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Output that records each message it is given with its severity.
/// </summary>
public class RecordingOutput : LoggerOutput
{
    /// <summary>
    /// Recorded messages.
    /// </summary>
    public readonly List<string> lines = new List<string>();

    /// <inheritdoc/>
    public override void Write(object message, Severity severity, UnityEngine.Object context)
    {
        // The severity prints by its enum name, so an error is recorded as "Error: ..." and
        // matches the console form.
        lines.Add(severity + ": " + message);
    }
}

/// <summary>
/// A caller's configuration with categories, writing to <see cref="RecordingOutput"/>.
/// </summary>
public class CategorizedConfig : ILoggerOutputConfig
{
    /// <inheritdoc/>
    public List<CategoryConfig> Categories { get; } = new List<CategoryConfig>();

    /// <inheritdoc/>
    public Severity TypeFilter => Severity.All;

    /// <inheritdoc/>
    public Type OutputProviderType => typeof(RecordingOutput);
}

/// <summary>
/// Argument that counts how often it is formatted.
/// </summary>
public class CountedArg
{
    /// <summary>
    /// Number of times formatted.
    /// </summary>
    public int formatted;

    /// <inheritdoc/>
    public override string ToString()
    {
        // Format calls ToString for an argument that is not IFormattable, so this count shows how
        // often the message was formatted.
        formatted++;
        return "counted";
    }
}

public class LogTests : IDisposable
{
    readonly StringWriter console = new StringWriter();
    readonly TextWriter originalConsole = Console.Out;
    /// <summary>
    /// Constructing this output registers it under RecordingOutput in LoggerOutput's shared table,
    /// replacing the previous test's instance, so configurations naming that type write into this
    /// list.
    /// </summary>
    readonly RecordingOutput output = new RecordingOutput();
    readonly List<ILoggerOutputConfig> added = new List<ILoggerOutputConfig>();

    public LogTests()
    {
        Console.SetOut(console);
    }

    public void Dispose()
    {
        Console.SetOut(originalConsole);
        foreach (var config in added)
            Log.RemoveConfig(config);
        // The flag is static and shared by every logger, so leaving it on would let later tests
        // gain categories.
        Log.AutogenerateCategories = false;
    }

    T Add<T>(T config) where T : ILoggerOutputConfig
    {
        Log.AddConfig(config);
        added.Add(config);
        return config;
    }

    /// <summary>
    /// Empty entries are dropped, so a console with nothing written gives an empty array rather
    /// than one empty string.
    /// </summary>
    string[] ConsoleLines => console.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

    [Fact]
    public void EachSeverityReachesTheUnityConsoleAsItsKind()
    {
        Log.Info("started");
        Log.Warning(() => "low memory", new UnityEngine.Object { name = "Player" });
        Log.Error("save failed", 3);

        // Info has no prefix, and a context adds its name in parentheses after the message.
        Assert.Equal(new[] { "started", "Warning: low memory (Player)", "Error: save failed" }, ConsoleLines);
    }

    [Fact]
    public void AddedConfigurationGetsOnlyWhatItAcceptsUntilRemoved()
    {
        var config = Add(new DefaultOutputConfig { typeFilter = Severity.Warning, OutputProviderType = typeof(RecordingOutput) });

        Log.Info("hidden");
        Log.Warning("careful");
        Assert.Equal(new[] { "Warning: careful" }, output.lines);
        // While a configuration is added, the default one is not used, so nothing reaches the
        // console.
        Assert.Empty(ConsoleLines);
        Assert.True(Log.CanDisplayLog(config, Severity.Info | Severity.Warning));
        // A combined severity passes if any flag is accepted: Info|Warning shares Warning with the
        // filter, Info|Error shares nothing.
        Assert.False(Log.CanDisplayLog(config, Severity.Info | Severity.Error));

        Log.RemoveConfig(config);
        Log.RemoveConfig(config);
        Log.Info("back");
        Assert.Equal(new[] { "back" }, ConsoleLines);
    }

    [Fact]
    public void LazyMessagesAreMadeOnceForAllOutputsAndNeverWhenFilteredOut()
    {
        Add(new DefaultOutputConfig { typeFilter = Severity.Error, OutputProviderType = typeof(RecordingOutput) });
        Add(new DefaultOutputConfig { typeFilter = Severity.Error });
        var built = 0;
        var arg = new CountedArg();

        Log.Info(() => (++built).ToString());
        Log.WarningFormat("{0}", arg);
        Assert.Equal(0, built);
        Assert.Equal(0, arg.formatted);

        Log.Error(() => (++built).ToString());
        Log.ErrorFormat("{0}", arg);
        Assert.Equal(1, built);
        Assert.Equal(1, arg.formatted);
        // Both configurations accepted the error, yet the builder and formatting each ran once,
        // and the same text went to both outputs.
        Assert.Equal(new[] { "Error: 1", "Error: counted" }, output.lines);
        Assert.Equal(new[] { "Error: 1", "Error: counted" }, ConsoleLines);
    }

    [Fact]
    public void FormattedMessagesWriteRichTextTagsAndOrdinaryItems()
    {
        Log.InfoFormat("This is {0:color=#ff0000}RED{0:/color}!", 7);
        // {1,4:D3} pads 7 to "007" and right-aligns it in width 4, giving " 007", while {{ and }}
        // are literal braces.
        Log.WarningFormat("{0:size=20}{1,4:D3}{0:/size} {2} {{{3}}}", "a", 7, "b", "c");

        Assert.Equal(new[] { "This is <color=#ff0000>RED</color>!", "Warning: <size=20> 007</size> b {c}" }, ConsoleLines);
        // Index 1 does not exist for a single argument, so string.Format throws even though the
        // item's format is a tag.
        Assert.Throws<FormatException>(() => Log.InfoFormat("{1:color=red}", 7));
    }

    [Fact]
    public void CategoriesFilterPrioritiesAndAutogenerateUnlistedOnes()
    {
        var config = Add(new CategorizedConfig());
        config.Categories.Add(new CategoryConfig { priority = 2, typeFilter = Severity.Error });

        Log.Error("listed", 2);
        Log.Info("other severity", 2);
        // Priority 5 is not listed and autogeneration is off, so the message is refused.
        Log.ErrorFormat(5, "unlisted {0}", 5);
        Assert.Equal(new[] { "Error: listed" }, output.lines);

        Log.AutogenerateCategories = true;
        Log.Warning(() => "generated", 5);
        // Priority 2 is listed with only Error, so Info stays refused, because only unlisted
        // priorities get a new category.
        Log.Info("still refused", 2);
        Assert.Equal(new[] { "Error: listed", "Warning: generated" }, output.lines);
        Assert.Contains(config.Categories, category => category.priority == 5 && category.typeFilter == Severity.All);
    }
}
