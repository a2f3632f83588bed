/*
 * Dialog that edits a MacroItem in place. Load copies name, author, start flags and references
 * into the controls, and OK writes them back to the same object. Cancel closes without writing.
 */
using System;
using System.Windows.Forms;

namespace VeldaLin.Database.Macros
{
	partial class frmMakroProperties : VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm
	{
		/// <summary>
		/// The caller's own instance; changes made by OK are seen by the caller directly.
		/// </summary>
		private readonly MacroItem Makro;
		
		private DevExpress.XtraEditors.TextEdit txtMakroAutor;
		private DevExpress.XtraEditors.TextEdit txtMakroName;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.MemoEdit txtReferenzen;
		private DevExpress.XtraEditors.CheckEdit chkStartOnStart;
		private DevExpress.XtraEditors.CheckEdit chkStartOnExit;
        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;

        public frmMakroProperties(MacroItem _Makro)
		{
			InitializeComponent();
			Makro = _Makro;
		}
		void FrmMakroPropertiesFormClosing(object sender, FormClosingEventArgs e)
		{
		}
		void FrmMakroPropertiesLoad(object sender, EventArgs e)
		{
			txtMakroAutor.Text = Makro.MakroAutor;
			txtMakroName.Text  = Makro.MakroName;
			chkStartOnStart.Checked = Makro.StartOnVeldaLinStart;
			chkStartOnExit.Checked = Makro.StartOnVeldaLinExit;
			
			foreach (string ss in Makro.ReferencedAssembyls) {
				// Lists one reference per line, appended to any text already in the memo.
				txtReferenzen.Text += string.Format("{0}{1}",ss,Environment.NewLine);
			}
		}
		void cmdCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		void cmdOK_Click(object sender, EventArgs e)
		{
			Makro.MakroName = txtMakroName.Text;
			Makro.MakroAutor = txtMakroAutor.Text;
			// The list is cleared and refilled in place from the memo lines, skipping blank ones:
			// "System.dll", "", "x.dll" gives two entries.
			Makro.ReferencedAssembyls.Clear();
			Makro.StartOnVeldaLinExit = chkStartOnExit.Checked;
			Makro.StartOnVeldaLinStart = chkStartOnStart.Checked;
			
			foreach (string s in txtReferenzen.Lines) {
				if (!string.IsNullOrEmpty(s))
				Makro.ReferencedAssembyls.Add(s);
			}
			this.Close();
		}
	}
}
