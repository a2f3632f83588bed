using System;
using System.ComponentModel;

namespace VeldaLin.BaseLib.Modules
{
    /// <summary>
    /// One task done in this run of the program, as the side bar "Heute erledigt" lists them.
    /// </summary>
    public class TaskHistory
    {
        public delegate void dRefreshTaskHistory();

        /// <summary>
        /// Raised after an entry was added.
        /// </summary>
        public static event dRefreshTaskHistory RefreshTaskHistory;

        public static BindingList<TaskHistory> TaskHistories { get; } = new BindingList<TaskHistory>();

        public string TaskName { get; set; }

        public DateTime Zeitpunkt { get; set; }

        /// <summary>
        /// Shows the task again (double click in the list).
        /// </summary>
        public Action taskHistoryExecution;

        public static void AddTask(string taskName, Action execution)
        {
            TaskHistories.Add(new TaskHistory { TaskName = taskName, Zeitpunkt = DateTime.Now, taskHistoryExecution = execution });
            RefreshTaskHistory?.Invoke();
        }
    }
}
