// Stand-in for the RestoreWindowPlace package's WindowPlace (not served here): keeps each
// registered window's place (position, size, maximized or not) under its key in a file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;

namespace RestoreWindowPlace
{
    public class WindowPlace
    {
        private readonly string filePath;
        private readonly Dictionary<string, string> places = new Dictionary<string, string>(); // key => "left top width height state"
        private readonly Dictionary<string, Window> windows = new Dictionary<string, Window>();

        /// <summary>
        /// Reads the places saved earlier in filePath, one "key=left top width height state" line each.
        /// </summary>
        public WindowPlace(string filePath)
        {
            this.filePath = filePath;
            if (File.Exists(filePath))
            {
                foreach (string line in File.ReadAllLines(filePath))
                {
                    int split = line.LastIndexOf('=');
                    if (split > 0)
                    {
                        places[line.Substring(0, split)] = line.Substring(split + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Puts the window where it was last saved under key, and keeps its place from now on,
        /// noting it again when the window closes.
        /// </summary>
        public void Register(Window window, string key)
        {
            windows[key] = window;
            string place;
            if (places.TryGetValue(key, out place))
            {
                string[] bits = place.Split(' ');
                double[] rect = bits.Take(4).Select(b => double.Parse(b, CultureInfo.InvariantCulture)).ToArray();
                window.WindowStartupLocation = WindowStartupLocation.Manual;
                window.Left = rect[0];
                window.Top = rect[1];
                window.Width = rect[2];
                window.Height = rect[3];
                window.WindowState = (WindowState)Enum.Parse(typeof(WindowState), bits[4]);
            }
            window.Closing += (sender, e) => Note(key, window);
        }

        /// <summary>
        /// Writes the place of every registered window (open ones as they are now) to the file.
        /// </summary>
        public void Save()
        {
            foreach (KeyValuePair<string, Window> entry in windows)
            {
                if (entry.Value.IsLoaded)
                {
                    Note(entry.Key, entry.Value);
                }
            }
            File.WriteAllLines(filePath, places.Select(p => p.Key + "=" + p.Value));
        }

        private void Note(string key, Window window)
        {
            // A maximized or minimized window keeps its normal bounds; minimized reopens normal.
            Rect bounds = window.WindowState == WindowState.Normal
                ? new Rect(window.Left, window.Top, window.Width, window.Height)
                : window.RestoreBounds;
            WindowState state = window.WindowState == WindowState.Maximized ? WindowState.Maximized : WindowState.Normal;
            places[key] = string.Join(" ", new[] { bounds.Left, bounds.Top, bounds.Width, bounds.Height }
                .Select(d => d.ToString(CultureInfo.InvariantCulture))) + " " + state;
        }
    }
}
