using System;
using System.Windows.Forms;

namespace DataBackup
{
    /// <summary>
    /// Dialog, over which the action to do will be chosen.
    /// </summary>
    internal partial class frmSelectType : VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm
    {
        /// <summary>
        /// Constructs a new Instance.
        /// </summary>
        public frmSelectType()
        {
            InitializeComponent();

            // The stored skin is applied only when one is set; otherwise the default look remains.
            VeldaLin.Configuration.Configuration configuration = new VeldaLin.Configuration.Configuration();
            configuration.Load(false);
            if (!string.IsNullOrEmpty(configuration.SkinName))
            {
                this.defaultLookAndFeel1.LookAndFeel.SkinName = configuration.SkinName;
            }
        }

        /// <summary>
        /// Gets a value, indicating, if a backup is wanted.
        /// </summary>
        public bool Backup
        {
            get
            {
                // Both check edits share radio group 0, so an unchecked first option means restore
                // was chosen.
                return this.checkEdit1.Checked;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
