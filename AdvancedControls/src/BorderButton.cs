using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AdvancedControls
{
	/// <summary>
	/// This Component will draw a Border of the given thickness and color. 
    /// </summary>
	public class BorderButton : System.Windows.Forms.Button
	{
		#region Memeber variables
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		private Color m_Color = CUtility.DefaultBorderColor;
		private float m_thickness = 4;
		private string m_ToolTip = "";
		private System.Windows.Forms.ToolTip m_ToolTipObj;

		#endregion Memeber variables

		#region Properties Exposed
		
		[Category("Appearance")]
		[Description("Border Color of the button.")]
		public Color BorderColor
		{
			get { return m_Color; }
			set { m_Color = value; Refresh(); }
		}

		[Category("Appearance")]
		[Description("Thickness of the border color for the button.")]
		public float BorderThickness
		{
			get { return m_thickness; }
			set { m_thickness = value; Refresh(); }
		}
		[Category("Appearance")]
		[Description("this feature will set the Toolt tip for the button.")]
		public string ToolTip
		{
			get { return m_ToolTip; }
			// The hint is registered with the tooltip object each time the value is set, so
			// m_ToolTipObj must already exist, which the constructor guarantees.
			set { m_ToolTip = value; m_ToolTipObj.SetToolTip(this, m_ToolTip); Refresh(); }
		}
		
		#endregion Properties Exposed

		#region Standard Generated Code and Events 
		public BorderButton()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Created after InitializeComponent and before any property can be set, because the
			// ToolTip setter uses it.
			m_ToolTipObj = new System.Windows.Forms.ToolTip();
		}

		/// <summary>
		/// Disposes the tooltip object only when the button itself was never disposed.
		/// </summary>
		~BorderButton()
		{
			m_ToolTipObj.Dispose();
			m_ToolTipObj = null;
		}


		protected override void WndProc(ref Message m)
		{
			base.WndProc (ref m);
			// A thickness of zero disables every border redraw.
			if (m_thickness != 0)
			{
				switch (m.Msg)
				{
					case CUtility.WM_PAINT:
					// The button also redraws its frame on cursor and non-client paint messages,
					// because those can repaint over the border, for example on hover.
					case CUtility.WM_SETCURSOR:
					case CUtility.WM_NC_PAINT:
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
				m_ToolTipObj.Dispose();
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
