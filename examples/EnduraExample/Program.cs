/*
 * Runs the dispatcher loop on the main thread and feeds it commands from a reader thread, one at a
 * time. The reader posts a command, waits on an event until its output is written, then prompts
 * again. Quit or end of input posts a shutdown; Dispatcher.Run then returns and the helper is
 * disposed. Execute turns each line into helper calls. Transport commands end by reporting speed
 * and pause state, and any exception, including a missing argument, comes back as text.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows.Threading;
using EnduraAPI.Endura;
using Melsalin.EnduraAPI;

namespace EnduraExample
{
    /// <summary>
    /// The EnduraAPI example: one command a line, each calling one EnduraHelper member and printing
    /// its result or the exception's message. The commands run on the main thread while its
    /// Dispatcher runs, as in a WPF program, so the library's DispatcherTimers tick. "-v" writes the
    /// library's trace to stderr.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Printed once at start and again for any unknown command.
        /// </summary>
        const string Usage = "Commands: learn ADDRESS, list, camera NUMBER|DATA, live, search START END [tz], play, pause, resume,\n" +
                             "start, end, reverse, rewind N, forward N, fastforward, frame advance|reverse, mark START END|SECONDS, cancel,\n" +
                             "ptz CMD, lens CMD, script CMD N, brightness [N], contrast [N], timezone, save, disconnect, quit";

        [STAThread]
        static void Main(string[] args)
        {
            // "-v" is recognised at any position among the arguments.
            if (Array.IndexOf(args, "-v") >= 0)
            {
                Trace.Listeners.Add(new ConsoleTraceListener(true));
            }

            // This must be taken on the main thread before the reader starts. Called on the reader
            // thread, CurrentDispatcher would create a second dispatcher that nothing runs.
            Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
            // Created on the dispatcher's thread, where every later helper call is also made.
            EnduraHelper helper = new EnduraHelper();
            // Auto-reset, so each Set releases exactly one WaitOne, one per posted command.
            AutoResetEvent done = new AutoResetEvent(false);
            Console.WriteLine(Usage);

            // Lines are read on a second thread and each command is run on the dispatcher's thread.
            Thread reader = new Thread(() =>
            {
                while (true)
                {
                    Console.Write("> ");
                    string line = Console.ReadLine();
                    if (line == null || line.Trim() == "quit")
                    {
                        break;
                    }
                    string command = line.Trim();
                    // With piped input, echoing the command shows which line each answer belongs
                    // to.
                    if (Console.IsInputRedirected)
                    {
                        Console.WriteLine(command);
                    }
                    // Execute catches its own exceptions, so Set is reached and the reader does
                    // not stay blocked.
                    dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
                    {
                        Console.WriteLine(Execute(helper, command));
                        done.Set();
                    }));
                    // Waiting keeps the next prompt after the previous output and stops commands
                    // from piling up in the queue.
                    done.WaitOne();
                }
                // InvokeShutdown makes Dispatcher.Run return on the main thread.
                dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(dispatcher.InvokeShutdown));
            });
            // As a background thread, a reader still blocked in ReadLine does not keep the process
            // alive once Main returns.
            reader.IsBackground = true;
            reader.Start();

            Dispatcher.Run();
            // Disposed only after the dispatcher has stopped, so no command can still be using the
            // helper.
            helper.Dispose();
        }

        static string Execute(EnduraHelper helper, string line)
        {
            // RemoveEmptyEntries lets repeated spaces separate words; a blank line yields no words
            // and prints nothing.
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return string.Empty;
            }

            try
            {
                switch (words[0])
                {
                    case "learn":
                        helper.Learn(new SystemManager { DnsAddr = words[1] }, false);
                        return helper.GetCameraNames().Count + " cameras";
                    case "list":
                        string list = string.Empty;
                        // Before any learn, GetCameraNames may give null, which becomes an empty
                        // list and the "no cameras learned" reply.
                        foreach (EnduraCamera camera in helper.GetCameraNames() ?? new EnduraCamera[0])
                        {
                            // Columns: input source right-aligned in 4 characters, name padded to
                            // 20, model padded to 16, then the UDN.
                            list += string.Format("{0,4}  {1,-20} {2,-16} {3}\n", camera.InputSource, camera.CameraName, camera.Model, camera.UDN);
                        }
                        return list.Length > 0 ? list.TrimEnd('\n') : "no cameras learned";
                    case "camera":
                        int number;
                        // A number selects the camera through the int overload; any other text
                        // goes to the string overload.
                        if (int.TryParse(words[1], out number))
                        {
                            helper.InitializeCamera(number);
                        }
                        else
                        {
                            helper.InitializeCamera(words[1]);
                        }
                        return "camera " + helper.CurrentCamera.InputSource + " " + helper.CurrentCamera.CameraName;
                    case "live":
                        helper.StartVideo();
                        return "live " + helper.TransportUrl + ", codec " + helper.CurrentCamera.Codec;
                    case "search":
                        // A new session, as the library's own rewind from live does: the live one is closed first.
                        helper.InitializeCamera(helper.CurrentCamera);
                        DateTime start = Time(words[1]);
                        // Time-zone correction is requested only by the literal fourth word "tz".
                        bool correct = words.Length > 3 && words[3] == "tz";
                        helper.SearchForVideo(start, Time(words[2]), correct);
                        // No renderer reports frames here, so the search start, moved as the search moved it,
                        // stands for the current frame's time.
                        helper.CurrentFrameTime = correct ? start.AddHours(helper.CheckTimeZone()) : start;
                        return "recorded " + helper.TransportUrl;
                    case "play":
                        helper.Play();
                        // Transport commands break rather than return, so they reach the speed
                        // report after the switch.
                        break;
                    case "pause":
                        helper.Pause();
                        break;
                    case "resume":
                        helper.Resume();
                        break;
                    case "start":
                        helper.Start();
                        break;
                    case "end":
                        helper.End();
                        break;
                    case "reverse":
                        helper.ReversePlay();
                        break;
                    case "rewind":
                        helper.Rewind(int.Parse(words[1]));
                        break;
                    case "forward":
                        helper.Forward(int.Parse(words[1]));
                        break;
                    case "fastforward":
                        helper.FastForward();
                        break;
                    case "frame":
                        if (words[1] == "reverse")
                        {
                            helper.FrameReverse();
                        }
                        else
                        {
                            helper.FrameAdvance();
                        }
                        break;
                    case "mark":
                        // Two times mark a fixed range; a single word is read as seconds, e.g.
                        // "mark 30" prints "marking 30 s:" and the helper's result.
                        if (words.Length > 2)
                        {
                            helper.MarkEvent(Time(words[1]), Time(words[2]));
                            return "marked";
                        }
                        return "marking " + words[1] + " s: " + helper.MarkEvent(int.Parse(words[1]));
                    case "cancel":
                        helper.CancelRecording();
                        return "cancelled";
                    case "ptz":
                        // Enum names match case-insensitively; an unknown name throws
                        // ArgumentException, which becomes "error: …". Enum.Parse also accepts a
                        // number.
                        helper.CameraPanTiltCommand(Parse<EnduraHelper.PTZCommand>(words[1]));
                        return "sent";
                    case "lens":
                        helper.CameraLensCommand(Parse<EnduraHelper.LensCommand>(words[1]));
                        return "sent";
                    case "script":
                        helper.CameraScriptCommand(Parse<EnduraHelper.ScriptCommand>(words[1]), int.Parse(words[2]));
                        return "sent";
                    case "brightness":
                        // Without a value the command only reports the current setting.
                        if (words.Length > 1)
                        {
                            helper.Brightness = int.Parse(words[1]);
                        }
                        return "brightness " + helper.Brightness;
                    case "contrast":
                        if (words.Length > 1)
                        {
                            helper.Contrast = int.Parse(words[1]);
                        }
                        return "contrast " + helper.Contrast;
                    case "timezone":
                        return "time-zone correction " + helper.CheckTimeZone() + " h";
                    case "save":
                        // Each part falls back on its own: no current camera gives an empty camera
                        // part, and a null registry text gives the "none" note.
                        return "camera: " + (helper.CurrentCamera == null ? string.Empty : helper.CurrentCamera.Serialize()) +
                               "\nregistry: " + (helper.Serialize() ?? "none (learn first)");
                    case "disconnect":
                        helper.Disconnect();
                        return "disconnected";
                    default:
                        return Usage;
                }
                // Reached only by commands that break out of the switch.
                return string.Format("speed {0}{1}", helper.PlaySpeed, helper.IsPaused ? ", paused" : string.Empty);
            }
            catch (Exception ex)
            {
                // This also covers IndexOutOfRangeException from a command given without its
                // argument.
                return "error: " + ex.Message;
            }
        }

        /// <summary>
        /// A local time such as 2024-05-01T10:00:00.
        /// </summary>
        static DateTime Time(string text)
        {
            // Text without a zone is taken as local time, and the result's Kind is Local.
            return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
        }

        static T Parse<T>(string name)
        {
            // The true argument makes matching case-insensitive, so "left" matches a member named
            // Left.
            return (T)Enum.Parse(typeof(T), name, true);
        }
    }
}
