using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Объект "Результаты прижизненного патолого-анатомического исследования"
	/// </summary>
	[Serializable]
	public class CDA_SECTION_ONC_CONS_GISTRESULT : AKUZDataObject
	{
		/// <summary>Наименование свойства <see cref="CdaSectionOncConsGistresultID"/></summary>
		public const string aCdaSectionOncConsGistresultID = "CdaSectionOncConsGistresultID";
		/// <summary>Наименование свойства-ссылки <see cref="CdaSectionOncConsProc"/></summary>
		public const string pCdaSectionOncConsProc = "CdaSectionOncConsProc";
		/// <summary>Наименование свойства-дочернего набора <see cref="CdaOncConsGistresultDetails"/></summary>
		public const string cCdaOncConsGistresultDetails = "CdaOncConsGistresultDetails";
		/// <summary>Описание объекта</summary>
		public const string ObjectDescription = "Результаты прижизненного патолого-анатомического исследования";
		/// <summary>Имя объекта</summary>
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_GISTRESULT";
		/// <summary>Конструктор. Создаёт новый пустой объект</summary>
		public CDA_SECTION_ONC_CONS_GISTRESULT() : base(_Entity)
		{ }
		/// <summary>Конструктор. Создаёт объект как описатель структуры таблицы</summary>
		[Obsolete("Предназначен для внутреннего использования", false)]
		protected CDA_SECTION_ONC_CONS_GISTRESULT(string DataName) : base(DataName)
		{ }
		/// <summary>Конструктор. Загружает существующий объект</summary>
		protected CDA_SECTION_ONC_CONS_GISTRESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{ }
		/// <summary>Конструктор. Десериализации</summary>
		protected CDA_SECTION_ONC_CONS_GISTRESULT(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
		/// <summary>Возвращает новый пустой объект CDA_SECTION_ONC_CONS_GISTRESULT</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete class so that instances built through this override satisfy
			// the casts in GetInstance.
			return new CDA_SECTION_ONC_CONS_GISTRESULT(od, apartment, pkValue);
		}
		/// <summary>Возвращает новый пустой объект CDA_SECTION_ONC_CONS_GISTRESULT</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes on this object's DataName, so the new empty object keeps the same data name.
			return new CDA_SECTION_ONC_CONS_GISTRESULT(this.DataName);
		}

		#region  Свойства (поля, ссылки)

		/// <summary>CdaSectionOncConsGistresultID - CdaSectionOncConsGistresultID</summary>
		public GuidField CdaSectionOncConsGistresultID
		{ get { return (GuidField)Fields[aCdaSectionOncConsGistresultID]; } }

		/// <summary>CdaSectionOncConsProc - Ссылка на объект "Процедуры"</summary>
		public CDA_SECTION_ONC_CONS_PROC CdaSectionOncConsProc
		{
			// Unlike the other oncology sections here, the parent link points to the procedures
			// section rather than to the protocol. The cast is direct: null stays null, and
			// another type throws InvalidCastException.
			get { return (CDA_SECTION_ONC_CONS_PROC)Fields[pCdaSectionOncConsProc].Value; }
			set { Fields[pCdaSectionOncConsProc].Value= value; }
		}

		/// <summary>Дочерние элементы коллекции CdaOncConsGistresultDetails</summary>
		public ChildList CdaOncConsGistresultDetails
		{ get { return (ChildList)Fields[cCdaOncConsGistresultDetails]; } }

		#endregion

		#region добавленные методы

		/// <summary> Возвращает новый объект типа "Результаты прижизненного патолого-анатомического исследования"</summary>
		/// <param name="isNew"> Признак того, что объект новый</param>
		/// <param name="apartment"> Apartment, в котором создается объект</param>
		/// <returns> объект <see cref="CDA_SECTION_ONC_CONS_GISTRESULT"/> </returns>
		public static new CDA_SECTION_ONC_CONS_GISTRESULT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject factory; otherwise the object
			// is created in the given apartment.
			if (apartment == null)
				return (CDA_SECTION_ONC_CONS_GISTRESULT)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_ONC_CONS_GISTRESULT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary> Возвращает загруженный объект типа "Результаты прижизненного патолого-анатомического исследования"</summary>
		/// <param name="primaryKey"> Первичный ключ объекта</param>
		/// <param name="apartment"> Apartment, в котором создается объект</param>
		/// <returns> Объект <see cref="CDA_SECTION_ONC_CONS_GISTRESULT"/> </returns>
		public static new CDA_SECTION_ONC_CONS_GISTRESULT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Loads by primary key with the same apartment fallback. A bool argument binds to the
			// isNew overload instead.
			if (apartment == null)
				return (CDA_SECTION_ONC_CONS_GISTRESULT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_ONC_CONS_GISTRESULT)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary> Передает в PathsCollection список требуемых атрибутов</summary>
		/// <param name="context"> Интересующий контекст </param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Keeps the inherited required attributes. The section adds no required fields of its
			// own.
			PathsCollection result = base.GetRequiredAttributes(context);
			// Only a ValidationContext gets the result-detail rules. They are nested under the
			// child-list path so they apply to each detail record.
			if (context is ValidationContext)
			{
				// Дочерние
				result.GetCollection(sicCdaOncConsGistresultDetails).Add(GetRequiredAttributes("AKUZ.CDA_ONC_CONS_GISTRESULT_DETAIL", context));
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
			// Result details are validated only when the list has entries. An empty list adds no
			// child errors.
			if (CdaOncConsGistresultDetails.Count > 0)
				Validate(context, sicCdaOncConsGistresultDetails, errors);
			return errors;
		}

		#endregion

		#region Шаги путей к свойствам

		/// <summary>Шаг пути к свойству <see cref="CdaSectionOncConsGistresultID"/></summary>
		public static readonly StepString siaCdaSectionOncConsGistresultID = new StepString(aCdaSectionOncConsGistresultID);
		/// <summary>Шаг пути к свойству-ссылке <see cref="CdaSectionOncConsProc"/></summary>
		public static readonly StepString sipCdaSectionOncConsProc = new StepString(pCdaSectionOncConsProc);
		/// <summary>Шаг пути к дочернему набору <see cref="CdaOncConsGistresultDetails"/></summary>
		public static readonly StepString sicCdaOncConsGistresultDetails = new StepString(cCdaOncConsGistresultDetails);

		#endregion
	}
}
