/*
 * Binds the fields of a HOSPITALISATION_ACTIVE_CALL record to the form's controls, then keeps its
 * active-call LPU, branch, state number and status bits consistent as the user edits them.
 * CustomInitControls gives each control its data path. RefreshData works out whether the form is
 * read-only before the base refresh runs. The LPU and branch edit handlers rewrite each other's
 * field so a branch always belongs to the chosen LPU. The find-registration link fills those
 * fields from a registration found for the record's ambulance event and resets several status
 * bits.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class HospitalisationActiveCallForm : PELVETECDataForm
	{
		#region Properties
		/// <summary>
		/// A direct cast: a null object at the path gives null, and an object of another type
		/// throws.
		/// </summary>
		private HOSPITALISATION_ACTIVE_CALL HospitalisationActiveCall { get { return (HOSPITALISATION_ACTIVE_CALL)DataObjectAtPath; } }
		#endregion

		public HospitalisationActiveCallForm()
		{
            InitializeComponent();
		}

		protected override void CustomInitControls()
		{
            LastName.SetDataPath(HOSPITALISATION_ACTIVE_CALL.siaLastName);
            Connect(LastName);

            FirstName.SetDataPath(HOSPITALISATION_ACTIVE_CALL.siaFirstName);
            Connect(FirstName);

            FatherName.SetDataPath(HOSPITALISATION_ACTIVE_CALL.siaFatherName);
            Connect(FatherName);

            Birthday.SetDataPath(HOSPITALISATION_ACTIVE_CALL.siaBirthday);
            Connect(Birthday);

            PhoneDbcTextBox.SetDataPath(HOSPITALISATION_ACTIVE_CALL.siaPhone);
            Connect(PhoneDbcTextBox);

            SexComboBox.SetDataPath(HOSPITALISATION_ACTIVE_CALL.sipSex);
            Connect(SexComboBox);

            AddressDbcTextBox.SetDataPath(HOSPITALISATION_ACTIVE_CALL.siaAddressString);
            Connect(AddressDbcTextBox);

            ActiveCallTypedbcComboBoxTbl.SetDataPath(HOSPITALISATION_ACTIVE_CALL.sichActiveCallType);
            Connect(ActiveCallTypedbcComboBoxTbl);

            PostingDateDateBox.SetDataPath(HOSPITALISATION_ACTIVE_CALL.siaPostingDate);
            Connect(PostingDateDateBox);

            CallDatevcLibDateBox.SetDataPath(HOSPITALISATION_ACTIVE_CALL.siaCallDate);
            Connect(CallDatevcLibDateBox);

            CallTimeDateBox.SetDataPath(HOSPITALISATION_ACTIVE_CALL.siaCallTime);
            // Overrides the designer's true for this box only, so it edits with its HH:mm format
            // while the other date boxes keep short-date editing.
            CallTimeDateBox.EditTextInShortDateFromat = false;
            Connect(CallTimeDateBox);

            LpuLinkBox.SetDataPath(new Path(HOSPITALISATION_ACTIVE_CALL.sipLpuMain));
            LpuLinkBox.SetSearchPath(new Path(LPU_MAIN.siaCode), new Path(LPU_MAIN.siaName));
            Connect(LpuLinkBox);

            PostLinkBox.SetDataPath(HOSPITALISATION_ACTIVE_CALL.sipPost);
            Connect(PostLinkBox);

            MkbCodeLinkBox.SetDataPath(new Path(HOSPITALISATION_ACTIVE_CALL.siaMkb));
            Connect(MkbCodeLinkBox);

            DiagDbcTextBox.SetDataPath(new Path(HOSPITALISATION_ACTIVE_CALL.siaDiagnosis));
            Connect(DiagDbcTextBox);

            DiagPostDbcLinkBox.SetDataPath(HOSPITALISATION_ACTIVE_CALL.sipDiagPost);
            Connect(DiagPostDbcLinkBox);

            LpuVcLibLinkBox.SetDataPath(new Path(HOSPITALISATION_ACTIVE_CALL.sipActiveCallLpuMain));
            LpuVcLibLinkBox.SetSearchPath(new Path(LPU_MAIN.siaCode), new Path(LPU_MAIN.siaName));
            Connect(LpuVcLibLinkBox);

            BranchVCLibLinkBox.SetDataPath(HOSPITALISATION_ACTIVE_CALL.sipBranch);
            // Each fetched branch carries its LpuMain, which both edit handlers compare with
            // ActiveCallLpuMain.
            BranchVCLibLinkBox.FetchAttributes = new PathsCollection(new Path(BRANCH.sipLpuMain, Step.SSDisplayName));
            Connect(BranchVCLibLinkBox);

            StateNumberDbcTextBox.SetDataPath(HOSPITALISATION_ACTIVE_CALL.siaStateNumber);
            Connect(StateNumberDbcTextBox);

            AdditionalDbcTextBox.SetDataPath(HOSPITALISATION_ACTIVE_CALL.siaAdditionalText);
            Connect(AdditionalDbcTextBox);

            StatusdbcBitCheckedListBox.SetDataPath(HOSPITALISATION_ACTIVE_CALL.sichActiveCallStatus);
            Connect(StatusdbcBitCheckedListBox);

            UsersLinkBox.SetDataPath(HOSPITALISATION_ACTIVE_CALL.sipUsers);
            Connect(UsersLinkBox);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            // Fetches the movement, viewed as a MEDICALCARD_REGISTRATION, with its
            // ChildRegistration collection, whose Count the find-registration handler reads.
            requiredAttributes.GetCollection(DataPath).Add(new Path(HOSPITALISATION_ACTIVE_CALL.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration));
			return requiredAttributes;
		}

		public override void RefreshData()
		{
            // Set before base.RefreshData so the controls refresh in the current mode. The form is
            // read-only when there is no record or status bit 8 is set.
            ForceReadOnly = HospitalisationActiveCall == null || HospitalisationActiveCall.ActiveCallStatusFlag(8);
            // The link works only on an editable record whose Movement is not a
            // CHILD_REGISTRATION.
            FindRegistrationLinkLabel.Enabled = !ForceReadOnly && HospitalisationActiveCall != null && !(HospitalisationActiveCall.Movement is CHILD_REGISTRATION);

			base.RefreshData();
		}

        private void FindRegistrationLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Without an ambulance event the click does nothing: no fields change and there is no
            // refresh.
            if (HospitalisationActiveCall != null && HospitalisationActiveCall.AmbulanceEvent != null)
            {
                // The second argument is true only when the movement is a MEDICALCARD_REGISTRATION
                // with at least one child registration.
                REGISTRATION registration = TakeOverHospitalisationForm.GetRegistration(HospitalisationActiveCall.AmbulanceEvent, 
                    HospitalisationActiveCall.Movement is MEDICALCARD_REGISTRATION && ((MEDICALCARD_REGISTRATION)HospitalisationActiveCall.Movement).ChildRegistration.Count > 0);

                if (registration != null)
                {
                    HospitalisationActiveCall.ActiveCallLpuMain = registration.LpuMain;
                    // The branch is reached through the registration's state, then its division,
                    // then its branch.
                    HospitalisationActiveCall.Branch = (BRANCH)registration.GetAttribute(new Path(REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch));
                    // The state number is stored as text, so the found number is converted with
                    // ToString.
                    HospitalisationActiveCall.StateNumber.Value = registration.State.StateNumber.Value.ToString();
                    // When a registration is found, bit 1 is cleared and bit 2 set. When none is
                    // found, the else branch does the opposite and clears the three fields.
                    HospitalisationActiveCall.ActiveCallStatusFlag(1, false);
                    HospitalisationActiveCall.ActiveCallStatusFlag(2, true);
                }
                else
                {
                    HospitalisationActiveCall.ActiveCallLpuMain = null;
                    HospitalisationActiveCall.Branch = null;
                    HospitalisationActiveCall.StateNumber.IsNull = true;
                    HospitalisationActiveCall.ActiveCallStatusFlag(1, true);
                    HospitalisationActiveCall.ActiveCallStatusFlag(2, false);
                }

                // Runs in both cases. Bit 4 is the one the manual edit handlers set, so a lookup
                // clears the mark left by earlier edits.
                HospitalisationActiveCall.ActiveCallStatusFlag(4, false);
                HospitalisationActiveCall.ActiveCallStatusFlag(128, false);
                HospitalisationActiveCall.ActiveCallStatusFlag(256, false);

                // Re-evaluates read-only mode and the link state, and redraws every bound control
                // with the new values.
                RefreshData();
            }
        }

        /// <summary>
        /// A manual LPU edit sets bit 4. The status list is refreshed at once so the checkbox shows
        /// it.
        /// </summary>
        private void LpuVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            HospitalisationActiveCall.ActiveCallStatusFlag(4, true);
            StatusdbcBitCheckedListBox.RefreshData();

            if (HospitalisationActiveCall.ActiveCallLpuMain != null)
            {
                // Example: the branch belongs to LPU A and the user picks LPU B, so Branch is
                // cleared. If the LPU is cleared to null, the branch is kept.
                if (!BaseObject.Equals(HospitalisationActiveCall.Branch?.LpuMain, HospitalisationActiveCall.ActiveCallLpuMain))
                {
                    HospitalisationActiveCall.Branch = null;
                    BranchVCLibLinkBox.RefreshData();
                }
            }
        }

        private void BranchVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            HospitalisationActiveCall.ActiveCallStatusFlag(4, true);
            StatusdbcBitCheckedListBox.RefreshData();

            // The reverse of the LPU handler. Choosing a branch of another LPU replaces
            // ActiveCallLpuMain with that branch's LPU.
            if (HospitalisationActiveCall.Branch != null && !BaseObject.Equals(HospitalisationActiveCall.Branch.LpuMain, HospitalisationActiveCall.ActiveCallLpuMain))
            {
                HospitalisationActiveCall.ActiveCallLpuMain = HospitalisationActiveCall.Branch.LpuMain;
                LpuVcLibLinkBox.RefreshData();
            }
        }

        private void StateNumberDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            HospitalisationActiveCall.ActiveCallStatusFlag(4, true);
            StatusdbcBitCheckedListBox.RefreshData();
        }

        private void BranchVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Limits the branch picker to branches of the current active-call LPU. With no LPU
            // chosen, no filter is applied.
            BranchVCLibLinkBox.PreferredFilter = HospitalisationActiveCall.ActiveCallLpuMain == null ? null : new Criterion(BRANCH.sipLpuMain, new BaseObjectOperand(HospitalisationActiveCall.ActiveCallLpuMain));
        }
    }
}
