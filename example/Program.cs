using System;
using Plugin.Extension;
using Serilog;

// Plays the host's part: the sink hands each event to the host's plug-in log.
var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();

logger.Information("Order {OrderId} opened", 42);
logger.Warning("Printer {Printer} is offline", "kitchen");
logger.Error(new InvalidOperationException("card declined"), "Payment for order {OrderId} failed", 42);
