/*
 * Shows a dialog of check boxes, each mapped to one boolean flag of a MergeHandlerFieldSettings
 * instance held for the life of the form. The constructor copies every flag into its box once the
 * designer code has built the controls. Only the OK handler copies the boxes back and then
 * persists them through SaveSettings. Closing the dialog any other way leaves the settings object
 * unchanged and unsaved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Modules.Globals;

namespace VeldaLin.Web.Suche
{
    internal class frmMergeFieldSelection : VeldaLinBaseForm
    {
        private CheckEdit chkTitle;
        private CheckEdit chkSubtitle;
        private CheckEdit chkAuthor;
        private SimpleButton cmdOK;
        private CheckEdit chkVerlag;
        private CheckEdit chkStandort;
        private CheckEdit chkPublikationsort;
        private CheckEdit chkAuflage;
        private CheckEdit chkErschienen;
        private CheckEdit chkMedientyp;
        private CheckEdit chkBereich;
        private CheckEdit chkSignatur;
        private CheckEdit chkZusatzfeld2;
        private CheckEdit chkZusatzfeld;
        private CheckEdit chkBarcode;
        private CheckEdit chkSeitenzahl;
        private CheckEdit chkNotiz;
        private CheckEdit chkAltersgruppe;
        private CheckEdit chkBuchband;
        private CheckEdit chkDatenquelle;
        private CheckEdit chkURL;
        private CheckEdit chkSchlagworte;
        private IContainer components = null;
        /// <summary>
        /// The constructor reads from this one instance and cmdOK_Click writes back to it, so load
        /// and save stay in step.
        /// </summary>
        private MergeHandlerFieldSettings settings = new MergeHandlerFieldSettings();

        internal frmMergeFieldSelection()
        {
            // This call must come first, because the check boxes only exist after it runs; setting
            // Checked earlier would throw a NullReferenceException.
            InitializeComponent();
            chkTitle.Checked = settings.Titel;
            chkAuthor.Checked = settings.Autor;
            chkSubtitle.Checked = settings.Untertitel;
            chkVerlag.Checked = settings.Verlag;
            chkStandort.Checked = settings.Standort;
            chkBereich.Checked = settings.Bereich;
            chkMedientyp.Checked = settings.Medientyp;
            chkErschienen.Checked = settings.Erschienen;
            chkAuflage.Checked = settings.Auflage;
            chkPublikationsort.Checked = settings.Publikationsort;
            chkSeitenzahl.Checked = settings.Seitenzahl;
            chkBarcode.Checked = settings.Barcode;
            chkZusatzfeld.Checked = settings.Zusatzfeld;
            chkZusatzfeld2.Checked = settings.Zusatzfeld2;
            chkSignatur.Checked = settings.Signatur;
            chkURL.Checked = settings.URL;
            chkDatenquelle.Checked = settings.Datenquelle;
            chkBuchband.Checked = settings.Buchband;
            chkAltersgruppe.Checked = settings.Altersgruppe;
            chkNotiz.Checked = settings.Notiz;
            chkSchlagworte.Checked = settings.Schlagworte;
        }

        /// <summary>
        /// Because cmdOK has DialogResult.OK, this handler runs and then the form closes with that
        /// result. Enter also triggers it, since cmdOK is the AcceptButton.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            settings.Titel = chkTitle.Checked;
            settings.Untertitel = chkSubtitle.Checked;
            settings.Autor = chkAuthor.Checked;
            settings.Verlag = chkVerlag.Checked;
            settings.Standort = chkStandort.Checked;
            settings.Bereich = chkBereich.Checked;
            settings.Medientyp = chkMedientyp.Checked;
            settings.Erschienen = chkErschienen.Checked;
            settings.Auflage = chkAuflage.Checked;
            settings.Publikationsort = chkPublikationsort.Checked;
            settings.Seitenzahl = chkSeitenzahl.Checked;
            settings.Barcode = chkBarcode.Checked;
            settings.Zusatzfeld = chkZusatzfeld.Checked;
            settings.Zusatzfeld2 = chkZusatzfeld2.Checked;
            settings.Signatur = chkSignatur.Checked;
            settings.URL = chkURL.Checked;
            settings.Datenquelle = chkDatenquelle.Checked;
            settings.Buchband = chkBuchband.Checked;
            settings.Altersgruppe = chkAltersgruppe.Checked;
            settings.Notiz = chkNotiz.Checked;
            settings.Schlagworte = chkSchlagworte.Checked;
            // SaveSettings runs only after all 21 flags are copied, so it never stores a
            // half-updated selection.
            settings.SaveSettings();
        }

        /// <summary>
        /// The designer container is disposed only on explicit disposal, not during finalization.
        /// Cleanup then continues in the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout has two columns at x=12 and x=306, with rows 25 px apart starting at y=12.
        /// Tab order runs down the left column (0–10, with OK at 3), then the right column (11–20),
        /// then Schlagworte (21). Schlagworte sits alone at y=262, and its caption says it
        /// supplements the data rather than replacing it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMergeFieldSelection));
            this.chkTitle = new DevExpress.XtraEditors.CheckEdit();
            this.chkSubtitle = new DevExpress.XtraEditors.CheckEdit();
            this.chkAuthor = new DevExpress.XtraEditors.CheckEdit();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.chkVerlag = new DevExpress.XtraEditors.CheckEdit();
            this.chkStandort = new DevExpress.XtraEditors.CheckEdit();
            this.chkPublikationsort = new DevExpress.XtraEditors.CheckEdit();
            this.chkAuflage = new DevExpress.XtraEditors.CheckEdit();
            this.chkErschienen = new DevExpress.XtraEditors.CheckEdit();
            this.chkMedientyp = new DevExpress.XtraEditors.CheckEdit();
            this.chkBereich = new DevExpress.XtraEditors.CheckEdit();
            this.chkSignatur = new DevExpress.XtraEditors.CheckEdit();
            this.chkZusatzfeld2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkZusatzfeld = new DevExpress.XtraEditors.CheckEdit();
            this.chkBarcode = new DevExpress.XtraEditors.CheckEdit();
            this.chkSeitenzahl = new DevExpress.XtraEditors.CheckEdit();
            this.chkNotiz = new DevExpress.XtraEditors.CheckEdit();
            this.chkAltersgruppe = new DevExpress.XtraEditors.CheckEdit();
            this.chkBuchband = new DevExpress.XtraEditors.CheckEdit();
            this.chkDatenquelle = new DevExpress.XtraEditors.CheckEdit();
            this.chkURL = new DevExpress.XtraEditors.CheckEdit();
            this.chkSchlagworte = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubtitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStandort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPublikationsort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuflage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkErschienen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMedientyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBereich.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSignatur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZusatzfeld2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZusatzfeld.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeitenzahl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAltersgruppe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBuchband.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDatenquelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSchlagworte.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkTitle
            // 
            this.chkTitle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkTitle.Location = new Point(12, 12);
            this.chkTitle.Name = "chkTitle";
            this.chkTitle.Properties.Caption = "Titelfeld mit Online-Daten ersetzen";
            this.chkTitle.Size = new Size(263, 19);
            this.chkTitle.TabIndex = 0;
            // 
            // chkSubtitle
            // 
            this.chkSubtitle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkSubtitle.Location = new Point(12, 37);
            this.chkSubtitle.Name = "chkSubtitle";
            this.chkSubtitle.Properties.Caption = "Untertitel mit Online-Daten ersetzen";
            this.chkSubtitle.Size = new Size(263, 19);
            this.chkSubtitle.TabIndex = 1;
            // 
            // chkAuthor
            // 
            this.chkAuthor.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkAuthor.Location = new Point(12, 62);
            this.chkAuthor.Name = "chkAuthor";
            this.chkAuthor.Properties.Caption = "Autor-Feld mit Online-Daten ersetzen";
            this.chkAuthor.Size = new Size(263, 19);
            this.chkAuthor.TabIndex = 2;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new Point(468, 294);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(71, 29);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "&OK";
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            // 
            // chkVerlag
            // 
            this.chkVerlag.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkVerlag.Location = new Point(12, 87);
            this.chkVerlag.Name = "chkVerlag";
            this.chkVerlag.Properties.Caption = "Verlags-Feld mit Online-Daten ersetzen";
            this.chkVerlag.Size = new Size(263, 19);
            this.chkVerlag.TabIndex = 4;
            // 
            // chkStandort
            // 
            this.chkStandort.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkStandort.Location = new Point(12, 112);
            this.chkStandort.Name = "chkStandort";
            this.chkStandort.Properties.Caption = "Standort-Feld mit Online-Daten ersetzen";
            this.chkStandort.Size = new Size(263, 19);
            this.chkStandort.TabIndex = 5;
            // 
            // chkPublikationsort
            // 
            this.chkPublikationsort.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkPublikationsort.Location = new Point(12, 237);
            this.chkPublikationsort.Name = "chkPublikationsort";
            this.chkPublikationsort.Properties.Caption = "Publikationsort-Feld mit Online-Daten ersetzen";
            this.chkPublikationsort.Size = new Size(263, 19);
            this.chkPublikationsort.TabIndex = 10;
            // 
            // chkAuflage
            // 
            this.chkAuflage.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkAuflage.Location = new Point(12, 212);
            this.chkAuflage.Name = "chkAuflage";
            this.chkAuflage.Properties.Caption = "Auflage-Feld mit Online-Daten ersetzen";
            this.chkAuflage.Size = new Size(263, 19);
            this.chkAuflage.TabIndex = 9;
            // 
            // chkErschienen
            // 
            this.chkErschienen.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkErschienen.Location = new Point(12, 187);
            this.chkErschienen.Name = "chkErschienen";
            this.chkErschienen.Properties.Caption = "Erschienen-Feld mit Online-Daten ersetzen";
            this.chkErschienen.Size = new Size(263, 19);
            this.chkErschienen.TabIndex = 8;
            // 
            // chkMedientyp
            // 
            this.chkMedientyp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkMedientyp.Location = new Point(12, 162);
            this.chkMedientyp.Name = "chkMedientyp";
            this.chkMedientyp.Properties.Caption = "Medientyp-Feld mit Online-Daten ersetzen";
            this.chkMedientyp.Size = new Size(263, 19);
            this.chkMedientyp.TabIndex = 7;
            // 
            // chkBereich
            // 
            this.chkBereich.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkBereich.Location = new Point(12, 137);
            this.chkBereich.Name = "chkBereich";
            this.chkBereich.Properties.Caption = "Bereichs-Feld Online-Daten ersetzen";
            this.chkBereich.Size = new Size(263, 19);
            this.chkBereich.TabIndex = 6;
            // 
            // chkSignatur
            // 
            this.chkSignatur.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkSignatur.Location = new Point(306, 112);
            this.chkSignatur.Name = "chkSignatur";
            this.chkSignatur.Properties.Caption = "Signatur-Feld mit Online-Daten ersetzen";
            this.chkSignatur.Size = new Size(210, 19);
            this.chkSignatur.TabIndex = 15;
            // 
            // chkZusatzfeld2
            // 
            this.chkZusatzfeld2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkZusatzfeld2.Location = new Point(306, 87);
            this.chkZusatzfeld2.Name = "chkZusatzfeld2";
            this.chkZusatzfeld2.Properties.Caption = "Zusatzfeld2 mit Online-Daten ersetzen";
            this.chkZusatzfeld2.Size = new Size(210, 19);
            this.chkZusatzfeld2.TabIndex = 14;
            // 
            // chkZusatzfeld
            // 
            this.chkZusatzfeld.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkZusatzfeld.Location = new Point(306, 62);
            this.chkZusatzfeld.Name = "chkZusatzfeld";
            this.chkZusatzfeld.Properties.Caption = "Zusatz-Feld mit Online-Daten ersetzen";
            this.chkZusatzfeld.Size = new Size(210, 19);
            this.chkZusatzfeld.TabIndex = 13;
            // 
            // chkBarcode
            // 
            this.chkBarcode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkBarcode.Location = new Point(306, 37);
            this.chkBarcode.Name = "chkBarcode";
            this.chkBarcode.Properties.Caption = "Barcode-Feld mit Online-Daten ersetzen";
            this.chkBarcode.Size = new Size(210, 19);
            this.chkBarcode.TabIndex = 12;
            // 
            // chkSeitenzahl
            // 
            this.chkSeitenzahl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkSeitenzahl.Location = new Point(306, 12);
            this.chkSeitenzahl.Name = "chkSeitenzahl";
            this.chkSeitenzahl.Properties.Caption = "Seitenzahl mit Online-Daten ersetzen";
            this.chkSeitenzahl.Size = new Size(210, 19);
            this.chkSeitenzahl.TabIndex = 11;
            // 
            // chkNotiz
            // 
            this.chkNotiz.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkNotiz.Location = new Point(306, 237);
            this.chkNotiz.Name = "chkNotiz";
            this.chkNotiz.Properties.Caption = "Notiz mit Online-Daten ersetzen";
            this.chkNotiz.Size = new Size(210, 19);
            this.chkNotiz.TabIndex = 20;
            // 
            // chkAltersgruppe
            // 
            this.chkAltersgruppe.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkAltersgruppe.Location = new Point(306, 212);
            this.chkAltersgruppe.Name = "chkAltersgruppe";
            this.chkAltersgruppe.Properties.Caption = "Altersgruppe mit Online-Daten ersetzen";
            this.chkAltersgruppe.Size = new Size(210, 19);
            this.chkAltersgruppe.TabIndex = 19;
            // 
            // chkBuchband
            // 
            this.chkBuchband.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkBuchband.Location = new Point(306, 187);
            this.chkBuchband.Name = "chkBuchband";
            this.chkBuchband.Properties.Caption = "Buchband mit Online-Daten ersetzen";
            this.chkBuchband.Size = new Size(210, 19);
            this.chkBuchband.TabIndex = 18;
            // 
            // chkDatenquelle
            // 
            this.chkDatenquelle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkDatenquelle.Location = new Point(306, 162);
            this.chkDatenquelle.Name = "chkDatenquelle";
            this.chkDatenquelle.Properties.Caption = "Datenquelle mit Online-Daten ersetzen";
            this.chkDatenquelle.Size = new Size(210, 19);
            this.chkDatenquelle.TabIndex = 17;
            // 
            // chkURL
            // 
            this.chkURL.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkURL.Location = new Point(306, 137);
            this.chkURL.Name = "chkURL";
            this.chkURL.Properties.Caption = "URL mit Online-Daten ersetzen";
            this.chkURL.Size = new Size(210, 19);
            this.chkURL.TabIndex = 16;
            // 
            // chkSchlagworte
            // 
            this.chkSchlagworte.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.chkSchlagworte.Location = new Point(12, 262);
            this.chkSchlagworte.Name = "chkSchlagworte";
            this.chkSchlagworte.Properties.Caption = "Schlagworte mit Online-Daten ergänzen";
            this.chkSchlagworte.Size = new Size(293, 19);
            this.chkSchlagworte.TabIndex = 21;
            // 
            // frmMergeFieldSelection
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(551, 335);
            this.Controls.Add(this.chkSchlagworte);
            this.Controls.Add(this.chkNotiz);
            this.Controls.Add(this.chkAltersgruppe);
            this.Controls.Add(this.chkBuchband);
            this.Controls.Add(this.chkDatenquelle);
            this.Controls.Add(this.chkURL);
            this.Controls.Add(this.chkSignatur);
            this.Controls.Add(this.chkZusatzfeld2);
            this.Controls.Add(this.chkZusatzfeld);
            this.Controls.Add(this.chkBarcode);
            this.Controls.Add(this.chkSeitenzahl);
            this.Controls.Add(this.chkPublikationsort);
            this.Controls.Add(this.chkAuflage);
            this.Controls.Add(this.chkErschienen);
            this.Controls.Add(this.chkMedientyp);
            this.Controls.Add(this.chkBereich);
            this.Controls.Add(this.chkStandort);
            this.Controls.Add(this.chkVerlag);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.chkAuthor);
            this.Controls.Add(this.chkSubtitle);
            this.Controls.Add(this.chkTitle);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMergeFieldSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Feldauswahl";
            ((System.ComponentModel.ISupportInitialize)(this.chkTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubtitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuthor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStandort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPublikationsort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuflage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkErschienen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMedientyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBereich.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSignatur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZusatzfeld2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZusatzfeld.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeitenzahl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAltersgruppe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBuchband.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDatenquelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSchlagworte.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
