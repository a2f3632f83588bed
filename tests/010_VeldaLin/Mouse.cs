using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VeldaLin.Tests.Main
{
    /// <summary>Clicks the controls of a shown form as the user does: where they are seen.</summary>
    internal static class Mouse
    {
        /// <summary>
        /// The control must have a size and be the one found at its own centre (not at 0,0 under
        /// another control); a button is then pressed, a check box ticked or cleared.
        /// </summary>
        internal static void Click(Control control) => Click(control, new Rectangle(Point.Empty, control.Size));

        /// <summary>The same for a part of a control (a menu's item).</summary>
        internal static void Click(Control control, Rectangle part)
        {
            Application.DoEvents();
            Assert.True(part.Width > 0 && part.Height > 0, control.Name + " has no size");
            var centre = control.PointToScreen(new Point(part.X + part.Width / 2, part.Y + part.Height / 2));
            Control hit = control.FindForm();
            for (Control child; (child = hit.GetChildAtPoint(hit.PointToClient(centre), GetChildAtPointSkip.Invisible)) != null;)
                hit = child;
            Assert.True(hit == control || control.Contains(hit), control.Name + " lies under " + (string.IsNullOrEmpty(hit.Name) ? hit.GetType().Name : hit.Name));
            if (control is IButtonControl button)
                button.PerformClick();
            else if (control is CheckBox box)
                box.Checked = !box.Checked;
            Application.DoEvents();
        }

        /// <summary>Clicks into a text box and types the text there.</summary>
        internal static void Type(Control box, string text)
        {
            Click(box);
            box.Text = text;
        }

        /// <summary>The visible button with this text among a control's own.</summary>
        internal static Button Button(Control parent, string text) =>
            parent.Controls.OfType<Button>().FirstOrDefault(b => b.Text == text && b.Visible)
            ?? parent.Controls.Cast<Control>().Select(c => Button(c, text)).FirstOrDefault(b => b != null);
    }
}
