using System.Windows.Forms;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Modules.Barcode
{
    /// <summary>
    /// Application-wide message filter for keyboard-wedge barcode scanners: every key pressed in
    /// the window of the listening form is passed to OnKeyReceived, so it can collect a scan (see
    /// BarcodeHandler.BuildBarcodeString) whichever control has the focus. A key the handler marks
    /// as handled does not reach the control.
    /// </summary>
    internal class BarcodeMessageFilter : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;

        public delegate void KeyReceived(char c, KeyEventArgs e);

        public event KeyReceived OnKeyReceived;

        /// <summary>
        /// While set, keys pass through untouched (e.g. while typing into a text field by hand).
        /// </summary>
        public bool DisableMessageFilter { get; set; }

        public bool PreFilterMessage(ref Message m)
        {
            if (DisableMessageFilter || m.Msg != WM_KEYDOWN || OnKeyReceived == null)
                return false;
            // Only the keys typed in the window of the form that listens: with the batch and the
            // class lending open at once, a scan belongs to the one in front.
            var target = Control.FromChildHandle(m.HWnd);
            var owner = OnKeyReceived.Target as Control;
            if (owner != null && (target == null || target.FindForm() != owner.FindForm()))
                return false;

            var e = new KeyEventArgs((Keys)(int)(long)m.WParam | Control.ModifierKeys);
            string s = KeycodeToChar(e.KeyValue, e.Shift);
            OnKeyReceived(s.Length > 0 ? s[0] : '\0', e);
            return e.Handled || e.SuppressKeyPress;
        }

        /// <summary>
        /// The character a scanner key stands for: digits (also from the number pad) and letters
        /// as themselves, letters in upper case, Y and Z exchanged when the scanner sends on a
        /// different keyboard layout (setting BarcodeSwapYZ); the "+" key of the German and of the
        /// US layout (with or without shift) and the number pad's plus as "+", which starts the
        /// command codes; any other key as its key code.
        /// </summary>
        public static string KeycodeToChar(int keyValue, bool shift)
        {
            if (keyValue >= (int)Keys.NumPad0 && keyValue <= (int)Keys.NumPad9)
                return ((char)('0' + keyValue - (int)Keys.NumPad0)).ToString();
            switch ((Keys)keyValue)
            {
                case Keys.OemMinus:
                case Keys.Subtract:
                    return shift ? "_" : "-";
                case Keys.OemPeriod:
                case Keys.Decimal:
                    return ".";
                case Keys.Oemplus:
                case Keys.Oemplus | Keys.Shift:
                case Keys.OemCloseBrackets:
                case Keys.Add:
                    return "+";
                case Keys.Y:
                case Keys.Z:
                    if (Manager.Settings.BarcodeSwapYZ)
                        return keyValue == (int)Keys.Y ? "Z" : "Y";
                    break;
            }
            return ((char)keyValue).ToString();
        }
    }
}
