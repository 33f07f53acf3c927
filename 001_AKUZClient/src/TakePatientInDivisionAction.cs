namespace AKUZ.Client
{
    using System;
    using System.Drawing;
    using AKUZ.Entities;
    using PriteTra.Processes.UI;

    using ff;
    using ff.interfaces;

    using VCLib.Client;
    using VCLib.Client.Extensions;
    using STOR.Client;
    using STOR.Entities;
    using VCLib.Common;
    using VCLib.Entities;
    using STOR.Client.Grids;
    using VCLib.Entities.Settings;
    using VCLib.Common.Storages;
    using ff.contracts;
    using ff.extensions;
    using ff.interfaces.client;
    using ff.forms;

    using VCLib.WinForms.Extensions;
    using VCLib.Reporting;

    /// <summary>
    /// Action class; here the date helpers follow the name region instead of preceding it.
    /// </summary>
    public class TakePatientInDivisionAction: MainAction
    {
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(TakePatientInDivisionAction));
        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(TakePatientInDivisionAction));
        /// <summary>
        /// Static image shared by every use of the action.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.RefreshGreen;
        #endregion

        /// <summary>
        /// Date comes from the user context, not the machine clock.
        /// </summary>
        private DateTime CurrentDate => this.User.GetCurrentDate();
        /// <summary>
        /// Convert.ToBoolean returns false for null and throws FormatException on unrecognised
        /// text.
        /// </summary>
        private bool IsTreatingDoctor => Convert.ToBoolean(this.GetGlobalSettings().GetValue("isTreatingDoctor"));
        /// <summary>
        /// Reread on every access.
        /// </summary>
        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();

        /// <summary>
        /// Takes the selected incoming patient into the workspace's division: a new division card of the case, from
        /// now (admitted from the reception, or transferred from the selected card of another division, whose
        /// bed profile sent to (StructureBedTo) and diagnosis it carries on), opens in the workspace's division card
        /// form (MovementsDivisionCardForm), as a double click on a card sent to the division does
        /// (PatientsInReanimationOfDivisionPattern); OK stores it.
        /// </summary>
        public override void Action()
        {
            var previous = Pattern?.SelectedObject as MOVEMENTS_DIVISION_CARD;
            var movement = previous != null ? previous.Movement : Pattern?.SelectedObject as MOVEMENT;
            if (movement == null)
                return;
            var card = (MOVEMENTS_DIVISION_CARD)movement.Apartment.GetInstance(MOVEMENTS_DIVISION_CARD._Entity, true);
            card.AmbulanceEvent = movement.EmergencyEvent;
            card.AmbulanceCard = movement.EmergencyEvent.AmbulanceCard;
            card.Movement = movement;
            card.Division = (DIVISION)GetArmAttribute("CurrentDivision");
            card.DateIn.Value = CurrentDate;
            card.RealDateIn.Value = CurrentDateTime;
            if (previous != null)
            {
                card.MovementTypeIn.Value = 2;
                card.DivisionFrom = previous.Division;
                card.PreviusMovementDivisionCard = previous;
                card.StructureBed = previous.StructureBedTo;
                if (!previous.Mkb.IsEmpty)
                {
                    card.Mkb.Value = previous.Mkb.Value;
                    if (!previous.Diagnosis.IsEmpty) card.Diagnosis.Value = previous.Diagnosis.Value;
                }
            }
            else
            {
                card.MovementTypeIn.Value = 0;
                card.StructureBed = movement.StructureBed;
            }
            var process = OpenFormProcess.Create(card, true, Context, Pattern.ARMMainForm);
            process.SetParameterValue("ActualDate", CurrentDate);
            process.SetParameterValue("CurrentPost", ArmPost);
            process.Run();
            Pattern.RefreshPattern();
        }
    }
}
