/*
 * Handles the menu, toolbar, quick-search and grid events of the book list. Most bar handlers read
 * the selected dboBook rows from gridBooks and then do one of three things: replace the grid's
 * ActiveFilterCriteria, open a follow-up window with the collected IDs, or reload through
 * LoadListe. The quick search works in two steps: EditValueChanged only stores the text in
 * _schnellsuche, and the search button or Return applies it. Restoring from the trash runs on a
 * background thread. It reads the selection through SafeInvokeContext and writes in its own
 * Session transaction. Draw events colour rows by loan state and supply the status icon.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.Helpers.PrintHelper;
using VeldaLin.BaseLib.Helpers.Query;
using VeldaLin.BaseLib.Helpers.Threading;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.Filtering;
using VeldaLin.Main;
using VeldaLin.Modules.Globals;
using VeldaLin.Verwaltung.Berichte.Etiketten;
using VeldaLin.Verwaltung.Medien.Dialoge;
using VeldaLin.Web.Suche;
using VeldaLin.BaseLib.Controls.SecurityRights;

namespace VeldaLin.Verwaltung.Medien.Listen
{
	internal partial class frmBooks : VeldaLinBaseForm
	{
		private void listeDrucken(object sender, ItemClickEventArgs e)
		{
			GridPrintExtension.PrintGrid(this.gridBooks, this.Name, this);
		}

		private void spaltenKonfigurieren(object sender, ItemClickEventArgs e)
		{
			this.gridBooks.ShowCustomization();
		}

		private void listeAktualisieren(object sender, ItemClickEventArgs e)
		{
			LoadListe();
		}

		private void filterDeaktivieren(object sender, ItemClickEventArgs e)
		{
			((VeldaLinBaseForm)this).DisableFilters();
		}

		private void filterAktivieren(object sender, ItemClickEventArgs e)
		{
			this.ShowFilterDialog();
		}

		private void mediumKopieren(object sender, ItemClickEventArgs e)
		{
			// Duplication runs on a separate thread so the form stays responsive. IsBackground
			// lets the process exit without waiting for it, and SetThreadInformation is applied
			// before Start.
			Thread thread = new Thread(new ParameterizedThreadStart(DuplicateSelected));
			Globals.SetThreadInformation(thread);
			thread.IsBackground = true;
			thread.Name = "DuplizierenThread";
			thread.Start();
		}

		private void contextMenu_BeforePopup(object sender, CancelEventArgs e)
		{
			// Recomputes the toolbar buttons each time the context menu opens, the same call the
			// selection-changed handler makes.
			UpdateToolbarButtons();
		}

		private void mediumInAntolinZeigen(object sender, ItemClickEventArgs e)
		{
			if (GridHelper.HasRowSelected(this.gridBooks))
			{
				// Opens one browser page per selected book whose Antolin flag is set; others are
				// skipped silently. For example, three selected rows with two flagged open two
				// pages.
				foreach (dboBook selectedItem in GridHelper.GetSelectedItems<dboBook>(this.gridBooks))
				{
					if (selectedItem != null && selectedItem.Antolin)
					{
						Process.Start($"http://www.antolin.de/all/bookdetail.jsp?book_id={selectedItem.AntolinID}");
					}
				}
			}
		}

		private void repositoryItemButtonEdit1_EditValueChanged(object sender, EventArgs e)
		{
			DevExpress.XtraEditors.ButtonEdit buttonEdit = (DevExpress.XtraEditors.ButtonEdit)sender;
			// A null edit value is stored as an empty string. Nothing is filtered here; the stored
			// text waits for StartSchnellsuche.
			this._schnellsuche = ((buttonEdit.EditValue != null) ? buttonEdit.EditValue.ToString() : "");
		}

		private void StartSchnellsuche()
		{
			// Replaces the whole active filter, so any filter chosen from the menu is dropped.
			this.gridBooks.ActiveFilterCriteria = DefaultFilters.FilterSchnellsucheMedien(this._schnellsuche);
		}

		private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Any button other than Search removes the filters, but _schnellsuche keeps its text
			// for the next search.
			if (e.Button.Kind == ButtonPredefines.Search)
			{
				this.StartSchnellsuche();
			}
			else
			{
				((VeldaLinBaseForm)this).DisableFilters();
			}
		}

		private void repositoryItemButtonEdit1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Marking the key handled and suppressing the key press stops Return from being
				// processed any further after the search is applied.
				e.Handled = true;
				this.StartSchnellsuche();
				e.SuppressKeyPress = true;
			}
		}

		private void anzahlAusleihenAnzeigen(object sender, ItemClickEventArgs e)
		{
			// Uses the same reload as listeAktualisieren.
			LoadListe();
		}

		private void changeFilterMenu(object sender, ItemClickEventArgs e)
		{
			// An item not matched below leaves criteria null, and assigning null clears the active
			// filter. Each choice replaces the previous filter rather than combining with it:
			// choosing Favoriten after Antolin shows all favourites.
			CriteriaOperator criteria = null;
			if (e.Item == this.barButtonFilterVerlieheneMedien)
			{
				criteria = QueryHelper.MedienFilterVerlieheneMedien;
			}
			else if (e.Item == this.barButtonFilterFavoriten)
			{
				criteria = QueryHelper.MedienFilterFavoriten;
			}
			else if (e.Item == this.barButtonFilterBewerteteMedien)
			{
				criteria = QueryHelper.MedienFilterBewerteteMedien;
			}
			else if (e.Item == this.barButtonFilterAntolin)
			{
				criteria = new BinaryOperator("Antolin", true);
			}
			else if (e.Item == this.barButtonFilterInventarisiert)
			{
				criteria = new BinaryOperator("Inventarisiert", true);
			}
			else if (e.Item == this.barButtonFilterNichtInventarisiert)
			{
				criteria = new BinaryOperator("Inventarisiert", false);
			}
			else if (e.Item == this.barFilterStatusNeu)
			{
				criteria = new BinaryOperator("Neu", true);
			}
			else if (e.Item == this.barFilterStatusVerlust)
			{
				criteria = new BinaryOperator("Verlust", true);
			}
			else if (e.Item == this.barFilterStatusBeschädigt)
			{
				criteria = new BinaryOperator("Beschädigt", true);
			}
			else if (e.Item == this.barFilterStatusVorgemerkt)
			{
				criteria = new BinaryOperator("Vorgemerkt", true);
			}
			else if (e.Item == this.barFilterStatusAbgang)
			{
				criteria = new BinaryOperator("Abgang", true);
			}
			else if (e.Item == this.barFilterStatusNichtAusleihbar)
			{
				// The property name differs from the menu item name.
				criteria = new BinaryOperator("NichtZurAusleihe", true);
			}
			else if (e.Item == this.barFilterStatusGelesen)
			{
				criteria = new BinaryOperator("Gelesen", true);
			}
			else if (e.Item == this.barFilterStatusHandstück)
			{
				criteria = new BinaryOperator("Handstück", true);
			}
			else if (e.Item == this.barFilterStatusAnschaffungGeplant)
			{
				criteria = new BinaryOperator("AnschaffungGeplant", true);
			}
			else if (e.Item == this.barFilterStatusGesperrt)
			{
				criteria = new BinaryOperator("Gesperrt", true);
			}
			this.gridBooks.ActiveFilterCriteria = criteria;
		}

		private void medienseiteDrucken(object sender, ItemClickEventArgs e)
		{
			// The empty string and "PDF" are the only two arguments this file passes to
			// PrintMedienseite.
			this.PrintMedienseite("");
		}

		private void medienKomplettieren(object sender, ItemClickEventArgs e)
		{
			if (GridHelper.HasRowSelected(this.gridBooks))
			{
				// Only IDs are passed on and null rows are skipped; the window opens only when at
				// least one ID was collected.
				List<int> list = new List<int>();
				foreach (dboBook selectedItem in GridHelper.GetSelectedItems<dboBook>(this.gridBooks))
				{
					if (selectedItem != null)
					{
						list.Add(selectedItem.ID);
					}
				}
				if (list.Count > 0)
				{
					frmDiffMerge frmDiffMerge = new frmDiffMerge(list);
					// Parented to the main form, whereas the bulk-edit window below uses this
					// form's MdiParent.
					frmDiffMerge.MdiParent = frmMain.MainForm;
					// Registered with the base form as a record edit dialog; the clipboard window
					// below is not registered.
					base.RegisterRecordEditDialog(frmDiffMerge);
					frmDiffMerge.Show();
				}
			}
		}

		private void mehrfachÄnderung(object sender, ItemClickEventArgs e)
		{
			if (GridHelper.HasRowSelected(this.gridBooks))
			{
				List<int> list = new List<int>();
				foreach (dboBook selectedItem in GridHelper.GetSelectedItems<dboBook>(this.gridBooks))
				{
					if (selectedItem != null)
					{
						list.Add(selectedItem.ID);
					}
				}
				if (list.Count > 0)
				{
					frmMehrfachaenderungMedien frmMehrfachaenderungMedien = new frmMehrfachaenderungMedien(list);
					frmMehrfachaenderungMedien.MdiParent = this.MdiParent;
					base.RegisterRecordEditDialog(frmMehrfachaenderungMedien);
					frmMehrfachaenderungMedien.Show();
				}
			}
		}

		private void copyToClipboard(object sender, ItemClickEventArgs e)
		{
			if (GridHelper.HasRowSelected(this.gridBooks))
			{
				List<int> list = new List<int>();
				foreach (dboBook selectedItem in GridHelper.GetSelectedItems<dboBook>(this.gridBooks))
				{
					if (selectedItem != null)
					{
						list.Add(selectedItem.ID);
					}
				}
				if (list.Count > 0)
				{
					new frmCopyBookToClipboard(list)
					{
						MdiParent = this.MdiParent
					}.Show();
				}
			}
		}

		private void ähnlicheSuchen(object sender, ItemClickEventArgs e)
		{
			if (GridHelper.HasRowSelected(this.gridBooks))
			{
				// Only the first selected row is used, even when several are selected.
				dboBook dboBook = this.gridBooks.GetRow(this.gridBooks.GetSelectedRows()[0]) as dboBook;
				if (dboBook != null)
				{
					List<CriteriaOperator> list = new List<CriteriaOperator>();
					if (!string.IsNullOrEmpty(dboBook.ISBN))
					{
						list.Add(new BinaryOperator("ISBN", dboBook.ISBN));
					}
					if (!string.IsNullOrEmpty(dboBook.ISBN13))
					{
						list.Add(new BinaryOperator("ISBN13", dboBook.ISBN13));
					}
					// The title condition is always added, so the filter is an OR of one to three
					// terms. For example, ISBN "123" with an empty ISBN13 gives ISBN = '123' OR
					// Contains(Titel, title).
					list.Add(new FunctionOperator(FunctionOperatorType.Contains, new CriteriaOperator[2]
					{
						new OperandProperty("Titel"),
						dboBook.Titel
					}));
					this.gridBooks.ActiveFilterCriteria = CriteriaOperator.Or(list);
				}
			}
		}

		private void medienseiteAlsPdfSpeichern(object sender, ItemClickEventArgs e)
		{
			this.PrintMedienseite("PDF");
		}

		private void etikettenAssistent(object sender, ItemClickEventArgs e)
		{
			if (GridHelper.HasRowSelected(this.gridBooks))
			{
				// Every non-null selected book ID is added to the wizard's list before it is
				// shown.
				LabelWizard labelWizard = new LabelWizard(true, true);
				foreach (dboBook selectedItem in GridHelper.GetSelectedItems<dboBook>(this.gridBooks))
				{
					if (selectedItem != null)
					{
						labelWizard.AddBookToFilterList(selectedItem.ID);
					}
				}
				labelWizard.Show();
			}
		}

		private void gridBooks_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			UpdateToolbarButtons();
		}

		private void gridBooks_ColumnFilterChanged(object sender, EventArgs e)
		{
			// The same status bar refresh also runs when the row count changes.
			GridHelper.UpdateStatusBar(this.gridBooks, this.statusLabel, this.barFilterActive, "");
		}

		private void gridBooks_RowCountChanged(object sender, EventArgs e)
		{
			GridHelper.UpdateStatusBar(this.gridBooks, this.statusLabel, this.barFilterActive, "");
		}

		private void gridBooks_DoubleClick(object sender, EventArgs e)
		{
			// Only a left double-click inside a row opens the edit handler, which is reused
			// through a constructed ItemClickEventArgs.
			if ((e as DXMouseEventArgs).Button == MouseButtons.Left && this.gridBooks.CalcHitInfo(this.booksGridControl.PointToClient(Control.MousePosition)).InRow)
			{
				this.mediumBearbeiten(sender, new ItemClickEventArgs(this.barButtonLeiherBearbeiten, null));
			}
		}

		private void gridBooks_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			// Only row and column right-clicks show contextMenu, at the event point converted from
			// grid to screen coordinates.
			if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column)
			{
				this.contextMenu.ShowPopup(this.booksGridControl.PointToScreen(e.Point));
			}
		}

		private void gridBooks_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.Column.FieldName.Equals("StatusImage", StringComparison.InvariantCultureIgnoreCase))
			{
				// Fills the unbound StatusImage column with the image that GridIconsHelper selects
				// for the row's book.
				e.Value = base.ImageCollection[GridIconsHelper.GetImageForBookItem(e.Row as dboBook)];
			}
		}

		private void barButtonFilterErweitert_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.gridBooks.ShowFilterEditor(this.gridBooks.Columns.ColumnByFieldName("Titel"));
		}

		private void barFilterPapierkorb_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			// The fixed filter sits on the collection, apart from the grid's active filter, so
			// menu filters still apply on top. Each state shows only archived or only non-archived
			// books, never both.
			if (this.barFilterPapierkorb.Checked)
			{
				this.booksCollection.FixedFilterCriteria = new BinaryOperator("Archiviert", true);
			}
			else
			{
				this.booksCollection.FixedFilterCriteria = new BinaryOperator("Archiviert", false);
			}
		}

		private void ctxButtonPapierkorbWiederherstellen_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (GridHelper.HasRowSelected(this.gridBooks))
			{
				ThreadingHelper.Start(delegate
				{
					using (new WorkingProgressHelper("Wird wiederhergestellt", this))
					{
						List<int> booksId = null;
						// The grid belongs to the UI thread, so the selected IDs are copied
						// through the form's invoke context before any database work.
						base.SafeInvokeContext.ExecuteThreadSafe(delegate
						{
							booksId = GridHelper.GetSelectedItems<dboBook>(this.gridBooks).Select((dboBook p) => p.ID).ToList();
						});
						// A separate Session commits the changes in one transaction, independent
						// of the collection the grid is bound to.
						using (Session tempSession = new Session())
						{
							tempSession.BeginTransaction();
							IEnumerable<dboBook> enumerable = from p in booksId
							select tempSession.GetObjectByKey<dboBook>(p);
							// IDs for which GetObjectByKey returns null are skipped, and the rest
							// are un-archived.
							foreach (dboBook item in enumerable)
							{
								if (item != null)
								{
									item.Archiviert = false;
									item.Save();
								}
							}
							tempSession.CommitTransaction();
						}
						// Reloads after the commit so restored books leave the trash view.
						this.LoadListe();
					}
				});
			}
		}

		public Image getThumbnail(Image imgFullSize, int nScalePercentage)
		{
			// Only 1 to 99 percent is accepted, so this overload can only shrink an image.
			if (nScalePercentage < 1 || nScalePercentage > 99)
			{
				throw new ArgumentException("Scale percentage must be between 1 and 99");
			}
			int width = imgFullSize.Width;
			int height = imgFullSize.Height;
			// The int cast truncates: 33 percent of a 100 by 50 image gives 33 by 16, and 50
			// percent of 800 by 600 gives 400 by 300.
			width = (int)(width * (nScalePercentage / 100.0));
			height = (int)(height * (nScalePercentage / 100.0));
			return this.getThumbnail(imgFullSize, width, height);
		}

		public Image getThumbnail(Image imgFullSize, int nWidth, int nHeight)
		{
			// GetThumbnailImage requires this delegate; the callback always returns false.
			Image.GetThumbnailImageAbort callback = abortThumbnailGeneration;
			return imgFullSize.GetThumbnailImage(nWidth, nHeight, callback, IntPtr.Zero);
		}

		public bool abortThumbnailGeneration()
		{
			return false;
		}

		private void gridBooks_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
		{
			GridHelper.GridCustomDrawGroupHeaderWithCount(sender, e);
		}

		private void booksGridControl_ProcessGridKey(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				LoadListe();
				e.Handled = true;
			}
		}

		private void gridBooks_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
		{
			GridHelper.DrawCustomEmptyBackground(sender, e);
		}

		private void gridBooks_RowStyle(object sender, RowStyleEventArgs e)
		{
			// Selected rows are left alone so the selection highlight stays visible.
			if (this.gridBooks.IsValidRowHandle(e.RowHandle) && !this.gridBooks.IsRowSelected(e.RowHandle))
			{
				dboBook dboBook = this.gridBooks.GetRow(e.RowHandle) as dboBook;
				if (dboBook != null)
				{
					if (dboBook.CheckVerliehen() && dboBook.Leihvorgang != null)
					{
						e.HighPriority = true;
						// An overdue value of 0 gives green. A positive overdue value at reminder
						// level 0 gives orange. Anything else, including a higher reminder level
						// or a negative value, gives red.
						e.Appearance.ForeColor = ((dboBook.Leihvorgang.Ueberfaelligkeit == 0) ? Color.Green : ((dboBook.Leihvorgang.Ueberfaelligkeit > 0 && dboBook.Leihvorgang.Mahnstufe == 0) ? Color.Orange : Color.Red));
					}
					else if (dboBook.Gesperrt || dboBook.Verlust || dboBook.Abgang)
					{
						// Blocked, lost or withdrawn books are greyed out, but only when they are
						// not on loan, because the loan branch is checked first.
						e.HighPriority = true;
						e.Appearance.ForeColor = Color.Gray;
					}
				}
			}
		}

		private void frmBooks_BeforeFormClosing(object sender, FormClosingEventArgs e)
		{
			// Unbinds the grid from its data before the form closes.
			this.booksGridControl.DataSource = null;
		}

		protected override void Dispose(bool disposing)
		{
			// Removes the security handler for this form's menu extender before its components are
			// disposed.
			SecurityRightsManager.RemoveSecurityHandler(this.securityMenuExtender1);
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
