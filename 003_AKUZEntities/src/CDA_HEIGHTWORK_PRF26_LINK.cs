using System; 
using System.Runtime.Serialization; 
using PriteTra ; 
using PriteTra.Common ; 
using PriteTra.Common.Fields ; 
using PriteTra.Description ;



namespace AKUZ.Entities {
	/// <summary>
	/// Объект предметной области 'Связка сведения о документе - наименование вредных и (или) опасных производственных факторов, видов работ'.
	///
	/// Класс предназначен для работы с данными объекта предметной области 'Связка сведения о документе - наименование вредных и (или) опасных производственных факторов, видов работ'.
	/// </summary>
    [Serializable()]
	public class CDA_HEIGHTWORK_PRF26_LINK : AKUZDataObject {
		/// <summary>
		/// Атрибут  CdaHeightworkPrf26LinkID.
		/// ExternalID<p> IDGroup: CDA_HEIGHTWORK_PRF26_LINKID</p><p>Тип атрибута: Идентификатор</p><p>Домен: institution_id</p><p>Смысл: Уникальный идентификатор объекта</p>
		/// </summary>
		public const string aCdaHeightworkPrf26LinkID = "CdaHeightworkPrf26LinkID";
		/// <summary>
		/// Элемент отношения с ролью  и именем 'CDA_SECTION_DOCINFO_HEIGHTWORK' CdaSectionDocinfoHeightwork.
		/// </summary>
		public const string pCdaSectionDocinfoHeightwork = "CdaSectionDocinfoHeightwork";
		/// <summary>
		/// Элемент отношения с ролью  и именем 'EHR_RUS_PRF26' EhrRusPrf26.
		/// </summary>
		public const string pEhrRusPrf26 = "EhrRusPrf26";
		/// <summary>
		/// Display text only; _Entity is what identifies the link entity.
		/// </summary>
		public const string ObjectDescription = "Связка сведения о документе - наименование вредных и (или) опасных производственных факторов, видов работ";
		/// <summary>
		/// Must equal the string in the public constructor; GetInstance casts the object made for
		/// this key to this class.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_HEIGHTWORK_PRF26_LINK";
		public  CDA_HEIGHTWORK_PRF26_LINK():base("AKUZ.CDA_HEIGHTWORK_PRF26_LINK"){}
		protected CDA_HEIGHTWORK_PRF26_LINK(string DataName):base(DataName){ }
		protected CDA_HEIGHTWORK_PRF26_LINK(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}
		/// <summary>
		/// The runtime calls this signature to deserialize ISerializable types; removing it breaks
		/// restoring links.
		/// </summary>
		protected CDA_HEIGHTWORK_PRF26_LINK(SerializationInfo info, StreamingContext context):base(info,context){}
		/// <summary>
		/// Must return this class, or the casts in GetInstance throw InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_HEIGHTWORK_PRF26_LINK(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() {
			return new CDA_HEIGHTWORK_PRF26_LINK(base.DataName); }
		public  GuidField CdaHeightworkPrf26LinkID { 
			get { return (GuidField)Fields[aCdaHeightworkPrf26LinkID]; } 
		}
		/// <summary>
		/// Элемент отношения с ролью  и именем 'CDA_SECTION_DOCINFO_HEIGHTWORK'.
		/// </summary>
		public  CDA_SECTION_DOCINFO_HEIGHTWORK CdaSectionDocinfoHeightwork {
			// Both ends are relation fields that read null until set; the link stores nothing else
			// besides its identifier.
			get { return (CDA_SECTION_DOCINFO_HEIGHTWORK)Fields[pCdaSectionDocinfoHeightwork].Value; }
			set { Fields[pCdaSectionDocinfoHeightwork].Value = value; }
		}
		/// <summary>
		/// Элемент отношения с ролью  и именем 'EHR_RUS_PRF26'.
		/// </summary>
		public  EHR.Entities.EHR_RUS_PRF26 EhrRusPrf26 {
			// Fully qualified because EHR.Entities is not imported here.
			get { return (EHR.Entities.EHR_RUS_PRF26)Fields[pEhrRusPrf26].Value; }
			set { Fields[pEhrRusPrf26].Value = value; }
		}
		/// <summary>
		/// Without arguments this overload applies with isNew true. A null apartment uses the base
		/// lookup instead of an apartment.
		/// </summary>
		public static CDA_HEIGHTWORK_PRF26_LINK GetInstance( bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_HEIGHTWORK_PRF26_LINK) GetInstance(_Entity, isNew); }
			else {
				return (CDA_HEIGHTWORK_PRF26_LINK) apartment.GetInstance(_Entity, isNew); }
		}
		/// <summary>
		/// Bool arguments bind to the overload above, so pass keys as non-bool values.
		/// </summary>
		public static CDA_HEIGHTWORK_PRF26_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_HEIGHTWORK_PRF26_LINK) GetInstance(_Entity, primaryKey); }
			else {
				return (CDA_HEIGHTWORK_PRF26_LINK) apartment.GetInstance(_Entity, primaryKey); }
		}
//element descriptors definition 
	public static readonly PriteTra.Expression.StepString  siaCdaHeightworkPrf26LinkID = new PriteTra.Expression.StepString("CdaHeightworkPrf26LinkID");
	public static readonly PriteTra.Expression.StepString  sipCdaSectionDocinfoHeightwork = new PriteTra.Expression.StepString("CdaSectionDocinfoHeightwork");
	public static readonly PriteTra.Expression.StepString  sipEhrRusPrf26 = new PriteTra.Expression.StepString("EhrRusPrf26");
	}//end of CDA_HEIGHTWORK_PRF26_LINK

}//end of namespace AKUZ.Entities
