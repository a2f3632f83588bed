/*
 * Drives the main window's navigation tree and quick-search bar. Double-clicking a node opens the
 * matching MDI child form, chosen by the node's tag or by which fixed root node it is. Background
 * threads fill container nodes with media, borrowers, authors or publishers, each thread reading
 * through its own XPO session. Each preloader marks its node as loading, builds all child nodes
 * off the UI thread, then restores the text, adds the nodes and expands through thread-safe UI
 * calls. Typing in the search box restarts a debounce timer whose tick starts the shared
 * background task, and saved filters become bar buttons that open or reuse a book list.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Kundenfunktionen;
using VeldaLin.Modules;
using VeldaLin.Modules.ToDo;
using VeldaLin.Verwaltung.Autoren;
using VeldaLin.Verwaltung.Leiher;
using VeldaLin.Verwaltung.Medien.Listen;
using VeldaLin.Verwaltung.Verleger;

#endregion

namespace VeldaLin.Main
{
    public partial class frmMain : VeldaLinBaseForm
    {
        /// <summary>
        /// Adds at most one to-do item: the latest class-change date that is after the last
        /// recorded run and not after today, and only if the user may write borrowers. Example:
        /// last run 1 Aug, dates 1 Sep and 1 Feb, today 15 Mar; both dates qualify, and the loop
        /// keeps 1 Feb.
        /// </summary>
        private void CheckDateKlassenwechsel()
        {
            var isTime = false;
            var lastTermin = DateTime.MinValue;

            // Sorting ascending by Termin makes the last matching date, which the loop keeps, the
            // most recent due one.
            foreach (
                var klassenwechsel in
                Manager.Settings.KlassenwechselTermine.OrderBy(x => x.Termin))
            {
                // Only calendar dates are compared. A date equal to LastClassUpset does not count
                // again, while a date equal to today does.
                if (Manager.Settings.LastClassUpset.Date < klassenwechsel.Termin.Date &&
                    klassenwechsel.Termin.Date <= DateTime.Today)
                {
                    isTime = true;
                    lastTermin = klassenwechsel.Termin;
                }
            }

            if (isTime && lastTermin > DateTime.MinValue &&
                VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightsManager.HasRightsForLeiher(SecurityUserRight.Write))
            {
                    // Datum carries the overdue date, and the tag's ItemType marks the entry as a
                    // class change for whoever handles the to-do list.
                    var todoItem = new ToDoListItem
                    {
                        Text = $"Klassenwechsel war am {lastTermin.ToShortDateString()} fällig.",
                        Hinweis = "Klassenwechsel öffnen und durchführen.",
                        Datum = lastTermin,
                        Tag = new ToDoListTagItem { ItemType = ToDoListEnum.Klassenwechsel },
                        ImageIndex = ToDoListItemImageIndex.Klassenwechsel
                    };
                    _toDoListItems.Add(todoItem);
                }
        }

        /// <summary>
        /// Tagged nodes are handled by tag type, and untagged nodes are matched against the fixed
        /// root nodes to open the full list forms. A tag that matches no case, or a lookup that
        /// fails, leaves openForm null, and nothing opens.
        /// </summary>
        private void treeNavigation_DoubleClick(object sender, EventArgs e)
        {
            if (treeNavigation.SelectedNode != null && treeNavigation.SelectedNode.Tag != null)
            {
                var tag = treeNavigation.SelectedNode.Tag;
                Form openForm = null;

                if (tag is ItemContainerTag)
                {
                    var itemContainerTag = tag as ItemContainerTag;

                    // Each case only builds the form; MdiParent and Show are applied once after
                    // the switch.
                    switch (itemContainerTag.TypeOfContainer)
                    {
                        case ContainerType.Autor:
                            openForm = new frmEditAutor(itemContainerTag.IdForContainerType);
                            break;
                        case ContainerType.Verlag:
                            openForm = new frmEditVerlag(itemContainerTag.IdForContainerType);
                            break;
                        case ContainerType.Medium:
                            // For customer codes with this prefix, media open in a different edit
                            // form, which gets the ID without the record being loaded first.
                            if (!string.IsNullOrEmpty(Manager.Settings.CustomerCode) &&
                                Manager.Settings.CustomerCode.StartsWith("022355"))
                            {
                                openForm = new frmTaktileMedien(itemContainerTag.IdForContainerType);
                            }
                            else
                            {
                                // A short-lived session only checks that the book still exists.
                                // The dialog receives just the ID, so the session can be disposed
                                // before the form is shown.
                                using (var xpSession = new Session())
                                {
                                    var medium = xpSession.GetObjectByKey<dboBook>(itemContainerTag.IdForContainerType);

                                    if (medium != null)
                                    {
                                        openForm = new VeldaLin.Verwaltung.Medien.Dialoge.BookEditDialog(medium.ID) {MdiParent = this};
                                    }
                                }
                            }

                            break;
                        case ContainerType.Medientyp:
                            // This lookup uses the form's shared SessionObject. A missing type
                            // shows a warning and returns, so nothing is opened.
                            var medientyp = SessionObject.GetObjectByKey<dboMedientyp>(itemContainerTag.IdForContainerType);

                            if (medientyp != null)
                            {
                                // Opens a book list restricted to media whose Medientyp.ID equals
                                // the node's ID.
                                openForm = new frmBooks(false);
                                (openForm as frmBooks).SetFilter(new BinaryOperator("Medientyp.ID", medientyp.ID));
                            }
                            else
                            {
                                VeldaLinMessageBox.Show(this, "Der gewählte Medientyp konnte nicht geladen werden. Eventuell wurde dieser bereits aus der Datenbank gelöscht.", "Fehler beim Laden", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            break;
                        case ContainerType.User:
                            openForm = new frmEditLeiher(itemContainerTag.IdForContainerType);
                            break;
                        case ContainerType.Activity:
                            var activity =
                                SessionObject.GetObjectByKey<dboHistory>(itemContainerTag.IdForContainerType);

                            // A history entry opens the edit dialog of its medium. If the entry or
                            // its medium is gone, a notice is shown instead, and openForm stays
                            // null.
                            if (activity != null && activity.Medium != null)
                            {
                                openForm = new VeldaLin.Verwaltung.Medien.Dialoge.BookEditDialog(activity.Medium.ID);
                            }
                            else
                            {
                                VeldaLinMessageBox.Show(this,
                                    "Der gewählte Vorgang ist nicht mehr im System vorhanden!", "Hinweis",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                            break;
                    }
                }
                else if (tag is LastUsedFilter)
                {
                    var lastUsedFilter = tag as LastUsedFilter;

                    // The node holds the filter as query text, which is parsed into a criteria
                    // object each time the node is opened.
                    openForm = new frmBooks(false);
                    (openForm as frmBooks).SetFilter(CriteriaOperator.Parse(lastUsedFilter.Query));
                }

                if (openForm != null)
                {
                    openForm.MdiParent = this;
                    openForm.Show();
                }
            }
            else if (treeNavigation.SelectedNode == _ndMedien)
            {
                new frmBooks(false) {MdiParent = this}.Show();
            }
            else if (treeNavigation.SelectedNode == _ndAutoren)
            {
                new frmAutoren {MdiParent = this}.Show();
            }
            else if (treeNavigation.SelectedNode == _ndVerlage)
            {
                new frmVerlage {MdiParent = this}.Show();
            }
            else if (treeNavigation.SelectedNode == _ndLeiher)
            {
                new frmLeiher {MdiParent = this}.Show();
            }
            else if (treeNavigation.SelectedNode == _ndFavoriten)
            {
                // Favourites use an EXISTS subquery over this table. A book is included when some
                // row's Medium is the outer book (^.ID refers to the outer object) and that row's
                // Benutzer is the current user.
                const string tableName = "dboFavoriten";

                var join = new JoinOperand
                {
                    AggregateType = Aggregate.Exists,
                    JoinTypeName = tableName
                };

                var condition = new GroupOperator();
                condition.Operands.Add(new BinaryOperator("^.ID", new OperandProperty("Medium")));
                condition.Operands.Add(new BinaryOperator("Benutzer.ID", Manager.UserId));
                join.Condition = condition;

                var booksForm = new frmBooks(false);
                booksForm.SetFilter(join);
                booksForm.MdiParent = this;
                booksForm.Show();
            }
            else if (treeNavigation.SelectedNode == _ndLetzteMedien)
            {
                // With no recently opened media, the double-click does nothing.
                if (Manager.Settings.LetzteGeöffneteMedien.Count > 0)
                {
                    // Each stored ID becomes an ID equality, and the equalities are ORed together;
                    // for IDs 5 and 9 the filter is ID = 5 Or ID = 9. The Cast turns the sequence
                    // into the base criteria type that Or accepts.
                    var operators = Manager
                        .Settings.LetzteGeöffneteMedien
                        .Select(medienId => new BinaryOperator("ID", medienId))
                        .Cast<CriteriaOperator>()
                        .ToList();

                    var booksForm = new frmBooks(false)
                    {
                        MdiParent = this
                    };
                    booksForm.SetFilter(CriteriaOperator.Or(operators));
                    booksForm.Show();
                }
            }
        }

        /// <summary>
        /// Runs the borrower preloader on a named background thread, so a slow query does not block
        /// the UI and the thread does not keep the process alive at exit. The three starters below
        /// follow the same pattern for their entity.
        /// </summary>
        private void LeiherPreloaderStarter(ItemContainerTag itemContainerTag)
        {
            var thread = new Thread(() => { LeiherPreloader(itemContainerTag); })
            {
                Name = "LeiherPreloaderThread",
                IsBackground = true
            };

            thread.Start();
        }

        private void AutorenPreloaderStarter(ItemContainerTag itemContainerTag)
        {
            var thread = new Thread(() => { AutorenPreloader(itemContainerTag); })
            {
                Name = "AutorenPreloaderThread",
                IsBackground = true
            };

            thread.Start();
        }

        private void VerlagePreloaderStarter(ItemContainerTag itemContainerTag)
        {
            var thread = new Thread(() => { VerlagePreloader(itemContainerTag); })
            {
                Name = "VerlagePreloaderThread",
                IsBackground = true
            };

            thread.Start();
        }

        /// <summary>
        /// The thread name identifies the media loader in a debugger's thread list.
        /// </summary>
        private void MedienPreloaderStarter(ItemContainerTag itemContainerTag)
        {
            var thread = new Thread(() => { MedienPreloader(itemContainerTag); })
            {
                Name = "MedienPreloaderThread",
                IsBackground = true
            };

            thread.Start();
        }

        /// <summary>
        /// Runs on a worker thread with its own Session and touches the tree node only through
        /// SafeInvokeContext.ExecuteThreadSafe. Books matching the tag's FilterCrieria are read
        /// sorted by Titel, then ID, so equal titles keep a stable order.
        /// </summary>
        private void MedienPreloader(ItemContainerTag itemContainerTag)
        {
            using (var xpSession = new Session())
            {
                using (var xpCollection = new XPCollection<dboBook>(xpSession, itemContainerTag.FilterCrieria))
                {
                    // The caption is saved in the first UI call so that the last UI call can put
                    // it back without the loading suffix.
                    var originalNodeText = "";

                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        originalNodeText = itemContainerTag.CurrentNode.Text;
                        itemContainerTag.CurrentNode.Text = $"{originalNodeText} (wird geladen...)";
                    });

                    // Nodes are collected here and added with one AddRange on the UI thread,
                    // instead of one cross-thread call per record.
                    var nodeList = new List<TreeNode>();
                    // The sorting is set before enumeration, so the collection loads in this
                    // order.
                    xpCollection.Sorting = new SortingCollection
                    {
                        new SortProperty("Titel", DevExpress.Xpo.DB.SortingDirection.Ascending),
                        new SortProperty("ID", DevExpress.Xpo.DB.SortingDirection.Ascending)
                    };

                    var itemCount = 0;

                    foreach (var medium in xpCollection)
                    {
                        itemCount++;

                        // Each record has its own try block, so one failing record, such as one
                        // without a Medientyp, is logged and skipped while the rest still load.
                        try
                        {
                            var node = new TreeNode
                            {
                                Text = medium.Titel,

                                Tag =
                                    new ItemContainerTag
                                    {
                                        TypeOfContainer = ContainerType.Medium,
                                        IdForContainerType = medium.ID
                                    }
                            };

                            // The base icon comes from the media-type mapping, and unknown types
                            // fall back to the mapping's first entry. If the mapping is empty,
                            // First throws, and the catch below logs that record.
                            node.ImageIndex = node.SelectedImageIndex =
                                MedientypImageIndexMapping.ContainsKey(medium.Medientyp.ID)
                                    ? MedientypImageIndexMapping[medium.Medientyp.ID]
                                    : MedientypImageIndexMapping
                                        .First()
                                        .Value;

                            // The status checks run in a fixed order, and each one overwrites the
                            // icon, so the last true flag wins. For example, a book that is both
                            // Abgang and Gesperrt shows ImageGesperrt. Every status here turns the
                            // text silver.
                            if (medium.Abgang)
                            {
                                node.ForeColor = Color.Silver;
                                node.ImageIndex = ImageAbgang;
                            }

                            if (medium.Verkauft)
                            {
                                node.ForeColor = Color.Silver;
                                node.ImageIndex = ImageVerkauft;
                            }

                            if (medium.NichtZurAusleihe)
                            {
                                node.ForeColor = Color.Silver;
                                node.ImageIndex = ImageNausleihbar;
                            }

                            if (medium.Vorgemerkt)
                            {
                                node.ForeColor = Color.Silver;
                                node.ImageIndex = ImageVorgemerkt;
                            }

                            if (medium.Gesperrt)
                            {
                                node.ForeColor = Color.Silver;
                                node.ImageIndex = ImageGesperrt;
                            }

                            if (medium.Verlust)
                            {
                                node.ForeColor = Color.Silver;
                                node.ImageIndex = ImageVerlust;
                            }

                            // This last flag changes only the icon, not the colour, and it
                            // replaces any status icon set above.
                            if (medium.Antolin)
                            {
                                node.ImageIndex = ImageAntolin;
                            }

                            // The selected icon is synced to the final icon, so the node shows the
                            // same image when selected.
                            node.SelectedImageIndex = node.ImageIndex;
                            nodeList.Add(node);
                        }
                        catch (Exception ex)
                        {
                            Manager.LogError(nameof(frmMain), nameof(LoadNavigationMedien), ex);
                        }
                    }

                    // Puts the original caption back, attaches all nodes built off-thread and
                    // expands the node in one UI-thread call.
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        itemContainerTag.CurrentNode.Text = originalNodeText;
                        itemContainerTag.CurrentNode.Nodes.AddRange(nodeList.ToArray());
                        itemContainerTag.CurrentNode.Expand();
                    });
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as the media loader, for borrowers sorted by Name, then Vorname.
        /// </summary>
        private void LeiherPreloader(ItemContainerTag itemContainerTag)
        {
            using (var xpSession = new Session())
            {
                using (var xpCollection = new XPCollection<dboLeiher>(xpSession, itemContainerTag.FilterCrieria))
                {
                    var originalNodeText = "";

                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        originalNodeText = itemContainerTag.CurrentNode.Text;
                        itemContainerTag.CurrentNode.Text = $"{originalNodeText} (wird geladen...)";
                    });

                    var nodeList = new List<TreeNode>();
                    xpCollection.Sorting = new SortingCollection
                    {
                        new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending),
                        new SortProperty("Vorname", DevExpress.Xpo.DB.SortingDirection.Ascending)
                    };

                    var itemCount = 0;

                    foreach (var leiher in xpCollection)
                    {
                        itemCount++;

                        try
                        {
                            var node = new TreeNode
                            {
                                Text = leiher.CompleteName,

                                Tag =
                                    new ItemContainerTag
                                    {
                                        TypeOfContainer = ContainerType.User,
                                        IdForContainerType = leiher.ID
                                    }
                            };

                            // Locked borrowers get the locked icon and silver text. Others get the
                            // female or male icon depending on Weiblich and keep the default
                            // colour.
                            node.ImageIndex = node.SelectedImageIndex = leiher.Gesperrt
                                ? ImageGesperrt
                                : leiher.Weiblich
                                    ? LeiherWeiblich
                                    : LeiherMaennlich;

                            node.ForeColor = leiher.Gesperrt
                                ? Color.Silver
                                : node.ForeColor;

                            nodeList.Add(node);
                        }
                        catch (Exception ex)
                        {
                            Manager.LogError(nameof(frmMain), nameof(LoadNavigationMedien), ex);
                        }
                    }

                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        itemContainerTag.CurrentNode.Text = originalNodeText;
                        itemContainerTag.CurrentNode.Nodes.AddRange(nodeList.ToArray());
                        itemContainerTag.CurrentNode.Expand();
                    });
                }
            }
        }


        /// <summary>
        /// Uses the same pattern for authors sorted by Name, and every node gets the one author
        /// icon.
        /// </summary>
        private void AutorenPreloader(ItemContainerTag itemContainerTag)
        {
            using (var xpSession = new Session())
            {
                using (var xpCollection = new XPCollection<dboAutor>(xpSession, itemContainerTag.FilterCrieria))
                {
                    var originalNodeText = "";

                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        originalNodeText = itemContainerTag.CurrentNode.Text;
                        itemContainerTag.CurrentNode.Text = $"{originalNodeText} (wird geladen...)";
                    });

                    var nodeList = new List<TreeNode>();
                    xpCollection.Sorting = new SortingCollection
                    {
                        new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending)
                    };

                    var itemCount = 0;

                    foreach (var autor in xpCollection)
                    {
                        itemCount++;

                        try
                        {
                            var node = new TreeNode
                            {
                                Text = autor.Name,

                                Tag =
                                    new ItemContainerTag
                                    {
                                        TypeOfContainer = ContainerType.Autor,
                                        IdForContainerType = autor.ID
                                    }
                            };

                            node.ImageIndex = node.SelectedImageIndex = ImageAutor;
                            nodeList.Add(node);
                        }
                        catch (Exception ex)
                        {
                            Manager.LogError(nameof(frmMain), nameof(AutorenPreloader), ex);
                        }
                    }

                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        itemContainerTag.CurrentNode.Text = originalNodeText;
                        itemContainerTag.CurrentNode.Nodes.AddRange(nodeList.ToArray());
                        itemContainerTag.CurrentNode.Expand();
                    });
                }
            }
        }

        /// <summary>
        /// Uses the same pattern for publishers sorted by Name, and every node gets the one
        /// publisher icon.
        /// </summary>
        private void VerlagePreloader(ItemContainerTag itemContainerTag)
        {
            using (var xpSession = new Session())
            {
                using (var xpCollection = new XPCollection<dboVerlag>(xpSession, itemContainerTag.FilterCrieria))
                {
                    var originalNodeText = "";

                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        originalNodeText = itemContainerTag.CurrentNode.Text;
                        itemContainerTag.CurrentNode.Text = $"{originalNodeText} (wird geladen...)";
                    });

                    var nodeList = new List<TreeNode>();
                    xpCollection.Sorting = new SortingCollection
                    {
                        new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending)
                    };

                    var itemCount = 0;

                    foreach (var verlag in xpCollection)
                    {
                        itemCount++;

                        try
                        {
                            var node = new TreeNode
                            {
                                Text = verlag.Name,

                                Tag =
                                    new ItemContainerTag
                                    {
                                        TypeOfContainer = ContainerType.Verlag,
                                        IdForContainerType = verlag.ID
                                    }
                            };

                            node.ImageIndex = node.SelectedImageIndex = ImageVerlag;
                            nodeList.Add(node);
                        }
                        catch (Exception ex)
                        {
                            Manager.LogError(nameof(frmMain), nameof(VerlagePreloader), ex);
                        }
                    }

                    SafeInvokeContext.ExecuteThreadSafe(() =>
                    {
                        itemContainerTag.CurrentNode.Text = originalNodeText;
                        itemContainerTag.CurrentNode.Nodes.AddRange(nodeList.ToArray());
                        itemContainerTag.CurrentNode.Expand();
                    });
                }
            }
        }

        private void lstBarcodeScan_Enter(object sender, EventArgs e)
        {
            SetBarcodeModeActive(true);
        }

        private void lstBarcodeScan_Leave(object sender, EventArgs e)
        {
            SetBarcodeModeActive(false);
        }

        /// <summary>
        /// The barcode label is visible only while the scan list has focus; the Enter and Leave
        /// handlers above switch it on and off.
        /// </summary>
        private void SetBarcodeModeActive(bool isModeActive)
        {
            lblBarcodeActive.Visibility = isModeActive
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Starts background work only when none is running; a call made while work is in progress
        /// is dropped, not queued. The search timer is then disabled so a pending debounce tick
        /// does not start a second run.
        /// </summary>
        private void BackgroundTasksStarter(bool buildNavigation = true, bool forceDbCheck = false)
        {
            if (IsWorkInProgress == false)
            {
                StartBackgroundTask(buildNavigation, true, forceDbCheck);
                tmrInvokeSearch.Enabled = false;
            }
        }

        /// <summary>
        /// The refresh button also cancels. Pressed while work is running, it sets the cancel flag
        /// instead of starting a new run.
        /// </summary>
        private void btnRefreshNavigation_Click(object sender, EventArgs e)
        {
            if (IsWorkInProgress == false)
                StartBackgroundTask(true, false);
            else
                CancelLongRunningTask = true;
        }

        /// <summary>
        /// Return or Enter searches at once. Any other key restarts the timer, so the search starts
        /// only once typing has paused for the timer's interval.
        /// </summary>
        private void txtSucheNavi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                tmrInvokeSearch_Tick(sender, new EventArgs());
            }
            else
            {
                // Stopping and starting again resets the elapsed interval, so each keystroke
                // pushes the search back.
                tmrInvokeSearch.Stop();
                tmrInvokeSearch.Enabled = true;
                tmrInvokeSearch.Start();
            }
        }

        /// <summary>
        /// Starts the navigation rebuild and then disables the timer, so one pause in typing
        /// triggers one run. This path calls StartBackgroundTask directly, without the
        /// IsWorkInProgress check used by BackgroundTasksStarter.
        /// </summary>
        private void tmrInvokeSearch_Tick(object sender, EventArgs e)
        {
            StartBackgroundTask(true, false);
            tmrInvokeSearch.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the recent-search menu from scratch: first the general recent filters, then the
        /// user's own filters. Entries that lack a query or a label are skipped.
        /// </summary>
        private void LoadFilterSchnellsuche()
        {
            barSuchbarZuletztGesucht.ItemLinks.Clear();
            if (Manager.Settings.LetzteFilterMedien != null && Manager.Settings.LetzteFilterMedien.Count > 0)
            {
                foreach (var filter in Manager.Settings.LetzteFilterMedien)
                {
                    if (string.IsNullOrEmpty(filter.Query) == false
                        && string.IsNullOrEmpty(filter.Bezeichner) == false)
                    {
                        var it = new DevExpress.XtraBars.BarButtonItem()
                        {
                            Caption = filter.Bezeichner,
                            Tag = filter,
                            Glyph = barSuchbarZuletztGesucht.Glyph
                        };

                        it.ItemClick += it_ItemClick;
                        barSuchbarZuletztGesucht.ItemLinks.Add(it);
                    }
                }
            }

            // Stays true only until the first user filter is actually added, so exactly one
            // separator line divides the user filters from the entries above, and a skipped entry
            // does not use it up.
            var bToggleBegroup = true;
            if (Manager.Settings.LetzteFilterUserMedien != null && Manager.Settings.LetzteFilterUserMedien.Count > 0)
            {
                foreach (var filter in Manager.Settings.LetzteFilterUserMedien)
                {
                    if (string.IsNullOrEmpty(filter.Query) == false
                        && string.IsNullOrEmpty(filter.Bezeichner) == false)
                    {
                        var it = new DevExpress.XtraBars.BarButtonItem()
                        {
                            Caption = filter.Bezeichner,
                            Tag = filter,
                            Glyph = barSuchbarZuletztGesucht.Glyph
                        };

                        it.ItemClick += it_ItemClick;
                        barSuchbarZuletztGesucht.ItemLinks.Add(it).BeginGroup = bToggleBegroup;
                        bToggleBegroup = false;
                    }
                }
            }
        }

        /// <summary>
        /// Opens a book list with a saved filter. With UseExistingBookListsForSearch on, the first
        /// open book list child is reused; otherwise, or when none is open, a new list is created
        /// and shown.
        /// </summary>
        void it_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var filter = (LastUsedFilter)e.Item.Tag;
            frmBooks formToOpen = null;

            if (Manager.Settings.UseExistingBookListsForSearch)
            {
                foreach (Form child in MdiChildren)
                {
                    if (child is frmBooks)
                    {
                        formToOpen = child as frmBooks;
                        break;
                    }
                }
            }

            if (Manager.Settings.UseExistingBookListsForSearch == false || formToOpen == null)
            {
                formToOpen = new frmBooks(false) { MdiParent = this };
                formToOpen.Show();
            }

            // Replaces the target list's filter with the parsed query; this runs after a new form
            // has already been shown.
            formToOpen.SetFilter(CriteriaOperator.Parse(filter.Query));
        }
    }
}
