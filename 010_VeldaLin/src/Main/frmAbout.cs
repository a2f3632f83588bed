using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace VeldaLin.Main
{
    /// <summary>
    /// About box: product name, version and copyright of the running program, read from its
    /// assembly.
    /// </summary>
    internal class frmAbout : XtraForm
    {
        public frmAbout()
        {
            // The assembly that contains this form.
            var assembly = Assembly.GetExecutingAssembly();
            var product = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? Application.ProductName;
            var copyright = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright ?? "";
            var cmdOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 297, Top = 88, Width = 75 };

            Text = "Über " + product;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(384, 122);
            Controls.AddRange(new Control[]
            {
                new Label { Left = 12, Top = 12, Width = 360, Text = product },
                new Label { Left = 12, Top = 36, Width = 360, Text = "Version " + assembly.GetName().Version },
                new Label { Left = 12, Top = 60, Width = 360, Text = copyright },
                cmdOk
            });
            // OK is both accept and cancel button, so Enter and Esc both close with
            // DialogResult.OK.
            AcceptButton = cmdOk;
            CancelButton = cmdOk;
        }
    }
}
