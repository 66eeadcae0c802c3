/*
 * Logs sample events at several levels, one with an exception, through a verbose logger that
 * writes to the plug-in sink.
 */
#:project ../src/Plugin.Extension.csproj
using Plugin.Extension;
using Serilog;

using var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
logger.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Warning("Printer is offline");
logger.Debug("Order 12 opened");
logger.Error("Payment was declined");
logger.Error(new InvalidOperationException("Cash drawer did not open"), "Payment failed");
