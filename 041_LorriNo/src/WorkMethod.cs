using System;

namespace LorriNo
{
    /// <summary>A piece of work run by a ProgressForm away from the window's thread.</summary>
    public delegate void WorkMethod(WorkMethodEventArgs e);

    public class WorkMethodEventArgs : EventArgs
    {
        public WorkMethodEventArgs(object argument, ProgressAccelerator progressAccelerator)
        {
            Argument = argument;
            ProgressAccelerator = progressAccelerator;
        }

        /// <summary>The argument given to the ProgressForm.</summary>
        public object Argument { get; private set; }

        /// <summary>Reports progress and shows messages on the ProgressForm's thread.</summary>
        public ProgressAccelerator ProgressAccelerator { get; private set; }
    }
}
