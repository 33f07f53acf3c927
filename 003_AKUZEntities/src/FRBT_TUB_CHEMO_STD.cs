/*
 * Describes a chemotherapy course card for an AKUZDataObject store. It carries a patient card
 * string, flags, registration, symptom and course-end dates, a note, two choice fields and eight
 * links to EHR_RUS_* reference entities. All state sits in the inherited Fields collection,
 * addressed by the string keys declared here, and the properties only cast or assign through it.
 * The eight link keys and types match FRBT_TUB_CHEMO_EXT. This card drops the phase dates and
 * TreatedRange flags and adds TestTherapy, PalTreatment and SymptomDate. Objects come from the
 * static GetInstance overloads.
 */
using System;
using VCLib.Entities;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Common;
using EHR.Entities;



/// ********************************************************** 
/// <summary> Доменное описание класса "Карта курсов химиотерапии 1-3 режима"</summary>  
/// *********************************************************/ 


namespace AKUZ.Entities
{
    [Serializable]
    public class FRBT_TUB_CHEMO_STD : AKUZDataObject
    {
		#region Local consts

		#region Имена аттрибутов
        /// <summary>
        /// Attribute keys. Each must match its sia* StepString and the index used by its property,
        /// or the lookups stop agreeing.
        /// </summary>
        public const string aFrbtTubChemoStdID = "FrbtTubChemoStdID";
        public const string aPatientCard = "PatientCard";
        public const string aTestTherapy = "TestTherapy";
        public const string aPalTreatment = "PalTreatment";
        public const string aRegDate = "RegDate";
        public const string aSymptomDate = "SymptomDate";
        public const string aArt = "Art";
        public const string aKo_therapy = "Ko_therapy";
        public const string aChemoOutDate = "ChemoOutDate";
        public const string aNote = "Note";
        public const string aDesease = "Desease";
		#endregion

		/// <summary>
		/// Named integers 1, 2 and 3 beside the ChemoMode choice key. They do not overlap the 4, 5
		/// and 6 declared under the same nested name in FRBT_TUB_CHEMO_EXT.
		/// </summary>
		public static class _ChemoMode
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
		#region Имена выбора
		public const string chChemoMode = "ChemoMode";
        #endregion

		/// <summary>
		/// Named integers 1 to 4 beside the TubDeptId choice key, the same set FRBT_TUB_CHEMO_EXT
		/// declares.
		/// </summary>
		public static class _TubDeptId
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
		#region Имена выбора
		public const string chTubDeptId = "TubDeptId";
        #endregion

        #region Имена ссылок
        public const string pMoOid = "MoOid";
        public const string pDispGroupId = "DispGroupId";
        public const string pTubGroupId = "TubGroupId";
        public const string pTubClinicFormId = "TubClinicFormId";
        public const string pChemoOutId = "ChemoOutId";
        public const string pTubLocationId = "TubLocationId";
        public const string pTubPhaseId = "TubPhaseId";
        public const string pResidualChangeId = "ResidualChangeId";
        #endregion

        public const string ObjectDescription = "Карта курсов химиотерапии 1-3 режима";
        /// <summary>
        /// Entity name given to the base by the public constructor and used for every GetInstance
        /// lookup.
        /// </summary>
        public const string _Entity = "AKUZ.FRBT_TUB_CHEMO_STD";
		#endregion

		#region Структуры
		/// <summary>
		/// StepString copies of each attribute, choice and link key, created once when the class is
		/// first used.
		/// </summary>
		public static readonly StepString siaFrbtTubChemoStdID = new StepString("FrbtTubChemoStdID");
        public static readonly StepString siaPatientCard = new StepString("PatientCard");
        public static readonly StepString siaTestTherapy = new StepString("TestTherapy");
        public static readonly StepString siaPalTreatment = new StepString("PalTreatment");
        public static readonly StepString siaRegDate = new StepString("RegDate");
        public static readonly StepString siaSymptomDate = new StepString("SymptomDate");
        public static readonly StepString siaArt = new StepString("Art");
        public static readonly StepString siaKo_therapy = new StepString("Ko_therapy");
        public static readonly StepString siaChemoOutDate = new StepString("ChemoOutDate");
        public static readonly StepString siaNote = new StepString("Note");
        public static readonly StepString siaDesease = new StepString("Desease");
        public static readonly StepString sichChemoMode = new StepString("ChemoMode");
        public static readonly StepString sichTubDeptId = new StepString("TubDeptId");
        public static readonly StepString sipMoOid = new StepString("MoOid");
        public static readonly StepString sipDispGroupId = new StepString("DispGroupId");
        public static readonly StepString sipTubGroupId = new StepString("TubGroupId");
        public static readonly StepString sipTubClinicFormId = new StepString("TubClinicFormId");
        public static readonly StepString sipChemoOutId = new StepString("ChemoOutId");
        public static readonly StepString sipTubLocationId = new StepString("TubLocationId");
        public static readonly StepString sipTubPhaseId = new StepString("TubPhaseId");
        public static readonly StepString sipResidualChangeId = new StepString("ResidualChangeId");
        #endregion


		#region Конструкторы
		/// <summary>
		/// The public constructor binds to _Entity. The protected overloads take an explicit name,
		/// a description with apartment and key, or serialized state.
		/// </summary>
		public FRBT_TUB_CHEMO_STD() : base(_Entity) { }
        protected FRBT_TUB_CHEMO_STD(string DataName) : base(DataName) { }
        protected FRBT_TUB_CHEMO_STD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected FRBT_TUB_CHEMO_STD(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion



		#region Методы
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRBT_TUB_CHEMO_STD(od, apartment, pkValue);
		}
		/// <summary>
		/// Uses DataName so objects created from a subclass keep that subclass's name instead of
		/// _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new FRBT_TUB_CHEMO_STD(DataName);
		}
		#endregion

		#region Атрибуты
		/// <summary>
		/// Casts the stored field on each call. A missing key or a field of another type fails here
		/// rather than when the object is built.
		/// </summary>
		public GuidField FrbtTubChemoStdID { get { return (GuidField)Fields[aFrbtTubChemoStdID];} }
        public StringField PatientCard { get { return (StringField)Fields[aPatientCard];} }
        public BoolField TestTherapy { get { return (BoolField)Fields[aTestTherapy];} }
        public BoolField PalTreatment { get { return (BoolField)Fields[aPalTreatment];} }
        public DateTimeField RegDate { get { return (DateTimeField)Fields[aRegDate];} }
        public DateTimeField SymptomDate { get { return (DateTimeField)Fields[aSymptomDate];} }
        public BoolField Art { get { return (BoolField)Fields[aArt];} }
        public BoolField Ko_therapy { get { return (BoolField)Fields[aKo_therapy];} }
        public DateTimeField ChemoOutDate { get { return (DateTimeField)Fields[aChemoOutDate];} }
        public StringField Note { get { return (StringField)Fields[aNote];} }
        public StringField Desease { get { return (StringField)Fields[aDesease];} }
		/// <summary>
		/// Returns the raw ChoiceField, so callers compare its value against the _ChemoMode
		/// constants themselves.
		/// </summary>
		public ChoiceField ChemoMode { get {return (ChoiceField)Fields[chChemoMode];} }
        public ChoiceField TubDeptId { get {return (ChoiceField)Fields[chTubDeptId];} }
		#endregion


		#region Ссылки
		/// <summary>
		/// Getter casts Fields[pMoOid].Value and returns null when unset. Setter assigns the object
		/// as given.
		/// </summary>
		public EHR_RUS_MDR308 MoOid
		{
			get { return (EHR_RUS_MDR308)Fields[pMoOid].Value; }
			set { Fields[pMoOid].Value = value; }
		}	
		public EHR_RUS_FO7KEQ1PGQ DispGroupId
		{
			get { return (EHR_RUS_FO7KEQ1PGQ)Fields[pDispGroupId].Value; }
			set { Fields[pDispGroupId].Value = value; }
		}	
		public EHR_RUS_FRB371 TubGroupId
		{
			get { return (EHR_RUS_FRB371)Fields[pTubGroupId].Value; }
			set { Fields[pTubGroupId].Value = value; }
		}	
		public EHR_RUS_COEHTUJ36Q TubClinicFormId
		{
			get { return (EHR_RUS_COEHTUJ36Q)Fields[pTubClinicFormId].Value; }
			set { Fields[pTubClinicFormId].Value = value; }
		}	
		public EHR_RUS_FRB368 ChemoOutId
		{
			get { return (EHR_RUS_FRB368)Fields[pChemoOutId].Value; }
			set { Fields[pChemoOutId].Value = value; }
		}	
		public EHR_RUS_TE628D99OP TubLocationId
		{
			get { return (EHR_RUS_TE628D99OP)Fields[pTubLocationId].Value; }
			set { Fields[pTubLocationId].Value = value; }
		}	
		public EHR_RUS_Q1P472UA83 TubPhaseId
		{
			get { return (EHR_RUS_Q1P472UA83)Fields[pTubPhaseId].Value; }
			set { Fields[pTubPhaseId].Value = value; }
		}	
		public EHR_RUS_Q6AKDVB5AM ResidualChangeId
		{
			get { return (EHR_RUS_Q6AKDVB5AM)Fields[pResidualChangeId].Value; }
			set { Fields[pResidualChangeId].Value = value; }
		}	
		#endregion




		#region Статические методы
		/// <summary>
		/// A bare GetInstance() call resolves here with isNew true, because the primary-key
		/// overload has a required parameter.
		/// </summary>
		public static FRBT_TUB_CHEMO_STD GetInstance(bool isNew = true, Apartment apartment=null)
		{
			// A null apartment routes to the static BaseObject store. Any other apartment handles
			// the request itself.
			if (apartment == null)
				return (FRBT_TUB_CHEMO_STD)BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRBT_TUB_CHEMO_STD)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Fetches by primary key through the same two routes. A result of another class makes the
		/// cast throw InvalidCastException.
		/// </summary>
		public static FRBT_TUB_CHEMO_STD GetInstance(object primaryKey, Apartment apartment=null)
        {
			if (apartment == null)
				return (FRBT_TUB_CHEMO_STD)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRBT_TUB_CHEMO_STD)apartment.GetInstance(_Entity, primaryKey);
		}		
		#endregion
	}
}
