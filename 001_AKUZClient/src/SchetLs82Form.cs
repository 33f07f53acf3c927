/*
 * Shows one SCHET_LS_82 record as a text box, two numeric boxes and a read-only link box, each
 * labelled on the left. The constructor runs InitializeComponent to create the controls.
 * CustomInitControls then binds each control to an entity path and registers it through Connect,
 * so it needs those fields already created.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Windows.Forms;

namespace AKUZ.Client
{
	public class SchetLs82Form : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.DbcTextBox LS_IDDbcTextBox;

		private PriteTra.UI.AKUZNumBox LS_FORMAKUZNumBox;

		private PriteTra.UI.AKUZNumBox LS_ED_COLAKUZNumBox;

		private PriteTra.UI.VCLibLinkBox SchetSluch82VCLibLinkBox;

		private System.Windows.Forms.Label LS_IDLabel;

		private System.Windows.Forms.Label LS_FORMLabel;

		private System.Windows.Forms.Label LS_ED_COLLabel;

		private System.Windows.Forms.Label SchetSluch82Label;

		private PriteTra.Common.BaseObject SchetLs82
		{
			get
			{
				return base.DataObjectAtPath;
			}
		}

		public SchetLs82Form()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The text box, not a numeric box, takes siaLS_ID, and the link box takes sipSchetSluch82.
		/// Each path is set before Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.LS_IDDbcTextBox.SetDataPath(AKUZ.Entities.SCHET_LS_82.siaLS_ID);
			this.Connect(this.LS_IDDbcTextBox);
			this.LS_FORMAKUZNumBox.SetDataPath(AKUZ.Entities.SCHET_LS_82.siaLS_FORM);
			this.Connect(this.LS_FORMAKUZNumBox);
			this.LS_ED_COLAKUZNumBox.SetDataPath(AKUZ.Entities.SCHET_LS_82.siaLS_ED_COL);
			this.Connect(this.LS_ED_COLAKUZNumBox);
			this.SchetSluch82VCLibLinkBox.SetDataPath(AKUZ.Entities.SCHET_LS_82.sipSchetSluch82);
			this.Connect(this.SchetSluch82VCLibLinkBox);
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
		/// Uses the same grid as the other panels: labels at x=12, inputs at x=240, rows 25 pixels
		/// apart. Numeric boxes accept 0 to 100. RequiredIndicate is not set here, and only Size
		/// 490×135 is given, with no minimum or maximum.
		/// </summary>
		private void InitializeComponent()
		{
			this.LS_IDLabel = new System.Windows.Forms.Label();
			this.LS_FORMLabel = new System.Windows.Forms.Label();
			this.LS_ED_COLLabel = new System.Windows.Forms.Label();
			this.SchetSluch82Label = new System.Windows.Forms.Label();
			this.LS_IDDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LS_FORMAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.LS_ED_COLAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.SchetSluch82VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			base.SuspendLayout();
			this.LS_IDLabel.AutoSize = true;
			this.LS_IDLabel.Location = new System.Drawing.Point(12, 10);
			this.LS_IDLabel.Name = "LS_IDLabel";
			this.LS_IDLabel.Size = new System.Drawing.Size(47, 13);
			this.LS_IDLabel.TabIndex = 0;
			this.LS_IDLabel.Text = "Код ЛС:";
			this.LS_FORMLabel.AutoSize = true;
			this.LS_FORMLabel.Location = new System.Drawing.Point(12, 35);
			this.LS_FORMLabel.Name = "LS_FORMLabel";
			this.LS_FORMLabel.Size = new System.Drawing.Size(149, 13);
			this.LS_FORMLabel.TabIndex = 2;
			this.LS_FORMLabel.Text = "Форма выпуска препарата:";
			this.LS_ED_COLLabel.AutoSize = true;
			this.LS_ED_COLLabel.Location = new System.Drawing.Point(12, 60);
			this.LS_ED_COLLabel.Name = "LS_ED_COLLabel";
			this.LS_ED_COLLabel.Size = new System.Drawing.Size(123, 13);
			this.LS_ED_COLLabel.TabIndex = 4;
			this.LS_ED_COLLabel.Text = "Дозировка препарата:";
			this.SchetSluch82Label.AutoSize = true;
			this.SchetSluch82Label.Location = new System.Drawing.Point(12, 85);
			this.SchetSluch82Label.Name = "SchetSluch82Label";
			this.SchetSluch82Label.Size = new System.Drawing.Size(143, 13);
			this.SchetSluch82Label.TabIndex = 6;
			this.SchetSluch82Label.Text = "Реестр сведения о случае:";
			this.LS_IDDbcTextBox.Location = new System.Drawing.Point(240, 10);
			this.LS_IDDbcTextBox.Name = "LS_IDDbcTextBox";
			this.LS_IDDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.LS_IDDbcTextBox.TabIndex = 1;
			this.LS_FORMAKUZNumBox.Editing = false;
			this.LS_FORMAKUZNumBox.Location = new System.Drawing.Point(240, 35);
			this.LS_FORMAKUZNumBox.MaxValue = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.LS_FORMAKUZNumBox.MinValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.LS_FORMAKUZNumBox.Name = "LS_FORMAKUZNumBox";
			this.LS_FORMAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.LS_FORMAKUZNumBox.TabIndex = 3;
			this.LS_ED_COLAKUZNumBox.Editing = false;
			this.LS_ED_COLAKUZNumBox.Location = new System.Drawing.Point(240, 60);
			this.LS_ED_COLAKUZNumBox.MaxValue = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.LS_ED_COLAKUZNumBox.MinValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.LS_ED_COLAKUZNumBox.Name = "LS_ED_COLAKUZNumBox";
			this.LS_ED_COLAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.LS_ED_COLAKUZNumBox.TabIndex = 5;
			this.SchetSluch82VCLibLinkBox.EnteredText = "";
			this.SchetSluch82VCLibLinkBox.ForceReadOnly = true;
			this.SchetSluch82VCLibLinkBox.Location = new System.Drawing.Point(240, 85);
			this.SchetSluch82VCLibLinkBox.Name = "SchetSluch82VCLibLinkBox";
			this.SchetSluch82VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.SchetSluch82VCLibLinkBox.TabIndex = 7;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.LS_IDLabel);
			base.Controls.Add(this.LS_IDDbcTextBox);
			base.Controls.Add(this.LS_FORMLabel);
			base.Controls.Add(this.LS_FORMAKUZNumBox);
			base.Controls.Add(this.LS_ED_COLLabel);
			base.Controls.Add(this.LS_ED_COLAKUZNumBox);
			base.Controls.Add(this.SchetSluch82Label);
			base.Controls.Add(this.SchetSluch82VCLibLinkBox);
			base.FetchMode = FetchMode.None;
			base.FormSaveBehaviour = SaveBehaviour.Default;
			base.Name = "SchetLs82Form";
			base.Size = new System.Drawing.Size(490, 135);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
