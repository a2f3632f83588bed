/*
 * Wraps a DevExpress rich edit control with a German spell checker as a user control whose Text
 * reads and writes RTF. Setting Text records the resulting plain text, so the TextChanged handler
 * raises DataChanged only when user edits make the plain text differ from that recorded value.
 * OpenEditor round-trips the RTF through a dialog form and raises DataChanged if it came back
 * changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraSpellChecker;
using Document = DevExpress.XtraRichEdit.API.Native.Document;

namespace VeldaLin.BaseLib.Controls.RichTextBoxEx
{
    public class SimpleRichTextBox : UserControl
    {
        private string lastTextFromDb;
        /// <summary>
        /// True only while the Text setter runs, so rtb1_TextChanged ignores changes made by code.
        /// </summary>
        private bool settingText;
        private DevExpress.XtraRichEdit.RichEditControl rtb1;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private System.ComponentModel.IContainer components;

        public int RawTextLength
        {
            get { return rtb1.Text.Length; }
        }

        [Bindable(true)]
        public override string Text
        {
            // Returns RTF, whereas RawTextLength counts plain text, so the two lengths differ.
            get { return rtb1.RtfText; }
            set
            {
                if (value == null)
                    value = "" ;

                settingText = true;
                // Any value containing "rtf1" is treated as RTF; if parsing throws, the editor
                // keeps its previous content and lastTextFromDb is taken from that.
                if (value.Contains("rtf1")) 
                {
                    try
                    {
                        rtb1.RtfText = value; 
                    }
                    catch
                    {
                    }
                    
                }
                else
                    rtb1.Text = value;

                // Stores plain text, not RTF, so formatting-only edits later compare equal and
                // raise no DataChanged.
                lastTextFromDb = rtb1.Text;
                settingText = false;
            }
        }


        public ControlBindingsCollection Bindings
        {
            get { return rtb1.DataBindings;}
        }


        public SimpleRichTextBox()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            this.rtb1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            this.SuspendLayout();
            // 
            // rtb1
            // 
            this.rtb1.AcceptsTab = false;
            this.rtb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb1.Location = new System.Drawing.Point(0, 0);
            this.rtb1.Name = "rtb1";
            this.rtb1.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.rtb1.Options.Printing.PrintPreviewFormKind = DevExpress.XtraRichEdit.PrintPreviewFormKind.DevExpress;
            this.rtb1.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.rtb1.Size = new System.Drawing.Size(504, 224);
            this.rtb1.SpellChecker = this.spellChecker1;
            this.spellChecker1.SetSpellCheckerOptions(this.rtb1, optionsSpelling1);
            this.rtb1.TabIndex = 6;
            this.rtb1.Unit = DevExpress.Office.DocumentUnit.Centimeter;
            this.rtb1.TextChanged += new System.EventHandler(this.rtb1_TextChanged);
            // 
            // spellChecker1
            // 
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("de-DE");
            this.spellChecker1.ParentContainer = null;
            // 
            // SimpleRichTextBox
            // 
            this.Controls.Add(this.rtb1);
            this.DoubleBuffered = true;
            this.Name = "SimpleRichTextBox";
            this.Size = new System.Drawing.Size(504, 224);
            this.Load += new System.EventHandler(this.RichTextBoxExtended_Load);
            this.ResumeLayout(false);

        }
        #endregion

        
        private void RichTextBoxExtended_Load(object sender, EventArgs e)
        {
            // Values are in centimetres because InitializeComponent sets the control's Unit to
            // Centimeter.
            rtb1.Document.Sections[0].Margins.Left = 0.5f;
            rtb1.Document.Sections[0].Margins.Top = 0.5f;
            rtb1.Document.Sections[0].Margins.Bottom = 0.5f;
            rtb1.Document.Sections[0].Margins.Right = 0.5f;

        }

        public void LoadFile( string fileName)
        {
            rtb1.LoadDocument(fileName);
        }

        public delegate void dDataChanged(object sender, EventArgs e);
        public event dDataChanged DataChanged;

        private void rtb1_TextChanged(object sender, EventArgs e)
        {

            // Typing a letter and then deleting it restores the recorded text, so no event is
            // raised.
            if (settingText || rtb1.Text == lastTextFromDb)
                return;

            if (DataChanged != null)
                DataChanged(this, new EventArgs());
        }


        public void OpenEditor()
        {
            using (RichTextEditorForm form = new RichTextEditorForm())
            {
                form.RtfText = Text;
                form.ShowDialog();

                // DataChanged fires before Text is updated, so handlers still read the old RTF.
                if (Text != form.RtfText)
                {
                    if (DataChanged != null)
                        DataChanged(this, new EventArgs());
                }

                Text = form.RtfText;
            }

        }

    }


}
