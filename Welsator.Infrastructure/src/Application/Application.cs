using System;
using System.Collections.Generic;
using Welsator.Infrastructure.Models.Storage;

namespace Welsator.Application
{
    /// <summary>
    /// The running application as the shell registers it at start-up.
    /// </summary>
    public interface IApplication
    {
        IStorageSubsystem StorageSubsystem { get; }
        void DisplayAboutDialog(IntPtr owner);
    }

    public class ApplicationManager
    {
        private static readonly ApplicationManager _Instance = new ApplicationManager();

        public static ApplicationManager Instance
        {
            get { return _Instance; }
        }

        public IApplication Application { get; set; }
    }

    /// <summary>
    /// The engine's settings as last reported by the engine, by setting number.
    /// </summary>
    public class ApplicationSettingsTable
    {
        private static readonly ApplicationSettingsTable _Instance = new ApplicationSettingsTable();
        private readonly Dictionary<int, int> _Values = new Dictionary<int, int>();

        public static ApplicationSettingsTable Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// Raised with the setting, its new value and the engine's flag when a value changes.
        /// </summary>
        public event Action<int, int, bool> SettingChanged;

        public bool TryGetValue(int setting, out int value)
        {
            return _Values.TryGetValue(setting, out value);
        }

        /// <summary>
        /// Records the value; returns true and raises SettingChanged only when it differs from the one held.
        /// </summary>
        public bool ValueChanged(int setting, int value, bool flag)
        {
            int old;
            if (_Values.TryGetValue(setting, out old) && old == value)
            {
                return false;
            }

            _Values[setting] = value;
            var handler = SettingChanged;
            if (handler != null)
            {
                handler(setting, value, flag);
            }
            return true;
        }
    }
}
