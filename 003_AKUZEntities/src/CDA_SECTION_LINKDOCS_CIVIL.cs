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

	#region CDA_SECTION_LINKDOCS_CIVIL

	/// <summary>
	/// Секция связанных документов (Проведение первоначального освидетельствования)
	///
	/// </summary>
	[Serializable]
	public class CDA_SECTION_LINKDOCS_CIVIL : AKUZDataObject
	{


        #region Атрибуты
		/// <summary>
		/// Название поля в хранимке
		/// Идентификатор секции со связанными документами
		/// </summary>
		public const string aCdaSectionLinkdocsCivilID = "CdaSectionLinkdocsCivilID";
		#endregion

		#region Ссылки на объекты



        /// <summary>
        /// Name of the conclusion relation, plus the key of the row collection.
        /// </summary>
        public const string pCdaConclusionPresenceDisease = "CdaConclusionPresenceDisease";
        public const string cCdaLinkdocsCivils = "CdaLinkdocsCivils"; // Связанные документы


		#endregion

		#region Описание типа объекта
		/// <summary>
		/// Описание типа объекта
		/// </summary>
		public const string ObjectDescription = "Связанные документы";
		#endregion

		/// <summary>
		/// AKUZ.CDA_SECTION_LINKDOCS_CIVIL
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_CIVIL";



		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_SECTION_LINKDOCS_CIVIL() : base("AKUZ.CDA_SECTION_LINKDOCS_CIVIL")
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject to make a new instance under the same data
		/// name.
		/// </summary>
		protected CDA_SECTION_LINKDOCS_CIVIL(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_LINKDOCS_CIVIL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Constructor for serialization
		/// </summary>
		protected CDA_SECTION_LINKDOCS_CIVIL(SerializationInfo info, StreamingContext context)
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
			return new CDA_SECTION_LINKDOCS_CIVIL(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_LINKDOCS_CIVIL(DataName);
		}

        #endregion

	#region Поля

		/// <summary>
		/// Идентификатор секции со связанными документами
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionLinkdocsCivilID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionLinkdocsCivilID];
			}
		}

		#endregion

	#region Объекты

		/// <summary>
		/// Заключение о наличии / отсутствии заболеваний
		/// </summary>
		public AKUZ.Entities.CDA_CONCLUSION_PRESENCE_DISEASE CdaConclusionPresenceDisease
		{
			get { return (AKUZ.Entities.CDA_CONCLUSION_PRESENCE_DISEASE)Fields[pCdaConclusionPresenceDisease].Value; }
			set { Fields[pCdaConclusionPresenceDisease].Value = value; }
		}

		/// <summary>
		/// Строки со связанными документами
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaLinkdocsCivils
		{
			get
			{
				// The cast fails if the description declares a non-list field under this name.
				return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaLinkdocsCivils]));
			}
		}
		#endregion
		#region Логика

		/// <summary>
		/// "Возвращает требуемые атрибуцию"
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection fields = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				// Row requirements come from the row entity's description, nested under the
				// collection path so they apply to each row.
				fields.GetCollection(sicCdaLinkdocsCivils).Add(GetRequiredAttributes("AKUZ.CDA_LINKDOCS_CIVIL", context));
			}
			return fields;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// Count < 1 means the list is empty. The error is keyed on the collection, not on a
			// row.
			if (CdaLinkdocsCivils.Count < 1)			{
				errors[this, sicCdaLinkdocsCivils] = "Обязательное поле";
			}
			// Runs regardless of the count check above, unlike the sibling sections that skip row
			// validation for an empty list.
			Validate(context, sicCdaLinkdocsCivils, errors);

			return errors;
		}
		#endregion

		/// <summary>
		/// Возвращает/создает экземпляр для класса с локальным массивом объектов в памяти
		/// </summary>
		/// <param name="isNew">Определяет создавать или возвращать существующий в памяти</param>
		/// <param name="apartment">Ссылка на контейнер данных. Если null, то объект создается для кэша GetInstance</param>
		/// <returns>Экземпляр объекта</returns>
		public static new CDA_SECTION_LINKDOCS_CIVIL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no container the instance comes from the shared GetInstance cache; otherwise
			// from the given container.
			if (apartment == null)
				return (CDA_SECTION_LINKDOCS_CIVIL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_LINKDOCS_CIVIL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает/создает экземпляр для класса с локальным массивом объектов в памяти
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта для ITableObject и IRowObject</param>
		/// <param name="apartment">Ссылка на контейнер данных. Если null, то объект создается для кэша GetInstance</param>
		/// <returns>Экземпляр объекта</returns>
		public static new CDA_SECTION_LINKDOCS_CIVIL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_LINKDOCS_CIVIL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_LINKDOCS_CIVIL)apartment.GetInstance(_Entity, primaryKey);
		}


		#region Expressions
		public static readonly PriteTra.Expression.StepString siaCdaSectionLinkdocsCivilID = new PriteTra.Expression.StepString(aCdaSectionLinkdocsCivilID);

		public static readonly PriteTra.Expression.StepString sipCdaConclusionPresenceDisease = new PriteTra.Expression.StepString(pCdaConclusionPresenceDisease);
		/// <summary>
		/// Collection path; the required-attribute nesting and the error key both rely on it.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicCdaLinkdocsCivils = new PriteTra.Expression.StepString(cCdaLinkdocsCivils);
		#endregion
	}

	#endregion
}
