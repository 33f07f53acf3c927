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
	/// Объект "Диспансерное наблюдение"
	/// </summary>
	[Serializable]
	public class CDA_SECTION_ONC_CONS_DISPENSOBS : AKUZDataObject
	{
		/// <summary>Наименование свойства <see cref="CdaSectionOncConsDispensobsID"/></summary>
		public const string aCdaSectionOncConsDispensobsID = "CdaSectionOncConsDispensobsID";
		/// <summary>Наименование свойства-ссылки <see cref="EhrRusNk0467"/></summary>
		public const string pEhrRusNk0467 = "EhrRusNk0467";
		/// <summary>Наименование свойства-ссылки <see cref="CdaOncConsProtocol"/></summary>
		public const string pCdaOncConsProtocol = "CdaOncConsProtocol";
		/// <summary>Описание объекта</summary>
		public const string ObjectDescription = "Диспансерное наблюдение";
		/// <summary>Имя объекта</summary>
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_DISPENSOBS";
		/// <summary>Конструктор. Создаёт новый пустой объект</summary>
		public CDA_SECTION_ONC_CONS_DISPENSOBS() : base(_Entity)
		{ }
		/// <summary>Конструктор. Создаёт объект как описатель структуры таблицы</summary>
		[Obsolete("Предназначен для внутреннего использования", false)]
		protected CDA_SECTION_ONC_CONS_DISPENSOBS(string DataName) : base(DataName)
		{ }
		/// <summary>Конструктор. Загружает существующий объект</summary>
		protected CDA_SECTION_ONC_CONS_DISPENSOBS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{ }
		/// <summary>Конструктор. Десериализации</summary>
		protected CDA_SECTION_ONC_CONS_DISPENSOBS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
		/// <summary>Возвращает новый пустой объект CDA_SECTION_ONC_CONS_DISPENSOBS</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete class so that instances built through this override satisfy
			// the casts in GetInstance.
			return new CDA_SECTION_ONC_CONS_DISPENSOBS(od, apartment, pkValue);
		}
		/// <summary>Возвращает новый пустой объект CDA_SECTION_ONC_CONS_DISPENSOBS</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes on this object's DataName, so the new empty object keeps the same data name.
			return new CDA_SECTION_ONC_CONS_DISPENSOBS(this.DataName);
		}

		#region  Свойства (поля, ссылки)

		/// <summary>CdaSectionOncConsDispensobsID - CdaSectionOncConsDispensobsID</summary>
		public GuidField CdaSectionOncConsDispensobsID
		{ get { return (GuidField)Fields[aCdaSectionOncConsDispensobsID]; } }

		/// <summary>EhrRusNk0467 - Ссылка на объект "1.2.643.5.1.13.13.11.1042 ДиспансерноеНаблюдение2"</summary>
		public EHR_RUS_NK0467 EhrRusNk0467
		{
			// The reference is cast directly: null stays null, and another type throws
			// InvalidCastException.
			get { return (EHR_RUS_NK0467)Fields[pEhrRusNk0467].Value; }
			set { Fields[pEhrRusNk0467].Value= value; }
		}

		/// <summary>CdaOncConsProtocol - Ссылка на объект "Протокол онкоконсилиума"</summary>
		public CDA_ONC_CONS_PROTOCOL CdaOncConsProtocol
		{
			// The protocol reference is cast the same direct way as the one above.
			get { return (CDA_ONC_CONS_PROTOCOL)Fields[pCdaOncConsProtocol].Value; }
			set { Fields[pCdaOncConsProtocol].Value= value; }
		}

		#endregion

		#region добавленные методы

		/// <summary> Возвращает новый объект типа "Диспансерное наблюдение"</summary>
		/// <param name="isNew"> Признак того, что объект новый</param>
		/// <param name="apartment"> Apartment, в котором создается объект</param>
		/// <returns> объект <see cref="CDA_SECTION_ONC_CONS_DISPENSOBS"/> </returns>
		public static new CDA_SECTION_ONC_CONS_DISPENSOBS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject factory; otherwise the object
			// is created in the given apartment. No required attributes or validation are added,
			// so only base rules apply when it is saved.
			if (apartment == null)
				return (CDA_SECTION_ONC_CONS_DISPENSOBS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_ONC_CONS_DISPENSOBS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary> Возвращает загруженный объект типа "Диспансерное наблюдение"</summary>
		/// <param name="primaryKey"> Первичный ключ объекта</param>
		/// <param name="apartment"> Apartment, в котором создается объект</param>
		/// <returns> Объект <see cref="CDA_SECTION_ONC_CONS_DISPENSOBS"/> </returns>
		public static new CDA_SECTION_ONC_CONS_DISPENSOBS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Loads by primary key with the same apartment fallback. A bool argument binds to the
			// isNew overload instead.
			if (apartment == null)
				return (CDA_SECTION_ONC_CONS_DISPENSOBS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_ONC_CONS_DISPENSOBS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Шаги путей к свойствам

		/// <summary>Шаг пути к свойству <see cref="CdaSectionOncConsDispensobsID"/></summary>
		public static readonly StepString siaCdaSectionOncConsDispensobsID = new StepString(aCdaSectionOncConsDispensobsID);
		/// <summary>Шаг пути к свойству-ссылке <see cref="EhrRusNk0467"/></summary>
		public static readonly StepString sipEhrRusNk0467 = new StepString(pEhrRusNk0467);
		/// <summary>Шаг пути к свойству-ссылке <see cref="CdaOncConsProtocol"/></summary>
		public static readonly StepString sipCdaOncConsProtocol = new StepString(pCdaOncConsProtocol);

		#endregion
	}
}
