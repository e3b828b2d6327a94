using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // The message is rendered once, before choosing a level.
            var message = logEvent.RenderMessage(_formatProvider);
            // Only Error and Fatal events pass the exception along, so exceptions on other levels
            // are not forwarded.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            // Every level below Error other than Information is written as a warning.
            PluginContext.Log.Warn(message);
        }
    }
}
