/*
 * Shows when the Antolin data file was last fetched, binds one checkbox to the settings manager,
 * and offers three actions: download the file, link books to Antolin records by ISBN, and clear
 * all links again. The download goes through the cache's async method and its two events, and the
 * _helper field keeps the progress dialog open between the click and the completion event. Linking
 * and clearing each run on their own background thread with their own Session and XPCollection.
 * Every control update from those threads is passed through SafeInvokeContext.ExecuteThreadSafe.
 * Deserialize is run again after each download so the label and the checkbox reflect the new file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.Data.XPO;
using VeldaLin.Web.Antolin;
using VeldaLin.BaseLib.Controls.Dialogs;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Data;
using VeldaLin.BaseLib.Controls.Forms;
using System.Threading;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Settings.Container
{
	internal partial class setAntolin : setBase
	{

		#region Locale Variablen

		/// <summary>
		/// The download handlers and the linking thread share this instance, while
		/// DataFileAvailable and DataFileCreationDate are read statically on the type.
		/// </summary>
		private AntolinCache cache = new AntolinCache();

		#endregion

		/// <summary>
		/// Holds only the progress dialog of a running download; it is set on the download click
		/// and cleared by the completion handler or by Dispose, whichever runs first.
		/// </summary>
		private WorkingProgressHelper _helper = null;

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // wichtig...der WorkingProgress muss unbedingt geschlossen werden, wenn der Dialag über das X geschlossen wird...
            if (this._helper != null)
            {
                // This runs whatever the value of disposing, so the dialog is closed even when the
                // page goes away before the download finishes.
                this._helper.Dispose();
                this._helper = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Form-Events
        public setAntolin()
		{
			InitializeComponent();

			// Deserialize has to come after InitializeComponent because it writes to the label and
			// checkbox created there.
			Deserialize();
		}
		#endregion

		#region Basisfunktionen

		public override void Deserialize()
		{
            // Both the label text and whether the checkbox can be used depend on a data file being
            // present.
            if (AntolinCache.DataFileAvailable)
            {
                lblLastAbgleichDatum.Text = string.Format("Letzter Abgleich der Antolin-Datei: {0}", AntolinCache.DataFileCreationDate.ToString());
            }
            else
            {
                lblLastAbgleichDatum.Text = "Letzter Abgleich der Antolin-Datei: kein Abgleich durchgeführt";
            }

            // nur der Abgleich ist möglich
            chkAntolinAbgleichAktiv.Enabled = AntolinCache.DataFileAvailable;

            // und zum Schluß die Werte des SettingsManagers
            chkAntolinAbgleichAktiv.Checked = Singleton.Manager.Settings.AntolinAbgleichAktiv;
        }

		public override void Serialize()
		{
            // The checkbox is the only value this page writes back to the settings.
            Singleton.Manager.Settings.AntolinAbgleichAktiv = chkAntolinAbgleichAktiv.Checked;
		}

		#endregion

		private void cmdReloadAntolinFile_Click(object sender, EventArgs e)
		{
            // The dialog's owner is the parent form cast to VeldaLinBaseForm; a parent of another
            // type gives null here.
            _helper = new WorkingProgressHelper("Download der Antolin-Datei", this.ParentForm as VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm);

            // Handlers are attached per download and removed again in
            // Cache_OnDataFileDownloadCompleted, so they stay subscribed only while one download
            // runs.
            this.cache.OnDataFileDownloadCompleted += Cache_OnDataFileDownloadCompleted;
            this.cache.OnDataFileDownloadProgressChanged += Cache_OnDataFileDownloadProgressChanged;

            this.cache.DownloadDataFileAsync();
        }

        private void Cache_OnDataFileDownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                // The percentage is 0 to 100, so the maximum is set to 100 on every event, and the
                // update is routed through ExecuteThreadSafe to reach the control on its own
                // thread.
                this.progressDownloadStatus.EditValue = e.ProgressPercentage;
                this.progressDownloadStatus.Properties.Maximum = 100;
            });
        }

        private void Cache_OnDataFileDownloadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (this._helper != null)
            {
                this._helper.Dispose();
                this._helper = null;
            }

            this.progressDownloadStatus.EditValue = 0;

            this.cache.OnDataFileDownloadCompleted -= Cache_OnDataFileDownloadCompleted;
            this.cache.OnDataFileDownloadProgressChanged -= Cache_OnDataFileDownloadProgressChanged;

            // Runs on success and failure alike, so a newly written file updates the date in the
            // label and enables the checkbox.
            this.Deserialize();

            // Only a run without error and without cancellation counts as success; an error and a
            // cancel both show the same message.
            if (e.Error == null && !e.Cancelled)
            {
                VeldaLinMessageBox.Show(this, "Die Antolin-Abgleichdatei wure erfolgreich heruntergeladen.", "Erfolg", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                VeldaLinMessageBox.Show(this, "Die Antolin-Abgleichdatei konnte nicht aktualisiert werden, oder die Aktualisierung wurde abgebrochen.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdReSync_Click(object sender, EventArgs e)
        {
            // funktionieren tut dieser Abgleich nur wenn eine Antolin-Datei vorhanden ist
            if (AntolinCache.DataFileAvailable)
            {
                // The whole linking pass runs off the UI thread; the progress helper and the
                // Session are created and disposed inside it.
                Thread t = new Thread(() =>
                {
                    int newLinkedBooks = 0;
                    int totalBooksWithIsbn = 0;

                    using (var h = new WorkingProgressHelper("Datenabgleich wird durchgeführt", this.ParentForm as VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm))
                    {
                        using (Session xSession = new Session())
                        {
                            // es sollen nur Medien gesucht werden, die eine ISBN gesetzt habe
                            List<CriteriaOperator> orIsbn = new List<CriteriaOperator>();
                            // The filter is ISBN <> '' OR ISBN13 <> '', so a book with an empty
                            // ISBN but a set ISBN13 is still loaded.
                            orIsbn.Add(new BinaryOperator("ISBN", "", BinaryOperatorType.NotEqual));
                            orIsbn.Add(new BinaryOperator("ISBN13", "", BinaryOperatorType.NotEqual));

                            using (var medienCollection = new XPCollection<dboBook>(xSession, CriteriaOperator.Or(orIsbn)))
                            {
                                // This total includes books that are already linked, while the
                                // progress maximum counts only unlinked ones; with 10 books with
                                // an ISBN and 4 already linked, the total is 10 and the maximum 6.
                                totalBooksWithIsbn = medienCollection.Count;

                                SafeInvokeContext.ExecuteThreadSafe(() =>
                                {
                                    // den ProgressBar auf das Maximum setzen
                                    this.progressAbgleich.Properties.Maximum = medienCollection.Count(p => !p.Antolin);

                                    // leeren Progressbar anzeigen
                                    this.progressAbgleich.EditValue = 0;
                                });

                                int cnt = 0;
                                // The Antolin filter is applied in memory to the loaded
                                // collection; the check inside also skips books whose two ISBN
                                // fields are both null or empty, and such a book still advances
                                // cnt so the bar reaches its maximum.
                                foreach (var mediaBook in medienCollection.Where(p => !p.Antolin))
                                {
                                    // sollte keine ISBN gesetzt sein dann muss das Medium übersprungen werden
                                    if (!string.IsNullOrEmpty(mediaBook.ISBN) || !string.IsNullOrEmpty(mediaBook.ISBN13))
                                    {
                                        // Both ISBN values are handed over; a null result means no
                                        // matching Antolin record, and the book stays unlinked.
                                        AntolinRow antolinBook = this.cache.GetRecordForIsbn(mediaBook.ISBN, mediaBook.ISBN13);

                                        // habe ich ein passendes Antolin-Datensatz gefunden, dann das Medium in der DB aktualisieren. 
                                        if (antolinBook != null)
                                        {
                                            // Each match is saved on its own, so books linked
                                            // before an exception stay linked in the database.
                                            mediaBook.Antolin = true;
                                            mediaBook.AntolinID = antolinBook.BookId;
                                            mediaBook.Save();

                                            // Zähler erhöhen
                                            newLinkedBooks++;
                                        }
                                    }

                                    // Zähler ebenfalls erhöhen
                                    cnt++;

                                    // Progress anzeigen
                                    SafeInvokeContext.ExecuteThreadSafe(() =>
                                    {
                                        this.progressAbgleich.EditValue = cnt;
                                    });
                                }
                            }

                            // After the collection is disposed the bar goes back to maximum 1 and
                            // value 0, and the message reports the new links against the total
                            // with an ISBN.
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                // den ProgressBar zurücksetzen
                                this.progressAbgleich.Properties.Maximum = 1;

                                // leeren Progressbar anzeigen
                                this.progressAbgleich.EditValue = 0;

                                // Meldung
                                VeldaLinMessageBox.Show(this, string.Format("Der Datenabgleich wurde erfolgreich abgeschlossen. Es wurden {0} Medien neu verknüpft, Medien mit ISBN gesamt: {1}", newLinkedBooks, totalBooksWithIsbn), "Erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            });
                        }
                    }
                });
                // As a background thread it does not keep the process alive if the application
                // closes while linking.
                t.IsBackground = true;

                // das Thread starten
                t.Start();
            }
            else
            {
                // Without a data file no thread is started and nothing in the database changes.
                VeldaLinMessageBox.Show(this, "Es ist keine Antolin-Abgleichsdatei vorhanden. Bitte aktualisieren Sie zuerst die Antolin-Abgleichsdatei.", "Antolin-Abgleichsdatei nicht vorhanden", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the link on every linked book by setting Antolin to false and AntolinID to an
        /// empty string, counting each reset.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {

            Thread t = new Thread(() =>
            {
                int resetCount = 0;

                using (Session xSession = new Session())
                {
                    using (new WorkingProgressHelper("Mediendaten werden zurückgesetzt", this.ParentForm as VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm))
                    {
                        // No criteria are given, so every book is loaded and the filter on Antolin
                        // is applied afterwards with LINQ.
                        using (var medienCollection = new XPCollection<dboBook>(xSession))
                        {
                            SafeInvokeContext.ExecuteThreadSafe(() =>
                            {
                                // den ProgressBar auf das Maximum setzen
                                this.progressReset.Properties.Maximum = medienCollection.Count(p => p.Antolin);

                                // leeren Progressbar anzeigen
                                this.progressReset.EditValue = 0;
                            });

                            // Every visited book is reset, so cnt and resetCount always end at the
                            // same value.
                            int cnt = 0;
                            foreach (var mediaBook in medienCollection.Where(p => p.Antolin))
                            {
                                mediaBook.Antolin = false;
                                mediaBook.AntolinID = "";
                                mediaBook.Save();

                                // Zähler erhöhen
                                resetCount++;

                                // Zähler ebenfalls erhöhen
                                cnt++;

                                // Progress anzeigen
                                SafeInvokeContext.ExecuteThreadSafe(() =>
                                {
                                    this.progressReset.EditValue = cnt;
                                });
                            }
                        }
                    }

                    // This runs after the collection is disposed but inside the Session, resetting
                    // the bar to maximum 1 and value 0 before showing the count.
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        // den ProgressBar zurücksetzen
                        this.progressReset.Properties.Maximum = 1;

                        // leeren Progressbar anzeigen
                        this.progressReset.EditValue = 0;

                        // Meldung
                        VeldaLinMessageBox.Show(this, string.Format("Das Zurücksetzen wurde erfolgreich abgeschlossen. {0} Medien wurden zurückgesetzt.", resetCount), "Erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    });
                }
            });
            // Like the linking thread, this one does not keep the process alive on exit.
            t.IsBackground = true;

            // das Thread starten
            t.Start();
        }
    }
}
