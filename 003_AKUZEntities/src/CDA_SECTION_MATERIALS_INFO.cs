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
    /// Класс CDA_SECTION_MATERIALS_INFO инкапсулирует доступ к <inheritdoc cref="CDA_SECTION_MATERIALS_INFO" path="/summary"/> (<inheritdoc cref="CDA_SECTION_MATERIALS_INFO" path="/description"/>), осуществляет доступ к информации, 
    /// скрывая детали структуры базы данных.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_MATERIALS_INFO : AKUZDataObject
	{
		#region Описания атрибутов
		/// <summary>
		/// This section records newborn blood sample collection. At least one study sample info is
		/// mandatory, while the screening document reference is not checked here.
		/// </summary>
		public const string aCdaSectionMaterialsInfoID = "CdaSectionMaterialsInfoID";
		#endregion
		#region Описания путей к связанным объектам
		public const string pCdaDocumentNeonatalScreening = "CdaDocumentNeonatalScreening";
		#endregion
		#region Описания путей к дочерним объектам
		/// <summary>
		/// This is the child key shared by the ChildList property and the validation paths, so the
		/// spellings must stay identical.
		/// </summary>
		public const string cCdaStudySampleInfos = "CdaStudySampleInfos";
		#endregion
		/// <summary>
		/// Описание класса CDA_SECTION_MATERIALS_INFO.
		/// </summary>
		public new const string ObjectDescription = "Данные о заборе образцов крови у новорожденного";
		/// <summary>
		/// Имя класса CDA_SECTION_MATERIALS_INFO.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_MATERIALS_INFO";
		#region Конструкторы
		public CDA_SECTION_MATERIALS_INFO() : 
				base(_Entity) { }
		protected CDA_SECTION_MATERIALS_INFO(string DataName) : base(DataName) { }
		protected CDA_SECTION_MATERIALS_INFO(IObjectDescription od, Apartment apartment, 
				object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_SECTION_MATERIALS_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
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
			// This must return this concrete type, because the GetInstance wrappers cast to this
			// class.
			return new CDA_SECTION_MATERIALS_INFO(od, apartment, pkValue);
		}
		/// <summary>
		/// KernelGetObject получает описание объекта.
		/// </summary>
		/// <returns>
		/// Описание объекта.
		/// </returns>
		protected override BaseObject KernelGetObject() 
		{
			return new CDA_SECTION_MATERIALS_INFO(base.DataName);
		}
		#endregion
		#region Доступ к основным атрибутам
		#region CdaSectionMaterialsInfoID
		/// <summary>
		/// Атрибут Идентификатор секции данных о заборе образцов крови у новорожденного.
		/// </summary>
		public GuidField CdaSectionMaterialsInfoID
		{
			get
			{
				return (GuidField)this.Fields[CDA_SECTION_MATERIALS_INFO.aCdaSectionMaterialsInfoID];
			}
		}
		public static readonly StepString siaCdaSectionMaterialsInfoID = new StepString("CdaSectionMaterialsInfoID");
		#endregion
		#endregion
		#region Доступ к связям с другими объектами
		#region CdaDocumentNeonatalScreening
		/// <summary>
		/// Ссылка на секцию скрининг-обследования новорожденного.
		/// </summary>
		[return: Relation(Name = "FK_CDA_SEC_MAT_INF_CDA_NEO_SCR")]
		public CDA_DOCUMENT_NEONATAL_SCREENING CdaDocumentNeonatalScreening
		{
			get 
			{
				// Null passes through the cast, but a stored object of another type throws
				// InvalidCastException.
				return (CDA_DOCUMENT_NEONATAL_SCREENING)this.Fields[pCdaDocumentNeonatalScreening].Value;
			}
			set
			{
				this.Fields[pCdaDocumentNeonatalScreening].Value = value;
			}
		}
		public static readonly StepString sipCdaDocumentNeonatalScreening = new StepString("CdaDocumentNeonatalScreening");
		#endregion
		#endregion
		#region Доступ к дочерним объектам
		#region CdaStudySampleInfos
		/// <summary>
		/// Заборы образцов крови у новорожденных.
		/// </summary>
		public ChildList CdaStudySampleInfos //NOSONAR
		{
			get
			{
				return (ChildList)this.Fields[CDA_SECTION_MATERIALS_INFO.cCdaStudySampleInfos];
			}
		}
		public static readonly StepString sicCdaStudySampleInfos = new StepString("CdaStudySampleInfos");
		#endregion
		#endregion
		#region Работа с объектами
		/// <summary>
		/// GetInstance создает или загружает объект класса <see cref="CDA_SECTION_MATERIALS_INFO"/>.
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
		public new static CDA_SECTION_MATERIALS_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // Without an apartment, the base creates the object in a new context. With one, the
            // object joins the caller's apartment.
            return apartment == null ? (CDA_SECTION_MATERIALS_INFO)BaseObject.GetInstance(_Entity, isNew) : 
				(CDA_SECTION_MATERIALS_INFO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// GetInstance создает или загружает объект класса <see cref="CDA_SECTION_MATERIALS_INFO"/>.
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
		public new static CDA_SECTION_MATERIALS_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
            return apartment == null ? (CDA_SECTION_MATERIALS_INFO)BaseObject.GetInstance(_Entity, primaryKey) : 
				(CDA_SECTION_MATERIALS_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Валидация
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			// Sample requirements are added only for validation contexts. Other contexts get the
			// base list.
			if (context is ValidationContext)
			{
				// The sample entity's required attributes are nested under the child path, so each
				// sample is checked against them.
				requiredAttributes.GetCollection(sicCdaStudySampleInfos).Add(GetRequiredAttributes("AKUZ.CDA_STUDY_SAMPLE_INFO", context));
			}

			return requiredAttributes;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// Testing for zero has the same effect as testing for fewer than one. An empty list
			// gets one "required" error on the child path, and samples are validated only when
			// present.
			if (CdaStudySampleInfos.Count == 0)
			{
				errors[this, sicCdaStudySampleInfos] = "Обязательное поле";
			}
			else
			{
				Validate(context, sicCdaStudySampleInfos, errors);
			}
			return errors;
		}
		#endregion
	}
}
