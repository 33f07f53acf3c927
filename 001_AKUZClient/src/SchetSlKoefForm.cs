/*
 * Shows one SCHET_SL_KOEF record as two labelled numeric boxes. The constructor creates the boxes,
 * and CustomInitControls binds them to the siaIDSL and siaZ_SL paths, each before Connect.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Windows.Forms;

namespace AKUZ.Client
{
	public class SchetSlKoefForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.AKUZNumBox IDSLAKUZNumBox;

		private PriteTra.UI.AKUZNumBox Z_SLAKUZNumBox;

		private System.Windows.Forms.Label IDSLLabel;

		private System.Windows.Forms.Label Z_SLLabel;

		private PriteTra.Common.BaseObject SchetSlKoef
		{
			get
			{
				return base.DataObjectAtPath;
			}
		}

		public SchetSlKoefForm()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.IDSLAKUZNumBox.SetDataPath(AKUZ.Entities.SCHET_SL_KOEF.siaIDSL);
			this.Connect(this.IDSLAKUZNumBox);
			this.Z_SLAKUZNumBox.SetDataPath(AKUZ.Entities.SCHET_SL_KOEF.siaZ_SL);
			this.Connect(this.Z_SLAKUZNumBox);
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
		/// Labels sit at x=3 with rows 26 pixels apart. The boxes start at x=297 and are anchored
		/// left and right, so they stretch as the 490-pixel-wide panel resizes. Each box accepts 0
		/// to 100.
		/// </summary>
		private void InitializeComponent()
		{
			this.IDSLLabel = new System.Windows.Forms.Label();
			this.Z_SLLabel = new System.Windows.Forms.Label();
			this.IDSLAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.Z_SLAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			base.SuspendLayout();
			this.IDSLLabel.AutoSize = true;
			this.IDSLLabel.Location = new System.Drawing.Point(3, 6);
			this.IDSLLabel.Name = "IDSLLabel";
			this.IDSLLabel.Size = new System.Drawing.Size(274, 13);
			this.IDSLLabel.TabIndex = 0;
			this.IDSLLabel.Text = "Номер коэффициента сложности лечения пациента:";
			this.Z_SLLabel.AutoSize = true;
			this.Z_SLLabel.Location = new System.Drawing.Point(3, 32);
			this.Z_SLLabel.Name = "Z_SLLabel";
			this.Z_SLLabel.Size = new System.Drawing.Size(288, 13);
			this.Z_SLLabel.TabIndex = 2;
			this.Z_SLLabel.Text = "Значение коэффициента сложности лечения пациента:";
			this.IDSLAKUZNumBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.IDSLAKUZNumBox.Editing = false;
			this.IDSLAKUZNumBox.Location = new System.Drawing.Point(297, 3);
			this.IDSLAKUZNumBox.MaxValue = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.IDSLAKUZNumBox.MinValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.IDSLAKUZNumBox.Name = "IDSLAKUZNumBox";
			this.IDSLAKUZNumBox.Size = new System.Drawing.Size(190, 20);
			this.IDSLAKUZNumBox.TabIndex = 1;
			this.Z_SLAKUZNumBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.Z_SLAKUZNumBox.Editing = false;
			this.Z_SLAKUZNumBox.Location = new System.Drawing.Point(297, 29);
			this.Z_SLAKUZNumBox.MaxValue = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.Z_SLAKUZNumBox.MinValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.Z_SLAKUZNumBox.Name = "Z_SLAKUZNumBox";
			this.Z_SLAKUZNumBox.Size = new System.Drawing.Size(190, 20);
			this.Z_SLAKUZNumBox.TabIndex = 3;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.IDSLLabel);
			base.Controls.Add(this.IDSLAKUZNumBox);
			base.Controls.Add(this.Z_SLLabel);
			base.Controls.Add(this.Z_SLAKUZNumBox);
			base.FetchMode = FetchMode.None;
			base.FormSaveBehaviour = SaveBehaviour.Default;
			base.Name = "SchetSlKoefForm";
			base.Size = new System.Drawing.Size(490, 66);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
