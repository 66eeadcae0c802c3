/*
 * Checks what the sink writes by capturing console output: each test logs through a fresh verbose
 * logger built with the sink, then compares the captured text with the expected level word and
 * message.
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
    private static readonly string NewLine = Environment.NewLine;

    private static string Emit(Action<ILogger> write, IFormatProvider formatProvider = null)
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            // Declared inside the try so the logger is disposed, flushing its events, before the
            // console is restored and the text read.
            using var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger();
            write(logger);
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    /// <summary>
    /// Fatal shares ERROR with Error, and Debug is expected as WARN; the value 7 renders as "Order
    /// 7".
    /// </summary>
    [Theory]
    [InlineData(LogEventLevel.Information, "INFO")]
    [InlineData(LogEventLevel.Error, "ERROR")]
    [InlineData(LogEventLevel.Warning, "WARN")]
    [InlineData(LogEventLevel.Fatal, "ERROR")]
    [InlineData(LogEventLevel.Debug, "WARN")]
    public void RoutesEachLevel(LogEventLevel level, string word) =>
        Assert.Equal(word + " Order 7" + NewLine, Emit(logger => logger.Write(level, "Order {Number}", 7)));

    [Theory]
    [InlineData(LogEventLevel.Error)]
    [InlineData(LogEventLevel.Fatal)]
    public void ErrorHandsOnItsException(LogEventLevel level) =>
        Assert.StartsWith("ERROR Payment failed" + NewLine + "System.InvalidOperationException: Drawer jammed",
            Emit(logger => logger.Write(level, new InvalidOperationException("Drawer jammed"), "Payment failed")));

    /// <summary>
    /// Russian culture uses a comma decimal separator, so 1.5m renders as "1,5".
    /// </summary>
    [Fact]
    public void FormatProviderRendersTheMessage() =>
        Assert.Equal("INFO Total 1,5" + NewLine, Emit(logger => logger.Information("Total {Amount}", 1.5m), new CultureInfo("ru-RU")));
}
