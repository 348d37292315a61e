// Stand-in for the old TaskScheduler library over the Windows Task Scheduler (namespace TaskScheduler). The
// scheduler service is the machine's; here a task is a file "<name>.job" (XML of its settings) in the folder
// TASKSCHEDULER_DIR (default: <local application data>/TaskScheduler/Tasks). Nothing runs the tasks.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Xml;

namespace TaskScheduler
{
    public class ScheduledTasks
    {
        internal static string Folder
        {
            get
            {
                string folder = System.Environment.GetEnvironmentVariable("TASKSCHEDULER_DIR");
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "TaskScheduler", "Tasks");
                }
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        internal static string FileOf(string name)
        {
            if (name.EndsWith(".job", StringComparison.OrdinalIgnoreCase))
            {
                name = name.Substring(0, name.Length - 4);
            }
            return Path.Combine(Folder, name + ".job");
        }

        /// <summary>The names of the stored tasks, each with its ".job" extension.</summary>
        public string[] GetTaskNames()
        {
            List<string> names = new List<string>();
            foreach (string file in Directory.GetFiles(Folder, "*.job"))
            {
                names.Add(Path.GetFileName(file));
            }
            return names.ToArray();
        }

        /// <summary>A new task, stored when saved; a name already in use is refused.</summary>
        public Task CreateTask(string name)
        {
            if (File.Exists(FileOf(name)))
            {
                throw new ArgumentException("The task \"" + name + "\" already exists.");
            }
            return new Task(name);
        }

        public bool DeleteTask(string name)
        {
            string file = FileOf(name);
            if (!File.Exists(file))
            {
                return false;
            }
            File.Delete(file);
            return true;
        }
    }

    public abstract class Trigger
    {
        internal abstract string Describe();
    }

    public class DailyTrigger : Trigger
    {
        public DailyTrigger(short hour, short minutes, short daysInterval)
        {
            StartHour = hour;
            StartMinute = minutes;
            DaysInterval = daysInterval;
        }

        public short StartHour { get; set; }
        public short StartMinute { get; set; }
        public short DaysInterval { get; set; }

        internal override string Describe()
        {
            return string.Format("Daily every {0} day(s) at {1:00}:{2:00}", DaysInterval, StartHour, StartMinute);
        }
    }

    public class TriggerList : List<Trigger>
    {
    }

    public class Task
    {
        private string account = string.Empty;

        internal Task(string name)
        {
            Name = name;
            Triggers = new TriggerList();
            Priority = ProcessPriorityClass.Normal;
        }

        public string Name { get; private set; }
        public string ApplicationName { get; set; }
        public string Parameters { get; set; }
        public string WorkingDirectory { get; set; }
        public string Comment { get; set; }
        public string Creator { get; set; }
        public int IdleWaitMinutes { get; set; }
        public int IdleWaitDeadlineMinutes { get; set; }
        public TimeSpan MaxRunTime { get; set; }
        public ProcessPriorityClass Priority { get; set; }
        public TriggerList Triggers { get; private set; }

        public void SetAccountInformation(string accountName, string password)
        {
            // The password is ignored and never stored here, unlike the library, which hands it to
            // the Task Scheduler together with the account name.
            account = accountName ?? string.Empty;
        }

        /// <summary>
        /// The SecureString password is ignored in the same way.
        /// </summary>
        public void SetAccountInformation(string accountName, SecureString password)
        {
            account = accountName ?? string.Empty;
        }

        /// <summary>
        /// This writes the settings as XML to a file in the folder, whereas the library saves the
        /// task through the Task Scheduler in its own .job format, and the service then runs it.
        /// </summary>
        public void Save()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Task");
            doc.AppendChild(root);
            Add(root, "Name", Name);
            Add(root, "ApplicationName", ApplicationName);
            Add(root, "Parameters", Parameters);
            Add(root, "WorkingDirectory", WorkingDirectory);
            Add(root, "Comment", Comment);
            Add(root, "Creator", Creator);
            Add(root, "Account", account);
            Add(root, "IdleWaitMinutes", IdleWaitMinutes.ToString());
            Add(root, "IdleWaitDeadlineMinutes", IdleWaitDeadlineMinutes.ToString());
            Add(root, "MaxRunTime", MaxRunTime.ToString());
            Add(root, "Priority", Priority.ToString());
            foreach (Trigger trigger in Triggers)
            {
                Add(root, "Trigger", trigger.Describe());
            }
            doc.Save(ScheduledTasks.FileOf(Name));
        }

        private static void Add(XmlElement parent, string name, string value)
        {
            XmlElement e = parent.OwnerDocument.CreateElement(name);
            e.InnerText = value ?? string.Empty;
            parent.AppendChild(e);
        }
    }
}
