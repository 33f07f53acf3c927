using System; 
using System.ComponentModel; 
using System.Runtime.Serialization; 
using PriteTra ; 
using PriteTra.Common ; 
using PriteTra.Common.Fields ; 
using PriteTra.Description ;


namespace AKUZ.Entities{
	/// <summary>
	/// Объект предметной области 'Вредные производственные факторы'.
	///
	/// Класс предназначен для работы с данными объекта предметной области 'Вредные производственные факторы'.
	/// </summary>
    [Serializable()]
	public class CDA_HARMFUL_PROD_FACTORS : AKUZDataObject {
		/// <summary>
		/// Атрибут 'Идентификатор' CdaHarmfulProdFactorsID.
		/// ExternalID<p> IDGroup: CDA_HARMFULPRODFACTORS_id</p><p>Тип атрибута: Идентификатор</p><p>Домен: institution_id</p><p>Смысл: Уникальный идентификатор объекта</p>
		/// </summary>
		public const string aCdaHarmfulProdFactorsID = "CdaHarmfulProdFactorsID";
		/// <summary>
		/// Элемент отношения с ролью 'причинной' и именем 'CDA_SECTION_SOCIAL_HISTORY' CdaSectionSocialHistory.
		/// </summary>
		public const string pCdaSectionSocialHistory = "CdaSectionSocialHistory";
		/// <summary>
		/// Элемент отношения с ролью 'причинной' и именем 'EHR_RUS_PRF26' EhrRusPrf26.
		/// </summary>
		public const string pEhrRusPrf26 = "EhrRusPrf26";
		/// <summary>
		/// Same text as CDA_HARMFUL_PRODUCTION_FACTORS. The two differ only by _Entity and by their
		/// links.
		/// </summary>
		public const string ObjectDescription = "Вредные производственные факторы";
		/// <summary>
		/// Must match the constructor's string; GetInstance casts the object produced for this key
		/// to this class.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_HARMFUL_PROD_FACTORS";
		public  CDA_HARMFUL_PROD_FACTORS():base("AKUZ.CDA_HARMFUL_PROD_FACTORS"){}
		protected CDA_HARMFUL_PROD_FACTORS(string DataName):base(DataName){ }
		protected CDA_HARMFUL_PROD_FACTORS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}
		/// <summary>
		/// The runtime requires this constructor to deserialize ISerializable types; without it,
		/// saved instances cannot be restored.
		/// </summary>
		protected CDA_HARMFUL_PROD_FACTORS(SerializationInfo info, StreamingContext context):base(info, context) {}
		/// <summary>
		/// Returns this class so the casts in GetInstance hold; any other type throws
		/// InvalidCastException there.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_HARMFUL_PROD_FACTORS(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() {
			return new CDA_HARMFUL_PROD_FACTORS(base.DataName); }
		public  GuidField CdaHarmfulProdFactorsID { 
			get { return (GuidField)Fields[aCdaHarmfulProdFactorsID]; } 
		}
		/// <summary>
		/// Элемент отношения с ролью 'причинной' и именем 'CDA_SECTION_SOCIAL_HISTORY'.
		/// </summary>
		public  CDA_SECTION_SOCIAL_HISTORY CdaSectionSocialHistory {
			// Reads null while no section is linked; the cast of a null Value gives null.
			get { return (CDA_SECTION_SOCIAL_HISTORY)Fields[pCdaSectionSocialHistory].Value; }
			set { Fields[pCdaSectionSocialHistory].Value = value; }
		}
		/// <summary>
		/// Элемент отношения с ролью 'причинной' и именем 'EHR_RUS_PRF26'.
		/// </summary>
		public  EHR.Entities.EHR_RUS_PRF26 EhrRusPrf26 {
			// Fully qualified because EHR.Entities is not among the usings.
			get { return (EHR.Entities.EHR_RUS_PRF26)Fields[pEhrRusPrf26].Value; }
			set { Fields[pEhrRusPrf26].Value = value; }
		}
		/// <summary>
		/// Calling with no arguments selects this overload and creates a new object. A null
		/// apartment sends the call to the base lookup.
		/// </summary>
		public static CDA_HARMFUL_PROD_FACTORS GetInstance( bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_HARMFUL_PROD_FACTORS) GetInstance(_Entity, isNew); }
			else {
				return (CDA_HARMFUL_PROD_FACTORS) apartment.GetInstance(_Entity, isNew); }
		}
		/// <summary>
		/// Bool arguments bind to the overload above, so a key must not be a bool literal.
		/// </summary>
		public static CDA_HARMFUL_PROD_FACTORS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_HARMFUL_PROD_FACTORS) GetInstance(_Entity, primaryKey); }
			else {
				return (CDA_HARMFUL_PROD_FACTORS) apartment.GetInstance(_Entity, primaryKey); }
		}
//element descriptors definition 
	public static readonly PriteTra.Expression.StepString  siaCdaHarmfulProdFactorsID = new PriteTra.Expression.StepString("CdaHarmfulProdFactorsID");
	public static readonly PriteTra.Expression.StepString  sipCdaSectionSocialHistory = new PriteTra.Expression.StepString("CdaSectionSocialHistory");
	public static readonly PriteTra.Expression.StepString  sipEhrRusPrf26 = new PriteTra.Expression.StepString("EhrRusPrf26");
	}//end of CDA_HARMFUL_PROD_FACTORS

}//end of namespace AKUZ.Entities
