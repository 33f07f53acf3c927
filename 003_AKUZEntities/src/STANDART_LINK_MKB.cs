using System;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

using VCLib.Entities;
using EHR.Entities;
using VCLib.SDProcessing;

using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Связь стандарта лечения с диагнозами
	/// </summary>
	[Serializable]
	public class STANDART_LINK_MKB : STANDART_LINK
	{
		// Инициализация полей
		public const string aMkbCode = "MkbCode";
		/// <summary>
		/// The diagnosis is kept as two plain strings, not as a reference to a diagnosis directory
		/// entity.
		/// </summary>
		public const string aDiagnosis = "Diagnosis";
		// Описание объекта
		public const string ObjectDescription = "Связь стандарта лечения с диагнозами";
		// Сущность объекта
		public const string _Entity = "AKUZ.STANDART_LINK_MKB";

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK_MKB с параметрами по умолчанию
		/// </summary>
		public STANDART_LINK_MKB() : base(_Entity) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK_MKB с входным параметром, определяющим сущность объекта
		/// </summary>
		/// <param name="DataName">Сущность объекта</param>
		protected STANDART_LINK_MKB(String DataName) : base(DataName) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK_MKB с входными параметрами, определяющими сущность объекта и его основной ключ, описание 
		/// объекта и подразделение иерархического справочника, в котором он находится
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Подразделение иерархического справочника, в котором объект находится</param>
		/// <param name="pkValue">Значение поля, определяющего первичный ключ объекта</param>
		protected STANDART_LINK_MKB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK_MKB при его десериализации
		/// </summary>
		protected STANDART_LINK_MKB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Overrides the STANDART_LINK factories so instances created for this entity carry MkbCode
		/// and Diagnosis.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) => new STANDART_LINK_MKB(od, apartment, pkValue);
		protected override BaseObject KernelGetObject() => new STANDART_LINK_MKB(DataName);

		/// <summary>
		/// Код Mkb
		/// </summary>
		public StringField MkbCode => (StringField) Fields[aMkbCode];
		/// <summary>
		/// Code and text are set independently. Changing MkbCode does not update Diagnosis, so
		/// callers must keep the pair matching.
		/// </summary>
		public static readonly StepString siaMkbCode = new StepString("MkbCode");

		/// <summary>
		/// Расшифровка Mkb
		/// </summary>
		public StringField Diagnosis => (StringField) Fields[aDiagnosis];
		/// <summary>
		/// Text stored in this record next to MkbCode. No Initialize override exists, so both
		/// strings start unset.
		/// </summary>
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");

		/// <summary>
		/// Получить экземпляр bizns-объекта
		/// </summary>
		/// <param name="isNew">Модель создания объекта</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static STANDART_LINK_MKB GetInstance(bool isNew = true, Apartment apartment = null)
			=> (apartment == null) ? (STANDART_LINK_MKB) BaseObject.GetInstance(_Entity, isNew) : (STANDART_LINK_MKB) apartment.GetInstance(_Entity, isNew);

		/// <summary>
		/// Получить экземпляр bizns-объекта на основе первичного ключа
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static STANDART_LINK_MKB GetInstance(object primaryKey, Apartment apartment = null)
			=> (apartment == null) ? (STANDART_LINK_MKB) BaseObject.GetInstance(_Entity, primaryKey) : (STANDART_LINK_MKB) apartment.GetInstance(_Entity, primaryKey);
	}
}
