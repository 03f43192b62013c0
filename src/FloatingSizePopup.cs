/*
 * Hosts child controls in a fill-docked table panel and can show itself floating at a screen point
 * through a Floater, which a later call then closes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FloatingSizePopup
{
    [Designer(typeof(Designer))]
    public class FloatingSizePopup : Control
    {
        Floater _floater;

        public FloatingSizePopup()
        {
            Controls.Add(ContentPanel);
        }

        /// <summary>
        /// The property has no setter, so Content visibility makes the designer serialize the
        /// panel's own properties and children rather than assign a new panel.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TableLayoutPanel ContentPanel { get; } = new TableLayoutPanel { Dock = DockStyle.Fill };

        public void ShowFloating(Point screenLocation)
        {
            // Each call creates a new Floater and replaces the reference to any earlier one.
            _floater = new Floater(this, screenLocation);
            _floater.Show(screenLocation);
        }

        public void CloseFloating()
        {
            // Requires a prior ShowFloating call, because _floater is only assigned there.
            _floater.Close();
        }
    }
}
