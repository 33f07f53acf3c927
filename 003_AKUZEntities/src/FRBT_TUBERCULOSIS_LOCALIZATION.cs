/*
 * Defines a stored record that links one FRBT_CARD_POST_MORTEM_DETECTION card to one
 * EHR_RUS_TE628D99OP entry, built on AKUZDataObject. Every value lives in the inherited Fields
 * collection and is found by the string constants declared here. The typed properties only cast or
 * assign through that collection. Callers obtain instances through the static GetInstance methods,
 * which go to the static BaseObject store or to a given Apartment, while the KernelGetObject
 * overrides let the base produce further objects of this exact class.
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
/// <summary> Доменное описание класса "Локализация туберкулеза в карте посмертного выявления ФРБТ"</summary>  
/// *********************************************************/ 


namespace AKUZ.Entities
{
    [Serializable]
    public class FRBT_TUBERCULOSIS_LOCALIZATION : AKUZDataObject
    {
		#region Local consts

		#region Имена аттрибутов
        /// <summary>
        /// Key into Fields for the Guid identifier. The same text is repeated in
        /// siaFrbtTuberculosisLocalizationID, so renaming only one of them makes the two lookups
        /// diverge.
        /// </summary>
        public const string aFrbtTuberculosisLocalizationID = "FrbtTuberculosisLocalizationID";
		#endregion

		#region Имена ссылок
		public const string pFrbtCardPostMortemDetection = "FrbtCardPostMortemDetection";
        public const string pTubLocationId = "TubLocationId";
		#endregion

		public const string ObjectDescription = "Локализация туберкулеза в карте посмертного выявления ФРБТ";
        /// <summary>
        /// Entity name passed to the base by the public constructor and used by both GetInstance
        /// lookups. If the object returned for this name is not this class, the casts in
        /// GetInstance throw InvalidCastException.
        /// </summary>
        public const string _Entity = "AKUZ.FRBT_TUBERCULOSIS_LOCALIZATION";
		#endregion

		#region Структуры
		public static readonly StepString siaFrbtTuberculosisLocalizationID = new StepString("FrbtTuberculosisLocalizationID");
		public static readonly StepString sipFrbtCardPostMortemDetection = new StepString("FrbtCardPostMortemDetection");
        public static readonly StepString sipTubLocationId = new StepString("TubLocationId");
		#endregion


		#region Конструкторы
		public FRBT_TUBERCULOSIS_LOCALIZATION() : base(_Entity) { }
        protected FRBT_TUBERCULOSIS_LOCALIZATION(string DataName) : base(DataName) { }
        protected FRBT_TUBERCULOSIS_LOCALIZATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected FRBT_TUBERCULOSIS_LOCALIZATION(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion



		#region Методы
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRBT_TUBERCULOSIS_LOCALIZATION(od, apartment, pkValue);
		}
		/// <summary>
		/// Builds a blank object under this instance's DataName rather than _Entity, so a subclass
		/// created through the protected string constructor keeps its own name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new FRBT_TUBERCULOSIS_LOCALIZATION(DataName);
		}
		#endregion

		#region Атрибуты
		public GuidField FrbtTuberculosisLocalizationID { get { return (GuidField)Fields[aFrbtTuberculosisLocalizationID];} }
		#endregion


		#region Ссылки
		public FRBT_CARD_POST_MORTEM_DETECTION FrbtCardPostMortemDetection
		{
			// An unset link returns null, because casting null to a class succeeds. A stored value
			// of any other type throws InvalidCastException here.
			get { return (FRBT_CARD_POST_MORTEM_DETECTION)Fields[pFrbtCardPostMortemDetection].Value; }
			set { Fields[pFrbtCardPostMortemDetection].Value = value; }
		}	
		public EHR_RUS_TE628D99OP TubLocationId
		{
			get { return (EHR_RUS_TE628D99OP)Fields[pTubLocationId].Value; }
			set { Fields[pTubLocationId].Value = value; }
		}	
		#endregion


		#region Статические методы
		public static FRBT_TUBERCULOSIS_LOCALIZATION GetInstance(bool isNew = true, Apartment apartment=null)
		{
			// A null apartment routes to the static BaseObject store. Otherwise the given
			// Apartment resolves the object, so results stay within that apartment.
			if (apartment == null)
				return (FRBT_TUBERCULOSIS_LOCALIZATION)BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRBT_TUBERCULOSIS_LOCALIZATION)apartment.GetInstance(_Entity, isNew);
		}
		
		public static FRBT_TUBERCULOSIS_LOCALIZATION GetInstance(object primaryKey, Apartment apartment=null)
        {
			if (apartment == null)
				return (FRBT_TUBERCULOSIS_LOCALIZATION)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRBT_TUBERCULOSIS_LOCALIZATION)apartment.GetInstance(_Entity, primaryKey);
		}		
		#endregion
	}
}
