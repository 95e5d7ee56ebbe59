// Stand-in for Silverlight 2's timer, browser bridge and isolated storage settings
// (System.Windows.Threading, System.Windows.Browser, System.IO.IsolatedStorage); see Application.cs.
using System.Collections.Generic;

namespace System.Windows.Threading
{
    /// <summary>
    /// Ticks on the host's clock: Advance lets time pass for every running timer.
    /// </summary>
    public class DispatcherTimer
    {
        private static readonly List<DispatcherTimer> running = new List<DispatcherTimer>();
        private TimeSpan elapsed;

        public TimeSpan Interval { get; set; }

        public bool IsEnabled => running.Contains(this);

        public event EventHandler Tick;

        public void Start()
        {
            elapsed = TimeSpan.Zero;
            if (!IsEnabled)
            {
                running.Add(this);
            }
        }

        public void Stop()
        {
            running.Remove(this);
        }

        /// <summary>
        /// What the host's clock does as time passes: each running timer ticks once per Interval.
        /// </summary>
        public static void Advance(TimeSpan time)
        {
            foreach (var timer in running.ToArray())
            {
                timer.elapsed += time;
                while (timer.IsEnabled && timer.elapsed >= timer.Interval)
                {
                    timer.elapsed -= timer.Interval;
                    timer.Tick?.Invoke(timer, EventArgs.Empty);
                }
            }
        }
    }
}

namespace System.Windows.Browser
{
    /// <summary>
    /// The host stands for a browser page.
    /// </summary>
    public static class HtmlPage
    {
        public static bool IsEnabled => true;

        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlWindow
    {
        /// <summary>
        /// The script goes to standard error, where a browser's console would show it.
        /// </summary>
        public object Eval(string code)
        {
            Console.Error.WriteLine(code);
            return null;
        }
    }
}

namespace System.IO.IsolatedStorage
{
    /// <summary>
    /// One dictionary for the run.
    /// </summary>
    public sealed class IsolatedStorageSettings : Dictionary<string, object>
    {
        private IsolatedStorageSettings()
        {
        }

        public static IsolatedStorageSettings ApplicationSettings { get; } = new IsolatedStorageSettings();

        public bool Contains(string key)
        {
            return ContainsKey(key);
        }
    }
}
