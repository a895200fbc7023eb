/*
 * Draws a container control with a rounded-rectangle frame and a text title, like a group box that
 * can hold child controls. Its appearance comes from private fields set through the
 * Appearance-category properties. Every setter and each resize calls Refresh, so the control
 * repaints at once. OnPaint first fills and outlines the frame path that DrawGroup builds from the
 * current Width, Height and edge sizes, then writes the title over it with DrawTitle.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace AdvancedGroupBox
{
	/// <summary>
	/// ParentControlDesigner lets the designer drop child controls into this control, so it acts as
	/// a container at design time.
	/// </summary>
	[Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design",typeof(System.ComponentModel.Design.IDesigner))]
	public class AdvancedGroupBox : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components; 

		#region Creating Private variables
		private String GroupBoxTitle =  "Advanced GroupBox";
		private float GroupBoxBorderThickness = 1F;
		private Color GroupBoxBorderColor =  Color.Black;
		private Color GroupBoxBackgroundColor = SystemColors.Control;
		/// <summary>
		/// Edge height and width are the size of each corner arc's bounding box in pixels;
		/// DrawGroup truncates them to int.
		/// </summary>
		private float GroupBoxEdgeHeight = 1;
		private float GroupBoxEdgeWidth = 1;
		/// <summary>
		/// When both flags are set, DrawGroup checks TopFlat first, so only the top is drawn flat.
		/// </summary>
		private bool BottomFlat = false;
		private bool TopFlat = false;
		#endregion

		#region Constructor
		public AdvancedGroupBox()
		{
			// Runs before InitializeGroupBox, so the Name and the 300x200 Size set there are the
			// ones that stand.
			InitializeComponent();
			InitializeStyles();
			InitializeGroupBox();
		}
		#endregion

		#region Initializing Window styles, adds capability for double-buffering, transparent back color and UserPaint
		private void InitializeStyles()
		{
			// DoubleBuffer together with AllPaintingInWmPaint draws each frame off-screen in a
			// single pass, which keeps the Refresh on every resize from flickering.
			this.SetStyle(ControlStyles.DoubleBuffer,true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint,true);
			// UserPaint makes the control draw itself through OnPaint.
			this.SetStyle(ControlStyles.UserPaint,true);
			// Allows BackColor to be set to a color with an alpha below 255.
			this.SetStyle(ControlStyles.SupportsTransparentBackColor,true);
		}
		#endregion

		#region Initialize Default value
		private void InitializeGroupBox()
		{
			components = new System.ComponentModel.Container();
			this.Resize +=new EventHandler(AdvancedGroupBox_Resize);
			// Keeps docked child controls 2 pixels inside the control's edge.
			this.DockPadding.All = 2;
			this.Name = "AdvancedGroupBox";
			this.Size = new System.Drawing.Size(300, 200);
		}
		#endregion

		#region Public Properties (Appearance category)
		[Category("Appearance"),
		Description("Title of the group box.")]
		public String BoxTitle
		{
			get
			{
				return(GroupBoxTitle);
			}
			set
			{
				GroupBoxTitle = value;
				// Refresh repaints synchronously, so each property change shows immediately; every
				// setter below does the same.
				Refresh();
			}
		}

		[Category("Appearance"),
		Description("Color of the group box's boundry.")]
		public Color BorderColor
		{
			get
			{
				return(GroupBoxBorderColor);
			}
			set
			{
				GroupBoxBorderColor = value;
				Refresh();
			}
		}

		[Category("Appearance"),
		Description("Thickness of the group's boundry.")]
		public float BorderThickness
		{
			get
			{
				return(GroupBoxBorderThickness);
			}
			set
			{
				GroupBoxBorderThickness = value;
				Refresh();
			}
		}

		[Category("Appearance"),
		Description("Color of the group box's background.")]
		public Color BackgroundColor
		{
			get
			{
				return(GroupBoxBackgroundColor);
			}
			set
			{
				GroupBoxBackgroundColor = value;
				Refresh();
			}
		}

		[Category("Appearance"),
		Description("Height of the group box's edge.")]
		public float EdgeHeight
		{
			get
			{
				return(GroupBoxEdgeHeight);
			}
			set
			{
				GroupBoxEdgeHeight = value;
				Refresh();
			}
		}

		[Category("Appearance"),
		Description("Width of the group box's edge.")]
		public float EdgeWidth
		{
			get
			{
				return(GroupBoxEdgeWidth);
			}
			set
			{
				GroupBoxEdgeWidth = value;
				Refresh();
			}
		}

		[Category("Appearance"),
		Description("True if the Top has to appear flat.. False by default.")]
		public bool FlatTop
		{
			get
			{
				return(TopFlat);
			}
			set
			{
				TopFlat = value;
				Refresh();
			}
		}

		[Category("Appearance"),
		Description("True if the bottom has to appear flat.. False by default.")]
		public bool FlatBottom
		{
			get
			{
				return(BottomFlat);
			}
			set
			{
				BottomFlat = value;
				Refresh();
			}
		}
		#endregion
		
		#region Windows related code.

		private void AdvancedGroupBox_Resize(object sender, EventArgs e)
		{
			// Corner positions depend on Width and Height, so the frame must be rebuilt on every
			// size change.
			Refresh();
		}

		protected override void Dispose( bool disposing )
		{
			// The components container is released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Overriden the OnPaint event to paint custom graphics with role to act as a GroupBox container.
		protected override void OnPaint(PaintEventArgs e)
		{
			// The frame is drawn first so the title text lands on top of its filled background.
			DrawGroup(e.Graphics);
			DrawTitle(e.Graphics);
		}
		#endregion

		#region Method for drawing title on top of the AdvancedGroupBox
		private void DrawTitle(Graphics g)
		{
			// An empty title skips all title drawing.
			if(GroupBoxTitle == String.Empty) return;

			System.Drawing.Drawing2D.GraphicsPath TitlePath = new GraphicsPath();

			Brush TitleBackColor = new SolidBrush(this.BackgroundColor);
			Brush MyBrush = new SolidBrush(this.BackgroundColor);
			Pen MyPen = new Pen(MyBrush);
			SolidBrush drawBrush = new SolidBrush(this.ForeColor);

			TitlePath.CloseAllFigures();
			g.FillPath(TitleBackColor,TitlePath);
			g.DrawPath(MyPen,TitlePath);
			int GroupBoxTitleX = 18;
			// The text uses the control's ForeColor and Font at a fixed offset of 18 pixels right
			// and 3 pixels down.
			g.DrawString(GroupBoxTitle,this.Font,drawBrush,GroupBoxTitleX,3);

			if(TitlePath != null)TitlePath.Dispose();
			if(TitleBackColor != null)TitleBackColor.Dispose();
			if(MyBrush != null)MyBrush.Dispose();
			if(MyPen != null)MyPen.Dispose();
			if(drawBrush != null)drawBrush.Dispose();
		}
		#endregion

		#region Method for drawing container for the AdvancedGroupBox
		private void DrawGroup(Graphics g)
		{
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality ;
			System.Drawing.Drawing2D.GraphicsPath ContainerPath = new GraphicsPath();
			Brush ContainerBackBrush = new SolidBrush(BackgroundColor);
			Brush ContainerBorderBrush = new SolidBrush(BorderColor);
			Pen ContainerBorderPen = new Pen(ContainerBorderBrush,BorderThickness);
			
			// Casting truncates, so an EdgeWidth of 2.7 gives arcs 2 pixels wide.
			int EdgeWidthAsInt = (int)GroupBoxEdgeWidth;
			int EdgeHeightAsInt = (int)GroupBoxEdgeHeight ;
			// Right and bottom arcs start one pixel plus the arc size in from the edge; with Width
			// 300 and EdgeWidth 1, RightArcX is 298, so the arc reaches 299, the last visible
			// column.
			int RightArcX = this.Width - (EdgeWidthAsInt + 1);
			int BottomArcY = this.Height - (EdgeHeightAsInt + 1);

			// The four arcs are added clockwise from the top-left, with start angles 180, 270, 360
			// and 90, and CloseAllFigures later joins them with straight sides.
			if(TopFlat)
			{
				// A 1x1 arc makes the corner effectively square; the top-right one sits at Width
				// minus 2, for example 298 for a 300-wide control.
				ContainerPath.AddArc(0, 0, 1, 1, 180, 90);
				ContainerPath.AddArc(RightArcX+EdgeWidthAsInt-1, 0, 1, 1, 270, 90);
								
				ContainerPath.AddArc(RightArcX, BottomArcY, EdgeWidthAsInt, EdgeHeightAsInt, 360, 90);   
				ContainerPath.AddArc(0, BottomArcY, EdgeWidthAsInt, EdgeHeightAsInt, 90, 90);	
			}
			else if (BottomFlat)
			{
				ContainerPath.AddArc(0,0,EdgeWidthAsInt, EdgeHeightAsInt, 180, 90);
				ContainerPath.AddArc(RightArcX, 0, EdgeWidthAsInt, EdgeHeightAsInt, 270, 90);

				// The same square-corner approach on the bottom, placed at Height minus 2.
				ContainerPath.AddArc(RightArcX+(EdgeWidthAsInt-1),BottomArcY+(EdgeHeightAsInt-1),1,1,360,90); 
				ContainerPath.AddArc(0, BottomArcY+(EdgeHeightAsInt-1),1,1,90,90);		
											
			}
			else
			{
				ContainerPath.AddArc(0,0,EdgeWidthAsInt, EdgeHeightAsInt, 180, 90);
				ContainerPath.AddArc(RightArcX, 0, EdgeWidthAsInt, EdgeHeightAsInt, 270, 90);

				ContainerPath.AddArc(RightArcX, BottomArcY, EdgeWidthAsInt, EdgeHeightAsInt, 360, 90);   
				ContainerPath.AddArc(0, BottomArcY, EdgeWidthAsInt, EdgeHeightAsInt, 90, 90);	
			

			}
			ContainerPath.CloseAllFigures();


		

			// The fill comes before the outline so the background does not paint over the border.
			g.FillPath(ContainerBackBrush,ContainerPath);
			g.DrawPath(ContainerBorderPen,ContainerPath);
			
			// The path, brushes and pen are GDI+ resources created on every paint, so they are
			// disposed here rather than left for finalization.
			if(ContainerPath != null)ContainerPath.Dispose();
			if(ContainerBackBrush != null)ContainerBackBrush.Dispose();
			if(ContainerBorderBrush != null)ContainerBorderBrush.Dispose();
			if(ContainerBorderPen != null)ContainerBorderPen.Dispose();
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// AdvancedGroupBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "AdvancedGroupBox";
			this.ResumeLayout(false);
		}
		#endregion
	}

	}
