/*
 * Edits the education section of a referral: organization name, course and profession text boxes
 * and an embedded organization address subform, each bound in CustomInitControls to a field of the
 * CDA_MSE_REFERRAL_SECTION_EDU object at the form's data path. The address is optional, and a link
 * label switches it between present and absent. The label is not bound through Connect, so
 * RefreshData keeps its text and enabled state in step with the data.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaMseReferralSectionEduForm : AKUZDataForm
	{
		#region Declarations

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox OrganizationDbcTextBox;
		private PriteTra.UI.DbcTextBox CourseDbcTextBox;
		private PriteTra.UI.DbcTextBox ProfessionDbcTextBox;
		private System.Windows.Forms.Label ProfessionLabel;
		private System.Windows.Forms.Label CourseLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label OrganizationLabel;
		private System.Windows.Forms.GroupBox groupBox2;
		private LinkLabel addressLinkLabel;
		private OrgAddressForm AddressForm;

		/// <summary>
		/// Typed view of DataObjectAtPath; the cast throws if the object at the path is of another
		/// type.
		/// </summary>
		private CDA_MSE_REFERRAL_SECTION_EDU CdaMseReferralSectionEdu { get { return (CDA_MSE_REFERRAL_SECTION_EDU)DataObjectAtPath; } }

		#endregion

		#region Init

		//==========
		public CdaMseReferralSectionEduForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Events

		//==========
		protected override void CustomInitControls()
		{
			// Each control gets its field path before Connect; the address subform gets the nested
			// address path.
			OrganizationDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_EDU.siaOrganization);
			Connect(OrganizationDbcTextBox);

			AddressForm.SetDataPath(CDA_MSE_REFERRAL_SECTION_EDU.sipOrgAddress);
			Connect(AddressForm);

			CourseDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_EDU.siaCourse);
			Connect(CourseDbcTextBox);

			ProfessionDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_EDU.siaProfession);
			Connect(ProfessionDbcTextBox);
		}

		//==========
		public override void RefreshData()
		{
			base.RefreshData();
			// These run after the base refresh and set the unbound link label from the current
			// object and the read-only state.
			SetAddressLinkLabelText();
			SetEnabledOfNonDbcControls();
		}

		//==========
		private void addressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Toggles the address. A null address is replaced by a new ORG_ADDRESS built with
				// the section's Apartment, and an existing one is set to null. The subform is
				// refreshed afterwards so it shows the new or removed address, and SetDirty
				// records the change.
				CdaMseReferralSectionEdu.OrgAddress = CdaMseReferralSectionEdu.OrgAddress == null ? ORG_ADDRESS.GetInstance(true, CdaMseReferralSectionEdu.Apartment) : null;

				SetAddressLinkLabelText();
				AddressForm.RefreshData();

				SetDirty();
			}
			catch (Exception ex)
			{
				PriteTra.Client.ExceptionHandler.Catch(ex);
			}
		}

		#endregion

		#region Methods

		//==========
		private void SetEnabledOfNonDbcControls()
		{
			// Read-only forms cannot add or remove the address.
			addressLinkLabel.Enabled = !ForceReadOnly;
		}

		//==========
		private void SetAddressLinkLabelText()
		{
			// The text names what the next click does: remove when an address exists, add when it
			// is null.
			addressLinkLabel.Text = CdaMseReferralSectionEdu.OrgAddress != null ? "удалить" : "добавить";
		}

		#endregion

		#region Cleanup

		#region Designer generated code

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ProfessionLabel = new System.Windows.Forms.Label();
			this.OrganizationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CourseDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ProfessionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CourseLabel = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.OrganizationLabel = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.addressLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddressForm = new AKUZ.Client.OrgAddressForm();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ProfessionLabel
			// 
			this.ProfessionLabel.Location = new System.Drawing.Point(190, 207);
			this.ProfessionLabel.Name = "ProfessionLabel";
			this.ProfessionLabel.Size = new System.Drawing.Size(218, 28);
			this.ProfessionLabel.TabIndex = 10;
			this.ProfessionLabel.Text = "Профессия (специальность), для получения которой проводится обучение:";
			// 
			// OrganizationDbcTextBox
			// 
			this.OrganizationDbcTextBox.Location = new System.Drawing.Point(98, 19);
			this.OrganizationDbcTextBox.Name = "OrganizationDbcTextBox";
			this.OrganizationDbcTextBox.Size = new System.Drawing.Size(485, 20);
			this.OrganizationDbcTextBox.TabIndex = 0;
			// 
			// CourseDbcTextBox
			// 
			this.CourseDbcTextBox.Location = new System.Drawing.Point(101, 208);
			this.CourseDbcTextBox.Name = "CourseDbcTextBox";
			this.CourseDbcTextBox.Size = new System.Drawing.Size(81, 20);
			this.CourseDbcTextBox.TabIndex = 1;
			// 
			// ProfessionDbcTextBox
			// 
			this.ProfessionDbcTextBox.Location = new System.Drawing.Point(420, 208);
			this.ProfessionDbcTextBox.Name = "ProfessionDbcTextBox";
			this.ProfessionDbcTextBox.Size = new System.Drawing.Size(269, 20);
			this.ProfessionDbcTextBox.TabIndex = 2;
			// 
			// CourseLabel
			// 
			this.CourseLabel.AutoSize = true;
			this.CourseLabel.Location = new System.Drawing.Point(12, 211);
			this.CourseLabel.Name = "CourseLabel";
			this.CourseLabel.Size = new System.Drawing.Size(83, 13);
			this.CourseLabel.TabIndex = 8;
			this.CourseLabel.Text = "Курс обучения:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.OrganizationDbcTextBox);
			this.groupBox1.Controls.Add(this.OrganizationLabel);
			this.groupBox1.Location = new System.Drawing.Point(6, 7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(683, 195);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Образовательная организация, в которой гражданин получает образование";
			// 
			// OrganizationLabel
			// 
			this.OrganizationLabel.AutoSize = true;
			this.OrganizationLabel.Location = new System.Drawing.Point(6, 22);
			this.OrganizationLabel.Name = "OrganizationLabel";
			this.OrganizationLabel.Size = new System.Drawing.Size(86, 13);
			this.OrganizationLabel.TabIndex = 8;
			this.OrganizationLabel.Text = "Наименование:";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.addressLinkLabel);
			this.groupBox2.Controls.Add(this.AddressForm);
			this.groupBox2.Location = new System.Drawing.Point(9, 45);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(665, 141);
			this.groupBox2.TabIndex = 33;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Адрес организации\u3164\u3164\u3164\u3164\u3164";
			// 
			// addressLinkLabel
			// 
			this.addressLinkLabel.AutoSize = true;
			this.addressLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.addressLinkLabel.Location = new System.Drawing.Point(113, 0);
			this.addressLinkLabel.Name = "addressLinkLabel";
			this.addressLinkLabel.Size = new System.Drawing.Size(54, 13);
			this.addressLinkLabel.TabIndex = 0;
			this.addressLinkLabel.TabStop = true;
			this.addressLinkLabel.Text = "добавить";
			this.addressLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addressLinkLabel_LinkClicked);
			// 
			// AddressForm
			// 
			this.AddressForm.DisplayAttributes = null;
			this.AddressForm.DisplayFormat = null;
			this.AddressForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AddressForm.InModalState = false;
			this.AddressForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.AddressForm.Location = new System.Drawing.Point(3, 16);
			this.AddressForm.MaximumSize = new System.Drawing.Size(659, 120);
			this.AddressForm.MinimumSize = new System.Drawing.Size(659, 120);
			this.AddressForm.Name = "AddressForm";
			this.AddressForm.ShowErrorsForm = true;
			this.AddressForm.Size = new System.Drawing.Size(659, 120);
			this.AddressForm.TabIndex = 1;
			this.AddressForm.UseFrontPercent = false;
			// 
			// CdaMseReferralSectionEduForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.CourseLabel);
			this.Controls.Add(this.CourseDbcTextBox);
			this.Controls.Add(this.ProfessionLabel);
			this.Controls.Add(this.ProfessionDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(696, 241);
			this.MinimumSize = new System.Drawing.Size(696, 241);
			this.Name = "CdaMseReferralSectionEduForm";
			this.Size = new System.Drawing.Size(696, 241);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion

		#endregion
	}
}
