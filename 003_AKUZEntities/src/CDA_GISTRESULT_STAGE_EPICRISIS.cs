using System; 
using System.Runtime.Serialization; 
using PriteTra ; 
using PriteTra.Common ; 
using PriteTra.Common.Fields ; 
using PriteTra.Description ;


namespace AKUZ.Entities{
	/// <summary>
	/// Объект предметной области 'Результаты прижизненного патологоанатомического исследования'.
	///
	/// Класс предназначен для работы с данными объекта предметной области 'Результаты прижизненного патологоанатомического исследования'.
	/// </summary>
    [Serializable()]
	public class CDA_GISTRESULT_STAGE_EPICRISIS : AKUZDataObject {
		/// <summary>
		/// Атрибут 'Идентификатор' ObjectID.
		/// ExternalID<p> IDGroup: CDA_GISTRESULT_STAGE_EPICRISIS</p><p>Тип атрибута: Идентификатор</p><p>Домен: institution_id</p><p>Смысл: Уникальный идентификатор объекта</p>
		/// </summary>
		public const string aCdaGistresultStageEpicrisisID = "CdaGistresultStageEpicrisisID";
		/// <summary>
		/// Атрибут 'Дата/время регистрации результата' ResDateTime.
		/// ExternalID<p> IDGroup: CDA_GISTRESULT_STAGE_EPICRISIS</p><p>Тип атрибута: DateTime</p><p>Домен: Null</p><p>Смысл: Дата/время регистрации результата</p>
		/// </summary>
		public const string aResDateTime = "ResDateTime";
		/// <summary>
		/// Атрибут 'ID в МИС' RefMisDoc.
		/// ExternalID<p> IDGroup: CDA_GISTRESULT_STAGE_EPICRISIS</p><p>Тип атрибута: TextString</p><p>Домен: Null</p><p>Смысл: Уникальный идентификатор документа</p>
		/// </summary>
		public const string aRefMisDoc = "RefMisDoc";
		/// <summary>
		/// Атрибут 'Внешний идентификатор результата' RefMisDocExt.
		/// ExternalID<p> IDGroup: CDA_GISTRESULT_STAGE_EPICRISIS</p><p>Тип атрибута: TextString</p><p>Домен: Null</p><p>Смысл: Уникальный внешний идентификатор документа</p>
		/// </summary>
		public const string aRefMisDocExt = "RefMisDocExt";
		/// <summary>
		/// Атрибут 'Результат обследования' Conclusion.
		/// ExternalID<p> IDGroup: CDA_GISTRESULT_STAGE_EPICRISIS</p><p>Тип атрибута: TextString</p><p>Домен: Null</p><p>Смысл: Результат обследования</p>
		/// </summary>
		public const string aConclusion = "Conclusion";
		/// <summary>
		/// Элемент отношения с ролью 'причинной' и именем 'Cda_resCons_stage_epicrisis' CdaResconsStageEpicrisis.
		/// </summary>
		public const string pCdaResconsStageEpicrisis = "CdaResconsStageEpicrisis";
		/// <summary>
		/// Display text for the entity. Lookups go through _Entity, not through this text.
		/// </summary>
		public const string ObjectDescription = "Результаты прижизненного патологоанатомического исследования";
		/// <summary>
		/// Key passed to every GetInstance call. It must equal the name given to the parameterless
		/// constructor, or objects from new and from GetInstance would be different entities.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_GISTRESULT_STAGE_EPICRISIS";
		public  CDA_GISTRESULT_STAGE_EPICRISIS():base("AKUZ.CDA_GISTRESULT_STAGE_EPICRISIS"){}
		protected CDA_GISTRESULT_STAGE_EPICRISIS(string DataName):base(DataName){ }
		protected CDA_GISTRESULT_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}
		/// <summary>
		/// Deserialization constructor. For ISerializable types the runtime looks up this exact
		/// signature, so removing it breaks reading a serialized instance.
		/// </summary>
		protected CDA_GISTRESULT_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context):base(info, context) {}
		/// <summary>
		/// Must return this class. GetInstance casts its result to CDA_GISTRESULT_STAGE_EPICRISIS,
		/// and that cast throws InvalidCastException on any other type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_GISTRESULT_STAGE_EPICRISIS(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() {
			// Passes the current DataName rather than _Entity, so a subclass built under another
			// name keeps that name.
			return new CDA_GISTRESULT_STAGE_EPICRISIS(base.DataName); }
		public  GuidField CdaGistresultStageEpicrisisID { 
			// Each getter casts the entry stored under its a-constant. If the entry holds another
			// field type, the cast throws InvalidCastException.
			get { return (GuidField)Fields[aCdaGistresultStageEpicrisisID]; } 
		}
		public  DateTimeField ResDateTime { 
			get { return (DateTimeField)Fields[aResDateTime]; } 
		}
		public  StringField RefMisDoc { 
			get { return (StringField)Fields[aRefMisDoc]; } 
		}
		public  StringField RefMisDocExt { 
			get { return (StringField)Fields[aRefMisDocExt]; } 
		}
		public  StringField Conclusion { 
			get { return (StringField)Fields[aConclusion]; } 
		}
		/// <summary>
		/// Элемент отношения с ролью 'причинной' и именем 'Cda_resCons_stage_epicrisis'.
		/// </summary>
		public  CDA_RESCONS_STAGE_EPICRISIS CdaResconsStageEpicrisis {
			// Casting a null Value yields null, so an unset link reads as null rather than
			// throwing.
			get { return (CDA_RESCONS_STAGE_EPICRISIS)Fields[pCdaResconsStageEpicrisis].Value; }
			set { Fields[pCdaResconsStageEpicrisis].Value = value; }
		}
		/// <summary>
		/// A call with no arguments picks this overload with isNew true. A null apartment routes to
		/// the base lookup; otherwise the given apartment creates the object.
		/// </summary>
		public static CDA_GISTRESULT_STAGE_EPICRISIS GetInstance( bool isNew = true, Apartment apartment = null) {
			if (apartment == null) {
				return (CDA_GISTRESULT_STAGE_EPICRISIS) GetInstance(_Entity, isNew); }
			else {
				return (CDA_GISTRESULT_STAGE_EPICRISIS) apartment.GetInstance(_Entity, isNew); }
		}
		/// <summary>
		/// A bool argument always binds to the overload above, so never pass a primary key as a
		/// bool literal.
		/// </summary>
		public static CDA_GISTRESULT_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_GISTRESULT_STAGE_EPICRISIS) GetInstance(_Entity, primaryKey); }
			else {
				return (CDA_GISTRESULT_STAGE_EPICRISIS) apartment.GetInstance(_Entity, primaryKey); }
		}
//element descriptors definition 
	public static readonly PriteTra.Expression.StepString  siaCdaGistresultStageEpicrisisID = new PriteTra.Expression.StepString("CdaGistresultStageEpicrisisID");
	public static readonly PriteTra.Expression.StepString  siaResDateTime = new PriteTra.Expression.StepString("ResDateTime");
	public static readonly PriteTra.Expression.StepString  siaRefMisDoc = new PriteTra.Expression.StepString("RefMisDoc");
	public static readonly PriteTra.Expression.StepString  siaRefMisDocExt = new PriteTra.Expression.StepString("RefMisDocExt");
	public static readonly PriteTra.Expression.StepString  siaConclusion = new PriteTra.Expression.StepString("Conclusion");
	public static readonly PriteTra.Expression.StepString  sipCdaResconsStageEpicrisis = new PriteTra.Expression.StepString("CdaResconsStageEpicrisis");
	}//end of CDA_GISTRESULT_STAGE_EPICRISIS

}//end of namespace AKUZ.Entities
