/*
 * Models the treatment-given section: flags and time spans for respiratory support, EKMO,
 * vasopressors, blood components and efferent methods, a respiratory score, two references and
 * five child lists. Initialize gives the five flags an explicit false. GetRequiredAttributes
 * reports, only under a ValidationContext, the respiratory paths and, for each child list, the
 * required paths of its item entity. InternalValidate enforces the respiratory rules only when
 * part of that group is filled in. It then validates each non-empty child list into the same error
 * collection.
 */
using System; 
using System.Data.SqlTypes;
using PriteTra;
using PriteTra.Common; 
using PriteTra.Entities;
using PriteTra.Expression; 
using PriteTra.Description; 
using PriteTra.Common.Fields;
using PriteTra.Common.Collections; 
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	#region CDA_SECTION_SUM_RENMEZO

	/// <summary>
	/// Treatment section linked to a CDA_KAS_RENMEZO record through CdaNorviNex and to an
	/// EHR_RUS_UR5AAT62M6 entry that belongs to the respiratory validation group.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_SUM_RENMEZO : AKUZDataObject 
	{
		#region Имена полей
		
		/// <summary>
		/// a-names are field wrappers, and the DateTime names pair into begin and end spans per
		/// treatment. The EKMO end name is spelled EKMOEhdDateTime in its constant, property and
		/// step string alike, so a rename must touch all three.
		/// </summary>
		public const string aIsUseEfferentMethods="IsUseEfferentMethods";
		public const string aIsRespiratorySupport="IsRespiratorySupport";
		public const string aRespiratoryBeginDateTime="RespiratoryBeginDateTime";
		public const string aRespiratoryEndDateTime="RespiratoryEndDateTime";
		public const string aRespiratoryScoreDateTime="RespiratoryScoreDateTime";
		public const string aRespiratoryScore="RespiratoryScore";
		public const string aEKMOBeginDateTime="EKMOBeginDateTime";
		public const string aEKMOEhdDateTime="EKMOEhdDateTime";
		public const string aIsEKMO="IsEKMO";
		public const string aVasopressorDrugsBeginDateTime="VasopressorDrugsBeginDateTime";
		public const string aVasopressorDrugsEndDateTime="VasopressorDrugsEndDateTime";
		public const string aIsVasopressor="IsVasopressor";
		public const string aIsBloodComponents="IsBloodComponents";
		public const string aBloodComponentsIntroductionDateTime="BloodComponentsIntroductionDateTime";
		public const string aCdaSectionSumRenmezoID="CdaSectionSumRenmezoID";
        /// <summary>
        /// p-names are single references whose properties unwrap Value; EhrRusUr5aat62m6 is one of
        /// the five members of the respiratory group checked in InternalValidate.
        /// </summary>
        public const string pEhrRusUr5aat62m6 = "EhrRusUr5aat62m6";
        public const string pCdaNorviNex = "CdaNorviNex";
        /// <summary>
        /// c-names are child lists; InternalValidate descends into each one only when it holds at
        /// least one entry.
        /// </summary>
        public const string cReferenceToEhrRusPguhm6c97ss = "ReferenceToEhrRusPguhm6c97ss";
        public const string cCdaVasopressorDrugs = "CdaVasopressorDrugs";
        public const string cCdaBloodComponentAkeneos = "CdaBloodComponentAkeneos";
        public const string cCdaMedicamentAkeneos = "CdaMedicamentAkeneos";
        public const string cCdaNonMedicamentAkeneos = "CdaNonMedicamentAkeneos";
		#endregion 
		#region Имена фабричных методов
		#endregion 
		#region Имена подчиненных объектов list-свойств
		#endregion 
		#region Имена смысловых сообщений

		#endregion
		#region Описание объекта

		public const string ObjectDescription =  "Проведенное лечение";

		#endregion

		#region Private private_fields
		#endregion
		
		#region Construction and Initialization

		/// <summary>
		/// Entity name shared by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_SUM_RENMEZO";
		public CDA_SECTION_SUM_RENMEZO() : base(_Entity) {}
		protected CDA_SECTION_SUM_RENMEZO(string DataName) : base(DataName) {}
		#region unknown constructors
		protected CDA_SECTION_SUM_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
	
		protected CDA_SECTION_SUM_RENMEZO(SerializationInfo info,StreamingContext context) : base(info,context) 
		{			
		}
		#endregion

		#region unknown KernelGetObject functions
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_SUM_RENMEZO(od, apartment, pkValue);
		}

		/// <summary>
		/// Rebuilds under the current DataName, so an instance created under another entity name
		/// keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_SUM_RENMEZO(DataName);
		}
		#endregion
		#endregion

		#region Properties

		public PriteTra.Common.Fields.BoolField IsUseEfferentMethods{get{return (PriteTra.Common.Fields.BoolField)Fields[aIsUseEfferentMethods];}}
		public PriteTra.Common.Fields.BoolField IsRespiratorySupport{get{return (PriteTra.Common.Fields.BoolField)Fields[aIsRespiratorySupport];}}
		public PriteTra.Common.Fields.DateTimeField RespiratoryBeginDateTime{get{return (PriteTra.Common.Fields.DateTimeField)Fields[aRespiratoryBeginDateTime];}}
		public PriteTra.Common.Fields.DateTimeField RespiratoryEndDateTime{get{return (PriteTra.Common.Fields.DateTimeField)Fields[aRespiratoryEndDateTime];}}
		public PriteTra.Common.Fields.DateTimeField RespiratoryScoreDateTime{get{return (PriteTra.Common.Fields.DateTimeField)Fields[aRespiratoryScoreDateTime];}}
		public PriteTra.Common.Fields.IntField RespiratoryScore{get{return (PriteTra.Common.Fields.IntField)Fields[aRespiratoryScore];}}
		public PriteTra.Common.Fields.DateTimeField EKMOBeginDateTime{get{return (PriteTra.Common.Fields.DateTimeField)Fields[aEKMOBeginDateTime];}}
		public PriteTra.Common.Fields.DateTimeField EKMOEhdDateTime{get{return (PriteTra.Common.Fields.DateTimeField)Fields[aEKMOEhdDateTime];}}
		public PriteTra.Common.Fields.BoolField IsEKMO{get{return (PriteTra.Common.Fields.BoolField)Fields[aIsEKMO];}}
		public PriteTra.Common.Fields.DateTimeField VasopressorDrugsBeginDateTime{get{return (PriteTra.Common.Fields.DateTimeField)Fields[aVasopressorDrugsBeginDateTime];}}
		public PriteTra.Common.Fields.DateTimeField VasopressorDrugsEndDateTime{get{return (PriteTra.Common.Fields.DateTimeField)Fields[aVasopressorDrugsEndDateTime];}}
		public PriteTra.Common.Fields.BoolField IsVasopressor{get{return (PriteTra.Common.Fields.BoolField)Fields[aIsVasopressor];}}
		public PriteTra.Common.Fields.BoolField IsBloodComponents{get{return (PriteTra.Common.Fields.BoolField)Fields[aIsBloodComponents];}}
		public PriteTra.Common.Fields.DateTimeField BloodComponentsIntroductionDateTime{get{return (PriteTra.Common.Fields.DateTimeField)Fields[aBloodComponentsIntroductionDateTime];}}
		public PriteTra.Common.Fields.GuidField CdaSectionSumRenmezoID{get{return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionSumRenmezoID];}}
        /// <summary>
        /// InternalValidate tests this reference against null rather than against a field IsNull,
        /// so clearing it to null is what makes it count as missing.
        /// </summary>
        public EHR.Entities.EHR_RUS_UR5AAT62M6 EhrRusUr5aat62m6 { get { return (EHR.Entities.EHR_RUS_UR5AAT62M6)Fields[pEhrRusUr5aat62m6].Value; } set { Fields[pEhrRusUr5aat62m6].Value = value; } }
        public AKUZ.Entities.CDA_KAS_RENMEZO CdaNorviNex { get { return (AKUZ.Entities.CDA_KAS_RENMEZO)Fields[pCdaNorviNex].Value; } set { Fields[pCdaNorviNex].Value = value; } }
        /// <summary>
        /// Each list property returns the stored field object itself, and its Count decides whether
        /// InternalValidate validates the items.
        /// </summary>
        public PriteTra.Common.Collections.ChildList ReferenceToEhrRusPguhm6c97ss { get { return (PriteTra.Common.Collections.ChildList)Fields[cReferenceToEhrRusPguhm6c97ss]; } }
        public PriteTra.Common.Collections.ChildList CdaVasopressorDrugs { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaVasopressorDrugs]; } }
        public PriteTra.Common.Collections.ChildList CdaBloodComponentAkeneos { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaBloodComponentAkeneos]; } }
        public PriteTra.Common.Collections.ChildList CdaMedicamentAkeneos { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaMedicamentAkeneos]; } }
        public PriteTra.Common.Collections.ChildList CdaNonMedicamentAkeneos { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaNonMedicamentAkeneos]; } }
	
        /// <summary>
        /// With no Apartment the object comes from the BaseObject factory, otherwise from the given
        /// apartment; the cast assumes _Entity builds this class.
        /// </summary>
        static public CDA_SECTION_SUM_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_SUM_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_SUM_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }

        static public CDA_SECTION_SUM_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_SUM_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_SUM_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion
		
		#region Поведение

		#region getting attribute Required and Hidden

		/// <summary>
		/// In any context other than ValidationContext the base set comes back unchanged. The
		/// respiratory paths are listed unconditionally, whereas InternalValidate checks them only
		/// while the respiratory group is in use and never reports RespiratoryEndDateTime or
		/// RespiratoryScoreDateTime as missing.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection RequiredAttributes = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
			RequiredAttributes.Add(sipEhrRusUr5aat62m6);
			RequiredAttributes.Add(siaRespiratoryBeginDateTime);
			RequiredAttributes.Add(siaRespiratoryScore);
			RequiredAttributes.Add(siaRespiratoryEndDateTime);
			RequiredAttributes.Add(siaRespiratoryScoreDateTime);
			// Each child list gets a nested collection holding the required paths of its item
			// entity, built with the same context. The entity name string must name what the list
			// actually holds.
			RequiredAttributes.GetCollection(sicReferenceToEhrRusPguhm6c97ss).Add(GetRequiredAttributes("AKUZ.REFERENCE_TO_EHR_RUS_PGUHM6C97S", context));
			RequiredAttributes.GetCollection(sicCdaVasopressorDrugs).Add(GetRequiredAttributes("AKUZ.CDA_VASOPRESSOR_DRUG", context));
			RequiredAttributes.GetCollection(sicCdaBloodComponentAkeneos).Add(GetRequiredAttributes("AKUZ.CDA_BLOOD_COMPONENT_RENMEZO", context));
			RequiredAttributes.GetCollection(sicCdaMedicamentAkeneos).Add(GetRequiredAttributes("AKUZ.CDA_MEDICAMENT_RENMEZO", context));
			RequiredAttributes.GetCollection(sicCdaNonMedicamentAkeneos).Add(GetRequiredAttributes("AKUZ.CDA_NON_MEDICAMENT_RENMEZO", context));
			}
			return RequiredAttributes;
		}
		#endregion 

		#region validation

		/// <summary>
		/// Starts from the base errors and adds to that same collection, so base errors,
		/// respiratory errors and child-item errors all come back together.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result=base.InternalValidate(context);

			// The respiratory group counts as in use when any of its five members is set. For
			// example, if only RespiratoryScoreDateTime is filled, three errors result: on the
			// reference, on RespiratoryBeginDateTime and on RespiratoryScore. If only
			// RespiratoryEndDateTime is filled, two errors result, since no score is needed
			// without a score time.
			if(EhrRusUr5aat62m6 != null || !RespiratoryBeginDateTime.IsNull || !RespiratoryEndDateTime.IsNull || !RespiratoryScore.IsNull || !RespiratoryScoreDateTime.IsNull)
			{
				if(EhrRusUr5aat62m6 == null)
					result[this,sipEhrRusUr5aat62m6]="Обязательное поле";
				if(RespiratoryBeginDateTime.IsNull)
					result[this,siaRespiratoryBeginDateTime]="Обязательное поле";				
				// A score time without a score is an error, but a score without a score time is
				// not.
				if(!RespiratoryScoreDateTime.IsNull && RespiratoryScore.IsNull)
				       result[this,siaRespiratoryScore]="Обязательное поле";				
			}

			// Empty lists are never passed to Validate, so their item rules do not run; each call
			// writes item errors into result.
			if(ReferenceToEhrRusPguhm6c97ss.Count>0)
				Validate(context, sicReferenceToEhrRusPguhm6c97ss, result);
			if(CdaVasopressorDrugs.Count>0)
				Validate(context, sicCdaVasopressorDrugs, result);
			if(CdaBloodComponentAkeneos.Count>0)
				Validate(context, sicCdaBloodComponentAkeneos, result);
			if(CdaMedicamentAkeneos.Count>0)
				Validate(context, sicCdaMedicamentAkeneos, result);
			if(CdaNonMedicamentAkeneos.Count>0)
				Validate(context, sicCdaNonMedicamentAkeneos, result);
			return result;
		}
#endregion

#region initialize

		/// <summary>
		/// Gives the five flags an explicit false before the base initialization runs. Dates, score
		/// and references are not touched here.
		/// </summary>
		protected override void Initialize()
		{
            IsBloodComponents.Value = false;
            IsEKMO.Value = false;
			IsRespiratorySupport.Value = false;
			IsUseEfferentMethods.Value = false;
			IsVasopressor.Value = false;
			base.Initialize();
		}

#endregion 
		
		#endregion Поведение

		#region strongly typed strings
		#region similar strongly typed strings

		/// <summary>
		/// Path objects mirroring each name constant, with sia, sip and sic matching the a, p and c
		/// constants. GetRequiredAttributes and InternalValidate use them as keys.
		/// </summary>
		public static readonly StepString siaIsUseEfferentMethods = new StepString("IsUseEfferentMethods");
		public static readonly StepString siaIsRespiratorySupport = new StepString("IsRespiratorySupport");
		public static readonly StepString siaRespiratoryBeginDateTime = new StepString("RespiratoryBeginDateTime");
		public static readonly StepString siaRespiratoryEndDateTime = new StepString("RespiratoryEndDateTime");
		public static readonly StepString siaRespiratoryScoreDateTime = new StepString("RespiratoryScoreDateTime");
		public static readonly StepString siaRespiratoryScore = new StepString("RespiratoryScore");
		public static readonly StepString siaEKMOBeginDateTime = new StepString("EKMOBeginDateTime");
		public static readonly StepString siaEKMOEhdDateTime = new StepString("EKMOEhdDateTime");
		public static readonly StepString siaIsEKMO = new StepString("IsEKMO");
		public static readonly StepString siaVasopressorDrugsBeginDateTime = new StepString("VasopressorDrugsBeginDateTime");
		public static readonly StepString siaVasopressorDrugsEndDateTime = new StepString("VasopressorDrugsEndDateTime");
		public static readonly StepString siaIsVasopressor = new StepString("IsVasopressor");
		public static readonly StepString siaIsBloodComponents = new StepString("IsBloodComponents");
		public static readonly StepString siaBloodComponentsIntroductionDateTime = new StepString("BloodComponentsIntroductionDateTime");
		public static readonly StepString siaCdaSectionSumRenmezoID = new StepString("CdaSectionSumRenmezoID");
        public static readonly StepString sipEhrRusUr5aat62m6 = new StepString("EhrRusUr5aat62m6");
        public static readonly StepString sipCdaNorviNex = new StepString("CdaNorviNex");
        public static readonly StepString sicReferenceToEhrRusPguhm6c97ss = new StepString("ReferenceToEhrRusPguhm6c97ss");
        public static readonly StepString sicCdaVasopressorDrugs = new StepString("CdaVasopressorDrugs");
        public static readonly StepString sicCdaBloodComponentAkeneos = new StepString("CdaBloodComponentAkeneos");
        public static readonly StepString sicCdaMedicamentAkeneos = new StepString("CdaMedicamentAkeneos");
        public static readonly StepString sicCdaNonMedicamentAkeneos = new StepString("CdaNonMedicamentAkeneos");
		#endregion similar strongly typed strings
		#endregion strongly typed strings

	}
	#endregion CDA_SECTION_SUM_RENMEZO
}
