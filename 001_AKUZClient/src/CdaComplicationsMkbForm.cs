/*
 * Edit form for a CDA_COMPLICATIONS_MKB object, with an MKB code link box and a description text
 * box that CustomInitControls binds to the object. Choosing a code rewrites the description from
 * the chosen entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;
using EHR.Client;
using EHR.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// МКБ осложнений
	/// </summary>
	public class CdaComplicationsMkbForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private DbcTextBox MKBDescDbcTextBox;
		private Label MKBCodeLabel;
		private Label MKBDescLabel;
		private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;

		private CDA_COMPLICATIONS_MKB CdaComplicationsMkb => (CDA_COMPLICATIONS_MKB)DataObjectAtPath;

		public CdaComplicationsMkbForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			mkbCodeLinkBox1.SetDataPath(CDA_COMPLICATIONS_MKB.siaMKBCode);
			Connect(mkbCodeLinkBox1);

			MKBDescDbcTextBox.SetDataPath(CDA_COMPLICATIONS_MKB.siaMKBDesc);
			Connect(MKBDescDbcTextBox);
		}

		/// <summary>
		/// When the code box's selected object is an EHR_RUS_MKB308, its NameEHR is copied into
		/// MKBDesc; any other object, or none, sets MKBDesc to null.
		/// </summary>
		private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
		{
			if (mkbCodeLinkBox1.DataObject is EHR_RUS_MKB308 mkb308)
			{
				CdaComplicationsMkb.MKBDesc.Value = mkb308.NameEHR.Value;
			}
			else
			{
				CdaComplicationsMkb.MKBDesc.IsNull = true;
			}

			// The description was changed on the data object and not through the text box, so the
			// box reloads to show the new value.
			MKBDescDbcTextBox.RefreshData();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			MKBCodeLabel = new Label();
			MKBDescLabel = new Label();
			MKBDescDbcTextBox = new DbcTextBox();
			mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
			SuspendLayout();
			// 
			// MKBCodeLabel
			// 
			MKBCodeLabel.AutoSize = true;
			MKBCodeLabel.BackColor = Color.Transparent;
			MKBCodeLabel.Location = new Point(12, 15);
			MKBCodeLabel.Name = "MKBCodeLabel";
			MKBCodeLabel.Size = new Size(55, 13);
			MKBCodeLabel.TabIndex = 2;
			MKBCodeLabel.Text = "Код МКБ:";
			// 
			// MKBDescLabel
			// 
			MKBDescLabel.AutoSize = true;
			MKBDescLabel.BackColor = Color.Transparent;
			MKBDescLabel.Location = new Point(12, 60);
			MKBDescLabel.Name = "MKBDescLabel";
			MKBDescLabel.Size = new Size(86, 13);
			MKBDescLabel.TabIndex = 4;
			MKBDescLabel.Text = "Описание МКБ:";
			// 
			// MKBDescDbcTextBox
			// 
			MKBDescDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			MKBDescDbcTextBox.Location = new Point(158, 60);
			MKBDescDbcTextBox.Multiline = true;
			MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
			MKBDescDbcTextBox.ScrollBars = ScrollBars.Both;
			MKBDescDbcTextBox.Size = new Size(306, 88);
			MKBDescDbcTextBox.TabIndex = 5;
			// 
			// mkbCodeLinkBox1
			// 
			mkbCodeLinkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			mkbCodeLinkBox1.BorderStyle = BorderStyle.Fixed3D;
			mkbCodeLinkBox1.EnteredText = "";
			mkbCodeLinkBox1.Location = new Point(158, 15);
			mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
			mkbCodeLinkBox1.Size = new Size(150, 20);
			mkbCodeLinkBox1.TabIndex = 6;
			mkbCodeLinkBox1.OnEdited += new EventHandler(mkbCodeLinkBox1_OnEdited);
			// 
			// CdaComplicationsMkbForm
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackgroundImage = Properties.Resources.blueCDAFormFon;
			Controls.Add(mkbCodeLinkBox1);
			Controls.Add(MKBCodeLabel);
			Controls.Add(MKBDescLabel);
			Controls.Add(MKBDescDbcTextBox);
			FetchMode = FetchMode.None;
			Name = "CdaComplicationsMkbForm";
			Size = new Size(490, 168);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
