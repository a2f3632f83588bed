/*
 * Shows a set of records of one type (dboAutor, dboVerlag, dboStandort, dboBereich or
 * dboMedientyp) in a grid with a computed media count per row, and lets the user pick exactly one
 * as the target. On merge, a background thread moves every dboBook of the other records onto the
 * target, deletes each record left without media and raises OnItemDeleted for it. Grid access from
 * that thread goes through SafeInvokeContext. The session of the first record is disposed at the
 * end, and the form then closes itself whether or not the merge succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Modules.Globals;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace VeldaLin.Verwaltung.Medien.Dialoge
{
	internal class frmMerge : VeldaLinBaseForm
	{
		#region private Felder

		/// <summary>
		/// The records to merge. The branch is chosen by the exact type of the first element, and
		/// each query casts every element to that type, so all elements must share it.
		/// </summary>
		private readonly object[] _merge;
		#endregion
		#region Konstruktor
		public frmMerge(object[] merge)
		{
			InitializeComponent();
			_merge = merge;
		}
		#endregion
		#region Events

		#region Form

		private void frmMerge_Shown(object sender, EventArgs e)
		{
			// Each record becomes a row; the AnzahlMedien column is filled by
			// gridMerge_CustomUnboundColumnData.
			mainGrid.DataSource = this._merge;
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void cmdMerge_Click(object sender, EventArgs e)
		{
			var t = new Thread(() =>
			{
				using (new WorkingProgressHelper("Elemente werden zusammengeführt", this))
				{
					DevExpress.Xpo.Session session = null;
					try
					{
						// This is an exact type comparison, so a subclass matches no branch and
						// nothing is merged, but the form still closes.
						if (_merge[0].GetType() == typeof(dboAutor))
						{
							int mergeInto = -1;

							// Reading the selection is marshalled to the UI thread. cmdMerge is
							// enabled only with exactly one selected row, so index 0 is the
							// target.
							this.SafeInvokeContext.ExecuteThreadSafe(
								(MethodInvoker)(() => { mergeInto = GridHelper.GetSelectedItems<dboAutor>(this.gridMerge)[0].ID; }));

							// The target is loaded in the first record's session, which is the
							// session disposed in the finally block.
							session = ((dboAutor)_merge[0]).Session;
							dboAutor v = session.GetObjectByKey<dboAutor>(mergeInto);

							try
							{
								// Every record except the target is a source. For example, with
								// IDs 3, 7 and 9 and 7 selected, the books of 3 and 9 move to 7.
								foreach (dboAutor a in from dboAutor a in _merge where a.ID != v.ID select a)
								{
									foreach (dboBook m in a.Medien)
									{
										m.Autor = v;
										m.Save();
									}
									// Raised with the ID in this branch and the Verlag branch, but
									// with the record itself in the other three. It fires before
									// the media check, even if the record is then kept.
									this.OnItemDeleted?.Invoke(a.ID);
									// Remaining media are counted on the record as obtained
									// through a new Session. Only a count of zero deletes it;
									// otherwise it stays and an error is logged.
									if (((dboAutor)DataLayer.RecallObjectWithSession(a, new DevExpress.Xpo.Session())).Medien.Count == 0)
										a.Delete();
									else
									{
										Manager.LogError("frmMerge", "cmdMerge_Click", "Autor {0} wird nicht gelöscht - noch Medien zugeordnet", a);
									}
								}
							}
							catch (Exception exc) { Manager.LogError("frmMerge", "cmdMerge_Click", exc); }
						}
						else if (_merge[0].GetType() == typeof(dboVerlag))
						{
							int mergeInto = -1;
							this.SafeInvokeContext.ExecuteThreadSafe(
								(MethodInvoker)(() => { mergeInto = GridHelper.GetSelectedItems<dboVerlag>(this.gridMerge)[0].ID; }));
							session = ((dboVerlag)_merge[0]).Session;
							dboVerlag v = session.GetObjectByKey<dboVerlag>(mergeInto);
							try
							{
								foreach (dboVerlag a in from dboVerlag a in _merge where a.ID != v.ID select a)
								{
									foreach (dboBook m in a.Medien)
									{
										m.Verlag = v;
										m.Save();
									}
									this.OnItemDeleted?.Invoke(a.ID);
									// Same zero-media rule as for authors, using EnsureSession
									// with a fresh Session.
									if (DataLayer.EnsureSession(a, new DevExpress.Xpo.Session()).Medien.Count ==
									    0)
										a.Delete();
									else
									{
										Manager.LogError("frmMerge", "cmdMerge_Click", "Verlag {0} wird nicht gelöscht - noch Medien zugeordnet", a);
									}
								}
							}
							catch (Exception exc) { Manager.LogError("frmMerge", "cmdMerge_Click", exc); }
						}
						else if (_merge[0].GetType() == typeof(dboStandort))
						{
							int mergeInto = -1;
							this.SafeInvokeContext.ExecuteThreadSafe(
								(MethodInvoker)(() => { mergeInto = GridHelper.GetSelectedItems<dboStandort>(this.gridMerge)[0].ID; }));
							session = ((dboStandort)_merge[0]).Session;
							dboStandort v = session.GetObjectByKey<dboStandort>(mergeInto);
							try
							{
								foreach (dboStandort a in from dboStandort a in _merge where a.ID != v.ID select a)
								{
									foreach (dboBook m in a.Medien)
									{
										m.Standort = v;
										m.Save();
									}
									this.OnItemDeleted?.Invoke(a);
									if (DataLayer.EnsureSession(a, new DevExpress.Xpo.Session()).Medien.Count ==
									    0)
										a.Delete();
									else
									{
										Manager.LogError("frmMerge", "cmdMerge_Click", "Standort {0} wird nicht gelöscht - noch Medien zugeordnet", a);
									}
								}
							}
							catch (Exception exc) { Manager.LogError("frmMerge", "cmdMerge_Click", exc); }
						}
						else if (_merge[0].GetType() == typeof(dboBereich))
						{
							int mergeInto = -1;
							this.SafeInvokeContext.ExecuteThreadSafe(
								(MethodInvoker)(() => { mergeInto = GridHelper.GetSelectedItems<dboBereich>(this.gridMerge)[0].ID; }));
							session = ((dboBereich)_merge[0]).Session;
							dboBereich v = session.GetObjectByKey<dboBereich>(mergeInto);
							try
							{
								foreach (dboBereich a in from dboBereich a in _merge where a.ID != v.ID select a)
								{
									foreach (dboBook m in a.Medien)
									{
										m.Bereich = v;
										m.Save();
									}
									this.OnItemDeleted?.Invoke(a);
									if (DataLayer.EnsureSession(a, new DevExpress.Xpo.Session()).Medien.Count ==
									    0)
										a.Delete();
									else
									{
										Manager.LogError("frmMerge", "cmdMerge_Click", "Bereich {0} wird nicht gelöscht - noch Medien zugeordnet", a);
									}
								}
							}
							catch (Exception exc) { Manager.LogError("frmMerge", "cmdMerge_Click", exc); }
						}
						else if (_merge[0].GetType() == typeof(dboMedientyp))
						{
							int mergeInto = -1;
							this.SafeInvokeContext.ExecuteThreadSafe(
								(MethodInvoker)(() => { mergeInto = GridHelper.GetSelectedItems<dboMedientyp>(this.gridMerge)[0].ID; }));
							session = ((dboMedientyp)_merge[0]).Session;
							dboMedientyp v = session.GetObjectByKey<dboMedientyp>(mergeInto);
							try
							{
								foreach (dboMedientyp a in from dboMedientyp a in _merge where a.ID != v.ID select a)
								{
									foreach (dboBook m in a.Medien)
									{
										m.Medientyp = v;
										m.Save();
									}
									this.OnItemDeleted?.Invoke(a);
									if (DataLayer.EnsureSession(a, new DevExpress.Xpo.Session()).Medien.Count ==
									    0)
										a.Delete();
									else
									{
										Manager.LogError("frmMerge", "cmdMerge_Click", "Medientyp {0} wird nicht gelöscht - noch Medien zugeordnet", a);
									}
								}
							}
							catch (Exception exc)
							{
								// Unlike the other branches, a failure while merging media types
								// is logged only as a warning.
								Manager.LogWarning("frmMerge", "cmdMerge_Click", exc);
							}
						}
					}
					catch (Exception exc)
					{
						// Catches failures outside the per-type loops; for example, an empty
						// _merge makes _merge[0] throw.
						Manager.LogError("frmMerge", "cmdMerge_Click", exc);
					}
					finally
					{
						session?.Dispose();
					}
				}
				// Runs after the progress helper is disposed and closes the form on the UI thread,
				// even after an error.
				this.SafeInvokeContext.ExecuteThreadSafe((MethodInvoker) (() =>
				{
					this.Close();
				}));
			});
			Globals.SetThreadInformation(t);
			// As a background thread it does not keep the process alive if the application exits
			// mid-merge.
			t.IsBackground = true;
			t.Start();
		}
		#endregion

		#region Grid

		private void gridMerge_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// Merging needs exactly one target, so any other selection count disables the button.
			cmdMerge.Enabled = gridMerge.HasRowSelected() && gridMerge.SelectedRowsCount == 1;
		}

		private void gridMerge_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// Only the unbound AnzahlMedien column is computed here. Rows of any type not listed
			// leave e.Value unset.
			if (e.Column.FieldName.Equals("AnzahlMedien", StringComparison.InvariantCultureIgnoreCase))
			{
				var v = e.Row;
				if (v is dboBereich)
					e.Value = ((dboBereich)v).Medien.Count;
				if (v is dboStandort)
					e.Value = ((dboStandort)v).Medien.Count;
				if (v is dboMedientyp)
					e.Value = ((dboMedientyp)v).Medien.Count;
				if (v is dboVerlag)
					e.Value = ((dboVerlag)v).Medien.Count;
				if (v is dboAutor)
					e.Value = ((dboAutor)v).Medien.Count;
			}
		}
		#endregion
		#endregion
		/// <summary>
		/// The argument is an ID or a record, depending on the merged type.
		/// </summary>
		public delegate void itemDeleted(object item);

		public event itemDeleted OnItemDeleted;

		#region Designer

		private DevExpress.XtraEditors.LabelControl labelX1;
		private DevExpress.XtraEditors.SimpleButton cmdMerge;
		private DevExpress.XtraEditors.SimpleButton cmdCancel;
		private DevExpress.XtraGrid.GridControl mainGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView gridMerge;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colMedien;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Releases designer components before the base form disposes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// colMedien is an unbound integer column. The view sorts by it descending, so records with
		/// the most media come first, and rows are read-only.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMerge));
			this.labelX1 = new DevExpress.XtraEditors.LabelControl();
			this.cmdMerge = new DevExpress.XtraEditors.SimpleButton();
			this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
			this.mainGrid = new DevExpress.XtraGrid.GridControl();
			this.gridMerge = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMedien = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridMerge)).BeginInit();
			this.SuspendLayout();
			this.labelX1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
			this.labelX1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.labelX1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelX1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelX1.Location = new System.Drawing.Point(12, 12);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(495, 46);
			this.labelX1.TabIndex = 0;
			this.labelX1.Text = resources.GetString("labelX1.Text");
			this.cmdMerge.AccessibleRole = AccessibleRole.PushButton;
			this.cmdMerge.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
			this.cmdMerge.Enabled = false;
			this.cmdMerge.Image = Symbole.Merge;
			this.cmdMerge.Location = new System.Drawing.Point(368, 182);
			this.cmdMerge.Name = "cmdMerge";
			this.cmdMerge.Size = new System.Drawing.Size(139, 25);
			this.cmdMerge.TabIndex = 2;
			this.cmdMerge.Text = "&Zusammenführen";
			this.cmdMerge.Click += new EventHandler(this.cmdMerge_Click);
			this.cmdCancel.AccessibleRole = AccessibleRole.PushButton;
			this.cmdCancel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
			this.cmdCancel.Image = Symbole.Abbrechen;
			this.cmdCancel.Location = new System.Drawing.Point(272, 182);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(90, 25);
			this.cmdCancel.TabIndex = 20;
			this.cmdCancel.Text = "&Abbrechen";
			this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
			this.mainGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.mainGrid.Cursor = Cursors.Default;
			this.mainGrid.Location = new System.Drawing.Point(12, 64);
			this.mainGrid.MainView = this.gridMerge;
			this.mainGrid.Name = "mainGrid";
			this.mainGrid.Size = new System.Drawing.Size(495, 112);
			this.mainGrid.TabIndex = 21;
			this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridMerge});
			this.gridMerge.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colName,
				this.colMedien});
			this.gridMerge.GridControl = this.mainGrid;
			this.gridMerge.Name = "gridMerge";
			this.gridMerge.OptionsBehavior.Editable = false;
			this.gridMerge.OptionsDetail.EnableMasterViewMode = false;
			this.gridMerge.OptionsView.ShowGroupPanel = false;
			this.gridMerge.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colMedien, ColumnSortOrder.Descending)});
			this.gridMerge.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridMerge_FocusedRowChanged);
			this.gridMerge.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gridMerge_CustomUnboundColumnData);
			this.colName.Caption = "Name";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 0;
			this.colName.Width = 238;
			this.colMedien.Caption = "Anzahl Medien";
			this.colMedien.FieldName = "AnzahlMedien";
			this.colMedien.MaxWidth = 80;
			this.colMedien.MinWidth = 80;
			this.colMedien.Name = "colMedien";
			this.colMedien.UnboundType = UnboundColumnType.Integer;
			this.colMedien.Visible = true;
			this.colMedien.VisibleIndex = 1;
			this.colMedien.Width = 80;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(517, 215);
			this.Controls.Add(this.mainGrid);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdMerge);
			this.Controls.Add(this.labelX1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(533, 254);
			this.Name = "frmMerge";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Einträge zusammenführen";
			this.Shown += new EventHandler(this.frmMerge_Shown);
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridMerge)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
