using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

// One class: the stand-in's output, standard output, is shared.
public class IikoSinkTests
{
    /// <summary>
    /// Swaps Console.Out for a StringWriter while the events are written, and restores it in
    /// finally even if a write throws.
    /// </summary>
    private static string Log(IFormatProvider formatProvider, Action<ILogger> write)
    {
        var output = new StringWriter();
        var standardOutput = Console.Out;
        Console.SetOut(output);
        try
        {
            // Serilog drops Verbose and Debug events by default, so the minimum level is lowered
            // to let them reach the sink.
            var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                .WriteTo.IikoSink(formatProvider).CreateLogger();
            write(logger);
        }
        finally
        {
            Console.SetOut(standardOutput);
        }
        return output.ToString();
    }

    [Fact]
    public void FormatProviderRendersTheValues()
    {
        Assert.Equal("INFO tip 2,5" + Environment.NewLine,
            Log(new CultureInfo("de-DE"), logger => logger.Information("tip {Tip}", 2.5m)));

        // With a null provider the current culture decides, so fr-FR must render 2.5 as "2,5". The
        // old culture is restored afterwards.
        var culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
        try
        {
            Assert.Equal("INFO tip 2,5" + Environment.NewLine,
                Log(null, logger => logger.Information("tip {Tip}", 2.5)));
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void EachLevelLandsOnItsCall()
    {
        var exception = new InvalidOperationException("declined");
        var lines = Log(null, logger =>
        {
            logger.Verbose("v");
            logger.Debug("d");
            logger.Information("i");
            logger.Warning("w");
            logger.Error("e");
            logger.Error(exception, "ex");
            logger.Fatal(exception, "fx");
        }).Split(Environment.NewLine);

        // Verbose and Debug are expected as INFO. Error calls that carry an exception expect a
        // space and the exception's text appended. The trailing empty string comes from splitting
        // after the final newline.
        Assert.Equal(new[] { "INFO v", "INFO d", "INFO i", "WARN w", "ERROR e",
            "ERROR ex " + exception, "ERROR fx " + exception, "" }, lines);
    }
}
