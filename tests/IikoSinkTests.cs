/*
 * These tests capture the sink's console output: WriteToHost swaps Console.Out for a StringWriter,
 * logs through a fresh Verbose-minimum logger, and restores the console in finally even when
 * logging throws.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string WriteToHost(Action<ILogger> write, IFormatProvider formatProvider = null)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                // The logger is disposed before the console is restored, so anything written on
                // disposal still reaches the writer.
                using (var log = new LoggerConfiguration().MinimumLevel.Verbose()
                    .WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    write(log);
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            // TrimEnd drops the trailing newline so one-line expectations match.
            return output.ToString().TrimEnd();
        }

        /// <summary>
        /// Verbose and Debug expect WARN, and a Warning exception is not printed.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Verbose, false, "WARN x")]
        [InlineData(LogEventLevel.Debug, false, "WARN x")]
        [InlineData(LogEventLevel.Information, false, "INFO x")]
        [InlineData(LogEventLevel.Warning, true, "WARN x")]
        [InlineData(LogEventLevel.Error, false, "ERROR x")]
        [InlineData(LogEventLevel.Error, true, "ERROR x System.Exception: boom")]
        [InlineData(LogEventLevel.Fatal, false, "ERROR x")]
        [InlineData(LogEventLevel.Fatal, true, "ERROR x System.Exception: boom")]
        public void EachLevelGoesToItsHostCall(LogEventLevel level, bool withException, string expected)
        {
            var exception = withException ? new Exception("boom") : null;
            Assert.Equal(expected, WriteToHost(log => log.Write(level, exception, "x")));
        }

        [Fact]
        public void FormatProviderRendersTheMessage()
        {
            var german = new CultureInfo("de-DE");
            // de-DE uses a decimal comma, so 1.5 renders as 1,5.
            Assert.Equal("INFO 1,5", WriteToHost(log => log.Information("{Value}", 1.5), german));
        }
    }
}
