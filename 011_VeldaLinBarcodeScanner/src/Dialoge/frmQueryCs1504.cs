/*
 * Shows a small fixed-size dialog where the user picks a serial port and reads the barcodes stored
 * on a CS1504 through SymbolCs1504. Reading runs on a background thread. It connects, fetches the
 * barcodes, raises OnBarcodeScanned for each one, clears the device buffer, and then disconnects.
 * The scan button is enabled only once a port is selected. It stays disabled while the worker runs
 * and is re-enabled on the UI thread through SafeInvoker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

using VeldaLin.BarcodeScanner.Scanner.Motorola;
using VeldaLin.BaseLib.Controls.Forms;

namespace VeldaLin.BarcodeScanner.Dialoge
{
    public class frmQueryCs1504 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Wraps this form so the worker thread can run the button re-enable on the UI thread.
        /// </summary>
        private SafeInvoker invoker;

        public delegate void BarcodeScanned(string barcode);

        /// <summary>
        /// Raised on the worker thread, not the UI thread, once per barcode in the order
        /// GetBarcodes yields them, so handlers touching controls must marshal themselves.
        /// </summary>
        public event BarcodeScanned OnBarcodeScanned;

        private SymbolCs1504 _symbolCs1504 = null;

        private IContainer components;

        private DevExpress.XtraEditors.SimpleButton cmdScanCodes;

        private DevExpress.XtraEditors.GroupControl groupControl1;

        private DevExpress.XtraEditors.ComboBoxEdit comComPort;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.SimpleButton cmdClose;

        public frmQueryCs1504()
        {
            this.InitializeComponent();

            _symbolCs1504 = new SymbolCs1504();

            this.invoker =
                new SafeInvoker(this);

            this.comComPort.Properties.Items.Clear();
            // The port list is captured once here, so ports attached later only appear when the
            // dialog is created again.
            this.comComPort.Properties.Items.AddRange(SerialPort.GetPortNames());

            // Open form bottom right
            this.Location =
                new Point(
                    Screen.PrimaryScreen.WorkingArea.Width - this.Width,
                    Screen.PrimaryScreen.WorkingArea.Height - this.Height);
        }

        private void cmdQueryCodes_Click(object sender, EventArgs e)
        {
            // Keeps a second worker from using the same _symbolCs1504 at once; the outer finally
            // turns the button back on.
            this.cmdScanCodes.Enabled = false;

            Thread t = new Thread(new ThreadStart(() =>
            {
                try
                {
                    // Verbindung aufbauen
                    if (_symbolCs1504.Connect(true, this.comComPort.Text))
                    {
                        // Ensures Disconnect runs even if reading, a handler or ClearData throws;
                        // the exception then reaches the outer catch.
                        try
                        {
                        // Daten aus dem Puffer lesen
                        if (_symbolCs1504.GetAvailableBarcodes() > 0)
                        {
                            // Events fire
                            foreach (var text in _symbolCs1504.GetBarcodes())
                            {
                                this.OnBarcodeScanned?.Invoke(text);
                            }

                            // Puffer löschen
                            _symbolCs1504.ClearData();
                        }

                        }
                        finally
                        {
                        // Verbindung abbauen
                        _symbolCs1504.Disconnect();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures are only written to the console; the dialog shows nothing to the
                    // user.
                    Console.WriteLine(ex);
                }
                finally
                {
                    this.invoker.ExecuteThreadSafe(
                        new MethodInvoker(() =>
                        {
                            this.cmdScanCodes.Enabled = true;
                        }));
                }
            }));

            t.Start();
        }
        private void comComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmdScanCodes.Enabled = (this.comComPort.SelectedItem != null);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The scan button starts disabled and is the AcceptButton, so Enter starts a scan only
        /// after a port is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmQueryCs1504));
            this.cmdScanCodes = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.comComPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmdClose = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.comComPort.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdScanCodes
            // 
            this.cmdScanCodes.Enabled = false;
            this.cmdScanCodes.Image = ((Image)(resources.GetObject("cmdScanCodes.Image")));
            this.cmdScanCodes.Location = new Point(237, 82);
            this.cmdScanCodes.Name = "cmdScanCodes";
            this.cmdScanCodes.Size = new Size(110, 33);
            this.cmdScanCodes.TabIndex = 0;
            this.cmdScanCodes.Text = "Barcodes lesen";
            this.cmdScanCodes.Click += new EventHandler(this.cmdQueryCodes_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.comComPort);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(335, 64);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Einstellungen CS1504";
            // 
            // comComPort
            // 
            this.comComPort.Location = new Point(96, 29);
            this.comComPort.Name = "comComPort";
            this.comComPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comComPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comComPort.Size = new Size(224, 20);
            this.comComPort.TabIndex = 1;
            this.comComPort.SelectedIndexChanged += new EventHandler(this.comComPort_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(17, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(62, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Schnittstelle:";
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = DialogResult.Cancel;
            this.cmdClose.Image = ((Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.Location = new Point(12, 82);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(110, 33);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "&Schließen";
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            // 
            // frmQueryCs1504
            // 
            this.AcceptButton = this.cmdScanCodes;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new Size(359, 128);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.cmdScanCodes);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(375, 167);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(375, 167);
            this.Name = "frmQueryCs1504";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Symbol CS1504 Abfrage";
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)(this.comComPort.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
