/*
 * Sends one event at each of four levels through a Verbose-minimum logger bound to the plugin
 * sink, disposing it afterwards.
 */
using System;
using Plugin.Extension;
using Serilog;

using (var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger())
{
    // The :l format renders the string values without quotes.
    log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
    log.Warning("Low paper");
    log.Error(new InvalidOperationException("printer offline"), "Receipt not printed");
    log.Fatal(new Exception("database lost"), "Plugin stopped");
}
