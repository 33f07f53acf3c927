/*
 * Hosts one ContractBaseForm that fills the whole form and sets it up for a compulsory medical
 * insurance contract. The organization field points to the insurance company attribute, and its
 * caption is relabelled to match.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Types;
using PriteTra.UI;
using PriteTra.UI.ContentEditors;
using PriteTra.UI.ContentEditors.Diagnostics;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма редактирования сведений о договоре на оказание мед.помощи по ОМС
	/// </summary>
	public class OMSContractForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private ContractBaseForm contractForm;

		public OMSContractForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// An empty path addresses the embedded form at this form's own data object rather than
			// at a nested attribute.
			contractForm.SetDataPath(new Path());
			contractForm.OrganizationPath = OMS_CONTRACT.sipInsuranceCompany;
			contractForm.OrganizationTitle.Text = "Страховая орг.";
			// The path, organization path and caption are all set before Connect, so the embedded
			// form is registered already configured.
			Connect(contractForm);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OMSContractForm));
            this.contractForm = new AKUZ.Client.ContractBaseForm();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // contractForm
            // 
            this.contractForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractForm.FetchMode = PriteTra.UI.FetchMode.Default;
            this.contractForm.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.contractForm.Location = new System.Drawing.Point(0, 0);
            this.contractForm.MaximumSize = new System.Drawing.Size(530, 145);
            this.contractForm.Name = "contractForm";
            this.contractForm.OrganizationPath = ((PriteTra.Expression.StepString)(resources.GetObject("contractForm.OrganizationPath")));

            this.contractForm.ParentControl = null;
            this.contractForm.ShowErrorsForm = true;
            this.contractForm.Size = new System.Drawing.Size(530, 145);
            this.contractForm.TabIndex = 0;
            // 
            // OMSContractForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.contractForm);
            this.MinimumSize = new System.Drawing.Size(530, 145);
            this.Name = "OMSContractForm";
            this.Size = new System.Drawing.Size(530, 145);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
