using DevExpress.XtraBars;
using VeldaLin.Data.XPO;

namespace VeldaLin.Main
{
    using System.Drawing;
    using VeldaLin;
    using VeldaLin.BaseLib.Controls.Forms;

    public partial class frmMain : VeldaLinBaseForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            barMenuVerwaltungStapelausleihe.Caption = "Stapelausleihe";
            barMenuVerwaltungStapelausleihe.Id = 42;
            barMenuVerwaltungStapelausleihe.ImageOptions.Image = Symbole.Stapelausleihe;
            barMenuVerwaltungStapelausleihe.ItemShortcut = new BarShortcut(global::System.Windows.Forms.Keys.F6 | global::System.Windows.Forms.Keys.Control);
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungStapelausleihe, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Professional);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungStapelausleihe, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuVerwaltungStapelausleihe, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuVerwaltungStapelausleihe, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuVerwaltungStapelausleihe.Name = "barMenuVerwaltungStapelausleihe";
            barMenuVerwaltungStapelausleihe.ItemClick += MehrfachleiheÖffnen;
            // 
            // barMenuVerwaltungStapelReservierung
            // 
            barMenuVerwaltungStapelReservierung.Caption = "Stapelreservierung";
            barMenuVerwaltungStapelReservierung.Id = 185;
            barMenuVerwaltungStapelReservierung.ImageOptions.Image =
                Symbole.Vormerkung;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungStapelReservierung, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungStapelReservierung, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            barMenuVerwaltungStapelReservierung.Name = "barMenuVerwaltungStapelReservierung";
            barMenuVerwaltungStapelReservierung.ItemClick += barMenuVerwaltungStapelReservierung_ItemClick;
            // 
            // barMenuVerwaltungKlassenausleihe
            // 
            barMenuVerwaltungKlassenausleihe.Caption = "Klassensatzausleihe";
            barMenuVerwaltungKlassenausleihe.Id = 45;
            barMenuVerwaltungKlassenausleihe.ImageOptions.Image = Symbole.Leiher;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungKlassenausleihe, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Professional);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungKlassenausleihe, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuVerwaltungKlassenausleihe, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuVerwaltungKlassenausleihe, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuVerwaltungKlassenausleihe.Name = "barMenuVerwaltungKlassenausleihe";
            barMenuVerwaltungKlassenausleihe.ItemClick += Klassensatzausleihe;
            // 
            // barMenuVerwaltungEtikettenAssistent
            // 
            barMenuVerwaltungEtikettenAssistent.Caption = "Etiketten-Assistent";
            barMenuVerwaltungEtikettenAssistent.Id = 43;
            barMenuVerwaltungEtikettenAssistent.ImageOptions.Image = Symbole.Wizard;
            barMenuVerwaltungEtikettenAssistent.ItemShortcut = new BarShortcut(global::System.Windows.Forms.Keys.F7 | global::System.Windows.Forms.Keys.Control);
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungEtikettenAssistent, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungEtikettenAssistent, VeldaLin.Data.XPO.SecurityRightsCategory.Bericht);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuVerwaltungEtikettenAssistent, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuVerwaltungEtikettenAssistent, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuVerwaltungEtikettenAssistent.Name = "barMenuVerwaltungEtikettenAssistent";
            barMenuVerwaltungEtikettenAssistent.ItemClick += EtikettenAssistentenÖffnen;
            // 
            // barMenuVerwaltungStartseite
            // 
            barMenuVerwaltungStartseite.Caption = "Startseite";
            barMenuVerwaltungStartseite.Id = 44;
            barMenuVerwaltungStartseite.ImageOptions.Image = Symbole.Home;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungStartseite, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungStartseite, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            barMenuVerwaltungStartseite.Name = "barMenuVerwaltungStartseite";
            barMenuVerwaltungStartseite.ItemClick += StartseiteÖffnen;
            // 
            // barMenuVerwaltungNachrichtenOffice
            // 
            barMenuVerwaltungNachrichtenOffice.Caption = "Mahnen && Erinnern";
            barMenuVerwaltungNachrichtenOffice.Id = 171;
            barMenuVerwaltungNachrichtenOffice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barMenuVerwaltungNachrichtenOffice.ImageOptions.Image")));
            barMenuVerwaltungNachrichtenOffice.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barMenuVerwaltungNachrichtenOffice.ImageOptions.LargeImage")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuVerwaltungNachrichtenOffice, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Professional);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuVerwaltungNachrichtenOffice, VeldaLin.Data.XPO.SecurityRightsCategory.Leiher);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuVerwaltungNachrichtenOffice, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuVerwaltungNachrichtenOffice, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuVerwaltungNachrichtenOffice.Name = "barMenuVerwaltungNachrichtenOffice";
            barMenuVerwaltungNachrichtenOffice.ItemClick += barMenuVerwaltungNachrichtenOffice_ItemClick;
            // 
            // barMenuSuchen
            //
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barMenuSuchen, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barMenuSuchen, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            barMenuSuchen.Caption = "&Suchen";
            barMenuSuchen.Id = 2;
            barMenuSuchen.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barMenuSuchenÖffentlicheRecherche), new LinkPersistInfo(barMenuSuchenImMedienbestand), new LinkPersistInfo(barMenuSuchenISBNErfassung, true), new LinkPersistInfo(barMenuSuchenOnlinesuche) });
            barMenuSuchen.Name = "barMenuSuchen";
            // 
            // barMenuSuchenÖffentlicheRecherche
            // 
            barMenuSuchenÖffentlicheRecherche.Caption = "Öffentliche Recherche";
            barMenuSuchenÖffentlicheRecherche.Id = 46;
            barMenuSuchenÖffentlicheRecherche.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barMenuSuchenÖffentlicheRecherche.ImageOptions.Image")));
            barMenuSuchenÖffentlicheRecherche.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barMenuSuchenÖffentlicheRecherche.ImageOptions.LargeImage")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuSuchenÖffentlicheRecherche, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuSuchenÖffentlicheRecherche, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuSuchenÖffentlicheRecherche, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuSuchenÖffentlicheRecherche, VeldaLin.Data.XPO.SecurityUserRight.Read);
            barMenuSuchenÖffentlicheRecherche.Name = "barMenuSuchenÖffentlicheRecherche";
            barMenuSuchenÖffentlicheRecherche.ItemClick += ÖffentlicheRecherche;
            // 
            // barMenuSuchenImMedienbestand
            // 
            barMenuSuchenImMedienbestand.Caption = "Suchen im Medienbestand";
            barMenuSuchenImMedienbestand.Id = 47;
            barMenuSuchenImMedienbestand.ImageOptions.Image = Symbole.Suchen;
            barMenuSuchenImMedienbestand.ItemShortcut = new BarShortcut((global::System.Windows.Forms.Keys.F8 | global::System.Windows.Forms.Keys.Control));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuSuchenImMedienbestand, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuSuchenImMedienbestand, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuSuchenImMedienbestand, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuSuchenImMedienbestand, VeldaLin.Data.XPO.SecurityUserRight.Read);
            barMenuSuchenImMedienbestand.Name = "barMenuSuchenImMedienbestand";
            barMenuSuchenImMedienbestand.ItemClick += SuchenImMedienbestand;
            // 
            // barMenuSuchenISBNErfassung
            // 
            barMenuSuchenISBNErfassung.Caption = "ISBN-Erfassung";
            barMenuSuchenISBNErfassung.Id = 48;
            barMenuSuchenISBNErfassung.ImageOptions.Image = Symbole.MedienHinzufuegen;
            barMenuSuchenISBNErfassung.ItemShortcut = new BarShortcut((global::System.Windows.Forms.Keys.F9 | global::System.Windows.Forms.Keys.Control));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuSuchenISBNErfassung, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuSuchenISBNErfassung, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuSuchenISBNErfassung, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuSuchenISBNErfassung, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuSuchenISBNErfassung.Name = "barMenuSuchenISBNErfassung";
            barMenuSuchenISBNErfassung.ItemClick += IsbnErfassungÖffnen;
            // 
            // barMenuSuchenOnlinesuche
            // 
            barMenuSuchenOnlinesuche.Caption = "Onlinesuche (CD, DVD, Buch)...";
            barMenuSuchenOnlinesuche.Id = 49;
            barMenuSuchenOnlinesuche.ImageOptions.Image = Symbole.SuchePlus;
            barMenuSuchenOnlinesuche.ItemShortcut = new BarShortcut((global::System.Windows.Forms.Keys.F11 | global::System.Windows.Forms.Keys.Control));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuSuchenOnlinesuche, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuSuchenOnlinesuche, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuSuchenOnlinesuche, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuSuchenOnlinesuche, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuSuchenOnlinesuche.Name = "barMenuSuchenOnlinesuche";
            barMenuSuchenOnlinesuche.ItemClick += OnlinesucheÖffnen;
            // 
            // barMenuBerichte
            //
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barMenuBerichte, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barMenuBerichte, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            barMenuBerichte.Caption = "&Berichte";
            barMenuBerichte.Id = 3;
            barMenuBerichte.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barMenuBerichteBerichtszentrale), new LinkPersistInfo(barMenuBerichteBarcodeTabelle), new LinkPersistInfo(barMenuBerichteDesigner, true), new LinkPersistInfo(barMenuBerichteÖffnen), new LinkPersistInfo(barMenuBerichteEtikettenAssistent, true), new LinkPersistInfo(barMenuBerichteBuchregal, true), new LinkPersistInfo(barMenuBerichteFormular, true), new LinkPersistInfo(barMenuBerichteDbs) });
            barMenuBerichte.Name = "barMenuBerichte";
            // 
            // barMenuBerichteBerichtszentrale
            // 
            barMenuBerichteBerichtszentrale.Caption = "Berichtszentrale";
            barMenuBerichteBerichtszentrale.Id = 69;
            barMenuBerichteBerichtszentrale.ImageOptions.Image = Symbole.previewchart_16x16;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuBerichteBerichtszentrale, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuBerichteBerichtszentrale, VeldaLin.Data.XPO.SecurityRightsCategory.Bericht);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuBerichteBerichtszentrale, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuBerichteBerichtszentrale, VeldaLin.Data.XPO.SecurityUserRight.Read);
            barMenuBerichteBerichtszentrale.Name = "barMenuBerichteBerichtszentrale";
            barMenuBerichteBerichtszentrale.ItemClick += ReportZentrale;
            // 
            // barMenuBerichteBarcodeTabelle
            // 
            barMenuBerichteBarcodeTabelle.Caption = "Barcode-Tabelle";
            barMenuBerichteBarcodeTabelle.Id = 73;
            barMenuBerichteBarcodeTabelle.ImageOptions.Image = Symbole.BarcodeSmall;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuBerichteBarcodeTabelle, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuBerichteBarcodeTabelle, VeldaLin.Data.XPO.SecurityRightsCategory.Bericht);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuBerichteBarcodeTabelle, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuBerichteBarcodeTabelle, VeldaLin.Data.XPO.SecurityUserRight.Read);
            barMenuBerichteBarcodeTabelle.Name = "barMenuBerichteBarcodeTabelle";
            barMenuBerichteBarcodeTabelle.ItemClick += BarcodeTabelleAnzeigen;
            // 
            // barMenuBerichteDesigner
            // 
            barMenuBerichteDesigner.Caption = "Berichts-Designer öffnen";
            barMenuBerichteDesigner.Id = 70;
            barMenuBerichteDesigner.ImageOptions.Image = Symbole.Report;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuBerichteDesigner, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuBerichteDesigner, VeldaLin.Data.XPO.SecurityRightsCategory.Bericht);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuBerichteDesigner, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuBerichteDesigner, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuBerichteDesigner.Name = "barMenuBerichteDesigner";
            barMenuBerichteDesigner.ItemClick += ReportDesigner;
            // 
            // barMenuBerichteÖffnen
            // 
            barMenuBerichteÖffnen.Caption = "Berichtsdatei öffnen";
            barMenuBerichteÖffnen.Id = 71;
            barMenuBerichteÖffnen.ImageOptions.Image = Symbole.Open;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuBerichteÖffnen, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuBerichteÖffnen, VeldaLin.Data.XPO.SecurityRightsCategory.Bericht);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuBerichteÖffnen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuBerichteÖffnen, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuBerichteÖffnen.Name = "barMenuBerichteÖffnen";
            barMenuBerichteÖffnen.ItemClick += ReportÖffnen;
            // 
            // barMenuBerichteEtikettenAssistent
            // 
            barMenuBerichteEtikettenAssistent.Caption = "Etiketten-Assistent öffnen";
            barMenuBerichteEtikettenAssistent.Id = 72;
            barMenuBerichteEtikettenAssistent.ImageOptions.Image = Symbole.Wizard;
            barMenuBerichteEtikettenAssistent.ItemShortcut = new BarShortcut((global::System.Windows.Forms.Keys.F7 | global::System.Windows.Forms.Keys.Control));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuBerichteEtikettenAssistent, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuBerichteEtikettenAssistent, VeldaLin.Data.XPO.SecurityRightsCategory.Bericht);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuBerichteEtikettenAssistent, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuBerichteEtikettenAssistent, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuBerichteEtikettenAssistent.Name = "barMenuBerichteEtikettenAssistent";
            barMenuBerichteEtikettenAssistent.ItemClick += EtikettenAssistentenÖffnen;
            // 
            // barMenuBerichteBuchregal
            // 
            barMenuBerichteBuchregal.Caption = "Virtuelles Buchregal";
            barMenuBerichteBuchregal.Id = 74;
            barMenuBerichteBuchregal.ImageOptions.Image = Symbole.Library_16;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuBerichteBuchregal, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuBerichteBuchregal, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuBerichteBuchregal, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuBerichteBuchregal, VeldaLin.Data.XPO.SecurityUserRight.Read);
            barMenuBerichteBuchregal.Name = "barMenuBerichteBuchregal";
            barMenuBerichteBuchregal.ItemClick += VirtuellesBuchregal;
            // 
            // barMenuBerichteFormular
            //
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barMenuBerichteFormular, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Professional);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barMenuBerichteFormular, VeldaLin.Data.XPO.SecurityRightsCategory.Bericht);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsEnabled(this.barMenuBerichteFormular, true);
            this.securityMenuExtender1.SetBarSubItemSecurityUserRight(this.barMenuBerichteFormular, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuBerichteFormular.Caption = "Formulare";
            barMenuBerichteFormular.Id = 158;
            barMenuBerichteFormular.ImageOptions.Image = Symbole.ExportPDF;
            barMenuBerichteFormular.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barMenuBerichteFormularDatenschutz), new LinkPersistInfo(barMenuBerichteVorlageAusweis) });
            barMenuBerichteFormular.Name = "barMenuBerichteFormular";
            // 
            // barMenuBerichteFormularDatenschutz
            // 
            barMenuBerichteFormularDatenschutz.Caption = "Formular && Informationen Datenschutz";
            barMenuBerichteFormularDatenschutz.Id = 159;
            barMenuBerichteFormularDatenschutz.ImageOptions.Image = Symbole.ExportPDF;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuBerichteFormularDatenschutz, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuBerichteFormularDatenschutz, VeldaLin.Data.XPO.SecurityRightsCategory.Bericht);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuBerichteFormularDatenschutz, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuBerichteFormularDatenschutz, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuBerichteFormularDatenschutz.Name = "barMenuBerichteFormularDatenschutz";
            barMenuBerichteFormularDatenschutz.ItemClick += barMenuBerichteFormularDatenschutz_ItemClick;
            // 
            // barMenuBerichteVorlageAusweis
            // 
            barMenuBerichteVorlageAusweis.Caption = "Formular Beitritt && Bibliotheksausweis";
            barMenuBerichteVorlageAusweis.Id = 160;
            barMenuBerichteVorlageAusweis.ImageOptions.Image = Symbole.ExportPDF;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuBerichteVorlageAusweis, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuBerichteVorlageAusweis, VeldaLin.Data.XPO.SecurityRightsCategory.Bericht);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuBerichteVorlageAusweis, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuBerichteVorlageAusweis, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuBerichteVorlageAusweis.Name = "barMenuBerichteVorlageAusweis";
            barMenuBerichteVorlageAusweis.ItemClick += barMenuBerichteVorlageAusweis_ItemClick;
            // 
            // barMenuBerichteDbs
            // 
            barMenuBerichteDbs.Caption = "Deutsche Bibliotheksstatistik";
            barMenuBerichteDbs.Id = 147;
            barMenuBerichteDbs.ImageOptions.Image = Symbole.Report;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuBerichteDbs, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Professional);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuBerichteDbs, VeldaLin.Data.XPO.SecurityRightsCategory.Bericht);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuBerichteDbs, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuBerichteDbs, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuBerichteDbs.Name = "barMenuBerichteDbs";
            barMenuBerichteDbs.ItemClick += barMenuBerichteDbs_ItemClick;
            // 
            // barMenuExtras
            //
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barMenuExtras, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barMenuExtras, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            barMenuExtras.Caption = "E&xtras";
            barMenuExtras.Id = 4;
            barMenuExtras.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barMenuExtrasGrunddaten), new LinkPersistInfo(barMenuExtrasBenutzerverwaltung, true), new LinkPersistInfo(barMenuExtrasEigeneBenutzerdaten), new LinkPersistInfo(barMenuExtrasEinstellungen, true), new LinkPersistInfo(barMenuExtrasDatenbank, true), new LinkPersistInfo(barMenuExtrasBeitraege, true), new LinkPersistInfo(barMenuExtrasBuchcoverImport), new LinkPersistInfo(barMenuExtrasDatenbankBereinigen), new LinkPersistInfo(barMenuExtrasKlassenwechsel, true), new LinkPersistInfo(barMenuExtrasInventarisierung), new LinkPersistInfo(barMenuExtrasMakros, true), new LinkPersistInfo(barMenuExtrasTools), new LinkPersistInfo(barMenuExtrasImport), new LinkPersistInfo(barMenuExtrasWebOpac), new LinkPersistInfo(barMenuExtrasSessions, true)});
            barMenuExtras.Name = "barMenuExtras";
            // 
            // barMenuExtrasGrunddaten
            // 
            barMenuExtrasGrunddaten.Caption = "Grunddaten verwalten";
            barMenuExtrasGrunddaten.Id = 75;
            barMenuExtrasGrunddaten.ImageOptions.Image = Symbole.Grunddaten;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuExtrasGrunddaten, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuExtrasGrunddaten, VeldaLin.Data.XPO.SecurityRightsCategory.Grunddaten);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuExtrasGrunddaten, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuExtrasGrunddaten, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuExtrasGrunddaten.Name = "barMenuExtrasGrunddaten";
            barMenuExtrasGrunddaten.ItemClick += GrunddatenVerwalten;
            // 
            // barMenuExtrasBenutzerverwaltung
            // 
            barMenuExtrasBenutzerverwaltung.Caption = "Benutzerverwaltung";
            barMenuExtrasBenutzerverwaltung.Id = 76;
            barMenuExtrasBenutzerverwaltung.ImageOptions.Image = Symbole.Mitarbeiter;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuExtrasBenutzerverwaltung, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Professional);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuExtrasBenutzerverwaltung, VeldaLin.Data.XPO.SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuExtrasBenutzerverwaltung, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuExtrasBenutzerverwaltung, VeldaLin.Data.XPO.SecurityUserRight.Read);
            barMenuExtrasBenutzerverwaltung.Name = "barMenuExtrasBenutzerverwaltung";
            barMenuExtrasBenutzerverwaltung.ItemClick += BenutzerlisteÖffnen;
            // 
            // barMenuExtrasEigeneBenutzerdaten
            // 
            barMenuExtrasEigeneBenutzerdaten.Caption = "Eigene Benutzerdaten";
            barMenuExtrasEigeneBenutzerdaten.Id = 77;
            barMenuExtrasEigeneBenutzerdaten.ImageOptions.Image = Symbole.Mitarbeiter;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuExtrasEigeneBenutzerdaten, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Professional);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuExtrasEigeneBenutzerdaten, VeldaLin.Data.XPO.SecurityRightsCategory.Benutzer);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuExtrasEigeneBenutzerdaten, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuExtrasEigeneBenutzerdaten, VeldaLin.Data.XPO.SecurityUserRight.Read);
            barMenuExtrasEigeneBenutzerdaten.Name = "barMenuExtrasEigeneBenutzerdaten";
            barMenuExtrasEigeneBenutzerdaten.ItemClick += EigeneBenutzerdaten;
            // 
            // barMenuExtrasEinstellungen
            // 
            barMenuExtrasEinstellungen.Caption = "Einstellungen";
            barMenuExtrasEinstellungen.Id = 78;
            barMenuExtrasEinstellungen.ImageOptions.Image = Symbole.Einstellungen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuExtrasEinstellungen, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuExtrasEinstellungen, VeldaLin.Data.XPO.SecurityRightsCategory.Grunddaten);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuExtrasEinstellungen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuExtrasEinstellungen, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuExtrasEinstellungen.Name = "barMenuExtrasEinstellungen";
            barMenuExtrasEinstellungen.ItemClick += EinstellungenÖffnen;
            // 
            // barMenuExtrasDatenbank
            //
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barMenuExtrasDatenbank, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barMenuExtrasDatenbank, VeldaLin.Data.XPO.SecurityRightsCategory.Verwaltung);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsEnabled(this.barMenuExtrasDatenbank, true);
            this.securityMenuExtender1.SetBarSubItemSecurityUserRight(this.barMenuExtrasDatenbank, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuExtrasDatenbank.Caption = "Datenbankeinstellungen";
            barMenuExtrasDatenbank.Id = 79;
            barMenuExtrasDatenbank.ImageOptions.Image = Symbole.Datenbank;
            barMenuExtrasDatenbank.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barMenuExtrasDatenbankNeueDatenbank), new LinkPersistInfo(barMenuExtrasDatenbankDatenbankÖffnen), new LinkPersistInfo(barMenuExtrasDatenbankErweitert, true), new LinkPersistInfo(barMenuExtrasDatenbankPrüfen, true), new LinkPersistInfo(barMenuExtrasDatenbankMandantWechseln) });
            barMenuExtrasDatenbank.Name = "barMenuExtrasDatenbank";
            // 
            // barMenuExtrasDatenbankNeueDatenbank
            // 
            barMenuExtrasDatenbankNeueDatenbank.Caption = "Neue Datenbank erstellen";
            barMenuExtrasDatenbankNeueDatenbank.Id = 80;
            barMenuExtrasDatenbankNeueDatenbank.ImageOptions.Image = Symbole.NeuesDokument;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuExtrasDatenbankNeueDatenbank, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuExtrasDatenbankNeueDatenbank, VeldaLin.Data.XPO.SecurityRightsCategory.Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuExtrasDatenbankNeueDatenbank, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuExtrasDatenbankNeueDatenbank, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuExtrasDatenbankNeueDatenbank.Name = "barMenuExtrasDatenbankNeueDatenbank";
            barMenuExtrasDatenbankNeueDatenbank.ItemClick += DatabaseCreate;
            // 
            // barMenuExtrasDatenbankDatenbankÖffnen
            // 
            barMenuExtrasDatenbankDatenbankÖffnen.Caption = "Datenbank öffnen";
            barMenuExtrasDatenbankDatenbankÖffnen.Id = 81;
            barMenuExtrasDatenbankDatenbankÖffnen.ImageOptions.Image = Symbole.Open;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuExtrasDatenbankDatenbankÖffnen, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuExtrasDatenbankDatenbankÖffnen, VeldaLin.Data.XPO.SecurityRightsCategory.Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuExtrasDatenbankDatenbankÖffnen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuExtrasDatenbankDatenbankÖffnen, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuExtrasDatenbankDatenbankÖffnen.Name = "barMenuExtrasDatenbankDatenbankÖffnen";
            barMenuExtrasDatenbankDatenbankÖffnen.ItemClick += DatabaseOpen;
            // 
            // barMenuExtrasDatenbankErweitert
            // 
            barMenuExtrasDatenbankErweitert.Caption = "Erweiterte Datenbankkonfiguration";
            barMenuExtrasDatenbankErweitert.Id = 84;
            barMenuExtrasDatenbankErweitert.ImageOptions.Image = Symbole.DatabaseSql;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuExtrasDatenbankErweitert, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuExtrasDatenbankErweitert, VeldaLin.Data.XPO.SecurityRightsCategory.Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuExtrasDatenbankErweitert, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuExtrasDatenbankErweitert, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuExtrasDatenbankErweitert.Name = "barMenuExtrasDatenbankErweitert";
            barMenuExtrasDatenbankErweitert.ItemClick += DatenbankAssistent;
            // 
            // barMenuExtrasDatenbankPrüfen
            // 
            barMenuExtrasDatenbankPrüfen.Caption = "Datenbankprüfung &starten";
            barMenuExtrasDatenbankPrüfen.Id = 82;
            barMenuExtrasDatenbankPrüfen.ImageOptions.Image = Symbole.Wartung2;
            barMenuExtrasDatenbankPrüfen.ItemShortcut = new BarShortcut((global::System.Windows.Forms.Keys.F8 | global::System.Windows.Forms.Keys.Alt));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuExtrasDatenbankPrüfen, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuExtrasDatenbankPrüfen, VeldaLin.Data.XPO.SecurityRightsCategory.Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuExtrasDatenbankPrüfen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuExtrasDatenbankPrüfen, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuExtrasDatenbankPrüfen.Name = "barMenuExtrasDatenbankPrüfen";
            barMenuExtrasDatenbankPrüfen.ItemClick += Datenbankwartung;
            // 
            // barMenuExtrasDatenbankMandantWechseln
            // 
            barMenuExtrasDatenbankMandantWechseln.Caption = "Mandant / Konfiguration wechseln";
            barMenuExtrasDatenbankMandantWechseln.Id = 83;
            barMenuExtrasDatenbankMandantWechseln.ImageOptions.Image = Symbole.Mitarbeiter;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuExtrasDatenbankMandantWechseln, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuExtrasDatenbankMandantWechseln, VeldaLin.Data.XPO.SecurityRightsCategory.Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuExtrasDatenbankMandantWechseln, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuExtrasDatenbankMandantWechseln, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuExtrasDatenbankMandantWechseln.Name = "barMenuExtrasDatenbankMandantWechseln";
            barMenuExtrasDatenbankMandantWechseln.ItemClick += MandantWechseln;
            // 
            // barMenuExtrasBeitraege
            // 
            barMenuExtrasBeitraege.Caption = "Beitragszahlungen";
            barMenuExtrasBeitraege.Id = 85;
            barMenuExtrasBeitraege.ImageOptions.Image = global::VeldaLin.Properties.Resources.currency_16x16;
            barMenuExtrasBeitraege.ImageOptions.LargeImage = global::VeldaLin.Properties.Resources.currency_32x32;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuExtrasBeitraege, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Professional);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuExtrasBeitraege, VeldaLin.Data.XPO.SecurityRightsCategory.Kasse);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuExtrasBeitraege, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuExtrasBeitraege, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuExtrasBeitraege.Name = "barMenuExtrasBeitraege";
            barMenuExtrasBeitraege.ItemClick += BeitragsDialog;
            // 
            // barMenuExtrasBuchcoverImport
            // 
            barMenuExtrasBuchcoverImport.Caption = "Buchcover-Import";
            barMenuExtrasBuchcoverImport.Id = 86;
            barMenuExtrasBuchcoverImport.ImageOptions.Image = Symbole.Covers;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuExtrasBuchcoverImport, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuExtrasBuchcoverImport, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuExtrasBuchcoverImport, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuExtrasBuchcoverImport, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuExtrasBuchcoverImport.Name = "barMenuExtrasBuchcoverImport";
            barMenuExtrasBuchcoverImport.ItemClick += BuchcoverImport;
            // 
            // barMenuExtrasDatenbankBereinigen
            // 
            barMenuExtrasDatenbankBereinigen.Caption = "Datenbank bereinigen";
            barMenuExtrasDatenbankBereinigen.Id = 196;
            barMenuExtrasDatenbankBereinigen.ImageOptions.Image = Symbole.Datenbankbereinigung;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuExtrasDatenbankBereinigen, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuExtrasDatenbankBereinigen, VeldaLin.Data.XPO.SecurityRightsCategory.Verwaltung);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuExtrasDatenbankBereinigen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuExtrasDatenbankBereinigen, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuExtrasDatenbankBereinigen.Name = "barMenuExtrasDatenbankBereinigen";
            // 
            // barMenuExtrasKlassenwechsel
            // 
            barMenuExtrasKlassenwechsel.Caption = "Klassen- && Jahreswechsel";
            barMenuExtrasKlassenwechsel.Id = 87;
            barMenuExtrasKlassenwechsel.ImageOptions.Image = Symbole.Kalender;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuExtrasKlassenwechsel, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Professional);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuExtrasKlassenwechsel, VeldaLin.Data.XPO.SecurityRightsCategory.Klassen);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuExtrasKlassenwechsel, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuExtrasKlassenwechsel, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuExtrasKlassenwechsel.Name = "barMenuExtrasKlassenwechsel";
            barMenuExtrasKlassenwechsel.ItemClick += Klassenwechsel;
            // 
            // barMenuExtrasInventarisierung
            // 
            barMenuExtrasInventarisierung.Caption = "Bestandsinventur";
            barMenuExtrasInventarisierung.Id = 162;
            barMenuExtrasInventarisierung.ImageOptions.Image = Symbole.BoxFinished;
            barMenuExtrasInventarisierung.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barMenuExtrasInventarisierung.ImageOptions.LargeImage")));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuExtrasInventarisierung, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Professional);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuExtrasInventarisierung, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(barMenuExtrasInventarisierung, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(barMenuExtrasInventarisierung, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuExtrasInventarisierung.Name = "barMenuExtrasInventarisierung";
            barMenuExtrasInventarisierung.ItemClick += InventarisierungStarten;
            // 
            // barMenuExtrasMakros
            //
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barMenuExtrasMakros, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barMenuExtrasMakros, VeldaLin.Data.XPO.SecurityRightsCategory.Grunddaten);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsEnabled(this.barMenuExtrasMakros, true);
            this.securityMenuExtender1.SetBarSubItemSecurityUserRight(this.barMenuExtrasMakros, VeldaLin.Data.XPO.SecurityUserRight.Read);
            barMenuExtrasMakros.Caption = "Makros";
            barMenuExtrasMakros.Id = 112;
            barMenuExtrasMakros.ImageOptions.Image = Symbole.Macro;
            barMenuExtrasMakros.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barMenuExtrasMakrosMakroEditor) });
            barMenuExtrasMakros.Name = "barMenuExtrasMakros";
            // 
            // barMenuExtrasMakrosMakroEditor
            // 
            barMenuExtrasMakrosMakroEditor.Caption = "Makro-Editor";
            barMenuExtrasMakrosMakroEditor.Id = 113;
            barMenuExtrasMakrosMakroEditor.ImageOptions.Image = Symbole.Macro;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(barMenuExtrasMakrosMakroEditor, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(barMenuExtrasMakrosMakroEditor, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            barMenuExtrasMakrosMakroEditor.Name = "barMenuExtrasMakrosMakroEditor";
            barMenuExtrasMakrosMakroEditor.ItemClick += MakroEditor;
            // 
            // barMenuExtrasTools
            //
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barMenuExtrasTools, global::VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Base);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barMenuExtrasTools, VeldaLin.Data.XPO.SecurityRightsCategory.Grunddaten);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsEnabled(this.barMenuExtrasTools, true);
            this.securityMenuExtender1.SetBarSubItemSecurityUserRight(this.barMenuExtrasTools, VeldaLin.Data.XPO.SecurityUserRight.Change);
            barMenuExtrasTools.Caption = "Tools && Werkzeuge";
            barMenuExtrasTools.Id = 114;
            barMenuExtrasTools.ImageOptions.Image = Symbole.toolbox;
        }
    }
}
