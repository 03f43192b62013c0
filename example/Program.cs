/*
 * Shows a form whose button floats a popup just below itself. The popup's content panel holds a
 * label and a button that closes it, and the popup is never added to the form itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FloatingSizePopup.Example
{
    static class Program
    {
        static void Main()
        {
            var form = new Form { Text = "Example" };
            var open = new Button { Text = "Float", Location = new Point(10, 10) };
            var popup = new FloatingSizePopup { Size = new Size(160, 90), BackColor = Color.LightYellow };
            var close = new Button { Text = "Close" };
            popup.ContentPanel.Controls.Add(new Label { Text = "Floating popup", AutoSize = true });
            popup.ContentPanel.Controls.Add(close);
            close.Click += (s, e) => popup.CloseFloating();
            // ShowFloating takes screen coordinates, so the button's bottom-left corner is
            // converted from the form's client space first.
            open.Click += (s, e) => popup.ShowFloating(form.PointToScreen(new Point(open.Left, open.Bottom)));
            form.Controls.Add(open);
            Application.Run(form);
        }
    }
}
