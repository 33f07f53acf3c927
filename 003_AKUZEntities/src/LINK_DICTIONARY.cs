using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сущность "Базовый обьект библиотеки рекомендаций"
	/// </summary>
	[Serializable]
	public class LINK_DICTIONARY : AKUZDataObject
	{
		

		/// <summary>Константа для идентификатора атрибута "Первичный ключ"</summary>
		public const string aLinkDictionaryID = "LinkDictionaryID";
		/// <summary>Константа для идентификатора атрибута "Текст рекомендации"</summary>
		public const string aRecomendationText = "RecomendationText";
		/// <summary>Константа для идентификатора атрибута "Текст рекомендации"</summary>
		public const string aRecomendationDescription = "RecomendationDescription";
		/// <summary>Константа для идентификатора атрибута "Дата истечения срока действия"</summary>
		public const string aExpiredDate = "ExpiredDate";

		/// <summary>Описание сущности "Базовый обьект библиотеки рекомендаций"</summary>
		public const string ObjectDescription = "Базовый обьект библиотеки рекомендаций";
		/// <summary>Внутренее имя сущности "Базовый обьект библиотеки рекомендаций"</summary>
		public const string _Entity = "AKUZ.LINK_DICTIONARY";

		/// <summary>Конструктор сущности "Базовый обьект библиотеки рекомендаций"</summary>
		public LINK_DICTIONARY() : base(_Entity) {}
		/// <summary>Конструктор сущности "Базовый обьект библиотеки рекомендаций"</summary>
		protected LINK_DICTIONARY(string DataName) : base(DataName) {}
		/// <summary>Конструктор сущности "Базовый обьект библиотеки рекомендаций"</summary>
		protected LINK_DICTIONARY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>Конструктор сущности "Базовый обьект библиотеки рекомендаций"</summary>
		protected LINK_DICTIONARY(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>Создать нестроковый первичный ключ</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Subclasses such as IND_EXAM_RESULT_LINK_RECOMENDATION must override both factories.
			// Otherwise this one builds a plain LINK_DICTIONARY for them.
			return new LINK_DICTIONARY(od, apartment, pkValue);
		}


		/// <summary>Создать объект сущности "Базовый обьект библиотеки рекомендаций"</summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is kept, so a subclass that does not override gets its own entity name but
			// the base type.
			return new LINK_DICTIONARY(DataName);
		}
		#region Properties

		/// <summary>Идентификатор атрибута "Первичный ключ"</summary>
		public static readonly StepString siaLinkDictionaryID = new StepString("LinkDictionaryID");
		/// <summary>Идентификатор атрибута "Первичный ключ"</summary>
		public GuidField LinkDictionaryID
		{
			get
			{
				return (GuidField)Fields[LINK_DICTIONARY.aLinkDictionaryID];
			}
		}

		/// <summary>Идентификатор атрибута "Текст рекомендации"</summary>
		public static readonly StepString siaRecomendationText = new StepString("RecomendationText");
		/// <summary>Идентификатор атрибута "Текст рекомендации"</summary>
		public StringField RecomendationText
		{
			get
			{
				// IND_EXAM_RESULT_LINKER reads this text when building CalcRecomendation. An empty
				// value is skipped there and never shows in the summary.
				return (StringField)Fields[LINK_DICTIONARY.aRecomendationText];
			}
		}

		/// <summary>Идентификатор атрибута "Текст рекомендации"</summary>
		public static readonly StepString siaRecomendationDescription = new StepString("RecomendationDescription");
		/// <summary>Идентификатор атрибута "Текст рекомендации"</summary>
		public StringField RecomendationDescription
		{
			get
			{
				// This holds the same attribute name as
				// RECOMENDATION_DICTIONARY.aRecomendationDescription. The two classes are not
				// related by inheritance, and each keeps its own field.
				return (StringField)Fields[LINK_DICTIONARY.aRecomendationDescription];
			}
		}

		/// <summary>Идентификатор атрибута "Дата истечения срока действия"</summary>
		public static readonly StepString siaExpiredDate = new StepString("ExpiredDate");
		/// <summary>Идентификатор атрибута "Дата истечения срока действия"</summary>
		public DateTimeField ExpiredDate
		{
			get
			{
				return (DateTimeField)Fields[LINK_DICTIONARY.aExpiredDate];
			}
		}


		#endregion Properties

		#region Methods

		/// <summary>Получить объект сущности "Базовый обьект библиотеки рекомендаций"</summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Квартира. Если не задана, то используется квартира приложения.</param>
		public static LINK_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				// This creates the LINK_DICTIONARY entity itself. Subclasses must call their own
				// GetInstance to get their own type.
				return (LINK_DICTIONARY)GetInstance(_Entity, isNew);
			}
			else
			{
				return (LINK_DICTIONARY)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>Получить объект сущности "Базовый обьект библиотеки рекомендаций"</summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Квартира. Если не задана, то используется квартира приложения.</param>
		public static LINK_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (LINK_DICTIONARY)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (LINK_DICTIONARY)apartment.GetInstance(_Entity, primaryKey);
			}
		}


		#endregion Methods
	}
}
