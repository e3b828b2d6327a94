/*
 * Adds a Serilog sink method that attaches an IikoSink, which forwards each rendered log event to
 * the iiko plugin log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null
        )
        {
            // Returns the parent LoggerConfiguration, so further configuration calls can be
            // chained.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
