/*
 * Lets the book edit dialog step to the neighbouring book by ID and make sure the current book is
 * saved before any action that needs a stored record. It also assigns keywords when the area
 * changes and saves edits made directly in the keyword tree and the reservations grid. Navigation
 * and keyword assignment both call EnsureSaved first. They then read data through a short-lived
 * Session and hand the results over to DataSession before that session is disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Verwaltung.Medien.Controls;
using VeldaLin.BaseLib.ErrorHandling;
using DevExpress.XtraEditors;
using VeldaLin.Verwaltung.Medien.Helper;
using System.Globalization;
using System.Linq;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.Verwaltung.Controls;
using DevExpress.XtraEditors.Controls;

namespace VeldaLin.Verwaltung.Medien.Dialoge
{
	internal partial class BookEditDialog : VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm
	{
		public delegate void DisplayImage(Image img);
		/// <summary>
		/// Returns false when no user is logged in; otherwise it checks whether a dboFavoriten row
		/// links this book's ID to the current user ID, formatted with the invariant culture.
		/// </summary>
		private bool CheckFavorite(Session iSession)
		{
			if (VeldaLin.BaseLib.Singleton.Manager.CurrentUser != null)
			{
				return DataLayer.DoesObjectExist<dboFavoriten>(string.Format("Medium = {0} AND Benutzer = {1}", _dataSource.ID, VeldaLin.BaseLib.Singleton.Manager.UserId.ToString(CultureInfo.InvariantCulture)), iSession);
			}
			return false;
		}
		private void SetImageProgressBarVisible(bool visible)
		{
			try
			{
				this.progressBarX1.Visible = visible;
				// Stopped is set to the opposite of visible, so the bar only animates while it is
				// shown.
				this.progressBarX1.Properties.Stopped = !visible;
			}
			catch (Exception ex)
			{
				// Failures are logged rather than thrown, so a problem with the progress bar never
				// interrupts the caller.
				VeldaLin.BaseLib.Singleton.Manager.LogError("BookEditDialog", "SetImageProgressBarVisible", ex);
			}
		}
		private void Erweitert_OnRequestReload(object sender, EventArgs e)
		{
			this.ReloadBook();
		}

		private void gridExemplare_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
		{
			GridHelper.GridCustomDrawGroupHeaderWithCount(sender, e);
		}
		private void txtID_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The first editor button reloads the current book; the left and right arrow buttons
			// step to another book.
			if (object.Equals(e.Button, this.txtID.Properties.Buttons[0]))
			{
				this.ReloadBook();
			}
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Left || e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
			{
				// The user is asked to save first; if they decline or the save fails, the dialog
				// stays on the current book.
				if (this.EnsureSaved(true, false))
				{
					using (Session session = new Session())
					{
						// Left looks for IDs below the current one, sorted descending; right looks
						// for IDs above it, sorted ascending. With one row returned, this gives
						// the nearest neighbour: for current ID 42 and existing IDs 40, 41 and 45,
						// left picks 41 and right picks 45.
						BinaryOperator filterCriteria = new BinaryOperator("ID", _dataSource.ID, (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Left) ? BinaryOperatorType.Less : BinaryOperatorType.Greater);
						using (XPCollection<dboBook> books = new XPCollection<dboBook>(session, filterCriteria, new SortProperty[]
                        {
                            new SortProperty
                            {
                                PropertyName = "ID",
								Direction = ((e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Left) ? DevExpress.Xpo.DB.SortingDirection.Descending : DevExpress.Xpo.DB.SortingDirection.Ascending)
                            }
                        }))
						{
							books.TopReturnedObjects = 1;
							if (books.Any<dboBook>())
							{
								// The book was loaded in the temporary session, so it is bound to
								// DataSession before that session is disposed.
								_dataSource = DataLayer.EnsureSession(books.First<dboBook>(), this.DataSession);
								this.ResetTaskHistoryMarker();
								this.ReloadBook();
							}
							else
							{
								// When there is no neighbour, the user can start a new book in
								// DataSession instead; it is shown with DisplayData because it has
								// nothing to reload.
								if (VeldaLinMessageBox.Show("Es befindet sich kein weiteres Medium in der Datenbank. Neues Medium anlegen?", "Kein weiteres Medium", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									_dataSource = new dboBook(this.DataSession);
									this.DisplayData();
								}
							}
						}
					}
				}
			}
		}
		public bool EnsureSaved(bool alsoSaveExiting = false, bool saveWithoutUser = false)
		{
			bool result;
			// A save is needed when data has changed or the book has no positive ID yet.
			if (this.DataChanged || _dataSource.ID <= 0 || (alsoSaveExiting && this.DataChanged))
			{
				// With saveWithoutUser set, the save happens without asking the user.
				if (saveWithoutUser || VeldaLinMessageBox.Show(this, "Das Medium muss vor der Ausführung der gewählten Aktion gespeichert werden. Medium nun speichern?", "Speichern?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					this.SaveData();
					// After SaveData, success is judged only by the book's ID being non-negative.
					result = (_dataSource.ID >= 0);
				}
				else
				{
					result = false;
				}
			}
			else
			{
				result = true;
			}
			return result;
		}
		private void Grunddaten_OnBereichChanged(object sender, BereichChangedEventArgs e)
		{
			// Nothing happens when the keyword link mode is Keinerlei or no area was chosen.
			if (Manager.Settings.StichworteLink != StichworteLinkMode.Keinerlei && e.Bereich != null)
			{
				// The area's systematik is copied even if no keywords are assigned afterwards.
				this.Systemfelder.Systematik = e.Bereich.Systematik;
				// Mode Bereich_mit_Stichworte assigns keywords without asking; other modes ask the
				// user first.
				if (Manager.Settings.StichworteLink == StichworteLinkMode.Bereich_mit_Stichworte || VeldaLinMessageBox.Show(this, "Schlagworte für Systematik oder Bereich suchen und dem Medium zuweisen?", "Schlagworte zuweisen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// Saves silently, because keywords can only be linked to a book that is
					// stored.
					if (this.EnsureSaved(false, true))
					{
						using (Session session = new Session())
						{
							// Keywords are matched by Systematik when the area has one, otherwise
							// by the area's Name.
							BinaryOperator filterCriteria = !string.IsNullOrEmpty(e.Bereich.Systematik) ? new BinaryOperator("Systematik", e.Bereich.Systematik, BinaryOperatorType.Equal) : new BinaryOperator("Name", e.Bereich.Name, BinaryOperatorType.Equal);
							using (XPCollection<dboStichwort> stichworte = new XPCollection<dboStichwort>(session, filterCriteria, Array.Empty<SortProperty>()))
							{
								if (stichworte.Count > 0)
								{
									foreach (dboStichwort current in stichworte)
									{
										// Keywords that are already linked are skipped, so
										// repeated area changes do not create duplicate links.
										if (!DataLayer.StichwortBereitsZugewiesen(this._dataSource, current))
										{
											DataLayer.StichwortZuweisen(this._dataSource, current, this.DataSession, true, false);
										}
									}
								}
							}
						}
					}
				}
			}
		}
		private void dateiControl1_EnsureSaved(object sender, EnsureSavedEventArgs e)
		{
			// Lets the file control request a save without a prompt and learn whether it
			// succeeded.
			e.Saved = this.EnsureSaved(false, true);
		}
		private void BookEditDialog_RefreshData(object sender, EventArgs e)
		{
			this.ReloadBook();
		}
		private void repositoryItemGridLookUpEdit1_EditValueChanged(object sender, EventArgs e)
		{
			// Closing the editor commits the lookup choice at once, so the change reaches the tree
			// and CellValueChanged runs.
			this.treeStichworte.CloseEditor();
		}

		private void treeStichworte_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
		{
			if (e.Node != null)
			{
				dboStichworteBook dboStichworteBook = this.treeStichworte.GetDataRecordByNode(e.Node) as dboStichworteBook;
				if (dboStichworteBook != null)
				{
					// Each edited keyword link is saved as soon as a cell changes.
					dboStichworteBook.Save();
				}
			}
		}
		private void gridVormerkungen_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			dboVormerkung dboVormerkung = this.gridVormerkungen.GetRow(e.RowHandle) as dboVormerkung;
			if (dboVormerkung != null)
			{
				try
				{
					dboVormerkung.Save();
				}
				catch (Exception ex)
				{
					// Save errors are shown to the user instead of being passed on.
					ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Ändern der Vormerkung", true, "&OK", "Die gewählte Vormerkung konnte nicht gespeichert werden.");
				}
			}
		}
		private void cmdSaveVormerkungen_Click(object sender, EventArgs e)
		{
			// The open editor is closed first so that its pending value is in the row before the
			// row is posted.
			if (this.gridVormerkungen.IsEditing)
			{
				this.gridVormerkungen.CloseEditor();
			}
			if (this.gridVormerkungen.FocusedRowModified)
			{
				this.gridVormerkungen.UpdateCurrentRow();
			}
		}

		private void cmdOpenRichTextInEditor_Click(object sender, EventArgs e)
		{
			this.txtNotiz.OpenEditor();
		}
	}
}
