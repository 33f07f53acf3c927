using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    /// <summary>
    /// Action that opens the hospital stage. Its static Name, GroupName and Icon are shared by
    /// every instance.
    /// </summary>
    public class OpenHospitalStageAction : MainAction
    {
        DateTime CurrentDate
		{
			// Get-only: it can be assigned only during construction.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static string GroupName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static Image Icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

        /// <summary>
        /// The obstetric hospital stage of the selected case (or of the selected division card's case) in its form
        /// (ObstetricHospitalStageForm, HospitalARMSClientModule); a case without one gets a new one of its patient,
        /// dated the workspace's date.
        /// </summary>
        public override void Action()
        {
            var emergencyEvent = SelectedObject as AKUZ.Entities.EMERGENCY_EVENT
                ?? (SelectedObject as AKUZ.Entities.MOVEMENTS_DIVISION_CARD)?.Movement.EmergencyEvent;
            if (emergencyEvent == null)
                return;
            var query = new PriteTra.Expression.Query(AKUZ.Entities.OBSTETRIC_HOSPITAL_STAGE._Entity,
                new PriteTra.Expression.Criterion(AKUZ.Entities.OBSTETRIC_HOSPITAL_STAGE.sipEmergencyEvent, new PriteTra.Expression.BaseObjectOperand(emergencyEvent)));
            query.Top = 1;
            var found = query.Run();
            var stage = found.Count > 0 ? (AKUZ.Entities.OBSTETRIC_HOSPITAL_STAGE)found[0] : AKUZ.Entities.OBSTETRIC_HOSPITAL_STAGE.GetInstance(true);
            if (stage.IsNew)
            {
                stage.EmergencyEvent = emergencyEvent;
                stage.Patient = emergencyEvent.AmbulanceCard.Patient;
                stage.PostingDate.Value = (DateTime)GetArmAttribute("CurrentDate");
            }
            PriteTra.Processes.UI.OpenFormProcess.Run(stage, true, Context);
        }
    }
}
