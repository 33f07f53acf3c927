using System;
using System.Data.SqlTypes;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Attributes;
using PriteTra.DataAccess;

namespace AKUZ.Entities
{
	/// <summary>
	/// Представляет объект "Группа витальных параметров (Версия 4)".
    /// </summary>
	[Serializable]
	public class CDA_VITALPARAM_V4 : AKUZDataObject
	{
		#region Методы: Доступа к данным

		/// <summary>
		/// Создает новый объект
		/// </summary>
		public CDA_VITALPARAM_V4() : 
			base(_Entity)
		{}

		/// <summary>
		/// Создает новый объект
		/// <param name="DataName">Мнемоника объекта.</param>
		/// </summary>
		protected CDA_VITALPARAM_V4(string DataName) : base(DataName)
		{}

		/// <summary>
		/// Создает новый объет по заданному описанию, приложению и значению первичного ключа.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Приложение владелец объекта.</param>
		/// <param name="pkValue">Значение первичного ключа.</param>
		protected CDA_VITALPARAM_V4(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
        

	    /// <summary>
		/// Конструктор для создания объекта во время десериализации
		/// </summary>
		/// <param name="info">Данные сериализации.</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_VITALPARAM_V4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
        {
        }


		/// <summary>Создает новый объект по заданному описанию, приложению и значению первичного ключа</summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Приложение владелец объекта</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory override, so objects created from a description are of this concrete type.
			return new CDA_VITALPARAM_V4(od, apartment, pkValue);
        }

		/// <summary>Создает новый объект</summary>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current mnemonic for copies made through a subclass.
			return new CDA_VITALPARAM_V4(this.DataName);
		}
		#endregion

		#region Поля: Атрибуты
		/// <summary>
		/// Свойство - УИ группы витальных параметров (Версия 4).
		/// </summary>
		public GuidField CdaVitalparamV4ID
		{
			get { return (GuidField)base.Fields[aCdaVitalparamV4ID]; }
		}

		/// <summary>
		/// Свойство - Дата и время измерения витального параметра.
		/// </summary>
		public DateTimeField MeasureDateTime
		{
			// A single field holds both date and time, unlike the separate date and time fields of
			// the other measurement classes.
			get { return (DateTimeField)base.Fields[aMeasureDateTime]; }
		}
		#endregion

		#region Поля: Ассоциации
		/// <summary>
		/// Свойство - Раздел "Витальные параметры (Версия 4)".
		/// </summary>
		public CDA_SECTION_VITALPARAM_V4 CdaSectionVitalparamV4
		{
			// Reads null while the group is not attached to a section.
			get { return (CDA_SECTION_VITALPARAM_V4)base.Fields[pCdaSectionVitalparamV4].Value; }
			set { base.Fields[pCdaSectionVitalparamV4].Value = value; }
		}

		/// <summary>
		/// Свойство - Состав группы витальных параметров (Версия 4).
		/// </summary>
		public ChildList CdaVitalparamMeasureV4s
		{
			// This class adds no validation override, so neither an empty list nor a missing
			// section is rejected by its own code; only base checks apply.
			get { return (ChildList)base.Fields[cCdaVitalparamMeasureV4s]; }
		}


		#endregion

		#region Методы: Общие
		/// <summary>
		/// Получает объект класса
		/// </summary>
		/// <param name="isNew"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_VITALPARAM_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the default BaseObject lookup; otherwise the object belongs to
			// the given apartment.
			if (apartment == null)
				return (CDA_VITALPARAM_V4)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VITALPARAM_V4)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>Получает объект класса по первичному ключу</summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_VITALPARAM_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key lookup following the same apartment rule as above.
			if (apartment == null)
				return (CDA_VITALPARAM_V4)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITALPARAM_V4)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Псевдонимы
		/// <summary>Имя атрибута CdaVitalparamV4ID.</summary>
		public const string aCdaVitalparamV4ID = "CdaVitalparamV4ID";
		/// <summary>Имя атрибута MeasureDateTime.</summary>
		public const string aMeasureDateTime = "MeasureDateTime";
		/// <summary>Имя ассоциации CdaSectionVitalparamV4.</summary>
		public const string pCdaSectionVitalparamV4 = "CdaSectionVitalparamV4";
		/// <summary>Имя коллекции CdaVitalparamMeasureV4s.</summary>
		public const string cCdaVitalparamMeasureV4s = "CdaVitalparamMeasureV4s";

		/// <summary>Описание объекта.</summary>
		public const string ObjectDescription = "Группа витальных параметров (Версия 4)";
		

		/// <summary>Мнемоника объекта.</summary>
		public const string _Entity = @"AKUZ.CDA_VITALPARAM_V4";


		/// <summary>
		/// Path keys built from the names above; a renamed constant changes every path made from
		/// it.
		/// </summary>
		public static readonly StepString siaCdaVitalparamV4ID = new StepString(aCdaVitalparamV4ID);
		public static readonly StepString siaMeasureDateTime = new StepString(aMeasureDateTime);

		public static readonly StepString sipCdaSectionVitalparamV4 = new StepString(pCdaSectionVitalparamV4);

		public static readonly StepString sicCdaVitalparamMeasureV4s = new StepString(cCdaVitalparamMeasureV4s);
		#endregion
    }
}
