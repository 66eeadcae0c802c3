/*
 * Lets Serilog's WriteTo configuration register the iiko plugin-log sink, passing the optional
 * format provider on for message rendering.
 */
using System;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;
using Plugin.Extension.LogEventSinks;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Returning the configuration lets further setup calls be chained.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
