using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;

namespace MELSALIN.Video.Infrastructure
{
    /// <summary>
    /// Writes the library's trace lines to System.Diagnostics.Trace, each under its level as the
    /// category. A message without arguments is written as it is.
    /// </summary>
    public static class TraceHelper
    {
        public static void WriteDebug(string format, params object[] args)
        {
            Write("Debug", format, args);
        }

        public static void WriteInfo(string format, params object[] args)
        {
            Write("Info", format, args);
        }

        public static void WriteWarning(string format, params object[] args)
        {
            Write("Warning", format, args);
        }

        public static void WriteError(string format, params object[] args)
        {
            Write("Error", format, args);
        }

        static void Write(string level, string format, object[] args)
        {
            string message = args == null || args.Length == 0 ? format : string.Format(format, args);
            Trace.WriteLine(string.Format("{0:HH:mm:ss.fff} [{1}] {2}", DateTime.Now, Environment.CurrentManagedThreadId, message), level);
        }
    }

    /// <summary>
    /// Logs caught exceptions. ShowException also puts the message in front of the user when the
    /// program runs WPF.
    /// </summary>
    public static class ExceptionHelper
    {
        public static void HandleException(Exception ex)
        {
            TraceHelper.WriteError("{0}", ex);
        }

        public static void HandleException(Exception ex, string text)
        {
            TraceHelper.WriteError("{0}: {1}", text, ex);
        }

        public static void ShowException(Exception ex)
        {
            HandleException(ex);
            // WPF is touched only when the program has loaded it already, so a console program
            // (or Mono, which has no WPF) never loads PresentationFramework here.
            if (AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == "PresentationFramework"))
            {
                ShowMessage(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void ShowMessage(Exception ex)
        {
            System.Windows.MessageBox.Show(ex.Message, ex.GetType().Name, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
        }
    }

    /// <summary>
    /// The program's app settings (appSettings in its .config file).
    /// </summary>
    public static class ProgramSettings
    {
        public static string GetSetting(string name)
        {
            return GetSetting(name, null);
        }

        public static string GetSetting(string name, string defaultValue)
        {
            return ConfigurationManager.AppSettings[name] ?? defaultValue;
        }
    }

    /// <summary>
    /// Base of bindable rows: raises PropertyChanged for the named property.
    /// </summary>
    public abstract class BindableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public enum VideoCodec
    {
        H264
    }
}

namespace MELSALIN.Video.Extensions.VideoObject
{
    /// <summary>
    /// Playback speed. Each value is its multiplier: PlaybackStream sends it as the speed and
    /// multiplies the download budget by it.
    /// </summary>
    public enum VideoSpeed
    {
        speedOFF = 0,
        speed1x = 1,
        speed10x = 10,
        speed30x = 30,
        speed120x = 120
    }
}
