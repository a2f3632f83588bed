/*
 * Shows the program's settings dialog: a tree of setting groups on the left and the selected page
 * control in a panel on the right, with a search box that filters the tree after a one-second
 * pause or on Enter. The tree is built once from nested SettingsContainer objects whose page
 * controls live for the whole form. On OK, a few pages are validated, then every page writes its
 * values back through Serialize, some customer codes trigger database changes to field definitions
 * and books, and the global settings are saved. When the form is disposed, the page controls are
 * disposed through the container tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;
using VeldaLin.Modules.Globals;
using VeldaLin.Settings.Container;
using VeldaLin.Settings.Controls;

namespace VeldaLin.Settings
{
    /// <summary>
    /// Settings form: _settings holds the root containers shown in the tree, and _baseSettings
    /// holds the page controls checked on OK. Each page control is created once and reused across
    /// tree rebuilds and page switches.
    /// </summary>
    internal class frmSettings : VeldaLinBaseForm
    {
        #region Public Methods and Operators

        #region Constructors and Destructors

        public frmSettings()
        {
            // InitializeComponent must run first because BuildListView reads searchBox.Text and
            // fills treeView1, which are both created there.
            this.InitializeComponent();
            // The search box is still empty here, so every container is listed.
            this.BuildListView();

            // Expand the first element
            if (this.treeView1.Nodes.Count > 0)
            {
                // Select first element automatically
                this.treeView1.SelectedNode = treeView1.Nodes[0];
                // Selecting node 0 raises AfterSelect. Root nodes carry no Tag, so the handler
                // opens the first child's page, which is "Bibliothek" under "Allgemein".
                treeView1.Nodes[0].Expand();
            }
        }
        #endregion

        #endregion

        #region Event Handling

        #region Methods

        /// <summary>
        /// Runs in this order: validate, let every page serialize, run customer-specific database
        /// steps, then set DialogResult, save the global settings, call Globals.SwitchProxy and
        /// close. If validation fails, nothing is persisted and the dialog stays open.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Only the controls in _baseSettings are checked here: the two closing-day pages, the
            // general lending page and one loan-duration page per media type. The page currently
            // shown is not revalidated separately.
            if (this.ValidateSettings(_baseSettings))
            {
                // PersistSettings runs before the customer checks, so the CustomerCode read below
                // already reflects any change the user just made on a page.
                this.PersistSettings(this._settings);
                // An empty or null customer code skips every customer-specific step. The dialog
                // still closes normally.
                if (string.IsNullOrEmpty(VeldaLin.BaseLib.Singleton.Manager.Settings.CustomerCode))
                {
                
                } else
                {
                    // Exact string match. The field-definition setup below runs on every OK for
                    // this code, without asking.
                    if (VeldaLin.BaseLib.Singleton.Manager.Settings.CustomerCode == "1136")
                    {
                        CreateFieldsOstheopathieschule();
                    }

                    // The && short-circuits, so the confirmation box appears only when the code
                    // starts with the given prefix. Answering No skips both the field setup and
                    // the book update.
                    if (
                VeldaLin.BaseLib.Singleton.Manager.Settings.CustomerCode.StartsWith("022355") &&
                VeldaLinMessageBox.Show(this, "Feldbezeichner und Identity Tokens für Medienzentren neu hinterlegen?", "Feldbezeichner hinterlegen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CreateUserFieldsMedienzentren();
                // When the abbreviation is empty, the field definitions are still rebuilt but the
                // books are left unchanged.
                if (!string.IsNullOrEmpty(VeldaLin.BaseLib.Singleton.Manager.Settings.KuerzelMedienzentrum))
                {
                    // A separate XPO Session loads every dboBook. Each book gets the same
                    // IdentityToken and is saved one by one, so the number of writes equals the
                    // number of books.
                    using (Session sqlSession = new Session())
                    {
                        using (XPCollection<dboBook> col = new XPCollection<dboBook>(sqlSession))
                        {
                            foreach (dboBook book in col)
                            {
                                book.IdentityToken = VeldaLin.BaseLib.Singleton.Manager.Settings.KuerzelMedienzentrum;
                                book.Save();
                            }
                        }
                    }
                }
            }

        }


                // Setting DialogResult before Close makes a modal caller see OK.
                this.DialogResult = DialogResult.OK;
                // The global settings are saved after the database steps above have finished.
                BaseLib.Singleton.Manager.Settings.Save();
                Globals.SwitchProxy();
                this.Close();
            }
            else
            {
                // DialogResult None keeps the form open, so the user can correct the failing page.
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Returns true only if the closing-day rule holds and every page in iSettings passes its
        /// own ValidateSettings. At most one error message is shown per call.
        /// </summary>
        private bool ValidateSettings(List<setBase> iSettings)
        {
            bool result = true;
            // Matching uses GetType() ==, so only the exact types count. First() throws if a type
            // is missing; BuildSettingsContainer adds one instance of each to _baseSettings.
            setSchliesstage oStages = iSettings.Where(p => p.GetType() == typeof(setSchliesstage)).First() as setSchliesstage;
            setSchliesstage2 oStage2 = iSettings.Where(p => p.GetType() == typeof(setSchliesstage2)).First() as setSchliesstage2;

            // When closing days are enabled, the opening/closing-day configuration is
            // checked first. The per-page loop below runs only if that check passes.
            if (!oStage2.KeineSchliesstage)
            {
                if (!oStages.TageKonfiguriert)
                {
                    VeldaLinMessageBox.Show(this, "Da Schließtage aktiviert wurden, müssen auch Öffnungs- und Schließtage konfiguriert werden. Bitte welchseln Sie in die Option Allgemein / Schließtage / Allgemein, um die Konfiguration vorzunehmen", "Falsche Konfiguration",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Example: closing days are enabled (KeineSchliesstage false) but TageKonfiguriert
                // is false. The message is shown, result becomes false and the per-page loop is
                // skipped. When closing days are disabled, result stays true.
                result = oStages.TageKonfiguriert;
            }
            if (result)
            {
                // Pages are checked in the order they were added to _baseSettings. The loop stops
                // at the first failure, so later pages are not validated.
                foreach (setBase iSetting in iSettings)
                {
                    if (!iSetting.ValidateSettings())
                    {
                        VeldaLinMessageBox.Show(string.Format("Fehler beim Validieren der Einstellungen: {0}", iSetting.ValidationErrorMessage),
                            string.Format("Validierung von {0}", iSetting.ControlDisplayName),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        result = false;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Makes sure the default 27 field definitions exist, then renames the Buch fields
        /// Textfield1 to Textfield6 with fixed labels.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private static void CreateFieldsOstheopathieschule()
        {
            using (Session oSession = new Session())
            {
                // Any count other than 27, including 0 on a fresh database, causes a full reset:
                // all definitions are deleted and recreated. When the count is exactly 27, the
                // existing rows are kept as they are and only relabelled.
                if (oSession.GetObjectCount<VeldaLin.Data.XPO.dboFieldDefinition>() != 27)
                {
                    using (XPCollection<dboFieldDefinition> col = new XPCollection<dboFieldDefinition>(oSession)
                    {
                        Sorting = new SortingCollection(new SortProperty("Modul", SortingDirection.Ascending))
                    })
                    {
                        // Deletes every field definition the collection loads. The sort order does
                        // not change which rows are removed.
                        oSession.Delete(col);
                    }

                    // i runs from 1 to 4, creating Textfield1 to Textfield4 for each of Autor,
                    // Leiher and Verlag: 12 rows.
                    for (int i = 1; i < 5; i++)
                    {
                        CreateNewFieldDefinition("Autor", string.Format("Textfield{0}", i),
                            string.Format("Zusatz {0}", i), oSession);
                        CreateNewFieldDefinition("Leiher", string.Format("Textfield{0}", i),
                            string.Format("Zusatz {0}", i), oSession);
                        CreateNewFieldDefinition("Verlag", string.Format("Textfield{0}", i),
                            string.Format("Zusatz {0}", i), oSession);
                    }
                    // One unnumbered Buch "Textfield" row, plus Checkbox1 to Checkbox4 (4 rows)
                    // and Textfield1 to Textfield10 (10 rows) below. That gives 12 + 1 + 4 + 10 =
                    // 27, the count checked above.
                    CreateNewFieldDefinition("Buch", "Textfield",
                        "Zusatz", oSession);
                    for (int i = 1; i < 5; i++)
                    {
                        CreateNewFieldDefinition("Buch", string.Format("Checkbox{0}", i),
                            string.Format("Kontrollfeld {0}", i), oSession);
                    }
                    for (int i = 1; i < 11; i++)
                    {
                        CreateNewFieldDefinition("Buch", string.Format("Textfield{0}", i),
                            string.Format("Zusatzfeld {0}", i), oSession);
                    }
                }
                // A new collection reads the definitions after any recreation. First() throws
                // InvalidOperationException if a Buch field with the requested name is absent.
                // Each Save on a plain Session writes immediately.
                using (XPCollection<dboFieldDefinition> collection = new XPCollection<dboFieldDefinition>(oSession))
                {
                    dboFieldDefinition fieldDefinition = collection.First(userField =>
                        userField.Feldname.Equals("Textfield1") && userField.Modul.Equals("Buch"));
                    fieldDefinition.Feldtext = "Klasse";
                    fieldDefinition.Save();
                    fieldDefinition = collection.First(userField =>
                        userField.Feldname.Equals("Textfield2") && userField.Modul.Equals("Buch"));
                    fieldDefinition.Feldtext = "Matrikelnummer";
                    fieldDefinition.Save();
                    fieldDefinition = collection.First(userField =>
                        userField.Feldname.Equals("Textfield3") && userField.Modul.Equals("Buch"));
                    fieldDefinition.Feldtext = "OSD-Nr.";
                    fieldDefinition.Save();
                    fieldDefinition = collection.First(userField =>
                        userField.Feldname.Equals("Textfield4") && userField.Modul.Equals("Buch"));
                    fieldDefinition.Feldtext = "Studientyp";
                    fieldDefinition.Save();
                    fieldDefinition = collection.First(userField =>
                        userField.Feldname.Equals("Textfield5") && userField.Modul.Equals("Buch"));
                    fieldDefinition.Feldtext = "Erstbetreuer";
                    fieldDefinition.Save();
                    fieldDefinition = collection.First(userField =>
                        userField.Feldname.Equals("Textfield6") && userField.Modul.Equals("Buch"));
                    fieldDefinition.Feldtext = "Zweitbetreuer";
                    fieldDefinition.Save();
                }
            }

        }

        /// <summary>
        /// Depth-first walk over the container tree. Group entries have a null BaseControl and are
        /// skipped; each page control writes its values through Serialize. The recursive call also
        /// sets and clears ChangeBatchSettings and calls SettingsChanged, so this happens once per
        /// group that has subcontainers, as well as at the top level.
        /// </summary>
        private void PersistSettings(IEnumerable<SettingsContainer> Settings)
        {
            BaseLib.Singleton.Manager.Settings.ChangeBatchSettings = true;

            foreach (SettingsContainer oCont in Settings)
            {
                if (oCont.BaseControl != null)
                    oCont.BaseControl.Serialize();
                if (oCont.Subcontainer != null)
                    PersistSettings(oCont.Subcontainer);
            }

            BaseLib.Singleton.Manager.Settings.ChangeBatchSettings = false;
            BaseLib.Singleton.Manager.Settings.SettingsChanged();
        }

        /// <summary>
        /// Same 27-row reset as CreateFieldsOstheopathieschule, but it relabels Buch Textfield1 to
        /// Textfield9 with the labels used for the Medienzentren setup. Its callers run it only
        /// after the user confirms.
        /// </summary>
        private static void CreateUserFieldsMedienzentren()
        {
            using (Session oSession = new Session())
            {
                // As above, any count other than 27 deletes and recreates all field definitions.
                if (oSession.GetObjectCount<VeldaLin.Data.XPO.dboFieldDefinition>() != 27)
                {
                    using (XPCollection<dboFieldDefinition> col = new XPCollection<dboFieldDefinition>(oSession)
                    {
                        Sorting = new SortingCollection(new SortProperty("Modul", SortingDirection.Ascending))
                    })
                    {
                        oSession.Delete(col);
                    }

                    for (int i = 1; i < 5; i++)
                    {
                        CreateNewFieldDefinition("Autor", string.Format("Textfield{0}", i),
                            string.Format("Zusatz {0}", i), oSession);
                        CreateNewFieldDefinition("Leiher", string.Format("Textfield{0}", i),
                            string.Format("Zusatz {0}", i), oSession);
                        CreateNewFieldDefinition("Verlag", string.Format("Textfield{0}", i),
                            string.Format("Zusatz {0}", i), oSession);
                    }
                    CreateNewFieldDefinition("Buch", "Textfield",
                        "Zusatz", oSession);
                    for (int i = 1; i < 5; i++)
                    {
                        CreateNewFieldDefinition("Buch", string.Format("Checkbox{0}", i),
                            string.Format("Kontrollfeld {0}", i), oSession);
                    }
                    for (int i = 1; i < 11; i++)
                    {
                        CreateNewFieldDefinition("Buch", string.Format("Textfield{0}", i),
                            string.Format("Zusatzfeld {0}", i), oSession);
                    }
                }
                // The collection is reloaded after the possible recreation. A missing Buch
                // TextfieldN makes First() throw.
                using (XPCollection<dboFieldDefinition> collection = new XPCollection<dboFieldDefinition>(oSession))
                {
                    dboFieldDefinition fieldDefinition = collection.First(userField =>
                        userField.Feldname.Equals("Textfield1") && userField.Modul.Equals("Buch"));
                    fieldDefinition.Feldtext = "Bearbeitungsstand";
                    fieldDefinition.Save();
                    fieldDefinition = collection.First(userField =>
                        userField.Feldname.Equals("Textfield2") && userField.Modul.Equals("Buch"));
                    fieldDefinition.Feldtext = "Schrift";
                    fieldDefinition.Save();
                    fieldDefinition = collection.First(userField =>
                        userField.Feldname.Equals("Textfield3") && userField.Modul.Equals("Buch"));
                    fieldDefinition.Feldtext = "Formel";
                    fieldDefinition.Save();
                    fieldDefinition = collection.First(userField =>
                        userField.Feldname.Equals("Textfield4") && userField.Modul.Equals("Buch"));
                    fieldDefinition.Feldtext = "Bezug";
                    fieldDefinition.Save();
                    fieldDefinition = collection.First(userField =>
                        userField.Feldname.Equals("Textfield5") && userField.Modul.Equals("Buch"));
                    fieldDefinition.Feldtext = "Versand";
                    fieldDefinition.Save();
                    fieldDefinition = collection.First(userField =>
                        userField.Feldname.Equals("Textfield6") && userField.Modul.Equals("Buch"));
                    fieldDefinition.Feldtext = "Teile";
                    fieldDefinition.Save();
                    fieldDefinition = collection.First(userField =>
                        userField.Feldname.Equals("Textfield7") && userField.Modul.Equals("Buch"));
                    fieldDefinition.Feldtext = "Schlagworte";
                    fieldDefinition.Save();
                    fieldDefinition = collection.First(userField =>
                        userField.Feldname.Equals("Textfield8") && userField.Modul.Equals("Buch"));
                    fieldDefinition.Feldtext = "Interne Signatur";
                    fieldDefinition.Save();
                    fieldDefinition = collection.First(userField =>
                        userField.Feldname.Equals("Textfield9") && userField.Modul.Equals("Buch"));
                    fieldDefinition.Feldtext = "Fertig bis";
                    fieldDefinition.Save();
                }
            }
        }

        /// <summary>
        /// Creates one field definition in the caller's session and saves it at once. Callers pass
        /// the same session so the later lookups find the new rows.
        /// </summary>
        private static void CreateNewFieldDefinition(string module, string feldname, string text, Session s)
        {
            dboFieldDefinition fieldDefinition = new dboFieldDefinition(s)
            {
                Modul = module,
                Feldname = feldname,
                Feldtext = text
            };
            fieldDefinition.Save();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Swaps the page in panel1. A null argument, for example a node whose Tag is not a
        /// setBase, leaves the panel unchanged.
        /// </summary>
        private void OpenPage(setBase selectedControl)
        {
            if (selectedControl != null)
            {
                // The page currently in the panel must pass its own validation before another page
                // can replace it. On failure the message is shown and the old page stays visible.
                if (panel1.Controls.Count > 0)
                {
                    setBase setControl = panel1.Controls[0] as setBase;
                    if (setControl != null && !setControl.ValidateSettings())
                    {
                        VeldaLinMessageBox.Show(string.Format("Fehler beim Validieren der Einstellungen: {0}", setControl.ValidationErrorMessage), "Validierung",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                }
                
                // Controls.Clear removes the old page without disposing it. The page lives on in
                // _settings and is reused when selected again.
                this.panel1.Controls.Clear();

                // Check for reporting reload
                setVorlagen oReportControlReload = selectedControl as setVorlagen;
                if (oReportControlReload != null)
                {
                    // Report templates and printers are reloaded each time their page is opened,
                    // before the page is added to the panel.
                    oReportControlReload.ScanDirectory();
                }

                // Check for Printer reload
                setDrucker setPrinterReload = selectedControl as setDrucker;
                if (setPrinterReload != null)
                {
                    setPrinterReload.ListPrintersAndfiles(); 
                }
                
                this.panel1.Controls.Add(selectedControl);
                
                // Check if special case for reload needed
                setAusleihdauer ausleihdauer = selectedControl as setAusleihdauer;
                if (ausleihdauer != null)
                {
                    // Loan-duration pages reload their settings each time they are opened, after
                    // being added to the panel.
                    ausleihdauer.LoadSettings();
                }

                selectedControl.Show();
            }
        }

        /// <summary>
        /// A child node with a Tag opens its own page. A root node, or a group node without a Tag
        /// such as "Ausleihdauer", opens its first child's page instead. Example: selecting
        /// "Ausleihdauer" opens the page of the first media type. A group with no children opens
        /// nothing.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Parent != null && e.Node.Tag != null)
                OpenPage(e.Node.Tag as setBase);
            else
            {
                if (e.Node.Nodes.Count > 0)
                {
                    OpenPage(e.Node.Nodes[0].Tag as setBase);
                }
            }
        }

        #endregion


        #endregion
        /// <summary>
        /// Root containers of the settings tree. This list is filled once by BuildSettingsContainer
        /// and emptied by DisposeControls.
        /// </summary>
        private readonly List<SettingsContainer> _settings = new List<SettingsContainer>();
        /// <summary>
        /// Page controls validated on OK. The lookups in ValidateSettings expect exactly one
        /// setSchliesstage and one setSchliesstage2 here.
        /// </summary>
        private readonly List<setBase> _baseSettings = new List<setBase>();
        /// <summary>
        /// Rebuilds the tree from _settings using the current search text. The container tree is
        /// created only on the first call; later calls, triggered by the search box, only recreate
        /// the TreeNodes.
        /// </summary>
        private void BuildListView()
        {
            using (new WorkingProgressHelper("Lade Einstellungen", this))
            {
                // The Count check keeps searches from creating new page controls, so unsaved edits
                // on existing pages survive filtering.
                if (_settings.Count == 0)
                    BuildSettingsContainer();

                // The tree is cleared and filled through SafeInvokeContext.ExecuteThreadSafe.
                SafeInvokeContext.ExecuteThreadSafe(() => { this.treeView1.Nodes.Clear(); });

                foreach (SettingsContainer container in _settings)
                {
                    // An empty search shows all roots. Otherwise each container's Matches decides,
                    // and a root that does not match hides all of its children.
                    if (string.IsNullOrEmpty(this.searchBox.Text) || container.Matches(this.searchBox.Text))
                    {
                        SafeInvokeContext.ExecuteThreadSafe(() =>
                                                            {
                                                                // Root nodes keep Tag null, which makes AfterSelect
                                                                // open their first child. The description becomes
                                                                // the node's tooltip.
                                                                TreeNode newNode = new TreeNode
                                                                                   {
                                                                                       Text = container.Name,
                                                                                       ToolTipText = container.Description,
                                                                                       Tag = null
                                                                                   };

                                                                this.EnumerateSubNodes(container, newNode);
                                                                newNode.Expand();
                                                                this.treeView1.Nodes.Add(newNode);
                                                            });
                    }
                }
            }
        }

        /// <summary>
        /// Adds one TreeNode per matching subcontainer, with the page control as Tag. Group
        /// containers get a null Tag and are recursed into. A child that does not match is dropped
        /// together with all its descendants.
        /// </summary>
        private void EnumerateSubNodes(SettingsContainer container, TreeNode parent)
        {
            // Subcontainer is iterated without a null check; every root built in
            // BuildSettingsContainer assigns one.
            foreach (SettingsContainer node1 in container.Subcontainer)
            {
                if (string.IsNullOrEmpty(this.searchBox.Text) || node1.Matches(this.searchBox.Text))
                {
                    TreeNode node = new TreeNode
                    {
                        Text = node1.Name,
                        Tag = node1.BaseControl
                    };
                    // Leaf entries whose Subcontainer is null are added without recursion.
                    if (node1.Subcontainer != null)
                        this.EnumerateSubNodes(node1, node);

                    parent.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Creates six root groups (Allgemein, Ausleihe, Barcodes, Internetsuche, Vorlagen &amp;
        /// Berichte, netBook), each page control once, and the search keywords. It also fills
        /// _baseSettings and _ausleihdauerControls, and queries the database for media types.
        /// </summary>
        private void BuildSettingsContainer()
        {
            SettingsContainer container = new SettingsContainer
            {
                Name = "Allgemein",
                Subcontainer = new List<SettingsContainer>
                {
                    new SettingsContainer
                    {
                        // Each page entry pairs a display name with its control instance and its
                        // own keyword list.
                        Name = "Bibliothek",
                        BaseControl = new setBibliothek(),
                        Keywords = new List<string> { "bibliothek", "details", "anschrift", "telefon", "email", "plan" }
                    },
                    new SettingsContainer
                    {
                        Name = "Listen & Anzeige",
                        BaseControl = new setDarstellung(),
                        Keywords = new List<string> { "listen", "anzeige", "darstellung", "filter" }
                    },
                    new SettingsContainer
                    {
                        Name = "Eingabe",
                        BaseControl = new setEingabe(),
                        Keywords = new List<string> { "eingabe", "eingabemethode" }
                    },
                    new SettingsContainer
                    {
                        Name = "Anmeldung / Abmeldung",
                        BaseControl = new setUsers(),
                        Keywords = new List<string> { "benutzer", "anmeldung", "login", "abmeldung", "start", "beenden" }
                    },
                    new SettingsContainer
                    {
                        Name = "Programmordner",
                        BaseControl = new setFolders(this),
                        Keywords = new List<string> { "ordner", "cache", "verzeichnisse" }
                    },
                    new SettingsContainer
                    {
                        Name = "Datensicherung",
                        BaseControl = new setBackup(),
                        Keywords = new List<string> { "datensicherung", "backup", "restore", "sicherung" }
                    },
                    new SettingsContainer
                    {
                        Name = "DSGVO / Datenschutz",
                        BaseControl = new setDSGVO(),
                        Keywords = new List<string> { "dsgvo", "datenschutz", "privacy", "privatsphäre" }
                    },
                    new SettingsContainer
                    {
                        Name = "Makros",
                        BaseControl = new setMacros(),
                        Keywords = new List<string> { "makros", "addin", "addon" }
                    },
                    new SettingsContainer
                    {
                        Name = "Buchdaten-Service",
                        BaseControl = new setBuchdatenService(),
                        Keywords = new List<string> {"statistik", "buchdaten", "service"}
                    },
                    new SettingsContainer
                    {
                        Name = "Klassenwechsel",
                        BaseControl = new setKlassenwechsel(),
                        Keywords = new List<string> {"Klassenwechsel", "klassenwechsel", "kurswechsel", "klassenzuweisung"}
                    },
                    new SettingsContainer
                    {
                        Name = "webOPAC",
                        BaseControl = new setWebOpac(),
                        Keywords = new List<string> {"webOPAC", "Onlinekatalog", "webopac", "internetseite"}
                    }
                }
            };

            SettingsContainer container3 = new SettingsContainer
            {
                Name = "Signaturen",
                Subcontainer = new List<SettingsContainer>
                {
                    new SettingsContainer { Name = "Alte Methode", BaseControl = new setSignaturOld() },
                    new SettingsContainer { Name = "Neue Methode", BaseControl = new setSignatur() },

                }
            };
            // A chained assignment: one list instance is shared by the group and both subpages, so
            // adding a keyword to one changes all three.
            container3.Keywords = container3.Subcontainer[0].Keywords = container3.Subcontainer[1].Keywords = new List<string> { "signaturen", "signierung", "signaturnummern" };

            SettingsContainer container4 = new SettingsContainer
            {
                Name = "Schließtage",
                Subcontainer = new List<SettingsContainer>()
            };

            // Both closing-day controls are kept in locals because they go into the tree and into
            // _baseSettings. ValidateSettings finds them there by type.
            setSchliesstage Schliesstage = new setSchliesstage();
            setSchliesstage2 Schliesstage2 = new setSchliesstage2();
            container4.Subcontainer.Add(new SettingsContainer { Name = "Allgemein", BaseControl = Schliesstage });
            container4.Subcontainer.Add(new SettingsContainer { Name = "Optionen", BaseControl = Schliesstage2 });
            _baseSettings.Add(Schliesstage);
            _baseSettings.Add(Schliesstage2);
            container4.Keywords = container4.Subcontainer[0].Keywords = container4.Subcontainer[1].Keywords = new List<string> { "schließtage", "schliesstage", "öffnungszeiten", "feiertage", "ruhetage", "wochenenden" };

            SettingsContainer container5 = new SettingsContainer
            {
                Name = "Erweitert",
                Subcontainer = new List<SettingsContainer>
                {
                    new SettingsContainer
                    {
                        Name = "Erweitert",
                        BaseControl = new setAdvanced(),
                        Keywords = new List<string> { "kundenauftrag", "auftrag", "update", "aktualisierung", "erweitert", "erweiterte", "experten", "fehlerberichte", "optimierung", "geschwindigkeit" }
                    },
                    new SettingsContainer
                    {
                        Name = "Messaging / SMS / SMTP",
                        BaseControl = new setSmtp(),
                        Keywords = new List<string> { "smtp", "email", "mail", "server", "sms", "messaging" }
                    }
                }
            };

            // Signaturen, Schließtage and Erweitert are nested under the "Allgemein" root, after
            // its leaf pages.
            container.Subcontainer.Add(container3);container.Subcontainer.Add(container4);
            container.Subcontainer.Add(container5);
            this._settings.Add(container);


            List<string> searchTags;
            SettingsContainer containerA = new SettingsContainer
            {
                Name = "Ausleihe",
                Subcontainer = new List<SettingsContainer>()
            };
            // One list shared by containerA and its first three subentries, assigned further
            // below.
            searchTags = new List<string> { "ausleihen", "ausleihe", "verleihen", "rückgabe", "beiträge", "beitrag", "gebühr", "dauer", "ausleihdauer", "stichtage" };

            setLeiheAllgemein leiheAllgemein = new setLeiheAllgemein();
            containerA.Subcontainer.Add(new SettingsContainer { Name = "Allgemein", BaseControl = leiheAllgemein });
            this._baseSettings.Add(leiheAllgemein);

            // A group entry without its own page. AfterSelect opens its first media-type child
            // when it is selected.
            SettingsContainer ausleihdauerContainer = new SettingsContainer
            {
                Name = "Ausleihdauer",
                BaseControl = null,
                Subcontainer = new List<SettingsContainer>()
            };

            containerA.Subcontainer.Add(ausleihdauerContainer);

            // One loan-duration page per dboMedientyp row, in the order the collection returns
            // them. With no rows, the group has no children and selecting it opens nothing.
            using (Session session = new Session())
            {
                using (XPCollection<dboMedientyp> oMedientypen = new XPCollection<dboMedientyp>(session))
                {
                    foreach (dboMedientyp oMedientyp in oMedientypen)
                    {
                        setAusleihdauer oControl = new setAusleihdauer(oMedientyp.ID);
                        ausleihdauerContainer.Subcontainer.Add(new SettingsContainer { Name = oMedientyp.Name, BaseControl = oControl });
                        // When one loan-duration page raises this event, the handler reloads all
                        // the other loan-duration pages.
                        oControl.OnReloadMedientypen += ControlAusleihdauer_OnReloadMedientypen;
                        oControl.Dock = DockStyle.Fill;
                        this._ausleihdauerControls.Add(oControl);
                        // Every loan-duration page is also validated on OK, so an invalid duration
                        // for any media type blocks saving.
                        this._baseSettings.Add(oControl);
                    }
                }
            }

            containerA.Subcontainer.Add(new SettingsContainer { Name = "Beiträge", BaseControl = new setBeitraege() });
            containerA.Subcontainer.Add(new SettingsContainer { Name = "Sonstige Gebühren", BaseControl = new setSonstigeGebühren() });
            // Indices 0 to 2 are Allgemein, Ausleihdauer and Beiträge. "Sonstige Gebühren" at
            // index 3 gets no keyword list here.
            containerA.Keywords = containerA.Subcontainer[0].Keywords = containerA.Subcontainer[1].Keywords = containerA.Subcontainer[2].Keywords = searchTags;

            this._settings.Add(containerA);

            // searchTags is reassigned to a new list, so containerA's shared list is left
            // unchanged.
            searchTags = new List<string> { "barcode", "barcodes", "strichcode", "isbn", "scanner", "barcodescanner" };
            SettingsContainer containerB = new SettingsContainer
            {
                Name = "Barcodes",
                Subcontainer = new List<SettingsContainer>
                {
                    new SettingsContainer { Name = "Allgemein", BaseControl = new setBarcode() },
                    new SettingsContainer { Name = "Erweitert", BaseControl = new setBarcode2() }
                }
            };
            containerB.Keywords = containerB.Subcontainer[0].Keywords = containerB.Subcontainer[1].Keywords = searchTags;

            _settings.Add(containerB);

            searchTags = new List<string> { "onlinesuche", "internetsuche", "suche", "medienerfassung", "proxy", "proxyserver" };
            SettingsContainer containerC = new SettingsContainer
            {
                Name = "Internetsuche",
                Subcontainer = new List<SettingsContainer>
                {
                    new SettingsContainer { Name = "Allgemein", BaseControl = new setSuchmodus() },
                    new SettingsContainer { Name = "Proxy", BaseControl = new setProxy() },
                    new SettingsContainer { Name = "Antolin", BaseControl = new setAntolin() }
                }
            };
            // Only Allgemein and Proxy get the shared list; the Antolin entry is left without it
            // here.
            containerC.Keywords = containerC.Subcontainer[0].Keywords = containerC.Subcontainer[1].Keywords = searchTags;
            _settings.Add(containerC);

            SettingsContainer containerD = new SettingsContainer
            {
                Name = "Vorlagen & Berichte",
                Subcontainer = new List<SettingsContainer>()
            };
            // Keywords are appended with AddRange rather than assigned, so this container's list
            // is not shared with its subentries.
            containerD.Keywords.AddRange(new [] { "berichte", "vorlagen", "berichtsvorlagen", "etiketten", "mahnungen" });
             
            containerD.Subcontainer.Add(new SettingsContainer
            {
                Name = "Drucker & Vorlagen",
                BaseControl = new setDrucker()
            });
            containerD.Subcontainer[0].Keywords.AddRange(new [] { "drucker", "standarddrucker" });
            SettingsContainer containerD1 = new SettingsContainer
            {
                Name = "Bibliothek",
                Subcontainer = new List<SettingsContainer>()
            };

            containerD.Subcontainer.Add(containerD1);
            // Every template page is a setVorlagen instance differing only in its
            // ReportDisplayType. Each one rescans its directory when opened.
            containerD1.Subcontainer.Add(new SettingsContainer { Name = "Berichte", BaseControl = new setVorlagen(ReportDisplayType.Berichte) });
            containerD1.Subcontainer[0].Keywords.AddRange(new[] { "berichte", "vorlagen", "berichtsvorlagen" });
            containerD1.Subcontainer.Add(new SettingsContainer { Name = "Etiketten", BaseControl = new setVorlagen(ReportDisplayType.Etiketten) });
            containerD1.Subcontainer[1].Keywords.AddRange(new[] { "etiketten", "vorlagen", "etiketten" });
            containerD1.Subcontainer.Add(new SettingsContainer { Name = "Mahnungen", BaseControl = new setVorlagen(ReportDisplayType.Mahnungen) });
            containerD1.Subcontainer[2].Keywords.AddRange(new[] { "mahnungen", "vorlagen", "mahnungsvorlagen" });
            containerD1.Subcontainer.Add(new SettingsContainer
                                         {
                                             Name = "Quittungen",
                                             BaseControl = new setVorlagen(ReportDisplayType.Quittungen)
                                         });
            containerD1.Subcontainer[3].Keywords.AddRange(new[] { "quittungen", "vorlagen", "quittungsvorlagen" });
            containerD1.Subcontainer.Add(new SettingsContainer
                                         {
                                             Name = "Rechnungen",
                                             BaseControl = new setVorlagen(ReportDisplayType.Rechnungen)
                                         });
            containerD1.Subcontainer[4].Keywords.AddRange(new[] { "rechnungen", "vorlagen", "rechnungsvorlagen" });
            containerD1.Subcontainer.Add(new SettingsContainer
                                         {
                                             Name = "Formulare",
                                             BaseControl = new setVorlagen(ReportDisplayType.Formulare)
                                         });
            containerD1.Subcontainer[5].Keywords.AddRange(new[] { "formulare", "vorlagen", "formularvorlagen" });
             containerD1.Subcontainer.Add(new SettingsContainer
             {
                 Name = "Rückgabeerinnerung",
                 BaseControl = new setVorlagen(ReportDisplayType.Rückgabeerinnerung)
             });
            containerD1.Subcontainer[6].Keywords.AddRange(new[] { "rückgabe", "erinnerungen", "rückgabeerinnerung" });

             containerD1.Subcontainer.Add(new SettingsContainer
             {
                 Name = "Vormerkungserinnerung",
                 BaseControl = new setVorlagen(ReportDisplayType.Vormerkungserinnerung)
             });
            containerD1.Subcontainer[7].Keywords.AddRange(new[] { "vormerkung", "erinnerungen", "vormerkungserinnerung" });

            this._settings.Add(containerD);

            // The root and its single page get separate lists with the same words.
            SettingsContainer containerE = new SettingsContainer { Name = "netBook", Subcontainer = new List<SettingsContainer>(), Keywords = new List<string>{ "netbook", "buchrecherche", "mediensuche" } };

            containerE.Subcontainer.Add(new SettingsContainer { Name = "Allgemein", BaseControl = new setnetBook(), Keywords = new List<string>{ "netbook", "buchrecherche", "mediensuche" } });
            _settings.Add(containerE);
        }


        /// <summary>
        /// Handles the reload request from one loan-duration page. Every other loan-duration page
        /// reloads its settings; the source page is skipped by comparing MedientypId with
        /// MedientypSourceId.
        /// </summary>
        private void ControlAusleihdauer_OnReloadMedientypen(object sender, ReloadMedientypenEventArgs e)
        {
            foreach (setAusleihdauer oControl in this._ausleihdauerControls)
            {
                if (oControl.MedientypId != e.MedientypSourceId)
                {
                    oControl.LoadSettings();
                }
            }
        }

        /// <summary>
        /// Enter rebuilds the tree immediately, without waiting for the timer.
        /// </summary>
        private void searchControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.BuildListView();
        }

        /// <summary>
        /// The timer fires once per pause. It is stopped before rebuilding, so the next edit has to
        /// restart it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            this.BuildListView();
        }

        /// <summary>
        /// Restarts the 1000 ms countdown on every edit. Example: typing five letters within a
        /// second causes a single rebuild one second after the last key.
        /// </summary>
        private void searchBox_EditValueChanged(object sender, EventArgs e)
        {
            if (timer1.Enabled)
                timer1.Enabled = false;
            timer1.Enabled = true;
        }

        private void frmSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
        }



        /// <summary>
        /// Loan-duration pages that receive reload requests from each other. This field is filled
        /// alongside _baseSettings in BuildSettingsContainer.
        /// </summary>
        private List<setAusleihdauer> _ausleihdauerControls = new List<setAusleihdauer>();
        /// <summary>
        /// Tears down the whole settings tree, leaving _settings empty.
        /// </summary>
        private void DisposeOfControls()
        {
            DisposeControls(_settings);
        }

        /// <summary>
        /// Walks each list from the end, so RemoveAt(i - 1) never shifts an entry still to be
        /// visited. Children are disposed before their parent's control, each BaseControl is nulled
        /// after Dispose, and every entry is removed. A second call therefore finds nothing to
        /// dispose.
        /// </summary>
        private void DisposeControls(List<SettingsContainer> container)
        {
            for (int i = container.Count; i > 0; i--)
            {
                if (container[i - 1].Subcontainer != null && container[i - 1].Subcontainer.Any())
                {
                    DisposeControls(container[i - 1].Subcontainer);
                }
                if (container[i - 1].BaseControl != null)
                {
                    container[i - 1].BaseControl.Dispose();
                    container[i - 1].BaseControl = null;
                }

                container.RemoveAt(i - 1);
            }
        }

        private void frmSettings_Shown(object sender, EventArgs e)
        {
        }

        #region Overrides of Form

        /// <summary>
        /// The page controls are disposed here through the container tree, because those not shown
        /// in panel1 are not children of the form. This happens on every Dispose call, before the
        /// designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            DisposeOfControls();
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private PanelControl panel1;
        private SimpleButton cmdOK;
        private SimpleButton cmdCancel;
        private TreeView treeView1;
        private SearchControl searchBox;
        private Timer timer1;
        private IContainer components = null;

        /// <summary>
        /// Creates and wires the controls. timer1's 1000 ms interval drives the search delay, cmdOK
        /// is the AcceptButton, and cmdCancel is the CancelButton with DialogResult Cancel. The
        /// search box raises EditValueChanged and KeyDown into the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSettings));
            this.panel1 = new PanelControl();
            this.cmdOK = new SimpleButton();
            this.cmdCancel = new SimpleButton();
            this.treeView1 = new TreeView();
            this.searchBox = new SearchControl();
            this.timer1 = new Timer(this.components);
            ((ISupportInitialize)(this.panel1)).BeginInit();
            ((ISupportInitialize)(this.searchBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel1.Name = "panel1";
            // 
            // cmdOK
            // 
            this.cmdOK.AccessibleRole = AccessibleRole.PushButton;
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.ImageOptions.Image = Symbole.Akzeptieren;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.AccessibleRole = AccessibleRole.PushButton;
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.ImageOptions.Image = Symbole.Abbrechen;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // treeView1
            // 
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.Name = "treeView1";
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // searchBox
            // 
            resources.ApplyResources(this.searchBox, "searchBox");
            this.searchBox.Name = "searchBox";
            this.searchBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Repository.ClearButton(),
                new DevExpress.XtraEditors.Repository.SearchButton()
            });
            this.searchBox.Properties.NullValuePrompt = resources.GetString("searchBox.Properties.NullValuePrompt");
            this.searchBox.EditValueChanged += new EventHandler(this.searchBox_EditValueChanged);
            this.searchBox.KeyDown += new KeyEventHandler(this.searchControl1_KeyDown);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // frmSettings
            // 
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.cmdCancel;
            this.CollectGarbageAfterDispose = true;
            this.Controls.Add(this.searchBox);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = Symbole.VeldaLin;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.PreventClosingIfBusy = true;
            this.FormClosing += new FormClosingEventHandler(this.frmSettings_FormClosing);
            this.Shown += new EventHandler(this.frmSettings_Shown);
            ((ISupportInitialize)(this.panel1)).EndInit();
            ((ISupportInitialize)(this.searchBox.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
