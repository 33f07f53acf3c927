using System;

using PriteTra.Common;
using PriteTra.Common.Fields;

using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common.Collections;


namespace AKUZ.Entities
{

	#region CDA_SECTION_LINKDOCS_CHILD

	/// <summary>
	/// Секция документа, содержащая отношение к документу о прохождении профилактических медицинских осмотров несовершеннолетних и его реквизиты
	///
	/// </summary>
	[Serializable]
	public class CDA_SECTION_LINKDOCS_CHILD : AKUZDataObject
	{


        #region Атрибуты
		/// <summary>
		/// Название поля в хранимке
		/// Содержит текст ссылки на документ
		/// </summary>
		public const string aDocumentText = "DocumentText";
		/// <summary>
		/// Название поля в хранимке
		/// Дата создания документа
		/// </summary>
		public const string aDocumentCreationDate = "DocumentCreationDate";
		/// <summary>
		/// Название поля в хранимке
		/// Серия документа
		/// </summary>
		public const string aDocumentSeries = "DocumentSeries";
		/// <summary>
		/// Название поля в хранимке
		/// Номер документа
		/// </summary>
		public const string aDocumentNumber = "DocumentNumber";
		/// <summary>
		/// Название поля в хранимке
		/// Ссылка на документ
		/// </summary>
		public const string aDocumentLink = "DocumentLink";
		/// <summary>
		/// Название поля в хранимке
		/// УИД секции со связанными документами ребенка
		/// </summary>
		public const string aCdaSectionLinkdocsChildID = "CdaSectionLinkdocsChildID";
		#endregion

		#region Ссылки на объекты



        /// <summary>
        /// Relation names used as keys into Fields. They must match the object description, or the
        /// typed properties below fail on lookup or cast.
        /// </summary>
        public const string pEhrRusSlm365 = "EhrRusSlm365";
        public const string pEhrRusVjqd8ittoj = "EhrRusVjqd8ittoj";
        public const string pCdaMedicalIndicationsChild = "CdaMedicalIndicationsChild"; // Сведения о медицинских показаниях (ребенок)


		#endregion

		#region Описание типа объекта
		/// <summary>
		/// Описание типа объекта
		/// </summary>
		public const string ObjectDescription = "Связанные документы";
		#endregion

		/// <summary>
		/// AKUZ.CDA_SECTION_LINKDOCS_CHILD
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_CHILD";



		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_SECTION_LINKDOCS_CHILD() : base("AKUZ.CDA_SECTION_LINKDOCS_CHILD")
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject to make a new instance under the same data
		/// name.
		/// </summary>
		protected CDA_SECTION_LINKDOCS_CHILD(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the factory override that binds an instance to a description, a container and a
		/// primary key.
		/// </summary>
		protected CDA_SECTION_LINKDOCS_CHILD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Constructor for serialization
		/// </summary>
		protected CDA_SECTION_LINKDOCS_CHILD(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Методы
		/// <summary>
		/// Both overrides return this concrete type, so the casts in GetInstance succeed.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_LINKDOCS_CHILD(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_LINKDOCS_CHILD(DataName);
		}

        #endregion

	#region Поля

		/// <summary>
		/// Содержит текст ссылки на документ
		/// </summary>
		public PriteTra.Common.Fields.StringField DocumentText
		{
			get
			{
				// The cast throws if the description declares this name with a different field
				// type.
				return (PriteTra.Common.Fields.StringField)Fields[aDocumentText];
			}
		}

		/// <summary>
		/// Дата создания документа
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DocumentCreationDate
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)Fields[aDocumentCreationDate];
			}
		}

		/// <summary>
		/// Серия документа
		/// </summary>
		public PriteTra.Common.Fields.StringField DocumentSeries
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aDocumentSeries];
			}
		}

		/// <summary>
		/// Номер документа
		/// </summary>
		public PriteTra.Common.Fields.StringField DocumentNumber
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aDocumentNumber];
			}
		}

		/// <summary>
		/// Ссылка на документ
		/// </summary>
		public PriteTra.Common.Fields.StringField DocumentLink
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aDocumentLink];
			}
		}

		/// <summary>
		/// УИД секции со связанными документами ребенка
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionLinkdocsChildID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionLinkdocsChildID];
			}
		}

		#endregion

	#region Объекты

		/// <summary>
		/// EHR_RUS_SLM365
		/// </summary>
		public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
		{
			// A null Value casts to null, so an unset link reads as null.
			get { return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value; }
			set { Fields[pEhrRusSlm365].Value = value; }
		}

		/// <summary>
		/// EHR_RUS_VJQD8ITTOJ
		/// </summary>
		public EHR.Entities.EHR_RUS_VJQD8ITTOJ EhrRusVjqd8ittoj
		{
			get { return (EHR.Entities.EHR_RUS_VJQD8ITTOJ)Fields[pEhrRusVjqd8ittoj].Value; }
			set { Fields[pEhrRusVjqd8ittoj].Value = value; }
		}

		/// <summary>
		/// Сведения о медицинских показаниях (ребенок)
		/// </summary>
		public AKUZ.Entities.CDA_MEDICAL_INDICATIONS_CHILD CdaMedicalIndicationsChild
		{
			get { return (AKUZ.Entities.CDA_MEDICAL_INDICATIONS_CHILD)Fields[pCdaMedicalIndicationsChild].Value; }
			set { Fields[pCdaMedicalIndicationsChild].Value = value; }
		}

		#endregion
		#region Логика




		/// <summary>
		/// Возвращает требуемые атрибуцию
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Start from the base list so inherited requirements are kept, then add this section's
			// own.
			PriteTra.Expression.PathsCollection fields = base.GetRequiredAttributes(context);
			// The link is listed as required only when validating; any other context gets the base
			// list unchanged.
			if (context is PriteTra.ValidationContext)
			{
				// Keeps the required-attribute list in step with the null check in
				// InternalValidate. Change both together.
				fields.Add(sipCdaMedicalIndicationsChild);
			}
			return fields;
		}


		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{

			// Base errors are collected first, and this check adds to the same collection.
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			// Only the medical-indications link is enforced here. The other references and the
			// text, date, series, number and link fields may stay empty.
			if (CdaMedicalIndicationsChild == null)
			{
				// The error is keyed by this object and the relation path, so it attaches to the
				// link field rather than to the whole section.
				errors[this, sipCdaMedicalIndicationsChild] = "Отсутствует привязка к документу";
			}
			return errors;
		}
		#endregion

		/// <summary>
		/// Возвращает/создает экземпляр для класса с локальным массивом объектов в памяти
		/// </summary>
		/// <param name="isNew">Определяет создавать или возвращать существующий в памяти</param>
		/// <param name="apartment">Ссылка на контейнер данных. Если null, то объект создается для кэша GetInstance</param>
		/// <returns>Экземпляр объекта</returns>
		public static new CDA_SECTION_LINKDOCS_CHILD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no container the instance comes from the shared GetInstance cache; otherwise
			// from the given container.
			if (apartment == null)
				return (CDA_SECTION_LINKDOCS_CHILD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_LINKDOCS_CHILD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает/создает экземпляр для класса с локальным массивом объектов в памяти
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта для ITableObject и IRowObject</param>
		/// <param name="apartment">Ссылка на контейнер данных. Если null, то объект создается для кэша GetInstance</param>
		/// <returns>Экземпляр объекта</returns>
		public static new CDA_SECTION_LINKDOCS_CHILD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_LINKDOCS_CHILD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_LINKDOCS_CHILD)apartment.GetInstance(_Entity, primaryKey);
		}


		#region Expressions
		/// <summary>
		/// Path steps used by required-attribute lists and error keys. Rename them together with
		/// the constants.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDocumentText = new PriteTra.Expression.StepString(aDocumentText);
		public static readonly PriteTra.Expression.StepString siaDocumentCreationDate = new PriteTra.Expression.StepString(aDocumentCreationDate);
		public static readonly PriteTra.Expression.StepString siaDocumentSeries = new PriteTra.Expression.StepString(aDocumentSeries);
		public static readonly PriteTra.Expression.StepString siaDocumentNumber = new PriteTra.Expression.StepString(aDocumentNumber);
		public static readonly PriteTra.Expression.StepString siaDocumentLink = new PriteTra.Expression.StepString(aDocumentLink);
		public static readonly PriteTra.Expression.StepString siaCdaSectionLinkdocsChildID = new PriteTra.Expression.StepString(aCdaSectionLinkdocsChildID);

		public static readonly PriteTra.Expression.StepString sipEhrRusSlm365 = new PriteTra.Expression.StepString(pEhrRusSlm365);
		public static readonly PriteTra.Expression.StepString sipEhrRusVjqd8ittoj = new PriteTra.Expression.StepString(pEhrRusVjqd8ittoj);
		public static readonly PriteTra.Expression.StepString sipCdaMedicalIndicationsChild = new PriteTra.Expression.StepString(pCdaMedicalIndicationsChild);
		#endregion
	}

	#endregion
}
