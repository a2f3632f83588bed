/*
 * Runs the database upgrade chain behind a small progress dialog: when the form is first shown, a
 * background thread calls DoUpgrade, and its OK or Cancel result is written to the form's
 * DialogResult. DoUpgrade walks a fixed series of steps in ascending version order from 5.1 to
 * 7.9, and a DatabaseConnector flag guards each one, so any subset can run in one call. A typical
 * step loads one or more XPO collections through a single shared Session, rewrites fields record
 * by record, saves a dboDatabaseVersion row, fills the progress bar and clears its own flag.
 * Progress text is kept in _currentString and drawn on the bar by the CustomDisplayText handler,
 * and progress updates reach the controls only through SafeInvokeContext.ExecuteThreadSafe.
 * Closing the form sets _cancelThread, which the steps that poll it turn into an early
 * DialogResult.Cancel return.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using System.Linq;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.BaseLib.ImageTools;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Checks;
using VeldaLin.Formats.Currency;
using VeldaLin.Modules.Globals;
using VeldaLin.BaseLib.TimeControl;

namespace VeldaLin.Database.Settings
{
    /// <summary>
    /// The form keeps no upgrade state of its own beyond the cancel flag and the progress text.
    /// Which steps run depends only on the DatabaseConnector flags that DoUpgrade reads. Each step
    /// clears its own flag after it runs, so a second call in the same process skips the steps that
    /// have already run.
    /// </summary>
    internal class frmDbUprade : VeldaLinBaseForm
    {
        /// <summary>
        /// The FormClosing handler sets this on the UI thread, and the worker reads it inside
        /// DoUpgrade. Steps differ in how they poll it. Some test it before every record, some test
        /// it once before their loop, and some never test it. A close during a step that does not
        /// poll lets that step finish, and the next polling point that is reached returns
        /// DialogResult.Cancel.
        /// </summary>
        private bool _cancelThread;
        /// <summary>
        /// Each collection resets Maximum and EditValue when it starts, so the bar shows progress
        /// through the current collection only, not through the whole chain of steps.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl lblRemainingTime;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// The progress bar paints this text through progressBarControl1_CustomDisplayText. Every
        /// write happens inside an ExecuteThreadSafe callback together with an EditValue change. It
        /// starts empty, so the bar shows no text until the first step reports.
        /// </summary>
        private string _currentString = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. The upgrade itself starts later, from the Shown event that
        /// InitializeComponent wires up.
        /// </summary>
        public frmDbUprade()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs for every close reason, not only when the user closes the window. The flag is
        /// therefore also set on a normal close, which changes nothing because DoUpgrade has
        /// already returned by then.
        /// </summary>
        private void frmDbUprade_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is raised before the exit decision, so a loop that polls it stops at its
            // next check no matter how the close was started.
            _cancelThread = true;
            // Only a close started by the user ends the whole application. Closes with any other
            // reason just let this form close.
            if (e.CloseReason == CloseReason.UserClosing)
                Application.Exit();
        }

        /// <summary>
        /// Shown fires once, after the form is first displayed, so the worker starts only when the
        /// dialog is visible. The handler returns at once, which leaves the UI thread free to run
        /// the progress callbacks that the worker marshals to it.
        /// </summary>
        private void frmDbUprade_Shown(object sender, EventArgs e)
        {
            // One thread runs the whole upgrade chain. Its body does nothing except wait briefly
            // and store the result of DoUpgrade.
            var thread = new Thread(() =>
            {
                // Delays the first database access by 500 ms after the dialog appears.
                Thread.Sleep(500);
                // The result is OK after the full chain or Cancel after a polled close. Storing it
                // in the form's DialogResult is the only way the worker reports the outcome.
                DialogResult = DoUpgrade();
            });
            thread.SetThreadInformation();
            thread.Start();
        }

        /// <summary>
        /// Checks every upgrade flag in a fixed ascending order. A step runs only when its flag is
        /// set, and each step works independently of the others apart from the shared Session and
        /// counters. The method runs on the worker thread, and every change to the progress bar and
        /// its text is routed through SafeInvokeContext.ExecuteThreadSafe. When a polling point
        /// sees _cancelThread, the method returns Cancel at once. That step's version row is then
        /// not saved and its flag stays set. In every other case the method returns OK, even when
        /// steps have only logged exceptions.
        /// </summary>
        private DialogResult DoUpgrade()
        {
            // All steps share cnt and total, and each collection resets them when it starts. The
            // progress callbacks capture them and read whatever value they hold when the callback
            // runs.
            var cnt = 0;
            var total = 0;
            // This first instance times only the open-loan loop of step 5.1. Every later
            // collection creates a new TimeCalculation, so each estimate covers just that
            // collection.
            var time = new TimeCalculation();

            // One XPO Session serves every step. Because it is a plain Session rather than a unit
            // of work, each Save is written as it is called. A step that fails or is cancelled
            // part way through therefore leaves the records it saved before that point changed.
            // The using block disposes the session even when a step returns Cancel from inside a
            // loop.
            using (var session = new Session())
            {
                // Step 5.1 marks a medium as lent for every open history entry, then marks a
                // medium as reserved for every reservation, and reports progress for each pass
                // separately.
                if (DatabaseConnector.Upgrade51Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade51", "Starting scheduled upgrade to database version 5.1");
                    try
                    {
                        // Only entries whose Abgeschlossen is false are loaded. The bar maximum
                        // and total below count just those entries.
                        using (var vorgaenge = new XPCollection<dboHistory>(session, new DevExpress.Data.Filtering.BinaryOperator("Abgeschlossen", false)))
                        {
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                // With zero open entries, Maximum and EditValue both stay at 0,
                                // the loop body never runs, and the step goes straight on to the
                                // reservations.
                                progressBarControl1.Properties.Maximum = vorgaenge.Count;
                                progressBarControl1.EditValue = 0;
                            });
                            cnt = 0;
                            total = vorgaenge.Count;

                            foreach (dboHistory v in vorgaenge)
                            {
                                try
                                {                               
                                    // In this step the estimate is taken before the counter moves
                                    // on, so it reflects the items finished so far. Most later
                                    // steps take it after cnt++.
                                    var remaining = time.CalculateRemainingTime(cnt, total);
                                    // Polled before each entry. Returning from here also disposes
                                    // the collection and the session through their using blocks.
                                    if (_cancelThread)
                                        return DialogResult.Cancel;
                                    // The inner try keeps a failure on one medium from stopping
                                    // the loop. An example is an entry whose Medium is null, which
                                    // throws here. The failure is logged and the entry still
                                    // counts toward progress.
                                    try
                                    {
                                        v.Medium.Verliehen = true;
                                        v.Medium.Save();
                                    }
                                    catch (Exception ex)
                                    {
                                        Manager.LogError("frmDbUpgrade", "DoUpgrade51", ex);
                                    }
                                    // The counter moves on even for an entry that failed, so cnt
                                    // always ends equal to total when the loop runs through.
                                    cnt++;

                                    // The bar is refreshed for the first 29 items, for the last 31
                                    // items, and for every tenth item in between. With total 1000,
                                    // updates happen at 1 to 29, then 30, 40 and so on up to 960,
                                    // then at every item from 970 to 1000. With total 50, total -
                                    // 30 is 20, so every item updates.
                                    if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                    {
                                        SafeInvokeContext.ExecuteThreadSafe(() =>
                                        {
                                            _currentString = $"Upgrade 5.1: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                            progressBarControl1.EditValue = cnt;
                                        });
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The outer catch takes anything that escapes the inner try,
                                    // for example from the estimate or the progress callback. It
                                    // logs the error and carries on with the next entry.
                                    Manager.LogError("frmDbUpgrade", "DoUpgrade51", ex);
                                }
                            }
                        }

                        // Second pass of step 5.1. It has no filter and loads every reservation.
                        using (var vormerkungen = new XPCollection<dboVormerkung>(session))
                        {
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = vormerkungen.Count;
                                progressBarControl1.EditValue = 0;
                            });
                            cnt = 0;
                            total = vormerkungen.Count;
                            // A fresh timer gives this pass its own estimate, independent of the
                            // open-loan pass.
                            time = new TimeCalculation();

                            foreach (dboVormerkung vormerkung in vormerkungen)
                            {
                                try
                                {                               
                                    var remaining = time.CalculateRemainingTime(cnt, total);
                                    if (_cancelThread)
                                        return DialogResult.Cancel;
                                    try
                                    {
                                        // Sets the reserved flag on the reserved medium. As in the
                                        // first pass, a failure on one medium is logged and the
                                        // loop continues.
                                        vormerkung.Medium.Vorgemerkt = true;
                                        vormerkung.Medium.Vorgemerkt = true;
                                        vormerkung.Medium.Save();
                                    }
                                    catch (Exception ex)
                                    {
                                        Manager.LogError("frmDbUpgrade", "DoUpgrade51", ex);
                                    }
                                    cnt++;
                                    if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                    {
                                        SafeInvokeContext.ExecuteThreadSafe(() =>
                                        {
                                            progressBarControl1.EditValue = cnt;
                                            _currentString = $"Upgrade 5.2: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        });
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Manager.LogError("frmDbUpgrade", "DoUpgrade51", ex);
                                }
                            }
                        }
                        // The version row is written only after both passes finish without an
                        // exception reaching the outer catch. If one does reach it, the row is
                        // skipped, but the code below still fills the bar and clears the flag.
                        var version = new dboDatabaseVersion(session) {Version = 5.1};
                        version.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade51", ex);
                    }
                    // Every step closes this way and fills the bar to its Maximum whether or not
                    // an error was logged. The bar ends full even when throttled updates stopped
                    // short.
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    // Cleared even after a logged failure, so this process will not repeat step
                    // 5.1. Only a Cancel return before this line leaves the flag set.
                    DatabaseConnector.Upgrade51Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade51", "Finished scheduled upgrade to database version 5.1");
                }

                // Step 5.3 unpacks the combined Status bit field of each book into separate
                // boolean properties, one for each BuchStatus flag. It also carries three old*
                // values into their new properties, then clears Status.
                if (DatabaseConnector.Upgrade53Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade53", "Starting scheduled upgrade to database version 5.3");
                    try
                    {
                        using (var medien = new XPCollection<dboBook>(session))
                        {
                            cnt = 0;
                            // The loop reads total, which is assigned only inside this callback.
                            // The callback must therefore have run before the loop starts, or the
                            // throttle and the estimate would use the previous step's count.
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = medien.Count;
                                total = medien.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();
                            // Polled once, before the loop. From here on, closing the form does
                            // not stop this step until every book has been rewritten.
                            if (_cancelThread)
                                return DialogResult.Cancel;

                            foreach (dboBook book in medien)
                            {
                                // Each property is true only when its bit is set in Status, tested
                                // as (Status & flag) == flag. For a Status holding Neu and
                                // Gelesen, Neu and Gelesen become true and the other thirteen
                                // properties become false.
                                book.Neu = (book.Status & BuchStatus.Neu) == BuchStatus.Neu;
                                book.Verlust = (book.Status & BuchStatus.Verlust) == BuchStatus.Verlust;
                                book.Abgang = (book.Status & BuchStatus.Abgang) == BuchStatus.Abgang;
                                book.Beschädigt = (book.Status & BuchStatus.Beschädigt) == BuchStatus.Beschädigt;
                                book.NichtZurAusleihe = (book.Status & BuchStatus.NichtZurAusleihe) == BuchStatus.NichtZurAusleihe;
                                book.Handstück = (book.Status & BuchStatus.Handstück) == BuchStatus.Handstück;
                                book.AnschaffungGeplant = (book.Status & BuchStatus.AnschaffungGeplant) == BuchStatus.AnschaffungGeplant;
                                book.Gelesen = (book.Status & BuchStatus.Gelesen) == BuchStatus.Gelesen;
                                book.Etikettiert = (book.Status & BuchStatus.Etikettiert) == BuchStatus.Etikettiert;
                                book.ImWebOpacSichtbar = (book.Status & BuchStatus.WebOPACSichtbar) == BuchStatus.WebOPACSichtbar;
                                book.Verkauft = (book.Status & BuchStatus.Verkauft) == BuchStatus.Verkauft;
                                book.BenutzerCheckbox1 = (book.Status & BuchStatus.Benutzercheckbox1) == BuchStatus.Benutzercheckbox1;
                                book.BenutzerCheckbox2 = (book.Status & BuchStatus.Benutzercheckbox2) == BuchStatus.Benutzercheckbox2;
                                book.BenutzerCheckbox3 = (book.Status & BuchStatus.Benutzercheckbox3) == BuchStatus.Benutzercheckbox3;
                                book.BenutzerCheckbox4 = (book.Status & BuchStatus.Benutzercheckbox4) == BuchStatus.Benutzercheckbox4;

                                // These three values are copied unchanged from their old*
                                // counterparts, with no conversion.
                                book.Gesperrt = book.oldGesperrt;
                                book.Inventarisiert = book.oldInventarisiert;
                                book.InventarisiertAm = book.oldInventarisiertAm;
                                // Status is cleared after unpacking, so from now on the booleans
                                // hold the only copy of these flags. Unpacking the same record a
                                // second time would set all fifteen properties to false.
                                book.Status = 0;
                                book.Save();

                                cnt++;
                                // Here the estimate is taken after the counter moves on, as in
                                // most later steps.
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                // Only every twentieth book refreshes the bar. With total 45,
                                // updates happen at 20 and 40, and the bar reaches 45 only through
                                // the fill after the loop.
                                if (cnt % 20 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 5.3: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade53", "Saving upgrade to version 5.3");
                        var v = new dboDatabaseVersion(session) { Version = 5.3 };
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade53", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade53Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade53", "Finished scheduled upgrade to database version 5.3");
                }

                // Step 5.4 turns three integer keys stored on each book (baltersstufe, bbuchband,
                // bausleihstapel) into object references to the matching records.
                if (DatabaseConnector.Upgrade54Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade54", "Starting scheduled upgrade to database version 5.4");
                    try
                    {
                        using (var medien = new XPCollection<dboBook>(session))
                        {
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = medien.Count;
                                total = medien.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();

                            foreach (var book in medien)
                            {
                                // Polled before each book, so a close takes effect between books
                                // and no book is left half rewritten by this step.
                                if (_cancelThread)
                                    return DialogResult.Cancel;

                                // Tracks whether any of the three references was assigned, so that
                                // books with nothing to resolve are not saved.
                                var changed = false;
                                var alterstufe = book.baltersstufe;
                                var buchband = book.bbuchband;
                                var ausleihstapel = book.bausleihstapel;

                                // A key is used only when it is greater than -1 and a record with
                                // that key exists. For example, baltersstufe 3 with Altersstufe 3
                                // present sets the reference. A key of -1, or a key with no
                                // matching record, leaves the existing reference as it was. The
                                // lookup runs twice: once to test and once to assign.
                                if (alterstufe > -1 && session.GetObjectByKey<dboAltersstufe>(alterstufe) != null)
                                {
                                    book.Altersstufe = session.GetObjectByKey<dboAltersstufe>(alterstufe);
                                    changed = true;
                                }

                                if (buchband > -1 && session.GetObjectByKey<dboBuchband>(buchband) != null)
                                {
                                    changed = true;
                                    book.Buchband = session.GetObjectByKey<dboBuchband>(buchband);
                                }

                                if (ausleihstapel > -1 && session.GetObjectByKey<dboAusleihstapel>(ausleihstapel) != null)
                                {
                                    changed = true;
                                    book.Ausleihstapel = session.GetObjectByKey<dboAusleihstapel>(ausleihstapel);
                                }

                                // Saved only when at least one reference was assigned. A book
                                // whose three keys all fail the test is not written.
                                if (changed)
                                    book.Save();

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                // Same throttle as in step 5.1: the first 29 items, the last 31,
                                // and every tenth item in between.
                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 5.4: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        // Reached only after every book was processed without an exception
                        // escaping, because this step has no per-book catch.
                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade54", "Saving upgrade to version 5.4");
                        var v = new dboDatabaseVersion(session) {Version = 5.4};
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade54", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade54Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade54", "Finished scheduled upgrade to database version 5.4");
                }

                // Step 5.5 recalculates the loan fee and the overdue fee of every open history
                // entry through the Ausleihe helper.
                if (DatabaseConnector.Upgrade55Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade55", "Starting scheduled upgrade to database version 5.5");
                    try
                    {
                        // Same filter as in step 5.1: only entries whose Abgeschlossen is false
                        // are loaded.
                        var filter = new DevExpress.Data.Filtering.BinaryOperator("Abgeschlossen", false);
                        using (var historien = new XPCollection<dboHistory>(session, filter))
                        {
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = historien.Count;
                                total = historien.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();
                            // One Ausleihe helper, built on the same session, serves all entries.
                            // It is disposed after the loop, and also when a Cancel return leaves
                            // the block early.
                            using (var ausl = new Ausleihe(session))
                            {
                                foreach (var p in historien)
                                {
                                    if (_cancelThread)
                                        return DialogResult.Cancel;

                                    // The loan fee is derived from the medium's type, the borrower
                                    // and the entry, and the overdue fee from the entry alone.
                                    // Both are written back and the entry is saved. An entry whose
                                    // Medium is null throws here. The outer catch logs it, and
                                    // step 5.5 ends without its version row.
                                    p.Ausleihgebühr = ausl.GebuehrNeueAusleihe(p.Medium.Medientyp, p.Leiher, p);
                                    p.Mahngebühr = ausl.CalculateMahngebuehr(p);
                                    p.Save();

                                    cnt++;
                                    var remaining = time.CalculateRemainingTime(cnt, total);

                                    if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                    {
                                        SafeInvokeContext.ExecuteThreadSafe(() =>
                                        {
                                            _currentString = $"Upgrade 5.5: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                            progressBarControl1.EditValue = cnt;
                                        });
                                    }
                                }
                            }
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade55", "Saving upgrade to version 5.5");
                        var v = new dboDatabaseVersion(session) {Version = 5.5};
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade55", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade55Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade55", "Finished scheduled upgrade to database version 5.5");
                }

                // Step 5.6 replaces the stored passwords, first of borrowers and then of users,
                // with the getMD5 value of the decrypted text. Each group is a separate progress
                // pass.
                if (DatabaseConnector.Upgrade56Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade56", "Starting scheduled upgrade to database version 5.6");
                    try
                    {
                        using (var leihers = new XPCollection<dboLeiher>(session))
                        {
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = leihers.Count;
                                total = leihers.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();

                            foreach (dboLeiher l in leihers)
                            {
                                if (_cancelThread)
                                    return DialogResult.Cancel;

                                // A null or empty password is left alone and the borrower is not
                                // saved. Any other value is decrypted with DecryptOnTheFly, passed
                                // to getMD5, and stored in place of the old value.
                                if (!string.IsNullOrEmpty(l.OPACPasswort))
                                {
                                    var alt = Encryption.DecryptOnTheFly(l.OPACPasswort);
                                    l.OPACPasswort = Encryption.getMD5(alt);
                                    l.Save();
                                }

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 5.6: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        // Second pass over the user accounts with the same rule. The counter and
                        // the timer restart, so the bar runs from 0 again.
                        using (var benutzers = new XPCollection<dboUser>(session))
                        {
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = benutzers.Count;
                                total = benutzers.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();

                            foreach (dboUser user in benutzers)
                            {
                                if (_cancelThread)
                                    return DialogResult.Cancel;

                                // Same rule as for borrowers: only a non-empty Passwort is
                                // converted and saved.
                                if (!string.IsNullOrEmpty(user.Passwort))
                                {
                                    var alt = Encryption.DecryptOnTheFly(user.Passwort);
                                    user.Passwort = Encryption.getMD5(alt);
                                    user.Save();
                                }

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        progressBarControl1.EditValue = cnt;
                                        _currentString = $"Upgrade 5.6: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                    });
                                }
                            }
                        }

                        // One version row covers both passes. It is written only if neither pass
                        // let an exception reach the outer catch.
                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade56", "Saving upgrade to version 5.6");
                        var v = new dboDatabaseVersion(session) {Version = 5.6};
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade56", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade56Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade56", "Finished scheduled upgrade to database version 5.6");
                }

                // Step 5.7 links every keyword to its parent record by using the integer stored in
                // parent.
                if (DatabaseConnector.Upgrade57Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade57", "Starting scheduled upgrade to database version 5.7");
                    try
                    {
                        using (var stichworte = new XPCollection<dboStichwort>(session))
                        {
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = stichworte.Count;
                                total = stichworte.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();

                            foreach (dboStichwort st in stichworte)
                            {
                                if (_cancelThread)
                                    return DialogResult.Cancel;

                                var change = false;
                                // A negative parent is skipped. Otherwise the key looked up is
                                // parent minus one: parent 5 resolves to the keyword with key 4,
                                // and parent 0 looks up key -1. The reference is set and the
                                // keyword saved only when that record exists.
                                if (st.parent >= 0)
                                {
                                    if (session.GetObjectByKey<dboStichwort>(st.parent - 1) != null)
                                    {
                                        st.ParentKeyword = session.GetObjectByKey<dboStichwort>(st.parent - 1);
                                        change = true;
                                    }
                                }
                                if (change)
                                    st.Save();

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 5.7: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade57", "Saving upgrade to version 5.7");
                        var v = new dboDatabaseVersion(session) {Version = 5.7};
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade57", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade57Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade57", "Finished scheduled upgrade to database version 5.7");
                }

                // Step 5.8 rebuilds the numeric price of each book from its price text.
                if (DatabaseConnector.Upgrade58Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade58", "Starting scheduled upgrade to database version 5.8");
                    try
                    {
                        using (var medien = new XPCollection<dboBook>(session))
                        {
                            // Reset all prices
                            try
                            {
                                // Raw SQL sets preis to 0 in the books table for every row before
                                // the conversion. Books without price text therefore end with 0. A
                                // failure of this statement is logged only as a warning, and the
                                // conversion still runs.
                                session.ExecuteNonQuery("update books set preis = 0.0");
                            }
                            catch (Exception ex)
                            {
                                Manager.LogWarning("frmDbUpgrade", "DoUpgrade58", ex);
                            }

                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                // Counted inside the callback. total covers only books with
                                // non-empty PreisString, which matches the loop filter, so cnt can
                                // reach total.
                                total = medien.Count(m => !string.IsNullOrEmpty(m.PreisString));
                                progressBarControl1.Properties.Maximum = total;
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();
                            // Polled once, before the loop. The price conversion itself cannot be
                            // interrupted.
                            if (_cancelThread)
                                return DialogResult.Cancel;

                            // The Where runs in memory over the loaded collection. Books with null
                            // or empty PreisString are skipped and keep the 0 written above.
                            foreach (dboBook book in medien.Where(book => !string.IsNullOrEmpty(book.PreisString)))
                            {
                                // CurrencyToDouble turns the text into a number. An exception from
                                // it reaches the step's outer catch, which ends 5.8 before the
                                // version row is written.
                                book.Preis = CurrencyStringToDouble.CurrencyToDouble(book.PreisString);
                                book.Save();

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                // ReSharper disable once InvertIf
                                if (cnt % 20 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 5.8: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }

                            Manager.LogInfo("frmDbUpgrade", "DoUpgrade58", "Saving upgrade to version 5.8");
                            // In this step the version row is saved inside the using block, after
                            // the loop, with the same effect as in the earlier steps.
                            var v = new dboDatabaseVersion(session) { Version = 5.8 };
                            v.Save();
                        }
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade58", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade58Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade58", "Finished scheduled upgrade to database version 5.8");
                }

                // Step 5.9 deletes the stored visitor statistics records in one call.
                if (DatabaseConnector.Upgrade59Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade59", "Starting scheduled upgrade to database version 5.9");
                    try
                    {
                        using (var visits = new XPCollection<dboBesucher>(session))
                        {
                            try
                            {
                                // Shows a fixed message, because the deletion has no per-record
                                // progress to report.
                                SafeInvokeContext.ExecuteThreadSafe(() => { _currentString = $"Upgrade 5.9: Alte Daten der Besucherstatistik werden gelöscht..."; progressBarControl1.EditValue = cnt; });
                                // Deletes every record loaded into the collection. A failure is
                                // logged as a warning inside this inner try, so the version row
                                // below is still saved.
                                session.Delete(visits);
                            }
                            catch (Exception ex)
                            {
                                Manager.LogWarning("frmDbUpgrade", "DoUpgrade59", ex);
                            }

                            Manager.LogInfo("frmDbUpgrade", "DoUpgrade59", "Saving upgrade to version 5.9");
                            var v = new dboDatabaseVersion(session) { Version = 5.9 };
                            v.Save();
                        }
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade59", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade59Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade59", "Finished scheduled upgrade to database version 5.9");
                }

                // Step 6.0 sets each borrower's LetzteÄnderung from the date text held in
                // extprop5.
                if (DatabaseConnector.Upgrade60Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade60", "Starting scheduled upgrade to database version 6.0");
                    try
                    {
                        using (var leiher = new XPCollection<dboLeiher>(session))
                        {
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                // cnt and total are both reset inside the callback, so the loop
                                // depends on that callback having run before it starts.
                                cnt = 0;
                                total = progressBarControl1.Properties.Maximum = leiher.Count();
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();
                            if (_cancelThread)
                                return DialogResult.Cancel;

                            foreach (dboLeiher l in leiher)
                            {
                                var time2 = DateTime.Now;
                                // When extprop5 is null, empty or not a date under the current
                                // culture, TryParse sets time2 to default(DateTime), and that
                                // value is what gets saved.
                                DateTime.TryParse(l.extprop5, out time2);
                                l.LetzteÄnderung = time2;
                                // Every borrower is saved, whether or not the text parsed.
                                l.Save();

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                // ReSharper disable once InvertIf
                                if (cnt % 20 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 6.0: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }

                            Manager.LogInfo("frmDbUpgrade", "DoUpgrade60", "Saving upgrade to version 6.0");
                            var v = new dboDatabaseVersion(session) { Version = 6.0 };
                            v.Save();
                        }
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade60", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade60Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade60", "Finished scheduled upgrade to database version 6.0");
                }

                // Step 6.1 sets each borrower's Gesperrt from the text in extprop2.
                if (DatabaseConnector.Upgrade61Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade61", "Starting scheduled upgrade to database version 6.1");
                    try
                    {
                        using (var leiher = new XPCollection<dboLeiher>(session))
                        {
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                cnt = 0;
                                total = leiher.Count;
                                progressBarControl1.Properties.Maximum = leiher.Count();
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();
                            if (_cancelThread)
                                return DialogResult.Cancel;

                            foreach (dboLeiher l in leiher)
                            {
                                // True only for the exact text "1". Null, empty, "0" or "1" with a
                                // space all give false. Every borrower is saved with the result,
                                // which overwrites any earlier Gesperrt value.
                                l.Gesperrt = !string.IsNullOrEmpty(l.extprop2) && l.extprop2 == "1";
                                l.Save();

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                // ReSharper disable once InvertIf
                                if (cnt % 20 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 6.1: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }

                            Manager.LogInfo("frmDbUpgrade", "DoUpgrade61", "Saving upgrade to version 6.1");
                            var v = new dboDatabaseVersion(session) { Version = 6.1 };
                            v.Save();
                        }
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade61", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade61Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade61", "Finished scheduled upgrade to database version 6.1");
                }

                // Step 6.2 renames stored field definition names from the Zusatz form to the
                // Textfield form.
                if (DatabaseConnector.Upgrade62Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade62", "Starting scheduled upgrade to database version 6.2");
                    try
                    {
                        using (var fieldDefinitions = new XPCollection<dboFieldDefinition>(session))
                        {
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                total = fieldDefinitions.Count;
                                progressBarControl1.Properties.Maximum = fieldDefinitions.Count();
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();
                            if (_cancelThread)
                                return DialogResult.Cancel;

                            foreach (var field in fieldDefinitions)
                            {
                                // The order of the two replacements matters. "lblZusatz3" becomes
                                // "Textfield3" in the first call. Doing "Zusatz" first would have
                                // turned it into "lblTextfield3". A plain "Zusatz5" becomes
                                // "Textfield5" in the second call. Names containing neither part
                                // stay unchanged but are saved anyway. A null Feldname throws, and
                                // the step ends in the outer catch.
                                field.Feldname = field.Feldname.Replace("lblZusatz", "Textfield");
                                field.Feldname = field.Feldname.Replace("Zusatz", "Textfield");
                                field.Save();

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                // ReSharper disable once InvertIf
                                if (cnt % 20 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 6.2: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }

                            Manager.LogInfo("frmDbUpgrade", "DoUpgrade62", "Saving upgrade to version 6.2");
                            var v = new dboDatabaseVersion(session) { Version = 6.2 };
                            v.Save();
                        }
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade62", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade62Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade62", "Finished scheduled upgrade to database version 6.2");
                }

                // Step 6.3 deletes every dboVorgaenge record in one call.
                if (DatabaseConnector.Upgrade63Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade63", "Starting scheduled upgrade to database version 6.3");
                    try
                    {
                        using (var p = new XPCollection<dboVorgaenge>(session))
                        {
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                // Progress is fixed at one unit, because the single bulk delete is
                                // the whole job.
                                total = 1;
                                progressBarControl1.Properties.Maximum = 1;
                                progressBarControl1.EditValue = 0;
                            });

                            // Unlike step 5.9, a failure here reaches the outer catch. The version
                            // row is then skipped, but the flag is still cleared below.
                            session.Delete(p);
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                _currentString = $"Upgrade 6.3: {1}/{1} Einträge abgearbeitet ({"00:00:00"} verbleibend)";
                                progressBarControl1.EditValue = 1;
                            });

                            Manager.LogInfo("frmDbUpgrade", "DoUpgrade63", "Saving upgrade to version 6.3");
                            var v = new dboDatabaseVersion(session) { Version = 6.3 };
                            v.Save();
                        }
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade63", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade63Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade63", "Finished scheduled upgrade to database version 6.3");
                }

                // Step 6.4 writes Archiviert = false back to every borrower and every medium that
                // currently reads as not archived, and saves each of them.
                if (DatabaseConnector.Upgrade64Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade64", "Starting scheduled upgrade to database version 6.4");
                    try
                    {
                        {
                            // These braces only form a scope. cnt and the timer are reset before
                            // the first collection is loaded.
                            cnt = 0;
                            time = new TimeCalculation();

                            using (var leiher = new XPCollection<dboLeiher>(session))
                            {
                                SafeInvokeContext.ExecuteThreadSafe(() =>
                                {
                                    // total counts all borrowers, but cnt counts only the
                                    // rewritten ones. With 100 borrowers of whom 40 are archived,
                                    // cnt stops at 60 and the estimate assumes 100. The fill after
                                    // the loop completes the bar.
                                    progressBarControl1.Properties.Maximum = total = leiher.Count;
                                    progressBarControl1.EditValue = 0;
                                });
                                // The Where filter runs in memory over the loaded collection.
                                // Archived borrowers are not touched and not saved.
                                foreach (var l in leiher.Where(l => !l.Archiviert))
                                {
                                    l.Archiviert = false;
                                    l.Save();

                                    cnt++;
                                    var remaining = time.CalculateRemainingTime(cnt, total);

                                    if (cnt % 20 == 0)
                                    {
                                        SafeInvokeContext.ExecuteThreadSafe(() =>
                                        {
                                            _currentString = $"Upgrade 6.4: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                            progressBarControl1.EditValue = cnt;
                                        });
                                    }
                                }
                            }

                            // Same pass for media, with a fresh counter and timer. total again
                            // counts every medium, including archived ones.
                            cnt = 0;
                            time = new TimeCalculation();
                            using (var medien = new XPCollection<dboBook>(session))
                            {
                                SafeInvokeContext.ExecuteThreadSafe(() =>
                                {
                                    progressBarControl1.Properties.Maximum = total = medien.Count;
                                    progressBarControl1.EditValue = 0;
                                });

                                foreach (var m in medien.Where(m => !m.Archiviert))
                                {
                                    m.Archiviert = false;
                                    m.Save();

                                    cnt++;
                                    var remaining = time.CalculateRemainingTime(cnt, total);

                                    if (cnt % 20 == 0)
                                    {
                                        SafeInvokeContext.ExecuteThreadSafe(() =>
                                        {
                                            _currentString = $"Upgrade 6.4: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                            progressBarControl1.EditValue = cnt;
                                        });
                                    }
                                }
                            }

                            Manager.LogInfo("frmDbUpgrade", "DoUpgrade64", "Saving upgrade to version 6.4");
                            var v = new dboDatabaseVersion(session) { Version = 6.4 };
                            v.Save();
                        }
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade64", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade64Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade64", "Finished scheduled upgrade to database version 6.4");
                }

                // Step 6.5 copies the fixed loan and overdue settings kept in
                // Manager.Settings.FesteMahngebuehren onto the matching media type records. The
                // step has no session collection and no cancel check.
                if (DatabaseConnector.Upgrade65Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade65", "Starting scheduled upgrade to database version 6.5");
                    try
                    {
                        cnt = 0;
                            time = new TimeCalculation();

                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                // Maximum and total are the number of settings entries, not the
                                // number of media types.
                                progressBarControl1.Properties.Maximum = total = Manager.Settings.FesteMahngebuehren.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            foreach (EinstellungenAusleihe settings in Manager.Settings.FesteMahngebuehren)
                            {
                                // The counter moves on before the lookup, so entries whose media
                                // type no longer exists still count toward progress.
                                cnt++;
                                // Matched by MedientypID. An entry with no matching record is
                                // skipped without a save, and only the progress moves on.
                                var mt = session.GetObjectByKey<dboMedientyp>(settings.MedientypID);
                                if (mt != null)
                                {
                                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade", "Einstellungen für Medientyp {0} zurückgesetzt.", mt.Name);
                                    mt.Ausleihdauer = settings.AusleihDauer;
                                    mt.AusleiheKontinuierlich = settings.AusleihDauerKontinuierlich;
                                    mt.AusleiheStichtag = settings.AusleiheStichtag;
                                    mt.Ausleihgebühr = settings.AusleihGebuehr;
                                    mt.MahndauerStufe1 = settings.MahndauerStufe1;
                                    mt.MahndauerStufe2 = settings.MahndauerStufe2;
                                    mt.MahndauerStufe3 = settings.MahndauerStufe3;
                                    mt.MahnGebuehrStufe1 = settings.MahnGebuehrStufe1;
                                    mt.MahnGebuehrStufe2 = settings.MahnGebuehrStufe2;
                                    mt.MahnGebuehrStufe3 = settings.MahnGebuehrStufe3;
                                    mt.MaximaleAnzahlAusleihen = settings.MaxAusleihen;
                                    mt.MaximaleAnzahlVerlängerungen = settings.AnzahlMaxVerlaengerungen;
                                    mt.AusleiheStichtag = settings.AusleiheStichtag;
                                    // True exactly when AusleiheStichtag is later than
                                    // DateTime.MinValue. A settings entry that holds MinValue
                                    // yields false.
                                    mt.StichtagAusleihe = mt.AusleiheStichtag > DateTime.MinValue;
                                    mt.Save();
                                }

                                var remaining = time.CalculateRemainingTime(cnt, total);
                                // The bar is refreshed for every settings entry, with no throttle.
                                SafeInvokeContext.ExecuteThreadSafe(() =>
                                {
                                    _currentString = $"Upgrade 6.5: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                    progressBarControl1.EditValue = cnt;
                                });
                            }

                            Manager.LogInfo("frmDbUpgrade", "DoUpgrade65", "Saving upgrade to version 6.5");
                            var v = new dboDatabaseVersion(session) { Version = 6.5 };
                            v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade65", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade65Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade65", "Finished scheduled upgrade to database version 6.5");
                }

                // Step 6.6 turns the old text field LetzteBeitragszahlungAlt into the date
                // property LetzteBeitragszahlung.
                if (DatabaseConnector.Upgrade66Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade66", "Starting scheduled upgrade to database version 6.6");
                    try
                    {
                        cnt = 0;
                        time = new TimeCalculation();

                        // The query leaves out rows whose text equals the empty string. The
                        // IsNullOrEmpty test below still guards every row that is loaded.
                        using (var leihers = new XPCollection<dboLeiher>(session, new DevExpress.Data.Filtering.BinaryOperator("LetzteBeitragszahlungAlt", "", BinaryOperatorType.NotEqual)))
                        {
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = total = leihers.Count;
                                progressBarControl1.EditValue = 0;
                            });
                            foreach (var leiher in leihers)
                            {
                                cnt++;

                                if (!string.IsNullOrEmpty(leiher.LetzteBeitragszahlungAlt))
                                {
                                    // MinValue is the sentinel. A failed parse also leaves date at
                                    // default(DateTime), which is MinValue, so the test below
                                    // saves only texts that parse to a later date and leaves every
                                    // other borrower unsaved.
                                    DateTime date = DateTime.MinValue;
                                    DateTime.TryParse(leiher.LetzteBeitragszahlungAlt, out date);
                                    {
                                        if (date > DateTime.MinValue)
                                        {
                                            leiher.LetzteBeitragszahlung = date;
                                            leiher.Save();
                                        }
                                    }
                                }

                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 6.6: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade66", "Saving upgrade to version 6.5");
                        var v = new dboDatabaseVersion(session) { Version = 6.6 };
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade66", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade66Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade66", "Finished scheduled upgrade to database version 6.6");
                }

                // Step 6.7 stores the number of history entries of each medium in AnzahlAusleihen.
                if (DatabaseConnector.Upgrade67Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade67", "Starting scheduled upgrade to database version 6.7");
                    try
                    {
                        using (var medien = new XPCollection<dboBook>(session))
                        {
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = medien.Count;
                                total = medien.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();
                            foreach (var m in medien)
                            {
                                if (_cancelThread)
                                    return DialogResult.Cancel;

                                // A medium with a null or empty Historie is not written, so its
                                // existing AnzahlAusleihen stays. A medium with 7 entries gets 7.
                                if (m.Historie != null && m.Historie.Any())
                                {
                                    m.AnzahlAusleihen = m.Historie.Count();
                                    m.Save();
                                }

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 6.7: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade67", "Saving upgrade to version 6.7");
                        var v = new dboDatabaseVersion(session) { Version = 6.7 };
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade67", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade67Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade67", "Finished scheduled upgrade to database version 6.7");
                }

                // Step 6.8 grants all four fee exemptions to borrowers whose Zusatz4 marks them as
                // free.
                if (DatabaseConnector.Upgrade68Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade68", "Starting scheduled upgrade to database version 6.8");
                    try
                    {
                        // The query loads only rows whose Zusatz4 equals "Frei". The lower-case
                        // test below then has to pass as well before a borrower is changed.
                        using (var leihers = new XPCollection<dboLeiher>(session, new DevExpress.Data.Filtering.BinaryOperator("Zusatz4", "Frei")))
                        {
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = leihers.Count;
                                total = leihers.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();
                            foreach (var leiher in leihers)
                            {
                                if (_cancelThread)
                                    return DialogResult.Cancel;

                                // Every row the filter loaded has a non-null Zusatz4, so the
                                // lower-case call has a value to work on. The comparison itself
                                // ignores case.
                                if (leiher.Zusatz4.ToLower().Equals("frei"))
                                {
                                    // All four flags are set together and the borrower is saved.
                                    // Borrowers outside the filter keep their flags unchanged.
                                    leiher.BefreiungAusleihgebuehren = true;
                                    leiher.BefreiungAusweisgebuehren = true;
                                    leiher.BefreiungJahresgebuehren = true;
                                    leiher.BefreiungUeberfaelligkeitsgebuehren = true;
                                    leiher.Save();
                                }

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 6.8: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade68", "Saving upgrade to version 6.8");
                        var v = new dboDatabaseVersion(session) { Version = 6.8 };
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade68", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade68Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade68", "Finished scheduled upgrade to database version 6.8");
                }

                // Step 6.9 adjusts column sizes in the database tables through FieldLengthCheck.
                // It saves its version row only when that check reports success.
                if (DatabaseConnector.Upgrade69Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade69", "Starting scheduled upgrade to database version 6.9");
                    // Becomes false only when CheckFields returns false. An exception inside the
                    // check is logged below and leaves ok true, so the version row is still saved
                    // in that case.
                    var ok = true;
                    try
                    {
                        SafeInvokeContext.ExecuteThreadSafe(() => { _currentString = $"Upgrade 6.9: Datenbankfelder werden angepasst..."; progressBarControl1.EditValue = 0; });
                        try
                        {
                            // The check gets the provider and the unencrypted connection string
                            // from Manager.Settings and works separately from the shared Session.
                            // It is disposed right after it runs.
                            using (var fldChk = new FieldLengthCheck(Manager.Settings.DatabaseProvider,
                                    Manager.Settings.UnencryptedConnectionString))
                            {
                                if (!fldChk.CheckFields())
                                {
                                    // The message box is owned by this form and called from the
                                    // worker. The user can only confirm it, after which the
                                    // upgrade continues. Setting ok to false skips the version
                                    // row, but the flag below is still cleared.
                                    VeldaLinMessageBox.Show(this, "Fehler beim Anpassen der Feldgrößen in den Datenbanktabellen. VeldaLin kann gestartet werden, bitte setzen Sie sich aber bezüglich dem Problem mit dem Kundenservice in Verbindung.", "Fehler bei der Datenbankanpassung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ok = false;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Manager.LogError("frmDbUpgrade", "DoUpgrade", ex);
                        }

                        if (ok)
                        {
                            Manager.LogInfo("frmDbUpgrade", "DoUpgrade69", "Saving upgrade to version 6.9");
                            var v = new dboDatabaseVersion(session) { Version = 6.9 };
                            v.Save();
                        }
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade69", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade69Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade69", "Finished scheduled upgrade to database version 6.9");
                }

                // Step 7.0 assigns each borrower a salutation record and stores the salutation
                // text built from it.
                if (DatabaseConnector.Upgrade70Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade70", "Starting scheduled upgrade to database version 7.0");
                    try
                    {
                        using (var leihers = new XPCollection<dboLeiher>(session))
                        {
                            // With no borrowers at all, no question is asked and nothing changes,
                            // but the version row is still saved after the block.
                            if (leihers.Count > 0)
                            {
                                // Asked once per run, and the answer applies to all borrowers. Yes
                                // selects the formal salutations and No the informal ones.
                                var userResponseYesNo = VeldaLinMessageBox.Show(this, "Dieses Datenbankupgrade erweitert VeldaLin um Anreden für Leiher, die in Mahnungen verwendet werden können. Wollen Sie formale Anreden verwenden? Die Anreden können später bei jedem Leiher seperat angepasst werden.", "Anreden-Auswahl",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                                // Both salutation records are looked up by their exact names in
                                // the shared session, before the loop.
                                var anredeFrau = userResponseYesNo ? DataLayer.SearchAnredeByName("Sehr geehrte Frau", session) : DataLayer.SearchAnredeByName("Liebe", session);
                                var anredereHerr = userResponseYesNo ? DataLayer.SearchAnredeByName("Sehr geehrter Herr", session) : DataLayer.SearchAnredeByName("Lieber", session);

                                cnt = 0;
                                SafeInvokeContext.ExecuteThreadSafe(() =>
                                {
                                    progressBarControl1.Properties.Maximum = leihers.Count;
                                    total = leihers.Count;
                                    progressBarControl1.EditValue = 0;
                                });

                                time = new TimeCalculation();
                                foreach (var leiher in leihers)
                                {
                                    if (_cancelThread)
                                        return DialogResult.Cancel;

                                    // Männlich picks the male salutation, and every other borrower
                                    // gets the female one. Any Anrede the borrower had before is
                                    // overwritten.
                                    if (leiher.Männlich)
                                    {
                                        leiher.Anrede = anredereHerr;
                                    }
                                    else
                                    {
                                        leiher.Anrede = anredeFrau;
                                    }

                                    // DataLayer builds the stored text from the borrower and the
                                    // salutation just assigned, so it has to follow the assignment
                                    // above.
                                    leiher.AnredeText = DataLayer.AnredeStringForLeiher(leiher, leiher.Anrede);
                                    leiher.Save();

                                    cnt++;
                                    var remaining = time.CalculateRemainingTime(cnt, total);

                                    if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                    {
                                        SafeInvokeContext.ExecuteThreadSafe(() =>
                                        {
                                            _currentString = $"Upgrade 7.0: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                            progressBarControl1.EditValue = cnt;
                                        });
                                    }
                                }
                            }
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade70", "Saving upgrade to version 7.0");
                        var v = new dboDatabaseVersion(session) { Version = 7.0 };
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade70", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade70Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade70", "Finished scheduled upgrade to database version 7.0");
                }

                // Step 7.1 adds four extra field definitions for the book module. It has no
                // collection, no loop progress and no cancel check.
                if (DatabaseConnector.Upgrade71Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade71", "Starting scheduled upgrade to database version 7.1");
                    try
                    {
                        // i runs from 11 to 14 and creates Textfield11 to Textfield14, labelled
                        // "Zusatzfeld 11" to "Zusatzfeld 14". The helper skips names that already
                        // exist, so a second run adds none of them twice.
                        for (var i = 11; i < 15; i++)
                        {
                            CreateNewFieldDefinition("Buch", $"Textfield{i}", $"Zusatzfeld {i}", session);
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade71", "Saving upgrade to version 7.1");
                        var v = new dboDatabaseVersion(session) { Version = 7.1 };
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade71", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade71Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade71", "Finished scheduled upgrade to database version 7.1");
                }

                // Step 7.2 sets the keyword type of every book–keyword link to the type named
                // "Stichwort".
                if (DatabaseConnector.Upgrade72Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade72", "Starting scheduled upgrade to database version 7.2");
                    try
                    {
                        using (var stBooks = new XPCollection<dboStichworteBook>(session))
                        {
                            time = new TimeCalculation();
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = stBooks.Count;
                                total = stBooks.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            foreach (var b in stBooks)
                            {
                                // The type is looked up again for every link. Every link gets the
                                // same type, which overwrites any type it already had.
                                b.StichwortTyp = DataLayer.SearchStichwortTypByName("Stichwort", session);
                                b.Save();

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 7.2: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade72", "Saving upgrade to version 7.2");
                        var v = new dboDatabaseVersion(session) { Version = 7.2 };
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade72", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade72Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade72", "Finished scheduled upgrade to database version 7.2");
                }

                // Step 7.3 marks every history entry as checked for the web OPAC.
                if (DatabaseConnector.Upgrade73Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade73", "Starting scheduled upgrade to database version 7.3");
                    try
                    {
                        using (var Vorgaenge = new XPCollection<dboHistory>(session))
                        {
                            time = new TimeCalculation();
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = Vorgaenge.Count;
                                total = Vorgaenge.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            // Only entries whose GeprueftWebOpac is false are rewritten, while
                            // total counts all entries, so cnt can stop short of total. The fill
                            // after the loop completes the bar.
                            foreach (var b in Vorgaenge.Where(p => !p.GeprueftWebOpac))
                            {
                                b.GeprueftWebOpac = true;
                                b.Save();

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 7.3: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade73", "Saving upgrade to version 7.3");
                        var v = new dboDatabaseVersion(session) { Version = 7.3 };
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade73", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade73Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade73", "Finished scheduled upgrade to database version 7.3");
                }
                // Step 7.4 sets SyncWebOpac on every location that does not have it yet. As in
                // step 7.3, total counts all locations and cnt only the rewritten ones.
                if (DatabaseConnector.Upgrade74Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade74", "Starting scheduled upgrade to database version 7.4");
                    try
                    {
                        using (var Standorte = new XPCollection<dboStandort>(session))
                        {
                            time = new TimeCalculation();
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = Standorte.Count;
                                total = Standorte.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            foreach (var b in Standorte.Where(p => !p.SyncWebOpac))
                            {
                                b.SyncWebOpac = true;
                                b.Save();

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 7.4: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade74", "Saving upgrade to version 7.4");
                        var v = new dboDatabaseVersion(session) { Version = 7.4 };
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade74", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade74Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade74", "Finished scheduled upgrade to database version 7.4");
                }

                // Step 7.5 gives authors, publishers, borrowers and media a GUID. It copies each
                // record's cached image from its numeric ID to a destination named by that GUID,
                // in four passes with separate progress.
                if (DatabaseConnector.Upgrade75Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade75", "Starting scheduled upgrade to database version 7.5");
                    try
                    {
                        using (var Autoren = new XPCollection<dboAutor>(session))
                        {
                            time = new TimeCalculation();
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = Autoren.Count;
                                total = Autoren.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            foreach (var b in Autoren)
                            {
                                // Authors always get a new GUID, which replaces any value already
                                // stored, and the author is saved before the image copy uses it.
                                b.GUID = Guid.NewGuid().ToString();
                                b.Save();

                                // The cache is keyed by the numeric ID. A copy is made only when
                                // an image exists, and the cache object is disposed after each
                                // author.
                                using (var imgky = new ImageCacheAutor(b.ID))
                                {
                                    if (imgky.DoesImageExist)
                                        imgky.CopyToNewDestination(b.GUID);
                                }

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 7.5: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        using (var Verlage = new XPCollection<dboVerlag>(session))
                        {
                            time = new TimeCalculation();
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = Verlage.Count;
                                total = Verlage.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            foreach (var b in Verlage)
                            {
                                // Same as for authors: publishers always receive a new GUID before
                                // their image is copied.
                                b.GUID = Guid.NewGuid().ToString();
                                b.Save();

                                using (var imgky = new ImageCacheVerlag(b.ID))
                                {
                                    if (imgky.DoesImageExist)
                                        imgky.CopyToNewDestination(b.GUID);
                                }

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 7.5: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        using (var Leihers = new XPCollection<dboLeiher>(session))
                        {
                            time = new TimeCalculation();
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = Leihers.Count;
                                total = Leihers.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            foreach (var b in Leihers)
                            {
                                // Borrowers keep a GUID they already have, and only an empty one
                                // is filled and saved. The image copy is tried for every borrower,
                                // so a second run copies to the same GUID again.
                                if (string.IsNullOrEmpty(b.GUID))
                                {
                                    b.GUID = Guid.NewGuid().ToString();
                                    b.Save();
                                }

                                using (var imgky = new ImageCacheLeiher(b.ID))
                                {
                                    if (imgky.DoesImageExist)
                                        imgky.CopyToNewDestination(b.GUID);
                                }

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 7.5: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        using (var Medien = new XPCollection<dboBook>(session))
                        {
                            time = new TimeCalculation();
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = Medien.Count;
                                total = Medien.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            foreach (var b in Medien)
                            {
                                // Media follow the borrower rule: only an empty GUID is filled,
                                // and the image copy is tried for every medium.
                                if (string.IsNullOrEmpty(b.GUID))
                                {
                                    b.GUID = Guid.NewGuid().ToString();
                                    b.Save();
                                }

                                using (var imgky = new ImageCacheMedien(b.ID))
                                {
                                    if (imgky.DoesImageExist)
                                        imgky.CopyToNewDestination(b.GUID);
                                }

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 7.5: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade75", "Saving upgrade to version 7.5");
                        var v = new dboDatabaseVersion(session) { Version = 7.5 };
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade75", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade75Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade75", "Finished scheduled upgrade to database version 7.5");
                }

                // Step 7.6 copies each media type's adult loan fee and three overdue fee levels
                // into the matching youth fields.
                if (DatabaseConnector.Upgrade76Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade76", "Starting scheduled upgrade to database version 7.6");
                    try
                    {
                        using (var Medientypen = new XPCollection<dboMedientyp>(session))
                        {
                            time = new TimeCalculation();
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = Medientypen.Count;
                                total = Medientypen.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            foreach (var m in Medientypen)
                            {
                                m.MahnGebuehrStufe1Jugendliche = m.MahnGebuehrStufe1;
                                m.MahnGebuehrStufe2Jugendliche = m.MahnGebuehrStufe2;
                                m.MahnGebuehrStufe3Jugendliche = m.MahnGebuehrStufe3;
                                m.AusleihgebührJugendliche = m.Ausleihgebühr;
                                m.Save();

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                // The bar is refreshed for every media type, with no throttle.
                                SafeInvokeContext.ExecuteThreadSafe(() =>
                                {
                                    _currentString = $"Upgrade 7.6: {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                    progressBarControl1.EditValue = cnt;
                                });
                            }
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade76", "Saving upgrade to version 7.6");
                        var v = new dboDatabaseVersion(session) { Version = 7.6 };
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade76", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade76Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade76", "Finished scheduled upgrade to database version 7.6");
                }

                // Step 7.7 resets two stored grid layouts, then recalculates the loan details of
                // media reached through open loans and through reservations, and finally saves
                // every book.
                if (DatabaseConnector.Upgrade77Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade77", "Starting scheduled upgrade to database version 7.7");
                    try
                    {
                        // Both grid layouts are reset before the data passes. This happens even if
                        // a later pass fails.
                        DockLayoutHelper.ResetGridLayout("frmBooks");
                        DockLayoutHelper.ResetGridLayout("BookEditDialog.Exemplare");

                        CriteriaOperator filter = new DevExpress.Data.Filtering.BinaryOperator("Abgeschlossen", false);
                        using (var historien = new XPCollection<dboHistory>(session, filter))
                        {
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = historien.Count;
                                total = historien.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();
                            foreach (var p in historien)
                            {
                                if (_cancelThread)
                                    return DialogResult.Cancel;

                                // The medium is saved only when the call returns true. A medium
                                // shared by several open entries is processed once for each entry.
                                // A null Medium throws, and the step ends in the outer catch
                                // without its version row.
                                if (p.Medium.UpdateMedienAusleihDetails()) p.Medium.Save();

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 7.7 {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        // Second pass over every reservation, with no filter, using the same
                        // save-on-true rule.
                        using (var vormerkungen = new XPCollection<dboVormerkung>(session))
                        {
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = vormerkungen.Count;
                                total = vormerkungen.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();
                            foreach (var vormerkung in vormerkungen)
                            {
                                if (_cancelThread)
                                    return DialogResult.Cancel;

                                if (vormerkung.Medium.UpdateMedienAusleihDetails()) vormerkung.Medium.Save();

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 7.7 {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        // Third pass over every book, with a fresh counter and timer.
                        using (var books = new XPCollection<dboBook>(session))
                        {
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = books.Count;
                                total = books.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();
                            foreach (var b in books)
                            {
                                if (_cancelThread)
                                    return DialogResult.Cancel;

                                // No field is changed here. Every book is saved as it is, and that
                                // save is the whole work of this pass.
                                b.Save();
                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 7.7 {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade55", "Saving upgrade to version 7.7");
                        var v = new dboDatabaseVersion(session) { Version = 7.7 };
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade77", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade77Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade77", "Finished scheduled upgrade to database version 7.7");
                }

                // Step 7.8 swaps the adult fees and the youth fees on every media type.
                if (DatabaseConnector.Upgrade78Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade78", "Starting scheduled upgrade to database version 7.8");
                    try
                    {
                        using (var medientypen = new XPCollection<dboMedientyp>(session))
                        {
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = medientypen.Count;
                                total = medientypen.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();
                            foreach (var mt in medientypen)
                            {
                                if (_cancelThread)
                                    return DialogResult.Cancel;

                                // The youth values are saved in local variables first, because the
                                // next four lines overwrite them with the adult values. For
                                // example, Ausleihgebühr 1.0 and AusleihgebührJugendliche 0.5
                                // become 0.5 and 1.0. Running the step twice would swap the values
                                // back.
                                double ag = mt.AusleihgebührJugendliche;
                                double mg1 = mt.MahnGebuehrStufe1Jugendliche;
                                double mg2 = mt.MahnGebuehrStufe2Jugendliche;
                                double mg3 = mt.MahnGebuehrStufe3Jugendliche;

                                mt.AusleihgebührJugendliche = mt.Ausleihgebühr;
                                mt.MahnGebuehrStufe1Jugendliche = mt.MahnGebuehrStufe1;
                                mt.MahnGebuehrStufe2Jugendliche = mt.MahnGebuehrStufe2;
                                mt.MahnGebuehrStufe3Jugendliche = mt.MahnGebuehrStufe3;

                                mt.Ausleihgebühr = ag;
                                mt.MahnGebuehrStufe1 = mg1;
                                mt.MahnGebuehrStufe2 = mg2;
                                mt.MahnGebuehrStufe3 = mg3;

                                mt.Save();

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 7.8 {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade78", "Saving upgrade to version 7.8");
                        var v = new dboDatabaseVersion(session) { Version = 7.8 };
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade78", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade78Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade78", "Finished scheduled upgrade to database version 7.8");
                }

                // Step 7.9 calls SprachenToSpracheString on every book and saves the book only
                // when that call returns true.
                if (DatabaseConnector.Upgrade79Required)
                {
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade79", "Starting scheduled upgrade to database version 7.9");
                    try
                    {
                        using (var medien = new XPCollection<dboBook>(session))
                        {
                            cnt = 0;
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                progressBarControl1.Properties.Maximum = medien.Count;
                                total = medien.Count;
                                progressBarControl1.EditValue = 0;
                            });

                            time = new TimeCalculation();
                            foreach (var b in medien)
                            {
                                if (_cancelThread)
                                    return DialogResult.Cancel;

                                if (b.SprachenToSpracheString()) b.Save();

                                cnt++;
                                var remaining = time.CalculateRemainingTime(cnt, total);

                                if (cnt < 30 || cnt >= (total - 30) || cnt % 10 == 0)
                                {
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        _currentString = $"Upgrade 7.9 {cnt}/{total} Einträge abgearbeitet ({remaining} verbleibend)";
                                        progressBarControl1.EditValue = cnt;
                                    });
                                }
                            }
                        }

                        Manager.LogInfo("frmDbUpgrade", "DoUpgrade79", "Saving upgrade to version 7.9");
                        var v = new dboDatabaseVersion(session) { Version = 7.9 };
                        v.Save();
                    }
                    catch (Exception ex)
                    {
                        Manager.LogError("frmDbUpgrade", "DoUpgrade79", ex);
                    }
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        progressBarControl1.EditValue = progressBarControl1.Properties.Maximum;
                    });
                    DatabaseConnector.Upgrade79Required = false;
                    Manager.LogInfo("frmDbUpgrade", "DoUpgrade79", "Finished scheduled upgrade to database version 7.9");
                }
            }

            // Reached when no polling point saw a close. Steps whose flags were false are skipped,
            // and errors that were only logged do not change the result.
            return DialogResult.OK;
        }

        /// <summary>
        /// Replaces the bar's own number with _currentString. The designer turns off the percent
        /// view and turns on the title, so this text is what appears inside the bar.
        /// </summary>
        private void progressBarControl1_CustomDisplayText(object sender,
            DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = _currentString;
        }

        /// <summary>
        /// Creates a field definition for the given module and field name only when none exists
        /// yet. The count goes through DataLayer.GetObjectCount, while the new record is created
        /// and saved in the session passed in, such as module "Buch" with feldname "Textfield12".
        /// </summary>
        private static void CreateNewFieldDefinition(string module, string feldname, string text, Session s)
        {
            // The two ? placeholders are filled by position with module and feldname as values, so
            // the names are never pasted into the criteria text.
            var filter = CriteriaOperator.Parse("Modul = ? AND Feldname = ?", module, feldname);
            if (DataLayer.GetObjectCount<dboFieldDefinition>(filter) == 0)
            {
                var fd = new dboFieldDefinition(s) { Modul = module, Feldname = feldname, Feldtext = text };
                fd.Save();
            }
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the progress bar, the two labels and the picture, and sizes the fixed dialog
        /// centred on the screen without minimise or maximise buttons. It wires CustomDisplayText,
        /// FormClosing and Shown. The Shown wiring is what starts the upgrade thread, and the bar
        /// uses buffered EditValueChanged firing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDbUprade));
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblRemainingTime = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControl1.Location = new System.Drawing.Point(12, 168);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.progressBarControl1.Properties.PercentView = false;
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.ShowProgressInTaskBar = true;
            this.progressBarControl1.Size = new System.Drawing.Size(382, 25);
            this.progressBarControl1.TabIndex = 4;
            this.progressBarControl1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.progressBarControl1_CustomDisplayText);
            // 
            // lblRemainingTime
            // 
            this.lblRemainingTime.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemainingTime.Appearance.Options.UseFont = true;
            this.lblRemainingTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRemainingTime.Location = new System.Drawing.Point(76, 15);
            this.lblRemainingTime.Name = "lblRemainingTime";
            this.lblRemainingTime.Size = new System.Drawing.Size(330, 20);
            this.lblRemainingTime.TabIndex = 6;
            this.lblRemainingTime.Text = "Datenbank wird aktualisiert...";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(Symbole.Library_48));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 56);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(78, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(316, 105);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // frmDbUprade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(406, 201);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblRemainingTime);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.progressBarControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(422, 240);
            this.Name = "frmDbUprade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datenbankupgrade";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDbUprade_FormClosing);
            this.Shown += new System.EventHandler(this.frmDbUprade_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
