using System;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;


namespace AKUZ.Entities
{
	/// <summary>
    /// Класс CDA_SECTION_LINKED_DOCS_IMM инкапсулирует доступ к <inheritdoc cref="CDA_SECTION_LINKED_DOCS_IMM" path="/summary"/> (<inheritdoc cref="CDA_SECTION_LINKED_DOCS_IMM" path="/description"/>), осуществляет доступ к информации, 
    /// скрывая детали структуры базы данных.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_LINKED_DOCS_IMM : AKUZDataObject
	{
		#region Описания атрибутов
		/// <summary>
		/// The attribute, path and child names here are the keys used to index Fields. Each must
		/// stay spelled exactly like its matching StepString below, or field lookups and validation
		/// paths will point at different names.
		/// </summary>
		public const string aCdaSectionLinkedDocsImmID = "CdaSectionLinkedDocsImmID";
		#endregion
		#region Описания путей к связанным объектам
		public const string pCdaMedicalManipulationProtocol = "CdaMedicalManipulationProtocol";
		#endregion
		#region Описания путей к дочерним объектам
		/// <summary>
		/// This is the child collection key. Both the ChildList property and the validation rules
		/// address the info records through this name.
		/// </summary>
		public const string cCdaLinkedDocsImmInfos = "CdaLinkedDocsImmInfos";
		#endregion
		/// <summary>
		/// Описание класса CDA_SECTION_LINKED_DOCS_IMM.
		/// </summary>
		public new const string ObjectDescription = "Связанные документы";
		/// <summary>
		/// Имя класса CDA_SECTION_LINKED_DOCS_IMM.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_LINKED_DOCS_IMM";
		#region Конструкторы
		/// <summary>
		/// The public constructor binds the instance to _Entity. The protected overloads serve the
		/// framework's creation paths and deserialization.
		/// </summary>
		public CDA_SECTION_LINKED_DOCS_IMM() : 
				base(_Entity) { }
		protected CDA_SECTION_LINKED_DOCS_IMM(string DataName) : base(DataName) { }
		protected CDA_SECTION_LINKED_DOCS_IMM(IObjectDescription od, Apartment apartment, 
				object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// The class is marked Serializable, so deserialization rebuilds the object through this
		/// signature and hands the stored state to the base.
		/// </summary>
		protected CDA_SECTION_LINKED_DOCS_IMM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) { }
		#endregion
		#region Получить экземпляр объекта
		/// <summary>
		/// KernelGetObject получает экземпляр заказанного объекта.
		/// </summary>
		/// <param name="od">
		/// Описание объекта, который необходимо создать в <paramref name="apartment"/>.
		/// </param>
		/// <param name="apartment">
		/// Рабочий контекст объекта. 
		/// </param>
		/// <param name="pkValue">
		/// Первичный ключ объекта в таблице базы данных.
		/// </param>
		/// <returns>
		/// Экземпляр заказанного объекта.
		/// </returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// This must return this concrete type, because the GetInstance wrappers cast whatever
			// the framework produces to this class.
			return new CDA_SECTION_LINKED_DOCS_IMM(od, apartment, pkValue);
		}
		/// <summary>
		/// KernelGetObject получает описание объекта.
		/// </summary>
		/// <returns>
		/// Описание объекта.
		/// </returns>
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_SECTION_LINKED_DOCS_IMM(base.DataName);
		}
		#endregion
		#region Доступ к основным атрибутам
		#region CdaSectionLinkedDocsImmID
		/// <summary>
		/// Атрибут Идентификатор связанных документов.
		/// </summary>
		public GuidField CdaSectionLinkedDocsImmID
		{
			get
			{
				return (GuidField)this.Fields[CDA_SECTION_LINKED_DOCS_IMM.aCdaSectionLinkedDocsImmID];
			}
		}
		public static readonly StepString siaCdaSectionLinkedDocsImmID = new StepString("CdaSectionLinkedDocsImmID");
		#endregion
		#endregion
		#region Доступ к связям с другими объектами
		#region CdaMedicalManipulationProtocol
		/// <summary>
		/// Ссылка на протокол манипуляции.
		/// </summary>
		[return: Relation(Name = "FK_CDA_SECTION_LINKED_DOCS_IMM_REF_CDA_MEDICAL_MANIPULATION_PROTOCOL")]
		public CDA_MEDICAL_MANIPULATION_PROTOCOL CdaMedicalManipulationProtocol
		{
			get 
			{
				return (CDA_MEDICAL_MANIPULATION_PROTOCOL)this.Fields[pCdaMedicalManipulationProtocol].Value;
			}
			set
			{
				this.Fields[pCdaMedicalManipulationProtocol].Value = value;
			}
		}
		public static readonly StepString sipCdaMedicalManipulationProtocol = new StepString("CdaMedicalManipulationProtocol");
		#endregion
		#endregion
		#region Доступ к дочерним объектам
		#region CdaLinkedDocsImmInfos
		/// <summary>
		/// Информация о документе проведения манипуляции.
		/// </summary>
		public ChildList CdaLinkedDocsImmInfos //NOSONAR
		{
			get
			{
				return (ChildList)this.Fields[CDA_SECTION_LINKED_DOCS_IMM.cCdaLinkedDocsImmInfos];
			}
		}
		public static readonly StepString sicCdaLinkedDocsImmInfos = new StepString("CdaLinkedDocsImmInfos");
		#endregion
		#endregion
		#region Работа с объектами
		/// <summary>
		/// GetInstance создает или загружает объект класса <see cref="CDA_SECTION_LINKED_DOCS_IMM"/>.
		/// </summary>
        /// <param name="isNew">
        /// Признак создания нового объекта в базе данных.
        /// <para>true - данные будут добавлены;</para>
        /// <para>false - данные будут обновлены.</para> 
        /// </param>
        /// <param name="apartment">
        /// Рабочий контекст, в котором будет находиться объект. 
        /// <para>Возможно передать значение null. Для этого при создании автоматически формируется новый контекст.</para> 
        /// </param>
        /// <returns>
        /// Созданный или загруженный объект.
        /// </returns>
		public new static CDA_SECTION_LINKED_DOCS_IMM GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // With no apartment, the object is created through the base in a context of its own.
            // Otherwise it joins the caller's apartment. If _Entity maps to another type, the cast
            // here throws InvalidCastException.
            return apartment == null ? (CDA_SECTION_LINKED_DOCS_IMM)BaseObject.GetInstance(_Entity, isNew) : 
				(CDA_SECTION_LINKED_DOCS_IMM)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// GetInstance создает или загружает объект класса <see cref="CDA_SECTION_LINKED_DOCS_IMM"/>.
		/// </summary>
        /// <param name="primaryKey">
        /// Первичный ключ объекта в таблице базы данных.
        /// </param>
        /// <param name="apartment">
        /// Рабочий контекст, в котором будет находиться объект. 
        /// <para>Возможно передать значение null. Для этого при создании автоматически формируется новый контекст.</para> 
        /// </param>
        /// <returns>
        /// Созданный или загруженный объект.
        /// </returns>
		public new static CDA_SECTION_LINKED_DOCS_IMM GetInstance(object primaryKey, Apartment apartment = null)
		{
            return apartment == null ? (CDA_SECTION_LINKED_DOCS_IMM)BaseObject.GetInstance(_Entity, primaryKey) : 
				(CDA_SECTION_LINKED_DOCS_IMM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Валидация
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			// Child requirements are gathered only for validation contexts. Any other context gets
			// the base list unchanged.
			if (context is ValidationContext)
			{
				// The info entity's required attributes are nested under the child path, so each
				// child is checked against them.
				requiredAttributes.GetCollection(sicCdaLinkedDocsImmInfos).Add(GetRequiredAttributes("AKUZ.CDA_LINKED_DOCS_IMM_INFO", context));
			}

			return requiredAttributes;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// At least one info record is mandatory. An empty list yields a single "required"
			// error on the child path, and child validation is skipped because there is nothing to
			// check.
			if (CdaLinkedDocsImmInfos.Count < 1)
			{
				errors[this, sicCdaLinkedDocsImmInfos] = "Обязательное поле";
			}
			else
			{
				Validate(context, sicCdaLinkedDocsImmInfos, errors);
			}
			return errors;
		}
		#endregion
	}
}
