// Stand-in for the DevComponents DotNetBar UI library, which no registry serves: the controls
// and style types the forms set, as plain subclasses of the WinForms controls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eStyle { OfficeMobile2014 }
    public enum eDotNetBarStyle { VisualStudio2012Light }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eBorderType { SingleLine }
    public enum eButtonColor { Office2007WithBackground }
    public enum eImagePosition { Top }
    public enum eCornerType { Square }

    public class StyleManager : Component
    {
        /// <summary>
        /// Style settings here are only kept, and no control is restyled, unlike DotNetBar, where
        /// ManagerStyle changes the look of the application's controls.
        /// </summary>
        public StyleManager(IContainer container) { container.Add(this); }
        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    public class SchemeColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class VisualStyle
    {
        public StringAlignment Alignment { get; set; }
        public SchemeColor BackColor1 { get; } = new SchemeColor();
        public SchemeColor BackColor2 { get; } = new SchemeColor();
        public SchemeColor BorderColor { get; } = new SchemeColor();
        public SchemeColor ForeColor { get; } = new SchemeColor();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
        public eCornerType CornerType { get; set; }
    }

    public class RoundRectangleShapeDescriptor
    {
        /// <summary>
        /// The corner size is ignored in this stub.
        /// </summary>
        public RoundRectangleShapeDescriptor(int cornerSize) { }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        /// <summary>
        /// The style is kept but never used for painting, whereas the library's PanelEx draws
        /// itself from it.
        /// </summary>
        public VisualStyle Style { get; } = new VisualStyle();
    }

    /// <summary>Paints its own face, so that a short button still shows its text.</summary>
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public RoundRectangleShapeDescriptor Shape { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawButton(e.Graphics, ClientRectangle, Enabled ? ButtonState.Normal : ButtonState.Inactive);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoClipping);
        }
    }

    public class LabelX : Label
    {
        public VisualStyle BackgroundStyle { get; } = new VisualStyle();
        public StringAlignment TextLineAlignment { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        /// <summary>
        /// Both colours are ignored in this stub, unlike the library, which keeps them as the
        /// canvas and base colours of its generated Metro scheme.
        /// </summary>
        public MetroColorGeneratorParameters(Color canvas, Color baseColor) { }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView { }

    /// <summary>Draws its items' text itself, since the designer sets an owner-drawn mode.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }
        public override string ToString() { return Text; }
    }
}
