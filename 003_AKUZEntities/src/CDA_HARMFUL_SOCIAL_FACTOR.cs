using System; 
using System.ComponentModel; 
using System.Runtime.Serialization; 
using PriteTra ; 
using PriteTra.Common ; 
using PriteTra.Common.Fields ; 
using PriteTra.Description ;


namespace AKUZ.Entities{
	/// <summary>
	/// Объект предметной области 'Кодирование потенциально-опасных для здоровья социальных факторов'.
	///
	/// Класс предназначен для работы с данными объекта предметной области 'Кодирование потенциально-опасных для здоровья социальных факторов'.
	/// </summary>
    [Serializable()]
	public class CDA_HARMFUL_SOCIAL_FACTOR : AKUZDataObject {
		/// <summary>
		/// Атрибут 'Идентификатор' CdaHarmfulSocialFactorID.
		/// ExternalID<p> IDGroup: CDA_HARMFULSOCIALFACTOR_id</p><p>Тип атрибута: Идентификатор</p><p>Домен: institution_id</p><p>Смысл: Уникальный идентификатор объекта</p>
		/// </summary>
		public const string aCdaHarmfulSocialFactorID = "CdaHarmfulSocialFactorID";
		/// <summary>
		/// Атрибут 'Кодирование потенциально-опасных для здоровья социальных факторов' Description.
		/// BaseAttribute<p> IDGroup: CDA_HARMFUL_SOCIAL_FACTOR</p><p>Тип атрибута: TextString</p><p>Домен: Null</p><p>Смысл: Кодирование потенциально-опасных для здоровья социальных факторов</p>
		/// </summary>
		public const string aDescription = "Description";
		/// <summary>
		/// Элемент отношения с ролью 'причинной' и именем 'CDA_SECTION_SOCANAM' CdaSectionSocanam.
		/// </summary>
		public const string pCdaSectionSocanam = "CdaSectionSocanam";
		/// <summary>
		/// Элемент отношения с ролью 'причинной' и именем 'EHR_RUS_DNG358' EhrRusDng358.
		/// </summary>
		public const string pEhrRusDng358 = "EhrRusDng358";
		/// <summary>
		/// Display text. It shares its wording with the Description attribute's meaning but not its
		/// role; _Entity is the lookup key.
		/// </summary>
		public const string ObjectDescription = "Кодирование потенциально-опасных для здоровья социальных факторов";
		/// <summary>
		/// Must stay equal to the constructor's string so new objects and GetInstance yield the
		/// same entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_HARMFUL_SOCIAL_FACTOR";
		public  CDA_HARMFUL_SOCIAL_FACTOR():base("AKUZ.CDA_HARMFUL_SOCIAL_FACTOR"){}
		protected CDA_HARMFUL_SOCIAL_FACTOR(string DataName):base(DataName){ }
		protected CDA_HARMFUL_SOCIAL_FACTOR(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}
		/// <summary>
		/// Deserialization constructor. Its signature is the one the runtime searches for, so it
		/// cannot be removed or changed.
		/// </summary>
		protected CDA_HARMFUL_SOCIAL_FACTOR(SerializationInfo info, StreamingContext context):base(info, context) {}
		/// <summary>
		/// Must return this class; GetInstance casts to CDA_HARMFUL_SOCIAL_FACTOR and throws
		/// InvalidCastException otherwise.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_HARMFUL_SOCIAL_FACTOR(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() {
			return new CDA_HARMFUL_SOCIAL_FACTOR(base.DataName); }
		public  GuidField CdaHarmfulSocialFactorID { 
			get { return (GuidField)Fields[aCdaHarmfulSocialFactorID]; } 
		}
		/// <summary>
		/// The stored Description field, reached through the key "Description". It is unrelated to
		/// the ObjectDescription constant.
		/// </summary>
		public  StringField Description { 
			get { return (StringField)Fields[aDescription]; } 
		}
		/// <summary>
		/// Элемент отношения с ролью 'причинной' и именем 'CDA_SECTION_SOCANAM' CdaSectionSocanam.
		/// </summary>
		public  CDA_SECTION_SOCANAM CdaSectionSocanam {
			// A null Value casts to null, so an unlinked section reads as null.
			get { return (CDA_SECTION_SOCANAM)Fields[pCdaSectionSocanam].Value; }
			set { Fields[pCdaSectionSocanam].Value = value; }
		}
		/// <summary>
		/// Элемент отношения с ролью 'причинной' и именем 'EHR_RUS_DNG358'.
		/// </summary>
		public  EHR.Entities.EHR_RUS_DNG358 EhrRusDng358 {
			// EHR.Entities is not imported, hence the qualified type name.
			get { return (EHR.Entities.EHR_RUS_DNG358)Fields[pEhrRusDng358].Value; }
			set { Fields[pEhrRusDng358].Value = value; }
		}
		/// <summary>
		/// A call with no arguments lands here with isNew true. A null apartment uses the base
		/// lookup; otherwise the given apartment is used.
		/// </summary>
		public static CDA_HARMFUL_SOCIAL_FACTOR GetInstance( bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_HARMFUL_SOCIAL_FACTOR) GetInstance(_Entity, isNew); }
			else {
				return (CDA_HARMFUL_SOCIAL_FACTOR) apartment.GetInstance(_Entity, isNew); }
		}
		/// <summary>
		/// Only non-bool arguments reach this overload; bool values bind to the one above.
		/// </summary>
		public static CDA_HARMFUL_SOCIAL_FACTOR GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_HARMFUL_SOCIAL_FACTOR) GetInstance(_Entity, primaryKey); }
			else {
				return (CDA_HARMFUL_SOCIAL_FACTOR) apartment.GetInstance(_Entity, primaryKey); }
		}
//element descriptors definition 
	public static readonly PriteTra.Expression.StepString  siaCdaHarmfulSocialFactorID = new PriteTra.Expression.StepString("CdaHarmfulSocialFactorID");
	public static readonly PriteTra.Expression.StepString  siaDescription = new PriteTra.Expression.StepString("Description");
	public static readonly PriteTra.Expression.StepString  sipCdaSectionSocanam = new PriteTra.Expression.StepString("CdaSectionSocanam");
	public static readonly PriteTra.Expression.StepString  sipEhrRusDng358 = new PriteTra.Expression.StepString("EhrRusDng358");
	}//end of CDA_HARMFUL_SOCIAL_FACTOR

}//end of namespace AKUZ.Entities
