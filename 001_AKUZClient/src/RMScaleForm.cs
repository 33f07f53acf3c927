/*
 * Shows a rating scale on a fixed-size, scrollable form where the user picks one score with a
 * radio button. On load, Data is read as a list of radio names to re-check, and every radio is
 * disabled when ForceReadOnly is set. CanClose uses IsValid, which requires a checked radio in the
 * left column unless the close discards data. Closing then walks the control tree and stores the
 * chosen score together with the checked names in Data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class RMScaleForm : BaseForm
	{
		private IContainer components;

		private Panel panel1;

		private Panel panel3;

		private Panel panel2;

		private RadioButton radioButton5;

		private RadioButton radioButton4;

		private RadioButton radioButton3;

		private RadioButton radioButton2;

		private RadioButton radioButton6;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel4;

		private Panel panel4;

		private Panel panel6;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel7;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel6;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel5;

		private Panel panel5;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel1;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel3;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel2;

		private RadioButton radioButton1;

		private Panel panel7;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel8;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel10;

		private Panel panel10;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel13;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel12;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel11;

		private Panel panel9;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel9;

		private Panel panel8;

		private Panel panel11;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel16;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel15;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel14;

		private Panel panel15;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel28;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel27;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel26;

		private Panel panel14;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel22;

		private Panel panel12;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel20;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel19;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel18;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel21;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel17;

		private Panel panel13;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel25;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel24;

		private VCLib.WinForms.Controls.HtmlLabel htmlLabel23;

		private RadioButton radioButton7;

		public bool DiscardData;

		private CommandCollection formCommands;

		/// <summary>
		/// Running total built by GetScaleIndex; Closing resets it to 0 before each walk.
		/// </summary>
		private int ScaleIndex;

		private object data;

		public override string Caption
		{
			get
			{
				return "Шкала реабилитационной маршрутизации";
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public override CommandCollection FormCommands
		{
			get
			{
				// The collection is built once on first read and reused afterwards; it holds only
				// the default OK command.
				if (this.formCommands == null)
				{
					this.formCommands = new CommandCollection();
					this.formCommands.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
				}
				return this.formCommands;
			}
		}

		private List<string> checkedItems = new List<string>();

		public RMScaleForm()
		{
			this.InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The cast throws for any type other than List<string>, and names that match no radio
			// are ignored.
			if (Data != null)
			{
				this.checkedItems = (List<string>)Data;
				foreach (string str in this.checkedItems)
				{
					CheckedControlByName(this, str);
				}
			}
			if (ForceReadOnly)
			{
				DisableRadio(this);
			}
		}

		public override bool CanClose(bool discardData)
		{
			// IsValid always runs, but its result only matters when data is kept; with discardData
			// true, the base result alone decides.
			bool isValid = IsValid();
			bool flag = base.CanClose(discardData);
			if (!discardData && !isValid)
			{
				MessageBox.Show("Необходимо выбрать оценку!", "Недостаточно данных для сохранения", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			return flag;
		}

		public override bool IsValid()
		{
			bool flag = base.IsValid();
			bool flag2 = true;
			if (flag)
			{
				// Every child of panel2 is cast to RadioButton, so adding any other control type
				// there makes this loop throw. If panel2 had no children, flag2 would stay true
				// and the form would count as valid.
				foreach (RadioButton radioButton in this.panel2.Controls)
				{
					flag2 = false;
					if (radioButton.Checked)
					{
						flag2 = true;
						break;
					}
				}
				if (!flag2)
				{
					return false;
				}
			}
			return flag;
		}

		/// <summary>
		/// Recurses through every nested container, so radios in any panel are disabled, not just
		/// direct children.
		/// </summary>
		private void DisableRadio(Control control)
		{
			RadioButton radioButton = control as RadioButton;
			if (radioButton != null)
			{
				radioButton.Enabled = false;
			}
			foreach (Control control2 in control.Controls)
			{
				this.DisableRadio(control2);
			}
		}

		/// <summary>
		/// Depth-first search that keeps walking after a match, so radios sharing a name would all
		/// be checked.
		/// </summary>
		private void CheckedControlByName(Control control, string controlName)
		{
			RadioButton radioButton = control as RadioButton;
			if (radioButton != null && radioButton.Name == controlName)
			{
				radioButton.Checked = true;
				return;
			}
			foreach (Control control2 in control.Controls)
			{
				this.CheckedControlByName(control2, controlName);
			}
		}

		private RadioButton GetRadioByName(Control control, string find)
		{
			RadioButton radioButton = control as RadioButton;
			if (radioButton != null && radioButton.Name == find)
			{
				return radioButton;
			}
			foreach (Control control2 in control.Controls)
			{
				RadioButton radioByName = this.GetRadioByName(control2, find);
				if (radioByName != null)
				{
					return radioByName;
				}
			}
			return null;
		}

		/// <summary>
		/// Records each checked radio's name and adds the digit in its first text character.
		/// Example: radioButton5 ("3 балла") gives Substring(0,1) = "3", so ScaleIndex grows by 3.
		/// Text without a leading digit adds nothing, but the name is still recorded. All radios
		/// share panel2, so only one can be checked and the total is that single score.
		/// </summary>
		private void GetScaleIndex(Control control)
		{
			RadioButton radioButton = control as RadioButton;
			if (radioButton != null && radioButton.Checked)
			{
				this.checkedItems.Add(radioButton.Name);
				int num = 0;
				if (int.TryParse(radioButton.Text.Substring(0, 1), out num))
				{
					this.ScaleIndex += num;
				}
			}
			foreach (Control control2 in control.Controls)
			{
				this.GetScaleIndex(control2);
			}
		}

		public override object Data
		{
			get
			{
				return this.data;
			}
			set
			{
				this.data = value;
			}
		}

		public override void Closing(bool discardData)
		{
			if (!discardData)
			{
				// A fresh list and a zero total are needed because GetScaleIndex only appends and
				// adds.
				this.checkedItems = new List<string>();
				this.ScaleIndex = 0;
				this.GetScaleIndex(this);
				// Data holds a KeyValuePair<int, List<string>> from here on, unlike the
				// List<string> that OnLoad reads.
				this.Data = new KeyValuePair<int, List<string>>(this.ScaleIndex, this.checkedItems);
			}
			else
			{
				this.Data = null;
			}
			base.Closing(discardData);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Escape starts the close process, and the key is still passed on to base handling.
			if (keyData == Keys.Escape)
			{
				PriteTra.Processes.UI.CloseFormProcess.Run(this, false);
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Radio buttons sit at hard-coded Y positions in panel2 that line up with rows in panel6,
		/// and nothing links them, so resizing a row means moving its radio by hand. Equal minimum
		/// and maximum sizes fix the form at 878×518 while panel1 scrolls the 2664-pixel-tall
		/// content.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(RMScaleForm));
			this.panel1 = new Panel();
			this.panel4 = new Panel();
			this.panel3 = new Panel();
			this.panel2 = new Panel();
			this.radioButton6 = new RadioButton();
			this.radioButton5 = new RadioButton();
			this.radioButton4 = new RadioButton();
			this.radioButton3 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.panel5 = new Panel();
			this.panel6 = new Panel();
			this.radioButton1 = new RadioButton();
			this.panel7 = new Panel();
			this.panel8 = new Panel();
			this.panel9 = new Panel();
			this.panel10 = new Panel();
			this.panel11 = new Panel();
			this.panel12 = new Panel();
			this.panel13 = new Panel();
			this.radioButton7 = new RadioButton();
			this.panel14 = new Panel();
			this.panel15 = new Panel();
			this.htmlLabel28 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel27 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel26 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel22 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel20 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel19 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel18 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel21 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel16 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel15 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel14 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel17 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel25 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel24 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel23 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel10 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel13 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel12 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel11 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel9 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel5 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel6 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel7 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel8 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel4 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel1 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel3 = new VCLib.WinForms.Controls.HtmlLabel();
			this.htmlLabel2 = new VCLib.WinForms.Controls.HtmlLabel();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panel15.SuspendLayout();
			base.SuspendLayout();
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new global::System.Drawing.Point(0, 0);
			this.panel1.Margin = new Padding(4, 3, 4, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new global::System.Drawing.Size(878, 518);
			this.panel1.TabIndex = 0;
			this.panel4.Dock = DockStyle.Fill;
			this.panel4.Location = new global::System.Drawing.Point(91, 2664);
			this.panel4.Name = "panel4";
			this.panel4.Size = new global::System.Drawing.Size(770, 0);
			this.panel4.TabIndex = 2;
			this.panel3.BackColor = SystemColors.Info;
			this.panel3.Controls.Add(this.panel6);
			this.panel3.Controls.Add(this.panel5);
			this.panel3.Dock = DockStyle.Top;
			this.panel3.Location = new global::System.Drawing.Point(91, 0);
			this.panel3.Margin = new Padding(4, 3, 4, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new global::System.Drawing.Size(770, 2664);
			this.panel3.TabIndex = 1;
			this.panel2.BackColor = SystemColors.ButtonShadow;
			this.panel2.Controls.Add(this.radioButton7);
			this.panel2.Controls.Add(this.radioButton1);
			this.panel2.Controls.Add(this.radioButton6);
			this.panel2.Controls.Add(this.radioButton5);
			this.panel2.Controls.Add(this.radioButton4);
			this.panel2.Controls.Add(this.radioButton3);
			this.panel2.Controls.Add(this.radioButton2);
			this.panel2.Dock = DockStyle.Left;
			this.panel2.Location = new global::System.Drawing.Point(0, 0);
			this.panel2.Margin = new Padding(4, 3, 4, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new global::System.Drawing.Size(91, 2664);
			this.panel2.TabIndex = 0;
			this.radioButton6.AutoSize = true;
			this.radioButton6.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.radioButton6.Location = new global::System.Drawing.Point(11, 1364);
			this.radioButton6.Margin = new Padding(4, 3, 4, 3);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new global::System.Drawing.Size(73, 21);
			this.radioButton6.TabIndex = 4;
			this.radioButton6.Text = "4 балла";
			this.radioButton6.UseVisualStyleBackColor = true;
			this.radioButton5.AutoSize = true;
			this.radioButton5.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.radioButton5.Location = new global::System.Drawing.Point(10, 996);
			this.radioButton5.Margin = new Padding(4, 3, 4, 3);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new global::System.Drawing.Size(73, 21);
			this.radioButton5.TabIndex = 3;
			this.radioButton5.Text = "3 балла";
			this.radioButton5.UseVisualStyleBackColor = true;
			this.radioButton4.AutoSize = true;
			this.radioButton4.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.radioButton4.Location = new global::System.Drawing.Point(10, 427);
			this.radioButton4.Margin = new Padding(4, 3, 4, 3);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new global::System.Drawing.Size(73, 21);
			this.radioButton4.TabIndex = 2;
			this.radioButton4.Text = "2 балла";
			this.radioButton4.UseVisualStyleBackColor = true;
			this.radioButton3.AutoSize = true;
			this.radioButton3.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.radioButton3.Location = new global::System.Drawing.Point(11, 129);
			this.radioButton3.Margin = new Padding(4, 3, 4, 3);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new global::System.Drawing.Size(73, 21);
			this.radioButton3.TabIndex = 1;
			this.radioButton3.Text = "1 балла";
			this.radioButton3.UseVisualStyleBackColor = true;
			this.radioButton2.AutoSize = true;
			this.radioButton2.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.radioButton2.Location = new global::System.Drawing.Point(11, 85);
			this.radioButton2.Margin = new Padding(4, 3, 4, 3);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new global::System.Drawing.Size(66, 21);
			this.radioButton2.TabIndex = 0;
			this.radioButton2.Text = "0 балл";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.panel5.Controls.Add(this.htmlLabel1);
			this.panel5.Controls.Add(this.htmlLabel3);
			this.panel5.Controls.Add(this.htmlLabel2);
			this.panel5.Dock = DockStyle.Top;
			this.panel5.Location = new global::System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new global::System.Drawing.Size(770, 71);
			this.panel5.TabIndex = 1;
			this.panel6.Controls.Add(this.panel15);
			this.panel6.Controls.Add(this.panel14);
			this.panel6.Controls.Add(this.panel12);
			this.panel6.Controls.Add(this.htmlLabel21);
			this.panel6.Controls.Add(this.panel11);
			this.panel6.Controls.Add(this.htmlLabel17);
			this.panel6.Controls.Add(this.panel13);
			this.panel6.Controls.Add(this.htmlLabel10);
			this.panel6.Controls.Add(this.panel10);
			this.panel6.Controls.Add(this.panel9);
			this.panel6.Controls.Add(this.panel7);
			this.panel6.Controls.Add(this.panel8);
			this.panel6.Controls.Add(this.htmlLabel4);
			this.panel6.Dock = DockStyle.Fill;
			this.panel6.Location = new global::System.Drawing.Point(0, 71);
			this.panel6.Name = "panel6";
			this.panel6.Size = new global::System.Drawing.Size(770, 2593);
			this.panel6.TabIndex = 2;
			this.radioButton1.AutoSize = true;
			this.radioButton1.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.radioButton1.Location = new global::System.Drawing.Point(11, 1923);
			this.radioButton1.Margin = new Padding(4, 3, 4, 3);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new global::System.Drawing.Size(73, 21);
			this.radioButton1.TabIndex = 4;
			this.radioButton1.Text = "5 балла";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.panel7.Controls.Add(this.htmlLabel5);
			this.panel7.Controls.Add(this.htmlLabel6);
			this.panel7.Controls.Add(this.htmlLabel7);
			this.panel7.Dock = DockStyle.Top;
			this.panel7.Location = new global::System.Drawing.Point(0, 94);
			this.panel7.Name = "panel7";
			this.panel7.Size = new global::System.Drawing.Size(770, 255);
			this.panel7.TabIndex = 1;
			this.panel8.Controls.Add(this.htmlLabel8);
			this.panel8.Dock = DockStyle.Top;
			this.panel8.Location = new global::System.Drawing.Point(0, 48);
			this.panel8.Name = "panel8";
			this.panel8.Size = new global::System.Drawing.Size(770, 46);
			this.panel8.TabIndex = 2;
			this.panel9.Controls.Add(this.htmlLabel9);
			this.panel9.Dock = DockStyle.Top;
			this.panel9.Location = new global::System.Drawing.Point(0, 349);
			this.panel9.Name = "panel9";
			this.panel9.Size = new global::System.Drawing.Size(770, 38);
			this.panel9.TabIndex = 3;
			this.panel10.Controls.Add(this.htmlLabel13);
			this.panel10.Controls.Add(this.htmlLabel12);
			this.panel10.Controls.Add(this.htmlLabel11);
			this.panel10.Dock = DockStyle.Top;
			this.panel10.Location = new global::System.Drawing.Point(0, 387);
			this.panel10.Name = "panel10";
			this.panel10.Size = new global::System.Drawing.Size(770, 533);
			this.panel10.TabIndex = 4;
			this.panel11.Controls.Add(this.htmlLabel16);
			this.panel11.Controls.Add(this.htmlLabel15);
			this.panel11.Controls.Add(this.htmlLabel14);
			this.panel11.Dock = DockStyle.Top;
			this.panel11.Location = new global::System.Drawing.Point(0, 1320);
			this.panel11.Name = "panel11";
			this.panel11.Size = new global::System.Drawing.Size(770, 523);
			this.panel11.TabIndex = 5;
			this.panel12.Controls.Add(this.htmlLabel20);
			this.panel12.Controls.Add(this.htmlLabel19);
			this.panel12.Controls.Add(this.htmlLabel18);
			this.panel12.Dock = DockStyle.Top;
			this.panel12.Location = new global::System.Drawing.Point(0, 1879);
			this.panel12.Name = "panel12";
			this.panel12.Size = new global::System.Drawing.Size(770, 347);
			this.panel12.TabIndex = 6;
			this.panel13.Controls.Add(this.htmlLabel25);
			this.panel13.Controls.Add(this.htmlLabel24);
			this.panel13.Controls.Add(this.htmlLabel23);
			this.panel13.Dock = DockStyle.Top;
			this.panel13.Location = new global::System.Drawing.Point(0, 954);
			this.panel13.Name = "panel13";
			this.panel13.Size = new global::System.Drawing.Size(770, 330);
			this.panel13.TabIndex = 7;
			this.radioButton7.AutoSize = true;
			this.radioButton7.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.radioButton7.Location = new global::System.Drawing.Point(11, 2304);
			this.radioButton7.Margin = new Padding(4, 3, 4, 3);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new global::System.Drawing.Size(73, 21);
			this.radioButton7.TabIndex = 4;
			this.radioButton7.Text = "6 балла";
			this.radioButton7.UseVisualStyleBackColor = true;
			this.panel14.Controls.Add(this.htmlLabel22);
			this.panel14.Dock = DockStyle.Top;
			this.panel14.Location = new global::System.Drawing.Point(0, 2226);
			this.panel14.Name = "panel14";
			this.panel14.Size = new global::System.Drawing.Size(770, 35);
			this.panel14.TabIndex = 8;
			this.panel15.Controls.Add(this.htmlLabel28);
			this.panel15.Controls.Add(this.htmlLabel27);
			this.panel15.Controls.Add(this.htmlLabel26);
			this.panel15.Dock = DockStyle.Top;
			this.panel15.Location = new global::System.Drawing.Point(0, 2261);
			this.panel15.Name = "panel15";
			this.panel15.Size = new global::System.Drawing.Size(770, 330);
			this.panel15.TabIndex = 8;
			this.htmlLabel28.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel28.Dock = DockStyle.Left;
			this.htmlLabel28.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel28.Location = new global::System.Drawing.Point(512, 0);
			this.htmlLabel28.Name = "htmlLabel28";
			this.htmlLabel28.Size = new global::System.Drawing.Size(258, 330);
			this.htmlLabel28.TabIndex = 0;
			this.htmlLabel27.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel27.Dock = DockStyle.Left;
			this.htmlLabel27.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel27.Location = new global::System.Drawing.Point(256, 0);
			this.htmlLabel27.Name = "htmlLabel27";
			this.htmlLabel27.Size = new global::System.Drawing.Size(256, 330);
			this.htmlLabel27.TabIndex = 0;
			this.htmlLabel26.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel26.Dock = DockStyle.Left;
			this.htmlLabel26.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel26.Location = new global::System.Drawing.Point(0, 0);
			this.htmlLabel26.Name = "htmlLabel26";
			this.htmlLabel26.Size = new global::System.Drawing.Size(256, 330);
			this.htmlLabel26.TabIndex = 0;
			this.htmlLabel26.Text = componentResourceManager.GetString("htmlLabel26.Text");
			this.htmlLabel22.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel22.Dock = DockStyle.Fill;
			this.htmlLabel22.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel22.Location = new global::System.Drawing.Point(0, 0);
			this.htmlLabel22.Name = "htmlLabel22";
			this.htmlLabel22.Size = new global::System.Drawing.Size(770, 35);
			this.htmlLabel22.TabIndex = 0;
			this.htmlLabel22.Text = "<b>Нарушение функционирования и ограничение жизнедеятельности крайней степени тяжести<b>";
			this.htmlLabel20.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel20.Dock = DockStyle.Left;
			this.htmlLabel20.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel20.Location = new global::System.Drawing.Point(512, 0);
			this.htmlLabel20.Name = "htmlLabel20";
			this.htmlLabel20.Size = new global::System.Drawing.Size(258, 347);
			this.htmlLabel20.TabIndex = 0;
			this.htmlLabel20.Text = componentResourceManager.GetString("htmlLabel20.Text");
			this.htmlLabel19.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel19.Dock = DockStyle.Left;
			this.htmlLabel19.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel19.Location = new global::System.Drawing.Point(256, 0);
			this.htmlLabel19.Name = "htmlLabel19";
			this.htmlLabel19.Size = new global::System.Drawing.Size(256, 347);
			this.htmlLabel19.TabIndex = 0;
			this.htmlLabel19.Text = componentResourceManager.GetString("htmlLabel19.Text");
			this.htmlLabel18.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel18.Dock = DockStyle.Left;
			this.htmlLabel18.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel18.Location = new global::System.Drawing.Point(0, 0);
			this.htmlLabel18.Name = "htmlLabel18";
			this.htmlLabel18.Size = new global::System.Drawing.Size(256, 347);
			this.htmlLabel18.TabIndex = 0;
			this.htmlLabel18.Text = componentResourceManager.GetString("htmlLabel18.Text");
			this.htmlLabel21.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel21.Dock = DockStyle.Top;
			this.htmlLabel21.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel21.Location = new global::System.Drawing.Point(0, 1843);
			this.htmlLabel21.Name = "htmlLabel21";
			this.htmlLabel21.Size = new global::System.Drawing.Size(770, 36);
			this.htmlLabel21.TabIndex = 0;
			this.htmlLabel21.Text = "<b>Грубое нарушение функционирования и ограничение жизнедеятельности</b>";
			this.htmlLabel16.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel16.Dock = DockStyle.Left;
			this.htmlLabel16.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel16.Location = new global::System.Drawing.Point(512, 0);
			this.htmlLabel16.Name = "htmlLabel16";
			this.htmlLabel16.Size = new global::System.Drawing.Size(258, 523);
			this.htmlLabel16.TabIndex = 0;
			this.htmlLabel16.Text = componentResourceManager.GetString("htmlLabel16.Text");
			this.htmlLabel15.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel15.Dock = DockStyle.Left;
			this.htmlLabel15.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel15.Location = new global::System.Drawing.Point(256, 0);
			this.htmlLabel15.Name = "htmlLabel15";
			this.htmlLabel15.Size = new global::System.Drawing.Size(256, 523);
			this.htmlLabel15.TabIndex = 0;
			this.htmlLabel15.Text = componentResourceManager.GetString("htmlLabel15.Text");
			this.htmlLabel14.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel14.Dock = DockStyle.Left;
			this.htmlLabel14.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel14.Location = new global::System.Drawing.Point(0, 0);
			this.htmlLabel14.Name = "htmlLabel14";
			this.htmlLabel14.Size = new global::System.Drawing.Size(256, 523);
			this.htmlLabel14.TabIndex = 0;
			this.htmlLabel14.Text = componentResourceManager.GetString("htmlLabel14.Text");
			this.htmlLabel17.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel17.Dock = DockStyle.Top;
			this.htmlLabel17.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel17.Location = new global::System.Drawing.Point(0, 1284);
			this.htmlLabel17.Name = "htmlLabel17";
			this.htmlLabel17.Size = new global::System.Drawing.Size(770, 36);
			this.htmlLabel17.TabIndex = 0;
			this.htmlLabel17.Text = "<b>Выраженное нарушение функционирования и ограничение жизнедеятельности</b>";
			this.htmlLabel25.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel25.Dock = DockStyle.Left;
			this.htmlLabel25.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel25.Location = new global::System.Drawing.Point(512, 0);
			this.htmlLabel25.Name = "htmlLabel25";
			this.htmlLabel25.Size = new global::System.Drawing.Size(258, 330);
			this.htmlLabel25.TabIndex = 0;
			this.htmlLabel25.Text = componentResourceManager.GetString("htmlLabel25.Text");
			this.htmlLabel24.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel24.Dock = DockStyle.Left;
			this.htmlLabel24.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel24.Location = new global::System.Drawing.Point(256, 0);
			this.htmlLabel24.Name = "htmlLabel24";
			this.htmlLabel24.Size = new global::System.Drawing.Size(256, 330);
			this.htmlLabel24.TabIndex = 0;
			this.htmlLabel24.Text = componentResourceManager.GetString("htmlLabel24.Text");
			this.htmlLabel23.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel23.Dock = DockStyle.Left;
			this.htmlLabel23.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel23.Location = new global::System.Drawing.Point(0, 0);
			this.htmlLabel23.Name = "htmlLabel23";
			this.htmlLabel23.Size = new global::System.Drawing.Size(256, 330);
			this.htmlLabel23.TabIndex = 0;
			this.htmlLabel23.Text = componentResourceManager.GetString("htmlLabel23.Text");
			this.htmlLabel10.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel10.Dock = DockStyle.Top;
			this.htmlLabel10.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel10.Location = new global::System.Drawing.Point(0, 920);
			this.htmlLabel10.Name = "htmlLabel10";
			this.htmlLabel10.Size = new global::System.Drawing.Size(770, 34);
			this.htmlLabel10.TabIndex = 0;
			this.htmlLabel10.Text = "<b>Умеренное нарушение функционирования и ограничение жизнедеятельности</b>";
			this.htmlLabel13.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel13.Dock = DockStyle.Left;
			this.htmlLabel13.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel13.Location = new global::System.Drawing.Point(510, 0);
			this.htmlLabel13.Name = "htmlLabel13";
			this.htmlLabel13.Size = new global::System.Drawing.Size(260, 533);
			this.htmlLabel13.TabIndex = 0;
			this.htmlLabel13.Text = componentResourceManager.GetString("htmlLabel13.Text");
			this.htmlLabel12.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel12.Dock = DockStyle.Left;
			this.htmlLabel12.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel12.Location = new global::System.Drawing.Point(255, 0);
			this.htmlLabel12.Name = "htmlLabel12";
			this.htmlLabel12.Size = new global::System.Drawing.Size(255, 533);
			this.htmlLabel12.TabIndex = 0;
			this.htmlLabel12.Text = componentResourceManager.GetString("htmlLabel12.Text");
			this.htmlLabel11.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel11.Dock = DockStyle.Left;
			this.htmlLabel11.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel11.Location = new global::System.Drawing.Point(0, 0);
			this.htmlLabel11.Name = "htmlLabel11";
			this.htmlLabel11.Size = new global::System.Drawing.Size(255, 533);
			this.htmlLabel11.TabIndex = 0;
			this.htmlLabel11.Text = componentResourceManager.GetString("htmlLabel11.Text");
			this.htmlLabel9.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel9.Dock = DockStyle.Fill;
			this.htmlLabel9.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel9.Location = new global::System.Drawing.Point(0, 0);
			this.htmlLabel9.Name = "htmlLabel9";
			this.htmlLabel9.Size = new global::System.Drawing.Size(770, 38);
			this.htmlLabel9.TabIndex = 0;
			this.htmlLabel9.Text = "<b>Легкое нарушение функционирования и ограничение жизнедеятельности</b>";
			this.htmlLabel5.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel5.Dock = DockStyle.Left;
			this.htmlLabel5.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel5.Location = new global::System.Drawing.Point(512, 0);
			this.htmlLabel5.Name = "htmlLabel5";
			this.htmlLabel5.Size = new global::System.Drawing.Size(258, 255);
			this.htmlLabel5.TabIndex = 0;
			this.htmlLabel5.Text = componentResourceManager.GetString("htmlLabel5.Text");
			this.htmlLabel6.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel6.Dock = DockStyle.Left;
			this.htmlLabel6.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel6.Location = new global::System.Drawing.Point(256, 0);
			this.htmlLabel6.Name = "htmlLabel6";
			this.htmlLabel6.Size = new global::System.Drawing.Size(256, 255);
			this.htmlLabel6.TabIndex = 0;
			this.htmlLabel6.Text = "а) может вернуться к прежнему образу жизни (работа, обучение, другое), поддерживать прежний уровень активности и социальной жизни;\r\nб) тратит столько же времени на выполнение дел, как и до болезни.";
			this.htmlLabel7.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel7.Dock = DockStyle.Left;
			this.htmlLabel7.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel7.Location = new global::System.Drawing.Point(0, 0);
			this.htmlLabel7.Name = "htmlLabel7";
			this.htmlLabel7.Size = new global::System.Drawing.Size(256, 255);
			this.htmlLabel7.TabIndex = 0;
			this.htmlLabel7.Text = "а) может вернуться к прежнему образу жизни (работа, обучение, другое), поддерживать прежний уровень активности и социальной жизни;\r\nб) тратит столько же времени на выполнение дел, как и до болезни.";
			this.htmlLabel8.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel8.Dock = DockStyle.Fill;
			this.htmlLabel8.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel8.Location = new global::System.Drawing.Point(0, 0);
			this.htmlLabel8.Name = "htmlLabel8";
			this.htmlLabel8.Size = new global::System.Drawing.Size(770, 46);
			this.htmlLabel8.TabIndex = 0;
			this.htmlLabel8.Text = "<b>Отсутствие проявлений нарушений функционирования и ограничения жизнедеятельности при наличии симптомов заболевания.</b>";
			this.htmlLabel4.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel4.Dock = DockStyle.Top;
			this.htmlLabel4.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.htmlLabel4.Location = new global::System.Drawing.Point(0, 0);
			this.htmlLabel4.Name = "htmlLabel4";
			this.htmlLabel4.Size = new global::System.Drawing.Size(770, 48);
			this.htmlLabel4.TabIndex = 0;
			this.htmlLabel4.Text = "<b>Отсутствие нарушений функционирования и ограничения жизнедеятельности. Функции, структуры организма сохранены полностью.</b>";
			this.htmlLabel1.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel1.Dock = DockStyle.Left;
			this.htmlLabel1.Font = new global::System.Drawing.Font("Segoe UI Semilight", 9.75f, FontStyle.Underline, GraphicsUnit.Point, 204);
			this.htmlLabel1.Location = new global::System.Drawing.Point(512, 0);
			this.htmlLabel1.Name = "htmlLabel1";
			this.htmlLabel1.Size = new global::System.Drawing.Size(258, 71);
			this.htmlLabel1.TabIndex = 0;
			this.htmlLabel1.Text = "<b>При соматических заболеваниях</b>";
			this.htmlLabel3.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel3.Dock = DockStyle.Left;
			this.htmlLabel3.Font = new global::System.Drawing.Font("Segoe UI Semilight", 9.75f, FontStyle.Underline, GraphicsUnit.Point, 204);
			this.htmlLabel3.Location = new global::System.Drawing.Point(255, 0);
			this.htmlLabel3.Name = "htmlLabel3";
			this.htmlLabel3.Size = new global::System.Drawing.Size(257, 71);
			this.htmlLabel3.TabIndex = 0;
			this.htmlLabel3.Text = "<b>При заболеваниях или состояниях опорно-двигательного аппарата и периферической нервной системы</b>";
			this.htmlLabel2.BackColor = SystemColors.Info;
			this.htmlLabel2.BorderStyle = BorderStyle.FixedSingle;
			this.htmlLabel2.Dock = DockStyle.Left;
			this.htmlLabel2.Font = new global::System.Drawing.Font("Segoe UI Semilight", 9.75f, FontStyle.Underline);
			this.htmlLabel2.ForeColor = SystemColors.ControlText;
			this.htmlLabel2.Location = new global::System.Drawing.Point(0, 0);
			this.htmlLabel2.Name = "htmlLabel2";
			this.htmlLabel2.Size = new global::System.Drawing.Size(255, 71);
			this.htmlLabel2.TabIndex = 0;
			this.htmlLabel2.Text = "<b>При заболеваниях или состояниях центральной нервной системы</b>";
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.panel1);
			this.Font = new global::System.Drawing.Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
			base.Margin = new Padding(4, 3, 4, 3);
			this.MaximumSize = new global::System.Drawing.Size(878, 518);
			this.MinimumSize = new global::System.Drawing.Size(878, 518);
			base.Name = "RMScaleForm";
			base.Size = new global::System.Drawing.Size(878, 518);
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panel15.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
