/*
 * Shows a FloatingSizePopup at a given screen point inside a borderless, unshadowed
 * ToolStripDropDown that does not close by itself. The Floater takes the content off any current
 * parent and wraps it in a ToolStripControlHost. It then sizes itself to the content. The Designer
 * lets the popup's ContentPanel be edited at design time.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace FloatingSizePopup
{
    #region Floater
    [DesignTimeVisible(false)]
    internal sealed class Floater : ToolStripDropDown
    {
        readonly Control _oldParent;
        readonly ToolStripControlHost _host;
        private FloatingSizePopup PopupContent { get; set; }

        public Floater(FloatingSizePopup content, Point screenStartLocation)
        {
            AutoSize = false;
            DoubleBuffered = true;
            ResizeRedraw = true;
            this.DropShadowEnabled = false;
            BackColor = Color.Transparent;
            this.Padding = Padding.Empty;
            this.Margin = Padding.Empty;
            this.Renderer = new BorderlessRenderer();
            this.AutoClose = false;
            // A control has only one parent, so the content leaves its current one before being
            // hosted; that parent is kept in _oldParent.
            if (content.Parent != null)
            {
                _oldParent = content.Parent;
                content.Parent.Controls.Remove(content);
            }
            Location = screenStartLocation;
            _host = new ToolStripControlHost(content);
            PopupContent = content;
            this.MinimumSize = Size.Empty;
            this.MaximumSize = new Size(9999, 9999);
            // The size limits are cleared first, so content up to 9999 in each dimension is not
            // clamped here.
            Size = content.Size;
            Items.Add(_host);
        }

        public new bool AutoSize { get { return base.AutoSize; } set { base.AutoSize = value; } }

      
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }       

        public new void Close()
        {
            base.Close();
        }
    }
    #endregion

    #region Designer
    internal class Designer : System.Windows.Forms.Design.ParentControlDesigner
    {
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            _popup = component as FloatingSizePopup;          
            base.Initialize(component);
           // The as-cast yields null for other component types, which then skip drag-drop and
           // ContentPanel design mode.
           if (_popup != null)
            {
                EnableDragDrop(true);
                EnableDesignMode(_popup.ContentPanel, "tableLayoutPanel1");
            }
        }
        
        FloatingSizePopup _popup;
    }
    #endregion
}
