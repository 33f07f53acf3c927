// Added: ContractBaseForm, which OMSContractForm creates and no file declares, written in its plainest
// working form from its callers.
using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object it is given that OMSContractForm opens: it shows the stored attributes of its
	/// object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls), and above them the organisation
	/// the contract is made with (OrganizationPath, captioned OrganizationTitle) when the host names it.
	/// </summary>
	public class ContractBaseForm : AKUZDataForm
	{
		/// <summary>
		/// The caption of the organisation box; the host sets its text (OMSContractForm: the insurance company).
		/// </summary>
		public readonly Label OrganizationTitle = new Label { Text = "Организация", AutoSize = true, Anchor = AnchorStyles.Left };

		/// <summary>
		/// The link of the contract to the organisation it is made with (OMSContractForm: OMS_CONTRACT.sipInsuranceCompany);
		/// null: no organisation box.
		/// </summary>
		public StepString OrganizationPath { get; set; }

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this);
			if (OrganizationPath == null)
				return;
			var organization = new VCLibLinkBox { Name = "OrganizationLinkBox", Dock = DockStyle.Fill };
			organization.SetDataPath(OrganizationPath);
			// The row is docked on top of the attribute rows (added after them, so it docks first).
			var row = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(8, 8, 8, 0) };
			row.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200));
			row.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			row.Controls.Add(OrganizationTitle);
			row.Controls.Add(organization);
			Controls.Add(row);
			Connect(organization);
		}
	}
}
