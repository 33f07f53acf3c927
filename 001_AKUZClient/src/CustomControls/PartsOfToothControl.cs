/*
 * Draws a tooth face on an inner panel as four triangles meeting at the centre, or as four
 * trapezoids around a central rectangle. Each region gets its own name text, the region under the
 * mouse gets a blue outline, and an optional sandy-brown three-sided outline can be drawn.
 * InitializeControl builds the region paths from the panel size, and both painting and GetPart
 * read that same parts array. When generalStateName is set, a single centred text replaces the
 * regions. Clicks on the inner panel are raised again as this control's own MouseClick, and
 * GetPart maps a point to a region.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace AKUZ.Client.CustomControls
{
	public class PartsOfToothControl : UserControl
	{
		/// <summary>
		/// Прорисовка частей в целом
		/// </summary>
		public bool needPaintParts = true;
		public String topName;
		public String leftName;
		public String rightName;
		public String botName;
		public String midName;
		public bool odontolith;
		public String generalStateName;

		#region Paths
		/// <summary>
		/// Region under the pointer, or null when the pointer is over none. It is set only by the
		/// mouse handlers.
		/// </summary>
		protected GraphicsPath lastPath;
		/// <summary>
		/// Index order must match the ToothPart values 0 to 4: top, left, right, bot, mid. GetPart
		/// returns (ToothPart)i and MouseMove indexes with (int)op. In the four-part layout
		/// parts[4] stays empty, and painting uses its PointCount to tell the layouts apart.
		/// </summary>
		private GraphicsPath[] parts = new GraphicsPath[5];
		protected GraphicsPath top { get { return parts[0]; } }
		protected GraphicsPath left { get { return parts[1]; } }
		protected GraphicsPath right { get { return parts[2]; } }
		protected GraphicsPath bot { get { return parts[3]; } }
		protected GraphicsPath mid { get { return parts[4]; } }
		#endregion

		#region IContainer
		/// <summary>
		/// Four points drawn as an open polyline, so three sides of the panel get a line and one
		/// side stays open.
		/// </summary>
		protected Point[] Odontolith;
		private System.Windows.Forms.Panel PartsPanel;
		private System.ComponentModel.IContainer components;
		#endregion

		#region Constructors
		public PartsOfToothControl()
		{
			InitializeComponent();
			// Empty paths let painting and GetPart run before InitializeControl; an empty path
			// draws nothing and never matches a point.
			for (int i = 0; i < parts.Length; i++)
			{
				parts[i] = new GraphicsPath();
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Needs this control already sized, because the geometry is computed once from that size.
		/// For a 50x50 panel, the five-part layout puts the centre rectangle at x 12 to 36 (50/4
		/// and 12*3) and y 13 to 36 (50/3.75 and 50/3.75*2.75, truncated). The four-part layout
		/// uses triangles meeting at (25,25).
		/// </summary>
		public void InitializeControl(bool parts4, bool bot)
		{
			if (PartsPanel != null)
			{
				// PartsPanel's parent is this control, so the panel takes this control's size.
				PartsPanel.Size = PartsPanel.Parent.Size;
				// New paths replace the old ones, so a repeated call does not add polygons on top
				// of earlier geometry.
				for (int i = 0; i < parts.Length; i++)
				{
					parts[i] = new GraphicsPath();
				}
				if (parts4)
				{
					left.AddPolygon(new Point[] { 
						new Point(0, 0), 
						new Point(PartsPanel.Size.Width / 2, PartsPanel.Size.Height / 2), 
						new Point(0, PartsPanel.Size.Height) 
					});
					top.AddPolygon(new Point[] { 
						new Point(0, 0), 
						new Point(PartsPanel.Size.Width / 2, PartsPanel.Size.Height / 2), 
						new Point(PartsPanel.Size.Width, 0) 
					});
					right.AddPolygon(new Point[] { 
						new Point(PartsPanel.Size.Width, 0), 
						new Point(PartsPanel.Size.Width / 2, PartsPanel.Size.Height / 2), 
						new Point(PartsPanel.Size.Width, PartsPanel.Size.Height) 
					});
					this.bot.AddPolygon(new Point[] { 
						new Point(PartsPanel.Size.Width, PartsPanel.Size.Height), 
						new Point(PartsPanel.Size.Width / 2, PartsPanel.Size.Height / 2), 
						new Point(0, PartsPanel.Size.Height) 
					});
				}
				else
				{
					top.AddPolygon(new Point[] { 
						new Point(0, 0), 
						new Point(PartsPanel.Size.Width / 4, (int)(PartsPanel.Size.Height / 3.75)), 
						new Point(PartsPanel.Size.Width / 4 * 3, (int)(PartsPanel.Size.Height / 3.75)), 
						new Point(PartsPanel.Size.Width, 0) 
					});
					left.AddPolygon(new Point[] { 
						new Point(0, 0), 
						new Point(PartsPanel.Size.Width / 4, (int)(PartsPanel.Size.Height / 3.75)), 
						new Point(PartsPanel.Size.Width / 4, (int)(PartsPanel.Size.Height / 3.75 * 2.75)), 
						new Point(0, PartsPanel.Size.Height) 
					});
					right.AddPolygon(new Point[] { 
						new Point(PartsPanel.Size.Width, 0), 
						new Point(PartsPanel.Size.Width / 4 * 3, (int)(PartsPanel.Size.Height / 3.75)), 
						new Point(PartsPanel.Size.Width / 4 * 3, (int)(PartsPanel.Size.Height / 3.75 * 2.75)), 
						new Point(PartsPanel.Size.Width, PartsPanel.Size.Height) 
					});
					this.bot.AddPolygon(new Point[] { 
						new Point(PartsPanel.Size.Width, PartsPanel.Size.Height), 
						new Point(PartsPanel.Size.Width / 4 * 3, (int)(PartsPanel.Size.Height / 3.75 * 2.75)), 
						new Point(PartsPanel.Size.Width / 4, (int)(PartsPanel.Size.Height / 3.75 * 2.75)), 
						new Point(0, PartsPanel.Size.Height) 
					});
					mid.AddPolygon(new Point[] { 
						new Point(PartsPanel.Size.Width / 4, (int)(PartsPanel.Size.Height / 3.75)), 
						new Point(PartsPanel.Size.Width / 4 * 3, (int)(PartsPanel.Size.Height / 3.75)), 
						new Point(PartsPanel.Size.Width / 4 * 3, (int)(PartsPanel.Size.Height / 3.75 * 2.75)), 
						new Point(PartsPanel.Size.Width / 4, (int)(PartsPanel.Size.Height / 3.75 * 2.75)) 
					});


				}
				// The parameter hides the bot property, which is why the polygons above use
				// this.bot. When true, the outline runs down the left, along the bottom and up the
				// right, leaving the top open. When false, the bottom is left open instead.
				// Drawing stops 3 pixels short of the far edges.
				if (bot == true)
				{
					Odontolith = new Point[] { 
						new Point(0, 0), 
						new Point(0, PartsPanel.Height - 3), 
						new Point(PartsPanel.Size.Width - 3, PartsPanel.Height - 3), 
						new Point(PartsPanel.Size.Width - 3, 0)
					};
				}
				else
				{
					Odontolith = new Point[] { 
						new Point(0, PartsPanel.Height - 3), 
						new Point(0, 0), 
						new Point(PartsPanel.Size.Width - 3, 0), 
						new Point(PartsPanel.Size.Width - 3, PartsPanel.Height - 3)
					};
				}
				PartsPanel.Invalidate();
			}
		}
		#endregion

		#region Draw
		private void panel1_Paint(object sender, PaintEventArgs e)
		{
			// Skipped in the designer, where InitializeControl has not set the paths or
			// Odontolith.
			if (!DesignMode)
			{
				e.Graphics.Clear(Color.White);
				if (needPaintParts == true)
				{
					if (String.IsNullOrEmpty(generalStateName))
					{
						using (Pen p = new Pen(Brushes.Black))
						{
							p.Width = 2;
							for (int i = 0; i < parts.Length; i++)
							{
								e.Graphics.DrawPath(p, parts[i]);
								// Same value on every pass: true only when the mid path has
								// points, meaning the five-part layout.
								bool parts5 = (parts[4].PointCount > 0);
								SizeF s;
								using (Font Font = new Font(this.Font.FontFamily, 7))
								{
									using (SolidBrush br = new SolidBrush(Color.Black))
									{
										// Regions are told apart by comparing them with the path
										// properties. A continue after an empty name skips only
										// the label, because the outline was already drawn above.
										if (top == parts[i])
										{
											if (String.IsNullOrEmpty(topName)) continue;
											s = e.Graphics.MeasureString(topName, Font);
											e.Graphics.DrawString(topName, Font, br, GetPoint(e, parts5, ToothPart.Top, s));
										}
										else if (left == parts[i])
										{
											if (String.IsNullOrEmpty(leftName)) continue;
											s = e.Graphics.MeasureString(leftName, Font);
											if (parts5 == true)
											{
												// In the five-part layout, side labels are drawn
												// vertically, and GetPoint swaps the measured width
												// and height for Left and Right to match.
												using (StringFormat sf = new StringFormat(StringFormatFlags.DirectionVertical))
												{
													e.Graphics.DrawString(leftName, Font, br, GetPoint(e, parts5, ToothPart.Left, s), sf);
												}
											}
											else
											{
												e.Graphics.DrawString(leftName, Font, br, GetPoint(e, parts5, ToothPart.Left, s));
											}
										}
										else if (right == parts[i])
										{
											if (String.IsNullOrEmpty(rightName)) continue;
											s = e.Graphics.MeasureString(rightName, Font);
											if (parts5 == true)
											{
												using (StringFormat sf = new StringFormat(StringFormatFlags.DirectionVertical))
												{
													e.Graphics.DrawString(rightName, Font, br, GetPoint(e, parts5, ToothPart.Right, s), sf);
												}
											}
											else
											{
												e.Graphics.DrawString(rightName, Font, br, GetPoint(e, parts5, ToothPart.Right, s));
											}
										}
										else if (bot == parts[i])
										{
											if (String.IsNullOrEmpty(botName)) continue;
											s = e.Graphics.MeasureString(botName, Font);
											e.Graphics.DrawString(botName, Font, br, GetPoint(e, parts5, ToothPart.Bot, s));
										}
										else if (mid == parts[i] && !String.IsNullOrEmpty(midName))
										{
											s = e.Graphics.MeasureString(midName, Font);
											e.Graphics.DrawString(midName, Font, br, GetPoint(e, parts5, ToothPart.Mid, s));
										}
									}
								}
							}
						}
						#region LastPath
						// The hover outline and then the odontolith outline are drawn after the
						// regions so they lie on top. Neither is drawn while generalStateName is
						// set.
						if (lastPath != null)
						{
							using (Pen p = new Pen(Brushes.Blue))
							{
								p.Width = 4;
								e.Graphics.DrawPath(p, lastPath);
							}
						}
						#endregion
						#region Odontolith
						if (odontolith == true)
						{
							using (Pen p = new Pen(Brushes.SandyBrown))
							{
								p.Width = 5;
								e.Graphics.DrawLines(p, Odontolith);
							}
						}
						#endregion
					}
					else
					{
						using (SolidBrush br = new SolidBrush(Color.Black))
						{
							SizeF s;
							using (Font Font = new Font(this.Font.FontFamily, 7))
							{
								s = e.Graphics.MeasureString(generalStateName, Font);
								// Centres the text. With a 50x50 panel and text measuring 30x11,
								// the origin is (25-15, 25-5.5), giving (10,19).
								e.Graphics.DrawString(generalStateName, Font, br, new Point((int)(PartsPanel.Size.Width / 2 - s.Width / 2), (int)(PartsPanel.Size.Height / 2 - s.Height / 2)));
							}
						}
					}
				}
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Repaints only when the hovered region changes, including moving onto or off every
		/// region.
		/// </summary>
		private void panel1_MouseMove(object sender, MouseEventArgs e)
		{
			GraphicsPath gp = null;
			ToothPart op = GetPart(e.Location);
			if (op != ToothPart.None)
			{
				gp = parts[(int)op];
			}
			if (!Object.Equals(gp, lastPath))
			{
				lastPath = gp;
				PartsPanel.Invalidate();
			}
		}

		/// <summary>
		/// Tests regions in index order and returns the first that contains the point. A point on a
		/// shared edge therefore goes to the lower index, for example top before left. The point is
		/// in PartsPanel coordinates, and the result is None if no region contains it.
		/// </summary>
		public ToothPart GetPart(Point p)
		{
			for (int i = 0; i < parts.Length; i++)
			{
				using (Region r = new Region(parts[i]))
				{
					if (r.IsVisible(p))
					{
						return (ToothPart)i;
					}
				}
			}
			return ToothPart.None;
		}

		private void panel1_MouseLeave(object sender, EventArgs e)
		{
			// Clears the highlight once the pointer leaves the panel, because MouseMove no longer
			// fires.
			lastPath = null;
			PartsPanel.Invalidate();
		}

		private void PartsPanel_MouseClick(object sender, MouseEventArgs e)
		{
			// The arguments are passed on unchanged. PartsPanel sits at (0,0) in this control, so
			// the location also holds in this control's coordinates.
			OnMouseClick(e);
		}
		#endregion

		#region Misc
		/// <summary>
		/// Returns the top-left corner for a label so the label is centred on an anchor inside its
		/// region. The panel size is divided as integers before the float offset is subtracted. For
		/// example, the four-part Top label on a 50x50 panel with text 10x11 gives x 25-5 = 20 and
		/// y 8-5.5 = 2.5, truncated to 2. Parts without a case return (0,0).
		/// </summary>
		internal Point GetPoint(PaintEventArgs e, bool parts5, ToothPart p, SizeF s)
		{
			Point cord = new Point(0, 0);
			if (!parts5)
			{
				switch (p)
				{
					case ToothPart.Top:
						cord = new Point((int)((PartsPanel.Size.Width / 2) - (s.Width / 2)), (int)((PartsPanel.Size.Height / 6) - (s.Height / 2)));
						break;
					case ToothPart.Left:
						cord = new Point((int)((PartsPanel.Size.Width / 4) - (s.Width / 1.9)), (int)((PartsPanel.Size.Height / 2) - (s.Height / 2)));
						break;
					case ToothPart.Right:
						cord = new Point((int)(((PartsPanel.Size.Width / 4) * 3.3) - (s.Width / 2)), (int)((PartsPanel.Size.Height / 2) - (s.Height / 2)));
						break;
					case ToothPart.Bot:
						cord = new Point((int)((PartsPanel.Size.Width / 2) - (s.Width / 2)), (int)(((PartsPanel.Size.Height / 4) * 3.4) - (s.Height / 2)));
						break;
				}
			}
			else
			{
				switch (p)
				{
					case ToothPart.Top:
						cord = new Point((int)((PartsPanel.Size.Width / 2) - (s.Width / 2)), (int)((PartsPanel.Size.Height / 7.5) - (s.Height / 2)));
						break;
					case ToothPart.Left:
						// Because the label is vertical, its measured height sets the horizontal
						// offset and its width sets the vertical offset.
						cord = new Point((int)((PartsPanel.Size.Width / 9) - (s.Height / 2)), (int)((PartsPanel.Size.Height / 2) - (s.Width / 2)));
						break;
					case ToothPart.Right:
						cord = new Point((int)(((PartsPanel.Size.Width / 8) * 6.8) - (s.Height / 2)), (int)((PartsPanel.Size.Height / 2) - (s.Width / 2)));
						break;
					case ToothPart.Bot:
						cord = new Point((int)((PartsPanel.Size.Width / 2) - (s.Width / 2)), (int)(((PartsPanel.Size.Height / 7.6) * 6.4) - (s.Height / 2)));
						break;
					case ToothPart.Mid:
						cord = new Point((int)((PartsPanel.Size.Width / 2) - (s.Width / 2)), (int)((PartsPanel.Size.Height / 2) - (s.Height / 2)));
						break;
				}
			}
			return cord;
		}
		#endregion

		#region Component Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
				
		private void InitializeComponent()
		{
			this.PartsPanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// PartsPanel
			// 
			this.PartsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PartsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PartsPanel.Location = new System.Drawing.Point(0, 0);
			this.PartsPanel.Name = "PartsPanel";
			this.PartsPanel.Size = new System.Drawing.Size(50, 50);
			this.PartsPanel.TabIndex = 0;
			this.PartsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			this.PartsPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PartsPanel_MouseClick);
			this.PartsPanel.MouseLeave += new System.EventHandler(this.panel1_MouseLeave);
			this.PartsPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
			// 
			// PartsOfToothControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PartsPanel);
			this.Name = "PartsOfToothControl";
			this.Size = new System.Drawing.Size(50, 50);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
