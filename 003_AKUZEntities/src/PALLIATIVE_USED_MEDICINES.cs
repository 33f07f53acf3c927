using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using FIAS.Entities;

namespace AKUZ.Entities
{
#region Entity AKUZ.PALLIATIVE_USED_MEDICINES
	/// <summary>Наименование паспорта объекта:
	/// Использованные препараты
	/// </summary>
	[Serializable]
	public partial class PALLIATIVE_USED_MEDICINES : AKUZDataObject
	{
		/// <summary>Указывает на имя логического объекта (Entity)</summary>
		public const string _Entity = "AKUZ.PALLIATIVE_USED_MEDICINES";


		/// <summary>
		/// Конструктор, создает экземпляр класса из полей БД
		/// </summary>
		public PALLIATIVE_USED_MEDICINES()
			: base("AKUZ.PALLIATIVE_USED_MEDICINES")
		{
		}

		/// <summary>
		/// Конструктор, создает экземпляр класса из полей Паспорта объекта
		/// </summary>
		protected PALLIATIVE_USED_MEDICINES(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор, возвращается созданный объект
		/// </summary>
		protected PALLIATIVE_USED_MEDICINES(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор, возвращается созданный объект
		/// </summary>
		protected PALLIATIVE_USED_MEDICINES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
}

		/// <summary>
		/// Защищенный конструктор, позволяет задать параметры доступа к объекту
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			// Returns the concrete type so that objects the framework creates for this entity pass
			// the casts in GetInstance.
			return new PALLIATIVE_USED_MEDICINES(od, apartment, pkValue);
		}

		/// <summary>
		/// Защищенный конструктор, используется для создания экземпляра класса нужного типа
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so the new object belongs to the same entity name as
			// this one.
			return new PALLIATIVE_USED_MEDICINES(DataName);
		}


		// INCLUDES FIELDS
		/// <summary>Указывает на атрибут: PalliativeUsedMedicinesID</summary>
		public const string aPalliativeUsedMedicinesID = "PalliativeUsedMedicinesID";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public GuidField PalliativeUsedMedicinesID
		{
			// The constant must equal the attribute name in the object description, or the lookup
			// does not reach this field.
			get { return (GuidField)Fields[aPalliativeUsedMedicinesID]; }
		}


		/// <summary>Указывает на атрибут: InjectionPath</summary>
		public const string aInjectionPath = "InjectionPath";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public StringField InjectionPath
		{
			get { return (StringField)Fields[aInjectionPath]; }
		}


		/// <summary>Указывает на атрибут: Date</summary>
		public const string aDate = "Date";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public DateTimeField Date
		{
			get { return (DateTimeField)Fields[aDate]; }
		}


		/// <summary>Указывает на атрибут: Dose</summary>
		public const string aDose = "Dose";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public StringField Dose
		{
			// Dose is a string field. Amount and unit are kept as entered text and are not checked
			// as numbers here.
			get { return (StringField)Fields[aDose]; }
		}

			// INCLUDES REFERENCES
		/// <summary>Указывает на связь: PalliativeMedicalProducts</summary>
		public const string pPalliativeMedicalProducts = "PalliativeMedicalProducts";
		/// <summary>
		/// Извлекает и обновляет поле-ссылку
		/// </summary>
		public PALLIATIVE_MEDICAL_PRODUCTS PalliativeMedicalProducts
		{
			// The cast throws InvalidCastException if the field holds an object that is not
			// PALLIATIVE_MEDICAL_PRODUCTS; a null Value gives null.
			get { return (PALLIATIVE_MEDICAL_PRODUCTS)Fields[pPalliativeMedicalProducts].Value; }
			set { Fields[pPalliativeMedicalProducts].Value = value; }
		}


		/// <summary>Указывает на связь: PalliativeCareRecord</summary>
		public const string pPalliativeCareRecord = "PalliativeCareRecord";
		/// <summary>
		/// Извлекает и обновляет поле-ссылку
		/// </summary>
		public PALLIATIVE_CARE_RECORD PalliativeCareRecord
		{
			get { return (PALLIATIVE_CARE_RECORD)Fields[pPalliativeCareRecord].Value; }
			set { Fields[pPalliativeCareRecord].Value = value; }
		}


		/// <summary>Указывает на связь: Post</summary>
		public const string pPost = "Post";
		/// <summary>
		/// Извлекает и обновляет поле-ссылку
		/// </summary>
		public POST Post
		{
			// Initialize fills this with the current post. A caller may assign another post
			// afterwards.
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		/// <summary>
		///  Вернуть экземпляр:
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static PALLIATIVE_USED_MEDICINES GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// With a null apartment the default lookup is used, otherwise the given apartment's.
			if (apartment == null)
				return (PALLIATIVE_USED_MEDICINES)GetInstance(_Entity, primaryKey);
			else
				return (PALLIATIVE_USED_MEDICINES)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		///  Вернуть экземпляр:
		/// </summary>
		/// <param name="isNew">Создавать ли новый экземпляр или получить существующий из сессии</param>
		public static PALLIATIVE_USED_MEDICINES GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no arguments a new instance is requested, since isNew defaults to true.
			if (apartment == null)
				return (PALLIATIVE_USED_MEDICINES)GetInstance(_Entity, isNew);
			else
				return (PALLIATIVE_USED_MEDICINES)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Sets the defaults for the date and the post.
		/// </summary>
		protected override void Initialize()
		{
			// The base call comes first, so that the two assignments below are not overwritten by
			// anything the base sets.
			base.Initialize();
			// Keeps the full time of day, unlike RouteDate in ROUTE_TO_PALLIATIVE_TREAT, which
			// drops it. At 14:35 this stores 14:35 of that day, while RouteDate stores 00:00.
			Date.Value = LocalConfiguration.GetDateTime();
			// Defaults the entry to the post that LocalConfiguration reports as current.
			Post = LocalConfiguration.CurrentPost;
		}



		#region Description
		/// <summary>
		/// Паспорт объекта: "Использованные препараты"
		/// </summary>
		public const string ObjectDescription = "Использованные препараты";
		#endregion
	}
#endregion

#region Steps

	partial class PALLIATIVE_USED_MEDICINES
	{
		/// <summary>
		/// Содержит атрибут: PalliativeUsedMedicinesID
		/// </summary>
		public static readonly StepString siaPalliativeUsedMedicinesID =
					new StepString("PalliativeUsedMedicinesID");
		/// <summary>
		/// Содержит атрибут: InjectionPath
		/// </summary>
		public static readonly StepString siaInjectionPath =
					new StepString("InjectionPath");
		/// <summary>
		/// Содержит атрибут: Date
		/// </summary>
		public static readonly StepString siaDate =
					new StepString("Date");
		/// <summary>
		/// Содержит атрибут: Dose
		/// </summary>
		public static readonly StepString siaDose =
					new StepString("Dose");
		/// <summary>
		/// Содержит связь: PalliativeMedicalProducts
		/// </summary>
		public static readonly StepString sipPalliativeMedicalProducts =
					new StepString("PalliativeMedicalProducts");
		/// <summary>
		/// Содержит связь: PalliativeCareRecord
		/// </summary>
		public static readonly StepString sipPalliativeCareRecord =
					new StepString("PalliativeCareRecord");
		/// <summary>
		/// Содержит связь: Post
		/// </summary>
		public static readonly StepString sipPost =
					new StepString("Post");


	}
#endregion
}
