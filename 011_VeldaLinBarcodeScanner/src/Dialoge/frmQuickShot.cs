/*
 * Shows a live webcam feed in a small always-on-top tool window and reads barcodes from its
 * frames, or, with barcode reading turned off, only shows the frames with an optional outline of
 * the scan region. The constructor fills the camera list and sets the selected camera, and that
 * change starts an AForge capture device through SwitchCameraSource. Each frame then arrives in
 * video_NewFrame on the capture thread, may be turned to grayscale in place, and goes to
 * DoImageScan. A successful read draws on the image, updates the status bar through BeginInvoke,
 * raises OnBarcodeScanned and can type the value into the focused control. Each processed frame is
 * also cloned into _lastScannedImage under lockObject, and the snapshot button copies that clone
 * into ReturnImage before closing with OK; closing stops the camera and saves the chosen camera
 * name.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.IO;
using System.Windows.Forms;
using Vintasoft.Barcode;
using VeldaLin.BarcodeScanner.Properties;
using VeldaLin.BaseLib.Helpers.ImageBox;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.BarcodeScanner.Dialoge
{
    /// <summary>
    /// XtraForm for viewing frames from video source
    /// </summary>
    public partial class frmQuickShot : XtraForm
    {
        /// <summary>
        /// Signature of OnBarcodeScanned; it receives the decoded text after the part before a
        /// closing '&gt;' has been stripped in DoImageScan.
        /// </summary>
        public delegate void BarcodeScanned(string barcode);

        /// <summary>
        /// Set by StartMonitoring, StopMonitoring and WaitTimerTick, and read back only through
        /// IsMonitorActive.
        /// </summary>
        private bool _isMonitorActive;
        /// <summary>
        /// Refilled on each camera switch, so it reflects the devices present at that moment.
        /// </summary>
        private FilterInfoCollection _videoDevices;
        /// <summary>
        /// The running capture device, or null when none is started or no device name matched.
        /// </summary>
        private VideoCaptureDevice _videoSource;

        /// <summary>
        /// The two toggle glyphs are kept as fields so chkScanActive_CheckedChanged can swap them,
        /// and both are disposed in Dispose through ObjectsToDispose.
        /// </summary>
        private Image recordActive = icons.control_record;
        private Image recordPause = icons.control_pause_record;
        /// <summary>
        /// Time of the last successful read, used as a 2-second cooldown; MinValue lets the very
        /// first frame through.
        /// </summary>
        private DateTime _lastScanSuccess = DateTime.MinValue;

        /// <summary>
        /// When false, DoImageScan skips recognition and only shows frames.
        /// </summary>
        private bool _recognizeBarcodes = true;
        /// <summary>
        /// Filled by the snapshot button; Dispose disposes it, so a caller must copy it before the
        /// form is disposed.
        /// </summary>
        public Image ReturnImage { set; get; }
        /// <summary>
        /// Images released in Dispose, independent of the component container.
        /// </summary>
        List<Image> ObjectsToDispose = new List<Image>();
        /// <summary>
        /// Copy of the last shown frame, written on the capture thread or UI thread and read by the
        /// snapshot button, always under lockObject.
        /// </summary>
        Image _lastScannedImage = null;
        /// <summary>
        /// Guards _lastScannedImage between the capture thread and the UI thread.
        /// </summary>
        object lockObject = new object();
        /// <summary>
        /// Konstruktuer des Schnappschuss Dialogs
        /// </summary>
        /// <param name="allowSnapshot">wenn aktiv, dann Schnappschuss erlaubt</param>
        /// <param name="useKeyboardMode">Wenn True, dann werden Barcodes wie Tastatureingaben behandelt (Gscannte Barcodes werden an das aktuelle Controll gesendet)</param>
        public frmQuickShot(bool allowSnapshot = false,bool useKeyboardMode=false,bool enableBarcodeScan=true)
        {
            // Must run first, because every line below sets properties on the toolbar items it
            // creates.
            InitializeComponent();
            
            // The reader registration has to happen before DoImageScan creates its first
            // BarcodeReader.
            BarcodeGlobalSettings.RegisterBarcodeReader("Jane Example", "licensing@vendor.example", "YOUR_LICENSE_KEY");

          //Title entsprechend anpassen
            Text = allowSnapshot ? "VeldaLin Schnappschuss" : "VeldaLin Webcam-Barcode-Modul";
                           
            // Both record glyphs go into the dispose list here so they are released together with
            // the form.
            ObjectsToDispose.Add(recordActive);
            ObjectsToDispose.Add(recordPause);

            //Fester Ort: Rechts-Unten drehen            
            Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - Width,
                                     Screen.PrimaryScreen.WorkingArea.Height - Height);

            // Snapshot mode shows the snapshot button and hides region and keyboard options; scan
            // mode does the reverse.
            barButtonSnapshot.Visibility = allowSnapshot ? BarItemVisibility.Always : BarItemVisibility.Never;
            chkScanRegionOnly.Visibility = chkSendByKey.Visibility = allowSnapshot ? BarItemVisibility.Never : BarItemVisibility.Always;

            // Snapshot mode scans the whole frame; scan mode limits reading to the centre band by
            // default.
            chkScanRegionOnly.Checked = !allowSnapshot;
            chkSendByKey.Checked = useKeyboardMode;
            chkSendByKey.Visibility = useKeyboardMode ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Must be set before SwitchStatusLabel at the end picks its caption from it.
            _recognizeBarcodes = enableBarcodeScan;

            // Enumerates DirectShow video input devices; an empty result disables the
            // camera-dependent controls below.
            _videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);//Videoquellen ermitteln

            if (_videoDevices.Count > 0)
            {
                //COMBOBOX FÜLLEN
                foreach (FilterInfo device in _videoDevices)
                {
                    // Items hold only device names, so SwitchCameraSource later matches devices by
                    // name.
                    repositoryItemComboBox1.Items.Add(device.Name);
                }
                //Vorab Webcam laden (falls VOR kompletter initialisierungs dann funktioniert das nicht.
                if (!string.IsNullOrEmpty(Settings.Default.DefaultWebCam))
                { 
                  // Setting EditValue fires comboBoxWebcam_EditValueChanged, which starts the
                  // camera; if the saved name no longer matches a device, no source is started.
                  comboBoxWebcam.EditValue = Settings.Default.DefaultWebCam;                
                }
                else
                {                   
                    // Falls back to the first enumerated device when no camera name has been saved
                    // yet.
                    comboBoxWebcam.EditValue = _videoDevices[0].Name; //evtl vorher schon eine Cam vorgegeben?                    
                }
                // The picture box starts hidden in the designer and becomes visible only when a
                // camera exists.
                processingImage.Visible = true;               
                comboBoxWebcam.Enabled = true;
            }
            else
            {
                // Without a camera every toolbar action is disabled and the picture box stays
                // hidden.
                comboBoxWebcam.Enabled = false;
                chkScanRegionOnly.Enabled = false;
                chkScanActive.Enabled = false;
                barButtonSnapshot.Enabled = false;                
                chkSendByKey.Enabled = false;
                chkGrayScale.Enabled = false;
               
            }
            
            // Sets the initial caption and glyph from chkScanActive and _recognizeBarcodes.
            SwitchStatusLabel();
        }

        /// <summary>
        /// Chooses one of three states: paused when chkScanActive is unchecked, otherwise barcode
        /// detection or image scanning depending on _recognizeBarcodes.
        /// </summary>
        private void SwitchStatusLabel()
        {
            // Paused has priority over the recognition mode.
            if (chkScanActive.Checked == false)
            { 
                statusLabel.Glyph = icons.status_offline;
                statusLabel.Caption = "Überwachung pausiert";
            }
            else
            {
                statusLabel.Glyph = icons.status;
                if (_recognizeBarcodes)
                {
                    statusLabel.Caption = "Barcode-Erkennung aktiv";
                }
                else
                {
                    statusLabel.Caption = "Bilder-Scan aktiv";
                }
            }         
        }
        /// <summary>
        /// Event wenn neues Frame verfügbar wird
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void video_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // get new frame
            using (Bitmap frame = eventArgs.Frame)
                try
                {
                    //make GRAY!!!                    
                    if (frame != null)
                    {
                        // Example: a read at 12:00:00 sets _lastScanSuccess, so frames until just
                        // after 12:00:02 are dropped, which keeps the same barcode from firing
                        // repeatedly; unchecking chkScanActive drops all frames.
                        if ((DateTime.Now - _lastScanSuccess).TotalSeconds > 2 && chkScanActive.Checked)// Nur wenn seit letztem scan auch was passiert ist(zumindest 2 sec)
                        {
                            // GrayScaleImage changes the frame's own pixels, so DoImageScan
                            // receives the grayscale version.
                            if (chkGrayScale.Checked)
                            {
                                GrayScaleImage(frame);
                            }
                            // Runs on the capture thread that raised NewFrame, not on the UI
                            // thread.
                            DoImageScan(frame);                            
                        }                        
                    }
                }
                //Quicky Trap catch because of some error
                catch (Exception ex)
                {
                    // The exception is only written to the console and not rethrown, so one
                    // failing frame does not end the capture loop.
                    Console.WriteLine(ex.ToString());
                }            
        }

        /// <summary>
        /// Start Barcodescanner(from extern)
        /// </summary>
        public void StartMonitoring()
        {
            // Only sets the flag read by IsMonitorActive; frame processing depends on
            // chkScanActive, not on this flag.
            _isMonitorActive = true;
        }

        public string GetSelectedPort()
        {
            return "";
        }
        /// <summary>
        /// Stop Barcode Scanner(form extern)
        /// </summary>        
        public void StopMonitoring()
        {

            _isMonitorActive = false;
        }
        /// <summary>
        /// Getter scanner active
        /// </summary>
        /// <returns></returns>
        public bool IsMonitorActive()
        {
            return _isMonitorActive;
        }      
        /// <summary>
        /// Get Webcam device
        /// </summary>
        /// <returns></returns>
        public List<string> GetWebcamDevices()
        {
            List<string> device = new List<string>();
            return device;
        }
        /// <summary>
        /// selects the given webcam device 
        /// </summary>
        /// <param name="Port"></param>
        public void SetWebcamDevice(string Port)
        {
  
        }
        //Event Barcodescanner
        public event BarcodeScanned OnBarcodeScanned;

        /// <summary>
        /// Detaches the frame handler before stopping, so no frame reaches the form while it
        /// closes.
        /// </summary>
        private void FrmQuickShotFormClosing(object sender, FormClosingEventArgs e)
        {          
            if (_videoSource != null)
            {
                _videoSource.NewFrame -= video_NewFrame;//Handler abmelden
                // SignalToStop does not wait for the capture thread, unlike the WaitForStop used
                // in SwitchCameraSource.
                _videoSource.SignalToStop();//STop webcam
                _videoSource = null;
            }
         // Saves the selected name so the next constructor preselects the same camera; a null
         // value makes it fall back to the first device.
         Settings.Default.DefaultWebCam = (string)comboBoxWebcam.EditValue;
         Settings.Default.Save();
        }

        /// <summary>
        /// Softwaregrayscale if needed
        /// </summary>
        /// <param name="original"></param>
        /// <returns></returns>
        public static Bitmap MakeGrayscale3(Bitmap original)
        {
            //create a blank bitmap the same size as original
            Bitmap newBitmap = new Bitmap(original.Width, original.Height);

            //get a graphics object from the new image
            Graphics g = Graphics.FromImage(newBitmap);

            //create the grayscale ColorMatrix
            ColorMatrix colorMatrix = new ColorMatrix(
               new float[][]
              {
         new float[] {.3f, .3f, .3f, 0, 0},
         new float[] {.59f, .59f, .59f, 0, 0},
         new float[] {.11f, .11f, .11f, 0, 0},
         new float[] {0, 0, 0, 1, 0,},
         new float[] {0, 0, 0, 0, 1}
              });

            //create some image attributes
            ImageAttributes attributes = new ImageAttributes();

            //set the color matrix attribute
            attributes.SetColorMatrix(colorMatrix);

            //draw the original image on the new image
            //using the grayscale color matrix
            g.DrawImage(original, new Rectangle(0, 0, original.Width,
               original.Height), 0, 0, original.Width, original.Height,
               GraphicsUnit.Pixel, attributes);

            //dispose the Graphics object
            g.Dispose();
            // Each output channel becomes 0.3R + 0.59G + 0.11B with alpha unchanged; the caller
            // owns and must dispose the returned bitmap.
            return newBitmap;
        }

        /// <summary>
        /// Changes saturation from Color to Greayscale..based on unsafe bytes..faster displayof images!!!!
        /// </summary>
        /// <param name="image"></param>
        public static unsafe void GrayScaleImage(Bitmap image)
        {
            // Works in place on the given bitmap instead of creating a copy like MakeGrayscale3.
            if (image == null)
                throw new System.ArgumentNullException("Image");

            // The loop treats every pixel as three bytes in B, G, R order, so the bitmap has to be
            // 24 bits per pixel.
            const int comp = 3; // BGR
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadWrite, image.PixelFormat);
            try
            {

                // Scan0 is the address of the first row while the bits are locked.
                byte* ptr = (byte*)(void*)data.Scan0;

                for (int i = 0; i < data.Height; ++i)
                {
                    for (int j = 0; j < data.Width; ++j)
                    {
                        // Luma from R (ptr[2]), G (ptr[1]) and B (ptr[0]); a pure red pixel gives
                        // 0.299 * 255 = 76 in all three channels.
                        byte val = (byte)((.299 * ptr[2]) + (.587 * ptr[1]) + (.114 * ptr[0]));
                        *ptr = ptr[1] = ptr[2] = val;
                        ptr += comp;
                    }
                    // Skips the padding at the end of each row; width 641 uses 1923 bytes, and
                    // with a stride of 1924 one byte is skipped.
                    ptr += data.Stride - data.Width * comp;
                }
            }
            finally
            {
                // In finally so the bitmap is unlocked even if the loop throws.
                image.UnlockBits(data);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="imageToScan"></param>
        private void DoImageScan(Image imageToScan)
        {
            // A new reader is created and disposed for each frame, so settings never carry over
            // between frames.
            using (var reader = new BarcodeReader())
            {               
               
                    
                    reader.Settings.ScanBarcodeTypes = (BarcodeType)1572964L;
                    reader.Settings.ThresholdMode = default(ThresholdMode);
                    reader.Settings.AutomaticRecognition = true;
                    reader.Settings.BarcodeCharacteristics = default(BarcodeCharacteristics);

                    //##################################
                    int startRect = imageToScan.Height /2;//Center
                    // Example for 640x480: 480/7 = 68 with integer division, so top = 240 - 68 =
                    // 172 and bottom = 308.
                    int top = startRect - (imageToScan.Height / 7);
                    int bottom = startRect + (imageToScan.Height / 7);
                    int left = 5;
                    // right is width minus 10, so a 640-wide frame gives a band from x = 5 to 630,
                    // 625 pixels wide.
                    int right = imageToScan.Width-(2*left);                    
                    Color scanRegionColor = Color.Yellow;
                    
                    if(chkScanRegionOnly.Checked)
                    { 
                      // Restricts recognition to the centre band computed above; the same
                      // rectangle is drawn in yellow on frames with no read.
                      reader.Settings.ScanRectangle = new System.Drawing.Rectangle(new System.Drawing.Point(left, top), new System.Drawing.Size(right - left, bottom - top));                   
                    }                  
                    
                    reader.Settings.RemovePeas = true;
                    //###########################################
                    //Either Barcodescan or image change only
                    if(_recognizeBarcodes)
                    {
                        //Make Scan process
                        Image processedImage = reader.ProcessImage(imageToScan);
                        // Reads from the image returned by ProcessImage, and that image is the one
                        // annotated and shown below.
                        var barcodes = reader.ReadBarcodes(processedImage);
                        //##############################
                        if (barcodes.Length > 0)//Vintassoftbarcodare
                        {
                            // Starts the 2-second cooldown checked in video_NewFrame.
                            _lastScanSuccess = DateTime.Now;
                            // Only the first result is used, even when several barcodes are found.
                            IBarcodeInfo resultCodeInfo = barcodes[0];
                            string barcode = resultCodeInfo.Value;
                            // Keeps only the text after the first '>', e.g. "AB<CD>123" becomes
                            // "123"; '>' must come after the first '<'.
                            if (barcode.Contains("<") && barcode.Contains(">") && barcode.IndexOf(">") > barcode.IndexOf("<"))//Möglicher Fall: amerikanischer Führerschein
                            {
                                barcode = barcode.Substring(barcode.IndexOf(">") + 1);
                            }
                            // Draws on processedImage itself, so the outline and label appear in
                            // the shown and snapshot images.
                            using (Graphics g = Graphics.FromImage(processedImage))
                            {
                                Brush brush = Brushes.Blue;

                                using (Pen pen = new Pen(Color.Blue))
                                {

                                    // Confidence above 95 gives a green outline 3 pixels wide, 50
                                    // or below a red one, and anything between stays blue and 1
                                    // pixel.
                                    if (resultCodeInfo.Confidence > 95 || resultCodeInfo.Confidence == 101)
                                    {
                                        pen.Color = Color.Green;
                                        pen.Width = 3;
                                    }
                                    else if (resultCodeInfo.Confidence <= 50)
                                    {
                                        pen.Color = Color.Red;
                                    }

                                    // Four lines join the region's corners, so a tilted barcode
                                    // gets a tilted outline.
                                    g.DrawLine(pen, resultCodeInfo.Region.LeftTop, resultCodeInfo.Region.RightTop);
                                    g.DrawLine(pen, resultCodeInfo.Region.RightTop, resultCodeInfo.Region.RightBottom);
                                    g.DrawLine(pen, resultCodeInfo.Region.RightBottom, resultCodeInfo.Region.LeftBottom);
                                    g.DrawLine(pen, resultCodeInfo.Region.LeftBottom, resultCodeInfo.Region.LeftTop);

                                    Brush brQuality = Brushes.Lime;

                                    // ReadingQuality of 0.75 or more is lime, 0.5 up to 0.75
                                    // yellow, below 0.5 red.
                                    if (resultCodeInfo.ReadingQuality < 0.75)
                                    {
                                        if (resultCodeInfo.ReadingQuality >= 0.5)
                                            brQuality = Brushes.Yellow;
                                        else
                                            brQuality = Brushes.Red;
                                    }

                                    // The quality marker is pen.Width + 1 pixels square: 4 for a
                                    // green outline, 2 otherwise.
                                    g.FillRectangle(brQuality, resultCodeInfo.Region.LeftTop.X, resultCodeInfo.Region.LeftTop.Y, pen.Width + 1, pen.Width + 1);
                                    // The label sits 20 pixels above the top-left corner and
                                    // always shows index 1, because only the first barcode is
                                    // drawn.
                                    g.DrawString(string.Format("[{0}]: {1}", 1, resultCodeInfo.Value), new Font("Courier New", 8), brush, resultCodeInfo.Region.LeftTop.X, resultCodeInfo.Region.LeftTop.Y - 20);


                                }
                            }
                            // BeginInvoke hands the annotated image to the UI thread, which stores
                            // a clone of it and shows it. The clone is kept separately so
                            // the snapshot button has its own copy, and the previous one is
                            // disposed to free its GDI memory.
                            BeginInvoke((MethodInvoker)(() => { statusLabel.Caption = string.Format("Barcode erkannt - {0} ({1})",barcode,resultCodeInfo.BarcodeType);

                                // The same lock is taken by the capture thread in the branches
                                // below and by the snapshot button.
                                lock (lockObject)
                                {
                                if (_lastScannedImage != null)
                                {
                                    _lastScannedImage.Dispose();
                                }
                                _lastScannedImage = (Image)processedImage.Clone();
                                }
                                // The original processedImage goes to the picture box, while the
                                // clone above stays for the snapshot.
                                ImageBoxHelper.SetImage(processingImage, processedImage);
                                if (!processingImage.Visible)
                                    processingImage.Visible = true;
                            }));
                            // The sound plays only if chimes.wav is in the application folder;
                            // Play returns without waiting for it to end.
                            if (File.Exists(Path.Combine(Application.StartupPath, "chimes.wav")))
                            {
                                var player = new System.Media.SoundPlayer() {SoundLocation = Path.Combine(Application.StartupPath, "chimes.wav")};
                                player.Play();
                            }
                            // Subscribers are called on the capture thread, so any UI work in them
                            // must be marshalled.
                            OnBarcodeScanned?.Invoke(barcode);
                            if (chkSendByKey.Checked)
                            {
                                //Schickt hier via Tastatur
                                // -> Kein Prefix möglich!!!. Optional überflüssig..Auch wenn für NIchtgefocued Controlls gut
                                //di-> alternativ über SendKeys. Anbieten, falls Veldalin Control nch keine Suche mit Tastatureingabe kann
                                SendKeys.SendWait(Regex.Replace(barcode, @"[+^%~(){}\[\]]", "{$0}"));
                                // Regex wraps each character that SendKeys treats as special in
                                // braces, e.g. "A+B" is sent as "A{+}B", and ENTER follows to
                                // confirm the input.
                                SendKeys.SendWait("{ENTER}");
                            }
                        }
                        else
                        {
                            //Grußmotormodus: Shot aber ohne BarcodeDetection
                            Bitmap preview = new Bitmap(imageToScan);
                            // A frame with no read gets the scan band outlined so the user can
                            // line up the barcode.
                            if (chkScanRegionOnly.Checked)//nur Rechteckmodus
                            {
                                using (Graphics gg = Graphics.FromImage(preview))
                                {
                                    using (SolidBrush br = new SolidBrush(scanRegionColor))
                                    {
                                        using (Pen pen = new Pen(br, 3))
                                        {
                                            gg.DrawRectangle(pen, new Rectangle(new Point(left, top), new Size(right - left, bottom - top)));
                                        }
                                    }
                                }
                            }
                       
                            // The previous copy is disposed before being replaced, so only one
                            // stored frame exists at a time.
                            lock (lockObject)
                            {
                            if (_lastScannedImage != null)
                            {
                                _lastScannedImage.Dispose();
                            }
                            _lastScannedImage = (Bitmap)preview.Clone();
                            }

                            // Here the image is handed over on the capture thread, not through
                            // BeginInvoke as in the success branch.
                            VeldaLin.BaseLib.Helpers.ImageBox.ImageBoxHelper.SetImage(processingImage, preview);
                        }
                    }
                    else
                    {
                        // Image-only mode: a copy of the frame is shown and kept for the snapshot
                        // button, with no recognition.
                        Bitmap preview = new Bitmap(imageToScan);
                        // The band is drawn here only to guide positioning, since no barcode is
                        // read.
                        if(chkScanRegionOnly.Checked)//nur Rechteckmodus
                        { 
                           using (Graphics gg = Graphics.FromImage(preview))
                           {
                             using (SolidBrush br = new SolidBrush(scanRegionColor))
                             {
                                using (Pen pen = new Pen(br, 3))
                                {                                  
                                    gg.DrawRectangle(pen, new Rectangle(new Point(left, top), new Size(right - left, bottom-top)));
                                }
                             }
                           }
                        }

                        // Same replacement pattern as above: dispose the old copy, then store a
                        // clone of the new preview.
                        lock (lockObject)
                        {
                        if (_lastScannedImage != null)
                        {
                            _lastScannedImage.Dispose();
                        }
                        _lastScannedImage = (Bitmap)preview.Clone();
                        }

                        // The preview is shown while its clone stays in _lastScannedImage.
                        VeldaLin.BaseLib.Helpers.ImageBox.ImageBoxHelper.SetImage(processingImage, preview);
                    }
            }

        }

        /// <summary>
        /// One-shot: sets the monitor flag and disables itself, so each enabling of the 2-second
        /// timer fires only once.
        /// </summary>
        private void WaitTimerTick(object sender, EventArgs e)
        {            
            _isMonitorActive = true;
            waitTimer.Enabled = false;
        }

        private void FrmQuickShotShown(object sender, EventArgs e)
        {
            // Set after the window is shown so the small tool window stays above the application
            // it types into.
            TopMost = true;
                      
        }

        /// <summary>
        /// In snapshot mode this returns a copy of the last shown frame and closes with OK; with no
        /// frame yet it only logs an error and keeps the dialog open.
        /// </summary>
        private void barButtonSnapshot_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastScannedImage != null)
            {
                lock (lockObject)
                {
                    // A new Bitmap is made from the stored frame under the lock, so the capture
                    // thread cannot dispose it during the copy.
                    ReturnImage = new Bitmap(_lastScannedImage);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            { 
              VeldaLin.BaseLib.Singleton.Manager.LogError("frmQuickShot", "barButtonSnapshot_ItemClick", "_lastScannedImage is NULL");          
            }
        }
        #region CAMERA
        /// <summary>
        /// Fired by the constructor's EditValue assignment and by user selection; both paths start
        /// the chosen camera.
        /// </summary>
        private void comboBoxWebcam_EditValueChanged(object sender, EventArgs e)
        {
            SwitchCameraSource((string)comboBoxWebcam.EditValue);
        }
        /// <summary>
        /// Stops the old device, looks the name up among freshly enumerated devices and starts the
        /// first match; with no match, _videoSource stays null and no frames arrive.
        /// </summary>
        private void SwitchCameraSource(string Name)
        {

            if (_videoSource != null)
            {
                _videoSource.NewFrame -= video_NewFrame;//Handler abmelden
                _videoSource.SignalToStop();//STop webcam
                // Waits until the old capture thread ends before a new device starts, so two
                // sources never feed video_NewFrame at once.
                _videoSource.WaitForStop();
                _videoSource = null;
            }
            _videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);//Videoquellen ermitteln

            if (_videoDevices.Count > 0)
            {
                foreach (FilterInfo device in _videoDevices)
                {
                    if (device.Name.Equals(Name))
                    {
                        _videoSource = new VideoCaptureDevice(device.MonikerString);
                        _videoSource.NewFrame += video_NewFrame;//Handler anhängen
                        _videoSource.Start();
                        // Return after the first match, so devices with duplicate names start only
                        // the first one.
                        return;
                    }
                }

            }
        }
        #endregion

        /// <summary>
        /// Only the glyph and status text change here; video_NewFrame reads chkScanActive.Checked
        /// itself for every frame.
        /// </summary>
        private void chkScanActive_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (chkScanActive.Checked)
            {
                chkScanActive.Glyph = recordActive;
            }
            else
            {
                chkScanActive.Glyph = recordPause;
                
            }
            SwitchStatusLabel();
        }
        #region Dispose-----------------------------
        /// <summary>
        /// Releases ReturnImage, the record glyphs and the capture device before the designer
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (ReturnImage != null)
            {
                ReturnImage.Dispose();
            }
            foreach (Image _object in ObjectsToDispose)
            {
                _object.Dispose();
            }
            if (_videoSource != null)
            {
                // Disposes the device only if closing left it set; FrmQuickShotFormClosing
                // normally sets it to null first.
                _videoSource.Dispose();
            }
           
            if (disposing && (components != null))
            {

                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion









    }
}
