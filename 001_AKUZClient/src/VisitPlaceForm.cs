/*
 * Binds this form's input controls to fields of the edited VISIT_PLACE and limits which branches
 * the branch picker offers. CustomInitControls gives each control a data path and connects it to
 * the form. SetBranchReadOnly lets callers lock the branch picker afterwards.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.UI.Common;


namespace AKUZ.Client {
	public partial class VisitPlaceForm : AKUZDataForm {
		public VisitPlaceForm() {
			InitializeComponent();
		}


		#region Свойства

		/// <summary>
		/// The explicit cast throws InvalidCastException if DataObjectAtPath holds a non-null
		/// object of another type.
		/// </summary>
		VISIT_PLACE VisitPlace { get { return (VISIT_PLACE)DataObjectAtPath; } }

		#endregion Свойства


		#region Overriden methods

		protected override void CustomInitControls() {
			branchAKUZLinkBox.SetDataPath(VISIT_PLACE.sipBranch);
			this.Connect(branchAKUZLinkBox);

			// The branch list is unfiltered only when the supervisor module is loaded. With the
			// local admin module it is limited to branches of the configured main LPU. Otherwise
			// it is limited to branches with the current branch's LpuID.
			if (!SupervisorClientModule.IsLoaded) {
				if (LocalAdminClientModule.IsLoaded) {
					branchAKUZLinkBox.HiddenFilter = new Criterion(BRANCH.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain, null));
				} else {
					branchAKUZLinkBox.HiddenFilter = new Criterion(BRANCH.siaLpuID, new ConstOperand(LocalConfiguration.Branch.LpuID.Value));
				}
			}

			codeDbcTextBox.SetDataPath(VISIT_PLACE.siaCode);
			this.Connect(codeDbcTextBox);

			placeDescriptionDbcTextBox.SetDataPath(VISIT_PLACE.siaPlaceDescription);
			this.Connect(placeDescriptionDbcTextBox);

			audioOutputSoundDbcCheckBox.SetDataPath(VISIT_PLACE.siaAudioOutputSound);
			this.Connect(audioOutputSoundDbcCheckBox);			
		}

		#endregion Overriden methods


		#region Custom methods

		public void SetBranchReadOnly(bool readOnly) {
			branchAKUZLinkBox.ForceReadOnly = readOnly;
		}

		#endregion Custom methods
	}
}
