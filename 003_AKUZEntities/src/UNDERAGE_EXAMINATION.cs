/*
 * Maps one underage examination card onto the framework's field-based object model. Each property
 * looks up a field in the inherited Fields collection by a string name constant: scalar and choice
 * fields are returned as field objects, reference fields through their Value, and child
 * collections as ChildList. Instances come from the static GetInstance overloads, which use the
 * given Apartment or, without one, BaseObject, and the framework recreates them through the
 * KernelGetObject overrides. Initialize clears three boolean flags, GetRequiredAttributes lists
 * the paths that must be filled for a ValidationContext, and InternalValidate adds per-field
 * errors for formats, ranges and cross-field rules. GetAgeGroup picks an age-group reference row
 * from the event date and the patient's birthday, and TryGetAgeGroupGroup folds an age-group code
 * into one of three bands that decide whether the development scores are required.
 */
#pragma warning disable 108, 168

using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Expression;
using OBSC.Entities;
using STOR.Entities;
using FIAS.Entities;
using VMP.Entities;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.SDProcessing;
using VCLib.Common;
using VCLib.Exceptions;
using SELSARIA.Entities;
using VCLib;
using EHR.Entities;
using System.Text.RegularExpressions;

namespace AKUZ.Entities
{
	/// <summary>
	/// Карта диспансеризации несовершеннолетнего
	/// </summary>
	[System.Serializable]
	public class UNDERAGE_EXAMINATION : ANKETA
	{
		
		/// <summary>
		/// Coarse age bands returned by TryGetAgeGroupGroup. InternalValidate acts only on
		/// range0_4, where the four development scores become mandatory and must lie in 0..999;
		/// range5_9 and range10_17 trigger no extra checks.
		/// </summary>
		public enum AgeGroupGroup
		{
			range0_4,
			range5_9,
			range10_17
		}
		
		
		/// <summary>
		/// Integer codes for the ChoiceField whose name follows the leading underscore. Of the
		/// nested code classes, only _PolisType is read by code in this class, in InternalValidate.
		/// </summary>
		public static class _PsychomotorGrowth
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
		public static class _Intellect
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
		public static class _EmotionalAndVegetativeSphereGrowth
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
		/// <summary>
		/// Unlike the two-valued code classes around it, this one holds three codes, 0 to 2.
		/// </summary>
		public static class _AgeGroupOld
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		
		public static class _Missing
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
		/// <summary>
		/// Policy type codes compared with PolisType.Value in InternalValidate. _1 applies the
		/// serial-and-number format rules, _2 requires an empty serial and a nine-digit number, and
		/// _3 requires an empty serial and an ENP check through OMS_POLICY.IsValidENP. Any other
		/// value skips the policy checks.
		/// </summary>
		public static class _PolisType
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		
		#region Constants
		/// <summary>
		/// Each field has a string constant, used as the key into Fields, and a StepString built
		/// from it, used as a path in GetRequiredAttributes and as the error key in
		/// InternalValidate. The prefix follows the accessor kind: a for scalar fields, ch for
		/// ChoiceField, p for reference fields read through Value, c for ChildList collections.
		/// Changing a string changes the field that every accessor and error key refers to.
		/// </summary>
		public const string aMass = "Mass";
		public static readonly PriteTra.Expression.StepString siaMass = new PriteTra.Expression.StepString(aMass);
		public const string aHeight = "Height";
		public static readonly PriteTra.Expression.StepString siaHeight = new PriteTra.Expression.StepString(aHeight);
		public const string aHeadCircumference = "HeadCircumference";
		public static readonly PriteTra.Expression.StepString siaHeadCircumference = new PriteTra.Expression.StepString(aHeadCircumference);
		public const string aCognitiveFunction = "CognitiveFunction";
		public static readonly PriteTra.Expression.StepString siaCognitiveFunction = new PriteTra.Expression.StepString(aCognitiveFunction);
		public const string aMotoricFunction = "MotoricFunction";
		public static readonly PriteTra.Expression.StepString siaMotoricFunction = new PriteTra.Expression.StepString(aMotoricFunction);
		public const string aEmotionalSocialFunction = "EmotionalSocialFunction";
		public static readonly PriteTra.Expression.StepString siaEmotionalSocialFunction = new PriteTra.Expression.StepString(aEmotionalSocialFunction);
		public const string aPreSpeechAndSpeechGrowth = "PreSpeechAndSpeechGrowth";
		public static readonly PriteTra.Expression.StepString siaPreSpeechAndSpeechGrowth = new PriteTra.Expression.StepString(aPreSpeechAndSpeechGrowth);
		public const string aSexualFormulaBoy = "SexualFormulaBoy";
		public static readonly PriteTra.Expression.StepString siaSexualFormulaBoy = new PriteTra.Expression.StepString(aSexualFormulaBoy);
		public const string aSexualFormulaGirl = "SexualFormulaGirl";
		public static readonly PriteTra.Expression.StepString siaSexualFormulaGirl = new PriteTra.Expression.StepString(aSexualFormulaGirl);
		public const string aMenstrualFunctionOld = "MenstrualFunctionOld";
		public static readonly PriteTra.Expression.StepString siaMenstrualFunctionOld = new PriteTra.Expression.StepString(aMenstrualFunctionOld);
		public const string aDisabilitySetDate = "DisabilitySetDate";
		public static readonly PriteTra.Expression.StepString siaDisabilitySetDate = new PriteTra.Expression.StepString(aDisabilitySetDate);
		public const string aLastDisabilityGiven = "LastDisabilityGiven";
		public static readonly PriteTra.Expression.StepString siaLastDisabilityGiven = new PriteTra.Expression.StepString(aLastDisabilityGiven);
		public const string aIPR = "IPR";
		public static readonly PriteTra.Expression.StepString siaIPR = new PriteTra.Expression.StepString(aIPR);
		public const string aRecomendations = "Recomendations";
		public static readonly PriteTra.Expression.StepString siaRecomendations = new PriteTra.Expression.StepString(aRecomendations);
		public const string aDespenseryRecomendations = "DespenseryRecomendations";
		public static readonly PriteTra.Expression.StepString siaDespenseryRecomendations = new PriteTra.Expression.StepString(aDespenseryRecomendations);
		public const string aBeforeMKB = "BeforeMKB";
		public static readonly PriteTra.Expression.StepString siaBeforeMKB = new PriteTra.Expression.StepString(aBeforeMKB);
		public const string aBeforeMKBDescription = "BeforeMKBDescription";
		public static readonly PriteTra.Expression.StepString siaBeforeMKBDescription = new PriteTra.Expression.StepString(aBeforeMKBDescription);
		public const string aAfterMKB = "AfterMKB";
		public static readonly PriteTra.Expression.StepString siaAfterMKB = new PriteTra.Expression.StepString(aAfterMKB);
		public const string aAfterMKBDescription = "AfterMKBDescription";
		public static readonly PriteTra.Expression.StepString siaAfterMKBDescription = new PriteTra.Expression.StepString(aAfterMKBDescription);
		public const string aVactinationName = "VactinationName";
		public static readonly PriteTra.Expression.StepString siaVactinationName = new PriteTra.Expression.StepString(aVactinationName);
		public const string aCurrentLocationDate = "CurrentLocationDate";
		public static readonly PriteTra.Expression.StepString siaCurrentLocationDate = new PriteTra.Expression.StepString(aCurrentLocationDate);
		public const string aAgeByMonth = "AgeByMonth";
		public static readonly PriteTra.Expression.StepString siaAgeByMonth = new PriteTra.Expression.StepString(aAgeByMonth);
		public const string aUniqNum = "UniqNum";
		public static readonly PriteTra.Expression.StepString siaUniqNum = new PriteTra.Expression.StepString(aUniqNum);
		public const string aSexualDevelopment_P = "SexualDevelopment_P";
		public static readonly PriteTra.Expression.StepString siaSexualDevelopment_P = new PriteTra.Expression.StepString(aSexualDevelopment_P);
		public const string aSexualDevelopment_Ax = "SexualDevelopment_Ax";
		public static readonly PriteTra.Expression.StepString siaSexualDevelopment_Ax = new PriteTra.Expression.StepString(aSexualDevelopment_Ax);
		public const string aSexualDevelopment_Fa = "SexualDevelopment_Fa";
		public static readonly PriteTra.Expression.StepString siaSexualDevelopment_Fa = new PriteTra.Expression.StepString(aSexualDevelopment_Fa);
		public const string aSexualDevelopment_Ma = "SexualDevelopment_Ma";
		public static readonly PriteTra.Expression.StepString siaSexualDevelopment_Ma = new PriteTra.Expression.StepString(aSexualDevelopment_Ma);
		public const string aSexualDevelopment_Me = "SexualDevelopment_Me";
		public static readonly PriteTra.Expression.StepString siaSexualDevelopment_Me = new PriteTra.Expression.StepString(aSexualDevelopment_Me);
		public const string aMenarheYear = "MenarheYear";
		public static readonly PriteTra.Expression.StepString siaMenarheYear = new PriteTra.Expression.StepString(aMenarheYear);
		public const string aMenarheMonth = "MenarheMonth";
		public static readonly PriteTra.Expression.StepString siaMenarheMonth = new PriteTra.Expression.StepString(aMenarheMonth);
		public const string aDispanserizationFail = "DispanserizationFail";
		public static readonly PriteTra.Expression.StepString siaDispanserizationFail = new PriteTra.Expression.StepString(aDispanserizationFail);
		public const string aFailReasonOther = "FailReasonOther";
		public static readonly PriteTra.Expression.StepString siaFailReasonOther = new PriteTra.Expression.StepString(aFailReasonOther);
		public const string aPatientId = "PatientId";
		public static readonly PriteTra.Expression.StepString siaPatientId = new PriteTra.Expression.StepString(aPatientId);
		public const string aLastName = "LastName";
		public static readonly PriteTra.Expression.StepString siaLastName = new PriteTra.Expression.StepString(aLastName);
		public const string aFirstName = "FirstName";
		public static readonly PriteTra.Expression.StepString siaFirstName = new PriteTra.Expression.StepString(aFirstName);
		public const string aPatronymic = "Patronymic";
		public static readonly PriteTra.Expression.StepString siaPatronymic = new PriteTra.Expression.StepString(aPatronymic);
		public const string aBirthDate = "BirthDate";
		public static readonly PriteTra.Expression.StepString siaBirthDate = new PriteTra.Expression.StepString(aBirthDate);
		public const string aSNILS = "SNILS";
		public static readonly PriteTra.Expression.StepString siaSNILS = new PriteTra.Expression.StepString(aSNILS);
		public const string aWithoutSnilsReasonOther = "WithoutSnilsReasonOther";
		public static readonly PriteTra.Expression.StepString siaWithoutSnilsReasonOther = new PriteTra.Expression.StepString(aWithoutSnilsReasonOther);
		public const string aPolisNumber = "PolisNumber";
		public static readonly PriteTra.Expression.StepString siaPolisNumber = new PriteTra.Expression.StepString(aPolisNumber);
		public const string aPolisSerial = "PolisSerial";
		public static readonly PriteTra.Expression.StepString siaPolisSerial = new PriteTra.Expression.StepString(aPolisSerial);
		public const string aCardId = "CardId";
		public static readonly PriteTra.Expression.StepString siaCardId = new PriteTra.Expression.StepString(aCardId);
		public const string aHealthGoodBefore = "HealthGoodBefore";
		public static readonly PriteTra.Expression.StepString siaHealthGoodBefore = new PriteTra.Expression.StepString(aHealthGoodBefore);
		public const string aHealthGoodAfter = "HealthGoodAfter";
		public static readonly PriteTra.Expression.StepString siaHealthGoodAfter = new PriteTra.Expression.StepString(aHealthGoodAfter);
		public const string chPsychomotorGrowth = "PsychomotorGrowth";
		public static readonly PriteTra.Expression.StepString sichPsychomotorGrowth = new PriteTra.Expression.StepString(chPsychomotorGrowth);
		public const string chIntellect = "Intellect";
		public static readonly PriteTra.Expression.StepString sichIntellect = new PriteTra.Expression.StepString(chIntellect);
		public const string chEmotionalAndVegetativeSphereGrowth = "EmotionalAndVegetativeSphereGrowth";
		public static readonly PriteTra.Expression.StepString sichEmotionalAndVegetativeSphereGrowth = new PriteTra.Expression.StepString(chEmotionalAndVegetativeSphereGrowth);
		public const string chAgeGroupOld = "AgeGroupOld";
		public static readonly PriteTra.Expression.StepString sichAgeGroupOld = new PriteTra.Expression.StepString(chAgeGroupOld);
		public const string chMissing = "Missing";
		public static readonly PriteTra.Expression.StepString sichMissing = new PriteTra.Expression.StepString(chMissing);
		public const string chPolisType = "PolisType";
		public static readonly PriteTra.Expression.StepString sichPolisType = new PriteTra.Expression.StepString(chPolisType);
		public const string pHealthGroupAfter = "HealthGroupAfter";
		public static readonly PriteTra.Expression.StepString sipHealthGroupAfter = new PriteTra.Expression.StepString(pHealthGroupAfter);
		public const string pVaccinationStatus = "VaccinationStatus";
		public static readonly PriteTra.Expression.StepString sipVaccinationStatus = new PriteTra.Expression.StepString(pVaccinationStatus);
		public const string pHeightDisorder = "HeightDisorder";
		public static readonly PriteTra.Expression.StepString sipHeightDisorder = new PriteTra.Expression.StepString(pHeightDisorder);
		public const string pWeightDisorder = "WeightDisorder";
		public static readonly PriteTra.Expression.StepString sipWeightDisorder = new PriteTra.Expression.StepString(pWeightDisorder);
		public const string pCurrLocation = "CurrLocation";
		public static readonly PriteTra.Expression.StepString sipCurrLocation = new PriteTra.Expression.StepString(pCurrLocation);
		public const string pAgeGroup = "AgeGroup";
		public static readonly PriteTra.Expression.StepString sipAgeGroup = new PriteTra.Expression.StepString(pAgeGroup);
		public const string pSportGroupBefore = "SportGroupBefore";
		public static readonly PriteTra.Expression.StepString sipSportGroupBefore = new PriteTra.Expression.StepString(pSportGroupBefore);
		public const string pDisabilityType = "DisabilityType";
		public static readonly PriteTra.Expression.StepString sipDisabilityType = new PriteTra.Expression.StepString(pDisabilityType);
		public const string pIprStatus = "IprStatus";
		public static readonly PriteTra.Expression.StepString sipIprStatus = new PriteTra.Expression.StepString(pIprStatus);
		public const string pRegularity = "Regularity";
		public static readonly PriteTra.Expression.StepString sipRegularity = new PriteTra.Expression.StepString(pRegularity);
		public const string pProfusion = "Profusion";
		public static readonly PriteTra.Expression.StepString sipProfusion = new PriteTra.Expression.StepString(pProfusion);
		public const string pSoreness = "Soreness";
		public static readonly PriteTra.Expression.StepString sipSoreness = new PriteTra.Expression.StepString(pSoreness);
		public const string pHealthGroupBefore = "HealthGroupBefore";
		public static readonly PriteTra.Expression.StepString sipHealthGroupBefore = new PriteTra.Expression.StepString(pHealthGroupBefore);
		public const string pSportGroupAfter = "SportGroupAfter";
		public static readonly PriteTra.Expression.StepString sipSportGroupAfter = new PriteTra.Expression.StepString(pSportGroupAfter);
		public const string pExamCardType = "ExamCardType";
		public static readonly PriteTra.Expression.StepString sipExamCardType = new PriteTra.Expression.StepString(pExamCardType);
		public const string pChildCategory = "ChildCategory";
		public static readonly PriteTra.Expression.StepString sipChildCategory = new PriteTra.Expression.StepString(pChildCategory);
		public const string pEhrRus65BT906JS8 = "EhrRus65BT906JS8";
		public static readonly PriteTra.Expression.StepString sipEhrRus65BT906JS8 = new PriteTra.Expression.StepString(pEhrRus65BT906JS8);
		public const string pFailReason = "FailReason";
		public static readonly PriteTra.Expression.StepString sipFailReason = new PriteTra.Expression.StepString(pFailReason);
		public const string pAbsenceReason = "AbsenceReason";
		public static readonly PriteTra.Expression.StepString sipAbsenceReason = new PriteTra.Expression.StepString(pAbsenceReason);
		public const string pWithoutSnilsReason = "WithoutSnilsReason";
		public static readonly PriteTra.Expression.StepString sipWithoutSnilsReason = new PriteTra.Expression.StepString(pWithoutSnilsReason);
		public const string pSex = "Sex";
		public static readonly PriteTra.Expression.StepString sipSex = new PriteTra.Expression.StepString(pSex);
		public const string pInsuranceCompany = "InsuranceCompany";
		public static readonly PriteTra.Expression.StepString sipInsuranceCompany = new PriteTra.Expression.StepString(pInsuranceCompany);
		public const string pEducationalOrganization = "EducationalOrganization";
		public static readonly PriteTra.Expression.StepString sipEducationalOrganization = new PriteTra.Expression.StepString(pEducationalOrganization);
		public const string pOrganizationPmspName = "OrganizationPmspName";
		public static readonly PriteTra.Expression.StepString sipOrganizationPmspName = new PriteTra.Expression.StepString(pOrganizationPmspName);
		public const string pStatus = "Status";
		public static readonly PriteTra.Expression.StepString sipStatus = new PriteTra.Expression.StepString(pStatus);
		/// <summary>
		/// InternalValidate scans this collection by runtime type. EXAMINATION_DIAGNOSIS_BEFORE
		/// items satisfy the before-examination health rule, and EXAMINATION_DIAGNOSIS_AFTER items
		/// satisfy the after-examination one.
		/// </summary>
		public const string cExaminationDiagnosiss = "ExaminationDiagnosiss";
		public static readonly PriteTra.Expression.StepString sicExaminationDiagnosiss = new PriteTra.Expression.StepString(cExaminationDiagnosiss);
		public const string cDisabilityDiseases = "DisabilityDiseases";
		public static readonly PriteTra.Expression.StepString sicDisabilityDiseases = new PriteTra.Expression.StepString(cDisabilityDiseases);
		public const string cHealthDisorders = "HealthDisorders";
		public static readonly PriteTra.Expression.StepString sicHealthDisorders = new PriteTra.Expression.StepString(cHealthDisorders);
		public const string cUnderageVaccinations = "UnderageVaccinations";
		public static readonly PriteTra.Expression.StepString sicUnderageVaccinations = new PriteTra.Expression.StepString(cUnderageVaccinations);
		public const string cOrpChildRequests = "OrpChildRequests";
		public static readonly PriteTra.Expression.StepString sicOrpChildRequests = new PriteTra.Expression.StepString(cOrpChildRequests);
		/// <summary>
		/// This collection is required, pulls in the required attributes of the
		/// AKUZ.UNDERAGE_EXAMINATION_DOC entity in GetRequiredAttributes, and must hold at least
		/// one item in InternalValidate.
		/// </summary>
		public const string cUnderageExaminationDocs = "UnderageExaminationDocs";
		public static readonly PriteTra.Expression.StepString sicUnderageExaminationDocs = new PriteTra.Expression.StepString(cUnderageExaminationDocs);
		public const string ObjectDescription = "Карта диспансеризации несовершеннолетнего";
		/// <summary>
		/// Entity name used in four places: the public constructor, both GetInstance factories, and
		/// the reference-book lookup at the start of GetAgeGroup.
		/// </summary>
		public const string _Entity = "AKUZ.UNDERAGE_EXAMINATION";
		/// <summary>
		/// The code of this route map in EXAMINATION_TYPE.RouteMapType (1003: ours among the codes of _RouteMapType: the tree does not say which).
		/// </summary>
		public const int DescriptionIndex = 1003;
		#endregion
		
		#region Constructor
		/// <summary>
		/// Binds the new object to the _Entity name. The other constructors are protected, so only
		/// this class, its subclasses and the KernelGetObject overrides can reach them.
		/// </summary>
		public UNDERAGE_EXAMINATION() : 
				base(_Entity)
		{
		}
		
		/// <summary>
		/// Accepts a data name other than _Entity, so a subclass can pass its own.
		/// KernelGetObject() uses this constructor with the current DataName.
		/// </summary>
		protected UNDERAGE_EXAMINATION(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Forwards the description, apartment and key to ANKETA unchanged; it is reached through
		/// the three-argument KernelGetObject override.
		/// </summary>
		protected UNDERAGE_EXAMINATION(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Forwards serialized state to the base type's matching constructor, which is the
		/// signature the ISerializable pattern looks up on deserialization.
		/// </summary>
		protected UNDERAGE_EXAMINATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Overridden so that, when given a description, apartment and key, the factory hook
		/// returns an UNDERAGE_EXAMINATION rather than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new UNDERAGE_EXAMINATION(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Returns a new instance under this object's DataName, so an instance created under a
		/// non-default name also produces new instances with that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new UNDERAGE_EXAMINATION(DataName);
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Вес
		/// </summary>
		public DecimalField Mass
		{
			// Each scalar accessor indexes the inherited Fields by its name constant and casts the
			// field object itself, not its value. Callers work through the returned field (.Value,
			// .IsNull, .IsEmpty), and the explicit cast throws InvalidCastException if the stored
			// field is of another type.
			get
			{
				return ((DecimalField)(base.Fields[aMass]));
			}
		}
		
		/// <summary>
		/// Рост
		/// </summary>
		public IntField Height
		{
			get
			{
				return ((IntField)(base.Fields[aHeight]));
			}
		}
		
		/// <summary>
		/// Размеры головы
		/// </summary>
		public IntField HeadCircumference
		{
			get
			{
				return ((IntField)(base.Fields[aHeadCircumference]));
			}
		}
		
		/// <summary>
		/// Оценка уровня нервно-психического развития при достижении возраста ребенка 3-х месяцев с учетом коррекции возраста недоношенных детей:
		///  "Развивается с учетом коррекции возраста"
		/// </summary>
		public IntField CognitiveFunction
		{
			// A null value, or one outside 0..999, is an error in InternalValidate only when
			// AgeGroup's IdEHR maps to range0_4. For the other bands this value is not checked at
			// all.
			get
			{
				return ((IntField)(base.Fields[aCognitiveFunction]));
			}
		}
		
		/// <summary>
		/// Оценка уровня нервно-психического развития при достижении возраста ребенка 9-ти месяцев с учетом коррекции возраста недоношенных детей:
		///  "Развивается с учетом коррекции возраста"
		/// </summary>
		public IntField MotoricFunction
		{
			// Follows the same band-dependent null and 0..999 rule as CognitiveFunction.
			get
			{
				return ((IntField)(base.Fields[aMotoricFunction]));
			}
		}
		
		/// <summary>
		/// Оценка уровня эмоционального, моторного и социаль-ного развития при достижении возраста ребенка I года жизни с учетом коррекции возраста недоношенных детей:
		///  "Развивается с учетом коррекции возраста"
		/// </summary>
		public IntField EmotionalSocialFunction
		{
			get
			{
				return ((IntField)(base.Fields[aEmotionalSocialFunction]));
			}
		}
		
		/// <summary>
		/// Оценка уровня формирования предречевого и речевого развития при достижении возраста ребенка 2-х лет с учетом коррекции возраста недоношенных детей:
		///  "Развивается с учетом коррекции возраста"
		/// </summary>
		public IntField PreSpeechAndSpeechGrowth
		{
			get
			{
				return ((IntField)(base.Fields[aPreSpeechAndSpeechGrowth]));
			}
		}
		
		/// <summary>
		/// Физическое развитие (мальчики)
		/// </summary>
		public StringField SexualFormulaBoy
		{
			// Free text in which InternalValidate rejects any digit from 4 to 9 anywhere in the
			// string. For example, 'P3Ma2' passes and 'P3Ma5' fails; letters and the digits 0 to 3
			// are not restricted.
			get
			{
				return ((StringField)(base.Fields[aSexualFormulaBoy]));
			}
		}
		
		/// <summary>
		/// Физическое развитие (девочки)
		/// </summary>
		public StringField SexualFormulaGirl
		{
			// Follows the same digit rule as SexualFormulaBoy, with the error placed on this
			// field.
			get
			{
				return ((StringField)(base.Fields[aSexualFormulaGirl]));
			}
		}
		
		public IntField MenstrualFunctionOld
		{
			get
			{
				return ((IntField)(base.Fields[aMenstrualFunctionOld]));
			}
		}
		
		public DateTimeField DisabilitySetDate
		{
			get
			{
				return ((DateTimeField)(base.Fields[aDisabilitySetDate]));
			}
		}
		
		/// <summary>
		/// Дата последнего установления
		/// </summary>
		public DateTimeField LastDisabilityGiven
		{
			get
			{
				return ((DateTimeField)(base.Fields[aLastDisabilityGiven]));
			}
		}
		
		/// <summary>
		/// Дата составления
		/// </summary>
		public DateTimeField IPR
		{
			get
			{
				return ((DateTimeField)(base.Fields[aIPR]));
			}
		}
		
		public StringField Recomendations
		{
			get
			{
				return ((StringField)(base.Fields[aRecomendations]));
			}
		}
		
		/// <summary>
		/// Рекомендации по диспансерному наблюдению при впервые установленных хронических заболеваниях и врожденных пороках развития
		/// </summary>
		public StringField DespenseryRecomendations
		{
			get
			{
				return ((StringField)(base.Fields[aDespenseryRecomendations]));
			}
		}
		
		/// <summary>
		/// На момент первого обращения по данному случаю поставлен диагноз
		/// </summary>
		public StringField BeforeMKB
		{
			get
			{
				return ((StringField)(base.Fields[aBeforeMKB]));
			}
		}
		
		/// <summary>
		/// Расшифровки
		/// </summary>
		public StringField BeforeMKBDescription
		{
			get
			{
				return ((StringField)(base.Fields[aBeforeMKBDescription]));
			}
		}
		
		/// <summary>
		/// Выявлены впервые
		/// </summary>
		public StringField AfterMKB
		{
			get
			{
				return ((StringField)(base.Fields[aAfterMKB]));
			}
		}
		
		/// <summary>
		/// Расшифровки
		/// </summary>
		public StringField AfterMKBDescription
		{
			get
			{
				return ((StringField)(base.Fields[aAfterMKBDescription]));
			}
		}
		
		/// <summary>
		/// Вакцина или анатоксин
		/// </summary>
		public StringField VactinationName
		{
			get
			{
				return ((StringField)(base.Fields[aVactinationName]));
			}
		}
		
		/// <summary>
		/// Дата включения. Устаревшее после 23.04.2020
		/// </summary>
		public DateTimeField CurrentLocationDate
		{
			get
			{
				return ((DateTimeField)(base.Fields[aCurrentLocationDate]));
			}
		}
		
		public IntField AgeByMonth
		{
			get
			{
				return ((IntField)(base.Fields[aAgeByMonth]));
			}
		}
		
		public StringField UniqNum
		{
			get
			{
				return ((StringField)(base.Fields[aUniqNum]));
			}
		}
		
		/// <summary>
		/// Оценка уровня полового развития при достижении возраста ребенка 10-15 лет
		/// </summary>
		public IntField MenarheYear
		{
			// When set, InternalValidate accepts only 8 to 17 inclusive, so 7 and 18 are errors; a
			// null value skips the check.
			get
			{
				return ((IntField)(base.Fields[aMenarheYear]));
			}
		}
		
		public IntField MenarheMonth
		{
			// When set, InternalValidate accepts only 1 to 11, so both 0 and 12 are errors.
			get
			{
				return ((IntField)(base.Fields[aMenarheMonth]));
			}
		}
		
		/// <summary>
		/// Ребенок не охвачен профилактическими медицинскими осмотрами
		/// </summary>
		public BoolField DispanserizationFail
		{
			// Initialize sets this flag to false; no other code in this class reads it.
			get
			{
				return ((BoolField)(base.Fields[aDispanserizationFail]));
			}
		}
		
		public StringField FailReasonOther
		{
			get
			{
				return ((StringField)(base.Fields[aFailReasonOther]));
			}
		}
		
		/// <summary>
		/// Id пациента. Устаревшее после 23.04.2020
		/// </summary>
		public IntField PatientId
		{
			get
			{
				return ((IntField)(base.Fields[aPatientId]));
			}
		}
		
		public StringField LastName
		{
			get
			{
				return ((StringField)(base.Fields[aLastName]));
			}
		}
		
		public StringField FirstName
		{
			get
			{
				return ((StringField)(base.Fields[aFirstName]));
			}
		}
		
		public StringField Patronymic
		{
			get
			{
				return ((StringField)(base.Fields[aPatronymic]));
			}
		}
		
		public DateTimeField BirthDate
		{
			get
			{
				return ((DateTimeField)(base.Fields[aBirthDate]));
			}
		}
		
		/// <summary>
		/// СНИЛС
		/// </summary>
		public StringField SNILS
		{
			get
			{
				return ((StringField)(base.Fields[aSNILS]));
			}
		}
		
		/// <summary>
		/// Причина отсутствия СНИЛС
		/// </summary>
		public StringField WithoutSnilsReasonOther
		{
			get
			{
				return ((StringField)(base.Fields[aWithoutSnilsReasonOther]));
			}
		}
		
		/// <summary>
		/// The allowed format depends on PolisType: 6 to 10 digits for type 1, exactly 9 digits for
		/// type 2, and an ENP checked by OMS_POLICY for type 3. An empty value passes all three
		/// checks.
		/// </summary>
		public StringField PolisNumber
		{
			get
			{
				return ((StringField)(base.Fields[aPolisNumber]));
			}
		}
		
		/// <summary>
		/// For type 1 the serial must be 2 to 6 letters or digits (Latin, or Cyrillic including
		/// Ё/ё); for types 2 and 3 it must be empty.
		/// </summary>
		public StringField PolisSerial
		{
			get
			{
				return ((StringField)(base.Fields[aPolisSerial]));
			}
		}
		
		public IntField CardId
		{
			get
			{
				return ((IntField)(base.Fields[aCardId]));
			}
		}
		
		/// <summary>
		/// Здоров
		/// </summary>
		public BoolField HealthGoodBefore
		{
			// When false (the Initialize default), InternalValidate requires at least one
			// EXAMINATION_DIAGNOSIS_BEFORE item in ExaminationDiagnosiss; when true, that check is
			// skipped.
			get
			{
				return ((BoolField)(base.Fields[aHealthGoodBefore]));
			}
		}
		
		/// <summary>
		/// Здоров
		/// </summary>
		public BoolField HealthGoodAfter
		{
			// Mirrors HealthGoodBefore but checks for EXAMINATION_DIAGNOSIS_AFTER items instead.
			get
			{
				return ((BoolField)(base.Fields[aHealthGoodAfter]));
			}
		}
		
		public ChoiceField PsychomotorGrowth
		{
			get
			{
				return ((ChoiceField)(base.Fields[chPsychomotorGrowth]));
			}
		}
		
		public ChoiceField Intellect
		{
			get
			{
				return ((ChoiceField)(base.Fields[chIntellect]));
			}
		}
		
		public ChoiceField EmotionalAndVegetativeSphereGrowth
		{
			get
			{
				return ((ChoiceField)(base.Fields[chEmotionalAndVegetativeSphereGrowth]));
			}
		}
		
		public ChoiceField AgeGroupOld
		{
			get
			{
				return ((ChoiceField)(base.Fields[chAgeGroupOld]));
			}
		}
		
		public ChoiceField Missing
		{
			get
			{
				return ((ChoiceField)(base.Fields[chMissing]));
			}
		}
		
		public ChoiceField PolisType
		{
			get
			{
				return ((ChoiceField)(base.Fields[chPolisType]));
			}
		}
		
		/// <summary>
		/// Группы здоровья, определенные по результатам проведения профилактического медицинского осмотра.
		/// 1.2.643.5.1.13.13.11.1105 Группы здоровья и группы диспансерного наблюдения
		/// </summary>
		public EHR_RUS_C43002 HealthGroupAfter
		{
			// Each reference accessor casts the field's Value to the referenced entity type, and
			// its setter stores the given object as the new Value. These return the related object
			// rather than a field, which is why InternalValidate compares VaccinationStatus,
			// OrganizationPmspName and AgeGroup with null before using them.
			get
			{
				return ((EHR_RUS_C43002)(base.Fields[pHealthGroupAfter].Value));
			}
			set
			{
				base.Fields[pHealthGroupAfter].Value = value;
			}
		}
		
		/// <summary>
		/// 1.2.643.5.1.13.13.99.2.67 Статус вакцинации
		/// </summary>
		public EHR_RUS_4LMD41NBJU VaccinationStatus
		{
			// Must be set whenever UnderageVaccinations has any items; otherwise InternalValidate
			// records errors on both.
			get
			{
				return ((EHR_RUS_4LMD41NBJU)(base.Fields[pVaccinationStatus].Value));
			}
			set
			{
				base.Fields[pVaccinationStatus].Value = value;
			}
		}
		
		/// <summary>
		/// 1.2.643.5.1.13.13.99.2.223 Тип нарушения физического развития по росту
		/// </summary>
		public EHR_RUS_5HI70R6MCM HeightDisorder
		{
			get
			{
				return ((EHR_RUS_5HI70R6MCM)(base.Fields[pHeightDisorder].Value));
			}
			set
			{
				base.Fields[pHeightDisorder].Value = value;
			}
		}
		
		/// <summary>
		/// 1.2.643.5.1.13.13.99.2.220 Тип нарушения физического развития по массе
		/// </summary>
		public EHR_RUS_5HI70R6MCM WeightDisorder
		{
			get
			{
				return ((EHR_RUS_5HI70R6MCM)(base.Fields[pWeightDisorder].Value));
			}
			set
			{
				base.Fields[pWeightDisorder].Value = value;
			}
		}
		
		/// <summary>
		/// 1.2.643.5.1.13.13.99.2.6 Места наблюдения по группам здоровья
		/// </summary>
		public EHR_RUS_FRN9N83R2P CurrLocation
		{
			get
			{
				return ((EHR_RUS_FRN9N83R2P)(base.Fields[pCurrLocation].Value));
			}
			set
			{
				base.Fields[pCurrLocation].Value = value;
			}
		}
		
		/// <summary>
		/// 1.2.643.5.1.13.13.99.2.185 Возрастная группа (документ)
		/// </summary>
		public EHR_RUS_I0CIP7LQ2K AgeGroup
		{
			// InternalValidate reads this row's IdEHR and maps it through TryGetAgeGroupGroup.
			// GetAgeGroup returns a candidate row but does not assign it here.
			get
			{
				return ((EHR_RUS_I0CIP7LQ2K)(base.Fields[pAgeGroup].Value));
			}
			set
			{
				base.Fields[pAgeGroup].Value = value;
			}
		}
		
		/// <summary>
		/// 1.2.643.5.1.13.13.99.2.74 Спортивная группа
		/// </summary>
		public EHR_RUS_HQM2IP4H5K SportGroupBefore
		{
			get
			{
				return ((EHR_RUS_HQM2IP4H5K)(base.Fields[pSportGroupBefore].Value));
			}
			set
			{
				base.Fields[pSportGroupBefore].Value = value;
			}
		}
		
		/// <summary>
		/// 1.2.643.5.1.13.13.99.2.141 Показания для установления ребенку-инвалиду
		/// </summary>
		public EHR_RUS_2JP23RD3L4 DisabilityType
		{
			get
			{
				return ((EHR_RUS_2JP23RD3L4)(base.Fields[pDisabilityType].Value));
			}
			set
			{
				base.Fields[pDisabilityType].Value = value;
			}
		}
		
		/// <summary>
		/// Обеспечены индивидуальной программой реабилитации/абилитации
		/// </summary>
		public EHR_RUS_F2I27GU72F IprStatus
		{
			get
			{
				return ((EHR_RUS_F2I27GU72F)(base.Fields[pIprStatus].Value));
			}
			set
			{
				base.Fields[pIprStatus].Value = value;
			}
		}
		
		/// <summary>
		/// Регулярность цикла
		/// </summary>
		public EHR_RUS_RLRLS7TF6G Regularity
		{
			get
			{
				return ((EHR_RUS_RLRLS7TF6G)(base.Fields[pRegularity].Value));
			}
			set
			{
				base.Fields[pRegularity].Value = value;
			}
		}
		
		/// <summary>
		/// Обильность
		/// </summary>
		public EHR_RUS_RLRLS7TF6G Profusion
		{
			get
			{
				return ((EHR_RUS_RLRLS7TF6G)(base.Fields[pProfusion].Value));
			}
			set
			{
				base.Fields[pProfusion].Value = value;
			}
		}
		
		/// <summary>
		/// Болезненность
		/// </summary>
		public EHR_RUS_RLRLS7TF6G Soreness
		{
			get
			{
				return ((EHR_RUS_RLRLS7TF6G)(base.Fields[pSoreness].Value));
			}
			set
			{
				base.Fields[pSoreness].Value = value;
			}
		}
		
		public EHR_RUS_C43002 HealthGroupBefore
		{
			get
			{
				return ((EHR_RUS_C43002)(base.Fields[pHealthGroupBefore].Value));
			}
			set
			{
				base.Fields[pHealthGroupBefore].Value = value;
			}
		}
		
		/// <summary>
		/// 1.2.643.5.1.13.13.99.2.74 Спортивная группа
		/// </summary>
		public EHR_RUS_HQM2IP4H5K SportGroupAfter
		{
			get
			{
				return ((EHR_RUS_HQM2IP4H5K)(base.Fields[pSportGroupAfter].Value));
			}
			set
			{
				base.Fields[pSportGroupAfter].Value = value;
			}
		}
		
		/// <summary>
		/// 1.2.643.5.1.13.13.99.2.161 Тип карты диспансеризации/медицинского осмотра
		/// </summary>
		public EHR_RUS_Q101P6GJ26 ExamCardType
		{
			get
			{
				return ((EHR_RUS_Q101P6GJ26)(base.Fields[pExamCardType].Value));
			}
			set
			{
				base.Fields[pExamCardType].Value = value;
			}
		}
		
		/// <summary>
		/// 1.2.643.5.1.13.13.99.2.300 Категория детей
		/// </summary>
		public EHR_RUS_9LU14QLCDF ChildCategory
		{
			get
			{
				return ((EHR_RUS_9LU14QLCDF)(base.Fields[pChildCategory].Value));
			}
			set
			{
				base.Fields[pChildCategory].Value = value;
			}
		}
		
		public EHR_RUS_65BT906JS8 EhrRus65BT906JS8
		{
			get
			{
				return ((EHR_RUS_65BT906JS8)(base.Fields[pEhrRus65BT906JS8].Value));
			}
			set
			{
				base.Fields[pEhrRus65BT906JS8].Value = value;
			}
		}
		
		/// <summary>
		/// Ребенок не охвачен профилактическими медицинскими осмотрами
		/// </summary>
		public EHR_RUS_T0CQRCCN79 FailReason
		{
			get
			{
				return ((EHR_RUS_T0CQRCCN79)(base.Fields[pFailReason].Value));
			}
			set
			{
				base.Fields[pFailReason].Value = value;
			}
		}
		
		/// <summary>
		/// Причина отсутствия ребенка
		/// </summary>
		public EHR_RUS_GHMCMNB5NK AbsenceReason
		{
			get
			{
				return ((EHR_RUS_GHMCMNB5NK)(base.Fields[pAbsenceReason].Value));
			}
			set
			{
				base.Fields[pAbsenceReason].Value = value;
			}
		}
		
		/// <summary>
		/// Причина отсутствия СНИЛС
		/// </summary>
		public EHR_RUS_H6GMRQ61KH WithoutSnilsReason
		{
			get
			{
				return ((EHR_RUS_H6GMRQ61KH)(base.Fields[pWithoutSnilsReason].Value));
			}
			set
			{
				base.Fields[pWithoutSnilsReason].Value = value;
			}
		}
		
		/// <summary>
		/// 1.2.643.5.1.13.13.99.2.200 Пол
		/// </summary>
		public EHR_RUS_C51007 Sex
		{
			get
			{
				return ((EHR_RUS_C51007)(base.Fields[pSex].Value));
			}
			set
			{
				base.Fields[pSex].Value = value;
			}
		}
		
		/// <summary>
		/// 1.2.643.5.1.13.13.99.2.279 Страховая медицинская организация
		/// </summary>
		public EHR_RUS_MDN366 InsuranceCompany
		{
			get
			{
				return ((EHR_RUS_MDN366)(base.Fields[pInsuranceCompany].Value));
			}
			set
			{
				base.Fields[pInsuranceCompany].Value = value;
			}
		}
		
		/// <summary>
		/// 1.2.643.100.4.13.2.1 Реестр образовательных организаций (Версии 2)
		/// </summary>
		public EHR_RUS_R588D50545 EducationalOrganization
		{
			get
			{
				return ((EHR_RUS_R588D50545)(base.Fields[pEducationalOrganization].Value));
			}
			set
			{
				base.Fields[pEducationalOrganization].Value = value;
			}
		}
		
		/// <summary>
		/// 1.2.643.100.62.1 Справочник медицинских организаций, из ОИД
		/// </summary>
		public EHR_RUS_MDR308 OrganizationPmspName
		{
			// In InternalValidate, a null value and a set row with an empty oid each produce their
			// own error message on this path.
			get
			{
				return ((EHR_RUS_MDR308)(base.Fields[pOrganizationPmspName].Value));
			}
			set
			{
				base.Fields[pOrganizationPmspName].Value = value;
			}
		}
		
		/// <summary>
		/// Состояние карты диспансеризации/медицинского осмотра ребенка
		/// </summary>
		public EHR_RUS_41KIQD8VAI Status
		{
			get
			{
				return ((EHR_RUS_41KIQD8VAI)(base.Fields[pStatus].Value));
			}
			set
			{
				base.Fields[pStatus].Value = value;
			}
		}
		
		public PriteTra.Common.Collections.ChildList ExaminationDiagnosiss
		{
			get
			{
				// Each collection accessor casts the field itself to ChildList. InternalValidate
				// iterates this collection as BaseObject items and tests their runtime types.
				return ((ChildList)(base.Fields[cExaminationDiagnosiss]));
			}
		}
		
		/// <summary>
		/// В результате проведения диспансеризации обнаружены признаки наличия показаний для установления ребенку-инвалиду
		/// </summary>
		public PriteTra.Common.Collections.ChildList DisabilityDiseases
		{
			get
			{
				return ((ChildList)(base.Fields[cDisabilityDiseases]));
			}
		}
		
		/// <summary>
		/// Нарушение здоровья
		/// </summary>
		public PriteTra.Common.Collections.ChildList HealthDisorders
		{
			get
			{
				return ((ChildList)(base.Fields[cHealthDisorders]));
			}
		}
		
		/// <summary>
		/// Прививки
		/// </summary>
		public PriteTra.Common.Collections.ChildList UnderageVaccinations
		{
			get
			{
				// If this collection has any items, VaccinationStatus must be non-null, or
				// InternalValidate reports errors on both.
				return ((ChildList)(base.Fields[cUnderageVaccinations]));
			}
		}
		
		public PriteTra.Common.Collections.ChildList OrpChildRequests
		{
			get
			{
				return ((ChildList)(base.Fields[cOrpChildRequests]));
			}
		}
		
		public PriteTra.Common.Collections.ChildList UnderageExaminationDocs
		{
			get
			{
				// InternalValidate requires Count to be at least 1.
				return ((ChildList)(base.Fields[cUnderageExaminationDocs]));
			}
		}
		#endregion
		
		#region Static
		/// <summary>
		/// Создает новый экземпляр объекта класса UNDERAGE_EXAMINATION 
		/// Дата создания: 13.05.2020 08:03:10
		/// </summary>
		/// <param name="isNew">True - объект не связан с данными в БД.</param>
		/// <param name="apartment">Контекст выполнения</param>
		public static UNDERAGE_EXAMINATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment, the static BaseObject.GetInstance is used; with one, the
			// apartment's own GetInstance is used. Either result is cast, which throws
			// InvalidCastException if the object created for _Entity is not an
			// UNDERAGE_EXAMINATION.
			if ((apartment == null))
			{
				return ((UNDERAGE_EXAMINATION)(BaseObject.GetInstance(UNDERAGE_EXAMINATION._Entity, isNew)));
			}
			else
			{
				return ((UNDERAGE_EXAMINATION)(apartment.GetInstance(UNDERAGE_EXAMINATION._Entity, isNew)));
			}
		}
		
		/// <summary>
		/// Создает экземпляр объекта по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение(я) первичного ключа</param>
		/// <param name="apartment">Контекст выполнения</param>
		public static UNDERAGE_EXAMINATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Routes a primary-key lookup the same way. A bool argument never reaches this
			// overload, because GetInstance(bool, Apartment) is the better overload match, so a
			// key must be passed as a non-bool object.
			if ((apartment == null))
			{
				return ((UNDERAGE_EXAMINATION)(BaseObject.GetInstance(UNDERAGE_EXAMINATION._Entity, primaryKey)));
			}
			else
			{
				return ((UNDERAGE_EXAMINATION)(apartment.GetInstance(UNDERAGE_EXAMINATION._Entity, primaryKey)));
			}
		}
		#endregion
		
		/// <summary>
		/// Runs the base initialization first, then sets the three flags so that they hold false
		/// rather than no value. With the HealthGood flags at false, InternalValidate demands
		/// matching diagnoses until the flags are set to true.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			DispanserizationFail.Value = false;
			HealthGoodBefore.Value = false;
			HealthGoodAfter.Value = false;
		}
		
		/// <summary>
		/// Starts from the base list and appends this card's paths only for a ValidationContext;
		/// any other context gets the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				// Scalar and choice fields listed as required during validation; InternalValidate
				// separately checks the formats and ranges of several of them.
				paths.Add( siaSexualFormulaBoy );
				paths.Add( siaSexualFormulaGirl );
				paths.Add( siaMenarheYear );
				paths.Add( siaMenarheMonth );
				paths.Add( sichPolisType );
				paths.Add( siaPolisSerial );
				paths.Add( siaPolisNumber );
				paths.Add( siaCognitiveFunction );
				paths.Add( siaMotoricFunction );
				paths.Add( siaEmotionalSocialFunction );
				paths.Add( siaPreSpeechAndSpeechGrowth );

				// Both the vaccination collection and the status are listed as required;
				// InternalValidate additionally ties the two together.
				paths.Add( sicUnderageVaccinations );
				paths.Add( sipVaccinationStatus );
				// Two-step path to the oid attribute of the referenced organization row; it
				// matches the oid check in InternalValidate.
				paths.Add( new Path(sipOrganizationPmspName, EHR_RUS_MDR308.siaoid ));
				paths.Add( sicUnderageExaminationDocs );
				// GetCollection is called only after the previous line has added this path; keep
				// that order when moving these lines. The document entity's required attributes
				// for the same context are then added beneath the collection path.
				paths.GetCollection( sicUnderageExaminationDocs ).Add( GetRequiredAttributes("AKUZ.UNDERAGE_EXAMINATION_DOC", context) );

				// Requires the IdEHR of the AgeGroup row, which is the code InternalValidate
				// passes to TryGetAgeGroupGroup.
				paths.Add( new Path( sipAgeGroup, EHR_RUS_I0CIP7LQ2K.siaIdEHR ) );
			}
			
			return paths;
		}
		
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors come first. Every check below writes into this same collection, keyed by
			// this object and a field path, and the collection is returned at the end.
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			
			// Passes the same errors collection, so anything recorded for the document collection
			// is returned along with the checks below.
			Validate( context, sicUnderageExaminationDocs, errors );
			
			
			// Формула сексуального развития
			if (!SexualFormulaGirl.IsEmpty && System.Text.RegularExpressions.Regex.IsMatch(SexualFormulaGirl.Value, ".*[4-9].*"))
			{
				// Reached when the formula contains any digit from 4 to 9. The pattern '.*[4-9].*'
				// matches anywhere in the string, so a single such digit among valid ones is
				// enough to fail.
				errors[this, siaSexualFormulaGirl] = "Неверно введена формула, возможны только значения от 0 до 3 включительно.";
			}
			
			if (!SexualFormulaBoy.IsEmpty && System.Text.RegularExpressions.Regex.IsMatch(SexualFormulaBoy.Value, ".*[4-9].*"))
			{
				errors[this, siaSexualFormulaBoy] = "Неверно введена формула, возможны только значения от 0 до 3 включительно.";
			}
			
			
			// проверки на корректность введения значений в поля таблицы "оценка сексуального развития"
			if (!MenarheYear.IsNull)
			{
				// A null year skips this check; otherwise 8 and 17 are the lowest and highest
				// accepted values.
				if (MenarheYear.Value < 8 || MenarheYear.Value > 17 )
				{
					errors[this, siaMenarheYear] = "Год начала месячных указан некорректно. Допустимые значения: 8-17";
				}
			}
			
			if (!MenarheMonth.IsNull)
			{
				// A null month skips this check; otherwise only 1 to 11 pass.
				if (MenarheMonth.Value < 1 || MenarheMonth.Value > 11 )
				{
					errors[this, siaMenarheMonth] = "Месяц начала месячных указан некорректно (допустимые значения 1-11).";
				}
			}
			
			
			// Policy checks run only when a policy type is set. Each branch checks the serial and
			// number only when they are non-empty, because emptiness of these fields is covered by
			// the required-attribute list.
			if (!PolisType.IsNull)
			{				
				if (PolisType.Value == _PolisType._1) // ВС ОМС
				{
					// The serial may contain digits, Cyrillic А-Я/а-я plus Ё/ё, and Latin letters,
					// 2 to 6 in total. For example, 'AB12' passes, while 'A' and 'AB 12' fail.
					if (!PolisSerial.IsEmpty && !Regex.IsMatch(PolisSerial.Value, @"^[0-9А-Яа-яЁёa-zA-Z]{2,6}$" ))
					{
						errors[ this, siaPolisSerial ] = "Серия полиса должна быть от 2 до 6 символов, \"999999\", где 9 - любая десятичная цифра или буква, запрет на ввод пробела и спец.символов.";
					}
					
					// The number may contain digits only, 6 to 10 of them. For example, '123456'
					// passes, while '12345' and '12345678901' fail.
					if (!PolisNumber.IsEmpty && !Regex.IsMatch(PolisNumber.Value, @"^[0-9]{6,10}$" ))
					{
						errors[ this, siaPolisNumber ] = "Номер полиса должен быть от 6 до 10 символов, \"9999999999\", где 9 - любая десятичная цифра, запрет на ввод пробела и спец.символов.";
					}
				}
				else if (PolisType.Value == _PolisType._3) // ЕД
				{
					// For type 3 any non-empty serial is an error, whatever its content.
					if ( !PolisSerial.IsEmpty )
					{
						errors[ this, siaPolisSerial ] = "Серия полиса должна быть пустой.";
					}
					
					// IsValidENP fills enpError, and the text is used unchanged as the message
					// when the check fails.
					string enpError;
					if (!PolisNumber.IsEmpty && !OMS_POLICY.IsValidENP(PolisNumber.Value, out enpError ) )
					{
						errors[ this, siaPolisNumber ] = enpError;
					}						
				}
				else if (PolisType.Value == _PolisType._2) // ВС ДМС
				{
					// For type 2, as for type 3, any non-empty serial is an error.
					if ( !PolisSerial.IsEmpty )
					{
						errors[ this, siaPolisSerial ] = "Серия полиса должна быть пустой.";
					}
					
					// Exactly nine digits are required. For example, '123456789' passes, while
					// '12345678' and '1234567890' fail.
					if (!PolisNumber.IsEmpty && !Regex.IsMatch( PolisNumber.Value, @"^[0-9]{9}$" ) )
					{
						errors[ this, siaPolisNumber ] = "Номер полиса должен состоять из 9 цифр.";
					}
				}

			}
			
			// A null row gets the "required field" message, while a row without an oid gets a
			// different message, so the two cases can be told apart.
			if( OrganizationPmspName != null )
			{
				if( OrganizationPmspName.oid.IsEmpty )
				{
					errors[this, sipOrganizationPmspName] = "Отсутствует ОИД огранизации. Подсказка: В МО пользователя, в выбранном пункте справочника \"Регистр медицинских организаций Российской Федерации(Версия 2)\" отсутствует ОИД.";
				}
			}
			else
			{
				errors[this, sipOrganizationPmspName] = "Обязательное поле! Подсказка: В МО не указана связка со справочником \"Регистр медицинских организаций Российской Федерации(Версия 2)\"";
			}
				
			// Как минимум один  документ
			{
				// An empty document list is an error even if every other check passes.
				if ( UnderageExaminationDocs.Count == 0 )
				{
					errors[ this, sicUnderageExaminationDocs ] = "Должен быть добавлен, хотя бы, один документ";
				}
			}
			
			// Проверка: если значение возрастной группы = с 0 до 4 лет (мес.), обязательным является ввод параметров нервно-психического развития ребенка 
			{
				// The band is computed only when AgeGroup and its IdEHR are both present, because
				// the && chain stops before TryGetAgeGroupGroup otherwise. An IdEHR that
				// TryGetAgeGroupGroup does not list makes it throw ClientInformationException, so
				// validation ends with that exception instead of adding an error entry.
				AgeGroupGroup? AgeGroup_AgeGroupGroup;

				if ( AgeGroup != null && !AgeGroup.IdEHR.IsNull && TryGetAgeGroupGroup( AgeGroup.IdEHR.Value, out AgeGroup_AgeGroupGroup ) )
				{

					// For example, IdEHR 17 maps to range0_4, so all four development scores are
					// required and must lie in 0..999. IdEHR 21 maps to range5_9, so none of them
					// is checked.
					if ( AgeGroup_AgeGroupGroup == AgeGroupGroup.range0_4 )
					{
						// A null value gives the "required" message; otherwise a value below 0 or
						// above 999 gives the range message. Each field therefore gets at most one
						// of the two.
						if( CognitiveFunction.IsNull )
							errors[ this, siaCognitiveFunction ] = "Обязательное поле";
						
						else if (
						  CognitiveFunction.Value < 0 ||
						  CognitiveFunction.Value > 999 )
							errors[ this, siaCognitiveFunction ] = "Значение не может быть меньше 0 и больше 999";
						
						// The same null-then-range pattern repeats for each of the remaining three
						// scores.
						if( MotoricFunction.IsNull )
							errors[ this, siaMotoricFunction ] = "Обязательное поле";
						
						else if (
						  MotoricFunction.Value < 0 ||
						  MotoricFunction.Value > 999 )
							errors[ this, siaMotoricFunction ] = "Значение не может быть меньше 0 и больше 999";
						
						if( EmotionalSocialFunction.IsNull )
							errors[ this, siaEmotionalSocialFunction ] = "Обязательное поле";

						else if (
						  EmotionalSocialFunction.Value < 0 ||
						  EmotionalSocialFunction.Value > 999 )
							errors[ this, siaEmotionalSocialFunction ] = "Значение не может быть меньше 0 и больше 999";
						
						
						if( PreSpeechAndSpeechGrowth.IsNull )
							errors[ this, siaPreSpeechAndSpeechGrowth ] = "Обязательное поле";

						else if (
						  PreSpeechAndSpeechGrowth.Value < 0 ||
						  PreSpeechAndSpeechGrowth.Value > 999 )
							errors[ this, siaPreSpeechAndSpeechGrowth ] = "Значение не может быть меньше 0 и больше 999";
					}
				}
			}
			
			// Дополнительные условия при заполнении раздела до обследований
			{
				// A false flag means diagnoses are expected. The scan below stops at the first
				// EXAMINATION_DIAGNOSIS_BEFORE item, and if none is found the error is placed on
				// the flag.
				if ( !HealthGoodBefore.Value ) // если Здоров - false
				{
					bool exists = false;
					// The is test also matches subclasses of EXAMINATION_DIAGNOSIS_BEFORE; an
					// empty collection leaves exists false.
					foreach ( BaseObject obj in ExaminationDiagnosiss )
					{
						if ( obj is EXAMINATION_DIAGNOSIS_BEFORE )
						{
							exists = true;
							break;
						}
					}
					
					if ( !exists )
						errors[ this, siaHealthGoodBefore ] = "При отсуствии диагнозов анкеты до обследования галочка \"Здоров\" должна быть включена";
				}
			}
			
			// Дополнительные условия при заполнении раздела после обследований
			{
				// The same ExaminationDiagnosiss list holds both kinds of diagnosis, so one card
				// can satisfy the before rule and still fail the after rule.
				if ( !HealthGoodAfter.Value ) // если Здоров - false
				{
					bool exists = false;
					foreach ( BaseObject obj in ExaminationDiagnosiss )
					{
						if ( obj is EXAMINATION_DIAGNOSIS_AFTER )
						{
							exists = true;
							break;
						}
					}
					
					if ( !exists )
						errors[ this, siaHealthGoodAfter ] = "При отсуствии диагнозов анкеты после обследования галочка \"Здоров\" должна быть включена";
				}
			}
			
			// Проверка прививок
			{
				// Only the combination of items present and a null status fails, and then both the
				// list and the status get their own message. A status with no vaccinations passes.
				if ( UnderageVaccinations.Count > 0 && VaccinationStatus == null )
				{
					errors[ this, sicUnderageVaccinations ] = "Если выбрана хотя бы одна прививка, поле \"Проведение профилактических прививок\" не может быть пустым";
					errors[ this, sipVaccinationStatus ] = "Данное поле не может быть пустым, если выбрана хотя бы одна прививка в списке ниже";
				}
			}

			return errors;
		}
		
		/// <summary>
		/// Finds the age-group reference row for the card's event. Age is measured from
		/// ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday to ue.AmbulanceEvent.EventDate, the
		/// first band whose exclusive upper bound lies after the event date chooses the IdEHR code,
		/// and the query returns the first matching row or null.
		/// </summary>
		public static EHR_RUS_I0CIP7LQ2K GetAgeGroup( UNDERAGE_EXAMINATION ue )
		{
			// GetEhrRusRefBookIDProcess.Run is given this entity and the AgeGroup field name. Its
			// result is compared with sipEhrRusRefBooks below, so only rows carrying that id can
			// match.
			object ehrRusRefBookId = GetEhrRusRefBookIDProcess.Run( _Entity, pAgeGroup );

			Query query = new Query( "EHR.EHR_RUS_I0CIP7LQ2K" );
			// At most one row is fetched. No ordering is set, so if several rows share the code,
			// the query decides which one comes back.
			query.Top = 1;

			Criteria ehrfilter = new Criteria();
			ehrfilter.Add( new Criterion( new Path( EHR_RUS_I0CIP7LQ2K.sipEhrRusRefBooks ), new ConstOperand( ehrRusRefBookId ) ) );

			//если ребенок до 1 месяца
			if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddMonths( 1 ) )
			{
				// Upper bounds are exclusive, so an event exactly one month after birth fails this
				// test and falls to code 2. AddMonths clamps to the last day of the month, so for
				// a birthday on the 31st followed by a 30-day month, the bound is the 30th.
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 1 ) ) ); // 1 месяц
			}

			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddMonths( 2 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 2 ) ) ); // 2 месяца

			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddMonths( 3 ) )
			{
				// For example, an event 70 days after birth is past the 2-month bound (about 59 to
				// 62 days) but before the 3-month bound, so the code is 3.
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 3 ) ) ); // 3 месяца

			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddMonths( 4 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 4 ) ) ); // 4 месяца

			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddMonths( 5 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 5 ) ) ); // 5 месяцев

			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddMonths( 6 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 6 ) ) ); // 6 месяцев

			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddMonths( 7 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 7 ) ) ); // 7 месяцев

			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddMonths( 8 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 8 ) ) ); // 8 месяцев

			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddMonths( 9 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 9 ) ) ); // 9 месяцев

			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddMonths( 10 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 10 ) ) ); // 10 месяцев

			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddMonths( 11 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 11 ) ) ); // 11 месяцев

			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddMonths( 12 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 12 ) ) ); // 12 месяцев

			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddMonths( 13 ) )
			{
				// Bands run month by month up to 13 months, giving codes 1 to 13; after that the
				// bounds widen.
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 13 ) ) ); // 13 месяцев
			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddMonths( 16 ) )
			{
				// 13 to under 16 months gives code 14, and 16 to under 19 months gives code 15.
				// This method never produces codes 16 or 18.
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 14 ) ) ); // 1,2 года
			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddMonths( 19 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 15 ) ) ); // 1,5 года
			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 3 ) )
			{
				// For example, an event 20 months after birth is past the 19-month bound and
				// before the third birthday, so the code is 17, which TryGetAgeGroupGroup maps to
				// range0_4.
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 17 ) ) ); // 2 года
			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 4 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 19 ) ) ); // 2,5 года
			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 5 ) )
			{
				// From the third birthday the bands are whole years: under 4 years gives 19, under
				// 5 gives 20, and then each year adds one code, up to 33 for under 18.
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 20 ) ) ); // 3 года
			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 6 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 21 ) ) ); // 4 года
			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 7 ) )
			{
				// For example, an event at 6 years 2 months is past the sixth birthday and before
				// the seventh, so the code is 22, which falls in range5_9.
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 22 ) ) ); // 5 лет

			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 8 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 23 ) ) ); // 6 лет
			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 9 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 24 ) ) ); // 7 лет
			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 10 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 25 ) ) ); // 8 лет

			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 11 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 26 ) ) ); // 9 лет
			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 12 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 27 ) ) ); // 10 лет
			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 13 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 28 ) ) ); // 11 лет

			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 14 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 29 ) ) ); // 12 лет
			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 15 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 30 ) ) ); // 13 лет
			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 16 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 31 ) ) ); // 14 лет
			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 17 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 32 ) ) ); // 15 лет
			}
			else if ( ue.AmbulanceEvent.EventDate.Value < ue.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.AddYears( 18 ) )
			{
				ehrfilter.Add( new Criterion( EHR_RUS_I0CIP7LQ2K.siaIdEHR, new ConstOperand( 33 ) ) ); // 16 лет
			}
			else
			{
				return null;
			}
			
			// At 18 years or older no age group applies, so null is returned above without
			// running the query.
			query.Condition = ehrfilter;
			// Runs the query built from the reference-book and IdEHR criteria. If no row matches
			// the chosen code, the method returns null, the same result as in the 18-and-over
			// case.
			QueryResult queryResult = query.Run();
			if ( queryResult.Count > 0 )
			{
				// The first row of the result is cast to the reference type and returned.
				return( EHR_RUS_I0CIP7LQ2K ) queryResult[0];
			}
			return null;
		}

		/// <summary>
		/// Получение обобщенной группы по коду из следующего справочника:
		/// 1.2.643.5.1.13.13.11.1066 Возрастные группы детей для диспансеризации, профилактических медицинских осмотров
		/// </summary>
		/// <param name="code"></param>
		/// <param name="ageGroupGroup"></param>
		/// <returns></returns>
		public static bool TryGetAgeGroupGroup( int code, out AgeGroupGroup? ageGroupGroup )
		{
			// Every code GetAgeGroup can produce appears in one of the three case groups. Codes 16
			// and 18, 0 or negative codes, and codes of 34 and above reach default and throw
			// instead of returning false, so the method either returns true or throws.
			switch ( code )
			{
					// значения диапазона  0-4лет
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
				case 10:
				case 11:
				case 12:
				case 13:
				case 14:
				case 15:
				case 17:
				case 19:
				case 20:
					// Codes 1 to 15, 17, 19 and 20 cover GetAgeGroup's bands from birth up to the
					// fifth birthday.
					ageGroupGroup = AgeGroupGroup.range0_4;
					return true;

					// значения диапазона 5-9лет
				case 21:
				case 22:
				case 23:
				case 24:
				case 25:
					// Codes 21 to 25 cover GetAgeGroup's bands from the fifth birthday up to the
					// tenth.
					ageGroupGroup = AgeGroupGroup.range5_9;
					return true;

					// значения диапазона 10-17лет
				case 26:
				case 27:
				case 28:
				case 29:
				case 30:
				case 31:
				case 32:
				case 33:
					// Codes 26 to 33 cover GetAgeGroup's bands from the tenth birthday up to the
					// eighteenth.
					ageGroupGroup = AgeGroupGroup.range10_17;
					return true;

				default:
					// The exception carries a message with the offending code, a caption and an
					// error icon. When thrown from InternalValidate, it propagates out of
					// validation.
					throw new ClientInformationException( string.Format( "Для кода {0} группа возрастной группы не может быть получена.", code ), 
					                                      "Ошибка выполнения операции", 
					                                      PriteTra.Common.UI.MessageBoxIcon.Error );
			}
		}
	}
}
