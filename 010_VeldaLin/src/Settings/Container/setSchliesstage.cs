/*
 * Settings page for a shop's opening weekdays and closing days, backed by the shared settings
 * singleton. Seven weekday checkboxes map to weekday flags, the grid is bound to the settings'
 * closing-day list, and a month calendar colors each day. Checkbox changes, adds, deletes and
 * imports all funnel into UpdateDialog. UpdateDialog writes the checkboxes back, rebinds the grid,
 * recalculates, and rebuilds the two lists the calendar draw handler reads. Those lists are
 * assigned only in UpdateDialog, so Deserialize must have run before the calendar paints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.BaseLib.Helpers.DateTimeCalculation;
using VeldaLin.Configuration;
using DevExpress.XtraEditors;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.BaseLib;
using System.Drawing;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Settings.Container
{
	internal partial class setSchliesstage : setBase
	{
		#region Fields

		/// <summary>
		/// Set while Deserialize fills the checkboxes, so each CheckedChanged skips UpdateDialog.
		/// Without it, the first changed box would Serialize the other, still unloaded boxes back
		/// into the settings.
		/// </summary>
		private bool _ignoreSelectionChange;
		/// <summary>
		/// Weekdays flagged as open, copied from SchließtageCalculations.ÖffnungsTag; the calendar
		/// draw handler checks each cell's weekday against it.
		/// </summary>
		private List<DayOfWeek> _öffnungsTage;
		/// <summary>
		/// Dates of every configured closing day; the calendar draw handler tests each cell date
		/// against it.
		/// </summary>
		private List<DateTime> _schließTage;
		private GroupControl groupBox1;
		private CheckEdit chkSunday;
		private CheckEdit chkSaturday;
		private CheckEdit chkFriday;
		private CheckEdit chkThursday;
		private CheckEdit chkWednesday;
		private CheckEdit chkTuesday;
		private CheckEdit chkMonday;
		private GroupControl groupBox2;
		private GroupControl groupBox3;
		private SimpleButton cmdNeu;
		private SimpleButton cmdDeleteSchliesstag;
		private SimpleButton cmdFeiertagImport;
		private System.Windows.Forms.ImageList imageList1;
		private DevExpress.XtraScheduler.DateNavigator monthCalendar;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private GridColumn colDatum;
		private GridColumn colName;
		private GridColumn colTyp;

		#endregion Fields

		#region Constructors

		public setSchliesstage()
		{
			InitializeComponent();
			imageList1.Images.Add(Symbole.calendar_blue, Color.Transparent);
			// Runs after InitializeComponent because it sets the checkboxes and grid created
			// there.
			Deserialize();
			ControlDisplayName = "Schließtage";
		}

		#endregion Constructors

		#region Methods

		public override void Serialize()
		{
			Singleton.Manager.Settings.SchliesstageKonfiguration.MontagOeffnungstag = chkMonday.Checked;
			Singleton.Manager.Settings.SchliesstageKonfiguration.DienstagOeffnungstag = chkTuesday.Checked;
			Singleton.Manager.Settings.SchliesstageKonfiguration.MittwochOeffnungstag = chkWednesday.Checked;
			Singleton.Manager.Settings.SchliesstageKonfiguration.DonnerstagOeffnungstag = chkThursday.Checked;
			Singleton.Manager.Settings.SchliesstageKonfiguration.FreitagOeffnungstag = chkFriday.Checked;
			Singleton.Manager.Settings.SchliesstageKonfiguration.SamstagOeffnungstag = chkSaturday.Checked;
			Singleton.Manager.Settings.SchliesstageKonfiguration.SonntagOeffnungstag = chkSunday.Checked;

			// Recalculates right after the flags are written, so the calculation reflects the
			// current checkboxes.
			SchließtageCalculations.UpdateSchliesstage();
		}

		public sealed override void Deserialize()
		{
			_ignoreSelectionChange = true;
			chkMonday.Checked = Singleton.Manager.Settings.SchliesstageKonfiguration.MontagOeffnungstag;
			chkTuesday.Checked = Singleton.Manager.Settings.SchliesstageKonfiguration.DienstagOeffnungstag;
			chkWednesday.Checked = Singleton.Manager.Settings.SchliesstageKonfiguration.MittwochOeffnungstag;
			chkThursday.Checked = Singleton.Manager.Settings.SchliesstageKonfiguration.DonnerstagOeffnungstag;
			chkFriday.Checked = Singleton.Manager.Settings.SchliesstageKonfiguration.FreitagOeffnungstag;
			chkSaturday.Checked = Singleton.Manager.Settings.SchliesstageKonfiguration.SamstagOeffnungstag;
			chkSunday.Checked = Singleton.Manager.Settings.SchliesstageKonfiguration.SonntagOeffnungstag;
			_ignoreSelectionChange = false;
			// One explicit call, made after the flag is cleared, runs UpdateDialog once with all
			// seven loaded values.
			OpenDaySelectionChanged(null, null);
			LoadSchliesstageListe();
		}

		private void setSignatur_Load(object sender, EventArgs e)
		{
		}

		private void UpdateDialog()
		{
			if (_ignoreSelectionChange)
				return;

			// Serialize comes first so the recalculation and the rebuilt lists below use the
			// current checkbox state.
			Serialize();
			LoadSchliesstageListe();
			SchließtageCalculations.UpdateSchliesstage();

			_öffnungsTage = new List<DayOfWeek>();
			foreach (var day in SchließtageCalculations.ÖffnungsTag)
			{
				if (day.Value)
					_öffnungsTage.Add(day.Key);
			}

			_schließTage = new List<DateTime>();
			foreach (var sTag in Singleton.Manager.Settings.SchliesstageKonfiguration.ListeSchliesstage)
			{
				_schließTage.Add(sTag.SchliesstagDatum);
			}

			// Moves the calendar to today and forces a repaint, so the draw handler redraws with
			// the lists just rebuilt.
			monthCalendar.DateTime = DateTime.Today;
			monthCalendar.Invalidate();
		}

		private void OpenDaySelectionChanged(object sender, EventArgs e)
		{
			UpdateDialog();
		}

		private void cmdNeu_Click(object sender, EventArgs e)
		{
			using (frmAddSchliesstage frm = new frmAddSchliesstage())
			{
				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					if (frm.IsRangeDefined)
					{
						// AddDays(1) makes the range inclusive: Von 1 March and Bis 3 March gives
						// 4 March minus 1 March, 3 days, so the loop adds 1, 2 and 3 March. If Bis
						// is before Von, Days is zero or negative and nothing is added.
						TimeSpan timeSpan = frm.DateRangeBis.AddDays(1) - frm.DateRangeVon;
						for (int i = 0; i < timeSpan.Days; i++)
						{
							Schliesstag schliesstag = new Schliesstag()
							{
								SchliesstagDatum = frm.DateRangeVon.AddDays(i),
								SchliesstagName = frm.Bezeichner,
								IstFeiertag = frm.IstFeiertag
							};

							// Dates already in the list are not checked, so a repeated date
							// becomes a second entry.
							Singleton.Manager.Settings.SchliesstageKonfiguration.ListeSchliesstage.Add(schliesstag);
						}
						UpdateDialog();
					}
					else
					{
						Schliesstag schliesstag = new Schliesstag()
						{
							SchliesstagDatum = frm.DateSingleDay,
							SchliesstagName = frm.Bezeichner,
							IstFeiertag = frm.IstFeiertag
						};
						Singleton.Manager.Settings.SchliesstageKonfiguration.ListeSchliesstage.Add(schliesstag);
						UpdateDialog();
					}
				}
			}
		}

		private void LoadSchliesstageListe()
		{
			gridControl.DataSource = Singleton.Manager.Settings.SchliesstageKonfiguration.ListeSchliesstage;
			gridControl.RefreshDataSource();
		}

		private void cmdDeleteSchliesstag_Click(object sender, EventArgs e)
		{
			// The grid is bound to the settings list, so selected rows are removed from that list
			// before UpdateDialog rebuilds the calendar lists.
			gridView.DeleteSelectedRows();
			UpdateDialog();
		}

		private void cmdFeiertagImport_Click(object sender, EventArgs e)
		{
			using (frmImportFeiertage frm = new frmImportFeiertage())
			{
				// The lists are refreshed only when the import dialog closes with OK.
				if (frm.ShowDialog() == DialogResult.OK)
					UpdateDialog();
			}
		}

		private void dateNavigator1_CustomDrawDayNumberCell(object sender, CustomDrawDayNumberCellEventArgs e)
		{
			// A closing date is drawn red even when it falls on an open weekday; an open weekday
			// that is not a closing date is green. Other days keep Handled false and get the
			// default drawing.
			if (!_schließTage.Contains(e.Date) && _öffnungsTage.Contains(e.Date.DayOfWeek))
			{
				Brush colorBrush = Brushes.LightGreen;
				StringFormat sf = new StringFormat();
				sf.Alignment = StringAlignment.Center;
				sf.LineAlignment = StringAlignment.Center;
				e.Graphics.DrawString(e.Date.Day.ToString(), monthCalendar.Font, colorBrush, e.Bounds, sf);

				e.Handled = true;
			}
			else if (_schließTage.Contains(e.Date))
			{
				Brush colorBrush = Brushes.Red;
				StringFormat sf = new StringFormat();
				sf.Alignment = StringAlignment.Center;
				sf.LineAlignment = StringAlignment.Center;
				e.Graphics.DrawString(e.Date.Day.ToString(), monthCalendar.Font, colorBrush, e.Bounds, sf);

				e.Handled = true;
			}
		}

		private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// Same rule as the selection handler: delete is enabled only while at least one row is
			// selected.
			cmdDeleteSchliesstag.Enabled = gridView.SelectedRowsCount > 0;
		}

		private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			cmdDeleteSchliesstag.Enabled = gridView.SelectedRowsCount > 0;
		}

		#endregion Methods

		#region Properties

		public bool TageKonfiguriert
		{
			get
			{
				// True when at least one weekday checkbox is checked; false only when all seven
				// are cleared.
				return (chkFriday.Checked ||
						chkThursday.Checked ||
						chkWednesday.Checked ||
						chkTuesday.Checked ||
						chkMonday.Checked ||
						chkSaturday.Checked ||
						chkSunday.Checked);
			}
		}


		#endregion Properties
	}
}
