using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace AdvancedControls
{
	/// <summary>
	/// This component can be used to a draw Border on the Combo box control with Color you choose.
	/// The Default Color of the border is a light red, however you can choose any Color and this will be reflected in the 
	/// Appearance property on the Combo box. 
    /// </summary>
	public class BorderCombo : System.Windows.Forms.ComboBox
	{
		#region Memeber variables
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// All controls start from the same shared default colour.
		/// </summary>
		private Color m_Color = CUtility.DefaultBorderColor;
		private float m_thickness = 4;
		
		#endregion Memeber variables
	
		#region Properties exposed
		
		[Category("Appearance")]
		[Description("Border Color of the Combo box.")]
		public Color BorderColor
		{
			get { return m_Color; }
			// Refresh forces an immediate repaint so the new colour shows at once, including in
			// the designer.
			set { m_Color = value; Refresh(); }
		}

		[Category("Appearance")]
		[Description("Thickness of the border color for the Combo box.")]
		public float BorderThickness
		{
			get { return m_thickness; }
			// No range check is made; the value goes straight to the pen width, and zero turns the
			// border off.
			set { m_thickness = value; Refresh(); }
		}
		
		#endregion Properties exposed
		
		#region Standard Generated Code and Events
		public BorderCombo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void WndProc(ref Message m)
		{
			// The base handler runs first so the native control paints itself before the border is
			// drawn over it; reversing the order would let the control cover the border.
			base.WndProc (ref m);
			// A thickness of zero skips all border drawing, so the control then looks like a plain
			// combo box.
			if (m_thickness != 0)
			{
				switch (m.Msg)
				{
					// Only WM_PAINT is handled here, so the border is redrawn just when the
					// control repaints its client area.
					case CUtility.WM_PAINT:
						CUtility.OverrideControlBorder(m, m_Color, m_thickness, Width, Height);
						break;
				}
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion Windows Form Designer generated code

		#endregion Standard Generated Code and Events
	}
}
