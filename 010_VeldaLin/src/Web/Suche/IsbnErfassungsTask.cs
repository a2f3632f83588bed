/*
 * Runs the follow-up steps for a book captured by ISBN, in a fixed order: a confirmation dialog,
 * the quick keyword dialog, the Antolin lookup and label printing. These steps run under a lock on
 * LockingObject, and afterwards the ISBN and title are reported to BuchdatenService. Both dialogs
 * are run through InvokeObject's SafeInvokeContext, so InvokeObject must be set before DoTasks
 * requests either dialog. After a dialog, the caller's buch is reloaded. The Antolin and printing
 * steps instead load the book by ID in a new XPO Session and save flags there.
 */
using System;
using VeldaLin.Data.XPO;
using VeldaLin.BaseLib.Controls.Forms;
using System.Windows.Forms;
using VeldaLin.Verwaltung.Medien.Dialoge;
using VeldaLin.Data.XPO.ISBN;
using VeldaLin.Web.Antolin;

namespace VeldaLin.Web.Suche
{
	class IsbnErfassungsTask
	{
		private void SchnellVerschlagwortung(dboBook buch)
		{
			InvokeObject.SafeInvokeContext.ExecuteThreadSafe(
				delegate
				{
					using (var frm = new frmSchnellSchlagworte(buch.ID))
					{
						frm.StartPosition = FormStartPosition.CenterScreen;
						// Reload runs only when the dialog returns OK, so a cancelled dialog
						// leaves the in-memory buch unchanged.
						if (frm.ShowDialog() == DialogResult.OK)
						{
							buch.Reload();
						}
					}
				}
			);
		}

		private void ConfirmBookDialog(dboBook buch)
		{
			InvokeObject.SafeInvokeContext.ExecuteThreadSafe(
				delegate
				{
					using(var frm = new BookEditDialog(buch.ID, true))
					{
						frm.ShowDialog();
						// Unlike the keyword dialog, Reload runs however the dialog was closed.
						buch.Reload();
					}
				}
			);
		}

		/// <summary>
		/// Druckt einen Einzelnen Etikett aus
		/// </summary>
		/// <param name="buch"></param>
		private void QuickPrintEtikett(dboBook buch)
		{
			VeldaLin.BaseLib.Helpers.Threading.ThreadingHelper.Start(delegate()
			{
				try
				{
					// Etikettiert is set only when QuickPrint returns true. The book is fetched by
					// ID in its own Session, and if no book with that ID exists, nothing is saved.
					if (Verwaltung.Berichte.Etiketten.QuickPrintHelper.QuickPrint(ReportBase.reportFilterType.BuchMedien, buch.ID))
					{
						using (var s = new DevExpress.Xpo.Session())
						{
							var bk = s.GetObjectByKey<dboBook>(buch.ID);
							if (bk != null)
							{
								bk.Etikettiert = true;
								bk.Save();
							}
						}
					}
				}
				catch(Exception ex)
				{
					// Exceptions from printing or saving are caught inside the delegate and passed
					// to the error handler through InvokeObject.
					InvokeObject.SafeInvokeContext.ExecuteThreadSafe(
						delegate
						{
							VeldaLin.BaseLib.ErrorHandling.ErrorHandler.HandleCatchedException(ex, 
								false, "Fehler beim Etiketten-Druck");
						});
				}
			});
		}

		/// <summary>
		/// Antolin-Schlagwort
		/// </summary>
		/// <param name="buch"></param>
		private static void AntolinVerschlagwortung(dboBook buch, AntolinCache cache)
		{
			// Needs a cache, an available data file and at least one ISBN field. For example, an
			// empty ISBN with a filled ISBN13 still proceeds.
			if (cache != null && AntolinCache.DataFileAvailable && (!string.IsNullOrEmpty(buch.ISBN) || !string.IsNullOrEmpty(buch.ISBN13)))
			{
				var ar = cache.GetRecordForIsbn(buch.ISBN, buch.ISBN13);
				using (var s = new DevExpress.Xpo.Session())
				{
					var book = s.GetObjectByKey<dboBook>(buch.ID);
					// Only a matching record sets Antolin and AntolinID; without a match the
					// stored book is left as it was.
					if (ar != null)
					{
						if (book != null)
						{
							book.Antolin = true;
							book.AntolinID = ar.BookId;
							book.Save();
						}
					}
				}
			}
		}

		/// <summary>
		/// Tasks sharing one object run their steps one at a time. If it is left null, DoTasks
		/// creates a private object for this instance on its first call.
		/// </summary>
		public object LockingObject { get; set; }
		public VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm InvokeObject { get; set; }

		#region Public
		/// <summary>
		/// Fürht einen Task (global) aus. Die Locking Angabe ist notwendig damit immer nur eine Maske gleichzeitig
		/// sichtbar ist.
		/// Muss ausgeführt werden wenn ISBN-Erfassung-Modus verwendet wird
		/// </summary>
		/// <param name="buch"></param>
		/// <param name="confirmBookData"></param>
		/// <param name="schnellVerschlagwortung"></param>
		/// <param name="etikettenDruck"></param>
		internal void DoTasks(dboBook buch, bool confirmBookData, bool schnellVerschlagwortung, bool etikettenDruck, bool antolinSchlagwort = false, AntolinCache cache = null)
		{
			if (LockingObject == null) LockingObject = new object();

			lock (LockingObject)
			{
				// Order matters: dialogs run before the Antolin lookup and before printing, and
				// all of them are inside the lock.
				if (confirmBookData) ConfirmBookDialog(buch);
				if (schnellVerschlagwortung) SchnellVerschlagwortung(buch);
				if (antolinSchlagwort) AntolinVerschlagwortung(buch, cache);
				if (etikettenDruck) QuickPrintEtikett(buch);
			}

			// Senden der Buchdaten an den Buchdatenservice (Stats)
			if (buch != null && !(string.IsNullOrEmpty(buch.ISBN) && string.IsNullOrEmpty(buch.ISBN13)))
			{
				if (ISBN.CheckISBNType(buch.ISBN) == IsbnCodeType.ISBN || ISBN.CheckISBNType(buch.ISBN) == IsbnCodeType.ISMN)
					BuchdatenService.SendIsbnData(buch.ISBN, buch.Titel);
				else
					if (ISBN.CheckISBNType(buch.ISBN13) == IsbnCodeType.ISBN || ISBN.CheckISBNType(buch.ISBN13) == IsbnCodeType.ISMN)
						BuchdatenService.SendIsbnData(buch.ISBN13, buch.Titel);
			}
		}
		#endregion
	}
}
