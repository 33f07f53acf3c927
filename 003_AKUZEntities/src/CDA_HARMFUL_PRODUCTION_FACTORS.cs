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
	public class CDA_HARMFUL_PRODUCTION_FACTORS : AKUZDataObject {
		/// <summary>
		/// Атрибут 'CDA_HARMFULPRODUCTIONFACTORS_id' CdaHarmfulProductionFactorsID.
		/// ExternalID<p> IDGroup: CDA_HARMFULPRODUCTIONFACTORS_id</p><p>Тип атрибута: Идентификатор</p><p>Домен: institution_id</p><p>Смысл: Уникальный идентификатор объекта</p>
		/// </summary>
		public const string aCdaHarmfulProductionFactorsID = "CdaHarmfulProductionFactorsID";
		/// <summary>
		/// Элемент отношения с ролью 'причинной' и именем 'EHR_RUS_PRF26' EhrRusPrf26.
		/// </summary>
		public const string pEhrRusPrf26 = "EhrRusPrf26";
		/// <summary>
		/// Элемент отношения с ролью 'причинной' и именем 'CDA_SECTION_LANAM' CdaSectionLanam.
		/// </summary>
		public const string pCdaSectionLanam = "CdaSectionLanam";
		/// <summary>
		/// CDA_HARMFUL_PROD_FACTORS carries the same text. Only _Entity tells the two entities
		/// apart, so never look one up by this description.
		/// </summary>
		public const string ObjectDescription = "Вредные производственные факторы";
		/// <summary>
		/// Must equal the constructor's string; GetInstance casts whatever this key produces to
		/// this class.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_HARMFUL_PRODUCTION_FACTORS";
		public  CDA_HARMFUL_PRODUCTION_FACTORS():base("AKUZ.CDA_HARMFUL_PRODUCTION_FACTORS"){}
		protected CDA_HARMFUL_PRODUCTION_FACTORS(string DataName):base(DataName){ }
		protected CDA_HARMFUL_PRODUCTION_FACTORS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}
		/// <summary>
		/// Deserialization entry point required for ISerializable types; removing it makes
		/// deserialization of this class fail.
		/// </summary>
		protected CDA_HARMFUL_PRODUCTION_FACTORS(SerializationInfo info, StreamingContext context):base(info, context) {}
		/// <summary>
		/// Must return this class, or the casts in GetInstance throw InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_HARMFUL_PRODUCTION_FACTORS(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() {
			return new CDA_HARMFUL_PRODUCTION_FACTORS(base.DataName); }
		public  GuidField CdaHarmfulProductionFactorsID { 
			get { return (GuidField)Fields[aCdaHarmfulProductionFactorsID]; } 
		}
		/// <summary>
		/// Элемент отношения с ролью 'причинной' и именем 'EHR_RUS_PRF26'.
		/// </summary>
		public  EHR.Entities.EHR_RUS_PRF26 EhrRusPrf26 {
			// EHR_RUS_PRF26 lives in EHR.Entities, which is not imported, hence the full name. A
			// null Value reads as null.
			get { return (EHR.Entities.EHR_RUS_PRF26)Fields[pEhrRusPrf26].Value; }
			set { Fields[pEhrRusPrf26].Value = value; }
		}
		/// <summary>
		/// Элемент отношения с ролью 'причинной' и именем 'CDA_SECTION_LANAM'.
		/// </summary>
		public  CDA_SECTION_LANAM CdaSectionLanam {
			get { return (CDA_SECTION_LANAM)Fields[pCdaSectionLanam].Value; }
			set { Fields[pCdaSectionLanam].Value = value; }
		}
		/// <summary>
		/// Without arguments this overload applies with isNew true. A null apartment falls back to
		/// the base lookup.
		/// </summary>
		public static CDA_HARMFUL_PRODUCTION_FACTORS GetInstance( bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_HARMFUL_PRODUCTION_FACTORS) GetInstance(_Entity, isNew); }
			else {
				return (CDA_HARMFUL_PRODUCTION_FACTORS) apartment.GetInstance(_Entity, isNew); }
		}
		/// <summary>
		/// A bool argument never reaches this overload; it binds to the one above.
		/// </summary>
		public static CDA_HARMFUL_PRODUCTION_FACTORS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_HARMFUL_PRODUCTION_FACTORS) GetInstance(_Entity, primaryKey); }
			else {
				return (CDA_HARMFUL_PRODUCTION_FACTORS) apartment.GetInstance(_Entity, primaryKey); }
		}
//element descriptors definition 
	public static readonly PriteTra.Expression.StepString  siaCdaHarmfulProductionFactorsID = new PriteTra.Expression.StepString("CdaHarmfulProductionFactorsID");
	public static readonly PriteTra.Expression.StepString  sipEhrRusPrf26 = new PriteTra.Expression.StepString("EhrRusPrf26");
	public static readonly PriteTra.Expression.StepString  sipCdaSectionLanam = new PriteTra.Expression.StepString("CdaSectionLanam");
	}//end of CDA_HARMFUL_PRODUCTION_FACTORS

}//end of namespace AKUZ.Entities
