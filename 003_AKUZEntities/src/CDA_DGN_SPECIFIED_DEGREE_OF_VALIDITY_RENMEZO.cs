/*
 * Defines a diagnosis entity of a specified degree of validity. It holds the diagnosis date and
 * description, four integer pregnancy fields, a surrogate-motherhood flag, references to
 * EHR.Entities records and to a parent CDA_DGN_RENMEZO, and a child list of additional fetus
 * information. GetRequiredAttributes and InternalValidate work as a pair. The first extends the
 * base list of needed paths under a ValidationContext, and the second reads those values to decide
 * whether the pregnancy group must be complete. Fields, step strings and GetInstance follow the
 * same pattern as the sibling entities.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO : AKUZDataObject
	{
		#region Constants Members

		/// <summary>
		/// Names with the a prefix key attribute fields, those with the p prefix key links whose
		/// Value is another entity, and the one c-prefixed name keys a child list. Each has a
		/// matching StepString below.
		/// </summary>
		public const string aCdaDgnSpecifiedDegreeOfValidatyRenmezoID = "CdaDgnSpecifiedDegreeOfValidatyRenmezoID";
		public const string aDiagnosisDate = "DiagnosisDate";
		public const string aDiagnosisDescription = "DiagnosisDescription";
		/// <summary>
		/// PregnancyPeriod, FetalCount, PregnancyNumber and CurrentBirths, together with the
		/// EhrRusFrn432 link, form the group that InternalValidate treats as all-or-nothing.
		/// </summary>
		public const string aPregnancyPeriod = "PregnancyPeriod";
		public const string aFetalCount = "FetalCount";
		public const string aPregnancyNumber = "PregnancyNumber";
		public const string aCurrentBirths = "CurrentBirths";
		public const string aSurrogateMotherhood = "SurrogateMotherhood";
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		public const string pEhrRusMkb308 = "EhrRusMkb308";
		public const string pEhrRusPrk237 = "EhrRusPrk237";
		public const string pEhrRusFrn432 = "EhrRusFrn432";
		/// <summary>
		/// CdaDgnRenmezo is the parent diagnosis record. Validation follows it to decide whether
		/// the pregnancy checks run at all.
		/// </summary>
		public const string pCdaDgnRenmezo = "CdaDgnRenmezo";
		public const string pEhrRusUprcub8fte = "EhrRusUprcub8fte";
		public const string pEhrRus628VCC7JA7 = "EhrRus628VCC7JA7";
		public const string pEhrRusVgdc1cs3m5 = "EhrRusVgdc1cs3m5";
		public const string pEhrRusEt43c7m5d2 = "EhrRusEt43c7m5d2";
		public const string pEhrRusR6M0MOU3NC = "EhrRusR6M0MOU3NC";
		public const string pEhrRusVofr138k39 = "EhrRusVofr138k39";
		public const string pEhrRusHtz230 = "EhrRusHtz230";
		public const string cCdaFetusAdditionalInformationAkeneos = "CdaFetusAdditionalInformationAkeneos";

		public new const string ObjectDescription = "Диагноз указанной степени обоснованности, АКИНЕО";

		new public const string _Entity = "AKUZ.CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO";

		#endregion
		
		#region Construct Members

		public CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO() : base("AKUZ.CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO")
		{
		}
		
		protected CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO(string DataName)
			: base(DataName)
		{
		}

		protected CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO(DataName);
		}

		#region Properties

		/// <summary>
		/// Attribute properties return the field object itself, which lets InternalValidate test
		/// IsNull on it directly instead of reading a value.
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaDgnSpecifiedDegreeOfValidatyRenmezoID { get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaDgnSpecifiedDegreeOfValidatyRenmezoID]; } }
		public PriteTra.Common.Fields.DateTimeField DiagnosisDate { get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aDiagnosisDate]; } }
		public PriteTra.Common.Fields.StringField DiagnosisDescription { get { return (PriteTra.Common.Fields.StringField)this.Fields[aDiagnosisDescription]; } }
		public PriteTra.Common.Fields.IntField PregnancyPeriod { get { return (PriteTra.Common.Fields.IntField)this.Fields[aPregnancyPeriod]; } }
		public PriteTra.Common.Fields.IntField FetalCount { get { return (PriteTra.Common.Fields.IntField)this.Fields[aFetalCount]; } }
		public PriteTra.Common.Fields.IntField PregnancyNumber { get { return (PriteTra.Common.Fields.IntField)this.Fields[aPregnancyNumber]; } }
		public PriteTra.Common.Fields.IntField CurrentBirths { get { return (PriteTra.Common.Fields.IntField)this.Fields[aCurrentBirths]; } }
		public PriteTra.Common.Fields.BoolField SurrogateMotherhood { get { return (PriteTra.Common.Fields.BoolField)this.Fields[aSurrogateMotherhood]; } }
		/// <summary>
		/// Reference properties cast the stored Value, so an unset link reads as null. That is how
		/// InternalValidate detects a missing EhrRusFrn432.
		/// </summary>
		public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln { get { return (EHR.Entities.EHR_RUS_MK291QG5LN)this.Fields[pEhrRusMk291qg5ln].Value; } set { this.Fields[pEhrRusMk291qg5ln].Value = value; } }
		public EHR.Entities.EHR_RUS_MKB308 EhrRusMkb308 { get { return (EHR.Entities.EHR_RUS_MKB308)this.Fields[pEhrRusMkb308].Value; } set { this.Fields[pEhrRusMkb308].Value = value; } }
		public EHR.Entities.EHR_RUS_PRK237 EhrRusPrk237 { get { return (EHR.Entities.EHR_RUS_PRK237)this.Fields[pEhrRusPrk237].Value; } set { this.Fields[pEhrRusPrk237].Value = value; } }
		public EHR.Entities.EHR_RUS_FRN432 EhrRusFrn432 { get { return (EHR.Entities.EHR_RUS_FRN432)this.Fields[pEhrRusFrn432].Value; } set { this.Fields[pEhrRusFrn432].Value = value; } }
		/// <summary>
		/// InternalValidate reads CdaDgnNewbornRenmezo and CdaSectionDgn through this link, and
		/// then CdaNorviNex on the section.
		/// </summary>
		public CDA_DGN_RENMEZO CdaDgnRenmezo { get { return (CDA_DGN_RENMEZO)this.Fields[pCdaDgnRenmezo].Value; } set { this.Fields[pCdaDgnRenmezo].Value = value; } }
		public EHR.Entities.EHR_RUS_UPRCUB8FTE EhrRusUprcub8fte { get { return (EHR.Entities.EHR_RUS_UPRCUB8FTE)this.Fields[pEhrRusUprcub8fte].Value; } set { this.Fields[pEhrRusUprcub8fte].Value = value; } }
		public EHR.Entities.EHR_RUS_628VCC7JA7 EhrRus628VCC7JA7 { get { return (EHR.Entities.EHR_RUS_628VCC7JA7)this.Fields[pEhrRus628VCC7JA7].Value; } set { this.Fields[pEhrRus628VCC7JA7].Value = value; } }
		public EHR.Entities.EHR_RUS_VGDC1CS3M5 EhrRusVgdc1cs3m5 { get { return (EHR.Entities.EHR_RUS_VGDC1CS3M5)this.Fields[pEhrRusVgdc1cs3m5].Value; } set { this.Fields[pEhrRusVgdc1cs3m5].Value = value; } }
		public EHR.Entities.EHR_RUS_ET43C7M5D2 EhrRusEt43c7m5d2 { get { return (EHR.Entities.EHR_RUS_ET43C7M5D2)this.Fields[pEhrRusEt43c7m5d2].Value; } set { this.Fields[pEhrRusEt43c7m5d2].Value = value; } }
		public EHR.Entities.EHR_RUS_R6M0MOU3NC EhrRusR6M0MOU3NC { get { return (EHR.Entities.EHR_RUS_R6M0MOU3NC)this.Fields[pEhrRusR6M0MOU3NC].Value; } set { this.Fields[pEhrRusR6M0MOU3NC].Value = value; } }
		public EHR.Entities.EHR_RUS_VOFR138K39 EhrRusVofr138k39 { get { return (EHR.Entities.EHR_RUS_VOFR138K39)this.Fields[pEhrRusVofr138k39].Value; } set { this.Fields[pEhrRusVofr138k39].Value = value; } }
		public EHR.Entities.EHR_RUS_HTZ230 EhrRusHtz230 { get { return (EHR.Entities.EHR_RUS_HTZ230)this.Fields[pEhrRusHtz230].Value; } set { this.Fields[pEhrRusHtz230].Value = value; } }
		/// <summary>
		/// Returns the ChildList field object from Fields, so children added or removed through it
		/// belong to this entity.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaFetusAdditionalInformationAkeneos { get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaFetusAdditionalInformationAkeneos]; } }

		#endregion

		/// <summary>
		/// These steps serve two roles: GetRequiredAttributes adds them to the path list, and
		/// InternalValidate uses them as the per-field keys of its errors.
		/// </summary>
		static public readonly StepString siaCdaDgnSpecifiedDegreeOfValidatyRenmezoID =  new StepString(aCdaDgnSpecifiedDegreeOfValidatyRenmezoID);
		static public readonly StepString siaDiagnosisDate =  new StepString(aDiagnosisDate);
		static public readonly StepString siaDiagnosisDescription =  new StepString(aDiagnosisDescription);
		static public readonly StepString siaPregnancyPeriod =  new StepString(aPregnancyPeriod);
		static public readonly StepString siaFetalCount =  new StepString(aFetalCount);
		static public readonly StepString siaPregnancyNumber =  new StepString(aPregnancyNumber);
		static public readonly StepString siaCurrentBirths =  new StepString(aCurrentBirths);
		static public readonly StepString siaSurrogateMotherhood =  new StepString(aSurrogateMotherhood);
		static public readonly StepString sipEhrRusMk291qg5ln =  new StepString(pEhrRusMk291qg5ln);
		static public readonly StepString sipEhrRusMkb308 =  new StepString(pEhrRusMkb308);
		static public readonly StepString sipEhrRusPrk237 =  new StepString(pEhrRusPrk237);
		static public readonly StepString sipEhrRusFrn432 =  new StepString(pEhrRusFrn432);
		static public readonly StepString sipCdaDgnRenmezo =  new StepString(pCdaDgnRenmezo);
		static public readonly StepString sipEhrRusUprcub8fte =  new StepString(pEhrRusUprcub8fte);
		static public readonly StepString sipEhrRus628VCC7JA7 =  new StepString(pEhrRus628VCC7JA7);
		static public readonly StepString sipEhrRusVgdc1cs3m5 =  new StepString(pEhrRusVgdc1cs3m5);
		static public readonly StepString sipEhrRusEt43c7m5d2 =  new StepString(pEhrRusEt43c7m5d2);
		static public readonly StepString sipEhrRusR6M0MOU3NC =  new StepString(pEhrRusR6M0MOU3NC);
		static public readonly StepString sipEhrRusVofr138k39 =  new StepString(pEhrRusVofr138k39);
		static public readonly StepString sipEhrRusHtz230 =  new StepString(pEhrRusHtz230);
		static public readonly StepString sicCdaFetusAdditionalInformationAkeneos =  new StepString(cCdaFetusAdditionalInformationAkeneos);
		#region GetInstance

		/// <summary>
		/// A call with no arguments picks this overload and asks for a new object. A supplied
		/// apartment takes the request instead of the static base lookup.
		/// </summary>
		public static new CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO)GetInstance(_Entity, isNew);
			else
				return (CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up by primary key. If the lookup returns an object of another class, the cast
		/// throws InvalidCastException.
		/// </summary>
		public static new CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO)GetInstance(_Entity, primaryKey);
			else
				return (CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// Under a ValidationContext, also lists the five pregnancy fields and the three
		/// CdaDgnRenmezo paths that InternalValidate reads. Other contexts get only the base list.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Starts from the base list and appends to it, so anything the base requires stays
			// requested whatever the context.
			PathsCollection retValue = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				retValue.Add(siaPregnancyPeriod);
				retValue.Add(siaFetalCount);
				retValue.Add(siaPregnancyNumber);
				retValue.Add(siaCurrentBirths);
				retValue.Add(sipEhrRusFrn432);

				// Each Path chains steps from this object. The third one goes two hops, through
				// the section to its CdaNorviNex.
				retValue.Add(new Path(sipCdaDgnRenmezo, CDA_DGN_RENMEZO.sipCdaDgnNewbornRenmezo));
				// This path stops at the section itself, which InternalValidate tests for null
				// before reading its CdaNorviNex.
				retValue.Add(new Path(sipCdaDgnRenmezo, CDA_DGN_RENMEZO.sipCdaSectionDgn));
				retValue.Add(new Path(sipCdaDgnRenmezo, CDA_DGN_RENMEZO.sipCdaSectionDgn, CDA_SECTION_DGN_RENMEZO.sipCdaNorviNex));
			}
			return retValue;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Starts from the base errors, so the checks below only add entries and never drop
			// what the base class reported.
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			
			// Pregnancy checks apply when the diagnosis belongs to a newborn record, or to a
			// section with no CdaNorviNex. A section linked to a KAS record skips them unless a
			// newborn is also linked.
			if (CdaDgnRenmezo.CdaDgnNewbornRenmezo != null || (CdaDgnRenmezo.CdaSectionDgn != null && CdaDgnRenmezo.CdaSectionDgn.CdaNorviNex == null))
			{
				// The group is all-or-nothing. If all five are empty, no error is raised, but
				// filling any one of them makes all five required. Example: with only FetalCount =
				// 2 set, the checks below add errors for PregnancyPeriod, PregnancyNumber,
				// CurrentBirths and EhrRusFrn432, four in total.
				if (!PregnancyPeriod.IsNull || !FetalCount.IsNull || !PregnancyNumber.IsNull || !CurrentBirths.IsNull || EhrRusFrn432 != null)
				{
					// Each missing field gets its own error, keyed by this object and that field's
					// step, so every message is tied to its field rather than to the entity as a
					// whole.
					if (PregnancyPeriod.IsNull)
					{
						errors[this, siaPregnancyPeriod] = "Поле \"Текущий срок беременности\" обязательно к заполнению";
					}
					if (FetalCount.IsNull)
					{
						errors[this, siaFetalCount] = "Поле \"Количество плодов при данной беремености\" обязательно к заполнению";
					}
					if (PregnancyNumber.IsNull)
					{
						errors[this, siaPregnancyNumber] = "Поле \"Текущая беременность по счёту\" обязательно к заполнению";
					}
					if (CurrentBirths.IsNull)
					{
						errors[this, siaCurrentBirths] = "Поле \"Текущие (планируемые) роды по счёту\" обязательно к заполнению";
					}
					// The conception type is a reference rather than a scalar field, so its
					// absence is tested with null instead of IsNull.
					if (EhrRusFrn432 == null)
					{
						errors[this, sipEhrRusFrn432] = "Поле \"Тип зачатия\" обязательно к заполнению";
					}
				}
			}
			// Returns the base errors plus any added above. When the outer condition is false, the
			// result is the base collection unchanged.
			return errors;
		}
	}
}
