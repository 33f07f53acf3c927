using System;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The call forms movement.GetActualCard(date), examinationData.CreateDispanserisationInit(date),
	/// outcome.DeleteOutcome(), pregnancy.GetPeviousExamination(examination) and svgBytes.GetImageFromNativeSvg(w, h) that the forms use for the static methods of ArmExtension (a partial class that is not
	/// static, so it cannot hold extension methods itself), as ArmSaveExtensions / ArmPatternExtensions.
	/// </summary>
	public static class ArmRecordExtensions
	{
		/// <summary>ArmExtension.GetActualCard(movement, currentDateTime): the division card of the movement valid at that time.</summary>
		public static MOVEMENTS_DIVISION_CARD GetActualCard(this MOVEMENT movement, DateTime currentDateTime)
		{
			return ArmExtension.GetActualCard(movement, currentDateTime);
		}

		/// <summary>ArmExtension.CreateDispanserisationInit(donor, currentDate): the dispensary form made from the donor record.</summary>
		public static DISPANSERISATION_INIT CreateDispanserisationInit(this MEDICAL_EXAMINATION_DATA medicalExaminationData, DateTime currentDate)
		{
			return ArmExtension.CreateDispanserisationInit(medicalExaminationData, currentDate);
		}

		/// <summary>ArmExtension.DeleteOutcome(outcome): deletes the outcome after the user confirms.</summary>
		public static bool DeleteOutcome(this OUTCOME_OF_INSPECTION outcome)
		{
			return ArmExtension.DeleteOutcome(outcome);
		}

		/// <summary>ArmExtension.GetPeviousExamination(pregnancy, currentExamination): the examination before the current one.</summary>
		public static MEDICAL_EXAMINATION GetPeviousExamination(this PREGNANT_DISPANSERISATION pregnancy, MEDICAL_EXAMINATION currentExamination)
		{
			return ArmExtension.GetPeviousExamination(pregnancy, currentExamination);
		}

		/// <summary>ArmExtension.GetImageFromNativeSvg(svg, width, height): the picture drawn from the SVG bytes.</summary>
		public static System.Drawing.Image GetImageFromNativeSvg(this byte[] svgInArray, int width, int heigth)
		{
			return ArmExtension.GetImageFromNativeSvg(svgInArray, width, heigth);
		}
	}
}
