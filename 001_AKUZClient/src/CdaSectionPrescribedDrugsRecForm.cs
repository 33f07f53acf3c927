/*
 * Edits the single prescribed-drug slot of a CDA_SECTION_PRESCRIBED_DRUGS_REC through an add/open
 * button and a delete button. RefreshData keeps the buttons in step with whether a drug is
 * attached. Both the add path and the open path run the drug form on a clone. They merge the
 * result back only when that form returns a non-null object, so cancelling leaves the bound record
 * unchanged. Every accepted change calls SetDirty and then RefreshData, so the buttons show the
 * new state.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
  public class CdaSectionPrescribedDrugsRecForm : AKUZDataForm
  {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label CdaPrescribedDrugLabel;
		private AKUZ.Client.CustomControls.CDADeleteButton button1Delete;
		private AKUZ.Client.CustomControls.CDAAddButton button1Add;

		private AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS_REC CdaSectionPrescribedDrugsRec
		{
			get
			{
				return this.DataObjectAtPath as AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS_REC;
			}
		}

    public CdaSectionPrescribedDrugsRecForm()
    {
			InitializeComponent();
    }

		//----------------
		// инициализация контролов данными
		//----------------

    protected override void CustomInitControls()
    {
		}

		//----------------
		// обновление отображения данных на форме: блокировок, видимости, доступности, списков, ...
		//----------------
		public override void RefreshData()
		{
			base.RefreshData();
			// The add button reads "ОТКРЫТЬ" when a drug exists and "ДОБАВИТЬ" when none does;
			// delete is enabled only in the first case.
			if (CdaSectionPrescribedDrugsRec.CdaPrescribedDrug != null)
			{
				button1Add.Text = "ОТКРЫТЬ";
				button1Delete.Enabled = true;
			}
			else
			{
				button1Add.Text = "ДОБАВИТЬ";
				button1Delete.Enabled = false;
			}
		}


		private void button1Add_Click(object sender, System.EventArgs e)
		{
			if (CdaSectionPrescribedDrugsRec.CdaPrescribedDrug == null)
			{
				// The whole section record is cloned, so the new drug is attached to a copy first;
				// the bound record gains the drug only after the form confirms.
				AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS_REC newCdaSectionPrescribedDrugsRec = CdaSectionPrescribedDrugsRec.Clone() as AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS_REC;

				// The new drug is obtained from the clone's Apartment, the same one the copy it is
				// attached to belongs to.
				AKUZ.Entities.CDA_PRESCRIBED_DRUG newCdaPrescribedDrug = newCdaSectionPrescribedDrugsRec.Apartment.GetInstance("AKUZ.CDA_PRESCRIBED_DRUG", true) as AKUZ.Entities.CDA_PRESCRIBED_DRUG;
				newCdaSectionPrescribedDrugsRec.CdaPrescribedDrug = newCdaPrescribedDrug;

				AKUZ.Entities.CDA_PRESCRIBED_DRUG CdaPrescribedDrugEdit = OpenFormProcess.Run(newCdaPrescribedDrug, true, null, this, null) as AKUZ.Entities.CDA_PRESCRIBED_DRUG;
				if (CdaPrescribedDrugEdit != null)
				{
					// Overwrite-mode merge copies the clone, now carrying the new drug, onto the
					// bound record.
					CdaSectionPrescribedDrugsRec.MergeFrom(newCdaSectionPrescribedDrugsRec, MergeOverwriteMode.Overwrite, null);
					this.SetDirty();
					this.RefreshData();
				}
			}
			else
			{
				// The existing drug is edited as a clone, and the edits reach it only through the
				// merge below when the form returns a result.
				AKUZ.Entities.CDA_PRESCRIBED_DRUG CdaPrescribedDrugEdit = CdaSectionPrescribedDrugsRec.CdaPrescribedDrug.Clone() as AKUZ.Entities.CDA_PRESCRIBED_DRUG;
				CdaPrescribedDrugEdit = OpenFormProcess.Run(CdaPrescribedDrugEdit, true, null, this, null) as AKUZ.Entities.CDA_PRESCRIBED_DRUG;
				if (CdaPrescribedDrugEdit != null)
				{
					CdaSectionPrescribedDrugsRec.CdaPrescribedDrug.MergeFrom(CdaPrescribedDrugEdit, MergeOverwriteMode.Overwrite, null);
					this.SetDirty();
					this.RefreshData();
				}
			}
		}

		private void button1Delete_Click(object sender, System.EventArgs e)
		{
			// Deleting only clears the reference, and RefreshData then restores the add caption
			// and disables delete.
			CdaSectionPrescribedDrugsRec.CdaPrescribedDrug = null;
			this.SetDirty();
			this.RefreshData();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaPrescribedDrugLabel = new System.Windows.Forms.Label();
			this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
			this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaPrescribedDrugLabel
			// 
			this.CdaPrescribedDrugLabel.AutoSize = true;
			this.CdaPrescribedDrugLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPrescribedDrugLabel.Location = new System.Drawing.Point(16, 19);
			this.CdaPrescribedDrugLabel.Name = "CdaPrescribedDrugLabel";
			this.CdaPrescribedDrugLabel.Size = new System.Drawing.Size(129, 13);
			this.CdaPrescribedDrugLabel.TabIndex = 2;
			this.CdaPrescribedDrugLabel.Text = "Назначенный препарат:";
			// 
			// button1Delete
			// 
			this.button1Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.button1Delete.BackColor = System.Drawing.Color.White;
			this.button1Delete.CornerRadius = 1;
			this.button1Delete.Enabled = false;
			this.button1Delete.Image = AKUZ.Client.Properties.Resources.delete1;
			this.button1Delete.Location = new System.Drawing.Point(311, 19);
			this.button1Delete.Name = "button1Delete";
			this.button1Delete.Size = new System.Drawing.Size(30, 23);
			this.button1Delete.TabIndex = 7;
			this.button1Delete.Text = " ";
			this.button1Delete.Click += new System.EventHandler(this.button1Delete_Click);
			// 
			// button1Add
			// 
			this.button1Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.button1Add.BackColor = System.Drawing.Color.White;
			this.button1Add.CornerRadius = 1;
			this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button1Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
			this.button1Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
			this.button1Add.Location = new System.Drawing.Point(231, 19);
			this.button1Add.Name = "button1Add";
			this.button1Add.Size = new System.Drawing.Size(75, 23);
			this.button1Add.TabIndex = 6;
			this.button1Add.Tag = "CDA_SECTION_DGN_ONKO";
			this.button1Add.Text = "Добавить";
			this.button1Add.Click += new System.EventHandler(this.button1Add_Click);
			// 
			// CdaSectionPrescribedDrugsRecForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.button1Delete);
			this.Controls.Add(this.button1Add);
			this.Controls.Add(this.CdaPrescribedDrugLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionPrescribedDrugsRecForm";
			this.Size = new System.Drawing.Size(490, 68);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
