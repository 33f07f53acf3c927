using System; 
using System.Runtime.Serialization; 
using PriteTra ; 
using PriteTra.Common ; 
using PriteTra.Common.Fields ; 
using PriteTra.Description ;



namespace AKUZ.Entities {
	/// <summary>
	/// Объект предметной области 'Связка информации об исследованных материалах с постом (участники)'.
	///
	/// Класс предназначен для работы с данными объекта предметной области 'Связка информации об исследованных материалах с постом (участники)'.
	/// </summary>
    [Serializable()]
	public class CDA_GISTSPECIMENS_POST_LINK : AKUZDataObject {
		/// <summary>
		/// Атрибут 'CDA_GISTSPECIMENS_POST_LINK_id' CdaGistspecimensPostLinkID.
		/// ExternalID<p> IDGroup: IDGroup</p><p>Тип атрибута: Идентификатор</p><p>Домен: institution_id</p><p>Смысл: Уникальный идентификатор объекта</p>
		/// </summary>
		public const string aCdaGistspecimensPostLinkID = "CdaGistspecimensPostLinkID";
		/// <summary>
		/// Элемент отношения с ролью  и именем 'Cda_section_gistspecimens' CdaSectionGistspecimens.
		/// </summary>
		public const string pCdaSectionGistspecimens = "CdaSectionGistspecimens";
		/// <summary>
		/// Элемент отношения с ролью  и именем 'POST' Post.
		/// </summary>
		public const string pPost = "Post";
		/// <summary>
		/// Display text only. The entity is identified by _Entity.
		/// </summary>
		public const string ObjectDescription = "Связка информации об исследованных материалах с постом (участники)";
		/// <summary>
		/// Must match the string in the public constructor so new objects and GetInstance produce
		/// the same entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_GISTSPECIMENS_POST_LINK";
		public  CDA_GISTSPECIMENS_POST_LINK():base("AKUZ.CDA_GISTSPECIMENS_POST_LINK"){}
		protected CDA_GISTSPECIMENS_POST_LINK(string DataName):base(DataName){ }
		protected CDA_GISTSPECIMENS_POST_LINK(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}
		/// <summary>
		/// The runtime calls this signature when deserializing; without it, serialized link objects
		/// cannot be read back.
		/// </summary>
		protected CDA_GISTSPECIMENS_POST_LINK(SerializationInfo info, StreamingContext context):base(info,context){}
		/// <summary>
		/// Returns this concrete class; the casts in GetInstance throw InvalidCastException on
		/// anything else.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_GISTSPECIMENS_POST_LINK(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() {
			return new CDA_GISTSPECIMENS_POST_LINK(base.DataName); }
		public  GuidField CdaGistspecimensPostLinkID { 
			get { return (GuidField)Fields[aCdaGistspecimensPostLinkID]; } 
		}
		/// <summary>
		/// Элемент отношения с ролью  и именем 'Cda_section_gistspecimens'.
		/// </summary>
		public  CDA_SECTION_GISTSPECIMENS CdaSectionGistspecimens {
			// The link has only its identifier of its own. Both ends are relation fields, and each
			// reads null until set.
			get { return (CDA_SECTION_GISTSPECIMENS)Fields[pCdaSectionGistspecimens].Value; }
			set { Fields[pCdaSectionGistspecimens].Value = value; }
		}
		/// <summary>
		/// Элемент отношения с ролью  и именем 'POST'.
		/// </summary>
		public  POST Post {
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		/// <summary>
		/// A null apartment uses the base-level GetInstance; a given apartment creates the object
		/// inside it.
		/// </summary>
		public static CDA_GISTSPECIMENS_POST_LINK GetInstance( bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_GISTSPECIMENS_POST_LINK) GetInstance(_Entity, isNew); }
			else {
				return (CDA_GISTSPECIMENS_POST_LINK) apartment.GetInstance(_Entity, isNew); }
		}
		/// <summary>
		/// Bool arguments bind to the overload above, so only non-bool keys reach this one.
		/// </summary>
		public static CDA_GISTSPECIMENS_POST_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_GISTSPECIMENS_POST_LINK) GetInstance(_Entity, primaryKey); }
			else {
				return (CDA_GISTSPECIMENS_POST_LINK) apartment.GetInstance(_Entity, primaryKey); }
		}
//element descriptors definition 
	public static readonly PriteTra.Expression.StepString  siaCdaGistspecimensPostLinkID = new PriteTra.Expression.StepString("CdaGistspecimensPostLinkID");
	public static readonly PriteTra.Expression.StepString  sipCdaSectionGistspecimens = new PriteTra.Expression.StepString("CdaSectionGistspecimens");
	public static readonly PriteTra.Expression.StepString  sipPost = new PriteTra.Expression.StepString("Post");
	}//end of CDA_GISTSPECIMENS_POST_LINK

}//end of namespace AKUZ.Entities
