/*
 * Collects change notifications from the static DataStoreNotification event, keeps only those
 * whose sender type passes FilterTypes, and batches them. Each accepted change restarts a 500 ms
 * timer, and TriggerRefresh is raised once when no new change arrives within that time. The batch
 * and last sender are shared between the notification handler and the timer callback, so both use
 * _syncRoot. Dispose unsubscribes from the static event.
 */
namespace VeldaLin.Data.XPO.DataStoreNotifications
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Linq;
    using System.Timers;

    /// <summary>
    /// Classe gere les events des changements de la base de donnees
    /// </summary>
    public class DataStoreNotificationHandler : IDisposable
    {
        /// <summary>
        /// Starts disabled; 500 ms is the quiet period before a batch is raised.
        /// </summary>
        private System.Timers.Timer refreshTriggerTimer = new System.Timers.Timer(500) { Enabled = false };
        /// <summary>
        /// An empty list accepts every sender; otherwise the sender's exact runtime type must be
        /// listed.
        /// </summary>
        public List<Type> FilterTypes { get; set; }

        private ChangedObjects _lastObjectChangedEventArgs = null;
        private object _lastObjectSender = null;

        /// <summary>
        /// Holds at most 50 entries, oldest first.
        /// </summary>
        List<ChangedObjects> changedObjectsCollection = new List<ChangedObjects>();
        private readonly object _syncRoot = new object();
        bool disposed = false;

        public DataStoreNotificationHandler(Form parentForm, Type filterType = null)
        {
            FilterTypes = new List<Type>();
            if (filterType != null)
                FilterTypes.Add(filterType);
            refreshTriggerTimer.Elapsed += RefreshTriggerTimer_Elapsed;
            // Static event, so this instance stays subscribed until Dispose removes the handler.
            DataStoreNotification.OnDataStoreObjectChanged += DataStoreNotification_OnDataStoreObjectChanged;
        }
        public event OnTriggerRefresh TriggerRefresh;

        private void RefreshTriggerTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stopping first means a change that arrives while handlers run starts a new
            // countdown.
            refreshTriggerTimer.Stop();
            // With no subscribers, changes are kept rather than cleared, still capped at 50.
            if (TriggerRefresh != null)
            {
                // Handlers get a copy of the collected changes; the shared list is cleared
                // before they run.
                List<ChangedObjects> snapshot;
                object lastSender;
                lock (_syncRoot)
                {
                    snapshot = new List<ChangedObjects>(changedObjectsCollection);
                    lastSender = _lastObjectSender;
                    changedObjectsCollection.Clear();
                }
                // Raised outside the lock, on the timer's thread, so new notifications are
                // accepted while handlers run.
                TriggerRefresh(lastSender, new TriggerRefreshEventArgs() { ListOfChangedObjects = snapshot });
            }
        }

        private void DataStoreNotification_OnDataStoreObjectChanged(object sender, DataStoreChangedEventArgs e)
        {
            if (FilterTypes.Count == 0 || FilterTypes.Contains(sender.GetType()))
            {
                lock (_syncRoot)
                {
                // Stop then Start resets the countdown: changes at 0, 300 and 600 ms give one
                // refresh near 1100 ms with three entries.
                refreshTriggerTimer.Stop();
                _lastObjectSender = sender;
                _lastObjectChangedEventArgs = e.changedObjects;
                // With 50 entries, adding a 51st first drops index 0.
                if (changedObjectsCollection.Count >= 50)
                    changedObjectsCollection.RemoveAt(0);
                changedObjectsCollection.Add(e.changedObjects);
                refreshTriggerTimer.Start();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public delegate void OnTriggerRefresh(object sender, TriggerRefreshEventArgs e);
        /// <summary>
        /// The disposed flag makes repeated calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    DataStoreNotification.OnDataStoreObjectChanged -= DataStoreNotification_OnDataStoreObjectChanged;
                }
                disposed = true;
            }
        }
    }
}
