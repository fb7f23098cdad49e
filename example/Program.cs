using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

// A plugin's part: register the sink, then log at each level into the host log.
var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(CultureInfo.InvariantCulture).CreateLogger();
log.Information("{Plugin:l} {Release:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Debug("Order {Total} checked", 12.5m);
log.Warning("Printer {Printer} is slow", "Kitchen");
log.Error("Order {Order} not paid", 42);
log.Error(new InvalidOperationException("card declined"), "Payment for order {Order} failed", 42);
