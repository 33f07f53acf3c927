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

	#region CDA_SECTION_LINKDOCS_CHILD_SAN_CARD

	/// <summary>
	/// Секция связанных документов (Санаторно-курортная карта (для детей))
	///
	/// </summary>
	[Serializable]
	public class CDA_SECTION_LINKDOCS_CHILD_SAN_CARD : AKUZDataObject
	{


        #region Атрибуты
		/// <summary>
		/// Название поля в хранимке
		/// УИД строки с санаторно-курортной картой (для детей)
		/// </summary>
		public const string aCdaSectionLinkdocsChildSanCardID = "CdaSectionLinkdocsChildSanCardID";
		#endregion

		#region Ссылки на объекты



        /// <summary>
        /// Name of the single-object relation, plus the key of the row collection (the c prefix
        /// marks a child list).
        /// </summary>
        public const string pCdaDocChildSanatoryCard = "CdaDocChildSanatoryCard";
        public const string cCdaLinkdocsChildSanCards = "CdaLinkdocsChildSanCards"; // Связанные документы


		#endregion

		#region Описание типа объекта
		/// <summary>
		/// Описание типа объекта
		/// </summary>
		public const string ObjectDescription = "Связанные документы";
		#endregion

		/// <summary>
		/// AKUZ.CDA_SECTION_LINKDOCS_CHILD_SAN_CARD
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_CHILD_SAN_CARD";



		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_SECTION_LINKDOCS_CHILD_SAN_CARD() : base("AKUZ.CDA_SECTION_LINKDOCS_CHILD_SAN_CARD")
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject to make a new instance under the same data
		/// name.
		/// </summary>
		protected CDA_SECTION_LINKDOCS_CHILD_SAN_CARD(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_LINKDOCS_CHILD_SAN_CARD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Constructor for serialization
		/// </summary>
		protected CDA_SECTION_LINKDOCS_CHILD_SAN_CARD(SerializationInfo info, StreamingContext context)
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
			return new CDA_SECTION_LINKDOCS_CHILD_SAN_CARD(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_LINKDOCS_CHILD_SAN_CARD(DataName);
		}

        #endregion

	#region Поля

		/// <summary>
		/// УИД строки с санаторно-курортной картой (для детей)
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionLinkdocsChildSanCardID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionLinkdocsChildSanCardID];
			}
		}

		#endregion

	#region Объекты

		/// <summary>
		/// Санаторно-курортная карта (для детей)
		/// </summary>
		public AKUZ.Entities.CDA_DOC_CHILD_SANATORY_CARD CdaDocChildSanatoryCard
		{
			get { return (AKUZ.Entities.CDA_DOC_CHILD_SANATORY_CARD)Fields[pCdaDocChildSanatoryCard].Value; }
			set { Fields[pCdaDocChildSanatoryCard].Value = value; }
		}

		/// <summary>
		/// Строки со связанными документами
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaLinkdocsChildSanCards
		{
			get
			{
				// The cast fails if the description declares a non-list field under this name.
				return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaLinkdocsChildSanCards]));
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
			// Base requirements are kept, and row requirements are added only in a validation
			// context.
			PriteTra.Expression.PathsCollection fields = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				// Row requirements come from the row entity's own description. They are nested
				// under the collection path, so they apply to every row.
				fields.GetCollection(sicCdaLinkdocsChildSanCards).Add(GetRequiredAttributes("AKUZ.CDA_LINKDOCS_CHILD_SAN_CARD", context));
			}
			return fields;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// An empty list produces one error on the collection, and no rows are visited.
			if (CdaLinkdocsChildSanCards.Count == 0)			{
				errors[this, sicCdaLinkdocsChildSanCards] = "Обязательное поле";
			}
			else {
				// With at least one row, each row is validated and its errors go into this same
				// collection.
				Validate(context, sicCdaLinkdocsChildSanCards, errors);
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
		public static new CDA_SECTION_LINKDOCS_CHILD_SAN_CARD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no container the instance comes from the shared GetInstance cache; otherwise
			// from the given container.
			if (apartment == null)
				return (CDA_SECTION_LINKDOCS_CHILD_SAN_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_LINKDOCS_CHILD_SAN_CARD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает/создает экземпляр для класса с локальным массивом объектов в памяти
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта для ITableObject и IRowObject</param>
		/// <param name="apartment">Ссылка на контейнер данных. Если null, то объект создается для кэша GetInstance</param>
		/// <returns>Экземпляр объекта</returns>
		public static new CDA_SECTION_LINKDOCS_CHILD_SAN_CARD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_LINKDOCS_CHILD_SAN_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_LINKDOCS_CHILD_SAN_CARD)apartment.GetInstance(_Entity, primaryKey);
		}


		#region Expressions
		public static readonly PriteTra.Expression.StepString siaCdaSectionLinkdocsChildSanCardID = new PriteTra.Expression.StepString(aCdaSectionLinkdocsChildSanCardID);

		public static readonly PriteTra.Expression.StepString sipCdaDocChildSanatoryCard = new PriteTra.Expression.StepString(pCdaDocChildSanatoryCard);
		/// <summary>
		/// Collection path; the required-attribute nesting and the error key both rely on it.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicCdaLinkdocsChildSanCards = new PriteTra.Expression.StepString(cCdaLinkdocsChildSanCards);
		#endregion
	}

	#endregion
}
