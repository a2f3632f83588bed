/*
 * Keeps one row per running client in the dboSession table, holding the user ID, user name, IPv4
 * address and a timestamp. SessionCreate inserts the row, SessionUpdate refreshes its timestamp or
 * recreates it when it is gone, and SessionDestroy removes it. All methods share the static
 * _sessionId, so a process holds one ID and reuses it whenever the row is recreated.
 * CleanUpSessions runs before each creation and drops rows older than ten minutes, so a client
 * must update within that time to stay listed. Database work is skipped while DatabaseConnector
 * reports no connection, and failures are logged rather than thrown.
 */
using System;
using System.Linq;
using System.Net;

using DevExpress.Xpo;

using VeldaLin.Data.XPO;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.BaseLib;
using VeldaLin.Configuration;

namespace VeldaLin.Modules.Globals
{
    public static class SessionHandling
    {
        #region Fields (1)

        /// <summary>
        /// -1 means no ID has been drawn yet; once SessionCreate sets it, the value is kept for the
        /// life of the process, even after SessionDestroy.
        /// </summary>
        private static int _sessionId = -1;

        #endregion Fields

        #region Methods (6)

        /// <summary>
        /// Creates a new session record for the current user
        /// </summary>
        public static void SessionCreate()
        {
            if (!DatabaseConnector.IsConnected) return;

            using (var session = new Session())
            {
                // Removes this process's earlier row, matched by _sessionId, so the save below can
                // reuse the same ID without meeting an existing key.
                CleanUpSessions(false);

                try
                {
                    dboSession newSession;
                    if (_sessionId == -1)
                    {
                        // Only the first creation draws an ID, taken from the generator's 1 to
                        // 3000 range; later creations keep the stored ID.
                        var grnr = new Encryption.GenerateUniqueRandomNumber(1, 3000);
                        _sessionId = grnr.NewRandomNumber();
                        var attempts = 0;
                        // Redraws while the ID is already in the table; after ten redraws the loop
                        // ends and the last number drawn is kept.
                        while (DataLayer.GetObjectCount<dboSession>(session, "ID = " + _sessionId, session) > 0 && attempts < 10)
                        {
                            _sessionId = grnr.NewRandomNumber();
                            attempts++;
                        }
                    }
                    newSession = new dboSession(session)
                                     {
                                         IPAdresse = IpAddress,
                                         BenutzerID = Manager.UserId,
                                         BenutzerName = Manager.UserName,
                                         Timestamp = DateTime.Now,
                                         ID = _sessionId
                                     };
                    session.Save(newSession);
                }
                catch (Exception ex)
                {
                    // Failures, including a failed save, are logged as warnings and not passed on,
                    // so the caller cannot tell whether a row was written.
                    Manager.LogWarning("SessionHandling", "SessionCreate", ex);
                }
            }
        }

        public static void CleanUpSessions(bool completeCleanUp)
        {
            if (!DatabaseConnector.IsConnected) return;

            using (var session = new Session())
            {
                try
                {
                    using (var sessions = new XPCollection<dboSession>(session))
                    {
                        // Counts down and reads index i-1, so rows not yet visited keep their
                        // positions if a deletion drops an entry from the collection.
                        for (var i = sessions.Count; i > 0; i--)
                        {
                            // The rules run in order. A successful delete moves on to the next
                            // row, while a delete that throws leaves wasDeleted false, so the next
                            // rule tries again on the same row. Example: a row stamped 10:00 and
                            // checked at 10:11 is 11 minutes old and is deleted; checked at
                            // exactly 10:10 it is kept.
                            var wasDeleted = false;
                            // kick out sessions that have been residing for more than 10 minutes
                            if ((DateTime.Now - sessions[i - 1].Timestamp).TotalMinutes > 10)
                            {
                                try
                                {
                                    session.Delete(sessions[i - 1]);
                                    wasDeleted = true;
                                    continue;
                                }
                                catch (Exception ex)
                                {
                                    Manager.LogWarning("SessionHandling", "CleanUpSessions", ex);
                                }
                            }

                            // kick out invalid sessions
                            if (!wasDeleted && string.IsNullOrEmpty(sessions[i - 1].BenutzerName))
                            {
                                try
                                {
                                    session.Delete(sessions[i - 1]);
                                    wasDeleted = true;
                                    continue;
                                }
                                catch (Exception ex)
                                {
                                    Manager.LogWarning("SessionHandling", "CleanUpSessions", ex);
                                }
                            }

                            // kick out my own previous session
                            if (!wasDeleted && sessions[i - 1].ID == _sessionId)
                            {
                                // Deleting this process's own row is what lets SessionCreate reuse
                                // _sessionId and what SessionDestroy relies on to end the session.
                                try
                                {
                                    session.Delete(sessions[i - 1]);
                                    wasDeleted = true;
                                    continue;
                                }
                                catch (Exception ex)
                                {
                                    Manager.LogWarning("SessionHandling", "CleanUpSessions", ex);
                                }
                            }

                            // With completeCleanUp true, every row that survived the rules above
                            // is deleted too, which empties the table for all clients.
                            if (!wasDeleted && completeCleanUp)
                            {
                                try
                                {
                                    session.Delete(sessions[i - 1]);
                                    wasDeleted = true;
                                }
                                catch (Exception ex)
                                {
                                    Manager.LogWarning("SessionHandling", "CleanUpSessions", ex);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures in loading the collection; a failure on a single row is
                    // logged inside the loop, and the loop goes on.
                    Manager.LogWarning("SessionHandling", "CleanUpSessions", ex);
                }
            }
        }

        /// <summary>
        /// Gets the IP address of the machine we are connected from
        /// </summary>
        public static string IpAddress
        {
            get
            {
                try
                {
                    // Returned when the host has no IPv4 address; an exception returns an empty
                    // string instead, so callers can tell the two cases apart.
                    var ipAddress = "?";
                    // Resolve all addresses of the local host.
                    var nics = Dns.GetHostEntry(Dns.GetHostName());
                    foreach (var remote in nics.AddressList)
                    {
                        // Keep the last IPv4 address found.
                        if (remote.AddressFamily.ToString() == "InterNetwork") ipAddress = remote.ToString();
                    }
                    return ipAddress;
                }
                catch (Exception ex)
                {
                    Manager.BaseLibLogger.Error("SessionHandling", "GetIpAddress", ex);
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// Updates the session by refreshing the timestamp. If no session exists, a new one is created
        /// </summary>
        public static void SessionUpdate()
        {
            if (!DatabaseConnector.IsConnected) return;

            try
            {
                using (var session = new Session())
                {
                    // The row must still exist, because a cleanup in any client can remove it for
                    // age. An ID of -1 means nothing was created yet, and both cases fall through
                    // to recreation.
                    if (_sessionId > 0 && DataLayer.GetObjectCount<dboSession>(session, "ID = " + _sessionId) > 0)
                    {
                        var sessionToUpdate = session.GetObjectByKey<dboSession>(_sessionId);
                        sessionToUpdate.IPAdresse = IpAddress;
                        sessionToUpdate.BenutzerID = Manager.UserId;
                        sessionToUpdate.BenutzerName = Manager.UserName;
                        // Refreshing Timestamp restarts the ten-minute window that CleanUpSessions
                        // uses to expire rows.
                        sessionToUpdate.Timestamp = DateTime.Now;
                        sessionToUpdate.Save();
                    }
                    else
                    {
                        CleanUpSessions(false);
                        SessionCreate();
                    }
                }
            }
            catch (Exception ex)
            {
                Manager.LogWarning("SessionHandling", "SessionUpdate", ex);
                // Any failure in the check or the update gets the same recovery as a missing row.
                CleanUpSessions(false);
                SessionCreate();
            }
        }

        /// <summary>
        /// Destroys the current session
        /// </summary>
        public static void SessionDestroy()
        {
            // Removes this process's row through the own-session rule, along with expired or
            // nameless rows of other clients. _sessionId is not reset, so a later SessionCreate
            // reuses it.
            CleanUpSessions(false);
        }

        #endregion Methods
    }
}
