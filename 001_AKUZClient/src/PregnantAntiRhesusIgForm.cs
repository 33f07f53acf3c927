/*
 * Edits an anti-rhesus Ig record in a small fixed-size form with bound controls for the injection
 * date, an is-current flag and a pregnancy number. The flag governs the number box: while the flag
 * is set, the number is read-only, and checking the flag also clears the stored number to null.
 * RefreshData applies this rule from the stored flag before the base refresh. The CheckedChanged
 * handler applies it while the user toggles the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class PregnantAntiRhesusIgForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox InjectionDateVCLibDateBox;
		private PriteTra.UI.DbcCheckBox IsCurrentDbcCheckBox;
		private PriteTra.UI.AKUZNumBox PregnancyNumberAKUZNumBox;
		private System.Windows.Forms.Label InjectionDateLabel;
		private System.Windows.Forms.Label PregnancyNumberLabel;

		private PREGNANT_ANTI_RHESUS_IG PregnantAntiRhesusIg
		{
			get { return (PREGNANT_ANTI_RHESUS_IG)this.DataObjectAtPath; }
		}

		public PregnantAntiRhesusIgForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.InjectionDateVCLibDateBox.SetDataPath(PREGNANT_ANTI_RHESUS_IG.siaInjectionDate);
			this.Connect(this.InjectionDateVCLibDateBox);

			this.IsCurrentDbcCheckBox.SetDataPath(PREGNANT_ANTI_RHESUS_IG.siaIsCurrent);
			this.Connect(this.IsCurrentDbcCheckBox);

			this.PregnancyNumberAKUZNumBox.SetDataPath(PREGNANT_ANTI_RHESUS_IG.siaPregnancyNumber);
			this.Connect(this.PregnancyNumberAKUZNumBox);
		}

		public override void RefreshData()
		{
			// The read-only state is set from the stored flag before base.RefreshData, so the
			// number box already has the matching lock when the controls refresh.
			this.PregnancyNumberAKUZNumBox.ForceReadOnly = (bool) this.PregnantAntiRhesusIg.IsCurrent.Value;
			base.RefreshData();
		}

		private void IsCurrentDbcCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checking clears PregnancyNumber to null through the ObjectField_ cast and locks the
			// box. Unchecking only unlocks it, so the number stays empty until the user enters
			// one.
			if (((PriteTra.UI.DbcCheckBox)sender).Checked)
			{
				((ObjectField_)this.PregnantAntiRhesusIg.PregnancyNumber).IsNull = true;
				this.PregnancyNumberAKUZNumBox.ForceReadOnly = true;
				// Only the number box is refreshed, so it shows the cleared value and the new lock
				// without reloading the other controls.
				this.PregnancyNumberAKUZNumBox.RefreshData();
			}
			else
			{
				this.PregnancyNumberAKUZNumBox.ForceReadOnly = false;
				this.PregnancyNumberAKUZNumBox.RefreshData();
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is released only on explicit disposal, while the base Dispose runs in
			// both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.InjectionDateLabel = new System.Windows.Forms.Label();
			this.PregnancyNumberLabel = new System.Windows.Forms.Label();
			this.InjectionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.IsCurrentDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.PregnancyNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// InjectionDateLabel
			// 
			this.InjectionDateLabel.AutoSize = true;
			this.InjectionDateLabel.Location = new System.Drawing.Point(3, 32);
			this.InjectionDateLabel.Name = "InjectionDateLabel";
			this.InjectionDateLabel.Size = new System.Drawing.Size(87, 13);
			this.InjectionDateLabel.TabIndex = 3;
			this.InjectionDateLabel.Text = "Дата введения:";
			// 
			// PregnancyNumberLabel
			// 
			this.PregnancyNumberLabel.AutoSize = true;
			this.PregnancyNumberLabel.Location = new System.Drawing.Point(3, 6);
			this.PregnancyNumberLabel.Name = "PregnancyNumberLabel";
			this.PregnancyNumberLabel.Size = new System.Drawing.Size(120, 13);
			this.PregnancyNumberLabel.TabIndex = 0;
			this.PregnancyNumberLabel.Text = "Номер беременности:";
			// 
			// InjectionDateVCLibDateBox
			// 
			this.InjectionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.InjectionDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.InjectionDateVCLibDateBox.Location = new System.Drawing.Point(129, 28);
			this.InjectionDateVCLibDateBox.Name = "InjectionDateVCLibDateBox";
			this.InjectionDateVCLibDateBox.Size = new System.Drawing.Size(138, 20);
			this.InjectionDateVCLibDateBox.TabIndex = 4;
			// 
			// IsCurrentDbcCheckBox
			// 
			this.IsCurrentDbcCheckBox.AutoSize = true;
			this.IsCurrentDbcCheckBox.Location = new System.Drawing.Point(197, 5);
			this.IsCurrentDbcCheckBox.Name = "IsCurrentDbcCheckBox";
			this.IsCurrentDbcCheckBox.Size = new System.Drawing.Size(71, 17);
			this.IsCurrentDbcCheckBox.TabIndex = 2;
			this.IsCurrentDbcCheckBox.Text = "Текущая";
			this.IsCurrentDbcCheckBox.UseVisualStyleBackColor = true;
			this.IsCurrentDbcCheckBox.CheckedChanged += new System.EventHandler(this.IsCurrentDbcCheckBox_CheckedChanged);
			// 
			// PregnancyNumberAKUZNumBox
			// 
			this.PregnancyNumberAKUZNumBox.Editing = false;
			this.PregnancyNumberAKUZNumBox.Location = new System.Drawing.Point(129, 3);
			this.PregnancyNumberAKUZNumBox.MaxValue = new System.Decimal(new int[] {
																					   100,
																					   0,
																					   0,
																					   0});
			this.PregnancyNumberAKUZNumBox.MinValue = new System.Decimal(new int[] {
																					   0,
																					   0,
																					   0,
																					   0});
			this.PregnancyNumberAKUZNumBox.Name = "PregnancyNumberAKUZNumBox";
			this.PregnancyNumberAKUZNumBox.Size = new System.Drawing.Size(62, 20);
			this.PregnancyNumberAKUZNumBox.TabIndex = 1;
			// 
			// PregnantAntiRhesusIgForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.InjectionDateLabel);
			this.Controls.Add(this.InjectionDateVCLibDateBox);
			this.Controls.Add(this.IsCurrentDbcCheckBox);
			this.Controls.Add(this.PregnancyNumberLabel);
			this.Controls.Add(this.PregnancyNumberAKUZNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(270, 51);
			this.MinimumSize = new System.Drawing.Size(270, 51);
			this.Name = "PregnantAntiRhesusIgForm";
			this.Size = new System.Drawing.Size(270, 51);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
