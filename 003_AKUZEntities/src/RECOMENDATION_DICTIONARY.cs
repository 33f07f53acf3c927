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
	/// Сущность "Справочник рекомендаций"
	/// </summary>
	[Serializable]
	public class RECOMENDATION_DICTIONARY : AKUZDataObject
	{
		

		/// <summary>Константа для идентификатора атрибута "Первичный ключ"</summary>
		public const string aRecomendationDictionaryID = "RecomendationDictionaryID";
		/// <summary>Константа для идентификатора атрибута "Рекомендация"</summary>
		public const string aRecomendation = "Recomendation";
		/// <summary>Константа для идентификатора атрибута "Описание рекомендации"</summary>
		public const string aRecomendationDescription = "RecomendationDescription";
		/// <summary>Константа для идентификатора атрибута "Для пациента"</summary>
		public const string aIsForWorker = "IsForWorker";
		/// <summary>Константа для идентификатора свойства "ЛПУ"</summary>
		public const string pLpuMain = "LpuMain";

		/// <summary>Описание сущности "Справочник рекомендаций"</summary>
		public const string ObjectDescription = "Справочник рекомендаций";
		/// <summary>Внутренее имя сущности "Справочник рекомендаций"</summary>
		public const string _Entity = "AKUZ.RECOMENDATION_DICTIONARY";

		/// <summary>Конструктор сущности "Справочник рекомендаций"</summary>
		public RECOMENDATION_DICTIONARY() : base(_Entity) {}
		/// <summary>Конструктор сущности "Справочник рекомендаций"</summary>
		protected RECOMENDATION_DICTIONARY(string DataName) : base(DataName) {}
		/// <summary>Конструктор сущности "Справочник рекомендаций"</summary>
		protected RECOMENDATION_DICTIONARY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>Конструктор сущности "Справочник рекомендаций"</summary>
		protected RECOMENDATION_DICTIONARY(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>Создать нестроковый первичный ключ</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this exact type, so results of this factory can be cast to
			// RECOMENDATION_DICTIONARY.
			return new RECOMENDATION_DICTIONARY(od, apartment, pkValue);
		}


		/// <summary>Создать объект сущности "Справочник рекомендаций"</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes on DataName, so the new object keeps this object's entity name.
			return new RECOMENDATION_DICTIONARY(DataName);
		}
		#region Properties

		/// <summary>Идентификатор атрибута "Первичный ключ"</summary>
		public static readonly StepString siaRecomendationDictionaryID = new StepString("RecomendationDictionaryID");
		/// <summary>Идентификатор атрибута "Первичный ключ"</summary>
		public GuidField RecomendationDictionaryID
		{
			get
			{
				return (GuidField)Fields[RECOMENDATION_DICTIONARY.aRecomendationDictionaryID];
			}
		}

		/// <summary>Идентификатор атрибута "Рекомендация"</summary>
		public static readonly StepString siaRecomendation = new StepString("Recomendation");
		/// <summary>Идентификатор атрибута "Рекомендация"</summary>
		public StringField Recomendation
		{
			get
			{
				// This class does not derive from LINK_DICTIONARY. Its recommendation text lives
				// here in Recomendation, not in RecomendationText, and IND_EXAM_RESULT_LINKER does
				// not read it.
				return (StringField)Fields[RECOMENDATION_DICTIONARY.aRecomendation];
			}
		}

		/// <summary>Идентификатор атрибута "Описание рекомендации"</summary>
		public static readonly StepString siaRecomendationDescription = new StepString("RecomendationDescription");
		/// <summary>Идентификатор атрибута "Описание рекомендации"</summary>
		public StringField RecomendationDescription
		{
			get
			{
				return (StringField)Fields[RECOMENDATION_DICTIONARY.aRecomendationDescription];
			}
		}

		/// <summary>Идентификатор атрибута "Для пациента"</summary>
		public static readonly StepString siaIsForWorker = new StepString("IsForWorker");
		/// <summary>Идентификатор атрибута "Для пациента"</summary>
		public BoolField IsForWorker
		{
			get
			{
				return (BoolField)Fields[RECOMENDATION_DICTIONARY.aIsForWorker];
			}
		}

		/// <summary>Идентификатор свойства "ЛПУ"</summary>
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		/// <summary>ЛПУ свойства "ЛПУ"</summary>
		public LPU_MAIN LpuMain
		{
			get
			{
				// Links the entry to a medical institution. An unset reference comes back as null.
				return (LPU_MAIN)this.Fields[RECOMENDATION_DICTIONARY.pLpuMain].Value;
			}
			set
			{
				// Unlike REQUEST_ADD_PRINT_ELEMENT, this class does not fill LpuMain on creation,
				// so the caller must assign it through this setter.
				this.Fields[RECOMENDATION_DICTIONARY.pLpuMain].Value = value;
			}
		}


		#endregion Properties

		#region Methods

		/// <summary>Получить объект сущности "Справочник рекомендаций"</summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Квартира. Если не задана, то используется квартира приложения.</param>
		public static RECOMENDATION_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				// Without an apartment, the entry is created in the application's apartment, with
				// no LpuMain until one is set.
				return (RECOMENDATION_DICTIONARY)GetInstance(_Entity, isNew);
			}
			else
			{
				return (RECOMENDATION_DICTIONARY)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>Получить объект сущности "Справочник рекомендаций"</summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Квартира. Если не задана, то используется квартира приложения.</param>
		public static RECOMENDATION_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (RECOMENDATION_DICTIONARY)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (RECOMENDATION_DICTIONARY)apartment.GetInstance(_Entity, primaryKey);
			}
		}


		#endregion Methods
	}
}
