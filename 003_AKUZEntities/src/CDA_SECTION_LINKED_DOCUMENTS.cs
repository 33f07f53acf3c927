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
    /// Класс CDA_SECTION_LINKED_DOCUMENTS инкапсулирует доступ к <inheritdoc cref="CDA_SECTION_LINKED_DOCUMENTS" path="/summary"/> (<inheritdoc cref="CDA_SECTION_LINKED_DOCUMENTS" path="/description"/>), осуществляет доступ к информации, 
    /// скрывая детали структуры базы данных.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_LINKED_DOCUMENTS : AKUZDataObject
	{
		#region Описания атрибутов
		/// <summary>
		/// This section must point at an inspection sheet or an attending doctor record; either one
		/// is enough. Linked document infos are optional.
		/// </summary>
		public const string aCdaSectionLinkedDocumentsID = "CdaSectionLinkedDocumentsID";
		#endregion
		#region Описания путей к связанным объектам
		/// <summary>
		/// The path names must match the StepString fields below, because validation reports errors
		/// under those paths.
		/// </summary>
		public const string pCdaExaminationAttendingDoctor = "CdaExaminationAttendingDoctor";
		public const string pCdaDocinspect = "CdaDocinspect";
		#endregion
		#region Описания путей к дочерним объектам
		public const string cCdaLinkedDocumentsInfos = "CdaLinkedDocumentsInfos";
		#endregion
		/// <summary>
		/// Описание класса CDA_SECTION_LINKED_DOCUMENTS.
		/// </summary>
		public new const string ObjectDescription = "Связанные документы";
		/// <summary>
		/// Имя класса CDA_SECTION_LINKED_DOCUMENTS.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_LINKED_DOCUMENTS";
		#region Конструкторы
		public CDA_SECTION_LINKED_DOCUMENTS() : 
				base(_Entity) { }
		protected CDA_SECTION_LINKED_DOCUMENTS(string DataName) : base(DataName) { }
		protected CDA_SECTION_LINKED_DOCUMENTS(IObjectDescription od, Apartment apartment, 
				object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_SECTION_LINKED_DOCUMENTS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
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
			// This must return this concrete type, because the GetInstance wrappers cast the
			// framework's result to this class.
			return new CDA_SECTION_LINKED_DOCUMENTS(od, apartment, pkValue);
		}
		/// <summary>
		/// KernelGetObject получает описание объекта.
		/// </summary>
		/// <returns>
		/// Описание объекта.
		/// </returns>
		protected override BaseObject KernelGetObject() 
		{
			// The parameterless form builds an empty instance under the same DataName as the
			// current object.
			return new CDA_SECTION_LINKED_DOCUMENTS(base.DataName);
		}
		#endregion
		#region Доступ к основным атрибутам
		#region CdaSectionLinkedDocumentsID
		/// <summary>
		/// Атрибут Идентификатор секции связанных документов.
		/// </summary>
		public GuidField CdaSectionLinkedDocumentsID
		{
			get
			{
				return (GuidField)this.Fields[CDA_SECTION_LINKED_DOCUMENTS.aCdaSectionLinkedDocumentsID];
			}
		}
		public static readonly StepString siaCdaSectionLinkedDocumentsID = new StepString("CdaSectionLinkedDocumentsID");
		#endregion
		#endregion
		#region Доступ к связям с другими объектами
		#region CdaExaminationAttendingDoctor
		/// <summary>
		/// Ссылка на запись о лечащем враче.
		/// </summary>
		[return: Relation(Name = "FK_CDA_SECTION_LINKED_DOCUMENTS_REF_EXAM_ATTEND_DOCTOR")]
		public CDA_EXAMINATION_ATTENDING_DOCTOR CdaExaminationAttendingDoctor
		{
			get 
			{
				return (CDA_EXAMINATION_ATTENDING_DOCTOR)this.Fields[pCdaExaminationAttendingDoctor].Value;
			}
			set
			{
				this.Fields[pCdaExaminationAttendingDoctor].Value = value;
			}
		}
		public static readonly StepString sipCdaExaminationAttendingDoctor = new StepString("CdaExaminationAttendingDoctor");
		#endregion
		#region CdaDocinspect
		/// <summary>
		/// Ссылка на лист осмотра (для первичного и повторного осмотра).
		/// </summary>
		[return: Relation(Name = "FK_CDA_SECTION_LINKED_DOCUMENTS_REF_CDA_DOCINSPECT")]
		public CDA_DOCINSPECT CdaDocinspect
		{
			get 
			{
				return (CDA_DOCINSPECT)this.Fields[pCdaDocinspect].Value;
			}
			set
			{
				this.Fields[pCdaDocinspect].Value = value;
			}
		}
		public static readonly StepString sipCdaDocinspect = new StepString("CdaDocinspect");
		#endregion
		#endregion
		#region Доступ к дочерним объектам
		#region CdaLinkedDocumentsInfos
		/// <summary>
		/// Информация о связанных документах.
		/// </summary>
		public ChildList CdaLinkedDocumentsInfos //NOSONAR
		{
			get
			{
				return (ChildList)this.Fields[CDA_SECTION_LINKED_DOCUMENTS.cCdaLinkedDocumentsInfos];
			}
		}
		public static readonly StepString sicCdaLinkedDocumentsInfos = new StepString("CdaLinkedDocumentsInfos");
		#endregion
		#endregion
		#region Работа с объектами
		/// <summary>
		/// GetInstance создает или загружает объект класса <see cref="CDA_SECTION_LINKED_DOCUMENTS"/>.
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
		public new static CDA_SECTION_LINKED_DOCUMENTS GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A null apartment creates the object in a fresh context, while a given apartment
            // keeps it alongside the caller's objects. A mismatch between _Entity and this class
            // shows up as an InvalidCastException.
            return apartment == null ? (CDA_SECTION_LINKED_DOCUMENTS)BaseObject.GetInstance(_Entity, isNew) : 
				(CDA_SECTION_LINKED_DOCUMENTS)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// GetInstance создает или загружает объект класса <see cref="CDA_SECTION_LINKED_DOCUMENTS"/>.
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
		public new static CDA_SECTION_LINKED_DOCUMENTS GetInstance(object primaryKey, Apartment apartment = null)
		{
            return apartment == null ? (CDA_SECTION_LINKED_DOCUMENTS)BaseObject.GetInstance(_Entity, primaryKey) : 
				(CDA_SECTION_LINKED_DOCUMENTS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Валидация
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			// The extra requirements below apply only to validation contexts.
			if (context is ValidationContext)
			{
				requiredAttributes.GetCollection(sicCdaLinkedDocumentsInfos).Add(GetRequiredAttributes("AKUZ.CDA_LINKED_DOCUMENTS_INFO", context));
				// Both references are listed as required paths. The custom check in
				// InternalValidate raises its own error only when both are empty.
				requiredAttributes.Add(sipCdaDocinspect);
				requiredAttributes.Add(sipCdaExaminationAttendingDoctor);
			}

			return requiredAttributes;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// The infos are optional. An empty list is not an error, and children are validated
			// only when at least one exists.
			if (CdaLinkedDocumentsInfos.Count > 0)
			{
				Validate(context, sicCdaLinkedDocumentsInfos, errors);
			}
			// A single reference on either side satisfies the rule. When both are null, one error
			// is attached to the CdaDocinspect path, and the doctor field gets no error of its
			// own.
			if (CdaDocinspect == null
				&& CdaExaminationAttendingDoctor == null)
			{
				errors[this, sipCdaDocinspect] = "Отсутствует привязка к документу";
			}
			return errors;
		}
		#endregion
	}
}
