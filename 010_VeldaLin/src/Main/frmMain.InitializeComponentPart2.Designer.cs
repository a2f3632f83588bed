using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Diagnostics;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.Data.XPO;

namespace VeldaLin.Main
{
public partial class frmMain : VeldaLinBaseForm
{
    /// <summary>
    /// Captions use "&amp;&amp;" for a literal ampersand, while a single "&amp;" marks the access
    /// key. Entries set without SetMenuSecurityRightsEnabled get only a licence level and category.
    /// </summary>
    private void InitializeComponentPart2()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
        var superToolTip = new DevExpress.Utils.SuperToolTip();
        var toolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
        var toolTipItem = new DevExpress.Utils.ToolTipItem();
        var superToolTip2 = new DevExpress.Utils.SuperToolTip();
        var toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
        var toolTipItem2 = new DevExpress.Utils.ToolTipItem();
        var superToolTip3 = new DevExpress.Utils.SuperToolTip();
        var toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
        var toolTipItem3 = new DevExpress.Utils.ToolTipItem();
        var superToolTip4 = new DevExpress.Utils.SuperToolTip();
        var toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
        var toolTipItem4 = new DevExpress.Utils.ToolTipItem();
        var superToolTip5 = new DevExpress.Utils.SuperToolTip();
        var toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
        var toolTipItem5 = new DevExpress.Utils.ToolTipItem();
        var superToolTip6 = new DevExpress.Utils.SuperToolTip();
        var toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
        var toolTipItem6 = new DevExpress.Utils.ToolTipItem();
        var superToolTip7 = new DevExpress.Utils.SuperToolTip();
        var toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
        var toolTipItem7 = new DevExpress.Utils.ToolTipItem();
        var superToolTip8 = new DevExpress.Utils.SuperToolTip();
        var toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
        var toolTipItem8 = new DevExpress.Utils.ToolTipItem();
        var superToolTip9 = new DevExpress.Utils.SuperToolTip();
        var toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
        var toolTipItem9 = new DevExpress.Utils.ToolTipItem();
        var superToolTip10 = new DevExpress.Utils.SuperToolTip();
        var toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
        var toolTipItem10 = new DevExpress.Utils.ToolTipItem();
        var superToolTip11 = new DevExpress.Utils.SuperToolTip();
        var toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
        var toolTipItem11 = new DevExpress.Utils.ToolTipItem();
        var superToolTip12 = new DevExpress.Utils.SuperToolTip();
        var toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
        var toolTipItem12 = new DevExpress.Utils.ToolTipItem();

        barToolbarVerlagsliste.ImageOptions.Image = Symbole.Verlag;
        securityMenuExtender1.SetMenuRequiredLicenseRight(barToolbarVerlagsliste, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barToolbarVerlagsliste, SecurityRightsCategory.AllCategories);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barToolbarVerlagsliste, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barToolbarVerlagsliste, SecurityUserRight.Lesezugriff);
        barToolbarVerlagsliste.Name = "barToolbarVerlagsliste";
        toolTipTitleItem.Text = "Verlagliste öffnen";
        toolTipItem.Appearance.Image = Symbole.Verlag;
        toolTipItem.Appearance.Options.UseImage = true;
        toolTipItem.ImageOptions.Image = Symbole.Verlag;
        toolTipItem.LeftIndent = 6;
        toolTipItem.Text = "Öffnet die Verlagsliste, und zeigt alle in der Datenbank vorhandenen Verlage an";
        superToolTip.Items.Add(toolTipTitleItem);
        superToolTip.Items.Add(toolTipItem);
        barToolbarVerlagsliste.SuperTip = superToolTip;
        barToolbarVerlagsliste.ItemClick += VerlagslisteÖffnen;

        barToolbarÜberfälligkeitsliste.Caption = "Überfälligkeitsliste öffnen";
        barToolbarÜberfälligkeitsliste.Id = 15;
        barToolbarÜberfälligkeitsliste.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("barToolbarÜberfälligkeitsliste.ImageOptions.Image"));
        securityMenuExtender1.SetMenuRequiredLicenseRight(barToolbarÜberfälligkeitsliste, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barToolbarÜberfälligkeitsliste, SecurityRightsCategory.Ausleihen);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barToolbarÜberfälligkeitsliste, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barToolbarÜberfälligkeitsliste, SecurityUserRight.Lesezugriff);
        barToolbarÜberfälligkeitsliste.Name = "barToolbarÜberfälligkeitsliste";
        toolTipTitleItem2.Text = "Überfälligkeitsliste öffnen";
        toolTipItem2.LeftIndent = 6;
        toolTipItem2.Text = "Öffnet die Überfälligkeitsliste, und zeigt alle in der Datenbank vorhandenen und überfälligen Ausleihen an";
        superToolTip2.Items.Add(toolTipTitleItem2);
        superToolTip2.Items.Add(toolTipItem2);
        barToolbarÜberfälligkeitsliste.SuperTip = superToolTip2;
        barToolbarÜberfälligkeitsliste.ItemClick += ÜberfälligkeitslisteÖffnen;

        barToolbarVorgangsliste.Caption = "Vorgangsliste öffnen";
        barToolbarVorgangsliste.Id = 16;
        barToolbarVorgangsliste.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("barToolbarVorgangsliste.ImageOptions.Image"));
        securityMenuExtender1.SetMenuRequiredLicenseRight(barToolbarVorgangsliste, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barToolbarVorgangsliste, SecurityRightsCategory.Ausleihen);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barToolbarVorgangsliste, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barToolbarVorgangsliste, SecurityUserRight.Lesezugriff);
        barToolbarVorgangsliste.Name = "barToolbarVorgangsliste";
        toolTipTitleItem3.Text = "Vorgangsliste öffnen";
        toolTipItem3.LeftIndent = 6;
        toolTipItem3.Text = "Öffnet die Vorgangsliste, und zeigt alle in der Datenbank vorhandenen Ausleihvorgänge an";
        superToolTip3.Items.Add(toolTipTitleItem3);
        superToolTip3.Items.Add(toolTipItem3);
        barToolbarVorgangsliste.SuperTip = superToolTip3;
        barToolbarVorgangsliste.ItemClick += VorgangslisteÖffnen;

        barToolbarVormerkungsliste.Caption = "Vormerkungsliste öffnen";
        barToolbarVormerkungsliste.Id = 17;
        barToolbarVormerkungsliste.ImageOptions.Image = Symbole.Vormerkung;
        securityMenuExtender1.SetMenuRequiredLicenseRight(barToolbarVormerkungsliste, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barToolbarVormerkungsliste, SecurityRightsCategory.Ausleihen);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barToolbarVormerkungsliste, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barToolbarVormerkungsliste, SecurityUserRight.Lesezugriff);
        barToolbarVormerkungsliste.Name = "barToolbarVormerkungsliste";
        toolTipTitleItem4.Text = "Vormerkungsliste öffnen";
        toolTipItem4.Appearance.Image = Symbole.Vormerkung;
        toolTipItem4.Appearance.Options.UseImage = true;
        toolTipItem4.ImageOptions.Image = Symbole.Vormerkung;
        toolTipItem4.LeftIndent = 6;
        toolTipItem4.Text = "Öffnet die Vormerkungsliste, und zeigt alle in der Datenbank vorhandenen Vormerkungen an";
        superToolTip4.Items.Add(toolTipTitleItem4);
        superToolTip4.Items.Add(toolTipItem4);
        barToolbarVormerkungsliste.SuperTip = superToolTip4;
        barToolbarVormerkungsliste.ItemClick += VormerkungslisteÖffnen;

        barToolbarGebührenliste.Caption = "Gebührenliste öffnen";
        barToolbarGebührenliste.Id = 18;
        barToolbarGebührenliste.ImageOptions.Image = Symbole.Gebuehren;
        securityMenuExtender1.SetMenuRequiredLicenseRight(barToolbarGebührenliste, licenseTypes.VollBetrieb);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barToolbarGebührenliste, SecurityRightsCategory.Einstellungsdialog);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barToolbarGebührenliste, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barToolbarGebührenliste, SecurityUserRight.Lesezugriff);
        barToolbarGebührenliste.Name = "barToolbarGebührenliste";
        toolTipTitleItem5.Text = "Gebührenliste öffnen";
        toolTipItem5.Appearance.Image = Symbole.Gebuehren;
        toolTipItem5.Appearance.Options.UseImage = true;
        toolTipItem5.ImageOptions.Image = Symbole.Gebuehren;
        toolTipItem5.LeftIndent = 6;
        toolTipItem5.Text = "Öffnet die Gebührenliste, und zeigt alle in der Datenbank vorhandenen Gebühren an";
        superToolTip5.Items.Add(toolTipTitleItem5);
        superToolTip5.Items.Add(toolTipItem5);
        barToolbarGebührenliste.SuperTip = superToolTip5;
        barToolbarGebührenliste.ItemClick += GebührenlisteÖffnen;

        barToolbarStapelausleihe.Caption = "Stapelausleihe öffnen";
        barToolbarStapelausleihe.Id = 19;
        barToolbarStapelausleihe.ImageOptions.Image = Symbole.Stapelausleihe;
        securityMenuExtender1.SetMenuRequiredLicenseRight(barToolbarStapelausleihe, licenseTypes.VollBetrieb);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barToolbarStapelausleihe, SecurityRightsCategory.Stapelausleihe);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barToolbarStapelausleihe, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barToolbarStapelausleihe, SecurityUserRight.Schreibzugriff);
        barToolbarStapelausleihe.Name = "barToolbarStapelausleihe";
        toolTipTitleItem6.Text = "Stapelausleihe öffnen";
        toolTipItem6.Appearance.Image = Symbole.Stapelausleihe;
        toolTipItem6.Appearance.Options.UseImage = true;
        toolTipItem6.ImageOptions.Image = Symbole.Stapelausleihe;
        toolTipItem6.LeftIndent = 6;
        toolTipItem6.Text = "Öffnet die Stapelausleihe, mit der Ausleihen- und Rückgaben von Einzelmedien oder Medienstapeln durchgeführt werden können";
        superToolTip6.Items.Add(toolTipTitleItem6);
        superToolTip6.Items.Add(toolTipItem6);
        barToolbarStapelausleihe.SuperTip = superToolTip6;
        barToolbarStapelausleihe.ItemClick += MehrfachleiheÖffnen;

        barToolbarNachrichtenOffice.Caption = "Nachrichten-Office";
        barToolbarNachrichtenOffice.Id = 178;
        barToolbarNachrichtenOffice.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("barToolbarNachrichtenOffice.ImageOptions.Image"));
        barToolbarNachrichtenOffice.ImageOptions.LargeImage = (System.Drawing.Image)(resources.GetObject("barToolbarNachrichtenOffice.ImageOptions.LargeImage"));
        securityMenuExtender1.SetMenuRequiredLicenseRight(barToolbarNachrichtenOffice, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barToolbarNachrichtenOffice, SecurityRightsCategory.AllCategories);
        barToolbarNachrichtenOffice.Name = "barToolbarNachrichtenOffice";
        toolTipTitleItem7.Text = "Mahnungen && Erinnerungen";
        toolTipItem7.Appearance.Image = (System.Drawing.Image)(resources.GetObject("resource.Image"));
        toolTipItem7.Appearance.Options.UseImage = true;
        toolTipItem7.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("resource.Image1"));
        toolTipItem7.LeftIndent = 6;
        toolTipItem7.Text = "Über das Nachrichten-Office können Sie Mahnungen und Erinnerungen an die Leiher versenden. Das Nachrichten-Office zeigt automatisch alle fälligen Aufgaben an.";
        superToolTip7.Items.Add(toolTipTitleItem7);
        superToolTip7.Items.Add(toolTipItem7);
        barToolbarNachrichtenOffice.SuperTip = superToolTip7;
        barToolbarNachrichtenOffice.ItemClick += barMenuVerwaltungMahnungsZentrale_ItemClick;

        barToolbarNeuesMedium.Caption = "Neues Medium (Handeingabe)";
        barToolbarNeuesMedium.Id = 161;
        barToolbarNeuesMedium.ImageOptions.Image = Symbole.MediumHinzfuegen;
        barToolbarNeuesMedium.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
        securityMenuExtender1.SetMenuRequiredLicenseRight(barToolbarNeuesMedium, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barToolbarNeuesMedium, SecurityRightsCategory.AllCategories);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barToolbarNeuesMedium, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barToolbarNeuesMedium, SecurityUserRight.Schreibzugriff);
        barToolbarNeuesMedium.Name = "barToolbarNeuesMedium";
        barToolbarNeuesMedium.ItemClick += barToolbarNeuesMedium_ItemClick;

        barToolbarISBNErfassung.Caption = "ISBN Erfassung";
        barToolbarISBNErfassung.Id = 20;
        barToolbarISBNErfassung.ImageOptions.Image = Symbole.MedienHinzufuegen;
        securityMenuExtender1.SetMenuRequiredLicenseRight(barToolbarISBNErfassung, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barToolbarISBNErfassung, SecurityRightsCategory.AllCategories);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barToolbarISBNErfassung, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barToolbarISBNErfassung, SecurityUserRight.Schreibzugriff);
        barToolbarISBNErfassung.Name = "barToolbarISBNErfassung";
        toolTipTitleItem8.Text = "ISBN-Erfassung öffnen";
        toolTipItem8.Appearance.Image = Symbole.MedienHinzufuegen;
        toolTipItem8.Appearance.Options.UseImage = true;
        toolTipItem8.ImageOptions.Image = Symbole.MedienHinzufuegen;
        toolTipItem8.LeftIndent = 6;
        toolTipItem8.Text = "Öffnet die Maske für die ISBN-Erfassung, um Einzelmedien oder Medienstapel über den ISBN-Online-Abgleich zu erfassen";
        superToolTip8.Items.Add(toolTipTitleItem8);
        superToolTip8.Items.Add(toolTipItem8);
        barToolbarISBNErfassung.SuperTip = superToolTip8;
        barToolbarISBNErfassung.ItemClick += IsbnErfassungÖffnen;

        barToolbarEtikettenAssistent.Caption = "Etikettenassistent öffnen";
        barToolbarEtikettenAssistent.Id = 21;
        barToolbarEtikettenAssistent.ImageOptions.Image = Symbole.Wizard;
        securityMenuExtender1.SetMenuRequiredLicenseRight(barToolbarEtikettenAssistent, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barToolbarEtikettenAssistent, SecurityRightsCategory.Reporte);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barToolbarEtikettenAssistent, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barToolbarEtikettenAssistent, SecurityUserRight.Schreibzugriff);
        barToolbarEtikettenAssistent.Name = "barToolbarEtikettenAssistent";
        toolTipTitleItem9.Text = "Etikettenassistent öffnen";
        toolTipItem9.Appearance.Image = Symbole.Wizard;
        toolTipItem9.Appearance.Options.UseImage = true;
        toolTipItem9.ImageOptions.Image = Symbole.Wizard;
        toolTipItem9.LeftIndent = 6;
        toolTipItem9.Text = "Öffnet den Etikettenassistent, mit dem Etiketten für Medienaufkleber oder Leiherausweise erstellt werden können";
        superToolTip9.Items.Add(toolTipTitleItem9);
        superToolTip9.Items.Add(toolTipItem9);
        barToolbarEtikettenAssistent.SuperTip = superToolTip9;
        barToolbarEtikettenAssistent.ItemClick += EtikettenAssistentenÖffnen;

        barToolbarKalender.Caption = "Kalender öffnen";
        barToolbarKalender.Id = 22;
        barToolbarKalender.ImageOptions.Image = Symbole.Kalender;
        securityMenuExtender1.SetMenuRequiredLicenseRight(barToolbarKalender, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barToolbarKalender, SecurityRightsCategory.Ausleihen);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barToolbarKalender, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barToolbarKalender, SecurityUserRight.Schreibzugriff);
        barToolbarKalender.Name = "barToolbarKalender";
        toolTipTitleItem10.Text = "Kalender öffnen";
        toolTipItem10.Appearance.Image = Symbole.Kalender;
        toolTipItem10.Appearance.Options.UseImage = true;
        toolTipItem10.ImageOptions.Image = Symbole.Kalender;
        toolTipItem10.LeftIndent = 6;
        toolTipItem10.Text = "Öffnet den VeldaLin-Kalender, der in einer Kalenderübersicht Ausleihen, Rückgaben, Geburtstage und Termine anzeigt";
        superToolTip10.Items.Add(toolTipTitleItem10);
        superToolTip10.Items.Add(toolTipItem10);
        barToolbarKalender.SuperTip = superToolTip10;
        barToolbarKalender.ItemClick += KalenderÖffnen;

        barToolbarEinstellungen.Caption = "Einstellungen";
        barToolbarEinstellungen.Id = 23;
        barToolbarEinstellungen.ImageOptions.Image = Symbole.Einstellungen;
        securityMenuExtender1.SetMenuRequiredLicenseRight(barToolbarEinstellungen, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barToolbarEinstellungen, SecurityRightsCategory.Dienste);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barToolbarEinstellungen, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barToolbarEinstellungen, SecurityUserRight.Schreibzugriff);
        barToolbarEinstellungen.Name = "barToolbarEinstellungen";
        toolTipTitleItem11.Text = "Einstellungen";
        toolTipItem11.Appearance.Image = Symbole.Einstellungen;
        toolTipItem11.Appearance.Options.UseImage = true;
        toolTipItem11.ImageOptions.Image = Symbole.Einstellungen;
        toolTipItem11.LeftIndent = 6;
        toolTipItem11.Text = "Öffnet den Einstellungs-Dialog für die VeldaLin-Einstellungen";
        superToolTip11.Items.Add(toolTipTitleItem11);
        superToolTip11.Items.Add(toolTipItem11);
        barToolbarEinstellungen.SuperTip = superToolTip11;
        barToolbarEinstellungen.ItemClick += EinstellungenÖffnen;

        barToolbarBesucher.Caption = "Besucherzahl vermerken";
        barToolbarBesucher.Id = 153;
        barToolbarBesucher.ImageOptions.Image = Symbole.Zaehler;
        securityMenuExtender1.SetMenuRequiredLicenseRight(barToolbarBesucher, licenseTypes.VollBetrieb);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barToolbarBesucher, SecurityRightsCategory.Ausleihen);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barToolbarBesucher, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barToolbarBesucher, SecurityUserRight.Schreibzugriff);
        barToolbarBesucher.Name = "barToolbarBesucher";
        toolTipTitleItem12.Text = "Besucherzahl vermerken";
        toolTipItem12.LeftIndent = 6;
        toolTipItem12.Text = "Vermerkt die heutige Besucherzahl in der Datenbank, um später über die Statistik eine Besucherauswertung zu erhalten.";
        superToolTip12.Items.Add(toolTipTitleItem12);
        superToolTip12.Items.Add(toolTipItem12);
        barToolbarBesucher.SuperTip = superToolTip12;
        barToolbarBesucher.ItemClick += barToolbarBesucher_ItemClick;

        menuBar.BarName = "Hauptmenü";
        menuBar.DockCol = 0;
        menuBar.DockRow = 0;
        menuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
        menuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barMenuDatei),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltung),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuSuchen),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuBerichte),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuExtras),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuFenster),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuHilfe),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuUpdateVerfügbar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem1)});
        menuBar.OptionsBar.MultiLine = true;
        menuBar.OptionsBar.UseWholeRow = true;
        menuBar.Text = "Hauptmenü";
        menuBar.VisibleChanged += menuBar_VisibleChanged;

        securityMenuExtender1.SetBarSubItemRequiredLicenseRight(barMenuDatei, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetBarSubItemSecurityRightsCategory(barMenuDatei, SecurityRightsCategory.AllCategories);
        barMenuDatei.Caption = "&Datei";
        barMenuDatei.Id = 0;
        barMenuDatei.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barMenuDateiNeueDatenbank),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuDateiDatenbankÖffnen, true),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuDateiDatenbankWechseln),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuDateiDatensicherung, true),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuDateiAbmelden, true),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuDateiBeenden)});
        barMenuDatei.Name = "barMenuDatei";
        barMenuDateiNeueDatenbank.Caption = "Neue Datenbank...";
        barMenuDateiNeueDatenbank.Id = 24;
        barMenuDateiNeueDatenbank.ImageOptions.Image = Symbole.NeuesDokument;
        barMenuDateiNeueDatenbank.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.N)));
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuDateiNeueDatenbank, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuDateiNeueDatenbank, SecurityRightsCategory.Dateimenu);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuDateiNeueDatenbank, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barMenuDateiNeueDatenbank, SecurityUserRight.Schreibzugriff);
        barMenuDateiNeueDatenbank.Name = "barMenuDateiNeueDatenbank";
        barMenuDateiNeueDatenbank.ItemClick += DatabaseCreate;
        barMenuDateiDatenbankÖffnen.Caption = "Datenbank &öffnen...";
        barMenuDateiDatenbankÖffnen.Id = 25;
        barMenuDateiDatenbankÖffnen.ImageOptions.Image = Symbole.Open;
        barMenuDateiDatenbankÖffnen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.O)));
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuDateiDatenbankÖffnen, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuDateiDatenbankÖffnen, SecurityRightsCategory.Dateimenu);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuDateiDatenbankÖffnen, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barMenuDateiDatenbankÖffnen, SecurityUserRight.Schreibzugriff);
        barMenuDateiDatenbankÖffnen.Name = "barMenuDateiDatenbankÖffnen";
        barMenuDateiDatenbankÖffnen.ItemClick += DatabaseOpen;
        barMenuDateiDatenbankWechseln.Caption = "Datenbank wechseln";
        barMenuDateiDatenbankWechseln.Id = 26;
        barMenuDateiDatenbankWechseln.ImageOptions.Image = Symbole.Datenbank;
        barMenuDateiDatenbankWechseln.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.W)));
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuDateiDatenbankWechseln, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuDateiDatenbankWechseln, SecurityRightsCategory.Dateimenu);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuDateiDatenbankWechseln, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barMenuDateiDatenbankWechseln, SecurityUserRight.Schreibzugriff);
        barMenuDateiDatenbankWechseln.Name = "barMenuDateiDatenbankWechseln";
        barMenuDateiDatenbankWechseln.ItemClick += DatabaseSelectionDialog;
        barMenuDateiDatensicherung.Caption = "Datensicherung";
        barMenuDateiDatensicherung.Id = 151;
        barMenuDateiDatensicherung.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("barMenuDateiDatensicherung.ImageOptions.Image"));
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuDateiDatensicherung, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuDateiDatensicherung, SecurityRightsCategory.Dateimenu);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuDateiDatensicherung, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barMenuDateiDatensicherung, SecurityUserRight.Schreibzugriff);
        barMenuDateiDatensicherung.Name = "barMenuDateiDatensicherung";
        barMenuDateiDatensicherung.ItemClick += barMenuDateiDatensicherung_ItemClick;
        barMenuDateiAbmelden.Caption = "Abmelden";
        barMenuDateiAbmelden.Id = 28;
        barMenuDateiAbmelden.ImageOptions.Image = Symbole.Logoff;
        barMenuDateiAbmelden.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.L)));
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuDateiAbmelden, licenseTypes.VollBetrieb);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuDateiAbmelden, SecurityRightsCategory.AllCategories);
        barMenuDateiAbmelden.Name = "barMenuDateiAbmelden";
        barMenuDateiAbmelden.ItemClick += Abmelden;
        barMenuDateiBeenden.Caption = "&Beenden";
        barMenuDateiBeenden.Id = 27;
        barMenuDateiBeenden.ImageOptions.Image = Symbole.Exit;
        barMenuDateiBeenden.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.Q)));
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuDateiBeenden, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuDateiBeenden, SecurityRightsCategory.AllCategories);
        barMenuDateiBeenden.Name = "barMenuDateiBeenden";
        barMenuDateiBeenden.ItemClick += Beenden;

        securityMenuExtender1.SetBarSubItemRequiredLicenseRight(barMenuVerwaltung, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetBarSubItemSecurityRightsCategory(barMenuVerwaltung, SecurityRightsCategory.AllCategories);
        barMenuVerwaltung.Caption = "&Verwaltung";
        barMenuVerwaltung.Id = 1;
        barMenuVerwaltung.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltungMedienliste),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltungLeiherliste),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltungAutorenliste),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltungVerlage),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltungÜberfälligkeitsliste, true),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltungVorgangsliste),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltungNachrichtenOffice),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltungVormerkungsliste, true),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltungGebührenliste),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltungKalender, true),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltungEtikettenAssistent),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltungStartseite, true)});
        barMenuVerwaltung.Name = "barMenuVerwaltung";
        barMenuVerwaltungMedienliste.Caption = "Medienliste";
        barMenuVerwaltungMedienliste.Id = 32;
        barMenuVerwaltungMedienliste.ImageOptions.Image = Symbole.Medien;
        barMenuVerwaltungMedienliste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F2));
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungMedienliste, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungMedienliste, SecurityRightsCategory.AllCategories);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuVerwaltungMedienliste, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barMenuVerwaltungMedienliste, SecurityUserRight.Lesezugriff);
        barMenuVerwaltungMedienliste.Name = "barMenuVerwaltungMedienliste";
        barMenuVerwaltungMedienliste.ItemClick += MedienlisteÖffnen;
        barMenuVerwaltungLeiherliste.Caption = "Leiherliste";
        barMenuVerwaltungLeiherliste.Id = 33;
        barMenuVerwaltungLeiherliste.ImageOptions.Image = Symbole.Leiher;
        barMenuVerwaltungLeiherliste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F3));
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungLeiherliste, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungLeiherliste, SecurityRightsCategory.Leiher);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuVerwaltungLeiherliste, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barMenuVerwaltungLeiherliste, SecurityUserRight.Lesezugriff);
        barMenuVerwaltungLeiherliste.Name = "barMenuVerwaltungLeiherliste";
        barMenuVerwaltungLeiherliste.ItemClick += LeiherlisteÖffnen;
        barMenuVerwaltungAutorenliste.Caption = "Autorenliste";
        barMenuVerwaltungAutorenliste.Id = 34;
        barMenuVerwaltungAutorenliste.ImageOptions.Image = Symbole.Autor;
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungAutorenliste, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungAutorenliste, SecurityRightsCategory.AllCategories);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuVerwaltungAutorenliste, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barMenuVerwaltungAutorenliste, SecurityUserRight.Lesezugriff);
        barMenuVerwaltungAutorenliste.Name = "barMenuVerwaltungAutorenliste";
        barMenuVerwaltungAutorenliste.ItemClick += AutorenlisteÖffnen;
        barMenuVerwaltungVerlage.Caption = "Verlagsliste";
        barMenuVerwaltungVerlage.Id = 35;
        barMenuVerwaltungVerlage.ImageOptions.Image = Symbole.Verlag;
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungVerlage, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungVerlage, SecurityRightsCategory.AllCategories);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuVerwaltungVerlage, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barMenuVerwaltungVerlage, SecurityUserRight.Lesezugriff);
        barMenuVerwaltungVerlage.Name = "barMenuVerwaltungVerlage";
        barMenuVerwaltungVerlage.ItemClick += VerlagslisteÖffnen;
        barMenuVerwaltungÜberfälligkeitsliste.Caption = "Überfälligkeitsliste";
        barMenuVerwaltungÜberfälligkeitsliste.Id = 36;
        barMenuVerwaltungÜberfälligkeitsliste.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("barMenuVerwaltungÜberfälligkeitsliste.ImageOptions.Image"));
        barMenuVerwaltungÜberfälligkeitsliste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4));
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungÜberfälligkeitsliste, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungÜberfälligkeitsliste, SecurityRightsCategory.Ausleihen);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuVerwaltungÜberfälligkeitsliste, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barMenuVerwaltungÜberfälligkeitsliste, SecurityUserRight.Lesezugriff);
        barMenuVerwaltungÜberfälligkeitsliste.Name = "barMenuVerwaltungÜberfälligkeitsliste";
        barMenuVerwaltungÜberfälligkeitsliste.ItemClick += ÜberfälligkeitslisteÖffnen;
        barMenuVerwaltungVorgangsliste.Caption = "Vorgangsliste";
        barMenuVerwaltungVorgangsliste.Id = 37;
        barMenuVerwaltungVorgangsliste.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("barMenuVerwaltungVorgangsliste.ImageOptions.Image"));
        barMenuVerwaltungVorgangsliste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5));
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungVorgangsliste, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungVorgangsliste, SecurityRightsCategory.Ausleihen);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuVerwaltungVorgangsliste, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barMenuVerwaltungVorgangsliste, SecurityUserRight.Lesezugriff);
        barMenuVerwaltungVorgangsliste.Name = "barMenuVerwaltungVorgangsliste";
        barMenuVerwaltungVorgangsliste.ItemClick += VorgangslisteÖffnen;
        barMenuVerwaltungMahnungsZentrale.Caption = "Mahnungs-Zentrale";
        barMenuVerwaltungMahnungsZentrale.Id = 169;
        barMenuVerwaltungMahnungsZentrale.ImageOptions.Image = Symbole.Mahnung;
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungMahnungsZentrale, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungMahnungsZentrale, SecurityRightsCategory.Ausleihen);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuVerwaltungMahnungsZentrale, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barMenuVerwaltungMahnungsZentrale, SecurityUserRight.Schreibzugriff);
        barMenuVerwaltungMahnungsZentrale.Name = "barMenuVerwaltungMahnungsZentrale";
        barMenuVerwaltungMahnungsZentrale.ItemClick += barMenuVerwaltungMahnungsZentrale_ItemClick;
        barMenuVerwaltungVormerkungsliste.Caption = "Vormerkungsliste";
        barMenuVerwaltungVormerkungsliste.Id = 38;
        barMenuVerwaltungVormerkungsliste.ImageOptions.Image = Symbole.Vormerkung;
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungVormerkungsliste, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungVormerkungsliste, SecurityRightsCategory.Ausleihen);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuVerwaltungVormerkungsliste, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barMenuVerwaltungVormerkungsliste, SecurityUserRight.Lesezugriff);
        barMenuVerwaltungVormerkungsliste.Name = "barMenuVerwaltungVormerkungsliste";
        barMenuVerwaltungVormerkungsliste.ItemClick += VormerkungslisteÖffnen;
        barMenuVerwaltungGebührenliste.Caption = "Gebührenliste";
        barMenuVerwaltungGebührenliste.Id = 39;
        barMenuVerwaltungGebührenliste.ImageOptions.Image = Symbole.Gebuehren;
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungGebührenliste, licenseTypes.VollBetrieb);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungGebührenliste, SecurityRightsCategory.Einstellungsdialog);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuVerwaltungGebührenliste, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barMenuVerwaltungGebührenliste, SecurityUserRight.Lesezugriff);
        barMenuVerwaltungGebührenliste.Name = "barMenuVerwaltungGebührenliste";
        barMenuVerwaltungGebührenliste.ItemClick += GebührenlisteÖffnen;
        barMenuVerwaltungKalender.Caption = "Kalender";
        barMenuVerwaltungKalender.Id = 41;
        barMenuVerwaltungKalender.ImageOptions.Image = Symbole.Kalender;
        securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungKalender, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungKalender, SecurityRightsCategory.Ausleihen);
        securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuVerwaltungKalender, true);
        securityMenuExtender1.SetMenuSecurityUserRight(barMenuVerwaltungKalender, SecurityUserRight.Schreibzugriff);
        barMenuVerwaltungKalender.Name = "barMenuVerwaltungKalender";
        barMenuVerwaltungKalender.ItemClick += KalenderÖffnen;

        securityMenuExtender1.SetBarSubItemRequiredLicenseRight(barSubItem1, licenseTypes.OfflineInventar);
        securityMenuExtender1.SetBarSubItemSecurityRightsCategory(barSubItem1, SecurityRightsCategory.AllCategories);
        barSubItem1.Caption = "Ausleihe && Rückgabe";
        barSubItem1.Id = 163;
        barSubItem1.ImageOptions.Image = Symbole.Stapelausleihe;
        barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltungStapelausleihe),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltungStapelReservierung),
            new DevExpress.XtraBars.LinkPersistInfo(barMenuVerwaltungKlassenausleihe, true)});
        barSubItem1.Name = "barSubItem1";
    }
}
}
