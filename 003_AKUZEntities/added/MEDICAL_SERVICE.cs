/*
 * A persisted data object for a medical service and its price lookup. Most members are typed views
 * over the base's Fields collection, addressed by the attribute-name constants, with a StepString
 * per attribute for query paths. GetCurrentCost queries PAID_SERVICE_COST rows for this service,
 * date, cost category and LPU, then keeps the row that Rank scores highest. CalculateAttribute
 * exposes the same lookup as the calculated attribute CalculateCurrentPaidCost, taking its three
 * arguments from the parameters of the step that asks for it. _PayType holds the bit values of the
 * PayType choice.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// [Serializable] goes with the protected SerializationInfo constructor, which passes the
	/// stored state to the base.
	/// </summary>
	[Serializable]
	public class MEDICAL_SERVICE : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The prefix gives the kind of attribute: a for a plain field, c for a child list, p for a
		/// pointer, ch for a choice field, l for a link object; the step prefixes below follow the
		/// same scheme.
		/// </summary>
		public const string aMedicalServiceID = "MedicalServiceID";
		public const string cMedicalServiceLinkMedicaments = "MedicalServiceLinkMedicaments";
		public const string cMedicalServicePointExchangeLinks = "MedicalServicePointExchangeLinks";
		public const string pResearchType = "ResearchType";
		public const string cServiceLinkClarifyQuestions = "ServiceLinkClarifyQuestions";
		public const string chOnkType = "OnkType";
		public const string cServiceCosts = "ServiceCosts";
		public const string aName = "Name";
		public const string aCode = "Code";
		public const string aEconomicCode = "EconomicCode";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string pIcmService = "IcmService";
		public const string cResourceServices = "ResourceServices";
		public const string chResearchKind = "ResearchKind";
		public const string chProfile = "Profile";
		public const string cMedicalServiceLinkIndicators = "MedicalServiceLinkIndicators";
		public const string cMedicalServiceLinks = "MedicalServiceLinks";
		public const string cMedicalServiceMkbLinks = "MedicalServiceMkbLinks";
		public const string cMedicalServicePrgDeviceLinks = "MedicalServicePrgDeviceLinks";
		public const string cMedicalServiceWords = "MedicalServiceWords";
		public const string cMidicalServiceSpecialitys = "MidicalServiceSpecialitys";
		public const string cPaidServiceCosts = "PaidServiceCosts";
		public const string chDispType = "DispType";
		public const string chPayType = "PayType";
		public const string lAnalysisInfoServiceLink = "AnalysisInfoServiceLink";
		public const string lAnalysisMedicalServiceLink = "AnalysisMedicalServiceLink";
		public const string pDestinationLinkOmsProgram = "DestinationLinkOmsProgram";
		public const string pEhrRusBo2nf8pt7n = "EhrRusBo2nf8pt7n";
		public const string pEhrRusBpd4r559mf = "EhrRusBpd4r559mf";
		public const string pMedicalServiceLinkMedicament = "MedicalServiceLinkMedicament";
		public const string pMedicalServiceType = "MedicalServiceType";
		public const string pParamEntity = "ParamEntity";
		public const string pServiceType = "ServiceType";
		public const string pPerformerLpu = "PerformerLpu";
		public const string pVaccinalTypeFer3 = "VaccinalTypeFer3";
		public const string aShortName = "ShortName";
		public const string aInternalCode = "InternalCode";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string aIsCommonService = "IsCommonService";
		/// <summary>
		/// A calculated attribute with no property of its own; CalculateAttribute fills it on
		/// request and nothing stores it.
		/// </summary>
		public const string aCalculateCurrentPaidCost = "CalculateCurrentPaidCost";
		#endregion

		#region Object description
		public const string ObjectDescription = "Медицинская услуга";
		public const string _Entity = "AKUZ.MEDICAL_SERVICE";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor binds a new object to _Entity; the protected ones serve the
		/// framework and deserialization.
		/// </summary>
		public MEDICAL_SERVICE() : base(_Entity)
		{
		}

		protected MEDICAL_SERVICE(string DataName) : base(DataName)
		{
		}

		protected MEDICAL_SERVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MEDICAL_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return an object of exactly this class, which the casts in GetInstance
		/// rely on.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAL_SERVICE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_SERVICE(DataName);
		}
		#endregion

		#region Fields
		public GuidField MedicalServiceID
		{
			get { return (GuidField)Fields[aMedicalServiceID]; }
		}

		/// <summary>
		/// Child lists have no setter: callers change the rows in the returned list, never the list
		/// field itself.
		/// </summary>
		public ChildList MedicalServiceLinkMedicaments
		{
			get { return (ChildList)Fields[cMedicalServiceLinkMedicaments]; }
		}

		public ChildList MedicalServicePointExchangeLinks
		{
			get { return (ChildList)Fields[cMedicalServicePointExchangeLinks]; }
		}

		/// <summary>
		/// Pointer fields hand back the object in Value cast to the declared type; a value of
		/// another type throws InvalidCastException on read.
		/// </summary>
		public VCLib.Entities.ENTITIES ResearchType
		{
			get { return (VCLib.Entities.ENTITIES)Fields[pResearchType].Value; }
			set { Fields[pResearchType].Value = value; }
		}

		public ChildList ServiceLinkClarifyQuestions
		{
			get { return (ChildList)Fields[cServiceLinkClarifyQuestions]; }
		}

		/// <summary>
		/// Choice fields hold a code of a choice list, not an object.
		/// </summary>
		public ChoiceField OnkType
		{
			get { return (ChoiceField)Fields[chOnkType]; }
		}

		public ChildList ServiceCosts
		{
			get { return (ChildList)Fields[cServiceCosts]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}

		public StringField EconomicCode
		{
			get { return (StringField)Fields[aEconomicCode]; }
		}

		/// <summary>
		/// The EHR pointers follow the same read and write pattern as the other pointers.
		/// </summary>
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}

		public ICM_SERVICE IcmService
		{
			get { return (ICM_SERVICE)Fields[pIcmService].Value; }
			set { Fields[pIcmService].Value = value; }
		}

		public ChildList ResourceServices
		{
			get { return (ChildList)Fields[cResourceServices]; }
		}

		public ChoiceField ResearchKind
		{
			get { return (ChoiceField)Fields[chResearchKind]; }
		}

		public ChoiceField Profile
		{
			get { return (ChoiceField)Fields[chProfile]; }
		}

		public ChildList MedicalServiceLinkIndicators
		{
			get { return (ChildList)Fields[cMedicalServiceLinkIndicators]; }
		}

		public ChildList MedicalServiceLinks
		{
			get { return (ChildList)Fields[cMedicalServiceLinks]; }
		}

		public ChildList MedicalServiceMkbLinks
		{
			get { return (ChildList)Fields[cMedicalServiceMkbLinks]; }
		}

		public ChildList MedicalServicePrgDeviceLinks
		{
			get { return (ChildList)Fields[cMedicalServicePrgDeviceLinks]; }
		}

		public ChildList MedicalServiceWords
		{
			get { return (ChildList)Fields[cMedicalServiceWords]; }
		}

		public ChildList MidicalServiceSpecialitys
		{
			get { return (ChildList)Fields[cMidicalServiceSpecialitys]; }
		}

		public ChildList PaidServiceCosts
		{
			get { return (ChildList)Fields[cPaidServiceCosts]; }
		}

		public ChoiceField DispType
		{
			get { return (ChoiceField)Fields[chDispType]; }
		}

		public ChoiceField PayType
		{
			get { return (ChoiceField)Fields[chPayType]; }
		}

		/// <summary>
		/// The l attributes are read and set through Value like pointers, but their values are link
		/// objects.
		/// </summary>
		public ANALYSIS_INFO_SERVICE_LINK AnalysisInfoServiceLink
		{
			get { return (ANALYSIS_INFO_SERVICE_LINK)Fields[lAnalysisInfoServiceLink].Value; }
			set { Fields[lAnalysisInfoServiceLink].Value = value; }
		}

		public ANALYSIS_MEDICAL_SERVICE_LINK AnalysisMedicalServiceLink
		{
			get { return (ANALYSIS_MEDICAL_SERVICE_LINK)Fields[lAnalysisMedicalServiceLink].Value; }
			set { Fields[lAnalysisMedicalServiceLink].Value = value; }
		}

		public DESTINATION_LINK_OMS_PROGRAM DestinationLinkOmsProgram
		{
			get { return (DESTINATION_LINK_OMS_PROGRAM)Fields[pDestinationLinkOmsProgram].Value; }
			set { Fields[pDestinationLinkOmsProgram].Value = value; }
		}

		public EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7n
		{
			get { return (EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7n].Value; }
			set { Fields[pEhrRusBo2nf8pt7n].Value = value; }
		}

		public EHR.Entities.EHR_RUS_BPD4R559MF EhrRusBpd4r559mf
		{
			get { return (EHR.Entities.EHR_RUS_BPD4R559MF)Fields[pEhrRusBpd4r559mf].Value; }
			set { Fields[pEhrRusBpd4r559mf].Value = value; }
		}

		public MEDICAL_SERVICE_LINK_MEDICAMENT MedicalServiceLinkMedicament
		{
			get { return (MEDICAL_SERVICE_LINK_MEDICAMENT)Fields[pMedicalServiceLinkMedicament].Value; }
			set { Fields[pMedicalServiceLinkMedicament].Value = value; }
		}

		public MEDICAL_SERVICE_TYPE MedicalServiceType
		{
			get { return (MEDICAL_SERVICE_TYPE)Fields[pMedicalServiceType].Value; }
			set { Fields[pMedicalServiceType].Value = value; }
		}

		public VCLib.Entities.ENTITIES ParamEntity
		{
			get { return (VCLib.Entities.ENTITIES)Fields[pParamEntity].Value; }
			set { Fields[pParamEntity].Value = value; }
		}

		/// <summary>
		/// The entity of the service's kind (AKUZ.DENTIST_SERVICE, AKUZ.OPERATIONS ...): lists of services filter on it,
		/// by the entity or by what it inherits from.
		/// </summary>
		public VCLib.Entities.ENTITIES ServiceType
		{
			get { return (VCLib.Entities.ENTITIES)Fields[pServiceType].Value; }
			set { Fields[pServiceType].Value = value; }
		}

		public LPU_MAIN PerformerLpu
		{
			get { return (LPU_MAIN)Fields[pPerformerLpu].Value; }
			set { Fields[pPerformerLpu].Value = value; }
		}

		public VACCINAL_TYPE_FER3 VaccinalTypeFer3
		{
			get { return (VACCINAL_TYPE_FER3)Fields[pVaccinalTypeFer3].Value; }
			set { Fields[pVaccinalTypeFer3].Value = value; }
		}

		public StringField ShortName
		{
			get { return (StringField)Fields[aShortName]; }
		}

		public StringField InternalCode
		{
			get { return (StringField)Fields[aInternalCode]; }
		}

		/// <summary>
		/// DateBegin and DateEnd are not read by GetCurrentCost; prices are limited only by their
		/// own Date and DateEnd.
		/// </summary>
		public DateTimeField DateBegin
		{
			get { return (DateTimeField)Fields[aDateBegin]; }
		}

		public DateTimeField DateEnd
		{
			get { return (DateTimeField)Fields[aDateEnd]; }
		}

		/// <summary>
		/// A BoolField, so a missing value is distinct from false; check IsNull first.
		/// </summary>
		public BoolField IsCommonService
		{
			get { return (BoolField)Fields[aIsCommonService]; }
		}
		#endregion

		#region Price
		/// <summary>
		/// The price of the service on the given date in the given cost category (PAID_SERVICE_COST): a price that
		/// has a cost, began on or before the date and has not ended before it, of the given LPU or of no LPU. A price
		/// of the LPU itself goes before a price of no LPU, a later one before an earlier one. 0 when there is none.
		/// </summary>
		public decimal GetCurrentCost(DateTime date, Guid costCategoryId, Guid lpuId)
		{
			// The time of day of date is dropped, so every comparison below uses the calendar day.
			var day = date.Date;
			// The top-level criteria holds every condition a price must meet; each nested Or group
			// below counts as one of them.
			var condition = new Criteria();
			// Only price rows that point to this very service.
			condition.Add(new Criterion(new Path(PAID_SERVICE_COST.sipMedicalService), new BaseObjectOperand(this)));
			// The cost category is matched by its id through the pointer path, so no COST_CATEGORY
			// object has to be loaded.
			condition.Add(new Criterion(new Path(PAID_SERVICE_COST.sipCostCategory, COST_CATEGORY.siaCostCategoryID), new ConstOperand(costCategoryId)));
			// The true argument reverses the comparison with null, which keeps only rows whose
			// Cost is set.
			condition.Add(new Criterion(new Path(PAID_SERVICE_COST.siaCost), new ConstOperand(null), true));
			// The price must have started on or before the day.
			condition.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDate), new ConstOperand(day), CriterionOperator.LessOrEqual));
			// A price with no DateEnd, or one ending on or after the day, is still in force; a
			// price whose DateEnd is the day itself still counts.
			var notEnded = new Criteria(ConditionType.Or);
			notEnded.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDateEnd), new ConstOperand(null)));
			notEnded.Add(new Criterion(new Path(PAID_SERVICE_COST.siaDateEnd), new ConstOperand(day), CriterionOperator.GreaterOrEqual));
			condition.Add(notEnded);
			// A price of this LPU or a shared one with no LPU; prices of any other LPU never
			// match.
			var lpu = new Criteria(ConditionType.Or);
			lpu.Add(new Criterion(new Path(PAID_SERVICE_COST.sipLpuMain, LPU_MAIN.siaLpuID), new ConstOperand(lpuId)));
			lpu.Add(new Criterion(new Path(PAID_SERVICE_COST.sipLpuMain), new ConstOperand(null)));
			condition.Add(lpu);
			var query = new Query(PAID_SERVICE_COST._Entity, condition);
			// Only the attributes read later are returned: Cost for the result, and Date and the
			// LPU id for Rank.
			query.ReturnAttributes.Add(new Path(PAID_SERVICE_COST.siaCost));
			query.ReturnAttributes.Add(new Path(PAID_SERVICE_COST.siaDate));
			query.ReturnAttributes.Add(new Path(PAID_SERVICE_COST.sipLpuMain, LPU_MAIN.siaLpuID));
			PAID_SERVICE_COST best = null;
			// A single pass keeps the highest Rank. Because the comparison is strictly greater,
			// the first row met wins a tie.
			foreach (PAID_SERVICE_COST cost in query.Run())
			{
				if (best == null || Rank(cost, lpuId) > Rank(best, lpuId))
					best = cost;
			}
			// 0 stands both for no matching price and for a price of zero; callers cannot tell
			// them apart.
			return best == null ? 0m : best.Cost.Value;
		}

		/// <summary>
		/// CalculateCurrentPaidCost, never stored: the price GetCurrentCost gives for the step's parameters (the date,
		/// the cost category's id and the LPU's id, as EditServicesForm passes them); empty without them.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Only this attribute is handled here; every other attribute goes to the base.
			if (of.Description.Name == aCalculateCurrentPaidCost)
			{
				// At least three parameters are needed. With fewer, all three stay null and the
				// attribute is set to empty.
				var date = step.ParametersCount > 2 ? ParameterValue(step, 0) : null;
				var costCategoryId = step.ParametersCount > 2 ? ParameterValue(step, 1) : null;
				var lpuId = step.ParametersCount > 2 ? ParameterValue(step, 2) : null;
				// The types are checked exactly. A date passed as text or an id passed as a string
				// fails the test and gives an empty value rather than an exception.
				if (date is DateTime && costCategoryId is Guid && lpuId is Guid)
					of.Value = GetCurrentCost((DateTime)date, (Guid)costCategoryId, (Guid)lpuId);
				else
					of.IsNull = true;
				// The return keeps the base from handling an attribute that was already filled.
				return;
			}
			base.CalculateAttribute(of, step);
		}

		private object ParameterValue(StepString step, int index)
		{
			// The parameter is evaluated against this service, so it may be a constant or a path
			// from this object.
			var value = step.GetParameter(index).Evaluate(this, null);
			// A path yields a field object, so its Value is taken; a constant is used as is.
			return value is IObjectField ? ((IObjectField)value).Value : value;
		}

		private static long Rank(PAID_SERVICE_COST cost, Guid lpuId)
		{
			// A price counts as the LPU's own only when its LPU pointer is set and the id matches;
			// a shared price is never own.
			var own = cost.LpuMain != null && cost.LpuMain.LpuID.Value == lpuId;
			// An own price scores 2^62 plus its start ticks, so it outranks any shared price,
			// because DateTime ticks stay below 2^62 (the maximum is about 3.16e18 against
			// 4.61e18). The sum stays below long.MaxValue. Among prices of the same kind, the
			// later start scores higher, and a price without a Date scores lowest.
			return (own ? 1L << 62 : 0L) + (cost.Date.IsNull ? 0L : cost.Date.Value.Ticks);
		}
		#endregion

		#region Choices
		// The pay type's bits that the registers (PayType & 1: ОМС) and ServiceCostAdministrationForm read.
		public static class _PayType
		{
			/// <summary>
			/// The values are single bits and may be combined. For example, PayType 9 holds 1 and
			/// 8, so PayType &amp; 1 is nonzero and the service counts as ОМС.
			/// </summary>
			public const int _1 = 1; // ОМС
			public const int _2 = 2; // средства граждан
			public const int _4 = 4; // по договору с организацией
			public const int _8 = 8; // ДМС
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Without an apartment the object comes from BaseObject's shared GetInstance, otherwise
		/// from that apartment; the cast throws InvalidCastException if the entity yields another
		/// type.
		/// </summary>
		public static MEDICAL_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_SERVICE)BaseObject.GetInstance(_Entity, isNew) : (MEDICAL_SERVICE)apartment.GetInstance(_Entity, isNew);
		}

		public static MEDICAL_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_SERVICE)BaseObject.GetInstance(_Entity, primaryKey) : (MEDICAL_SERVICE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaMedicalServiceID = new StepString(aMedicalServiceID);
		/// <summary>
		/// Use this step with three parameters (date, cost category id, LPU id) to get the price
		/// computed; without them the value is empty.
		/// </summary>
		public static readonly StepString siaCalculateCurrentPaidCost = new StepString(aCalculateCurrentPaidCost);
		public static readonly StepString sicMedicalServiceLinkMedicaments = new StepString(cMedicalServiceLinkMedicaments);
		public static readonly StepString sicMedicalServicePointExchangeLinks = new StepString(cMedicalServicePointExchangeLinks);
		public static readonly StepString sipResearchType = new StepString(pResearchType);
		public static readonly StepString sicServiceLinkClarifyQuestions = new StepString(cServiceLinkClarifyQuestions);
		public static readonly StepString sichOnkType = new StepString(chOnkType);
		public static readonly StepString sicServiceCosts = new StepString(cServiceCosts);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaEconomicCode = new StepString(aEconomicCode);
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
		public static readonly StepString sipIcmService = new StepString(pIcmService);
		public static readonly StepString sicResourceServices = new StepString(cResourceServices);
		public static readonly StepString sichResearchKind = new StepString(chResearchKind);
		public static readonly StepString sichProfile = new StepString(chProfile);
		public static readonly StepString sicMedicalServiceLinkIndicators = new StepString(cMedicalServiceLinkIndicators);
		public static readonly StepString sicMedicalServiceLinks = new StepString(cMedicalServiceLinks);
		public static readonly StepString sicMedicalServiceMkbLinks = new StepString(cMedicalServiceMkbLinks);
		public static readonly StepString sicMedicalServicePrgDeviceLinks = new StepString(cMedicalServicePrgDeviceLinks);
		public static readonly StepString sicMedicalServiceWords = new StepString(cMedicalServiceWords);
		public static readonly StepString sicMidicalServiceSpecialitys = new StepString(cMidicalServiceSpecialitys);
		public static readonly StepString sicPaidServiceCosts = new StepString(cPaidServiceCosts);
		public static readonly StepString sichDispType = new StepString(chDispType);
		public static readonly StepString sichPayType = new StepString(chPayType);
		public static readonly StepString silAnalysisInfoServiceLink = new StepString(lAnalysisInfoServiceLink);
		public static readonly StepString silAnalysisMedicalServiceLink = new StepString(lAnalysisMedicalServiceLink);
		public static readonly StepString sipDestinationLinkOmsProgram = new StepString(pDestinationLinkOmsProgram);
		public static readonly StepString sipEhrRusBo2nf8pt7n = new StepString(pEhrRusBo2nf8pt7n);
		public static readonly StepString sipEhrRusBpd4r559mf = new StepString(pEhrRusBpd4r559mf);
		public static readonly StepString sipMedicalServiceLinkMedicament = new StepString(pMedicalServiceLinkMedicament);
		public static readonly StepString sipMedicalServiceType = new StepString(pMedicalServiceType);
		public static readonly StepString sipParamEntity = new StepString(pParamEntity);
		public static readonly StepString sipServiceType = new StepString(pServiceType);
		public static readonly StepString sipPerformerLpu = new StepString(pPerformerLpu);
		public static readonly StepString sipVaccinalTypeFer3 = new StepString(pVaccinalTypeFer3);
		public static readonly StepString siaShortName = new StepString(aShortName);
		public static readonly StepString siaInternalCode = new StepString(aInternalCode);
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);
		public static readonly StepString siaDateEnd = new StepString(aDateEnd);
		public static readonly StepString siaIsCommonService = new StepString(aIsCommonService);
		#endregion

		#region Attributes the client forms use
		public const string aNameFull = "NameFull";
		/// <summary>
		/// A further name field next to Name and ShortName.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField NameFull
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aNameFull]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNameFull = new global::PriteTra.Expression.StepString(aNameFull);

		public const string aNorm = "Norm";
		/// <summary>
		/// An IntField, so check IsNull before reading Value.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField Norm
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aNorm]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNorm = new global::PriteTra.Expression.StepString(aNorm);
		#endregion

		#region Attributes the client forms use
		public const string pResultPrintTemplate = "ResultPrintTemplate";
		/// <summary>
		/// The print templates are FILE objects held through pointers, read and set through Value.
		/// </summary>
		public global::VCLib.Entities.FILE ResultPrintTemplate
		{
			get { return (global::VCLib.Entities.FILE)Fields[pResultPrintTemplate].Value; }
			set { Fields[pResultPrintTemplate].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipResultPrintTemplate = new global::PriteTra.Expression.StepString(pResultPrintTemplate);

		public const string pDirectionPrintTemplate = "DirectionPrintTemplate";
		public global::VCLib.Entities.FILE DirectionPrintTemplate
		{
			get { return (global::VCLib.Entities.FILE)Fields[pDirectionPrintTemplate].Value; }
			set { Fields[pDirectionPrintTemplate].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipDirectionPrintTemplate = new global::PriteTra.Expression.StepString(pDirectionPrintTemplate);
		#endregion

		#region Attributes the client forms use (2)
		public const string aPatientModelCode = "PatientModelCode";
		/// <summary>
		/// A code kept as text.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField PatientModelCode
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPatientModelCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPatientModelCode = new global::PriteTra.Expression.StepString(aPatientModelCode);

		public const string pEhrRusHa47cghh2p = "EhrRusHa47cghh2p";
		/// <summary>
		/// An EHR pointer with the same pattern as the others.
		/// </summary>
		public global::EHR.Entities.EHR_RUS_HA47CGHH2P EhrRusHa47cghh2p
		{
			get { return (global::EHR.Entities.EHR_RUS_HA47CGHH2P)Fields[pEhrRusHa47cghh2p].Value; }
			set { Fields[pEhrRusHa47cghh2p].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusHa47cghh2p = new global::PriteTra.Expression.StepString(pEhrRusHa47cghh2p);

		public const string aPrepareMedService = "PrepareMedService";
		/// <summary>
		/// Plain text.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField PrepareMedService
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPrepareMedService]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPrepareMedService = new global::PriteTra.Expression.StepString(aPrepareMedService);
		#endregion

		#region Attributes the client forms use (3)
		// The DICOM modality of the research (ResearchForm's DICOMComboBox; the tree's catalog of modalities).
		public const string pDICOMModalities = "DICOMModalities";
		/// <summary>
		/// A pointer to a DICOM_MODALITY, read and set through Value.
		/// </summary>
		public global::AKUZ.Entities.DICOM_MODALITY DICOMModalities
		{
			get { return (global::AKUZ.Entities.DICOM_MODALITY)Fields[pDICOMModalities].Value; }
			set { Fields[pDICOMModalities].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipDICOMModalities = new global::PriteTra.Expression.StepString(pDICOMModalities);

		// The group of researches the service is in (ResearchForm's MedServiceGroupLinkBox; entity AKUZ.MEDICAL_SERVICE_GROUP,
		// which no class declares, so the link is untyped here).
		public const string pMedicalServiceGroup = "MedicalServiceGroup";
		/// <summary>
		/// Only the step is declared, so callers reach the group through this path or through
		/// Fields[pMedicalServiceGroup].
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString sipMedicalServiceGroup = new global::PriteTra.Expression.StepString(pMedicalServiceGroup);
		#endregion
	}
}
