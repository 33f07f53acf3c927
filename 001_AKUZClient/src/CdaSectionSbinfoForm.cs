/*
 * Binds the editors of a CDA_SECTION_SBINFO record to its fields and keeps the two time fields
 * filled in. CustomInitControls gives each control a data path and connects it. RefreshData makes
 * the form read-only in one context before the base refresh. Editing either date box writes the
 * current time into the matching time field.
 */
using System;
using System.Windows.Forms;

using VCLib.Expressions;
using VCLib.Entities;
using VCLib.Common;
using VCLib.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression.Common;

using STOR.Entities;
using EHR.Entities;
using VCLib.Client;

using AKUZ.Entities;


namespace AKUZ.Client
{
	public partial class CdaSectionSbinfoForm : AKUZDataForm
	{
		#region Properties

		/// <summary>
		/// Casts the form's current data object to CDA_SECTION_SBINFO, the record type every
		/// binding below expects.
		/// </summary>
		private CDA_SECTION_SBINFO CdaSectionSbinfo => (CDA_SECTION_SBINFO)DataObjectAtPath;

		#endregion

		#region Constructors

		public CdaSectionSbinfoForm()
		{
			InitializeComponent();
		}

		#endregion

		#region AbstractDataForm implementation

		protected override void CustomInitControls()
		{
			this.WasBornDateBox.SetDataPath(CDA_SECTION_SBINFO.siaWasBorn);
			this.Connect(WasBornDateBox);

			this.WasDeadDateBox.SetDataPath(CDA_SECTION_SBINFO.siaWasDead);
			this.Connect(WasDeadDateBox);

			this.HasArrivedDbcComboBoxTbl.SetDataPath(CDA_SECTION_SBINFO.sichHasArrived);
			this.Connect(HasArrivedDbcComboBoxTbl);

			this.ChildsLastNameDbcTextBox.SetDataPath(CDA_SECTION_SBINFO.siaChildsLastName);
			this.Connect(ChildsLastNameDbcTextBox);

			this.AddressVCLibLinkBox.SetDataPath(CDA_SECTION_SBINFO.sipAddress);
			this.Connect(AddressVCLibLinkBox);

			this.EhrRusPrk438VCLibLinkBox.SetDataPath(CDA_SECTION_SBINFO.sipEhrRusPrk438);
			this.Connect(EhrRusPrk438VCLibLinkBox);

			this.EhrRusL0T0ENKF8HVCLibLinkBox.SetDataPath(CDA_SECTION_SBINFO.sipEhrRusL0T0ENKF8H);
			this.Connect(EhrRusL0T0ENKF8HVCLibLinkBox);

			this.SexDbcComboBoxTbl.SetDataPath(CDA_SECTION_SBINFO.sichSex);
			this.Connect(SexDbcComboBoxTbl);

			this.MassDbcTextBox.SetDataPath(CDA_SECTION_SBINFO.siaMass);
			this.Connect(MassDbcTextBox);

			this.LengthDbcTextBox.SetDataPath(CDA_SECTION_SBINFO.siaLength);
			this.Connect(LengthDbcTextBox);

			this.WasBornInChildBirthDbcTextBox.SetDataPath(CDA_SECTION_SBINFO.siaWasBornInChildBirth);
			this.Connect(WasBornInChildBirthDbcTextBox);

			this.BirthTimeDateBox.SetDataPath(CDA_SECTION_SBINFO.siaBirthTime);
			this.Connect(BirthTimeDateBox);

			this.DeathTimeDateBox.SetDataPath(CDA_SECTION_SBINFO.siaDeathTime);
			this.Connect(DeathTimeDateBox);
		}

		public override void RefreshData()
		{
			// Read-only is set before base.RefreshData so that the refresh already runs with it in
			// force.
			if (this.Context == "OpenFormIEMKFR")
			{
				((BaseForm)this).ForceReadOnly = true;
			}
			base.RefreshData();
		}
		#endregion

		#region EventHandlers

		private void SetTime(object sender, EventArgs e)
		{
			var control = sender as VCLibDateBox;
			// The designer wires this handler only to WasBornDateBox and WasDeadDateBox. The
			// fourth character of the name, 'B' or 'D', picks birth or death, so renaming either
			// box changes which time field is written.
			if (control.Name[3] == 'B')
			{
				CdaSectionSbinfo.BirthTime.Value = DateTime.Now;
				// The time box is refreshed so it shows the value just written.
				this.BirthTimeDateBox.RefreshData();
			}
			else
			{
				CdaSectionSbinfo.DeathTime.Value = DateTime.Now;
				this.DeathTimeDateBox.RefreshData();
			}
		}
		#endregion
	}
}
