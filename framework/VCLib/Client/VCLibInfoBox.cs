using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace VCLib.Client
{
	/// <summary>
	/// A box of facts about an object: one row per entry of CustomPaths (the caption, then the value at the path on
	/// SelectedObject). A value that is an object is a link: clicking it (Link_Click) opens the object's form
	/// in Context. Refresh reads the rows again; SettingsButton, at the top right, raises SettingsClick.
	/// </summary>
	public class VCLibInfoBox : UserControl
	{
		private readonly TableLayoutPanel rows;

		public VCLibInfoBox()
		{
			SettingsButton = new Button
			{
				Size = new Size(20, 20),
				Anchor = AnchorStyles.Top | AnchorStyles.Right,
				FlatStyle = FlatStyle.Flat,
				BackgroundImageLayout = ImageLayout.Center,
				TabStop = false
			};
			SettingsButton.FlatAppearance.BorderSize = 0;
			SettingsButton.Click += (sender, e) => OnSettingsClick(e);
			rows = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(2, 2, 24, 2) };
			rows.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			rows.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			Controls.Add(SettingsButton);
			Controls.Add(rows);
			SettingsButton.BringToFront();
			SettingsButton.Location = new Point(Width - SettingsButton.Width - 2, 2);
			CustomPaths = new Dictionary<string, Path>();
		}

		/// <summary>The button at the top right (its image is set by the owner).</summary>
		[Browsable(false)]
		public Button SettingsButton { get; private set; }

		/// <summary>Raised when SettingsButton is clicked.</summary>
		public event EventHandler SettingsClick;

		/// <summary>The context the linked objects' forms open in.</summary>
		[DefaultValue(null)]
		public string Context { get; set; }

		/// <summary>The object whose facts are shown.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BaseObject SelectedObject { get; set; }

		/// <summary>The rows: caption -> the path of the value on SelectedObject.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Dictionary<string, Path> CustomPaths { get; set; }

		public override void Refresh()
		{
			FillRows();
			base.Refresh();
		}

		protected virtual void OnSettingsClick(EventArgs e)
		{
			var handler = SettingsClick;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>Opens the form of the object in the Tag of the clicked link.</summary>
		protected virtual void Link_Click(object sender, EventArgs e)
		{
			var control = sender as Control;
			var obj = control != null ? control.Tag as BaseObject : null;
			if (obj == null)
				return;
			OpenFormProcess.Run(obj, true, Context, this);
			Refresh();
		}

		private void FillRows()
		{
			rows.SuspendLayout();
			try
			{
				foreach (Control control in rows.Controls)
					control.Dispose();
				rows.Controls.Clear();
				rows.RowCount = 0;
				if (SelectedObject == null || CustomPaths == null)
					return;
				foreach (var entry in CustomPaths)
				{
					object value;
					try
					{
						value = entry.Value == null ? null : SelectedObject.GetAttribute(entry.Value);
					}
					catch (Exception)
					{
						value = null;
					}
					var caption = new Label { Text = entry.Key + ":", AutoSize = true, Margin = new Padding(2), Font = new Font(Font, FontStyle.Bold) };
					Control shown;
					var linked = value as BaseObject;
					if (linked != null)
					{
						var link = new LinkLabel { Text = linked.ToString(), Tag = linked, AutoSize = true, Margin = new Padding(2) };
						link.Click += Link_Click;
						shown = link;
					}
					else
					{
						shown = new Label { Text = BoundValueFormat.ToText(value, null), AutoSize = true, Margin = new Padding(2) };
					}
					rows.RowCount++;
					rows.Controls.Add(caption, 0, rows.RowCount - 1);
					rows.Controls.Add(shown, 1, rows.RowCount - 1);
				}
			}
			finally
			{
				rows.ResumeLayout();
			}
		}
	}
}
