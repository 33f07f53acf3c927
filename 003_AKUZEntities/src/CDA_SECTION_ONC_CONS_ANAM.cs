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
	/// Объект "Анамнез заболевания"
	/// </summary>
	[Serializable]
	public class CDA_SECTION_ONC_CONS_ANAM : AKUZDataObject
	{
		/// <summary>Наименование свойства <see cref="CourseOfDisease"/></summary>
		public const string aCourseOfDisease = "CourseOfDisease";
		/// <summary>Наименование свойства <see cref="CdaSectionOncConsAnamID"/></summary>
		public const string aCdaSectionOncConsAnamID = "CdaSectionOncConsAnamID";
		/// <summary>Наименование свойства-ссылки <see cref="CdaOncConsProtocol"/></summary>
		public const string pCdaOncConsProtocol = "CdaOncConsProtocol";
		/// <summary>Описание объекта</summary>
		public const string ObjectDescription = "Анамнез заболевания";
		/// <summary>Имя объекта</summary>
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_ANAM";
		/// <summary>Конструктор. Создаёт новый пустой объект</summary>
		public CDA_SECTION_ONC_CONS_ANAM() : base(_Entity)
		{ }
		/// <summary>Конструктор. Создаёт объект как описатель структуры таблицы</summary>
		[Obsolete("Предназначен для внутреннего использования", false)]
		protected CDA_SECTION_ONC_CONS_ANAM(string DataName) : base(DataName)
		{ }
		/// <summary>Конструктор. Загружает существующий объект</summary>
		protected CDA_SECTION_ONC_CONS_ANAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{ }
		/// <summary>Конструктор. Десериализации</summary>
		protected CDA_SECTION_ONC_CONS_ANAM(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
		/// <summary>Возвращает новый пустой объект CDA_SECTION_ONC_CONS_ANAM</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete class so that instances built through this override satisfy
			// the casts in GetInstance.
			return new CDA_SECTION_ONC_CONS_ANAM(od, apartment, pkValue);
		}
		/// <summary>Возвращает новый пустой объект CDA_SECTION_ONC_CONS_ANAM</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes on this object's DataName, so the new empty object keeps the same data name.
			return new CDA_SECTION_ONC_CONS_ANAM(this.DataName);
		}

		#region  Свойства (поля, ссылки)

		/// <summary>CourseOfDisease - Анамнез заболевания</summary>
		public StringField CourseOfDisease
		{ get { return (StringField)Fields[aCourseOfDisease]; } }

		/// <summary>CdaSectionOncConsAnamID - CdaSectionOncConsAnamID</summary>
		public GuidField CdaSectionOncConsAnamID
		{ get { return (GuidField)Fields[aCdaSectionOncConsAnamID]; } }

		/// <summary>CdaOncConsProtocol - Ссылка на объект "Протокол онкоконсилиума"</summary>
		public CDA_ONC_CONS_PROTOCOL CdaOncConsProtocol
		{
			// The protocol reference is cast directly: null stays null, and another type throws
			// InvalidCastException.
			get { return (CDA_ONC_CONS_PROTOCOL)Fields[pCdaOncConsProtocol].Value; }
			// The protocol object itself is stored in the field. Null clears nothing here beyond
			// what the field does with it.
			set { Fields[pCdaOncConsProtocol].Value= value; }
		}

		#endregion

		#region добавленные методы

		/// <summary> Возвращает новый объект типа "Анамнез заболевания"</summary>
		/// <param name="isNew"> Признак того, что объект новый</param>
		/// <param name="apartment"> Apartment, в котором создается объект</param>
		/// <returns> объект <see cref="CDA_SECTION_ONC_CONS_ANAM"/> </returns>
		public static new CDA_SECTION_ONC_CONS_ANAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject factory; otherwise the object
			// is created in the given apartment. This class adds no required attributes or
			// validation, so only base rules apply when it is saved.
			if (apartment == null)
				return (CDA_SECTION_ONC_CONS_ANAM)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_ONC_CONS_ANAM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary> Возвращает загруженный объект типа "Анамнез заболевания"</summary>
		/// <param name="primaryKey"> Первичный ключ объекта</param>
		/// <param name="apartment"> Apartment, в котором создается объект</param>
		/// <returns> Объект <see cref="CDA_SECTION_ONC_CONS_ANAM"/> </returns>
		public static new CDA_SECTION_ONC_CONS_ANAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Loads by primary key with the same apartment fallback. A bool argument binds to the
			// isNew overload, not this one.
			if (apartment == null)
				return (CDA_SECTION_ONC_CONS_ANAM)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_ONC_CONS_ANAM)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Шаги путей к свойствам

		/// <summary>Шаг пути к свойству <see cref="CourseOfDisease"/></summary>
		public static readonly StepString siaCourseOfDisease = new StepString(aCourseOfDisease);
		/// <summary>Шаг пути к свойству <see cref="CdaSectionOncConsAnamID"/></summary>
		public static readonly StepString siaCdaSectionOncConsAnamID = new StepString(aCdaSectionOncConsAnamID);
		/// <summary>Шаг пути к свойству-ссылке <see cref="CdaOncConsProtocol"/></summary>
		public static readonly StepString sipCdaOncConsProtocol = new StepString(pCdaOncConsProtocol);

		#endregion
	}
}
