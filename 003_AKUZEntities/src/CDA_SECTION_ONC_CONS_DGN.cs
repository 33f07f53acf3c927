using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using VCLib.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Объект "Диагнозы"
	/// </summary>
	[Serializable]
	public class CDA_SECTION_ONC_CONS_DGN : AKUZDataObject
	{
		/// <summary>Наименование свойства <see cref="CdaSectionOncConsDgnID"/></summary>
		public const string aCdaSectionOncConsDgnID = "CdaSectionOncConsDgnID";
		/// <summary>Наименование свойства-ссылки <see cref="CdaOncConsProtocol"/></summary>
		public const string pCdaOncConsProtocol = "CdaOncConsProtocol";
		/// <summary>Наименование свойства-дочернего набора <see cref="CdaOncConsDgnDetails"/></summary>
		public const string cCdaOncConsDgnDetails = "CdaOncConsDgnDetails";
		/// <summary>Описание объекта</summary>
		public const string ObjectDescription = "Диагнозы";
		/// <summary>Имя объекта</summary>
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_DGN";
		/// <summary>Конструктор. Создаёт новый пустой объект</summary>
		public CDA_SECTION_ONC_CONS_DGN() : base(_Entity)
		{ }
		/// <summary>Конструктор. Создаёт объект как описатель структуры таблицы</summary>
		[Obsolete("Предназначен для внутреннего использования", false)]
		protected CDA_SECTION_ONC_CONS_DGN(string DataName) : base(DataName)
		{ }
		/// <summary>Конструктор. Загружает существующий объект</summary>
		protected CDA_SECTION_ONC_CONS_DGN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{ }
		/// <summary>Конструктор. Десериализации</summary>
		protected CDA_SECTION_ONC_CONS_DGN(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
		/// <summary>Возвращает новый пустой объект CDA_SECTION_ONC_CONS_DGN</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete class so that instances built through this override satisfy
			// the casts in GetInstance.
			return new CDA_SECTION_ONC_CONS_DGN(od, apartment, pkValue);
		}
		/// <summary>Возвращает новый пустой объект CDA_SECTION_ONC_CONS_DGN</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes on this object's DataName, so the new empty object keeps the same data name.
			return new CDA_SECTION_ONC_CONS_DGN(this.DataName);
		}

		#region  Свойства (поля, ссылки)

		/// <summary>CdaSectionOncConsDgnID - CdaSectionOncConsDgnID</summary>
		public GuidField CdaSectionOncConsDgnID
		{ get { return (GuidField)Fields[aCdaSectionOncConsDgnID]; } }

		/// <summary>CdaOncConsProtocol - Ссылка на объект "Протокол онкоконсилиума"</summary>
		public CDA_ONC_CONS_PROTOCOL CdaOncConsProtocol
		{
			// The protocol reference is cast directly: null stays null, and another type throws
			// InvalidCastException.
			get { return (CDA_ONC_CONS_PROTOCOL)Fields[pCdaOncConsProtocol].Value; }
			set { Fields[pCdaOncConsProtocol].Value= value; }
		}

		/// <summary>Дочерние элементы коллекции CdaOncConsDgnDetails</summary>
		public ChildList CdaOncConsDgnDetails
		{ get { return (ChildList)Fields[cCdaOncConsDgnDetails]; } }

		#endregion

		#region добавленные методы

		/// <summary> Возвращает новый объект типа "Диагнозы"</summary>
		/// <param name="isNew"> Признак того, что объект новый</param>
		/// <param name="apartment"> Apartment, в котором создается объект</param>
		/// <returns> объект <see cref="CDA_SECTION_ONC_CONS_DGN"/> </returns>
		public static new CDA_SECTION_ONC_CONS_DGN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject factory; otherwise the object
			// is created in the given apartment.
			if (apartment == null)
				return (CDA_SECTION_ONC_CONS_DGN)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_ONC_CONS_DGN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary> Возвращает загруженный объект типа "Диагнозы"</summary>
		/// <param name="primaryKey"> Первичный ключ объекта</param>
		/// <param name="apartment"> Apartment, в котором создается объект</param>
		/// <returns> Объект <see cref="CDA_SECTION_ONC_CONS_DGN"/> </returns>
		public static new CDA_SECTION_ONC_CONS_DGN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Loads by primary key with the same apartment fallback. A bool argument binds to the
			// isNew overload instead.
			if (apartment == null)
				return (CDA_SECTION_ONC_CONS_DGN)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_ONC_CONS_DGN)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary> Передает в PathsCollection список требуемых атрибутов</summary>
		/// <param name="context"> Интересующий контекст </param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Keeps the inherited required attributes. The section has no required fields of its
			// own; only the detail rules are added.
			PathsCollection result = base.GetRequiredAttributes(context);
			// Detail rules are added only for a ValidationContext. They are nested under the
			// child-list path so each diagnosis detail is checked by its own rules.
			if (context is ValidationContext)
			{
				// Дочерние
				result.GetCollection(sicCdaOncConsDgnDetails).Add(GetRequiredAttributes("AKUZ.CDA_ONC_CONS_DGN_DETAIL", context));
			}
			return result;
		}

		/// <summary> Переопределенная логика контроля данных объекта</summary>
		/// <param name="context"> Заполняемый контекст контроля данных</param>
		/// <returns> Коллекция результатов контроля</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first, and this method only adds to them.
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// Details are validated only when the list has entries. An empty diagnosis list adds
			// no child errors.
			if (CdaOncConsDgnDetails.Count > 0)
				Validate(context, sicCdaOncConsDgnDetails, errors);
			return errors;
		}

		#endregion

		#region Шаги путей к свойствам

		/// <summary>Шаг пути к свойству <see cref="CdaSectionOncConsDgnID"/></summary>
		public static readonly StepString siaCdaSectionOncConsDgnID = new StepString(aCdaSectionOncConsDgnID);
		/// <summary>Шаг пути к свойству-ссылке <see cref="CdaOncConsProtocol"/></summary>
		public static readonly StepString sipCdaOncConsProtocol = new StepString(pCdaOncConsProtocol);
		/// <summary>Шаг пути к дочернему набору <see cref="CdaOncConsDgnDetails"/></summary>
		public static readonly StepString sicCdaOncConsDgnDetails = new StepString(cCdaOncConsDgnDetails);

		#endregion
	}
}
