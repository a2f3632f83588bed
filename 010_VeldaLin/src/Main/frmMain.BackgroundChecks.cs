/*
 * Builds letter-grouped navigation nodes for authors and publishers, and runs background checks
 * over loans, membership fees, reservations, unchecked loans and appointments. The checks update
 * and save database objects through the given XPO session and append their results to the shared
 * _toDoListItems list. Most checks follow one pattern. They count the objects, set the progress
 * bar's maximum and reset it on the UI thread through SafeInvokeContext, walk an XPCollection, and
 * report each step with SetStatusBarValues. To-do items are only added when the current user has
 * the matching modify right.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraScheduler;
using VeldaLin.BaseLib.Beiträge;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.BaseLib.Helpers.DateTimeCalculation;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Modules.ToDo;

namespace VeldaLin.Main
{
    public partial class frmMain
    {
        #region Navigation

        /// <summary>
        /// Build group consisting of letters of name
        /// </summary>
        List<TreeNode> LoadNavigationAutoren(string searchParam, Session sessionObject)
        {
            // Returns one node per letter that has at least one matching author, so a letter with
            // no match is left out of the list.
            var lstNodes = new List<TreeNode>();

            // Stays null when searchParam is null or empty, so then only the letter condition
            // restricts the count.
            CriteriaOperator searchFilter = null;
            if (!string.IsNullOrEmpty(searchParam))
            {
                // Contains matches searchParam anywhere inside the name, not just at its start.
                searchFilter = new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(nameof(dboAutor.Name)), searchParam);
            }

            // Letters run from 65 ('A') through 90 ('Z'); only ASCII letters are grouped, so
            // names starting with umlauts, digits or other characters get no node.
            for (int u = 65; u <= 90; u++)
            {
                // The letter condition accepts both cases: u+32 turns an uppercase code into its
                // lowercase one, e.g. 77 'M' and 109 'm', giving "Name LIKE 'M%' OR Name LIKE
                // 'm%'".
                var filterCrieria = DevExpress.Data.Filtering.CriteriaOperator.And(new List<CriteriaOperator>
                {
                    searchFilter,
                    CriteriaOperator.Parse($"Name LIKE '{(char)u}%' OR Name LIKE '{(char)(u+32)}%'"),
                });
                // One Count() query runs per letter, so a full build issues 26 database round
                // trips.
                var available = (Int32)sessionObject.Evaluate(typeof(dboAutor), CriteriaOperator.Parse("Count()"), filterCrieria);
                // Letters whose count is zero are skipped; a letter with 12 matching authors
                // produces the node text "M (12)".
                if (available > 0)
                {
                    var node = new TreeNode
                    {
                        Text = $"{(char)u} ({available})",
                        SelectedImageIndex = ImageAlphabet,
                        ImageIndex = ImageAlphabet,
                    };
                    // The tag stores the same combined filter used for the count, so the node
                    // carries both the letter and any search text. These letter nodes get id 0 and
                    // no parent node.
                    var tag = new ItemContainerTag
                    {
                        TypeOfContainer = ContainerType.AutorenEbene,
                        IdForContainerType = 0,
                        FilterCrieria = filterCrieria,
                        ParentNode = null,
                        CurrentNode = node
                    };
                    node.Tag = tag;
                    lstNodes.Add(node);
                }
            }
            return lstNodes;
        }

        /// <summary>
        /// Builds the publisher letter nodes the same way as LoadNavigationAutoren, counting
        /// dboVerlag objects and tagging nodes with ContainerType.VerlageEbene.
        /// </summary>
        List<TreeNode> LoadNavigationVerlage(string searchParam, Session sessionObject)
        {
            var lstNodes = new List<TreeNode>();

            CriteriaOperator searchFilter = null;
            if (!string.IsNullOrEmpty(searchParam))
            {
                searchFilter = new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(nameof(dboVerlag.Name)), searchParam);
            }

            // Same letter range and rules as for authors: 'A' through 'Z' only.
            for (int u = 65; u <= 90; u++)
            {
                var filterCrieria = DevExpress.Data.Filtering.CriteriaOperator.And(new List<CriteriaOperator>
                {
                    searchFilter,
                    CriteriaOperator.Parse($"Name LIKE '{(char)u}%' OR Name LIKE '{(char)(u+32)}%'"),
                });
                // One Count() query runs per letter against publishers, again up to 26 queries.
                var available = (Int32)sessionObject.Evaluate(typeof(dboVerlag), CriteriaOperator.Parse("Count()"), filterCrieria);
                if (available > 0)
                {
                    var node = new TreeNode
                    {
                        Text = $"{(char)u} ({available})",
                        SelectedImageIndex = ImageAlphabet,
                        ImageIndex = ImageAlphabet,
                    };
                    var tag = new ItemContainerTag
                    {
                        TypeOfContainer = ContainerType.VerlageEbene,
                        IdForContainerType = 0,
                        FilterCrieria = filterCrieria,
                        ParentNode = null,
                        CurrentNode = node
                    };
                    node.Tag = tag;
                    lstNodes.Add(node);
                }
            }
            return lstNodes;
        }

        #endregion

        #region Überprüfen Mahnungen

        /// <summary>
        /// Walks every loan not yet closed (Abgeschlossen false). It extends continuous loans that
        /// are past due and recomputes dunning level, overdue days and fees. It also marks reminder
        /// candidates, and saves a loan only if something changed. Afterwards it turns the
        /// per-level overdue counts into to-do items.
        /// </summary>
        private void CheckMahnstufen(Session sessionObject)
        {
            // Collects, per borrower, the loans picked for an e-mail reminder in this run.
            var leiher = new Dictionary<dboLeiher, List<dboHistory>>();

            var filter = new BinaryOperator(nameof(dboHistory.Abgeschlossen), false);
            var countVorgaenge = DataLayer.GetObjectCount<dboHistory>(sessionObject, filter);
            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                repositoryItemProgressBar1.Maximum = countVorgaenge;
                progressBackgroundTasks.EditValue = 0;
            });
            
            // Maps a dunning level to the number of overdue loans at that level, e.g. {0: 3, 2:
            // 1}.
            var overdues = new Dictionary<int, int>();
            
            using (var kalendar = new Ausleihe(sessionObject))
            {
                using (var colVorgaenge = new XPCollection<dboHistory>(sessionObject, filter))
                {
                    var counter = 0;
                    // The loop runs over a list taken from the collection and indexes into it with
                    // u.
                    var history = colVorgaenge.ToList();
                    for (int u = 0; u < history.Count; u++)
                    {
                        try
                        {
                            dboHistory vorgang = history[u];
                            bool change = false;
                            // Cancelling returns at once, so the to-do items after the loop are
                            // not added for this run.
                            if (CancelLongRunningTask) { return; }
                            SetStatusBarValues(countVorgaenge, counter++);
                            // Only media types with continuous lending are extended automatically;
                            // other overdue loans go straight to dunning.
                            if (vorgang.AusleiheBis < DateTime.Now && vorgang.Medium.Medientyp.AusleiheKontinuierlich)
                            {
                                // Repeats until the due date is no longer in the past or the
                                // extension limit is reached; a MaximaleAnzahlVerlängerungen of 0
                                // means no limit. Each pass computes the new return date from the
                                // current AusleiheBis plus the type's Ausleihdauer.
                                while (vorgang.AusleiheBis < DateTime.Now && (vorgang.Medium.Medientyp.MaximaleAnzahlVerlängerungen == 0 || vorgang.Verlängerungen < vorgang.Medium.Medientyp.MaximaleAnzahlVerlängerungen))
                                {
                                    if (vorgang.Medium.Medientyp.MaximaleAnzahlVerlängerungen == 0 || vorgang.Verlängerungen < vorgang.Medium.Medientyp.MaximaleAnzahlVerlängerungen)
                                    {
                                        var rueckgabe = BaseCalculator.CalculatorFactory.AusleihRueckgabeBerechnen(vorgang.AusleiheBis,
                                            vorgang.Medium.Medientyp.Ausleihdauer);
                                        kalendar.BuchVerlaengern(vorgang.Medium, vorgang.AusleiheVon, rueckgabe, vorgang.Dauerleihgabe);
                                    }
                                }
                            }
                            // Dunning level and overdue days are computed after any extension, so
                            // an extended loan is judged on its new due date.
                            var mahnstufe = kalendar.CalculateMahnstufe(vorgang);
                            var ueberfaellig = kalendar.UeberfaelligkeitInTagen(vorgang.AusleiheBis, vorgang.Medium.Medientyp);
                            // A negative overdue count means the loan is not yet due; it is stored
                            // as 0.
                            if (ueberfaellig < 0) { ueberfaellig = 0; }
                            if (mahnstufe != vorgang.Mahnstufe)
                            {
                                vorgang.Mahnstufe = mahnstufe;
                                change = true;
                            }
                            // Any loan still open marks its medium as lent.
                            if (!vorgang.Medium.Verliehen)
                            {
                                vorgang.Medium.Verliehen = true;
                                change = true;
                            }

                            // A DateTime.MinValue original due date is backfilled from
                            // AusleiheBis. Because this runs after the extension loop, it takes
                            // the already extended date.
                            if (vorgang.AusleiheBisUrsprünglich == DateTime.MinValue)
                            {
                                vorgang.AusleiheBisUrsprünglich = vorgang.AusleiheBis;
                                change = true;
                            }
                            if (vorgang.Ueberfaelligkeit != ueberfaellig)
                            {
                                vorgang.Ueberfaelligkeit = ueberfaellig;
                                change = true;
                            }

                            // Reminders need overdue days, the global e-mail reminder setting and
                            // the borrower's own reminder flag all at once.
                            if (ueberfaellig > 0 && Manager.Settings.EMailVorgangsErinnerungen && vorgang.Leiher.ErinnerungMail)
                            {
                                // MinValue means never reminded. Otherwise more than 10 whole days
                                // must have passed: reminded exactly 10 days ago gives Days == 10,
                                // so no new reminder.
                                if (vorgang.ErinnertAm == DateTime.MinValue || DateTime.Now.Subtract(vorgang.ErinnertAm).Days > 10)
                                {
                                    // Borrowers without an e-mail address are skipped. ErinnertAm
                                    // is then not updated, and they are checked again on the next
                                    // run.
                                    if (!String.IsNullOrEmpty(vorgang.Leiher.EMail))
                                    {
                                        if (!leiher.ContainsKey(vorgang.Leiher))
                                            leiher.Add(vorgang.Leiher, new List<dboHistory>());
                                        leiher[vorgang.Leiher].Add(vorgang);
                                        vorgang.ErinnertAm = DateTime.Today;
                                        vorgang.Erinnert = true;
                                        change = true;
                                    }
                                }
                            }

                            // Loan fee differences up to 0.05 are ignored, so rounding noise does
                            // not mark the loan as changed.
                            if (Math.Abs(vorgang.Ausleihgebühr - kalendar.GebuehrNeueAusleihe(vorgang.Medium.Medientyp, vorgang.Leiher, vorgang)) > 0.05)
                            {
                                vorgang.Ausleihgebühr = kalendar.GebuehrNeueAusleihe(vorgang.Medium.Medientyp, vorgang.Leiher, vorgang);
                                change = true;
                            }
                            // Dunning fees use a tighter tolerance of 0.01.
                            if (Math.Abs(vorgang.Mahngebühr - kalendar.CalculateMahngebuehr(vorgang)) > 0.01)
                            {
                                vorgang.Mahngebühr = kalendar.CalculateMahngebuehr(vorgang);
                                change = true;
                            }
                            // Saving only on change keeps LetzteÄnderung and LetzteÄnderungVon
                            // from being stamped on untouched loans; the medium's lending details
                            // are refreshed and saved along with it.
                            if (change)
                            {
                                vorgang.LetzteÄnderung = DateTime.Now;
                                vorgang.LetzteÄnderungVon = Manager.UserName;
                                vorgang.Save();
                                if (vorgang.Medium != null)
                                {
                                    vorgang.Medium.UpdateMedienAusleihDetails();
                                    vorgang.Medium.Save();
                                }
                            }

                            // Overdue loans are tallied per dunning level only when the
                            // ShowOverduesInTaskList setting is on; otherwise overdues stays empty
                            // and no overdue to-do items appear.
                            if (ueberfaellig > 0 && vorgang != null && Manager.Settings.ShowOverduesInTaskList)
                            {
                                if (!overdues.ContainsKey(mahnstufe))
                                    overdues.Add(mahnstufe, 1);
                                else
                                    overdues[mahnstufe]++;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure on one loan is logged and the loop goes on with the next;
                            // the progress counter was already advanced for it.
                            Manager.LogError(nameof(frmMain), nameof(CheckMahnstufen), ex);
                        }

                    }
                }
            }


            // One to-do item is created per dunning level that has overdue loans, e.g. {0: 3, 2:
            // 1} gives "3 Medien überfällig, ohne Mahnstufe" and "1 Medium überfällig in Mahnstufe
            // 2".
            if (SecurityRightsManager.HasRightsForVorgaenge(SecurityUserRight.Modify))
            {
                foreach (KeyValuePair<int, int> overdue in overdues)
                {
                    ToDoListItem item = new ToDoListItem();
                    if (overdue.Key == 0)
                        item.Text = overdues[0] == 1
                            ? "1 Medium überfällig, ohne Mahnstufe"
                            : $"{overdues[0]} Medien überfällig, ohne Mahnstufe";
                    else
                        item.Text = overdues[overdue.Key] == 1
                            ? $"1 Medium überfällig in Mahnstufe {overdue.Key}"
                            : $"{overdues[overdue.Key]} Medien überfällig in Mahnstufe {overdue.Key}";
                    item.Hinweis = "Vorgänge mahnen oder Ausleihe abschließen";
                    item.Datum = DateTime.Today;
                    item.Tag = new ToDoListTagItem()
                    {
                        ItemType = (ToDoListEnum)overdue.Key,
                        Key = -1
                    };
                    // Only levels 0 to 3 get an image index; any other level keeps the item's
                    // default.
                    switch (overdue.Key)
                    {
                        case 0:
                            item.ImageIndex = ToDoListItemImageIndex.AusleiheUeberfaellig;
                            break;
                        case 1:
                            item.ImageIndex = ToDoListItemImageIndex.AusleiheStufe1;
                            break;
                        case 2:
                            item.ImageIndex = ToDoListItemImageIndex.AusleiheStufe2;
                            break;
                        case 3:
                            item.ImageIndex = ToDoListItemImageIndex.AusleiheStufe3;
                            break;
                    }
                    _toDoListItems.Add(item);
                }
            }
        }

        /// <summary>
        /// Counts the borrowers whose membership fee is due and adds one to-do item for them.
        /// Borrowers exempt from annual fees (BefreiungJahresgebuehren) are not checked.
        /// </summary>
        private void CheckBeitragszahlungen(Session sessionObject)
        {
            // The progress maximum counts every borrower matching QueryMediaTotalWithoutArchiv,
            // exempt ones included.
            var countLeiher = DataLayer.GetObjectCount<dboLeiher>(sessionObject, VeldaLin.BaseLib.Helpers.Query.QueryHelper.QueryMediaTotalWithoutArchiv);
            var maxBeitragFaellig = 0;
            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                repositoryItemProgressBar1.Maximum = countLeiher;
                progressBackgroundTasks.EditValue = 0;
            });
            // With BeitragsModus.Off no borrower is checked, the count stays 0 and no to-do item
            // is added.
            if (Manager.Settings.BeitragsModus != BeitragsModus.Off)
            {
                var filter = CriteriaOperator.And(new BinaryOperator(nameof(dboLeiher.BefreiungJahresgebuehren), false), VeldaLin.BaseLib.Helpers.Query.QueryHelper.QueryMediaTotalWithoutArchiv);

                using (var colLeiher = new XPCollection<dboLeiher>(sessionObject, filter))
                {
                    var counter = 0;
                    foreach (var leiher in colLeiher)
                    {
                        if (CancelLongRunningTask) { return; }
                        // A null from GetFactory counts as not due.
                        var beitragsfaelligkeit = BeitragBase.GetFactory(leiher);
                        if (beitragsfaelligkeit != null && beitragsfaelligkeit.BeitragFällig)
                        {
                            maxBeitragFaellig++;
                        }
                        SetStatusBarValues(countLeiher, counter++);
                    }
                }
            }
            if (maxBeitragFaellig > 0 && SecurityRightsManager.HasRightsForGebuehren(SecurityUserRight.Modify))
            {
                _toDoListItems.Add(new ToDoListItem()
                {
                    Text = maxBeitragFaellig == 1 ? "Bei einem Leiher steht die Beitragszahlung an" : $"Bei {maxBeitragFaellig} Leihern steht die Beitragszahlung an",
                    Hinweis = "Beitragslauf durchführen",
                    Datum = DateTime.Today,
                    ImageIndex = ToDoListItemImageIndex.Beitragszahlung,
                    Tag = new ToDoListTagItem()
                    {
                        ItemType = ToDoListEnum.BeitragFaellig
                    }
                });
            }

        }

        /// <summary>
        /// Goes through all reservations. When AutoDeleteOldVormerkungen is on, it deletes those
        /// that have run out. Every other reservation refreshes its medium's lending details and is
        /// counted as open. Both totals are then reported as to-do items.
        /// </summary>
        private void CheckVormerkungsStatus(Session sessionObject)
        {
            var delete = 0;
            var changed = 0;


            var countVormerkungen = DataLayer.GetObjectCount<dboVormerkung>(sessionObject);
            SafeInvokeContext.ExecuteThreadSafe(() => SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                repositoryItemProgressBar1.Maximum = countVormerkungen;
                progressBackgroundTasks.EditValue = 0;
            }));
            using (var vormerkungen = new XPCollection<dboVormerkung>(sessionObject))
            {
                var counter = 0;
                // The loop walks a separate list taken before any reservation is deleted.
                foreach (var vormerkung in vormerkungen.ToList())
                {
                    // Both dates are compared against now plus one day. At 14:00, a reservation
                    // ending tomorrow at 09:00 is already earlier than tomorrow 14:00 and gets
                    // deleted.
                    if (vormerkung.VormerkungBis < DateTime.Now.AddDays(1) && vormerkung.VormerkungVon < DateTime.Now.AddDays(1) && Manager.Settings.AutoDeleteOldVormerkungen)
                    {
                        delete++;
                        vormerkung.Delete();
                    }
                    else
                    {
                        // The medium is saved only when UpdateMedienAusleihDetails reports a
                        // change. The reservation counts as open either way.
                        if (vormerkung.Medium.UpdateMedienAusleihDetails())
                            vormerkung.Medium.Save();
                        changed++;
                    }
                    SetStatusBarValues(countVormerkungen, counter++);
                }
            }

            // Both to-do items use the OffeneVormerkungen type and image and differ only in text
            // and hint.
            if (SecurityRightsManager.HasRightsForVorgaenge(SecurityUserRight.Modify))
            {
                if (delete > 0)
                {
                    _toDoListItems.Add(new ToDoListItem
                    {
                        Text = delete == 1 ? "1 Vormerkung wurde gelöscht" : $"{delete} Vormerkungen wurden gelöscht",
                        Hinweis = "Vormerkungsdatum wurde bereits überschritten",
                        Datum = DateTime.Today,
                        ImageIndex = ToDoListItemImageIndex.OffeneVormerkungen,
                        Tag = new ToDoListTagItem()
                        {
                            ItemType = ToDoListEnum.OffeneVormerkungen
                        }
                    });
                }

                if (changed > 0)
                {
                    _toDoListItems.Add(new ToDoListItem
                    {
                        Text = changed == 1 ? "1 Vormerkung ist offen" : $"{changed} Vormerkungen sind offen",
                        Hinweis = "Vormerkungen auf zurückgegebene Medien prüfen",
                        Datum = DateTime.Today,
                        ImageIndex = ToDoListItemImageIndex.OffeneVormerkungen,
                        Tag = new ToDoListTagItem()
                        {
                            ItemType = ToDoListEnum.OffeneVormerkungen
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Counts loans whose GeprueftWebOpac flag is false and adds one to-do item asking for them
        /// to be checked.
        /// </summary>
        private void CheckVorgaengeGeprueft(Session sessionObject)
        {
            var filter = new List<CriteriaOperator>
            {
                new BinaryOperator(nameof(dboHistory.GeprueftWebOpac), false),
            };
            // Users with a location who have StandorteAusblenden set only see loans of media at
            // their own location.
            if (Manager.CurrentUser != null && Manager.CurrentUser.Standort != null && Manager.CurrentUser.StandorteAusblenden)
            {
                // The property path Medium.Standort.ID filters on the location of the loan's
                // medium.
                filter.Add(new BinaryOperator($"{nameof(dboHistory.Medium)}.{nameof(dboBook.Standort)}.ID",Manager.CurrentUser.Standort.ID));
            }
            var countVorgaenge = DataLayer.GetObjectCount<dboHistory>(sessionObject, CriteriaOperator.And(filter));
            SafeInvokeContext.ExecuteThreadSafe(() => SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                repositoryItemProgressBar1.Maximum = countVorgaenge;
                progressBackgroundTasks.EditValue = 0;
            }));
            var counter = 0;
            using (var colHistory = new XPCollection<dboHistory>(sessionObject, CriteriaOperator.And(filter)))
            {
                // counter here holds the number of matching loans loaded by the collection. It is
                // not a progress step, and SetStatusBarValues is not called in this check.
                counter = colHistory.Count;
            }

            if (SecurityRightsManager.HasRightsForVorgaenge(SecurityUserRight.Modify))
            {
                if (counter > 0)
                {
                    _toDoListItems.Add(new ToDoListItem()
                    {
                        Text = counter == 1 ? "1 Ausleihvorgang zu prüfen!" : $"{counter} Ausleihvorgänge zu prüfen!",
                        Hinweis = "Ausleihen oder Rückgaben müssen geprüft werden",
                        Datum = DateTime.Today,
                        ImageIndex = ToDoListItemImageIndex.PruefenVorgang,
                        Tag = new ToDoListTagItem()
                        {
                            ItemType = ToDoListEnum.AusleihePruefung
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Rebuilds the scheduler's appointments from every stored dboTermin. It then shows the
        /// appointments from the two weeks before and after today in the grid.
        /// </summary>
        private void CheckTermine(Session sessionObject)
        {
            /*Termine prüfen*/
            var countTermine = DataLayer.GetObjectCount<dboTermin>(sessionObject);
            // Existing appointments are cleared and a batch update is opened on the UI thread
            // before the loop adds new ones.
            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                schedulerStorage1.Appointments.Clear();
                schedulerStorage1.BeginUpdate();
                repositoryItemProgressBar1.Maximum = countTermine;
                progressBackgroundTasks.EditValue = 0;
            });
            using (var termine = new XPCollection<dboTermin>(sessionObject))
            {
                var counter = 0;
                foreach (var termin in termine)
                {
                    var apt = schedulerStorage1.CreateAppointment(AppointmentType.Normal);
                    apt.Subject = termin.Betreff;
                    apt.Start = termin.Beginn;
                    // The custom fields keep the database ID and the dboTermin object itself on
                    // the appointment.
                    apt.CustomFields["ID"] = termin.ID;
                    apt.CustomFields["DbTermin"] = termin;
                    // An end that is not after the start is replaced with start plus two hours and
                    // saved. A start and end of 09:00 both become an end of 11:00.
                    if (termin.Ende > termin.Beginn)
                        apt.End = termin.Ende;
                    else
                    {
                        apt.End = termin.Ende = termin.Beginn.AddHours(2);
                        termin.Save();
                    }
                    apt.Description = termin.Notiz;
                    apt.LabelKey = termin.Label;
                    apt.StatusKey = termin.Status2;
                    apt.HasReminder = termin.Erinnerung;
                    // Every appointment is built, but it is only added with the modify right on
                    // loans. Private ones are added only when assigned to the current user.
                    if (SecurityRightsManager.HasRightsForVorgaenge(SecurityUserRight.Modify))
                    {
                        if (!termin.TerminPrivat || (termin.TerminPrivat && termin.ZugewiesenerBenutzer != null && termin.ZugewiesenerBenutzer.ID == Manager.UserId))
                        {
                            schedulerStorage1.Appointments.Add(apt);
                        }
                    }
                    SetStatusBarValues(countTermine, counter++);
                }
            }

            SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                // The grid gets only appointments already added to the storage, from 14 days
                // before today to 14 days after.
                var apts = schedulerStorage1.GetAppointments(DateTime.Today.AddDays(-14), DateTime.Today.AddDays(14), false);
                mainGridTermine.DataSource = apts;
                // Closes the batch update opened before the loop, once the grid's data source is
                // set.
                schedulerStorage1.EndUpdate();
            });
        }

        #endregion
    }
}
