/*
 * Handles the lookup-data pages of the management form: areas, locations, media types, keyword
 * types, salutations and the rest. CreateOrEditMedientyp, CreateOrEditStandort,
 * CreateOrEditBereich, CreateOrEditSchlagwortTyp and CreateOrEditAnrede all follow the same steps.
 * Each opens its own XPO Session and loads the record by key, or creates a new one when the id is
 * -1. It shows an edit dialog next to the page's grid, rejects a name already held by another
 * record, then saves and refreshes the grid row through UpdateRow. A tab change stores the
 * incoming page in the shared _selectedPage field, and the toolbar, nav-bar and context-menu
 * handlers switch on that field to pick the create or edit routine. Merging and a background data
 * import are also started from here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.Xpo;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers.PrintHelper;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.Data.XPO;
using VeldaLin.Dialoge.Eingaben;

namespace VeldaLin.Database.Management
{
    internal partial class frmManagement : VeldaLinBaseForm
    {
        #region Datenbankverwaltung Medientypen

        /// <summary>
        /// Erstellt oder bearbeitet einen Medientyp
        /// </summary>
        private void CreateOrEditMedientyp(int medientypId = -1) //Datenbankverwaltung 
        {
            // The session lives only for this one edit. The try sits inside the using, so the
            // error handler runs first and the session is disposed after it.
            using (var session = new Session())
            {
                try
                {
                    // The default id of -1 means "new record", and the new object is created in
                    // this session. Any other id is loaded by key from the same session, so the
                    // duplicate check and the save below work on the same unit.
                    dboMedientyp medientyp = medientypId != -1
                        ? session.GetObjectByKey<dboMedientyp>(medientypId)
                        : new dboMedientyp(session);

                    // Standard media types are refused before any dialog opens. The warning
                    // exception goes to the catch block below, so nothing is shown for editing and
                    // nothing is saved.
                    if (medientyp.Standardtyp)
                    {
                        throw new VeldaLinWarningException("Standard-Medientypen können nicht bearbeitet werden.");
                    }

                    // The dialog is placed 15 px right of and 30 px below the grid's top-left
                    // corner, and that point is converted from mainTab client coordinates to
                    // screen coordinates. For example, a grid at (10, 40) gives (25, 70) in the
                    // tab, which is then mapped to the screen.
                    using (var frmMedientyp = new frmEditMedientyp(medientyp) {Location = mainTab.PointToScreen(new Point(gridControlMedientypen.Location.X + 15, gridControlMedientypen.Location.Y + 30))})
                    {
                        // Only OK leads to the name check and the save. On cancel, nothing is
                        // saved here and the edited object is dropped with the session.
                        if (frmMedientyp.ShowDialog(this) == DialogResult.OK)
                        {
                            // The name and ID are read through the dialog's Medientyp property.
                            // The criterion excludes the record's own ID, so a record being
                            // renamed never collides with itself. For example, editing ID 7 named
                            // "Buch" matches only other rows named "Buch".
                            if (
                                !DataLayer.DoesObjectExist<dboMedientyp>($"Name LIKE '{EscapedString.Escape(frmMedientyp.Medientyp.Name)}' AND ID <> {frmMedientyp.Medientyp.ID}", session))
                            {
                                // Save runs only after the check passes. UpdateRow is called after
                                // Save, so the grid row is refreshed from the stored record.
                                medientyp.Save();
                                UpdateRow(medientyp.ID, selectedManagementPage.Medientypen);
                            }
                            else
                            {
                                // A clash is thrown inside the try, so it ends in the same catch
                                // as any other failure and the record stays unsaved.
                                throw new VeldaLinWarningException("Ein Medientyp mit dem selben Namen existiert bereits.");
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Every exception stops here, warnings included, and the method returns
                    // normally to the calling click handler.
                    ErrorHandler.HandleCatchedException(exc);
                }
            }
        }

        /// <summary>
        /// Erstellt oder bearbeitet einen Standort
        /// </summary>
        private void CreateOrEditStandort(int standortId = -1)
        {
            using (var session = new Session())
            {
                try
                {
                    // A new location starts with SyncWebOpac set to true. Unlike media types,
                    // locations have no standard-type guard, so every existing location can be
                    // edited.
                    dboStandort standort = standortId == -1 ? new dboStandort(session) { SyncWebOpac = true } : session.GetObjectByKey<dboStandort>(standortId);
                    // The dialog is placed with the same 15/30 offset, relative to the locations
                    // grid.
                    using (var frmEditStandort = new frmEditStandort(standort) { Location = mainTab.PointToScreen(new Point(gridControlStandorte.Location.X + 15, gridControlStandorte.Location.Y + 30)) })
                    {
                        if (frmEditStandort.ShowDialog(this) == DialogResult.OK)
                        {
                            if (
                                !DataLayer.DoesObjectExist<dboStandort>($"Name LIKE '{EscapedString.Escape(frmEditStandort.Standort.Name)}' AND ID <> {frmEditStandort.Standort.ID}", session))
                            {
                                // The location is saved only when no other location has the same
                                // name. UpdateRow then refreshes its row on the Standorte page.
                                standort.Save();
                                UpdateRow(standort.ID, selectedManagementPage.Standorte);
                            }
                            else
                            {
                                // A duplicate name is reported through ErrorHandler in the catch
                                // below, and the location is not saved.
                                throw new VeldaLinWarningException("Ein Standort mit dem selben Namen existiert bereits.");
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    ErrorHandler.HandleCatchedException(exc);
                }
            }
        }
        #endregion

        #region Datenbankverwaltung Bereiche

        /// <summary>
        /// Same flow as CreateOrEditMedientyp, without the standard-type guard. The area is loaded
        /// by key, or created when bereichsId is -1, and saved only if its name is unique among the
        /// other areas.
        /// </summary>
        private void CreateOrEditBereich(int bereichsId = -1)
        {
            using (var session = new Session())
            {
                try
                {
                    dboBereich bereich = bereichsId != -1
                        ? session.GetObjectByKey<dboBereich>(bereichsId)
                        : new dboBereich(session);

                    // The dialog is anchored to gridControlBereiche with the usual 15/30 offset.
                    using (var frmEditBereich = new frmEditBereich(bereich) { Location = mainTab.PointToScreen(new Point(gridControlBereiche.Location.X + 15, gridControlBereiche.Location.Y + 30)) })
                    {
                        if (frmEditBereich.ShowDialog(this) == DialogResult.OK)
                        {
                            if (
                                !DataLayer.DoesObjectExist<dboBereich>($"Name LIKE '{EscapedString.Escape(frmEditBereich.Bereich.Name)}' AND ID <> {frmEditBereich.Bereich.ID}", session))
                            {
                                bereich.Save();
                                UpdateRow(bereich.ID, selectedManagementPage.Bereiche);
                            }
                            else
                            {
                                throw new VeldaLinWarningException("Ein Bereich mit dem selben Namen existiert bereits.");
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    ErrorHandler.HandleCatchedException(exc);
                }
            }
        }


        #endregion

        #region Datenbankverwaltung Schlagwort-Typen

        /// <summary>
        /// Keyword types are stored as dboStichwortTyp objects, and the refreshed row belongs to
        /// the SchlagwortTypen page. Otherwise the flow matches the other CreateOrEdit methods.
        /// </summary>
        private void CreateOrEditSchlagwortTyp(int schlagwortTypId = -1)
        {
            using (var session = new Session())
            {
                try
                {
                    dboStichwortTyp schlagwortTyp = schlagwortTypId != -1
                        ? session.GetObjectByKey<dboStichwortTyp>(schlagwortTypId)
                        : new dboStichwortTyp(session);

                    using (var frmEditSchlagwortTyp = new frmEditSchlagwortTyp(schlagwortTyp) { Location = mainTab.PointToScreen(new Point(gridControlSchlagwortTypen.Location.X + 15, gridControlSchlagwortTypen.Location.Y + 30)) })
                    {
                        if (frmEditSchlagwortTyp.ShowDialog(this) == DialogResult.OK)
                        {
                            if (
                                !DataLayer.DoesObjectExist<dboStichwortTyp>($"Name LIKE '{EscapedString.Escape(frmEditSchlagwortTyp.SchlagwortTyp.Name)}' AND ID <> {frmEditSchlagwortTyp.SchlagwortTyp.ID}", session))
                            {
                                schlagwortTyp.Save();
                                UpdateRow(schlagwortTyp.ID, selectedManagementPage.SchlagwortTypen);
                            }
                            else
                            {
                                throw new VeldaLinWarningException("Ein Schlagwort-Typ mit dem selben Namen existiert bereits.");
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    ErrorHandler.HandleCatchedException(exc);
                }
            }
        }
        #endregion

        #region Datenbankverwaltung Benutzerfelder
        /// <summary>
        /// Clicking the user-field tab reloads its list through LoadUserFields.
        /// </summary>
        private void TabUserFieldsClick(object sender, EventArgs e)
        {
            LoadUserFields();
        }

        /// <summary>
        /// User-field definitions can only be edited, never created here. An id with no matching
        /// record makes the method do nothing. There is no try/catch and no name check, so
        /// exceptions from the dialog or the save go straight to the caller.
        /// </summary>
        private void EditUserField(int userFieldId)
        {
            using (Session session = new Session())
            {
                dboFieldDefinition fieldDefinition = session.GetObjectByKey<dboFieldDefinition>(userFieldId);
                if (fieldDefinition != null)
                {
                    using (var frmEditFieldDefinition = new frmEditFelddefinition(fieldDefinition){Location = mainTab.PointToScreen(new Point(gridControlBereiche.Location.X + 15, gridControlBereiche.Location.Y + 30))})
                    {
                        if (frmEditFieldDefinition.ShowDialog(this) == DialogResult.OK)
                        {
                            // The save goes through the dialog's Felddefinition property, and the
                            // row is refreshed with the id passed in rather than one read back
                            // from the object.
                            frmEditFieldDefinition.Felddefinition.Save();
                            UpdateRow(userFieldId, selectedManagementPage.Benutzerfelder);
                        }
                    }
                }
            }
        }
        #endregion

        #region Datenbankverwaltung Altersstufen

        /// <summary>
        /// Each of these tab click handlers reloads its page's list directly.
        /// </summary>
        private void tabAltersstufen_Click(object sender, EventArgs e)
        {
            LoadAltersgruppen();
        }

        #endregion

        #region Datenbankverwaltung Bücherbänder

        private void tabBuchbaende_Click(object sender, EventArgs e)
        {
            LoadBuchbaende();
        }
        #endregion

        #region Datenbankverwaltung Ausleihstapel

        private void tabAusleihstapel_Click(object sender, EventArgs e)
        {
            LoadAusleihstapel();
        }
        #endregion

        #region Datenbankverwaltung Leihergruppen

        private void tabLeihergruppen_Click(object sender, EventArgs e)
        {
            LoadLeihergruppen();
        }

        #endregion

        #region Lokales

        /// <summary>
        /// The page switch comes first and raises mainTab_SelectedPageChanging, which sets
        /// _selectedPage and reloads the current view. LoadSprachen then loads the language list.
        /// </summary>
        private void btnSprachen_Click(object sender, EventArgs e)
        {
            mainTab.SelectedTabPage = tabPageSprachen;
            LoadSprachen();
        }

        #endregion

        #region Steueruung

        /// <summary>
        /// Runs before the new page becomes active, so everything here uses e.Page (the incoming
        /// page) rather than SelectedTabPage. Pages not listed below leave _selectedPage unchanged.
        /// </summary>
        private void mainTab_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            //Keine Ablenkungen mehr durch den Tab-Text
            mainTab.BeginUpdate();
            // Every tab's text is cleared, and the incoming page then shows the string kept in its
            // Tag. If the Tag is not a string, the page text becomes null.
            foreach (XtraTabPage tab in mainTab.TabPages)
            {
                tab.Text = "";
            }
            e.Page.Text = e.Page.Tag as string;
            mainTab.EndUpdate();

            //Toolbuttons angleichen
            barButtonAddEintrag.Enabled = navBarLinkHinzufügen.Enabled = (e.Page != tabUserFields); //Der darf nur Modifiziert, nicht neu angelegt werden

            // Printing needs a GridControl placed directly on the page. Controls holds only direct
            // children, so a grid inside a panel does not count.
            barButtonDrucken.Enabled = e.Page.Controls.OfType<GridControl>().Any();
            //Das der gerade aktiven Panel zuordnen
            if (e.Page == tabPageBereiche)
                _selectedPage = selectedManagementPage.Bereiche;
            else if (e.Page == tabPageStandorte)
                _selectedPage = selectedManagementPage.Standorte;
            else if (e.Page == tabPageMedientypen)
                _selectedPage = selectedManagementPage.Medientypen;
            else if (e.Page == tabPageStichworte)
                _selectedPage = selectedManagementPage.Stichworte;
            else if (e.Page == tabAltersstufen)
                _selectedPage = selectedManagementPage.Altersstufen;
            else if (e.Page == tabBuchbaende)
                _selectedPage = selectedManagementPage.Buchbänder;
            else if (e.Page == tabAusleihstapel)
                _selectedPage = selectedManagementPage.Ausleihstapel;
            else if (e.Page == tabLeihergruppen)
                _selectedPage = selectedManagementPage.Leihergruppen;
            else if (e.Page == tabPageSprachen)
                _selectedPage = selectedManagementPage.Sprachen;
            else if (e.Page == tabUserFields)
                _selectedPage = selectedManagementPage.Benutzerfelder;
            else if (e.Page == tabPageAusleihrechte)
                _selectedPage = selectedManagementPage.Ausleihrechte;
            else if (e.Page == tabPageAnreden)
                _selectedPage = selectedManagementPage.Anreden;
            else if (e.Page == tabSchlagwortTypen)
                _selectedPage = selectedManagementPage.SchlagwortTypen;
            else if (e.Page == tabBereinigung)
                _selectedPage = selectedManagementPage.Bereinigung;

            // These calls come after _selectedPage is assigned, so the reload and the toolbar
            // state follow the new page.
            ReloadCurrentView();
            UpdateToolbar();
        }

        /// <summary>
        /// The nav-bar links only switch the tab. Setting the page to store, reloading and updating
        /// the toolbar all happen in mainTab_SelectedPageChanging.
        /// </summary>
        private void navBarLinkBereiche_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            mainTab.SelectedTabPage = tabPageBereiche;
        }
        private void navBarLinkStandorte_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            mainTab.SelectedTabPage = tabPageStandorte;

        }

        private void navBarLinkStichworte_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            mainTab.SelectedTabPage = tabPageStichworte;
        }

        private void navBarLinkMedientypen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            mainTab.SelectedTabPage = tabPageMedientypen;
        }

        private void navBarLinkBenutzerfelder_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            mainTab.SelectedTabPage = tabUserFields;
        }
        private void navBarLinkAltersgruppen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            mainTab.SelectedTabPage = tabAltersstufen;
        }

        private void navBarLinkBuchband_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            mainTab.SelectedTabPage = tabBuchbaende;
        }

        private void navBarLinkAusleihstapel_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            mainTab.SelectedTabPage = tabAusleihstapel;
        }

        private void navBarLinkLeihergruppen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            mainTab.SelectedTabPage = tabLeihergruppen;
        }

        private void navBarLinkSprachen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            mainTab.SelectedTabPage = tabPageSprachen;
        }

        /// <summary>
        /// Each create method is called without an argument, so its id stays -1 and a new record is
        /// created.
        /// </summary>
        private void navBarLinkHinzufügen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            switch (_selectedPage)
            {
                case selectedManagementPage.Bereiche:
                    CreateOrEditBereich();
                    break;
                case selectedManagementPage.Standorte:
                    CreateOrEditStandort();
                    break;
                case selectedManagementPage.Medientypen:
                    CreateOrEditMedientyp();
                    break;
                case selectedManagementPage.Stichworte:
                    CreateOrEditStichwort();
                    break;
                case selectedManagementPage.Altersstufen:
                    CreateOrEditAltersstufe();
                    break;
                case selectedManagementPage.Buchbänder:
                    CreateOrEditBuchband();
                    break;
                case selectedManagementPage.Ausleihstapel:
                    CreateOrEditAusleihstapel();
                    break;
                case selectedManagementPage.Leihergruppen:
                    CreateOrEditLeihergruppe();
                    break;
                case selectedManagementPage.Sprachen:
                    CreateOrEditSprache();
                    break;
                case selectedManagementPage.Ausleihrechte:
                    CreateOrEditAusleihrechte();
                    break;
                case selectedManagementPage.Anreden:
                    CreateOrEditAnrede();
                    break;
                case selectedManagementPage.SchlagwortTypen:
                    CreateOrEditSchlagwortTyp();
                    break;
                // Benutzerfelder and Bereinigung land here and nothing happens, which matches the
                // add link being disabled on the user-field page.
                default:
                    break;
            }
        }

        /// <summary>
        /// Salutations are compared by their Anrede property rather than a Name column. The rest
        /// follows the same load-or-create, check, save and refresh steps.
        /// </summary>
        private void CreateOrEditAnrede(int anredeId = -1)
        {
            using (var session = new Session())
            {
                try
                {
                    dboAnrede anrede = anredeId != -1
                        ? session.GetObjectByKey<dboAnrede>(anredeId)
                        : new dboAnrede(session);


                    // The dialog is anchored to gridAnreden with the usual 15/30 offset.
                    using (var frmEditAnrede = new frmEditAnrede(anrede) { Location = mainTab.PointToScreen(new Point(gridAnreden.Location.X + 15, gridAnreden.Location.Y + 30)) })
                    {
                        if (frmEditAnrede.ShowDialog(this) == DialogResult.OK)
                        {
                            if (
                                !DataLayer.DoesObjectExist<dboAnrede>($"Anrede LIKE '{EscapedString.Escape(frmEditAnrede.Anrede.Anrede)}' AND ID <> {frmEditAnrede.Anrede.ID}", session))
                            {
                                anrede.Save();
                                UpdateRow(anrede.ID, selectedManagementPage.Anreden);
                            }
                            else
                            {
                                throw new VeldaLinWarningException("Eine Anrede mit dem selben Namen existiert bereits.");
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    ErrorHandler.HandleCatchedException(exc);
                }
            }
        }

        /// <summary>
        /// Deleting from the nav bar, the toolbar and the context menu all goes through
        /// DeleteSelected.
        /// </summary>
        private void navBarLinkEntfernen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            DeleteSelected();
        }



        private void mnuFileClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Uses the same page-to-method mapping as navBarLinkHinzufügen_LinkClicked. Pages without
        /// a case, such as Benutzerfelder, simply fall through with no action.
        /// </summary>
        private void barButtonAddEintrag_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (_selectedPage)
            {
                case selectedManagementPage.Bereiche:
                    CreateOrEditBereich();
                    break;
                case selectedManagementPage.Standorte:
                    CreateOrEditStandort();
                    break;
                case selectedManagementPage.Medientypen:
                    CreateOrEditMedientyp();
                    break;
                case selectedManagementPage.Stichworte:
                    CreateOrEditStichwort();
                    break;
                case selectedManagementPage.Altersstufen:
                    CreateOrEditAltersstufe();
                    break;
                case selectedManagementPage.Buchbänder:
                    CreateOrEditBuchband();
                    break;
                case selectedManagementPage.Ausleihstapel:
                    CreateOrEditAusleihstapel();
                    break;
                case selectedManagementPage.Leihergruppen:
                    CreateOrEditLeihergruppe();
                    break;
                case selectedManagementPage.Sprachen:
                    CreateOrEditSprache();
                    break;
                case selectedManagementPage.Ausleihrechte:
                    CreateOrEditAusleihrechte();
                    break;
                case selectedManagementPage.Anreden:
                    CreateOrEditAnrede();
                    break;
                case selectedManagementPage.SchlagwortTypen:
                    CreateOrEditSchlagwortTyp();
                    break;
            }
        }

        private void barButtonRemoveEintrag_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteSelected();
        }

        /// <summary>
        /// Merging is offered only for areas, locations and media types. The selected grid rows are
        /// reloaded by key into mergeSession, so the merge dialog gets objects that all belong to
        /// one session.
        /// </summary>
        private void barButtonMergen_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var mergeSession = new Session())
            {
                List<object> quelleObjs = new List<object>();

                // The (Control) cast compares the selected page to the known tab pages by
                // reference. Only the branch for the active page can fill the list, so all
                // collected objects share one type.
                if (((Control)mainTab.SelectedTabPage == tabPageBereiche) && (gridBereiche.SelectedRowsCount > 0))
                {
                    var bereiche = GridHelper.GetSelectedItems<dboBereich>(gridBereiche);
                    quelleObjs.AddRange(bereiche.Select(bereich => mergeSession.GetObjectByKey<dboBereich>(bereich.ID)));

                }
                else if (((Control)mainTab.SelectedTabPage == tabPageStandorte) && (gridStandorte.SelectedRowsCount > 0))
                {
                    var standorte = GridHelper.GetSelectedItems<dboStandort>(gridStandorte);
                    quelleObjs.AddRange(standorte.Select(standort => mergeSession.GetObjectByKey<dboStandort>(standort.ID)));

                }
                else if (((Control)mainTab.SelectedTabPage == tabPageMedientypen) && (gridMedientypen.SelectedRowsCount > 0))
                {
                    var medientypen = GridHelper.GetSelectedItems<dboMedientyp>(gridMedientypen);
                    // Standard media types are filtered out, so a selection made up only of
                    // standard types collects nothing.
                    quelleObjs.AddRange(medientypen.Where(medientyp => !medientyp.Standardtyp).Select(medientyp => mergeSession.GetObjectByKey<dboMedientyp>(medientyp.ID)));
                }

                // With no selection, another page active, or only standard types selected, the
                // list stays empty and no dialog opens.
                if (quelleObjs.Count > 0)
                {
                    // The merge dialog gets the same MdiParent as this form and receives the
                    // collected objects as an array.
                    using (var frmMerge = new Verwaltung.Medien.Dialoge.frmMerge(quelleObjs.ToArray()) {MdiParent = MdiParent })
                    {
                        // The dialog result is not checked, so the rows below are refreshed after
                        // the dialog closes, however it was closed.
                        frmMerge.ShowDialog();

                        // The first object's type shows which page the list came from, and every
                        // source row is then refreshed on that page.
                        if (quelleObjs[0].GetType() == typeof(dboStandort))
                        {
                            //Die zuvor gewählten Standorte aktualisieren (da wird es wohl welche geben, die gab es ja davor schon mal)
                            foreach (dboStandort standort in quelleObjs)
                                UpdateRow(standort.ID, selectedManagementPage.Standorte);
                        }
                        else if (quelleObjs[0].GetType() == typeof(dboBereich))
                        {
                            //Die zuvor gewählten Bereiche aktualisieren (da wird es wohl welche geben, die gab es ja davor schon mal)
                            foreach (dboBereich bereich in quelleObjs)
                                UpdateRow(bereich.ID, selectedManagementPage.Bereiche);
                        }
                        else if (quelleObjs[0].GetType() == typeof(dboMedientyp))
                        {
                            //Die zuvor gewählten Medientypen aktualisieren (da wird es wohl welche geben, die gab es ja davor schon mal)
                            foreach (dboMedientyp medientyp in quelleObjs)
                                UpdateRow(medientyp.ID, selectedManagementPage.Medientypen);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Prints the main view of the first GridControl placed directly on the selected page,
        /// through the PrintGrid helper, with this form as owner.
        /// </summary>
        private void barButtonDrucken_ItemClick(object sender, ItemClickEventArgs e)
        {
            var controls = mainTab.SelectedTabPage.Controls.OfType<GridControl>();
            if (controls.Any())
            {
                (controls.First()
                    .MainView as GridView).PrintGrid("", this);
            }
        }

        /// <summary>
        /// Updates the context-menu items just before the menu opens. GetSelectedList is read twice
        /// to get the selected row count.
        /// </summary>
        private void popupMenu1_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // As on the toolbar, adding is disabled on the user-field page.
            ctxButtonItemHinzufügen.Enabled = (mainTab.SelectedTabPage != tabUserFields);

            // Removing needs at least one selected row and is also blocked on the user-field page.
            ctxButtonItemEntfernen.Enabled = (GetSelectedList().SelectedRowsCount > 0) && (mainTab.SelectedTabPage != tabUserFields);
            // Editing needs only a selection, so user fields can still be edited from the context
            // menu.
            ctxButtonItemBearbeiten.Enabled = (GetSelectedList().SelectedRowsCount > 0);
            ctxPrintExport.Enabled = mainTab.SelectedTabPage.Controls.OfType<GridControl>().Any();
        }

        /// <summary>
        /// Chooses the grid to edit from _selectedPage. Keywords use their own edit routine.
        /// Ausleihrechte and Bereinigung have no case, so editing does nothing there.
        /// </summary>
        private void ctxButtonItemBearbeiten_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (_selectedPage)
            {
                case selectedManagementPage.Bereiche:
                    InvokeEditDialog(gridBereiche);
                    break;
                case selectedManagementPage.Standorte:
                    InvokeEditDialog(gridStandorte);
                    break;
                case selectedManagementPage.Altersstufen:
                    InvokeEditDialog(gridAltersstufen);
                    break;
                case selectedManagementPage.Buchbänder:
                    InvokeEditDialog(gridBuchband);
                    break;
                case selectedManagementPage.Medientypen:
                    InvokeEditDialog(gridMedientypen);
                    break;
                case selectedManagementPage.Ausleihstapel:
                    InvokeEditDialog(gridAusleihstapel);
                    break;
                case selectedManagementPage.Leihergruppen:
                    InvokeEditDialog(gridLeihergruppen);
                    break;
                case selectedManagementPage.Sprachen:
                    InvokeEditDialog(gridSprachen);
                    break;
                case selectedManagementPage.Stichworte:
                    InvokeEditDialogForStichworte();
                    break;
                case selectedManagementPage.Benutzerfelder:
                    InvokeEditDialog(gridBenutzerfelder);
                    break;
                case selectedManagementPage.Anreden:
                    InvokeEditDialog(gridViewAnreden);
                    break;
                case selectedManagementPage.SchlagwortTypen:
                    InvokeEditDialog(gridViewSchlagwortTypen);
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region Datenimport für Medienzentren

        /// <summary>
        /// The import runs on its own thread so the form stays responsive. That thread is a
        /// foreground thread by default, so the process does not end until the import finishes.
        /// </summary>
        private void navBarImportMedienzentren_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            var threadImport = new Thread(() =>
            {
                // The progress display stays up for the whole block, including the pause, the
                // import and the closing message.
                using (new WorkingProgressHelper("Daten werden importiert", this))
                {
                    // Waits two seconds inside the progress display before the import starts.
                    Thread.Sleep(2000);

                    try
                    {
                        var importer = new Kundenfunktionen.ImportDbStructureMedienzentren();
                        importer.DoImport();

                        // The success message is sent to the UI thread through
                        // SafeInvokeContext.ExecuteThreadSafe, since message boxes must not be
                        // shown from the worker thread.
                        SafeInvokeContext.ExecuteThreadSafe(() =>
                        {
                            VeldaLinMessageBox.Show(this,
                                "Der Import wurde erfolgreich durchgeführt!",
                                "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        });
                    }
                    catch (Exception ex)
                    {
                        // On failure, the exception text is shown through the form's Invoke on the
                        // UI thread. The exception does not leave the thread.
                        Invoke((MethodInvoker) delegate
                        {
                            VeldaLinMessageBox.Show(this,
                                "Es ist ein Fehler beim Import aufgetreten: " + ex.Message,
                                "Fehler beim Datenimport", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        });
                    }
                }
            });
            // Start returns at once. The click handler does not wait for the import, and its
            // result is reported only through the message boxes.
            threadImport.Start();
        }

        #endregion
    }
}
