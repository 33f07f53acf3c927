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
	/// Представляет объект "Витальный параметр (Показатели медосмотра)".
    /// </summary>
	[Serializable]
	public class CDA_VITALPARAM_MEDEXAMINFO : CDA_VITALPARAM_CHILD
	{
		#region Методы: Доступа к данным

		/// <summary>
		/// Создает новый объект
		/// </summary>
		public CDA_VITALPARAM_MEDEXAMINFO() : 
			base(_Entity)
		{}

		/// <summary>
		/// Создает новый объект
		/// <param name="DataName">Мнемоника объекта.</param>
		/// </summary>
		protected CDA_VITALPARAM_MEDEXAMINFO(string DataName) : base(DataName)
		{}

		/// <summary>
		/// Создает новый объет по заданному описанию, приложению и значению первичного ключа.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Приложение владелец объекта.</param>
		/// <param name="pkValue">Значение первичного ключа.</param>
		protected CDA_VITALPARAM_MEDEXAMINFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
        

	    /// <summary>
		/// Конструктор для создания объекта во время десериализации
		/// </summary>
		/// <param name="info">Данные сериализации.</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_VITALPARAM_MEDEXAMINFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// Factory override: objects built from a description come back as this type, not as
			// the CDA_VITALPARAM_CHILD base.
			return new CDA_VITALPARAM_MEDEXAMINFO(od, apartment, pkValue);
        }

		/// <summary>Создает новый объект</summary>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current mnemonic, so copies made by a subclass retain its entity name.
			return new CDA_VITALPARAM_MEDEXAMINFO(this.DataName);
		}
		#endregion

		#region Поля: Атрибуты
		/// <summary>
		/// Референсный интервал (Описание) - Описание интервала значений для норммы.
		/// </summary>
		public StringField RefIntervalDescription
		{
			// Free text, unlike the decimal bounds of CDA_VITAL_PARAM. No format is imposed on it
			// here.
			get { return (StringField)base.Fields[aRefIntervalDescription]; }
		}

		/// <summary>
		/// Референсный интервал (значение) текст - Значение интервала значений для нормы.
		/// </summary>
		public StringField RefIntervalValue
		{
			// Also text, so a value such as "3.5-5.0" is stored as written and never compared
			// numerically.
			get { return (StringField)base.Fields[aRefIntervalValue]; }
		}
		#endregion

		#region Поля: Ассоциации
		/// <summary>
		/// Свойство - Витальные параметры медосмотра.
		/// </summary>
		new public CDA_VITALPARAMS_MEDEXAMINFO CdaVitalparamsMedexaminfo
		{
			// `new` hides the base member with a typed one. A caller holding a
			// CDA_VITALPARAM_CHILD reference reaches the base member, not this property.
			get { return (CDA_VITALPARAMS_MEDEXAMINFO)base.Fields[pCdaVitalparamsMedexaminfo].Value; }
			set { base.Fields[pCdaVitalparamsMedexaminfo].Value = value; }
		}

		/// <summary>
		/// Свойство - Референсный  интервал (Единицы измерения,код).
		/// </summary>
		new public EHR.Entities.EHR_RUS_S0JLHGTLBJ RefIntervalEhrRusS0JLHGTLBJ
		{
			// The same hiding rule applies to this link: only a reference typed as this class sees
			// the property.
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)base.Fields[pRefIntervalEhrRusS0JLHGTLBJ].Value; }
			set { base.Fields[pRefIntervalEhrRusS0JLHGTLBJ].Value = value; }
		}
		#endregion

		#region Методы: Общие
		/// <summary>
		/// Получает объект класса
		/// </summary>
		/// <param name="isNew"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_VITALPARAM_MEDEXAMINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the default BaseObject lookup; otherwise the object is bound
			// to the given apartment.
			if (apartment == null)
				return (CDA_VITALPARAM_MEDEXAMINFO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VITALPARAM_MEDEXAMINFO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>Получает объект класса по первичному ключу</summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_VITALPARAM_MEDEXAMINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAM_MEDEXAMINFO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITALPARAM_MEDEXAMINFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Псевдонимы
		/// <summary>Имя атрибута RefIntervalDescription.</summary>
		public const string aRefIntervalDescription = "RefIntervalDescription";
		/// <summary>Имя атрибута RefIntervalValue.</summary>
		public const string aRefIntervalValue = "RefIntervalValue";
		/// <summary>Имя ассоциации CdaVitalparamsMedexaminfo.</summary>
		public const string pCdaVitalparamsMedexaminfo = "CdaVitalparamsMedexaminfo";
		/// <summary>Имя ассоциации RefIntervalEhrRusS0JLHGTLBJ.</summary>
		public const string pRefIntervalEhrRusS0JLHGTLBJ = "RefIntervalEhrRusS0JLHGTLBJ";

		/// <summary>Описание объекта.</summary>
		public const string ObjectDescription = "Витальный параметр";
		

		/// <summary>Мнемоника объекта.</summary>
		public const string _Entity = @"AKUZ.CDA_VITALPARAM_MEDEXAMINFO";


		/// <summary>
		/// Path keys for the names above. ObjectDescription matches CDA_VITAL_PARAM's text, so only
		/// _Entity tells the two entities apart.
		/// </summary>
		public static readonly StepString siaRefIntervalDescription = new StepString(aRefIntervalDescription);
		public static readonly StepString siaRefIntervalValue = new StepString(aRefIntervalValue);

		public static readonly StepString sipCdaVitalparamsMedexaminfo = new StepString(pCdaVitalparamsMedexaminfo);
		public static readonly StepString sipRefIntervalEhrRusS0JLHGTLBJ = new StepString(pRefIntervalEhrRusS0JLHGTLBJ);
		#endregion
    }
}
