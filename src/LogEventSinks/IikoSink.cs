using System;
using System.Globalization;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    // https://github.com/serilog/serilog-sinks-applicationinsights/blob/dev/src/Serilog.Sinks.ApplicationInsights/Sinks/ApplicationInsights/ApplicationInsightsSink.cs
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }
        
        public void Emit(LogEvent logEvent)
        {
            // Rendering happens once here, so property values are formatted with the provider
            // passed at configuration time, or else with the current culture at this moment.
            var message = logEvent.RenderMessage(_formatProvider ?? CultureInfo.CurrentCulture);

            // Error and Fatal both count as errors; the exception is forwarded only when the event
            // carries one.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }

            // Verbose, Debug and Information map to info; only Warning falls through to the
            // warning call below.
            if (logEvent.Level <= LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }
            
            PluginContext.Log.Warn(message);
        }
    }
}
