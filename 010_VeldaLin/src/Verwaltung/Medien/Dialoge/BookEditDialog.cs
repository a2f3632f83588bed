/*
 * Builds the medium edit dialog's interface in code: creates all controls and XPO data sources,
 * suspends their layout and initialization, then binds menu items and editors to event handlers
 * and to security-right and layout-cache extender settings.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid.Rows;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Imaging;

using VeldaLin.Data.XPO;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.Verwaltung.Controls;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using System.Net.Sockets;
using System.Threading;
using DevExpress.LookAndFeel;
using System.Collections.Generic;
using DevExpress.Printing;
using DevExpress.Xpo;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using VeldaLin.BaseLib.Controls.RichTextBoxEx;
using VeldaLin.Configuration;
using Cursors = System.Windows.Forms.Cursors;
using Microsoft.VisualBasic;

namespace VeldaLin.Verwaltung.Medien.Dialoge
{
    /// <summary>
    /// Dialog zum Bearbeiten eines Mediums.
    /// </summary>
    partial class BookEditDialog : VeldaLinBaseForm
    {
		/// <summary>
		/// All controls are created before any is configured, and BeginInit and SuspendLayout run
		/// before properties are set. Setup then carries on through the four follow-up methods,
		/// called in order.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookEditDialog));
            this.stichwortCollection = new DevExpress.Xpo.XPServerCollectionSource();
            this.sessionStichworte = new DevExpress.Xpo.Session();
            this.DataSession = new DevExpress.Xpo.Session();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dropDownButtonReloadImage = new DevExpress.XtraBars.BarButtonItem();
            this.dropDownButtonImageFromTWAIN = new DevExpress.XtraBars.BarButtonItem();
            this.dropDownButtonImageFromClipboard = new DevExpress.XtraBars.BarButtonItem();
            this.dropDownButtonDeleteImage = new DevExpress.XtraBars.BarButtonItem();
            this.ctxItemHistoryMediumBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.ctxItemHistoryLeiherBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.ctxMenuPrint = new DevExpress.XtraBars.BarButtonItem();
            this.ctxItemHistoryVormerkungWeiterführen = new DevExpress.XtraBars.BarButtonItem();
            this.ctxItemHistoryVormerkungLöschen = new DevExpress.XtraBars.BarButtonItem();
            this.dropDownButtonImageFromFile = new DevExpress.XtraBars.BarButtonItem();
            this.dropDownButtonImageFromWebcam = new DevExpress.XtraBars.BarButtonItem();
            this.groupVorgemerkt = new DevExpress.XtraEditors.GroupControl();
            this.cmdAddVormerkung = new DevExpress.XtraEditors.SimpleButton();
            this.label28 = new DevExpress.XtraEditors.LabelControl();
            this.txtVorgemerktAn = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.vorgemerktBis = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.vorgemerktVon = new DevExpress.XtraEditors.DateEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.chkVorgemerkt = new DevExpress.XtraEditors.CheckEdit();
            this.txtVerliehenAn = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.txtNotiz = new VeldaLin.BaseLib.Controls.RichTextBoxEx.SimpleRichTextBox();
            this.groupVerliehen = new DevExpress.XtraEditors.GroupControl();
            this.label29 = new DevExpress.XtraEditors.LabelControl();
            this.chkDauerleihgabe = new DevExpress.XtraEditors.CheckEdit();
            this.chkVerliehen = new DevExpress.XtraEditors.CheckEdit();
            this.picAusleihe = new System.Windows.Forms.PictureBox();
            this.verliehenBis = new DevExpress.XtraEditors.DateEdit();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.verliehenVon = new DevExpress.XtraEditors.DateEdit();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.btnLoadTXTNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadRTFNote = new DevExpress.XtraEditors.SimpleButton();
            this.cmdRemoveKeyword = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAddKeyword = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox5 = new DevExpress.XtraEditors.GroupControl();
            this.chkMediumGesperrt = new DevExpress.XtraEditors.CheckEdit();
            this.dateZuletztInventarisiert = new DevExpress.XtraEditors.DateEdit();
            this.comInventStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox8 = new DevExpress.XtraEditors.GroupControl();
            this.dateZugang = new DevExpress.XtraEditors.DateEdit();
            this.labelX1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDatenquelle = new DevExpress.XtraEditors.TextEdit();
            this.labelDatenquelle = new DevExpress.XtraEditors.LabelControl();
            this.txtInventarNummer = new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDonatedBy = new DevExpress.XtraEditors.TextEdit();
            this.label26 = new DevExpress.XtraEditors.LabelControl();
            this.labelX2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBezugsquelle = new DevExpress.XtraEditors.TextEdit();
            this.groupBox7 = new DevExpress.XtraEditors.GroupControl();
            this.chkAbgang = new DevExpress.XtraEditors.CheckEdit();
            this.txtGrundAbgang = new DevExpress.XtraEditors.TextEdit();
            this.dateAbgang = new DevExpress.XtraEditors.DateEdit();
            this.progressBarX1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.picCover = new VeldaLin.BaseLib.Controls.VeldaLinImageBox();
            this.imagesTab = new System.Windows.Forms.ImageList();
            this.cmdEtikett = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.cmdPrintPage = new DevExpress.XtraEditors.SimpleButton();
            this.txtID = new DevExpress.XtraEditors.ButtonEdit();
            this.cmdTrackLastChange = new DevExpress.XtraEditors.SimpleButton();
            this.btnKomplettierung = new DevExpress.XtraEditors.SimpleButton();
            this.cmdOpenAntolin = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAddFavorite = new DevExpress.XtraEditors.CheckButton();
            this.tabGrunddaten = new DevExpress.XtraTab.XtraTabPage();
            this.Grunddaten = new VeldaLin.Verwaltung.Medien.Controls.EditControlGrunddaten();
            this.tabBilder = new DevExpress.XtraTab.XtraTabPage();
            this.tabErweitert = new DevExpress.XtraTab.XtraTabPage();
            this.Erweitert = new VeldaLin.Verwaltung.Medien.Controls.editControlErweitert();
            this.tabBestand = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtAusleihhinweis = new DevExpress.XtraEditors.TextEdit();
            this.tabFreifelder = new DevExpress.XtraTab.XtraTabPage();
            this.Benutzerfelder = new VeldaLin.Verwaltung.Medien.Controls.EditControlBenutzerfelder();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Systemfelder = new VeldaLin.Verwaltung.Medien.Controls.EditControlSystemfelder();
            this.tabStichworte = new DevExpress.XtraTab.XtraTabPage();
            this.treeStichworte = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.xpServerCollectionSource1 = new DevExpress.Xpo.XPServerCollectionSource();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Typ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgTreeStichworte = new System.Windows.Forms.ImageList(this.components);
            this.tabHistorie = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlHistory = new DevExpress.XtraGrid.GridControl();
            this.historyCollection = new DevExpress.Xpo.XPServerCollectionSource();
            this.sessionHistory = new DevExpress.Xpo.Session();
            this.gridHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHistorieName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieKlasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieBisUrsprünglich = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieAbgeschlossen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryHistoryAbgeschlossen = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colHistorieBearbeiter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieGemahntAm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieAusleihnotiz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieDauerleihgabe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieAusleihgebühr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieMahngebühr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieZusatzgebühr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieZuletztBearbeitet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieUeberfaelligkeit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieMahnstufe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistorieLeiher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuHistorie = new DevExpress.XtraBars.PopupMenu();
            this.tabNotiz = new DevExpress.XtraTab.XtraTabPage();
            this.cmdOpenRichTextInEditor = new DevExpress.XtraEditors.SimpleButton();
            this.tabVormerkungen = new DevExpress.XtraTab.XtraTabPage();
            this.cmdSaveVormerkungen = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlVormerkungen = new DevExpress.XtraGrid.GridControl();
            this.vormerkungsCollection = new DevExpress.Xpo.XPServerCollectionSource();
            this.sessionVormerkungen = new DevExpress.Xpo.Session();
            this.gridVormerkungen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVormerkungName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVormerkungVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVormerkungKlasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVormerkungVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVormerkungBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVormerkungBearbeiter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVormerkungLeiher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmdClose = new DevExpress.XtraEditors.SimpleButton();
            this.imgAusleihStatus = new System.Windows.Forms.ImageList(this.components);
            this.mainTab = new DevExpress.XtraTab.XtraTabControl();
            this.tabExemplare = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlExemplare = new DevExpress.XtraGrid.GridControl();
            this.exemplareCollection = new DevExpress.Xpo.XPServerCollectionSource();
            this.sessionExemplare = new DevExpress.Xpo.Session();
            this.gridExemplare = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExemplarTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExemplarUntertitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExemplarVerliehen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colExemplarVorgemerkt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExemplarISBN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExemplarISBN13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExemplarStandort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExemplarSignatur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExemplarBenutzerbarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExemplarID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerfügbar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabReihe = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlBuchbaender = new DevExpress.XtraGrid.GridControl();
            this.buchbandCollection = new DevExpress.Xpo.XPServerCollectionSource();
            this.sessionBuchband = new DevExpress.Xpo.Session();
            this.gridBuchbaender = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuchbandID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabDateien = new DevExpress.XtraTab.XtraTabPage();
            this.dateiControl1 = new VeldaLin.Verwaltung.Controls.DateiControl();
            this.tabAusleihzahlen = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlAusleihzahlen1 = new VeldaLin.Verwaltung.Controls.ctrlAusleihzahlen();
            this.fileCollection = new DevExpress.Xpo.XPServerCollectionSource();
            this.sessionFiles = new DevExpress.Xpo.Session();
            this.cmdAddImage = new DevExpress.XtraEditors.DropDownButton();
            this.popupImageButton = new DevExpress.XtraBars.PopupMenu();
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache();
            this.dialogHeader = new VeldaLin.BaseLib.Controls.Forms.DialogHeaderControl();
            this.securityMenuExtender1 = new VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender();
            this.tmrDebug = new System.Windows.Forms.Timer();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.stichwortCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionStichworte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVorgemerkt)).BeginInit();
            this.groupVorgemerkt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorgemerktAn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vorgemerktBis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vorgemerktBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vorgemerktVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vorgemerktVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVorgemerkt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerliehenAn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVerliehen)).BeginInit();
            this.groupVerliehen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDauerleihgabe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerliehen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAusleihe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.verliehenBis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.verliehenBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.verliehenVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.verliehenVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMediumGesperrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZuletztInventarisiert.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZuletztInventarisiert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comInventStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox8)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateZugang.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateZugang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatenquelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInventarNummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezugsquelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox7)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbgang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrundAbgang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAbgang.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAbgang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarX1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            this.tabGrunddaten.SuspendLayout();
            this.tabBilder.SuspendLayout();
            this.tabErweitert.SuspendLayout();
            this.tabBestand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAusleihhinweis.Properties)).BeginInit();
            this.tabFreifelder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.tabStichworte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeStichworte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            this.tabHistorie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryHistoryAbgeschlossen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuHistorie)).BeginInit();
            this.tabNotiz.SuspendLayout();
            this.tabVormerkungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVormerkungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vormerkungsCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionVormerkungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVormerkungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTab)).BeginInit();
            this.mainTab.SuspendLayout();
            this.tabExemplare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExemplare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exemplareCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionExemplare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExemplare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.tabReihe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBuchbaender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buchbandCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionBuchband)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBuchbaender)).BeginInit();
            this.tabDateien.SuspendLayout();
            this.tabAusleihzahlen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupImageButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // stichwortCollection
            // 
            this.stichwortCollection.AllowEdit = true;
            this.stichwortCollection.AllowNew = true;
            this.stichwortCollection.AllowRemove = true;
            this.stichwortCollection.DefaultSorting = "Stichwort.Name";
            this.stichwortCollection.DeleteObjectOnRemove = true;
            this.stichwortCollection.DisplayableProperties = "Stichwort.Name;Stichwort.kuerzel;Stichwort.Key;Stichwort.ParentKeyword!Key;Stichwo" +
    "rt.ID;Stichwort.Systematik;StichwortTyp;StichwortTyp!;StichwortTyp!Key";
            this.stichwortCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboStichworteBook);
            this.stichwortCollection.Session = this.sessionStichworte;
            // 
            // sessionStichworte
            // 
            this.sessionStichworte.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.sessionStichworte.TrackPropertiesModifications = false;
            // 
            // DataSession
            // 
            this.DataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.DataSession.TrackPropertiesModifications = false;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.dropDownButtonReloadImage,
            this.dropDownButtonImageFromTWAIN,
            this.dropDownButtonImageFromClipboard,
            this.dropDownButtonDeleteImage,
            this.ctxItemHistoryMediumBearbeiten,
            this.ctxItemHistoryLeiherBearbeiten,
            this.ctxMenuPrint,
            this.ctxItemHistoryVormerkungWeiterführen,
            this.ctxItemHistoryVormerkungLöschen,
            this.dropDownButtonImageFromFile,
            this.dropDownButtonImageFromWebcam});
            this.barManager1.MaxItemId = FILE_ATTRIBUTE_DIRECTORY;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlTop, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlTop, VeldaLin.Data.XPO.SecurityRightsCategory.Undefiniert);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(602, 0);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlBottom, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlBottom, VeldaLin.Data.XPO.SecurityRightsCategory.Undefiniert);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 487);
            this.barDockControlBottom.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(602, 0);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlLeft, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlLeft, VeldaLin.Data.XPO.SecurityRightsCategory.Undefiniert);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 487);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlRight, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlRight, VeldaLin.Data.XPO.SecurityRightsCategory.Undefiniert);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(602, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 487);
            // 
            // dropDownButtonReloadImage
            // 
            this.dropDownButtonReloadImage.Caption = "Bild aus Onlinequelle laden";
            this.dropDownButtonReloadImage.Id = 0;
            this.dropDownButtonReloadImage.ImageOptions.Image = global::VeldaLin.Verwaltung.Resources.Symbole.Refresh;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.dropDownButtonReloadImage, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.dropDownButtonReloadImage, VeldaLin.Data.XPO.SecurityRightsCategory.Undefiniert);
            this.dropDownButtonReloadImage.Name = "dropDownButtonReloadImage";
            this.dropDownButtonReloadImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dropDownButtonReloadImage_ItemClick);
            // 
            // dropDownButtonImageFromTWAIN
            // 
            this.dropDownButtonImageFromTWAIN.Caption = "Bild aus TWAIN-Quelle (Scanner...)";
            this.dropDownButtonImageFromTWAIN.Id = 1;
            this.dropDownButtonImageFromTWAIN.ImageOptions.Image = global::VeldaLin.Verwaltung.Resources.Symbole.Scanner;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.dropDownButtonImageFromTWAIN, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.dropDownButtonImageFromTWAIN, VeldaLin.Data.XPO.SecurityRightsCategory.Undefiniert);
            this.dropDownButtonImageFromTWAIN.Name = "dropDownButtonImageFromTWAIN";
            this.dropDownButtonImageFromTWAIN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dropDownButtonImageFromTWAIN_ItemClick);
            // 
            // dropDownButtonImageFromClipboard
            // 
            this.dropDownButtonImageFromClipboard.Caption = "Bild aus Zwischenablage";
            this.dropDownButtonImageFromClipboard.Enabled = false;
            this.dropDownButtonImageFromClipboard.Id = 2;
            this.dropDownButtonImageFromClipboard.ImageOptions.Image = global::VeldaLin.Verwaltung.Resources.Symbole.Einfügen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.dropDownButtonImageFromClipboard, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.dropDownButtonImageFromClipboard, VeldaLin.Data.XPO.SecurityRightsCategory.Undefiniert);
            this.dropDownButtonImageFromClipboard.Name = "dropDownButtonImageFromClipboard";
            this.dropDownButtonImageFromClipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dropDownButtonImageFromClipboard_ItemClick);
            // 
            // dropDownButtonDeleteImage
            // 
            this.dropDownButtonDeleteImage.Caption = "Verknüpftes Bild löschen";
            this.dropDownButtonDeleteImage.Id = 3;
            this.dropDownButtonDeleteImage.ImageOptions.Image = global::VeldaLin.Verwaltung.Resources.Symbole.Abbrechen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.dropDownButtonDeleteImage, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.dropDownButtonDeleteImage, VeldaLin.Data.XPO.SecurityRightsCategory.Undefiniert);
            this.dropDownButtonDeleteImage.Name = "dropDownButtonDeleteImage";
            this.dropDownButtonDeleteImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dropDownButtonDeleteImage_ItemClick);
            // 
            // ctxItemHistoryMediumBearbeiten
            // 
            this.ctxItemHistoryMediumBearbeiten.Caption = "Medium bearbeiten";
            this.ctxItemHistoryMediumBearbeiten.Enabled = false;
            this.ctxItemHistoryMediumBearbeiten.Id = 8;
            this.ctxItemHistoryMediumBearbeiten.ImageOptions.Image = global::VeldaLin.Verwaltung.Resources.Symbole.MediumBearbeiten;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxItemHistoryMediumBearbeiten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxItemHistoryMediumBearbeiten, VeldaLin.Data.XPO.SecurityRightsCategory.Undefiniert);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxItemHistoryMediumBearbeiten, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxItemHistoryMediumBearbeiten, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.ctxItemHistoryMediumBearbeiten.Name = "ctxItemHistoryMediumBearbeiten";
            this.ctxItemHistoryMediumBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxMenuMediumBearbeiten);
            // 
            // ctxItemHistoryLeiherBearbeiten
            // 
            this.ctxItemHistoryLeiherBearbeiten.Caption = "Leiher bearbeiten";
            this.ctxItemHistoryLeiherBearbeiten.Enabled = false;
            this.ctxItemHistoryLeiherBearbeiten.Id = 9;
            this.ctxItemHistoryLeiherBearbeiten.ImageOptions.Image = global::VeldaLin.Verwaltung.Resources.Symbole.LeiherBearbeiten;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxItemHistoryLeiherBearbeiten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxItemHistoryLeiherBearbeiten, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxItemHistoryLeiherBearbeiten, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxItemHistoryLeiherBearbeiten, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.ctxItemHistoryLeiherBearbeiten.Name = "ctxItemHistoryLeiherBearbeiten";
            this.ctxItemHistoryLeiherBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxMenuLeiherBearbeiten);
            // 
            // ctxMenuPrint
            // 
            this.ctxMenuPrint.Caption = "&Drucken oder Export";
            this.ctxMenuPrint.Id = 10;
            this.ctxMenuPrint.ImageOptions.Image = global::VeldaLin.Verwaltung.Resources.Symbole.Drucken;
            this.ctxMenuPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxMenuPrint, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxMenuPrint, VeldaLin.Data.XPO.SecurityRightsCategory.Medienformulare);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxMenuPrint, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxMenuPrint, VeldaLin.Data.XPO.SecurityUserRight.Lesen);
            this.ctxMenuPrint.Name = "ctxMenuPrint";
            this.ctxMenuPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxMenuPrint_ItemClick);
            // 
            // ctxItemHistoryVormerkungWeiterführen
            // 
            this.ctxItemHistoryVormerkungWeiterführen.Caption = "Vormerkung weiterführen";
            this.ctxItemHistoryVormerkungWeiterführen.Enabled = false;
            this.ctxItemHistoryVormerkungWeiterführen.Id = 12;
            this.ctxItemHistoryVormerkungWeiterführen.ImageOptions.Image = global::VeldaLin.Verwaltung.Resources.Symbole.TerminVerlaengern;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxItemHistoryVormerkungWeiterführen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxItemHistoryVormerkungWeiterführen, VeldaLin.Data.XPO.SecurityRightsCategory.Vormerkung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxItemHistoryVormerkungWeiterführen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxItemHistoryVormerkungWeiterführen, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.ctxItemHistoryVormerkungWeiterführen.Name = "ctxItemHistoryVormerkungWeiterführen";
            this.ctxItemHistoryVormerkungWeiterführen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxItemHistoryVormerkungWeiterführen_ItemClick);
            // 
            // ctxItemHistoryVormerkungLöschen
            // 
            this.ctxItemHistoryVormerkungLöschen.Caption = "Vormerkung &löschen";
            this.ctxItemHistoryVormerkungLöschen.Enabled = false;
            this.ctxItemHistoryVormerkungLöschen.Id = 13;
            this.ctxItemHistoryVormerkungLöschen.ImageOptions.Image = global::VeldaLin.Verwaltung.Resources.Symbole.Abbrechen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxItemHistoryVormerkungLöschen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxItemHistoryVormerkungLöschen, VeldaLin.Data.XPO.SecurityRightsCategory.Vormerkung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxItemHistoryVormerkungLöschen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxItemHistoryVormerkungLöschen, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.ctxItemHistoryVormerkungLöschen.Name = "ctxItemHistoryVormerkungLöschen";
            this.ctxItemHistoryVormerkungLöschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxItemHistoryVormerkungLöschen_ItemClick);
            // 
            // dropDownButtonImageFromFile
            // 
            this.dropDownButtonImageFromFile.Caption = "Bild aus Datei";
            this.dropDownButtonImageFromFile.Id = 14;
            this.dropDownButtonImageFromFile.ImageOptions.Image = global::VeldaLin.Verwaltung.Resources.Symbole.Open;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.dropDownButtonImageFromFile, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.dropDownButtonImageFromFile, VeldaLin.Data.XPO.SecurityRightsCategory.Undefiniert);
            this.dropDownButtonImageFromFile.Name = "dropDownButtonImageFromFile";
            this.dropDownButtonImageFromFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmdAddImage_Click);
            // 
            // dropDownButtonImageFromWebcam
            // 
            this.dropDownButtonImageFromWebcam.Caption = "Bild aus Webcam";
            this.dropDownButtonImageFromWebcam.Id = 15;
            this.dropDownButtonImageFromWebcam.ImageOptions.Image = global::VeldaLin.Verwaltung.Resources.Symbole.Webcam;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.dropDownButtonImageFromWebcam, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.dropDownButtonImageFromWebcam, VeldaLin.Data.XPO.SecurityRightsCategory.Undefiniert);
            this.dropDownButtonImageFromWebcam.Name = "dropDownButtonImageFromWebcam";
            this.dropDownButtonImageFromWebcam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dropDownButtonImageFromWebcam_ItemClick);
            // 
            // groupVorgemerkt
            // 
            this.groupVorgemerkt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupVorgemerkt.Appearance.BackColor = System.Drawing.Color.White;
            this.groupVorgemerkt.Appearance.Options.UseBackColor = true;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.groupVorgemerkt, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.groupVorgemerkt, VeldaLin.Data.XPO.SecurityRightsCategory.Undefiniert);
            this.groupVorgemerkt.Controls.Add(this.cmdAddVormerkung);
            this.groupVorgemerkt.Controls.Add(this.label28);
            this.groupVorgemerkt.Controls.Add(this.txtVorgemerktAn);
            this.groupVorgemerkt.Controls.Add(this.vorgemerktBis);
            this.groupVorgemerkt.Controls.Add(this.label1);
            this.groupVorgemerkt.Controls.Add(this.vorgemerktVon);
            this.groupVorgemerkt.Controls.Add(this.label10);
            this.groupVorgemerkt.Controls.Add(this.chkVorgemerkt);
            this.groupVorgemerkt.Location = new System.Drawing.Point(5, 255);
            this.groupVorgemerkt.Name = "groupVorgemerkt";
            this.realPosition1.SetRestoreLocation(this.groupVorgemerkt, false);
            this.groupVorgemerkt.Size = new System.Drawing.Size(569, 50);
            this.groupVorgemerkt.TabIndex = 1;
            this.groupVorgemerkt.Text = "Vorgemerkt";
            // 
            // cmdAddVormerkung
            // 
            this.cmdAddVormerkung.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.securityMenuExtender1.SetBaseButtonRequiredLicenseRight(this.cmdAddVormerkung, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsCategory(this.cmdAddVormerkung, VeldaLin.Data.XPO.SecurityRightsCategory.GanzeFelder);
            this.securityMenuExtender1.SetBaseButtonSecurityRightsEnabled(this.cmdAddVormerkung, true);
            this.securityMenuExtender1.SetBaseButtonSecurityUserRight(this.cmdAddVormerkung, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.cmdAddVormerkung, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.cmdAddVormerkung, VeldaLin.Data.XPO.SecurityRightsCategory.GanzeFelder);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.cmdAddVormerkung, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.cmdAddVormerkung, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.cmdAddVormerkung.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdAddVormerkung.ImageOptions.Image")));
            this.cmdAddVormerkung.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdAddVormerkung.Location = new System.Drawing.Point(522, 24);
            this.cmdAddVormerkung.Name = "cmdAddVormerkung";
            this.realPosition1.SetRestoreLocation(this.cmdAddVormerkung, false);
            this.cmdAddVormerkung.Size = new System.Drawing.Size(26, 20);
            this.cmdAddVormerkung.TabIndex = 60;
            this.cmdAddVormerkung.Click += new System.EventHandler(this.cmdAddVormerkung_Click);
            // 
            // label28
            // 
            this.label28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label28, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label28, VeldaLin.Data.XPO.SecurityRightsCategory.Undefiniert);
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(28, 24);
            this.label28.Name = "label28";
            this.realPosition1.SetRestoreLocation(this.label28, false);
            this.label28.Size = new System.Drawing.Size(20, 20);
            this.label28.TabIndex = 59;
            this.label28.Text = "Für:";
            // 
            // txtVorgemerktAn
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.txtVorgemerktAn, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.txtVorgemerktAn, VeldaLin.Data.XPO.SecurityRightsCategory.GanzeFelder);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.txtVorgemerktAn, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.txtVorgemerktAn, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.txtVorgemerktAn.DisableValidation = false;
            this.txtVorgemerktAn.Enabled = false;
            this.txtVorgemerktAn.IsFieldInputRequired = false;
            this.txtVorgemerktAn.IsFieldInputRequiredWhenEnabled = true;
            this.txtVorgemerktAn.Location = new System.Drawing.Point(53, 24);
            this.txtVorgemerktAn.Name = "txtVorgemerktAn";
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.txtVorgemerktAn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Eingabe gültig!", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.txtVorgemerktAn.Properties.ReadOnly = true;
            this.txtVorgemerktAn.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtVorgemerktAn_Properties_ButtonClick);
            this.realPosition1.SetRestoreLocation(this.txtVorgemerktAn, false);
            this.txtVorgemerktAn.Size = new System.Drawing.Size(206, 22);
            this.txtVorgemerktAn.TabIndex = 1;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.txtVorgemerktAn, VeldaLin.Data.XPO.SecurityRightsCategory.GanzeFelder);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.txtVorgemerktAn, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.txtVorgemerktAn, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.txtVorgemerktAn.ValidationMethod = VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBoxValidationMethod.None;
            this.txtVorgemerktAn.InputValidation += new VeldaLin.BaseLib.Controls.TextBox.AutoCheckTextBox.validateInput(this.txtVorgemerktAn_InputValidation);
            this.txtVorgemerktAn.EnabledChanged += new System.EventHandler(this.txtVorgemerktAn_EnabledChanged);
            this.txtVorgemerktAn.TextChanged += new System.EventHandler(this.txtVorgemerktAn_TextChanged);
            // 
            // vorgemerktBis
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.vorgemerktBis, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.vorgemerktBis, VeldaLin.Data.XPO.SecurityRightsCategory.GanzeFelder);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.vorgemerktBis, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.vorgemerktBis, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.vorgemerktBis.EditValue = new System.DateTime(2014, 9, 18, 20, 43, 34, 961);
            this.vorgemerktBis.Enabled = false;
            this.vorgemerktBis.Location = new System.Drawing.Point(426, 24);
            this.vorgemerktBis.Name = "vorgemerktBis";
            this.vorgemerktBis.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.vorgemerktBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.vorgemerktBis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.vorgemerktBis.Properties.NullText = "Keine Ausleihe";
            this.vorgemerktBis.Properties.NullValuePrompt = "Keine Ausleihe";
            this.realPosition1.SetRestoreLocation(this.vorgemerktBis, false);
            this.vorgemerktBis.Size = new System.Drawing.Size(91, 20);
            this.vorgemerktBis.TabIndex = 4;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.vorgemerktBis, VeldaLin.Data.XPO.SecurityRightsCategory.GanzeFelder);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.vorgemerktBis, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.vorgemerktBis, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.vorgemerktBis.DateTimeChanged += new System.EventHandler(this.InputCtrlChanged);
            // 
            // label1
            // 
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label1, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label1, VeldaLin.Data.XPO.SecurityRightsCategory.Undefiniert);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(269, 24);
            this.label1.Name = "label1";
            this.realPosition1.SetRestoreLocation(this.label1, false);
            this.label1.Size = new System.Drawing.Size(22, 20);
            this.label1.TabIndex = 27;
            this.label1.Text = "Von:";
            // 
            // vorgemerktVon
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.vorgemerktVon, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.vorgemerktVon, VeldaLin.Data.XPO.SecurityRightsCategory.GanzeFelder);
            this.securityMenuExtender1.SetBaseControlSecurityRightsEnabled(this.vorgemerktVon, true);
            this.securityMenuExtender1.SetBaseControlSecurityUserRight(this.vorgemerktVon, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.vorgemerktVon.EditValue = new System.DateTime(2014, 9, 18, 20, 43, 34, 961);
            this.vorgemerktVon.Enabled = false;
            this.vorgemerktVon.Location = new System.Drawing.Point(303, 24);
            this.vorgemerktVon.Name = "vorgemerktVon";
            this.vorgemerktVon.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.vorgemerktVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.vorgemerktVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.vorgemerktVon.Properties.NullText = "Keine Ausleihe";
            this.vorgemerktVon.Properties.NullValuePrompt = "Keine Ausleihe";
            this.realPosition1.SetRestoreLocation(this.vorgemerktVon, false);
            this.vorgemerktVon.Size = new System.Drawing.Size(90, 20);
            this.vorgemerktVon.TabIndex = 3;
            this.securityMenuExtender1.SetTextEditSecurityRightsCategory(this.vorgemerktVon, VeldaLin.Data.XPO.SecurityRightsCategory.GanzeFelder);
            this.securityMenuExtender1.SetTextEditSecurityRightsEnabled(this.vorgemerktVon, true);
            this.securityMenuExtender1.SetTextEditSecurityUserRight(this.vorgemerktVon, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.vorgemerktVon.DateTimeChanged += new System.EventHandler(this.InputCtrlChanged);
            // 
            // label10
            // 
            this.label10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.label10, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.label10, VeldaLin.Data.XPO.SecurityRightsCategory.Undefiniert);
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(399, 24);
            this.label10.Name = "label10";
            this.realPosition1.SetRestoreLocation(this.label10, false);
            this.label10.Size = new System.Drawing.Size(17, 20);
            this.label10.TabIndex = 25;
            this.label10.Text = "Bis:";
            // 
            // chkVorgemerkt
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.chkVorgemerkt, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Alvimex);
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
        }
    }
}
