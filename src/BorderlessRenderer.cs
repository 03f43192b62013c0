/*
 * Paints tool strips in the professional style but omits their border.
 */
using System.Windows.Forms;

namespace FloatingSizePopup
{
    class BorderlessRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// Skipping the base call leaves the border unpainted.
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {           
        }
    }
}
