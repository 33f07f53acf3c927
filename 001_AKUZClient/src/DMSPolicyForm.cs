/*
 * Edits a DMS policy held in DataObjectAtPath, binding each control to a policy attribute path in
 * CustomInitControls. The insurer and contract link boxes are kept consistent with each other.
 * Choosing a contract copies its insurer onto the policy, and clearing the insurer clears the
 * contract. RefreshControls narrows the contract lookup to the chosen insurer, the configured main
 * LPU and contracts not finished before today's local date. The holder's name is shown in a link
 * label and edited through a separate FIOForm dialog.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма редактирования ДМС полиса.
	/// </summary>
	public class DMSPolicyForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.VCLibLinkBox DmsContractLinkBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCLibDateBox ValidThroughDateBox;
		private PriteTra.UI.VCLibDateBox IssueDateBox;
		private PriteTra.UI.VCLibLinkBox InsuranceCompanyLinkBox;
		private PriteTra.UI.AKUZMaskedTextBox NumberTextBox;
		private PriteTra.UI.AKUZMaskedTextBox SerialTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.LinkLabel FIOLinkLabel;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcNumBox LimitNumBox;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.DbcNumBox LimitRemainsNumBox;
		/// <summary>
		/// Insurer-independent contract lookup filter built once in CustomInitControls, kept so
		/// RefreshControls can reinstate it whenever the policy has no insurer.
		/// </summary>
		private Criteria contractFilter;

		// Редактируемый объект.
		private DMS_POLICY DmsPolicy
		{
			get {return (DMS_POLICY) DataObjectAtPath;}
		}

		public DMSPolicyForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Binds each control to its attribute path and sets the hidden lookup filters; every bound
		/// control is passed to Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.InsuranceCompanyLinkBox.SetDataPath(POLICY.sipInsuranceCompany);

			DateTime date = LocalConfiguration.GetDateTime().Date;

			// A contract qualifies if it belongs to the main LPU and has started by today, and
			// criteria2 also requires either no finish date or a finish date today or later. For
			// example, a contract that finished yesterday is excluded, while one finishing today
			// passes.
			Criteria criteria1 = new Criteria();
			criteria1.Add(new Criterion(CONTRACT.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
			criteria1.Add(new Criterion(CONTRACT.siaStartDate, new ConstOperand(date), CriterionOperator.LessOrEqual));

			Criteria criteria2 = new Criteria(ConditionType.Or);
			criteria2.Add(new Criterion(CONTRACT.siaFinishDate, new ConstOperand(null)));
			criteria2.Add(new Criterion(CONTRACT.siaFinishDate, new ConstOperand(date), CriterionOperator.GreaterOrEqual));

			criteria1.Add(criteria2);

			// The insurer lookup offers only organizations that have at least one contract child
			// matching criteria1.
			this.InsuranceCompanyLinkBox.HiddenFilter = new CriterionChildExists("AKUZ.CONTRACT", new Path(ORGANIZATION.sicContracts), criteria1);
			this.InsuranceCompanyLinkBox.SetSearchPath(new Path(ORGANIZATION.siaCode), new Path(ORGANIZATION.siaName));
			this.InsuranceCompanyLinkBox.FetchAttributes = new PathsCollection(INSURANCE_COMPANY.siaPolicyTemplate);
			Connect(this.InsuranceCompanyLinkBox);

			this.DmsContractLinkBox.SetDataPath(DMS_POLICY.sipDmsContract);

			Criteria criteria3 = new Criteria();
			criteria3.Add(new Criterion(CONTRACT.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));

			Criteria criteria4 = new Criteria(ConditionType.Or);
			criteria4.Add(new Criterion(CONTRACT.siaFinishDate, new ConstOperand(null)));
			criteria4.Add(new Criterion(CONTRACT.siaFinishDate, new ConstOperand(date), CriterionOperator.GreaterOrEqual));

			criteria3.Add(criteria4);

			// Initial filter; RefreshControls replaces it with one restricted to the chosen
			// insurer once an insurer is set, and puts it back when the insurer is cleared.
			this.DmsContractLinkBox.HiddenFilter = contractFilter = criteria3;
			// Fetches the contract's insurer together with the contract, since both OnEdited
			// handlers and RefreshControls read DmsContract.InsuranceCompany.
			this.DmsContractLinkBox.FetchAttributes = new PathsCollection(new Path(DMS_CONTRACT.sipInsuranceCompany, BaseObject.SSDisplayName));
			Connect(this.DmsContractLinkBox);

			this.SerialTextBox.SetDataPath(POLICY.siaSerial);
			Connect(this.SerialTextBox);

			this.NumberTextBox.SetDataPath(POLICY.siaNumber);
			Connect(this.NumberTextBox);

			this.IssueDateBox.SetDataPath(POLICY.siaIssueDate);
			Connect(this.IssueDateBox);

			this.ValidThroughDateBox.SetDataPath(POLICY.siaValidThrough);
			Connect(this.ValidThroughDateBox);

			this.LimitNumBox.SetDataPath(DMS_POLICY.siaLimit);
			Connect(this.LimitNumBox);

			this.LimitRemainsNumBox.SetDataPath(DMS_POLICY.siaLimitRemains);
			Connect(this.LimitRemainsNumBox);
		}

		/// <summary>
		/// Adds the three name parts so that RefreshData and the name dialog can read them.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(POLICY.siaLastName);
			result.Add(POLICY.siaFirstName);
			result.Add(POLICY.siaFatherName);
			return result;
		}

		public override void RefreshData()
		{
			// Runs before base.RefreshData so the contract filter matches the current insurer, and
			// any mismatched contract is cleared before the controls reload.
			RefreshControls();
			base.RefreshData();

			// Null name parts become empty strings, so a missing patronymic leaves a trailing
			// space.
			FIOLinkLabel.Text = String.Format("{0} {1} {2}",
				((DmsPolicy.LastName.IsNull) ? String.Empty : DmsPolicy.LastName.Value),
				((DmsPolicy.FirstName.IsNull) ? String.Empty : DmsPolicy.FirstName.Value),
				((DmsPolicy.FatherName.IsNull) ? String.Empty : DmsPolicy.FatherName.Value));
		}

		/// <summary>
		/// Rebuilds the contract lookup filter from the policy's current insurer. Unlike the
		/// initial filter, this one adds an insurer condition and has no start-date condition.
		/// </summary>
		private void RefreshControls()
		{
			if (DmsPolicy.InsuranceCompany != null)
			{
				DateTime date = LocalConfiguration.GetDateTime().Date;

				Criteria criteria1 = new Criteria();
				criteria1.Add(new Criterion(DMS_CONTRACT.sipInsuranceCompany, new BaseObjectOperand(DmsPolicy.InsuranceCompany)));
				criteria1.Add(new Criterion(CONTRACT.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));

				Criteria criteria2 = new Criteria(ConditionType.Or);
				criteria2.Add(new Criterion(CONTRACT.siaFinishDate, new ConstOperand(null)));
				criteria2.Add(new Criterion(CONTRACT.siaFinishDate, new ConstOperand(date), CriterionOperator.GreaterOrEqual));

				criteria1.Add(criteria2);

				this.DmsContractLinkBox.HiddenFilter = criteria1;

				if (DmsPolicy.DmsContract != null)
				{
					// A selected contract whose insurer differs from the policy's insurer is
					// dropped, and its box is refreshed to show the empty value.
					if (!BaseObject.Equals(DmsPolicy.InsuranceCompany, DmsPolicy.DmsContract.InsuranceCompany))
					{
						DmsPolicy.DmsContract = null;
						this.DmsContractLinkBox.RefreshData();
					}
				}
			}
			else
			{
				this.DmsContractLinkBox.HiddenFilter = contractFilter;
			}
		}

		/// <summary>
		/// Clearing the insurer also clears the contract, because a contract without its insurer
		/// would not match any insurer-restricted filter.
		/// </summary>
		private void InsuranceCompanyLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (DmsPolicy.InsuranceCompany == null && DmsPolicy.DmsContract != null)
			{
				DmsPolicy.DmsContract = null;
				this.DmsContractLinkBox.RefreshData();
			}

			// Called after the clear so the contract filter is rebuilt; with no insurer
			// RefreshControls restores the filter that is not restricted to an insurer.
			RefreshControls();
		}

		private void DmsContractLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (DmsPolicy.DmsContract != null)
			{
				// The policy takes the contract's insurer. Because the insurers then match, the
				// following RefreshControls keeps the contract and narrows the filter to that
				// insurer.
				if (!BaseObject.Equals(DmsPolicy.InsuranceCompany, DmsPolicy.DmsContract.InsuranceCompany))
				{
					DmsPolicy.InsuranceCompany = DmsPolicy.DmsContract.InsuranceCompany;
					this.InsuranceCompanyLinkBox.RefreshData();
				}
			}

			RefreshControls();
		}

		/// <summary>
		/// Pre-fills the dialog only with name parts that are not null.
		/// </summary>
		private void FIOLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			using (FIOForm form = new FIOForm())
			{
				if (!DmsPolicy.LastName.IsNull)
					form.LastName = DmsPolicy.LastName.Value;

				if (!DmsPolicy.FirstName.IsNull)
					form.FirstName = DmsPolicy.FirstName.Value;

				if (!DmsPolicy.FatherName.IsNull)
					form.FatherName = DmsPolicy.FatherName.Value;

				DialogResult dialogResult = form.ShowDialog();

				// On any result other than OK the policy is left unchanged. On OK all three parts
				// are overwritten and the label is set directly, without waiting for RefreshData.
				if (dialogResult == DialogResult.OK)
				{
					DmsPolicy.LastName.Value = form.LastName;
					DmsPolicy.FirstName.Value = form.FirstName;
					DmsPolicy.FatherName.Value = form.FatherName;

					FIOLinkLabel.Text = String.Format("{0} {1} {2}",
						DmsPolicy.LastName.Value,
						DmsPolicy.FirstName.Value,
						DmsPolicy.FatherName.Value);
				}
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// LimitRemainsNumBox is set ForceReadOnly, so the remaining limit is shown but not edited
		/// here. ValidThroughDateBox has TabStop off, so tabbing skips it.
		/// </summary>
		private void InitializeComponent()
		{
			this.DmsContractLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			this.ValidThroughDateBox = new PriteTra.UI.VCLibDateBox();
			this.IssueDateBox = new PriteTra.UI.VCLibDateBox();
			this.InsuranceCompanyLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NumberTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.SerialTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.FIOLinkLabel = new System.Windows.Forms.LinkLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.LimitNumBox = new PriteTra.UI.DbcNumBox();
			this.label8 = new System.Windows.Forms.Label();
			this.LimitRemainsNumBox = new PriteTra.UI.DbcNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DmsContractLinkBox
			// 
			this.DmsContractLinkBox.EnteredText = "";
			this.DmsContractLinkBox.Location = new System.Drawing.Point(144, 38);
			this.DmsContractLinkBox.Name = "DmsContractLinkBox";
			this.DmsContractLinkBox.Size = new System.Drawing.Size(351, 20);
			this.DmsContractLinkBox.TabIndex = 1;
			this.DmsContractLinkBox.OnEdited += new System.EventHandler(this.DmsContractLinkBox_OnEdited);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 41);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(79, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Договор ДМС";
			// 
			// ValidThroughDateBox
			// 
			this.ValidThroughDateBox.EditTextInShortDateFromat = true;
			this.ValidThroughDateBox.ForeColor = System.Drawing.Color.Red;
			this.ValidThroughDateBox.Location = new System.Drawing.Point(367, 116);
			this.ValidThroughDateBox.Name = "ValidThroughDateBox";
			this.ValidThroughDateBox.Size = new System.Drawing.Size(128, 20);
			this.ValidThroughDateBox.TabIndex = 5;
			this.ValidThroughDateBox.TabStop = false;
			// 
			// IssueDateBox
			// 
			this.IssueDateBox.EditTextInShortDateFromat = true;
			this.IssueDateBox.Location = new System.Drawing.Point(144, 116);
			this.IssueDateBox.Name = "IssueDateBox";
			this.IssueDateBox.Size = new System.Drawing.Size(182, 20);
			this.IssueDateBox.TabIndex = 4;
			// 
			// InsuranceCompanyLinkBox
			// 
			this.InsuranceCompanyLinkBox.EnteredText = "";
			this.InsuranceCompanyLinkBox.Location = new System.Drawing.Point(144, 12);
			this.InsuranceCompanyLinkBox.Name = "InsuranceCompanyLinkBox";
			this.InsuranceCompanyLinkBox.Size = new System.Drawing.Size(351, 20);
			this.InsuranceCompanyLinkBox.TabIndex = 0;
			this.InsuranceCompanyLinkBox.OnEdited += new System.EventHandler(this.InsuranceCompanyLinkBox_OnEdited);
			// 
			// NumberTextBox
			// 
			this.NumberTextBox.Editing = false;
			this.NumberTextBox.Location = new System.Drawing.Point(144, 90);
			this.NumberTextBox.Name = "NumberTextBox";
			this.NumberTextBox.Size = new System.Drawing.Size(182, 20);
			this.NumberTextBox.TabIndex = 3;
			// 
			// SerialTextBox
			// 
			this.SerialTextBox.Editing = false;
			this.SerialTextBox.Location = new System.Drawing.Point(144, 64);
			this.SerialTextBox.Name = "SerialTextBox";
			this.SerialTextBox.Size = new System.Drawing.Size(182, 20);
			this.SerialTextBox.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(128, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Страховая организация";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 93);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "Номер полиса";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 67);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(77, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "Серия полиса";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(364, 100);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(95, 13);
			this.label6.TabIndex = 11;
			this.label6.Text = "Действителен до";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(9, 119);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(73, 13);
			this.label7.TabIndex = 10;
			this.label7.Text = "Дата выдачи";
			// 
			// FIOLinkLabel
			// 
			this.FIOLinkLabel.AutoSize = true;
			this.FIOLinkLabel.Location = new System.Drawing.Point(10, 173);
			this.FIOLinkLabel.Name = "FIOLinkLabel";
			this.FIOLinkLabel.Size = new System.Drawing.Size(10, 13);
			this.FIOLinkLabel.TabIndex = 16;
			this.FIOLinkLabel.TabStop = true;
			this.FIOLinkLabel.Text = "!";
			this.FIOLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FIOLinkLabel_LinkClicked);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 146);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "Лимит средств";
			// 
			// LimitNumBox
			// 
			this.LimitNumBox.Location = new System.Drawing.Point(144, 142);
			this.LimitNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.LimitNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LimitNumBox.Name = "LimitNumBox";
			this.LimitNumBox.Size = new System.Drawing.Size(182, 20);
			this.LimitNumBox.TabIndex = 17;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(332, 146);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(27, 13);
			this.label8.TabIndex = 10;
			this.label8.Text = "ост.";
			// 
			// LimitRemainsNumBox
			// 
			this.LimitRemainsNumBox.ForceReadOnly = true;
			this.LimitRemainsNumBox.Location = new System.Drawing.Point(367, 142);
			this.LimitRemainsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.LimitRemainsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.LimitRemainsNumBox.Name = "LimitRemainsNumBox";
			this.LimitRemainsNumBox.Size = new System.Drawing.Size(128, 20);
			this.LimitRemainsNumBox.TabIndex = 17;
			// 
			// DMSPolicyForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.LimitRemainsNumBox);
			this.Controls.Add(this.LimitNumBox);
			this.Controls.Add(this.FIOLinkLabel);
			this.Controls.Add(this.ValidThroughDateBox);
			this.Controls.Add(this.IssueDateBox);
			this.Controls.Add(this.InsuranceCompanyLinkBox);
			this.Controls.Add(this.NumberTextBox);
			this.Controls.Add(this.SerialTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.DmsContractLinkBox);
			this.Controls.Add(this.label3);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MaximumSize = new System.Drawing.Size(507, 194);
			this.MinimumSize = new System.Drawing.Size(507, 194);
			this.Name = "DMSPolicyForm";
			this.Size = new System.Drawing.Size(507, 194);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
