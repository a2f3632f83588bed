/*
 * Shows the loans or reservations whose ids are passed in and, on confirmation, extends those
 * loans, aligns their return dates, or turns the reservations into loans. The constructor runs
 * InitializeComponent, retitles the dialog for its type, adds the status image column, and binds
 * _listItems to the grid. It then fills that list from DataSession, and the fill step also
 * proposes a date in dateEdit1. cmdOK_Click walks _listItems inside a transaction on a new
 * Session, commits, and closes the form. The grid's unbound-data event picks a status icon for
 * each row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.Data.XPO;
using VeldaLin.Modules.Globals;

namespace VeldaLin.Verwaltung.Historie.Verlaengerung
{
	internal partial class frmMedienVerlaengern : VeldaLinBaseForm
	{

		#region Fields

		/// <summary>
		/// Ids passed to the constructor; set by whichever Build method runs, read as dboHistory or
		/// dboVormerkung keys.
		/// </summary>
		private List<int> _historienListe;

		/// <summary>
		/// Grid data source, bound in the constructor before the Build methods add rows;
		/// cmdOK_Click processes exactly these items.
		/// </summary>
		private readonly List<VerlaengernListItem> _listItems = new List<VerlaengernListItem>();

		/// <summary>
		/// Status images taken once per form; InitIcons registers each in ObjectsToDispose so the
		/// base form disposes them.
		/// </summary>
		private readonly System.Drawing.Image ausleihe_abgeschlossen = IconsMedientyp.ausleihe_abgeschlossen;

		private readonly System.Drawing.Image ausleihe_normal = IconsMedientyp.ausleihe_normal;

		private readonly System.Drawing.Image ausleihe_stufe1 = IconsMedientyp.ausleihe_stufe1;


		private readonly System.Drawing.Image ausleihe_stufe2 = IconsMedientyp.ausleihe_stufe2;

		private readonly System.Drawing.Image ausleihe_stufe3 = IconsMedientyp.ausleihe_stufe3;


		private readonly System.Drawing.Image ausleihe_ueberfaellig = IconsMedientyp.ausleihe_ueberfaellig;

		private readonly System.Drawing.Image ausleihe_vormerkung = IconsMedientyp.Vormerkung;
		/// <summary>
		/// Grid column for the extension count; it is configured in InitializeComponent like the
		/// other columns.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colAnzVerlängerungen;

		#endregion Fields

		#region Constructor

		/// <summary>
		/// CTOR
		/// </summary>
		/// <param name="historien"></param>
		public frmMedienVerlaengern(List<int> historien, TypeOfVerlängernDialog dialogType = TypeOfVerlängernDialog.AusleiheVerlängern)
		{
			// Must run first, since every later step uses controls or DataSession created here.
			InitializeComponent();

			// Only the two non-default types change texts; AusleiheVerlängern keeps the designer
			// texts.
			SetDialogType(dialogType);

			InitIcons();
			mainGrid.DataSource = _listItems;

			// These two types read the ids as dboHistory keys; any other type reads them as
			// reservations.
			if (dialogType == TypeOfVerlängernDialog.RückgabeAngleichen || dialogType == TypeOfVerlängernDialog.AusleiheVerlängern)
			{
				BuildListeAusleihe(historien, dialogType);
			}
			else
			{
				BuildListeVormerkungen(historien);
			}
		}

		#endregion Constructor

		#region Members

		/// <summary>
		/// Symbolspalte und Statussymbole initialisieren
		/// </summary>
		private void InitIcons()
		{
			//symbol
			GridHelper.AddImageColumn(gridVerlängerung, mainGrid, "", "Symbol", 0, 25, " ");
			// Registered so the base form can dispose the images with the form.
			ObjectsToDispose.Add(ausleihe_abgeschlossen);
			ObjectsToDispose.Add(ausleihe_normal);
			ObjectsToDispose.Add(ausleihe_ueberfaellig);
			ObjectsToDispose.Add(ausleihe_stufe1);
			ObjectsToDispose.Add(ausleihe_stufe2);
			ObjectsToDispose.Add(ausleihe_stufe3);
			ObjectsToDispose.Add(ausleihe_vormerkung);
		}

		private void SetDialogType(TypeOfVerlängernDialog dialogType)
		{
			// There is no case for AusleiheVerlängern, so its texts stay as set in
			// InitializeComponent.
			switch (dialogType)
			{
				case TypeOfVerlängernDialog.RückgabeAngleichen:
					// Dialog titelleiste
					Text = @"Rückgaben angleichen";
					labelControl1.Text = @"Gemeinsames Rückgabedatum:";
					//Headertext
					dialogHeader.Text = @"<b><size=12><i>Rückgaben </i><color=#B02B2C>angleichen</color></size></b>";
					// Bestätigung button
					cmdOK.Text = @"Angleichen";
					break;
				case TypeOfVerlängernDialog.VormerkungWeiterführen:
					// Dialog titelleiste
					Text = @"Vormerkung(en) weiterführen";
					labelControl1.Text = @"Gemeinsames Rückgabedatum:";
					//Headertext
					dialogHeader.Text = @"<b><size=12><i>Vormerkung(en) </i><color=#B02B2C>weiterführen</color></size></b>";
					// Bestätigung button
					cmdOK.Text = @"Weiterführen";
					break;
			}
		}

		/// <summary>
		/// Erstellt die Liste - gedacht wenn Vormerkungen umgewandelt werden sollen.
		/// </summary>
		/// <param name="VormerkungsEinträge"></param>
		private void BuildListeVormerkungen(List<int> VormerkungsEinträge)
		{
			_historienListe = VormerkungsEinträge;
			var dateSet = false;

			foreach (var historyID in _historienListe)
			{
				var vormerkung = DataSession.GetObjectByKey<dboVormerkung>(historyID);
				if (vormerkung == null) continue;

				var li = new VerlaengernListItem();
				li.Titel = vormerkung.Medium.Titel;
				li.Leiher = vormerkung.Leiher.CompleteName;
				li.AusleiheVon = vormerkung.VormerkungVon.ToShortDateString();
				li.AusleiheBis = vormerkung.VormerkungBis.ToShortDateString();
				li.Vormerkung = vormerkung;
				li.TypeOfItem = TypeOfListItem.Vormerkung;
				_listItems.Add(li);

				// A reservation's end date is proposed only if exactly one id was passed and that
				// date lies in the future. For example, with two ids the count is 2, so no date is
				// set here.
				if (_historienListe.Count != 1 || vormerkung.VormerkungBis <= DateTime.Now) continue;

				dateEdit1.DateTime = vormerkung.VormerkungBis;
				dateSet = true;
			}

			// Reached when no single future reservation set the date.
			if (dateSet) return;

			// The fallback always computes a "Buch" loan period from now, whatever media the
			// reservations hold.
			var mt = DataLayer.SearchMedientypByName("Buch", true, DataSession, true);
			using (var aus = new BaseLib.Helpers.Ausleihe.Ausleihe(DataSession))
				dateEdit1.DateTime = aus.CalculateAusleihdauer(mt, DateTime.Now);
		}

		/// <summary>
		/// Erstellt die Liste für den Formulartyp Ausleihe Verlängern
		/// </summary>
		/// <param name="HistorienEinträge"></param>
		private void BuildListeAusleihe(List<int> HistorienEinträge, TypeOfVerlängernDialog dialogType)
		{
			_historienListe = HistorienEinträge;

			var mt = DataLayer.SearchMedientypByName("Buch", true, DataSession, true);
			// Starting at MinValue lets the first qualifying return date win the first comparison.
			var lastDateTime = DateTime.MinValue;

			foreach (var historyID in _historienListe)
			{
				var hist = DataSession.GetObjectByKey<dboHistory>(historyID);
				if (hist == null) continue;

				var li = new VerlaengernListItem
				{
					Titel = hist.Medium.Titel,
					Leiher = hist.Leiher.CompleteName,
					AusleiheVon = hist.AusleiheVon.ToShortDateString(),
					AusleiheBis = hist.AusleiheBis.ToShortDateString(),
					Historie = hist,
					TypeOfItem = TypeOfListItem.History
				};
				_listItems.Add(li);

				// mt is replaced by each entry's media type, so the loan period computed below
				// follows the current item.
				mt = hist.Medium.Medientyp;

				if (dialogType == TypeOfVerlängernDialog.RückgabeAngleichen)
				{
					// For alignment, the editor ends at the latest return date below
					// DauerleihgabeDateTime. For example, dates of the 10th, 20th and 15th set 10,
					// then 20, and 15 is skipped. If no entry qualifies, the editor is left
					// unchanged.
					if (hist.AusleiheBis >= Globals.DauerleihgabeDateTime ||
					    hist.AusleiheBis <= lastDateTime) continue;

					dateEdit1.DateTime = hist.AusleiheBis;
					lastDateTime = hist.AusleiheBis;
				}
				else
				{
					using (var aus = new BaseLib.Helpers.Ausleihe.Ausleihe(DataSession))
					{
						// Each iteration overwrites the proposal, so the last loaded item's media
						// type decides the date shown.
						dateEdit1.DateTime = aus.CalculateAusleihdauer(mt, DateTime.Now);
					}
				}
			}
		}

		#endregion Members

		#region Events

		/// <summary>
		/// OK Event, alle im Fenster angezeigten Ausleihe(n) werden verlängert
		/// bzw. Vormerkungen werden als Ausleihe eingetragen
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdOK_Click(object sender, EventArgs e)
		{
			// Collects the medium ids of successful extensions and conversions.
			var res = new List<int>();
			// All changes share one transaction on this fresh Session and commit together at the
			// end; an exception rolls them back.
			using (var session = new Session())
			{
				session.BeginTransaction();
				try
				{
					using (var aushelper = new BaseLib.Helpers.Ausleihe.Ausleihe(session))
					{
						// If no date is set, no item is processed, but the commit and the saved
						// notice still run.
						if (dateEdit1.DateTime > DateTime.MinValue)
						{
							foreach (var item in _listItems)
							{
								if (item.TypeOfItem == TypeOfListItem.History)
								{
									//Ausleiheverlängerung
									var hist = item.Historie;
									// Checks whether keeping the original start and moving the end
									// to the chosen date collides with a reservation.
									var result = aushelper.PruefeVormerkungsUeberschneidung(hist.Medium, hist.AusleiheVon, dateEdit1.DateTime, hist.Leiher, -1);
									if (result == AusleihHelperErrorResults.VormerkungUeberschneidung)
									{
										if (VeldaLinMessageBox.Show(this,
											    "Die gewünschte Ausleihe überschneitet sich mit einer Vormerkung. Soll die Ausleihe trotzdem eingetragen werden?",
											    "Überschneidung", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
										{
											// Declining ends the whole loop. Items already
											// processed are still committed below.
											break;
										}
									}
									else if (result != AusleihHelperErrorResults.OK)
									{
										// Any other check failure is reported and also ends the
										// loop.
										AusleihHelper.ThrowAusleihError(result, this, hist.Leiher, hist.Medium);
										break;
									}

									var verlaengerungsresult = aushelper.BuchVerlaengern(hist.Medium, DateTime.MinValue,
										DataLayer.DateTimeToDbDateTime(dateEdit1.DateTime), false);
									// A failure for any other reason than too many extensions
									// gives no message.
									if (verlaengerungsresult.Success)
									{
										res.Add(verlaengerungsresult.Historie.Medium.ID);
									}
									else if (!verlaengerungsresult.Success &&
									         verlaengerungsresult.Result == AusleiheResultCode.Max_Verlängerungen_überschritten)
									{
										VeldaLinMessageBox.Show(this, $"Die Ausleihe \"{verlaengerungsresult.Historie.UserDisplayText}\" konnte nicht verlängert werden. Die Anzahl der zulässigen Verlängerungen wurde überschritten.", "Verlängerung nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									}
								}
								else
								{
									//Vormerkungsausleihe
									var vor = item.Vormerkung;
									// An item without a borrower or medium ends the loop, just as
									// a refusal does.
									if (vor.Leiher != null && vor.Medium != null)
									{
										var result = aushelper.PruefeAusleihwunsch(vor.Medium, vor.Leiher, 0, null, null);
										if (result == AusleihHelperErrorResults.VormerkungUeberschneidung)
										{
											if (VeldaLinMessageBox.Show(this,
												    "Die gewünschte Ausleihe überschneitet sich mit einer Vormerkung. Soll die Ausleihe trotzdem eingetragen werden?",
												    "Überschneidung", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
											{
												break;
											}
										}
										else if (result != AusleihHelperErrorResults.OK)
										{
											AusleihHelper.ThrowAusleihError(result, this, vor.Leiher, vor.Medium);
											break;
										}
									}
									else break;

									//Wenn das heutige Datum nicht das Vormerkungsdatum ist, fragen ob eine normale ausleihe mit heutigem start erstellt
									//werden soll
									if (vor.VormerkungVon.Date != DateTime.Now.Date)
									{
										if (VeldaLinMessageBox.Show(this,
											    "Der Start der Vormerkung weicht vom heutigen Datum ab. Soll die Vormerkung mit dem angegebenen Zeitraum übernommen (=Ja) oder das heutige Datum als Verleihstart (=Nein) benutzt werden?",
											    "Benutzerabfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
										{
											// Answering No moves the start to now and recomputes
											// VormerkungBis. BuchAusleihen below still takes its
											// end date from dateEdit1.
											vor.VormerkungVon = DateTime.Now;
											using (var v = new BaseLib.Helpers.Ausleihe.Ausleihe(vor))
												vor.VormerkungBis = v.CalculateAusleihdauer(vor.Medium.Medientyp,
													DateTime.Now);
										}
									}

									var aRes = aushelper.BuchAusleihen(vor.Medium, vor.Leiher, vor.VormerkungVon,
										dateEdit1.DateTime, false);
									// A failed booking leaves the reservation in place and moves
									// on to the next item.
									if (!aRes.Success) continue;

									res.Add(vor.Medium.ID);
									// The reservation is deleted only after its loan was booked.
									aushelper.VormerkungLoeschen(vor); //Vormerkung löschen
								}
							}
						}
						session.CommitTransaction();
						ThrowRecordSaved();
					}
				}
				catch (Exception ex)
				{
					// Rolls back only if the transaction is still open; the error is then handled
					// and the form still closes.
					if (session.InTransaction) session.RollbackTransaction();
					ex.HandleCatchedException();
				}
			}

			Close();
		}

		/// <summary>
		/// Das Statussymbol wird in das Grid geladen
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridVerlängerung_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			// Only the status image column is filled here; other unbound columns are left alone.
			if (!e.Column.FieldName.Equals(GridHelper.StatusImageColumn, StringComparison.InvariantCultureIgnoreCase)) return;

			// Rows are bound from _listItems, so each row is a VerlaengernListItem.
			var li = e.Row as VerlaengernListItem;
			if (li.TypeOfItem == TypeOfListItem.Vormerkung)
				e.Value = ausleihe_vormerkung;
			else
			{
				// A history row without its entry gets no icon.
				if (li.Historie == null) return;
				if (li.Historie.IsÜberfällig())
				{
					using (var v = new BaseLib.Helpers.Ausleihe.Ausleihe(li.Historie))
					{
						// Reminder levels 1 to 3 map to their own icons; any other value,
						// including 0, gets the generic overdue icon.
						switch (v.CalculateMahnstufe(li.Historie))
						{
							case 1:
								e.Value = ausleihe_stufe1;
								break;
							case 2:
								e.Value = ausleihe_stufe2;
								break;
							case 3:
								e.Value = ausleihe_stufe3;
								break;
							default:
								e.Value = ausleihe_ueberfaellig;
								break;
						}
					}
				}
				else
				{
					e.Value = ausleihe_normal;
				}
			}
		}

		#endregion Events
	}
}
