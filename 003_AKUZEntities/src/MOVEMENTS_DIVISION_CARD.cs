/*
 * Declares one static StepString path per field-name constant of the card, which the class uses as
 * path steps when requesting fields, keying validation errors and marking fields read.
 */
using System;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	/// <summary>
	/// Движение пациента в отделении
	/// </summary>
	[Serializable()]
	public partial class MOVEMENTS_DIVISION_CARD : MEDICAL_EPISODE
	{
		/// <summary>
		/// The new modifier hides any same-named inherited paths. Each value wraps the matching
		/// string constant, so renaming a field means changing only that constant.
		/// </summary>
		public static readonly new StepString siaChamber = new PriteTra.Expression.StepString(aChamber);
		public static readonly new StepString siaRealDateIn = new PriteTra.Expression.StepString(aRealDateIn);
		public static readonly new StepString siaRealDateOut = new PriteTra.Expression.StepString(aRealDateOut);
		public static readonly new StepString siaPlannedOutDate = new PriteTra.Expression.StepString(aPlannedOutDate);
		public static readonly new StepString siaNeedAutoCreateResult = new PriteTra.Expression.StepString(aNeedAutoCreateResult);
		public static readonly new StepString siaInArchive = new PriteTra.Expression.StepString(aInArchive);
		public static readonly new StepString siaNeedMergeCards = new PriteTra.Expression.StepString(aNeedMergeCards);
		public static readonly new StepString siaCancelledDestinations = new PriteTra.Expression.StepString(aCancelledDestinations);
		/// <summary>
		/// These paths appear in GetRequiredAttributes and as error keys in InternalValidate.
		/// </summary>
		public static readonly new StepString sichMovementTypeIn = new PriteTra.Expression.StepString(chMovementTypeIn);
		public static readonly new StepString sichMovementTypeOut = new PriteTra.Expression.StepString(chMovementTypeOut);
		public static readonly new StepString sipMovement = new PriteTra.Expression.StepString(pMovement);
		public static readonly new StepString sipStructureBed = new PriteTra.Expression.StepString(pStructureBed);
		public static readonly new StepString sipDivision = new PriteTra.Expression.StepString(pDivision);
		public static readonly new StepString sipDivisionTo = new PriteTra.Expression.StepString(pDivisionTo);
		public static readonly new StepString sipDivisionFrom = new PriteTra.Expression.StepString(pDivisionFrom);
		public static readonly new StepString sipStructureBedTo = new PriteTra.Expression.StepString(pStructureBedTo);
		public static readonly new StepString sipSicnessModeEHR = new PriteTra.Expression.StepString(pSicnessModeEHR);
		public static readonly new StepString sipDivisionChamber = new PriteTra.Expression.StepString(pDivisionChamber);
		public static readonly new StepString sipBeingBedInfo = new PriteTra.Expression.StepString(pBeingBedInfo);
		public static readonly new StepString sipBedInProfile = new PriteTra.Expression.StepString(pBedInProfile);
		public static readonly new StepString silOutTransferCheckList = new PriteTra.Expression.StepString(lOutTransferCheckList);
		public static readonly new StepString silInTransferCheckList = new PriteTra.Expression.StepString(lInTransferCheckList);
		public static readonly new StepString sicMovementsDivisionReanimationCards = new PriteTra.Expression.StepString(cMovementsDivisionReanimationCards);
		public static readonly new StepString sicCardEpicrisiss = new PriteTra.Expression.StepString(cCardEpicrisiss);
		public static readonly new StepString sicBeingBedInfos = new PriteTra.Expression.StepString(cBeingBedInfos);
		/// <summary>
		/// NewbornCares and the two examination paths refer to the fields computed in
		/// CalculateAttribute.
		/// </summary>
		public static readonly new StepString sicNewbornCares = new PriteTra.Expression.StepString(cNewbornCares);
		public static readonly new StepString sipFirstMedicalExamination = new PriteTra.Expression.StepString(pFirstMedicalExamination);
		public static readonly new StepString sipLastMedicalExamination = new PriteTra.Expression.StepString(pLastMedicalExamination);
	} // MOVEMENTS_DIVISION_CARD
} // namespace AKUZ.Entities
