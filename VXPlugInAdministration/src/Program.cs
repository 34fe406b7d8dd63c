/*
 * Runs the event handler from the console. It reads the settings, creates the handler with a debug
 * level taken from them, then answers one command per input line until "quit" or end of input. The
 * loop only queries the handler or changes its debug level.
 */
using System;
using System.Diagnostics;
using _VX_PlugIn_Administration;

namespace Events
{
    // Console start of the Continuum Vx event injector service
    internal static class Program
    {
        static void Main()
        {
            Trace.Listeners.Add(new ConsoleTraceListener());

            AppsConfig config = new AppsConfig();
            config.ReadConfig();

            VxEventHandler handler = new VxEventHandler(config);
            // Trace takes precedence over debug: trace gives level 3, debug alone gives 1, and
            // neither gives 0.
            handler.SetDebug(config.IsTrace ? 3 : config.IsDebug ? 1 : 0);

            string line;
            // ReadLine returns null at end of input, so piped input ends the loop just as "quit"
            // does; Trim also accepts " quit ".
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                // The line splits into at most two parts: "cameras front door" gives the command
                // "cameras" and the argument "front door". An empty line gives "", which reaches
                // the help text.
                string[] words = line.Trim().Split(new char[] { ' ' }, 2);
                string argument = words.Length > 1 ? words[1] : string.Empty;
                switch (words[0])
                {
                    case "status":
                        Console.WriteLine(handler.GetStatus());
                        break;
                    case "debug":
                        int level;
                        if (!int.TryParse(argument, out level))
                        {
                            // A missing or non-numeric level prints the help instead of changing
                            // the level.
                            goto default;
                        }
                        handler.SetDebug(level);
                        break;
                    case "cameras":
                        Console.WriteLine(handler.GetDataSourceInfo(argument));
                        break;
                    case "monitors":
                        Console.WriteLine(handler.GetMonitorInfo(argument));
                        break;
                    case "situations":
                        string[] types = handler.GetSituationTypes();
                        Console.WriteLine(types == null ? "No situations loaded" : string.Join(Environment.NewLine, types));
                        break;
                    default:
                        Console.WriteLine("Commands: status, debug N, cameras [text], monitors [text], situations, quit");
                        break;
                }
            }

            // The worker thread is a foreground thread that only the handler's finalizer stops; that
            // finalizer's Join would wait on the worker that the runtime suspends at exit, so it is skipped.
            GC.SuppressFinalize(handler);
            // Exit ends the process without waiting for foreground threads, which returning from
            // Main would do.
            Environment.Exit(0);
        }
    }
}
