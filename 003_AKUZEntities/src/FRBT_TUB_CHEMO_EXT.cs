/*
 * Describes a chemotherapy course card for an AKUZDataObject store. It holds a patient card
 * string, a set of dates and flags, two choice fields and eight links to EHR_RUS_* reference
 * entities. Every property reads or writes the inherited Fields collection through one of the
 * string keys declared here. Attribute properties return the field object itself, so callers read
 * and set its value through that field. Link properties unwrap and assign Fields[key].Value
 * directly. Instances are obtained through the two static GetInstance overloads, and the base
 * clones the type through KernelGetObject.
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
/// <summary> Доменное описание класса "Карта курсов химиотерапии 4-5 режима"</summary>  
/// *********************************************************/ 


namespace AKUZ.Entities
{
    [Serializable]
    public class FRBT_TUB_CHEMO_EXT : AKUZDataObject
    {
		#region Local consts

		#region Имена аттрибутов
        /// <summary>
        /// Attribute keys. Each text is repeated verbatim in a matching sia* StepString below and
        /// is also the index used by the property of the same name, so the three must stay
        /// identical.
        /// </summary>
        public const string aFrbtTubChemoExtID = "FrbtTubChemoExtID";
        public const string aPatientCard = "PatientCard";
        public const string aRegDate = "RegDate";
        public const string aResistenceDate = "ResistenceDate";
        public const string aFourModeCourseProved = "FourModeCourseProved";
        public const string aArt = "Art";
        public const string aKo_therapy = "Ko_therapy";
        public const string aChemoOutDate = "ChemoOutDate";
        public const string aNote = "Note";
        public const string aTreatedRange1 = "TreatedRange1";
        public const string aTreatedRange2 = "TreatedRange2";
        public const string aTreatedRange3 = "TreatedRange3";
        public const string aTreatedOther = "TreatedOther";
        public const string aDesease = "Desease";
        public const string aIntPhaseStartDate = "IntPhaseStartDate";
        public const string aIntPhaseEndDate = "IntPhaseEndDate";
        public const string aDurPhaseStartDate = "DurPhaseStartDate";
        public const string aDurPhaseEndDate = "DurPhaseEndDate";
		#endregion

		/// <summary>
		/// Named integers 4, 5 and 6 kept next to the ChemoMode choice key. FRBT_TUB_CHEMO_STD
		/// declares 1, 2 and 3 under the same nested name, so the two card classes keep separate
		/// value sets.
		/// </summary>
		public static class _ChemoMode
        {
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
        }
		#region Имена выбора
		/// <summary>
		/// Key of the ChemoMode ChoiceField. It sits alongside the attribute keys and is read by
		/// the ChemoMode property below.
		/// </summary>
		public const string chChemoMode = "ChemoMode";
        #endregion

		/// <summary>
		/// Named integers 1 to 4 kept next to the TubDeptId choice key. FRBT_TUB_CHEMO_STD declares
		/// the same four values under the same name.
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
        /// <summary>
        /// Link keys. Each resolves to a field whose Value holds a referenced entity rather than a
        /// primitive.
        /// </summary>
        public const string pMoOid = "MoOid";
        public const string pDispGroupId = "DispGroupId";
        public const string pTubGroupId = "TubGroupId";
        public const string pTubClinicFormId = "TubClinicFormId";
        public const string pChemoOutId = "ChemoOutId";
        public const string pTubLocationId = "TubLocationId";
        public const string pTubPhaseId = "TubPhaseId";
        public const string pResidualChangeId = "ResidualChangeId";
        #endregion

        public const string ObjectDescription = "Карта курсов химиотерапии 4-5 режима";
        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance lookups.
        /// </summary>
        public const string _Entity = "AKUZ.FRBT_TUB_CHEMO_EXT";
		#endregion

		#region Структуры
		/// <summary>
		/// StepString copies of every key above, including the choice keys (sich*) and link keys
		/// (sip*). They are built once when the class is first used and are never reassigned.
		/// </summary>
		public static readonly StepString siaFrbtTubChemoExtID = new StepString("FrbtTubChemoExtID");
        public static readonly StepString siaPatientCard = new StepString("PatientCard");
        public static readonly StepString siaRegDate = new StepString("RegDate");
        public static readonly StepString siaResistenceDate = new StepString("ResistenceDate");
        public static readonly StepString siaFourModeCourseProved = new StepString("FourModeCourseProved");
        public static readonly StepString siaArt = new StepString("Art");
        public static readonly StepString siaKo_therapy = new StepString("Ko_therapy");
        public static readonly StepString siaChemoOutDate = new StepString("ChemoOutDate");
        public static readonly StepString siaNote = new StepString("Note");
        public static readonly StepString siaTreatedRange1 = new StepString("TreatedRange1");
        public static readonly StepString siaTreatedRange2 = new StepString("TreatedRange2");
        public static readonly StepString siaTreatedRange3 = new StepString("TreatedRange3");
        public static readonly StepString siaTreatedOther = new StepString("TreatedOther");
        public static readonly StepString siaDesease = new StepString("Desease");
        public static readonly StepString siaIntPhaseStartDate = new StepString("IntPhaseStartDate");
        public static readonly StepString siaIntPhaseEndDate = new StepString("IntPhaseEndDate");
        public static readonly StepString siaDurPhaseStartDate = new StepString("DurPhaseStartDate");
        public static readonly StepString siaDurPhaseEndDate = new StepString("DurPhaseEndDate");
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
		/// Only the parameterless constructor is public. It binds the object to _Entity, while the
		/// protected ones serve the base class and subclasses.
		/// </summary>
		public FRBT_TUB_CHEMO_EXT() : base(_Entity) { }
        protected FRBT_TUB_CHEMO_EXT(string DataName) : base(DataName) { }
        protected FRBT_TUB_CHEMO_EXT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Forwards serialized state to the base constructor so the [Serializable] class can be
        /// rebuilt through this signature.
        /// </summary>
        protected FRBT_TUB_CHEMO_EXT(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion



		#region Методы
		/// <summary>
		/// Lets the base create a typed object for a description, apartment and key without knowing
		/// this class, by returning this exact type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRBT_TUB_CHEMO_EXT(od, apartment, pkValue);
		}
		/// <summary>
		/// Uses the current DataName, not _Entity, so a subclass built with a different name
		/// produces objects under that same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new FRBT_TUB_CHEMO_EXT(DataName);
		}
		#endregion

		#region Атрибуты
		/// <summary>
		/// Each accessor casts Fields[key] to its field type on every call. A key absent from
		/// Fields, or a field of another type, fails at this cast.
		/// </summary>
		public GuidField FrbtTubChemoExtID { get { return (GuidField)Fields[aFrbtTubChemoExtID];} }
        public StringField PatientCard { get { return (StringField)Fields[aPatientCard];} }
        public DateTimeField RegDate { get { return (DateTimeField)Fields[aRegDate];} }
        public DateTimeField ResistenceDate { get { return (DateTimeField)Fields[aResistenceDate];} }
        public BoolField FourModeCourseProved { get { return (BoolField)Fields[aFourModeCourseProved];} }
        public BoolField Art { get { return (BoolField)Fields[aArt];} }
        public BoolField Ko_therapy { get { return (BoolField)Fields[aKo_therapy];} }
        public DateTimeField ChemoOutDate { get { return (DateTimeField)Fields[aChemoOutDate];} }
        public StringField Note { get { return (StringField)Fields[aNote];} }
        public BoolField TreatedRange1 { get { return (BoolField)Fields[aTreatedRange1];} }
        public BoolField TreatedRange2 { get { return (BoolField)Fields[aTreatedRange2];} }
        public BoolField TreatedRange3 { get { return (BoolField)Fields[aTreatedRange3];} }
        public BoolField TreatedOther { get { return (BoolField)Fields[aTreatedOther];} }
        public StringField Desease { get { return (StringField)Fields[aDesease];} }
        public DateTimeField IntPhaseStartDate { get { return (DateTimeField)Fields[aIntPhaseStartDate];} }
        public DateTimeField IntPhaseEndDate { get { return (DateTimeField)Fields[aIntPhaseEndDate];} }
        public DateTimeField DurPhaseStartDate { get { return (DateTimeField)Fields[aDurPhaseStartDate];} }
        public DateTimeField DurPhaseEndDate { get { return (DateTimeField)Fields[aDurPhaseEndDate];} }
		/// <summary>
		/// Choice values come back as a ChoiceField, not as an int. The integer constants in
		/// _ChemoMode are not applied by this accessor.
		/// </summary>
		public ChoiceField ChemoMode { get {return (ChoiceField)Fields[chChemoMode];} }
        public ChoiceField TubDeptId { get {return (ChoiceField)Fields[chTubDeptId];} }
		#endregion


		#region Ссылки
		/// <summary>
		/// Link accessors cast Fields[key].Value. An unset link returns null, and the setter stores
		/// whatever object it is given without a type check here.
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
		/// Calling GetInstance() with no arguments binds to this overload with isNew true. A bool
		/// literal also binds here, so a primary key that happens to be a bool reaches the other
		/// overload only when typed as object.
		/// </summary>
		public static FRBT_TUB_CHEMO_EXT GetInstance(bool isNew = true, Apartment apartment=null)
		{
			// A null apartment uses the static BaseObject store. Otherwise the Apartment supplied
			// by the caller does the lookup.
			if (apartment == null)
				return (FRBT_TUB_CHEMO_EXT)BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRBT_TUB_CHEMO_EXT)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Looks up an existing object by primary key in the same two places. If the returned
		/// object is not this class, the cast throws InvalidCastException.
		/// </summary>
		public static FRBT_TUB_CHEMO_EXT GetInstance(object primaryKey, Apartment apartment=null)
        {
			if (apartment == null)
				return (FRBT_TUB_CHEMO_EXT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRBT_TUB_CHEMO_EXT)apartment.GetInstance(_Entity, primaryKey);
		}		
		#endregion
	}
}
