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
            string body = logEvent.RenderMessage(_formatProvider);
            // Error and Fatal go to Error; Information maps to Info, and every other level,
            // including Debug and Verbose, falls through to Warn.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                // The exception goes to the host log separately, since RenderMessage renders only
                // the message template.
                PluginContext.Log.Error(body, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(body);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(body);
            }
            else
            {
                PluginContext.Log.Warn(body);
            }
        }
    }
}
