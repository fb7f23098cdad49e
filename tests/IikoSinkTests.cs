/*
 * Tests send one Serilog event through WriteTo.IikoSink and check the line the host log prints to
 * the console. Emit sends console output into a buffer, logs at the given level, and returns the
 * text. The tests expect Debug and Verbose to print as WARN, and Error and Fatal as ERROR followed
 * by the exception.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Serilog.Events;
using Xunit;

public class IikoSinkTests
{
    // Logs one event through WriteTo.IikoSink and returns what the host log printed.
    private static string Emit(LogEventLevel level, Exception exception, IFormatProvider formatProvider)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        using (var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
        {
            log.Write(level, exception, "Total {Total}", 1.5m);
        }
        // TrimEnd removes the newline that Console.WriteLine adds.
        return output.ToString().TrimEnd();
    }

    [Fact]
    public void RendersWithTheGivenCulture()
    {
        // German culture writes 1.5m as "1,5", which shows the given provider is used to render
        // values.
        Assert.Equal("INFO Total 1,5", Emit(LogEventLevel.Information, null, new CultureInfo("de-DE")));
    }

    [Theory]
    [InlineData(LogEventLevel.Information, "INFO")]
    [InlineData(LogEventLevel.Warning, "WARN")]
    [InlineData(LogEventLevel.Debug, "WARN")]
    [InlineData(LogEventLevel.Verbose, "WARN")]
    [InlineData(LogEventLevel.Error, "ERROR")]
    [InlineData(LogEventLevel.Fatal, "ERROR")]
    public void SendsEachLevelToItsHostLevel(LogEventLevel level, string word)
    {
        Assert.Equal(word + " Total 1.5", Emit(level, null, CultureInfo.InvariantCulture));
    }

    [Theory]
    [InlineData(LogEventLevel.Error)]
    [InlineData(LogEventLevel.Fatal)]
    public void HandsTheExceptionOnWithAnError(LogEventLevel level)
    {
        var line = Emit(level, new TimeoutException("printer gone"), CultureInfo.InvariantCulture);
        // The exception is never thrown, so it has no stack trace and its text ends at the
        // message.
        Assert.Equal("ERROR Total 1.5 System.TimeoutException: printer gone", line);
    }
}
