/*
 * Checks that floating moves the popup out of its form into a visible ToolStripDropDown placed at
 * the given point. It also checks that a design surface attaches the custom designer and sites the
 * content panel as its own component.
 */
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace FloatingSizePopup.Tests
{
    public class PopupTests
    {
        [Fact]
        public void FloatsAtPointAndCloses()
        {
            var form = new Form();
            var popup = new FloatingSizePopup { Size = new Size(120, 80) };
            form.Controls.Add(popup);
            form.Show();
            popup.ShowFloating(new Point(50, 60));
            var dropDown = popup.Parent as ToolStripDropDown;
            Assert.NotNull(dropDown);
            Assert.False(form.Controls.Contains(popup));
            Assert.True(dropDown.Visible);
            // The expected bounds pair the screen point (50, 60) with the popup's own 120 by 80
            // size.
            Assert.Equal(new Rectangle(50, 60, 120, 80), dropDown.Bounds);
            popup.CloseFloating();
            Assert.False(dropDown.Visible);
        }

        [Fact]
        public void DesignerEditsContentPanel()
        {
            var surface = new DesignSurface();
            surface.BeginLoad(typeof(Form));
            var host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
            var popup = (FloatingSizePopup)host.CreateComponent(typeof(FloatingSizePopup));
            Assert.Equal("Designer", host.GetDesigner(popup).GetType().Name);
            // The content panel carries a site name of its own, so the designer host treats it as
            // a separate component.
            Assert.Equal("tableLayoutPanel1", popup.ContentPanel.Site.Name);
        }
    }
}
