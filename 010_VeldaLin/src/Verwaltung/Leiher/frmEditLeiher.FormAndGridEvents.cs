/*
 * Event handlers for the borrower edit form. They cover F-key tab switching and picture capture
 * from a TWAIN device, webcam, file or clipboard, all of which end in SetImage. They also handle
 * printing, fee bookings, group and reservation grids, and resolving the lending-rights level
 * typed in txtAusleihrechte. Actions that use _dataSource.ID run only when EnsureSaved returns
 * true. Handlers share the DataChanged flag, the positioned FilterDialog and txtAusleihrechte.Tag,
 * which holds the resolved level ID or null. Grid layouts and print jobs use the same keys, Name
 * plus ".Historie", ".Vormerkungen", ".Gebuehren" or ".Leihergruppen".
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraTab;
using DevExpress.XtraRichEdit;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.BaseLib.Layout;
using VeldaLin.Data.XPO;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Verwaltung.Medien.Dialoge;
using VeldaLin.BaseLib.Modules;
using DevExpress.XtraBars;
using VeldaLin.Verwaltung.Gebühren;
using VeldaLin.Properties;
using VeldaLin.ReportBase;
using System.IO;
using VeldaLin.Modules.Reports;
using VeldaLin.Verwaltung.Berichte.Etiketten;
using VeldaLin.BarcodeScanner.Dialoge;
using Vintasoft.Twain;
using System.Threading;
using VeldaLin.Dialoge.Filter.Klassen;
using VeldaLin.Dialoge.Filter;
using VeldaLin.BaseLib.ImageTools;
using System.Linq;
using VeldaLin.BaseLib.Helpers.PrintHelper;
using DevExpress.Xpo.DB;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraEditors.Controls;

namespace VeldaLin.Verwaltung.Leiher
{
	internal partial class frmEditLeiher : VeldaLinBaseForm
	{
		/// <summary>
		/// F2 to F9 select tab pages 0 to 7 in order, so F5 selects index 3. Handled is set only
		/// for these keys, and every other key passes through untouched.
		/// </summary>
		private void frmEditLeiher_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F2:
					mainTab.SelectedTabPageIndex = 0;
					e.Handled = true;
					break;
				case Keys.F3:
					mainTab.SelectedTabPageIndex = 1;
					e.Handled = true;
					break;
				case Keys.F4:
					mainTab.SelectedTabPageIndex = 2;
					e.Handled = true;
					break;
				case Keys.F5:
					mainTab.SelectedTabPageIndex = 3;
					e.Handled = true;
					break;
				case Keys.F6:
					mainTab.SelectedTabPageIndex = 4;
					e.Handled = true;
					break;
				case Keys.F7:
					mainTab.SelectedTabPageIndex = 5;
					e.Handled = true;
					break;
				case Keys.F8:
					mainTab.SelectedTabPageIndex = 6;
					e.Handled = true;
					break;
				case Keys.F9:
					mainTab.SelectedTabPageIndex = 7;
					e.Handled = true;
					break;

				default:
					break;
			}
		}

		#region Bild holen

		/// <summary>
		/// Raised by the device hooked up in imageFromTWAIN_ItemClick; the scanned image is read
		/// back as a BMP stream, turned into an Image and handed to SetImage.
		/// </summary>
		private void _device_ImageAcquired(object sender, Vintasoft.Twain.ImageAcquiredEventArgs e)
		{
			var img = Image.FromStream(e.Image.GetAsStream(Vintasoft.Twain.ImageFileFormat.Bmp));
			SetImage(img);
		}

		#endregion

		#region Form

		/// <summary>
		/// Each of the four grids stores its layout per user. The country currently entered is
		/// saved as the default that frmEditLeiher_Load puts into the next form, so the last
		/// country typed carries over.
		/// </summary>
		private void frmEditLeiher_FormClosing(object sender, FormClosingEventArgs e)
		{
			DockLayoutHelper.SaveGridLayout(Manager.UserId, Name + ".Historie", gridVorgaenge);
			DockLayoutHelper.SaveGridLayout(Manager.UserId, Name + ".Vormerkungen", gridVormerkungen);
			DockLayoutHelper.SaveGridLayout(Manager.UserId, Name + ".Gebuehren", gridGebühren);
			DockLayoutHelper.SaveGridLayout(Manager.UserId, Name + ".Leihergruppen", gridLeiherGruppen);

			Manager.Settings.LeiherDlgDefaultCountry = txtLand.Text;
			Manager.Settings.Save();
		}
		
		

		#endregion

		/// <summary>
		/// Fetches the borrower again by ID from DataSession for the change-history dialog; nothing
		/// opens if saving fails or no object is found.
		/// </summary>
		private void cmdTrackLastChange_Click(object sender, EventArgs e)
		{
			if (EnsureSaved())
			{
				dboLeiher l = DataSession.GetObjectByKey<dboLeiher>(_dataSource.ID);
				if (l != null)
				{
					using (frmLastChange dlg = new frmLastChange(l))
					{
						dlg.ShowDialog(this);
					}
				}
			}
		}
		
		/// <summary>
		/// The label-printed flag is set and saved only when QuickPrint reports success, then
		/// LoadLeiher refreshes the form. An exception shows a message and leaves the flag
		/// unchanged.
		/// </summary>
		private void cmdPrintLeiherAusweis_Click(object sender, EventArgs e)
		{
			if (EnsureSaved())
			{
				try
				{
					if (QuickPrintHelper.QuickPrint(reportFilterType.Leiher, _dataSource.ID))
					{
						_dataSource.EtikettGedruckt = true;
						_dataSource.Save();

						LoadLeiher();
					}
				}
				catch (Exception ex)
				{
					ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Etiketten-Druck", false, "OK", "");
				}
			}
		}

		/// <summary>
		/// Reloads the fee collection through SafeInvokeContext once a label form has closed.
		/// </summary>
		private void etiketten_FormClosed(object sender, FormClosedEventArgs e)
		{
			SafeInvokeContext.ExecuteThreadSafe(() =>
			{
				gebührenCollection.Reload();
			});
		}

		#region Changedflag
		/// <summary>
		/// Any change to the note marks the record as changed.
		/// </summary>
		private void txtNotiz_OnDataChanged(object sender, EventArgs e)
		{
			DataChanged = true;
		}

		/// <summary>
		/// Shared by several check boxes. Besides marking the change, the payment contribution grid
		/// is disabled while the family contribution box is checked and enabled again when it is
		/// cleared.
		/// </summary>
		private void CheckBoxChanged(object sender, EventArgs e)
		{
			DataChanged = true;
			gridLeiherZahlungBeitrag.Enabled = !chkFamilenbeitragJahresgebuehren.Checked;
		}

		#endregion

		#region Grid

		/// <summary>
		/// Only the page being selected shows a caption: every caption is blanked, then the new
		/// page takes its caption from its Tag. A Tag that is not a string gives a null caption.
		/// BeginUpdate and EndUpdate group the changes into one repaint.
		/// </summary>
		private void mainTab_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
		{
			mainTab.BeginUpdate();
			for (int i = 0; i < mainTab.TabPages.Count; i++)
			{
				mainTab.TabPages[i].Text = "";
			}
			e.Page.Text = e.Page.Tag as string;
			mainTab.EndUpdate();
		}
		#endregion

		/// <summary>
		/// On every change, whether checked or cleared, both the tab control and the check box are
		/// enabled.
		/// </summary>
		private void chkLeiherGesperrt_CheckedChanged(object sender, EventArgs e)
		{
			mainTab.Enabled = true;
			chkLeiherGesperrt.Enabled = true;
		}

		/// <summary>
		/// Each click creates and opens a new TWAIN device manager; if the user cancels device
		/// selection nothing else happens. XferCount 1 asks for a single image, which arrives later
		/// through _device_ImageAcquired. Any exception is shown with its full text.
		/// </summary>
		private void imageFromTWAIN_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				DeviceManager _manager = new DeviceManager(this);
				_manager.Open();

				if (_manager.Devices.Select())
				{
					Device _device = _manager.Devices.Current;
					_device.ImageAcquired += new ImageAcquiredEventHandler(_device_ImageAcquired);
					// The removed handler is a new delegate for the same method and target, which
					// counts as equal, so disposing the form really detaches it.
					Disposed += (o, ee) => _device.ImageAcquired -= new ImageAcquiredEventHandler(_device_ImageAcquired);

					_device.Open();
					_device.XferCount = 1;
					_device.Acquire();
				}
			}
			catch (Exception ex)
			{
				VeldaLinMessageBox.Show(this, string.Format("Daten konnten vom Endgerät nicht angefordert werden\n{0}", ex), Resources.GlobalErrorString, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// The shown image is disposed before it is detached. The cached picture file for the
		/// borrower GUID is deleted, the record is saved, and LoadImage reloads from the now empty
		/// cache.
		/// </summary>
		private void imageDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (picUser.Image != null)
			{
				picUser.Image.Dispose();
				picUser.Image = null;
			}

			using (ImageCacheLeiher cache = new ImageCacheLeiher(_dataSource.GUID))
			{
				cache.Delete();
			}
			SaveData();
			LoadImage();
		}
		
		/// <summary>
		/// Opens a non-modal booking form as an MDI sibling, with today's date in its text and 0 as
		/// the amount. Its FormClosed subscription is removed when this form is disposed.
		/// </summary>
		private void barButtonAddGebuehr_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (EnsureSaved())
			{
				frmKontobewegung addGeb = new frmKontobewegung(_dataSource.ID, "Einzahlung / Gutschrift vom " + DateTime.Now.ToShortDateString(), 0, null) { MdiParent = this.MdiParent };
				addGeb.FormClosed += addGeb_FormClosed;
				Disposed += (o, ee) => addGeb.FormClosed -= addGeb_FormClosed;
				addGeb.Show();
			}
		}

		/// <summary>
		/// The ID box shows an asterisk while there are unsaved changes, so ID 42 reads "42*" and
		/// then "42" after saving; an ID of 0 or less reads "Neu".
		/// </summary>
		private void frmEditLeiher_DataChangedChanged(object sender, DataChangedEventArgs args)
		{
			if (args.NewValue)
				SafeInvokeContext.ExecuteThreadSafe(() => txtID.Text = _dataSource.ID > 0 ? string.Format("{0}*", _dataSource.ID) : "Neu");
			else
				SafeInvokeContext.ExecuteThreadSafe(() => txtID.Text = _dataSource.ID > 0 ? string.Format("{0}", _dataSource.ID) : "Neu");
		}

		/// <summary>
		/// Closing is cancelled whenever SaveData returns false.
		/// </summary>
		private void frmEditLeiher_SaveChangesBeforeClose(object sender, SaveChangesArgs args)
		{
			args.CancelClose = !SaveData();
		}

		/// <summary>
		/// The save button and ValidData follow the name validation result.
		/// </summary>
		private void txtName_InputValidated(object sender, VeldaLin.BaseLib.Controls.TextBox.ValidatedEventArgs e)
		{
			cmdSave.Enabled = e.ValidInput;
			ValidData = e.ValidInput;
		}

		/// <summary>
		/// The webcam picture is used only when the dialog returns OK.
		/// </summary>
		private void imageFromWebcam_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (frmQuickShot shot = new frmQuickShot(true, false, true))
			{
				if (shot.ShowDialog() == DialogResult.OK)
				{
					SetImage(shot.ReturnImage);
				}
			}
		}

		/// <summary>
		/// Offers jpg, gif and bmp files; the chosen file becomes the picture only on OK.
		/// </summary>
		private void imageFromFile_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = "Billddateien (*.jpg;*gif;*.bmp)|*.jpg;*.gif;*.bmp";

				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					SetImage(Image.FromFile(dlg.FileName));
				}
			}
		}

		/// <summary>
		/// GetImage returns null when the clipboard holds no image, and then nothing happens. A
		/// failing SetImage is logged as a warning and the user is asked to restart the program.
		/// </summary>
		private void imageFromClipboard_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (Image img = Clipboard.GetImage())
			{
				if (img != null)
				{
					try
					{
						SetImage(img);
					}
					catch (Exception ex)
					{
						Manager.LogWarning("frmEditLeiher", "imageFromClipboard_ItemClick", ex);
						VeldaLinMessageBox.Show(this, "VeldaLin konnte auf das Bild nicht zugreifen. Bitte schließen Sie VeldaLin, und versuchen Sie den Vorgang erneut", Strings.StringHint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
			}
		}

		/// <summary>
		/// Enables paste only when the clipboard holds an image, and delete only when a cached
		/// picture file exists for this borrower.
		/// </summary>
		private void popupImages_Popup(object sender, EventArgs e)
		{
			imageFromClipboard.Enabled = Clipboard.ContainsImage();
			using (ImageCacheLeiher cache = new ImageCacheLeiher(_dataSource.GUID))
			{
				imageDelete.Enabled = cache.FileExists;
			}
		}

		/// <summary>
		/// Acts only when the double click hits a data row. One non-modal book dialog opens for
		/// each selected history row that has a Medium. Its save and close events are hooked so
		/// that editBook_FormClosing can remove them again.
		/// </summary>
		private void gridVorgaenge_DoubleClick(object sender, EventArgs e)
		{
			if (gridVorgaenge.CalcHitInfo(gridControlVorgaenge.PointToClient(MousePosition)).InRow)
			{
				int[] selectedRowHandles = gridVorgaenge.GetSelectedRows();

				foreach (int rowHandle in selectedRowHandles)
				{
					dboHistory hist;
					if (((hist = gridVorgaenge.GetRow(rowHandle) as dboHistory) != null) && (hist.Medium != null))
					{
						BookEditDialog editBook = new BookEditDialog(hist.Medium.ID, false) { MdiParent = this.MdiParent };
						editBook.RecordSaved += editBook_RecordSaved;
						editBook.FormClosing += editBook_FormClosing;
						editBook.Show();
					}
				}
			}
		}

		/// <summary>
		/// Any book dialog save reloads the borrower. The reload is passed to SafeInvokeContext
		/// from a new thread, so this handler does not wait for it.
		/// </summary>
		private void editBook_RecordSaved(object sender, EventArgs e)
		{
			new Thread(() =>
				SafeInvokeContext.ExecuteThreadSafe(() => ReloadLeiher())
			).Start();
		}
		
		/// <summary>
		/// Same as the history grid, but for selected reservation rows.
		/// </summary>
		private void gridVormerkungen_DoubleClick(object sender, EventArgs e)
		{
			if (gridVormerkungen.CalcHitInfo(gridControlVormerkungen.PointToClient(MousePosition)).InRow)
			{
				int[] selectedRowHandles = gridVormerkungen.GetSelectedRows();

				foreach (int rowHandle in selectedRowHandles)
				{
					dboVormerkung vormerk;
					if (((vormerk = gridVormerkungen.GetRow(rowHandle) as dboVormerkung) != null) && (vormerk.Medium != null))
					{
						BookEditDialog editBook = new BookEditDialog(vormerk.Medium.ID, false) { MdiParent = this.MdiParent };
						editBook.RecordSaved += editBook_RecordSaved;
						editBook.FormClosing += editBook_FormClosing;
						editBook.Show();
					}
				}
			}
		}
		
		/// <summary>
		/// Detaches both handlers when a book dialog closes, so a closed dialog no longer triggers
		/// reloads.
		/// </summary>
		private void editBook_FormClosing(object sender, FormClosingEventArgs e)
		{
			(sender as VeldaLinBaseForm).RecordSaved -= editBook_RecordSaved;
			(sender as VeldaLinBaseForm).FormClosing -= editBook_FormClosing;
		}

		/// <summary>
		/// Each history row gets the icon whose ImageCollection key GetImageForHistory picks. No
		/// column name is checked, so every unbound column of this view receives it; rows of other
		/// types leave the value unset.
		/// </summary>
		private void gridVorgaenge_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			dboHistory hist;
			if ((hist = e.Row as dboHistory) != null)
			{
				e.Value = ImageCollection[VeldaLin.BaseLib.Helpers.GridHelper.GridIconsHelper.GetImageForHistory(hist)];
			}
		}

		/// <summary>
		/// Every reservation row shows the same "Vorgemerkt" icon in its StatusImage column.
		/// </summary>
		private void gridVormerkungen_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.Column.FieldName.Equals("StatusImage", StringComparison.InvariantCultureIgnoreCase)) e.Value = ImageCollection["Vorgemerkt"];
		}

		/// <summary>
		/// Negative amounts show the minus image and zero or positive amounts the plus image, so -5
		/// gives minus and 0 gives plus.
		/// </summary>
		private void gridGebühren_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.Column.FieldName.Equals("StatusImage", StringComparison.InvariantCultureIgnoreCase))
			{
				dboGebuehren geb;
				if ((geb = e.Row as dboGebuehren) != null)
				{
					e.Value = geb.Betrag < 0 ? _gebuehrMinus : _gebuehrPlus;
				}
			}
		}

		/// <summary>
		/// The remove button is enabled only while a group row is selected.
		/// </summary>
		private void gridLeiherGruppen_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			cmdGruppeEntfernen.Enabled = VeldaLin.BaseLib.Layout.GridHelper.GridHelper.HasRowSelected(gridLeiherGruppen);
		}

		private void cmdGruppeEntfernen_Click(object sender, EventArgs e)
		{
			gridLeiherGruppen.DeleteSelectedRows();
		}

		/// <summary>
		/// Places the filter dialog at the top-left corner of the group grid in screen coordinates,
		/// then opens it for borrower groups with empty search text.
		/// </summary>
		private void cmdGruppeHinzufügen_Click(object sender, EventArgs e)
		{
			if (EnsureSaved())
			{
				FilterDialog.Top = tabGruppen.PointToScreen(gridControlLeiherGruppe.Location).Y;
				FilterDialog.Left = tabGruppen.PointToScreen(gridControlLeiherGruppe.Location).X;
				FilterDialog.ShowDialog(ComboFilterDialogType.Leihergruppe, "", Parent as Form);
			}
		}

		private void gridLeiherGruppen_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.Column.FieldName.Equals(VeldaLin.BaseLib.Layout.GridHelper.GridHelper.StatusImageColumn, StringComparison.InvariantCultureIgnoreCase)) e.Value = _leihergruppenImage;
		}
		
		/// <summary>
		/// Any change to the postal code marks the record as changed.
		/// </summary>
		private void txtPLZ_TextChanged(object sender, EventArgs e)
		{
			DataChanged = true;
		}

		/// <summary>
		/// The statement report uses the fee filter with this borrower ID, and its result is passed
		/// to ThrowErrorIfNeeded.
		/// </summary>
		private void ctxButtonKontoauszug_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (EnsureSaved())
			{
				PrintHelper.ThrowErrorIfNeeded(PrintHelper.PrintReport(Path.Combine(Manager.Settings.BasePathBerichte, "Kontoauszug.repx"), "", reportFilterType.Gebuehren, _dataSource.ID));
			}
		}

		/// <summary>
		/// Printed with the general filter and ID -1, without requiring a saved record.
		/// </summary>
		private void ctxButtonBeitrittsFormular_ItemClick(object sender, ItemClickEventArgs e)
		{
			PrintHelper.ThrowErrorIfNeeded(PrintHelper.PrintReport(Path.Combine(Manager.Settings.BasePathFormulare, "BeitrittsformularAusweis.repx"), "", reportFilterType.Allgemein, -1));
		}

		/// <summary>
		/// Reacts only to the ellipsis button. If sender is not a Control, the dialog keeps its
		/// previous position.
		/// </summary>
		private void txtAusleihrechte_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Ellipsis)
			{
				ComboFilterDialogType type = ComboFilterDialogType.AusleihrechteStufe;
				Control c;
				if ((c = sender as Control) != null)
				{
					FilterDialog.Top = tabZusatzfelder.PointToScreen(c.Location).Y;
					FilterDialog.Left = tabZusatzfelder.PointToScreen((sender as Control).Location).X;
				}
				FilterDialog.ShowDialog(type, "", Parent as Form);
			}
		}

		/// <summary>
		/// Returns true at once when Tag already holds a resolved ID. Returns false when the form
		/// is disposed, the session is missing or disconnected, or the text is empty. Otherwise the
		/// name is looked up, with onlyCreate passed through; a match fills Text and Tag, and no
		/// match opens the filter dialog with the typed text as the search.
		/// </summary>
		public bool SearchOrInsertAusleihrechteStufe(bool onlyCreate = false)
		{
			if (!IsDisposed && DataSession != null && DataSession.IsConnected && !string.IsNullOrEmpty(txtAusleihrechte.Text))
			{
				if (txtAusleihrechte.Tag == null)
				{
					dboAusleihrechteStufe ausleihrechteStufe = VeldaLin.Data.XPO.DataLayer.SearchAusleihrechteStufeByName(txtAusleihrechte.Text, onlyCreate, DataSession);
					if (ausleihrechteStufe != null)
					{
						txtAusleihrechte.Text = ausleihrechteStufe.Name;
						txtAusleihrechte.Tag = ausleihrechteStufe.ID;
						return true;
					}
					else
					{
						FilterDialog.Top = tabZusatzfelder.PointToScreen(txtAusleihrechte.Location).Y;
						FilterDialog.Left = tabZusatzfelder.PointToScreen(txtAusleihrechte.Location).X;
						FilterDialog.ShowDialog(ComboFilterDialogType.AusleihrechteStufe, txtAusleihrechte.Text, Parent as Form);
						// Text and Tag change only when the dialog returns OK with an object
						// selected. The result depends on DialogResult alone, so OK without a
						// selection still returns true while Tag stays null.
						if (FilterDialog.DialogResult == DialogResult.OK && FilterDialog.SelectedObject != null)
						{
							txtAusleihrechte.Text = (FilterDialog.SelectedObject as dboAusleihrechteStufe).Name;
							txtAusleihrechte.Tag = (FilterDialog.SelectedObject as dboAusleihrechteStufe).ID;
						}
						return FilterDialog.DialogResult == DialogResult.OK;
					}
				}
				else return true;
			}
			else return false;
		}

		/// <summary>
		/// Any change of the text, typed or not, discards the resolved level, so it is looked up
		/// again. Code that resolves a level sets Text first, then Tag.
		/// </summary>
		private void txtAusleihrechte_TextChanged(object sender, EventArgs e)
		{
			txtAusleihrechte.Tag = null;
		}

		/// <summary>
		/// Every validation source except the tooltip first tries to resolve the level;
		/// SaveButtonCreate passes onlyCreate as true. The icon shows Ok when the text is empty or
		/// a level with exactly that name exists, and Error otherwise.
		/// </summary>
		private void txtAusleihrechte_InputValidation(object sender, ValidationEventArgs e)
		{

			if (e.SourceOfValidation != ValidationSource.ValidatingToolTip)
			{
				if (sender == txtAusleihrechte) SearchOrInsertAusleihrechteStufe(e.SourceOfValidation == ValidationSource.SaveButtonCreate);
			}
			if (!IsDisposed)
			{
				if (sender == txtAusleihrechte) e.ImageState = string.IsNullOrEmpty(txtAusleihrechte.Text) || VeldaLin.Data.XPO.DataLayer.DoesObjectExist<VeldaLin.Data.XPO.dboAusleihrechteStufe>(DataSession, new BinaryOperator("Name", txtAusleihrechte.Text, BinaryOperatorType.Equal)) ? VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.Ok : VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxImageState.Error;
			}

			e.Handled = true;
		}

		/// <summary>
		/// Like the membership form, this general form needs no saved record and passes -1 as the
		/// ID.
		/// </summary>
		private void ctxButtonDatenschutzFormular_ItemClick(object sender, ItemClickEventArgs e)
		{

			PrintHelper.ThrowErrorIfNeeded(PrintHelper.PrintReport(Path.Combine(Manager.Settings.BasePathFormulare, "FormularDatenschutzDatenerhebung.repx"), "", reportFilterType.Allgemein, -1));
		}

		/// <summary>
		/// Column-header and row menus of this grid, like those of the other three grids below,
		/// open the shared popupListViews menu at the click point converted to screen coordinates.
		/// </summary>
		private void gridLeiherGruppen_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == GridMenuType.Column || e.MenuType == GridMenuType.Row)
			{
				popupListViews.ShowPopup(gridControlLeiherGruppe.PointToScreen(e.Point));
			}
		}

		private void gridVorgaenge_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == GridMenuType.Column || e.MenuType == GridMenuType.Row)
			{
				popupListViews.ShowPopup(gridControlVorgaenge.PointToScreen(e.Point));
			}
		}

		private void gridVormerkungen_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == GridMenuType.Column || e.MenuType == GridMenuType.Row)
			{
				popupListViews.ShowPopup(gridControlVormerkungen.PointToScreen(e.Point));
			}
		}

		private void gridGebühren_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == GridMenuType.Column || e.MenuType == GridMenuType.Row)
			{
				popupListViews.ShowPopup(gridControlGebühren.PointToScreen(e.Point));
			}
		}

		/// <summary>
		/// Prints the grid of the current tab under the same key used for its saved layout; other
		/// tabs print nothing.
		/// </summary>
		private void ctxPrint_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (mainTab.SelectedTabPage == tabAusleihen) gridVorgaenge.PrintGrid(this.Name + ".Historie", this);
			if (mainTab.SelectedTabPage == tabGebuehren) gridGebühren.PrintGrid(this.Name + ".Gebuehren", this);
			if (mainTab.SelectedTabPage == tabGruppen) gridLeiherGruppen.PrintGrid(this.Name + ".Leihergruppen", this);
			if (mainTab.SelectedTabPage == tabVormerkungen) gridVormerkungen.PrintGrid(this.Name + ".Vormerkungen", this);
		}

		/// <summary>
		/// Modal form, unlike barButtonAddGebuehr_ItemClick. The grids refresh after it closes,
		/// whatever its result.
		/// </summary>
		private void cmdEinzahlung_Click(object sender, EventArgs e)
		{
			if (EnsureSaved())
			{
				using (var frm = new frmKontobewegung(_dataSource.ID, "", 0, null))
				{
					frm.ShowDialog();
					RefreshGrids();
				}
			}
		}

		/// <summary>
		/// Pre-fills the country stored by frmEditLeiher_FormClosing, if one is set.
		/// </summary>
		private void frmEditLeiher_Load(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(Manager.Settings.LeiherDlgDefaultCountry))
			{
				txtLand.Text = Manager.Settings.LeiherDlgDefaultCountry;
			}
		}

		private void txtPLZ_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtOrt_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtPLZ_Leave(object sender, EventArgs e)
		{

		}

		private void txtPLZ_ButtonClick(object sender, ButtonPressedEventArgs e)
		{

		}

		/// <summary>
		/// History group rows are drawn by the shared helper, which adds a count to the header.
		/// </summary>
		private void gridVorgaenge_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
		{
			VeldaLin.BaseLib.Layout.GridHelper.GridHelper.GridCustomDrawGroupHeaderWithCount(sender, e);
		}
	}
}
