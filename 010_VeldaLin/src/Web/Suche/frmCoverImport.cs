/*
 * Imports book cover images for every stored book and can also delete all cached covers, with a
 * preview picture and a status bar that shows progress. A BackgroundWorker loads a cached image
 * for each book or fetches one through ImageLoader. Each image passes as a resized copy through
 * ReportProgress into the preview, and RunWorkerCompleted restores the buttons. Deletion runs on
 * its own thread instead and resets the controls itself. The progress bar's caption is built from
 * finishStateList, which the import loop fills.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.Taskbar;
using VeldaLin.BaseLib.Helpers.Threading;
using VeldaLin.BaseLib.ImageTools;
using VeldaLin.Data.XPO;
using VeldaLin.BaseLib;
using VeldaLin.Formats.SearchProvider;
using VeldaLin.Main;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using VeldaLin.BaseLib.Controls.Dialogs;
using System.Windows.Forms;
using System.Threading;
using VeldaLin.BaseLib.TimeControl;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Web.Suche
{
  internal class frmCoverImport : VeldaLinBaseForm
  {
    #region Fields
    /// <summary>
    /// One status record per processed book; it is cleared when an import or a deletion starts.
    /// </summary>
    readonly List<CoverImportStatusObject> _workerItems = new List<CoverImportStatusObject>();
    /// <summary>
    /// 1-based count of books handled so far in the current import; it feeds the remaining-time
    /// estimate and the progress bars.
    /// </summary>
    int actualObject;

    private BackgroundWorker backgroundWorker1;
    private GroupBox groupBox3;
    private DevExpress.XtraEditors.SimpleButton cmdStartSearch;
    private DevExpress.XtraEditors.SimpleButton cmdStopSearch;
    private DevExpress.XtraEditors.SimpleButton cmdDeleteExisting;
    private PictureBox image1;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar3;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarStaticItem lblStatus;
    private DevExpress.XtraBars.BarEditItem progressLabel;
    private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
    private IContainer components = null;
    #endregion

    public frmCoverImport()
    {
      InitializeComponent();
    }

    #region Events

    /// <summary>
    /// Finish states of the books in the current run that had no cached image and went through
    /// ImageLoader; cached books add nothing here.
    /// </summary>
    List<ImageLoaderFinishState> finishStateList = new List<ImageLoaderFinishState>();

    /// <summary>
    /// Runs on the worker thread, so every control access goes through SafeInvokeContext. Books are
    /// processed in title order until the list ends or cancellation is seen at the top of an
    /// iteration.
    /// </summary>
    private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
    {
      // ReSharper disable once LocalVariableHidesMember
      SafeInvokeContext.ExecuteThreadSafe(() =>
                                            {
                                              _workerItems.Clear();
                                              cmdStartSearch.Enabled = false;
                                              cmdStopSearch.Enabled = true;
                                              cmdDeleteExisting.Enabled = false;
                                              Windows7Taskbar.SetProgressState(Handle, ThumbnailProgressState.Normal);
                                            });
      Dictionary<dboBook, ImageLoaderFinishState> ergebnis2 = new Dictionary<dboBook, ImageLoaderFinishState>();
      using (XPCollection<dboBook> Medien = new XPCollection<dboBook>(SessionObject) { Sorting = new SortingCollection(new SortProperty("Titel", DevExpress.Xpo.DB.SortingDirection.Ascending)) })
      {
        finishStateList.Clear();
        actualObject = 0;
        TimeCalculation stm = new TimeCalculation();
        foreach (dboBook medium in Medien)
        {
          bool _OnlineSearchUsed = false;
          if (backgroundWorker1.CancellationPending)
            break;
          // checked throws OverflowException instead of wrapping around.
          actualObject = checked(actualObject + 1);
          TimeSpan ts = stm.CalculateRemainingTime(actualObject, Medien.Count);
          CoverImportStatusObject importObj = new CoverImportStatusObject
                                                {
                                                  Titel = medium.Titel
                                                };
          SafeInvokeContext.ExecuteThreadSafe(() =>
            {
              // Hours, minutes and seconds are zero-padded, so 1h 5m 9s reads "01:05:09
              // verbleibend"; whole days are not shown.
              lblStatus.Caption = string.Format("{0}:{1}:{2} verbleibend", ts.Hours.ToString().PadLeft(2, '0'),
                                                ts.Minutes.ToString().PadLeft(2, '0'),
                                                ts.Seconds.ToString().PadLeft(2, '0'));
              // The maximum is reassigned to the book count on every iteration before the current
              // position is set.
              repositoryItemProgressBar1.Maximum = Medien.Count;
              progressLabel.EditValue = actualObject;
              Windows7Taskbar.SetProgressValue(frmMain.MainForm.Handle, checked((ulong)actualObject), checked((ulong)Medien.Count));
            }
            );
          using (ImageCacheMedien ic = new ImageCacheMedien(medium.GUID))
          {
            if (ic.DoesImageExist)
            {
              SafeInvokeContext.ExecuteThreadSafe(() =>
                {
                  importObj.Status = "Bilddatei aus Cache geladen";
                  // The cached image is disposed when this block ends; only the resized copy
                  // leaves through ReportProgress, and the preview handler later disposes it.
                  using (Image img = ic.Bilddatei)
                  {
                    var bm = new ImageDownloadCacheObject { DownloadedImage = ImageTools.ImageResizing(img, image1.Width, image1.Height), Medium = medium };
                    backgroundWorker1.ReportProgress(0, bm);
                  }
                });
            }
            else
            {
              using (var modImg = new ImageLoader(medium, Singleton.Manager.Settings.JpgQuality, Singleton.Manager.Settings.AutoCreateDummyImages, Singleton.Manager.Settings.DirImages))
              {
                modImg.LoadImage();
                ergebnis2.Add(medium, modImg.FinishState);
                finishStateList.Add(modImg.FinishState);
                _OnlineSearchUsed = modImg.OnlineSearchUsed;
                // A book without a result image gets no preview update, and its status record
                // keeps no status text.
                if (modImg.ResultImage != null)
                {
                  try
                  {
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                      {
                        importObj.Status = "Bilddatei geladen / erstellt";
                        var bm = new ImageDownloadCacheObject { DownloadedImage = ImageTools.ImageResizing(modImg.ResultImage, image1.Width, image1.Height), Medium = medium };
                        backgroundWorker1.ReportProgress(0, bm);
                      });
                  }
                  catch (Exception se)
                  {
                    // A failure while resizing or reporting is logged, and the loop moves on to
                    // the next book.
                    Singleton.Manager.LogError("frmCoverImport", "backgroundWorker1_DoWork", se);
                  }
                }
              }
            }
          }
          // Added whether or not an image was found.
          _workerItems.Add(importObj);
          //Nach Webabfrage Wartezeit
          if (_OnlineSearchUsed) System.Threading.Thread.Sleep(300);
        }
      }

      // Runs after a full pass and after a cancelled one alike, so the success message also
      // appears on stop.
      SafeInvokeContext.ExecuteThreadSafe(() =>
        {
          repositoryItemProgressBar1.Maximum = 0;
          progressLabel.EditValue = 0;
          Windows7Taskbar.SetProgressState(frmMain.MainForm.Handle, ThumbnailProgressState.None);
          VeldaLinMessageBox.Show(this, "Die Suche wurde beendet!", Properties.Resources.GlobalSuccessString, MessageBoxButtons.OK, MessageBoxIcon.Information);
        });
    }

    /// <summary>
    /// Disposes the previously shown image before replacing it, so each preview image is owned by
    /// the picture box until the next report. A null UserState falls back to the default library
    /// symbol.
    /// </summary>
    private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      if (image1.Image != null) image1.Image.Dispose();
      if (e.UserState != null)
      {
        var item = (ImageDownloadCacheObject)e.UserState;
        image1.Image = item.DownloadedImage;
      }
      else
      {
        image1.Image = image1.Image = ImageTools.ImageResizing(Symbole.Library_128, image1.Width, image1.Height);
      }
    }

    #endregion

    #region Buttons
    /// <summary>
    /// The IsBusy check stops a second run from starting while one is active.
    /// </summary>
    private void cmdStartSearch_Click(object sender, EventArgs e)
    {
      if (!backgroundWorker1.IsBusy)
      {
        StartWorkingProgress("Cover werden geladen", false, true);
        cmdStartSearch.Enabled = false;
        backgroundWorker1.RunWorkerAsync();
      }
    }

    /// <summary>
    /// CancelAsync only sets CancellationPending. The current book is finished before the loop
    /// stops, and DoWork still shows its closing message.
    /// </summary>
    private void cmdCancel_Click(object sender, EventArgs e)
    {
      if (backgroundWorker1.IsBusy)
      {
        backgroundWorker1.CancelAsync();
        cmdStartSearch.Enabled = true;
      }
    }

    #endregion

    /// <summary>
    /// Raised after DoWork returns; it puts back the default preview and caption and restores the
    /// button states that DoWork changed.
    /// </summary>
    private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      image1.Image = ImageTools.ImageResizing(Symbole.Library_128, image1.Width, image1.Height);
      lblStatus.Caption = "Cover-Import";
      cmdStartSearch.Enabled = true;
      cmdStopSearch.Enabled = false;
      cmdDeleteExisting.Enabled = true;
      StopWorkingProgress(string.Empty);
    }

    /// <summary>
    /// Runs only after Yes is confirmed. The deletion runs on a separate thread rather than the
    /// BackgroundWorker, so RunWorkerCompleted is not raised and the final block resets the
    /// controls itself.
    /// </summary>
    private void cmdDeleteExisting_Click(object sender, EventArgs e)
    {
      if (VeldaLinMessageBox.Show(this, "Es werden alle Cover-Bilder aus der Datenbank gelöscht. Ein erneuter Download aller Bilder-Dateien ist danach notwendig. Fortfahren?", "Hinweis",
                              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        ThreadingHelper.Start(() =>
          {
            SafeInvokeContext.ExecuteThreadSafe(() =>
                                                  {
                                                    _workerItems.Clear();
                                                    cmdStartSearch.Enabled = false;
                                                    cmdStopSearch.Enabled = false;
                                                    cmdDeleteExisting.Enabled = false;
                                                  }
            );
            // Books are walked in ID order; each book's GUID selects the cache entries to delete.
            using (XPCollection<dboBook> Medien = new XPCollection<dboBook>(SessionObject) { Sorting = new SortingCollection(new SortProperty("ID", DevExpress.Xpo.DB.SortingDirection.Ascending)) })
            {
              int i = 0;
              foreach (dboBook medium in Medien)
              {
                i = checked(i + 1);
                dboBook medium1 = medium;
                bool boolDidDelete = false;
                // ReSharper disable once LocalVariableHidesMember
                using (ImageCacheMedien ic = new ImageCacheMedien(medium.GUID))
                {
                  boolDidDelete = ic.DoesImageExist;
                  ic.Delete();
                }
                // ReSharper disable once LocalVariableHidesMember
                using (ImageCacheMedien ic = new ImageCacheMedien(medium.GUID, true))
                {
                  boolDidDelete = ic.DoesImageExist;
                  ic.Delete();
                }
                // i keeps changing while the queued update waits to run, so each update captures
                // its own copy. medium1 is copied for the same reason.
                int i1 = i;
                // ReSharper disable once LocalVariableHidesMember
                SafeInvokeContext.BeginExecuteThreadSafe(new MethodInvoker(() =>
                                                           {
                                                             repositoryItemProgressBar1.Maximum = Medien.Count;
                                                             progressLabel.EditValue = i1;
                                                           }));
                // Only books whose cache check reported an image get a "Bilddatei gelöscht"
                // record.
                if (boolDidDelete)
                {
                  // ReSharper disable once LocalVariableHidesMember
                  SafeInvokeContext.BeginExecuteThreadSafe(new MethodInvoker(() =>
                    {
                      CoverImportStatusObject importObj = new CoverImportStatusObject
                                                            {
                                                              Status = "Bilddatei gelöscht",
                                                              Titel = medium1.Titel,
                                                            };
                      _workerItems.Add(importObj);
                    }));
                }
              }
            }

            // Restores the buttons and clears the progress bar once every book has been handled.
            SafeInvokeContext.ExecuteThreadSafe(() =>
              {
                lblStatus.Caption = "Cover-Import";
                cmdStartSearch.Enabled = true;
                cmdStopSearch.Enabled = false;
                cmdDeleteExisting.Enabled = true;
                repositoryItemProgressBar1.Maximum = 0;
                progressLabel.EditValue = 0;
              }
            );
          });
      }
    }

    private void frmCoverImport_Resize(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Outside an active operation the bar reads "Keine laufende Aktion". Otherwise it counts
    /// finish states: 3 CoverFound entries and 2 others give "(3 Cover gefunden, 2 ohne Ergebnis)".
    /// </summary>
    private void repositoryItemProgressBar1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
      if (!IsWorkInProgress)
        e.DisplayText = "Keine laufende Aktion";
      else
      {
        e.DisplayText = string.Format("Lade Cover ({0} Cover gefunden, {1} ohne Ergebnis)", finishStateList.Count(p => p == ImageLoaderFinishState.CoverFound), finishStateList.Count(p => p != ImageLoaderFinishState.CoverFound));
      }
    }

    /// <summary>
    /// Disposes the designer container, which owns the bar manager, before the base form is
    /// disposed.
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
    /// Builds the controls and wires the worker events; progress reporting and cancellation support
    /// are switched on there. The stop button starts disabled, and the status bar hosts the caption
    /// label and the progress bar whose text comes from CustomDisplayText.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      backgroundWorker1 = new BackgroundWorker();
      barManager1 = new DevExpress.XtraBars.BarManager(components);
      bar3 = new DevExpress.XtraBars.Bar();
      lblStatus = new DevExpress.XtraBars.BarStaticItem();
      progressLabel = new DevExpress.XtraBars.BarEditItem();
      repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
      barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      groupBox3 = new GroupBox();
      image1 = new PictureBox();
      cmdStartSearch = new DevExpress.XtraEditors.SimpleButton();
      cmdStopSearch = new DevExpress.XtraEditors.SimpleButton();
      cmdDeleteExisting = new DevExpress.XtraEditors.SimpleButton();
      ((ISupportInitialize)barManager1).BeginInit();
      ((ISupportInitialize)repositoryItemProgressBar1).BeginInit();
      groupBox3.SuspendLayout();
      ((ISupportInitialize)image1).BeginInit();
      SuspendLayout();
      // 
      // backgroundWorker1
      // 
      backgroundWorker1.WorkerReportsProgress = true;
      backgroundWorker1.WorkerSupportsCancellation = true;
      backgroundWorker1.DoWork += backgroundWorker1_DoWork;
      backgroundWorker1.ProgressChanged += backgroundWorker1_ProgressChanged;
      backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
      // 
      // barManager1
      // 
      barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar3 });
      barManager1.DockControls.Add(barDockControlTop);
      barManager1.DockControls.Add(barDockControlBottom);
      barManager1.DockControls.Add(barDockControlLeft);
      barManager1.DockControls.Add(barDockControlRight);
      barManager1.Form = this;
      barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { lblStatus, progressLabel });
      barManager1.MaxItemId = 3;
      barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemProgressBar1 });
      barManager1.StatusBar = bar3;
      // 
      // bar3
      // 
      bar3.BarName = "Statusleiste";
      bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
      bar3.DockCol = 0;
      bar3.DockRow = 0;
      bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
      bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(lblStatus),
        new DevExpress.XtraBars.LinkPersistInfo(progressLabel)});
      bar3.OptionsBar.AllowQuickCustomization = false;
      bar3.OptionsBar.DrawDragBorder = false;
      bar3.OptionsBar.UseWholeRow = true;
      bar3.Text = "Statusleiste";
      // 
      // lblStatus
      // 
      lblStatus.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
      lblStatus.Caption = "Cover-Import";
      lblStatus.Id = 0;
      lblStatus.Name = "lblStatus";
      lblStatus.Size = new Size(32, 0);
      lblStatus.Width = 32;
      // 
      // progressLabel
      // 
      progressLabel.Caption = "Abgleichstatus";
      progressLabel.Edit = repositoryItemProgressBar1;
      progressLabel.EditWidth = 300;
      progressLabel.Id = 1;
      progressLabel.Name = "progressLabel";
      // 
      // repositoryItemProgressBar1
      // 
      repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
      repositoryItemProgressBar1.PercentView = false;
      repositoryItemProgressBar1.ShowTitle = true;
      repositoryItemProgressBar1.CustomDisplayText += repositoryItemProgressBar1_CustomDisplayText;
      // 
      // barDockControlTop
      // 
      barDockControlTop.CausesValidation = false;
      barDockControlTop.Dock = DockStyle.Top;
      barDockControlTop.Location = new Point(0, 0);
      barDockControlTop.Manager = barManager1;
      barDockControlTop.Size = new Size(574, 0);
      // 
      // barDockControlBottom
      // 
      barDockControlBottom.CausesValidation = false;
      barDockControlBottom.Dock = DockStyle.Bottom;
      barDockControlBottom.Location = new Point(0, 427);
      barDockControlBottom.Manager = barManager1;
      barDockControlBottom.Size = new Size(574, 25);
      // 
      // barDockControlLeft
      // 
      barDockControlLeft.CausesValidation = false;
      barDockControlLeft.Dock = DockStyle.Left;
      barDockControlLeft.Location = new Point(0, 0);
      barDockControlLeft.Manager = barManager1;
      barDockControlLeft.Size = new Size(0, 427);
      // 
      // barDockControlRight
      // 
      barDockControlRight.CausesValidation = false;
      barDockControlRight.Dock = DockStyle.Right;
      barDockControlRight.Location = new Point(574, 0);
      barDockControlRight.Manager = barManager1;
      barDockControlRight.Size = new Size(0, 427);
      // 
      // groupBox3
      // 
      groupBox3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      groupBox3.Controls.Add(image1);
      groupBox3.Location = new Point(12, 12);
      groupBox3.Name = "groupBox3";
      groupBox3.Size = new Size(550, 362);
      groupBox3.TabIndex = 14;
      groupBox3.TabStop = false;
      groupBox3.Text = "Bildervorschau";
      // 
      // image1
      // 
      image1.Image = Symbole.Library_128;
      image1.Location = new Point(30, 20);
      image1.Name = "image1";
      image1.Size = new Size(490, 326);
      image1.SizeMode = PictureBoxSizeMode.CenterImage;
      image1.TabIndex = 0;
      image1.TabStop = false;
      // 
      // cmdStartSearch
      // 
      cmdStartSearch.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      cmdStartSearch.ImageOptions.Image = Symbole.next_16x16;
      cmdStartSearch.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
      cmdStartSearch.Location = new Point(456, 389);
      cmdStartSearch.Name = "cmdStartSearch";
      cmdStartSearch.Size = new Size(105, 28);
      cmdStartSearch.TabIndex = 15;
      cmdStartSearch.Text = "&Starten";
      cmdStartSearch.Click += cmdStartSearch_Click;
      // 
      // cmdStopSearch
      // 
      cmdStopSearch.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      cmdStopSearch.Enabled = false;
      cmdStopSearch.ImageOptions.Image = Symbole.Abbrechen;
      cmdStopSearch.ImeMode = ImeMode.NoControl;
      cmdStopSearch.Location = new Point(345, 389);
      cmdStopSearch.Name = "cmdStopSearch";
      cmdStopSearch.Size = new Size(105, 28);
      cmdStopSearch.TabIndex = 16;
      cmdStopSearch.Text = "&Stoppen";
      cmdStopSearch.Click += cmdCancel_Click;
      // 
      // cmdDeleteExisting
      // 
      cmdDeleteExisting.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      cmdDeleteExisting.ImeMode = ImeMode.NoControl;
      cmdDeleteExisting.Location = new Point(11, 389);
      cmdDeleteExisting.Name = "cmdDeleteExisting";
      cmdDeleteExisting.Size = new Size(134, 28);
      cmdDeleteExisting.TabIndex = 17;
      cmdDeleteExisting.Text = "&Bestehende löschen";
      cmdDeleteExisting.Click += cmdDeleteExisting_Click;
      // 
      // frmCoverImport
      // 
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      ClientSize = new Size(574, 452);
      Controls.Add(cmdDeleteExisting);
      Controls.Add(cmdStopSearch);
      Controls.Add(cmdStartSearch);
      Controls.Add(groupBox3);
      Controls.Add(barDockControlLeft);
      Controls.Add(barDockControlRight);
      Controls.Add(barDockControlBottom);
      Controls.Add(barDockControlTop);
      Icon = Symbole.VeldaLin;
      MaximizeBox = false;
      Name = "frmCoverImport";
      PreventClosingIfBusy = true;
      StartPosition = FormStartPosition.CenterScreen;
      Text = "Buchcover - Import";
      Resize += frmCoverImport_Resize;
      ((ISupportInitialize)barManager1).EndInit();
      ((ISupportInitialize)repositoryItemProgressBar1).EndInit();
      groupBox3.ResumeLayout(false);
      ((ISupportInitialize)image1).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

  }
}
