/*
 * Edits which state a registration is attached to, with the LpuMain and profile boxes read-only.
 * Opening the state picker runs OnSelecting, which rebuilds the picker's hidden filter from the
 * registration date, the local LpuMain unless the call-center module is loaded, and the
 * registration's profile. Choosing a state runs OnEdited, which copies that state's profile into
 * the registration and refreshes the profile combo.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using VCLib.WinForms.Controls;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.DataCollections;
using PriteTra.UI.OTDCollections;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class InputStateForm : AKUZDataForm
	{
		private REGISTRATION Reg
		{
			get	{ return (REGISTRATION)base.DataObject; }
		}

		public InputStateForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.LpuMainLinkBox.SetDataPath(REGISTRATION.sipLpuMain);
			this.LpuMainLinkBox.SetSearchPath(new Path(LPU_MAIN.siaCode), new Path(LPU_MAIN.siaName));
			this.LpuMainLinkBox.DisplayLexem = new Path(LPU_MAIN.siaCode);
			this.Connect(this.LpuMainLinkBox);

			this.StateLinkBox.SetDataPath(REGISTRATION.sipState);
			// Registers LpuMainLinkBox as a control depending on this box through the state's
			// sipLpuMain path.
			this.StateLinkBox.AddDependedControl(this.LpuMainLinkBox, STATE.sipLpuMain);
			this.StateLinkBox.DisplayLexem = new Path(STATE.siaStateNumber);
			this.Connect(this.StateLinkBox);

			this.ProfileDbcComboBoxTbl.SetDataPath(REGISTRATION.sichProfile);
			this.Connect(this.ProfileDbcComboBoxTbl);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Adds the state's profile to the required attributes, since OnEdited reads
			// Reg.State.StateProfile.
			PathsCollection paths = base.GetRequiredAttributes(context);
			paths.Add(new Path(REGISTRATION.sipState, STATE.sichStateProfile));
			return paths;
		}

		private void StateLinkBox_OnSelecting(object sender, EventArgs e)
		{
			if (this.Reg != null)
			{
				Criteria crit = new Criteria();

				// dt is today's date from local configuration, replaced by the registration date
				// when that is set.
				DateTime dt = LocalConfiguration.GetDateTime().Date;
				if (!this.Reg.RegistrationDate.IsNull) { dt = this.Reg.RegistrationDate.Date; }

				// ISNULL(ActualDate, dt) >= dt keeps states with no actual date or an actual date
				// on or after dt.
				crit.Add(new Criterion(new IsNull(new LexemList(STATE.siaActualDate, new ConstOperand(dt))),
					new ConstOperand(dt), CriterionOperator.GreaterOrEqual));

				// States must also have begun on or before dt.
				crit.Add(new Criterion(STATE.siaBeginDate,new ConstOperand(dt), CriterionOperator.LessOrEqual));
                // Outside the call-center module, both the state's own LpuMain and its division's
                // branch LpuMain must equal the local one.
                if (!CallCenterClientModule.IsLoaded()) {

                    crit.Add(new Criterion(new Path(STATE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));

                    crit.Add(new Criterion(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                }
				// A null profile, 1 or 2 admits states of profile 1 or 2 through an Or group; any
				// other value needs an exact match, so profile 3 keeps only profile-3 states.
				if (this.Reg.Profile.IsNull || this.Reg.Profile.Value == 1 || this.Reg.Profile.Value == 2)
				{ 
					Criteria baby1 = new Criteria(ConditionType.Or);
					baby1.Add(new Criterion(new Path(STATE.sichStateProfile), new ChoiceOperand(1, "AKUZ.STATE", "StateProfile")));
					baby1.Add(new Criterion(new Path(STATE.sichStateProfile), new ChoiceOperand(2, "AKUZ.STATE", "StateProfile")));					
					crit.Add(baby1);
				}
				else
				{ 
					crit.Add(new Criterion(new Path(STATE.sichStateProfile), new ChoiceOperand(this.Reg.Profile.Value, "AKUZ.STATE", "StateProfile")));
				}
				
				this.StateLinkBox.HiddenFilter = crit;				
			}
		}

		private void StateLinkBox_OnEdited(object sender, EventArgs e)
		{
			// With no registration or no chosen state the profile is left as is, but the combo is
			// still refreshed.
			if ((this.Reg != null) && (this.Reg.State != null))
			{
				this.Reg.Profile.Value = this.Reg.State.StateProfile.Value;
			}
			this.ProfileDbcComboBoxTbl.RefreshData();
		}
	}
}
