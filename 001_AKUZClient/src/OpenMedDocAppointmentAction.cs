using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    /// <summary>
    /// Action that opens a medical document appointment. It keeps CurrentDate and CurrentDateTime
    /// as separate properties.
    /// </summary>
    public class OpenMedDocAppointmentAction : MainAction
    {
        DateTime CurrentDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		/// <summary>
		/// Read-only after construction; it reads as false unless a constructor sets it.
		/// </summary>
		bool IsTreatingDoctor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		DateTime CurrentDateTime
		{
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
		/// Adds a medical document to the post's examination of the selected patient's movement through the templates
		/// (MedDocumentTemplatesForm), as the doctor's card form does: on a copy, kept and stored when the form asks.
		/// </summary>
		public override void Action()
		{
			var card = (AKUZ.Entities.MOVEMENTS_DIVISION_CARD)SelectedObject;
			var examination = ArmExtension.GetExamination(card.Movement, ArmPost);
			var copy = (AKUZ.Entities.MEDICAL_EXAMINATION)examination?.Clone();
			var form = new MedDocumentTemplatesForm(copy, null) { SchemaComponent = Pattern.ARMMainForm.SchemaComponent };
			PriteTra.Processes.UI.OpenFormProcess.Run(form, true, owner: Pattern.ARMMainForm);
			if (form.MergeClone)
			{
				examination.MergeFrom(copy, PriteTra.Common.MergeOverwriteMode.Overwrite);
				ArmExtension.ArmSave(examination);
			}
		}
    }
}
