/*
 * A TextBox that draws a border over itself in BorderColor and BorderThickness after the base
 * window procedure handles certain messages, via CUtility.OverrideControlBorder. BlinkBorderText
 * builds on it and animates BorderColor.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace AdvancedControls
{
    public class BorderTextBox : TextBox
    {
        protected override void Dispose(bool disposing)
        {

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Properties

        Color m_Color = CUtility.DefaultBorderColor;
        float m_thickness = 4f;

        [Category("Appearance"), Description("Border Color of the Text box.")]
        public Color BorderColor
        {
            get { return this.m_Color; }
            set { this.m_Color = value; this.Refresh(); }
        }

        [Category("Appearance"), Description("Thickness of the border color for the Text box.")]
        public float BorderThickness
        {
            get { return this.m_thickness; }
            // Changing the thickness repaints at once, and setting it to 0 stops the border
            // painting in WndProc.
            set { this.m_thickness = value; this.Refresh(); }
        }

        #endregion

        #region Modifiers

        protected override void WndProc(ref Message m)
        {
            // Base processing comes first, so the border is painted over the text box's own
            // drawing.
            base.WndProc(ref m);

            if (m_thickness == 0)
                return;

            switch (m.Msg)
            {
                // The date picker reacts only to WM_PAINT, but the text box redraws its border
                // after non-client painting, painting and cursor-setting messages alike.
                case CUtility.WM_NC_PAINT:
                case CUtility.WM_PAINT:
                case CUtility.WM_SETCURSOR:
                    CUtility.OverrideControlBorder(m, this.m_Color, this.m_thickness, this.Width, this.Height);
                    break;
            }
        }

        #endregion

        #region Declarations

        private System.ComponentModel.IContainer components = null;

        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public BorderTextBox()
        {

            InitializeComponent();

        }
    }
}
