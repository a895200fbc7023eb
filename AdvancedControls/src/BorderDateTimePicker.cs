/*
 * A DateTimePicker that paints a colored border over itself after each WM_PAINT through
 * CUtility.OverrideControlBorder, using the BorderColor and BorderThickness properties. A
 * thickness of zero turns the extra painting off.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace AdvancedControls
{
    public class BorderDateTimePicker : DateTimePicker
    {
        #region Properties

        Color m_Color = CUtility.DefaultBorderColor;
        float m_thickness = 4f;

        [Category("Appearance"), Description("Border Color of the Date time picker.")]
        public Color BorderColor
        {
            get { return this.m_Color; }
            // Refresh forces a repaint, so a new color shows at once.
            set { this.m_Color = value; this.Refresh(); }
        }

        [Category("Appearance"), Description("Thickness of the border color for the Date time picker.")]
        public float BorderThickness
        {
            get { return this.m_thickness; }
            set { this.m_thickness = value; this.Refresh(); }
        }

        #endregion

        #region Modifiers

        protected override void WndProc(ref Message m)
        {
            // The base handler runs first, so the border is drawn on top of what the control just
            // painted.
            base.WndProc(ref m);

            // This is an exact comparison: only a thickness of exactly 0 skips the border, and any
            // other value, negative values included, is passed on.
            if (m_thickness == 0)
                return;

            switch (m.Msg)
            {
                case CUtility.WM_PAINT:
                    CUtility.OverrideControlBorder(m, this.m_Color, this.m_thickness, this.Width, this.Height);
                    break;
            }
        }

        #endregion

        #region Declarations

        private System.ComponentModel.IContainer components = null;
        #endregion



        public BorderDateTimePicker()
        {

            InitializeComponent();
            // A Custom format with no CustomFormat shows the short date on Windows but nothing under Mono.
            this.CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        }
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


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
