/*
 * Models a palliative care record: scalar attributes, three choices, two references, three
 * single-object lists and several child collections, all reached by name through Fields.
 * Initialize fills defaults, including the current post and the current date-time.
 * GetRequiredAttributes and InternalValidate work as a pair in validation. The first lists the
 * required paths, including nested sets for four child collections, and the second joins each
 * child's own validation before applying the rule that ties PalliativeCareProvided to Post or
 * PatronageServiceUnit. CalculateAttribute fills AssociatedDiseases by walking from linked
 * ambulance events to their examinations.
 */
using System;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using Description = PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Запись об оказании паллиативной помощи
	/// </summary>
	[Serializable]
	public class PALLIATIVE_CARE_RECORD : AKUZDataObject
	{
		#region ' Attributes '

		/// <summary>
		/// Keys into Fields for the scalar attributes; each typed property below casts the entry
		/// found under one of these strings.
		/// </summary>
		public const string aPalliativeCareRecordID = "PalliativeCareRecordID";
		public const string aDate = "Date";
		public const string aPainSyndrome = "PainSyndrome";
		public const string aAnalgesia = "Analgesia";
		public const string aPainSyndromeDescription = "PainSyndromeDescription";
		public const string aMKB = "MKB";
		public const string aDiagnosis = "Diagnosis";
		public const string aPainMKB = "PainMKB";
		public const string aPainDiagnosis = "PainDiagnosis";
		public const string aVASH = "VASH";
		public const string aNOSH = "NOSH";
		public const string aCareDescription = "CareDescription";
		public const string aHeight = "Height";
		public const string aWeight = "Weight";
		public const string aPelvicDysfunction = "PelvicDysfunction";

		#endregion

		#region ' Choices '

		public const string chPalliativeCareTerms = "PalliativeCareTerms";
		public const string chPalliativeCareProvided = "PalliativeCareProvided";
		public const string chPainType = "PainType";

		#region ' Static Choices '

		/// <summary>
		/// Codes for PainType, 0 through 2. No rule in this class depends on a particular value.
		/// </summary>
		public static class _PainType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Codes for PalliativeCareProvided, 0 through 5. InternalValidate singles out _5: that
		/// value requires PatronageServiceUnit, and every other non-null value requires Post.
		/// </summary>
		public static class _PalliativeCareProvided
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		/// <summary>
		/// Codes for PalliativeCareTerms. Initialize sets _0 on every new record.
		/// </summary>
		public static class _PalliativeCareTerms
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		#endregion

		#endregion

		#region ' Pathes '

		/// <summary>
		/// Reference keys whose properties read and write the entry's Value.
		/// </summary>
		public const string pPost = "Post";
		public const string pPallieativeRegistry = "PallieativeRegistry";

		#endregion

		#region ' Lists '

		/// <summary>
		/// Keys for single-object lists. As with references, their properties go through Value, not
		/// the field object.
		/// </summary>
		public const string lPalliativeRecomendations = "PalliativeRecomendations";
		public const string lRouteToPalliativeTreat = "RouteToPalliativeTreat";
		public const string lPatronageServiceUnit = "PatronageServiceUnit";

		#endregion

		#region ' Compounds '

		#endregion

		#region ' Collections '

		/// <summary>
		/// Child collection keys. cAssociatedDiseases has only its StepString and no typed
		/// property; its contents are produced in CalculateAttribute.
		/// </summary>
		public const string cPalliativeRecipes = "PalliativeRecipes";
		public const string cPalliativeCares = "PalliativeCares";
		public const string cPalliativeUsedMediciness = "PalliativeUsedMediciness";
		public const string cPalliativeCareRecordAmbulanceEventLinks = "PalliativeCareRecordAmbulanceEventLinks";
		public const string cPalliativeEveryDayFeedings = "PalliativeEveryDayFeedings";
		public const string cAssociatedDiseases = "AssociatedDiseases";

		#endregion

		#region ' Tables '

		#endregion

		#region ' Ancestors '

		#endregion

		#region ' Common '

		public const string ObjectDescription = "Запись об оказании паллиативной помощи";
		public const string _Entity = BaseObject._Domain + "PALLIATIVE_CARE_RECORD";

		public PALLIATIVE_CARE_RECORD() : base(_Entity) { }
		protected PALLIATIVE_CARE_RECORD(string DataName) : base(DataName) { }

		protected PALLIATIVE_CARE_RECORD(Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		protected PALLIATIVE_CARE_RECORD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		protected override BaseObject KernelGetObject(Description.IObjectDescription od, Apartment apartment, object pkValue)
			{ return new PALLIATIVE_CARE_RECORD(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject()
			{ return new PALLIATIVE_CARE_RECORD(this.DataName); }

		#endregion

		#region ' Fields '

		public readonly static StepString siaPalliativeCareRecordID = new StepString(aPalliativeCareRecordID);
		public GuidField PalliativeCareRecordID
			{ get { return (GuidField)Fields[aPalliativeCareRecordID]; } }
		public readonly static StepString siaDate = new StepString(aDate);
		public DateTimeField Date
			{ get { return (DateTimeField)Fields[aDate]; } }
		public readonly static StepString siaPainSyndrome = new StepString(aPainSyndrome);
		public BoolField PainSyndrome
			{ get { return (BoolField)Fields[aPainSyndrome]; } }
		public readonly static StepString siaAnalgesia = new StepString(aAnalgesia);
		public BoolField Analgesia
			{ get { return (BoolField)Fields[aAnalgesia]; } }
		public readonly static StepString siaPainSyndromeDescription = new StepString(aPainSyndromeDescription);
		public StringField PainSyndromeDescription
			{ get { return (StringField)Fields[aPainSyndromeDescription]; } }
		public readonly static StepString siaMKB = new StepString(aMKB);
		public StringField MKB
			{ get { return (StringField)Fields[aMKB]; } }
		public readonly static StepString siaDiagnosis = new StepString(aDiagnosis);
		public StringField Diagnosis
			{ get { return (StringField)Fields[aDiagnosis]; } }
		public readonly static StepString siaPainMKB = new StepString(aPainMKB);
		public StringField PainMKB
			{ get { return (StringField)Fields[aPainMKB]; } }
		public readonly static StepString siaPainDiagnosis = new StepString(aPainDiagnosis);
		public StringField PainDiagnosis
			{ get { return (StringField)Fields[aPainDiagnosis]; } }
		public readonly static StepString siaVASH = new StepString(aVASH);
		/// <summary>
		/// Plain integer field. No range is enforced in this class.
		/// </summary>
		public IntField VASH
			{ get { return (IntField)Fields[aVASH]; } }
		public readonly static StepString siaNOSH = new StepString(aNOSH);
		public IntField NOSH
			{ get { return (IntField)Fields[aNOSH]; } }
		public readonly static StepString siaCareDescription = new StepString(aCareDescription);
		public StringField CareDescription
			{ get { return (StringField)Fields[aCareDescription]; } }
		public readonly static StepString siaHeight = new StepString(aHeight);
		/// <summary>
		/// Decimal fields with no unit or bounds checked here.
		/// </summary>
		public DecimalField Height
			{ get { return (DecimalField)Fields[aHeight]; } }
		public readonly static StepString siaWeight = new StepString(aWeight);
		public DecimalField Weight
			{ get { return (DecimalField)Fields[aWeight]; } }
		public readonly static StepString siaPelvicDysfunction = new StepString(aPelvicDysfunction);
		public BoolField PelvicDysfunction
			{ get { return (BoolField)Fields[aPelvicDysfunction]; } }
		public readonly static StepString sichPalliativeCareTerms = new StepString(chPalliativeCareTerms);
		/// <summary>
		/// Choice fields hold the integer codes from the static classes above. IsNull tells "not
		/// chosen" apart from code 0.
		/// </summary>
		public ChoiceField PalliativeCareTerms
			{ get { return (ChoiceField)Fields[chPalliativeCareTerms]; } }
		public readonly static StepString sichPalliativeCareProvided = new StepString(chPalliativeCareProvided);
		public ChoiceField PalliativeCareProvided
			{ get { return (ChoiceField)Fields[chPalliativeCareProvided]; } }
		public readonly static StepString sichPainType = new StepString(chPainType);
		public ChoiceField PainType
			{ get { return (ChoiceField)Fields[chPainType]; } }

		#endregion

		#region ' References '

		public readonly static StepString sipPost = new StepString(pPost);
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		public readonly static StepString sipPallieativeRegistry = new StepString(pPallieativeRegistry);
		public PALLIATIVE_REGISTRY PallieativeRegistry
		{
			get { return (PALLIATIVE_REGISTRY)Fields[pPallieativeRegistry].Value; }
			set { Fields[pPallieativeRegistry].Value = value; }
		}

		#endregion

		#region ' Lists '

		public readonly static StepString silPalliativeRecomendations = new StepString(lPalliativeRecomendations);
		public PALLIATIVE_RECOMENDATIONS PalliativeRecomendations
		{
			get { return (PALLIATIVE_RECOMENDATIONS)Fields[lPalliativeRecomendations].Value; }
			set { Fields[lPalliativeRecomendations].Value = value; }
		}
		public readonly static StepString silRouteToPalliativeTreat = new StepString(lRouteToPalliativeTreat);
		public ROUTE_TO_PALLIATIVE_TREAT RouteToPalliativeTreat
		{
			get { return (ROUTE_TO_PALLIATIVE_TREAT)Fields[lRouteToPalliativeTreat].Value; }
			set { Fields[lRouteToPalliativeTreat].Value = value; }
		}
		public readonly static StepString silPatronageServiceUnit = new StepString(lPatronageServiceUnit);
		public PATRONAGE_SERVICE_UNIT PatronageServiceUnit
		{
			get { return (PATRONAGE_SERVICE_UNIT)Fields[lPatronageServiceUnit].Value; }
			set { Fields[lPatronageServiceUnit].Value = value; }
		}

		#endregion

		#region ' Compounds '

		#endregion

		#region ' Tables '

		#endregion

		#region ' Collections '

		/// <summary>
		/// Each collection property returns the ChildList field itself, which InternalValidate
		/// enumerates with foreach.
		/// </summary>
		public readonly static StepString sicPalliativeRecipes = new StepString(cPalliativeRecipes);
		public ChildList PalliativeRecipes { get { return (ChildList)Fields[cPalliativeRecipes]; } }
		public readonly static StepString sicPalliativeCares = new StepString(cPalliativeCares);
		public ChildList PalliativeCares { get { return (ChildList)Fields[cPalliativeCares]; } }
		public readonly static StepString sicPalliativeUsedMediciness = new StepString(cPalliativeUsedMediciness);
		public ChildList PalliativeUsedMediciness { get { return (ChildList)Fields[cPalliativeUsedMediciness]; } }
		public readonly static StepString sicPalliativeCareRecordAmbulanceEventLinks = new StepString(cPalliativeCareRecordAmbulanceEventLinks);
		public ChildList PalliativeCareRecordAmbulanceEventLinks { get { return (ChildList)Fields[cPalliativeCareRecordAmbulanceEventLinks]; } }
		public readonly static StepString sicPalliativeEveryDayFeedings = new StepString(cPalliativeEveryDayFeedings);
		public ChildList PalliativeEveryDayFeedings { get { return (ChildList)Fields[cPalliativeEveryDayFeedings]; } }
		/// <summary>
		/// Used by CalculateAttribute to recognise the AssociatedDiseases field by name.
		/// </summary>
		public readonly static StepString sicAssociatedDiseases = new StepString(cAssociatedDiseases);

		#endregion

		#region ' Custom methods and properties '

		/// <summary>
		/// GetInstance(true) binds here, because bool is an exact match; any other argument type
		/// goes to the primaryKey overload. Without an apartment the inherited static factory is
		/// used.
		/// </summary>
		public new static PALLIATIVE_CARE_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_CARE_RECORD)GetInstance(_Entity, isNew);
			else
				return (PALLIATIVE_CARE_RECORD)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by key through the apartment when one is given, or through the inherited factory
		/// otherwise.
		/// </summary>
		public new static PALLIATIVE_CARE_RECORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_CARE_RECORD)GetInstance(_Entity, primaryKey);
			else
				return (PALLIATIVE_CARE_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Runs after base.Initialize so these defaults win over any the base sets. Three flags
		/// start false, the terms choice starts at _0, and Post comes from the current
		/// configuration. Date keeps the full time of day, unlike PALLIATIVE_CARE.DateBegin, which
		/// is cut to midnight.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			Analgesia.Value = false;
			PainSyndrome.Value = false;
			PalliativeCareTerms.Value = _PalliativeCareTerms._0;
			Post = LocalConfiguration.CurrentPost;
			Date.Value = LocalConfiguration.GetDateTime();
			PelvicDysfunction.Value = false;
		}

		/// <summary>
		/// Starts from the base set and extends it only when the context is a ValidationContext;
		/// other contexts get the base result unchanged. Each of the four child collections gets
		/// its own nested required set from that child type's static GetRequiredAttributes.
		/// AssociatedDiseases and the ambulance event links get none.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{ 
				result.GetCollection(sicPalliativeEveryDayFeedings).Add(PALLIATIVE_EVERY_DAY_FEEDING.GetRequiredAttributes("AKUZ.PALLIATIVE_EVERY_DAY_FEEDING", context));
				result.GetCollection(sicPalliativeRecipes).Add(PALLIATIVE_RECIPE.GetRequiredAttributes("AKUZ.PALLIATIVE_RECIPE", context));
				result.GetCollection(sicPalliativeUsedMediciness).Add(PALLIATIVE_USED_MEDICINES.GetRequiredAttributes("AKUZ.PALLIATIVE_USED_MEDICINES", context));
				result.GetCollection(sicPalliativeCares).Add(PALLIATIVE_CARE.GetRequiredAttributes("AKUZ.PALLIATIVE_CARE", context));
				// All three paths are listed whatever PalliativeCareProvided holds; the
				// choice-dependent rule is applied in InternalValidate.
				result.Add(sichPalliativeCareProvided);
				result.Add(silPatronageServiceUnit);
				result.Add(sipPost);
			}
			return result;
		}

		/// <summary>
		/// Errors accumulate. The base result is extended by every child's Validate result through
		/// Join, and the field rule below adds to the same collection, so one call reports problems
		/// from the record and all four child collections together.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			// The foreach casts each element to the loop type, so an element of another type
			// throws InvalidCastException.
			foreach (PALLIATIVE_EVERY_DAY_FEEDING pALLIATIVE_EVERY_DAY_FEEDING in this.PalliativeEveryDayFeedings)
			{
				result.Join(pALLIATIVE_EVERY_DAY_FEEDING.Validate(context));
			}
			foreach (PALLIATIVE_RECIPE pALLIATIVE_RECIPE in this.PalliativeRecipes)
			{
				result.Join(pALLIATIVE_RECIPE.Validate(context));
			}
			foreach (PALLIATIVE_USED_MEDICINES pALLIATIVE_USED_MEDICINES in this.PalliativeUsedMediciness)
			{
				result.Join(pALLIATIVE_USED_MEDICINES.Validate(context));
			}
			foreach (PALLIATIVE_CARE pALLIATIVE_CARE in this.PalliativeCares)
			{
				result.Join(pALLIATIVE_CARE.Validate(context));
			}
			{
				// Trace: an unset choice skips the rule. A value of 3 needs Post and, if it is
				// null, records an error under sipPost. A value of 5 needs PatronageServiceUnit
				// and records an error under silPatronageServiceUnit. Only one of the two is ever
				// checked.
				if (!this.PalliativeCareProvided.IsNull)
				{
					if (this.PalliativeCareProvided.Value != _PalliativeCareProvided._5)
					{
						if (null == this.Post)
						{
							result[this, sipPost] = "Обязательное поле";
						}
					}
					else if (null == this.PatronageServiceUnit)
					{
						result[this, silPatronageServiceUnit] = "Укажите состав выездной бригады";
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Only the AssociatedDiseases field is computed here; every other field goes to the base
		/// implementation.
		/// </summary>
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
		{
			if (of.Description.Name == cAssociatedDiseases)
			{
				// Entries already in the list are kept and only new ones are appended.
				ChildList associatedDiseases = (ChildList)of.Value;
				// Walks each link, its AmbulanceEvent, that event's MedicalExaminations and each
				// examination's AssociatedDiseases. Each link's AmbulanceEvent is dereferenced
				// directly, so every link must carry one when this runs. The Contains check keeps
				// the list free of duplicates: if two linked events both reach disease D, D is
				// added once, and a repeat calculation adds nothing.
				foreach (var carerecordlink in this.PalliativeCareRecordAmbulanceEventLinks)
					foreach (var meDiagnostic in ((PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK)carerecordlink).AmbulanceEvent.MedicalExaminations)
						foreach (ASSOCIATED_DISEASE assocDieaese in ((MEDICAL_EXAMINATION)meDiagnostic).AssociatedDiseases)
							if (!associatedDiseases.Contains(assocDieaese))
								associatedDiseases.Add(assocDieaese);
			}
			else
				base.CalculateAttribute(of, step);
		}
		
		#endregion
	}
}
