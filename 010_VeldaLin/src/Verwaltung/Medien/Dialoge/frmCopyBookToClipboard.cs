/*
 * A dialog that builds a plain-text listing for a given set of book keys and lets the user copy it
 * to the clipboard. Each book becomes one paragraph made of the fields whose check boxes are
 * ticked, and the paragraph is shown in the memo box. Every check box's CheckedChanged is wired to
 * chkTitel_CheckedChanged, so any toggle rebuilds the whole text from the database in a fresh XPO
 * session. The constructor must store the keys before it calls that handler, because the handler
 * reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Data.XPO;
using System.Linq;

namespace VeldaLin.Verwaltung.Medien.Dialoge
{
	internal class frmCopyBookToClipboard : VeldaLinBaseForm
	{
		/// <summary>
		/// Book keys from the caller, stored as the same list reference.
		/// </summary>
		private readonly List<int> medien;

		private DevExpress.XtraEditors.CheckEdit chkTitel;
		private DevExpress.XtraEditors.CheckEdit chkAutor;
		private DevExpress.XtraEditors.SimpleButton cmdOK;
		private DevExpress.XtraEditors.SimpleButton cmdCancel;
		private DevExpress.XtraEditors.CheckEdit chkVerlag;
		private DevExpress.XtraEditors.CheckEdit chkStandort;
		private DevExpress.XtraEditors.CheckEdit chkBereich;
		private DevExpress.XtraEditors.CheckEdit chkUntertitel;
		private DevExpress.XtraEditors.CheckEdit chkISBN;
		private DevExpress.XtraEditors.CheckEdit chkSeiten;
		private DevExpress.XtraEditors.CheckEdit chkSignatur;
		private GroupBox groupBox1;
		private DevExpress.XtraEditors.MemoEdit txtSigOut;
		private IContainer components = null;

		public frmCopyBookToClipboard(List<int> bookIds)
		{
			InitializeComponent();
			medien = bookIds;
			chkTitel.Checked = true;
			// Builds the text once at open, even if no change event fires.
			chkTitel_CheckedChanged(null, null);
		}

		private void chkTitel_CheckedChanged(object sender, EventArgs e)
		{
			using (var session = new DevExpress.Xpo.Session())
			{
				var b = new StringBuilder();
				foreach (var med in medien)
				{
					// A key with no matching book is skipped and adds no paragraph.
					var aus = session.GetObjectByKey<dboBook>(med);
					if (aus != null)
					{
						// The subtitle is only appended after the title, so its box is disabled
						// while the title is unchecked.
						chkUntertitel.Enabled = chkTitel.Checked;
						// The author is the first field, so no separator is needed before it.
						if (chkAutor.Checked && aus.Autor != null && String.IsNullOrEmpty(aus.Autor.Name) == false)
						{
							b.Append(aus.Autor.Name);
						}
						if (chkTitel.Checked)
						{
							CheckSeperator(b);
							b.Append(aus.Titel);
							if (chkUntertitel.Checked && String.IsNullOrEmpty(aus.Untertitel) == false)
							{
								b.Append(": " + aus.Untertitel);
							}
						}
						if (chkVerlag.Checked && aus.Verlag != null && String.IsNullOrEmpty(aus.Verlag.Name) == false)
						{
							CheckSeperator(b);
							b.Append(aus.Verlag.Name);
						}
						if (chkStandort.Checked && aus.Standort != null && String.IsNullOrEmpty(aus.Standort.Name) == false)
						{
							CheckSeperator(b);
							b.Append(String.Format("Standort: {0}", aus.Standort.Name));
						}
						if (chkBereich.Checked && aus.Bereich != null && String.IsNullOrEmpty(aus.Bereich.Name) == false)
						{
							CheckSeperator(b);
							b.Append(String.Format("Bereich: {0}", aus.Bereich.Name));
						}
						if (chkISBN.Checked && String.IsNullOrEmpty(aus.ISBN) == false)
						{
							CheckSeperator(b);
							b.Append(String.Format("ISBN {0}", aus.ISBN));
						}
						if (chkSeiten.Checked && String.IsNullOrEmpty(aus.Seitenzahl) == false)
						{ 
							CheckSeperator(b);
							b.Append(String.Format("Seiten: {0}", aus.Seitenzahl));
						}
						if (chkSignatur.Checked && String.IsNullOrEmpty(aus.Signatur) == false)
						{
							CheckSeperator(b);
							b.Append(String.Format("Signatur: {0}", aus.Signatur));
						}

						// Ends each paragraph with a newline, so CheckSeperator adds no comma
						// before the next book's first field, e.g. "Name, Titel, Verlag" then a
						// blank line.
						b.Append(Environment.NewLine + Environment.NewLine);
					}
				}
				// Resets the caret before the text is replaced.
				txtSigOut.SelectionStart = 0;
				txtSigOut.SelectionLength = 0;
				txtSigOut.Text = b.ToString();
			}
		}

		/// <summary>
		/// Appends ", " unless the builder is empty or ends in '\n', that is, at the start of the
		/// text or of a paragraph.
		/// </summary>
		private static void CheckSeperator(StringBuilder sb)
		{
			if (sb != null)
			{
				if (sb.Length > 0 && sb[sb.Length - 1] != '\n')
				{
					sb.Append(", ");
				}
			}
		}

		private void cmdCancel_Click(object sender, EventArgs e) => Close();

		private void cmdOK_Click(object sender, EventArgs e)
		{
			// Copies the memo's current content, including any edits the user made by hand.
			txtSigOut.SelectAll();
			txtSigOut.Copy();
			Close();
		}
		/// <summary>
		///     Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		///     Designer support - do not modify
		///     the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCopyBookToClipboard));
			this.chkTitel = new DevExpress.XtraEditors.CheckEdit();
			this.chkAutor = new DevExpress.XtraEditors.CheckEdit();
			this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
			this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
			this.chkVerlag = new DevExpress.XtraEditors.CheckEdit();
			this.chkStandort = new DevExpress.XtraEditors.CheckEdit();
			this.chkBereich = new DevExpress.XtraEditors.CheckEdit();
			this.chkUntertitel = new DevExpress.XtraEditors.CheckEdit();
			this.chkISBN = new DevExpress.XtraEditors.CheckEdit();
			this.chkSeiten = new DevExpress.XtraEditors.CheckEdit();
			this.chkSignatur = new DevExpress.XtraEditors.CheckEdit();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtSigOut = new DevExpress.XtraEditors.MemoEdit();
			((System.ComponentModel.ISupportInitialize)(this.chkTitel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAutor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkVerlag.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkStandort.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBereich.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUntertitel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkISBN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSeiten.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSignatur.Properties)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSigOut.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// chkTitel
			// 
			this.chkTitel.EditValue = true;
			this.chkTitel.Location = new System.Drawing.Point(6, 20);
			this.chkTitel.Name = "chkTitel";
			this.chkTitel.Properties.Caption = "Titel";
			this.chkTitel.Size = new System.Drawing.Size(97, 19);
			this.chkTitel.TabIndex = 0;
			this.chkTitel.CheckedChanged += new System.EventHandler(this.chkTitel_CheckedChanged);
			// 
			// chkAutor
			// 
			this.chkAutor.EditValue = true;
			this.chkAutor.Location = new System.Drawing.Point(6, 66);
			this.chkAutor.Name = "chkAutor";
			this.chkAutor.Properties.Caption = "Autor";
			this.chkAutor.Size = new System.Drawing.Size(97, 19);
			this.chkAutor.TabIndex = 1;
			this.chkAutor.CheckedChanged += new System.EventHandler(this.chkTitel_CheckedChanged);
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOK.Location = new System.Drawing.Point(264, 322);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(73, 23);
			this.cmdOK.TabIndex = 2;
			this.cmdOK.Text = "&OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(180, 322);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(78, 23);
			this.cmdCancel.TabIndex = 3;
			this.cmdCancel.Text = "&Abbrechen";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// chkVerlag
			// 
			this.chkVerlag.EditValue = true;
			this.chkVerlag.Location = new System.Drawing.Point(6, 89);
			this.chkVerlag.Name = "chkVerlag";
			this.chkVerlag.Properties.Caption = "Verlag";
			this.chkVerlag.Size = new System.Drawing.Size(97, 19);
			this.chkVerlag.TabIndex = 4;
			this.chkVerlag.CheckedChanged += new System.EventHandler(this.chkTitel_CheckedChanged);
			// 
			// chkStandort
			// 
			this.chkStandort.EditValue = true;
			this.chkStandort.Location = new System.Drawing.Point(6, 112);
			this.chkStandort.Name = "chkStandort";
			this.chkStandort.Properties.Caption = "Standort";
			this.chkStandort.Size = new System.Drawing.Size(97, 19);
			this.chkStandort.TabIndex = 5;
			this.chkStandort.CheckedChanged += new System.EventHandler(this.chkTitel_CheckedChanged);
			// 
			// chkBereich
			// 
			this.chkBereich.EditValue = true;
			this.chkBereich.Location = new System.Drawing.Point(6, 135);
			this.chkBereich.Name = "chkBereich";
			this.chkBereich.Properties.Caption = "Bereich";
			this.chkBereich.Size = new System.Drawing.Size(97, 19);
			this.chkBereich.TabIndex = 6;
			this.chkBereich.CheckedChanged += new System.EventHandler(this.chkTitel_CheckedChanged);
			// 
			// chkUntertitel
			// 
			this.chkUntertitel.Location = new System.Drawing.Point(6, 43);
			this.chkUntertitel.Name = "chkUntertitel";
			this.chkUntertitel.Properties.Caption = "Untertitel";
			this.chkUntertitel.Size = new System.Drawing.Size(97, 19);
			this.chkUntertitel.TabIndex = 10;
			this.chkUntertitel.CheckedChanged += new System.EventHandler(this.chkTitel_CheckedChanged);
			// 
			// chkISBN
			// 
			this.chkISBN.Location = new System.Drawing.Point(6, 158);
			this.chkISBN.Name = "chkISBN";
			this.chkISBN.Properties.Caption = "ISBN-Nummer";
			this.chkISBN.Size = new System.Drawing.Size(97, 19);
			this.chkISBN.TabIndex = 11;
			this.chkISBN.CheckedChanged += new System.EventHandler(this.chkTitel_CheckedChanged);
			// 
			// chkSeiten
			// 
			this.chkSeiten.Location = new System.Drawing.Point(6, 181);
			this.chkSeiten.Name = "chkSeiten";
			this.chkSeiten.Properties.Caption = "Seitenzahl";
			this.chkSeiten.Size = new System.Drawing.Size(97, 19);
			this.chkSeiten.TabIndex = 12;
			this.chkSeiten.CheckedChanged += new System.EventHandler(this.chkTitel_CheckedChanged);
			// 
			// chkSignatur
			// 
			this.chkSignatur.Location = new System.Drawing.Point(6, 204);
			this.chkSignatur.Name = "chkSignatur";
			this.chkSignatur.Properties.Caption = "Signatur";
			this.chkSignatur.Size = new System.Drawing.Size(97, 19);
			this.chkSignatur.TabIndex = 13;
			this.chkSignatur.CheckedChanged += new System.EventHandler(this.chkTitel_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.chkTitel);
			this.groupBox1.Controls.Add(this.chkAutor);
			this.groupBox1.Controls.Add(this.chkVerlag);
			this.groupBox1.Controls.Add(this.chkStandort);
			this.groupBox1.Controls.Add(this.chkBereich);
			this.groupBox1.Controls.Add(this.chkSignatur);
			this.groupBox1.Controls.Add(this.chkUntertitel);
			this.groupBox1.Controls.Add(this.chkSeiten);
			this.groupBox1.Controls.Add(this.chkISBN);
			this.groupBox1.Location = new System.Drawing.Point(9, 11);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(328, 234);
			this.groupBox1.TabIndex = 18;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Datenauswahl";
			// 
			// txtSigOut
			// 
			this.txtSigOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSigOut.Location = new System.Drawing.Point(9, 251);
			this.txtSigOut.Name = "txtSigOut";
			this.txtSigOut.Size = new System.Drawing.Size(328, 66);
			this.txtSigOut.TabIndex = 19;
			// 
			// frmCopyBookToClipboard
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(348, 353);
			this.Controls.Add(this.txtSigOut);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(364, 392);
			this.Name = "frmCopyBookToClipboard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "In Zwischenablage kopieren";
			((System.ComponentModel.ISupportInitialize)(this.chkTitel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAutor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkVerlag.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkStandort.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBereich.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUntertitel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkISBN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSeiten.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSignatur.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtSigOut.Properties)).EndInit();
			this.ResumeLayout(false);

		} 

		#endregion
	}
}
