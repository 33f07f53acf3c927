using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using VCLib.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Action that opens the doctor diary. The date, time and doctor-flag properties are private
    /// and get-only.
    /// </summary>
    public class OpenDoctorDiaryAction : MainAction
    {
        private DateTime CurrentDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		private DateTime CurrentDateTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
		}

		/// <summary>
		/// A bool auto-property that is never assigned reads as false.
		/// </summary>
		private bool IsTreatingDoctor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		/// <summary>
		/// Static members are shared across all instances and may be assigned only in a static
		/// constructor or initializer.
		/// </summary>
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
		/// Opens the doctor's diary of the case of the selected operation at the patient's actual division card, as a
		/// double click on the row does in the anesthetist's workspace; the card is stored when the diary gives back
		/// the case.
		/// </summary>
		public override void Action()
		{
			MOVEMENTS_DIVISION_CARD card = ArmExtension.GetActualCard(SelectedRouteToOperation, CurrentDateTime);
			if (card == null)
				return;
			MOVEMENTS_DIVISION_CARD cardClone = (MOVEMENTS_DIVISION_CARD)card.Clone();
			ArmDataForm form = CreateArmDataForm.DoctorDiaryForm(cardClone.Movement.EmergencyEvent, Pattern.ARMMainForm.SchemaComponent, Context, null);
			form.KeyOfUnique = cardClone.MedicalEpisodeID.Value.ToString();
			foreach (var item in Pattern.ARMMainForm.ArmData)
				form.DataFormAttribute.Add(item.Key, item.Value);
			form.SetArmAttribute("CurrentCard", cardClone);
			Process process = OpenFormProcess.Create(form, true, Context, Pattern.ARMMainForm);
			if (process.Run()[process] is EMERGENCY_EVENT)
				MergeSaveRefresh(card, cardClone);
		}
    }
}
