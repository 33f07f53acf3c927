using System;

using PriteTra;
using PriteTra.Attributes;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сведения о связанном документе
	/// </summary>
	[Serializable]
	public class CDA_DOC_RELATED_DETAIL : AKUZDataObject
	{
		#region Description

		public const string ObjectDescription = "Сведения о связанном документе";
		/// <summary>
		/// Key passed to the factory calls in GetInstance; the returned object must be this class
		/// or a subclass for their casts to succeed.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DOC_RELATED_DETAIL";

		#endregion
		#region Constructors

		/// <summary>
		/// Создание экземпляра класса "Сведения о связанном документе".
		/// </summary>
		public CDA_DOC_RELATED_DETAIL()
			: base(_Entity)
		{
		}

		/// <summary>
		///	Конструктор для наследников классов.
		/// </summary>
		/// <param name="DataName">Имя типа Entity.</param>
		protected CDA_DOC_RELATED_DETAIL(string DataName)
			: base(DataName)
		{
		}
		/// <summary>
		/// Builds the instance for an object already identified by pkValue inside the given
		/// apartment; used by KernelGetObject.
		/// </summary>
		protected CDA_DOC_RELATED_DETAIL(IObjectDescription od, Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Serialization constructor; the base reads the stored state, so a serialized instance
		/// comes back as this type.
		/// </summary>
		protected CDA_DOC_RELATED_DETAIL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion		
		#region Overrides

		/// <summary>
		/// Returns this concrete type so objects created through the base pass the casts in
		/// GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{ 
			return new CDA_DOC_RELATED_DETAIL(od, apartment, pkValue); 
		}

		/// <summary>
		/// Keeps this.DataName, so a subclass created with its own entity name passes that name on.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new CDA_DOC_RELATED_DETAIL(this.DataName); }

		#endregion
		#region Primary Attribute

		/// <summary>
		/// These getters return the field objects themselves, not their values; reads and writes go
		/// through the returned field.
		/// </summary>
		public const string aRefMisDoc = "RefMisDoc"; 
		public const string aDocumentRemark = "DocumentRemark"; 
		public const string aDocIssueDate = "DocIssueDate"; 
		public const string aDocumentNumber = "DocumentNumber"; 
		/// <summary>
		/// RefMisDoc and RefMisDocExt are both plain strings; nothing in this class links them to a
		/// stored object or checks them.
		/// </summary>
		public const string aRefMisDocExt = "RefMisDocExt"; 
		public const string aCdaDocRelatedDetailID = "CdaDocRelatedDetailID"; 
		/// <summary>
		/// Внутренний идентификатор документа
		/// </summary>
		public StringField RefMisDoc { get { return (StringField)Fields[aRefMisDoc]; }}
		public static readonly StepString siaRefMisDoc = new StepString(aRefMisDoc);

		/// <summary>
		/// Примечание
		/// </summary>
		public StringField DocumentRemark { get { return (StringField)Fields[aDocumentRemark]; }}
		public static readonly StepString siaDocumentRemark = new StepString(aDocumentRemark);

		/// <summary>
		/// Дата регистрации документа
		/// </summary>
		public DateTimeField DocIssueDate { get { return (DateTimeField)Fields[aDocIssueDate]; }}
		public static readonly StepString siaDocIssueDate = new StepString(aDocIssueDate);

		/// <summary>
		/// Регистрационный номер документа
		/// </summary>
		public StringField DocumentNumber { get { return (StringField)Fields[aDocumentNumber]; }}
		public static readonly StepString siaDocumentNumber = new StepString(aDocumentNumber);

		/// <summary>
		/// Внешний идентификатор истории болезни
		/// </summary>
		public StringField RefMisDocExt { get { return (StringField)Fields[aRefMisDocExt]; }}
		public static readonly StepString siaRefMisDocExt = new StepString(aRefMisDocExt);

		/// <summary>
		/// Идентификатор объекта
		/// </summary>
		public GuidField CdaDocRelatedDetailID { get { return (GuidField)Fields[aCdaDocRelatedDetailID]; }}
		public static readonly StepString siaCdaDocRelatedDetailID = new StepString(aCdaDocRelatedDetailID);

		#endregion
		#region Primary Property

		#endregion
		#region Property

		/// <summary>
		/// Unlike the fields above, these hold referenced objects. The getters cast the stored
		/// value: null when unset, InvalidCastException when it is of another type.
		/// </summary>
		public const string pDocumentType = "DocumentType";
		public const string pCdaSectionRelatedDoc = "CdaSectionRelatedDoc";

		/// <summary>
		/// Тип документа 	 
		/// </summary>
        public EHR.Entities.EHR_RUS_SLM365 DocumentType 
		{ 
			get { return (EHR.Entities.EHR_RUS_SLM365)Fields[pDocumentType].Value; }
			set { Fields[pDocumentType].Value = value; }
		}
		public static readonly StepString sipDocumentType = new StepString(pDocumentType);

		/// <summary>
		/// Раздел «Сведения о связанном документе» 	 
		/// </summary>
        public CDA_SECTION_RELATED_DOC CdaSectionRelatedDoc 
		{ 
			get { return (CDA_SECTION_RELATED_DOC)Fields[pCdaSectionRelatedDoc].Value; }
			set { Fields[pCdaSectionRelatedDoc].Value = value; }
		}
		public static readonly StepString sipCdaSectionRelatedDoc = new StepString(pCdaSectionRelatedDoc);

		#endregion

		#region Get instance

		/// <summary>
		/// Получить экземпляр класса "Сведения о связанном документе"
		/// </summary>
		/// <param name="isNew">Этот объект еще не создан на сервере.</param>
		/// <param name="apartment">The object container.</param>
		/// <returns>Экземпляр класса</returns>
		static public CDA_DOC_RELATED_DETAIL GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// A call with no arguments binds here and gives a new object. A null apartment means
			// the global factory is used.
			if (apartment == null) return (CDA_DOC_RELATED_DETAIL)BaseObject.GetInstance(_Entity, isNew);
			else return (CDA_DOC_RELATED_DETAIL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		///	Получить экземпляр класса "Сведения о связанном документе".
		/// </summary>
		/// <param name="primaryKey">The primary key.</param>
		/// <param name="apartment">The object container.</param>
		/// <returns>Экземпляр класса</returns>
		static public CDA_DOC_RELATED_DETAIL GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// A boxed bool passed as object binds here and is used as a primary key, not as isNew.
			if (apartment == null) return (CDA_DOC_RELATED_DETAIL)BaseObject.GetInstance(_Entity, primaryKey);
			else return (CDA_DOC_RELATED_DETAIL)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

	}
}
