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
	/// Представляет объект "Витальный параметр".
    /// </summary>
	[Serializable]
	public class CDA_VITAL_PARAM : AKUZDataObject
	{
		#region Методы: Доступа к данным

		/// <summary>
		/// Создает новый объект
		/// </summary>
		public CDA_VITAL_PARAM() : 
			base(_Entity)
		{}

		/// <summary>
		/// Создает новый объект
		/// <param name="DataName">Мнемоника объекта.</param>
		/// </summary>
		protected CDA_VITAL_PARAM(string DataName) : base(DataName)
		{}

		/// <summary>
		/// Создает новый объет по заданному описанию, приложению и значению первичного ключа.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Приложение владелец объекта.</param>
		/// <param name="pkValue">Значение первичного ключа.</param>
		protected CDA_VITAL_PARAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
        

	    /// <summary>
		/// Конструктор для создания объекта во время десериализации
		/// </summary>
		/// <param name="info">Данные сериализации.</param>
		/// <param name="context">Контекст сериализации</param>
		protected CDA_VITAL_PARAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			return new CDA_VITAL_PARAM(od, apartment, pkValue);
        }

		/// <summary>Создает новый объект</summary>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current mnemonic, so copies made through a subclass retain its entity
			// name.
			return new CDA_VITAL_PARAM(this.DataName);
		}
		#endregion

		#region Поля: Атрибуты
		/// <summary>
		/// Свойство - УИ Витального параметра.
		/// </summary>
		public GuidField CdaVitalParamID
		{
			get { return (GuidField)base.Fields[aCdaVitalParamID]; }
		}

		/// <summary>
		/// Свойство - Числовое значение параметра.
		/// </summary>
		public DecimalField ParamValue
		{
			// The value and both reference bounds are independent decimal fields; nothing in this
			// class relates them to each other.
			get { return (DecimalField)base.Fields[aParamValue]; }
		}

		/// <summary>
		/// Свойство - Значение из диапазона "от" для значения диапазона.
		/// </summary>
		public DecimalField RefIntervalFrom
		{
			// Lower bound of the reference range, stored apart from its unit link.
			get { return (DecimalField)base.Fields[aRefIntervalFrom]; }
		}

		/// <summary>
		/// Свойство - Значение из диапазона "до" для значения диапазона.
		/// </summary>
		public DecimalField RefIntervalTo
		{
			get { return (DecimalField)base.Fields[aRefIntervalTo]; }
		}

		/// <summary>
		/// Свойство - Порядок следования витального параметра.
		/// </summary>
		public IntField Number
		{
			// Order kept as an integer. The EhrRusHernvl27b8 link carries the same description,
			// and the two are stored independently.
			get { return (IntField)base.Fields[aNumber]; }
		}
		#endregion

		#region Поля: Ассоциации
		/// <summary>
		/// Свойство - Описание витального параметра.
		/// </summary>
		public CDA_VITAL_PARAMETERS_CODING CdaVitalParametersCoding
		{
			// A reference to a coding object; reads null when unset.
			get { return (CDA_VITAL_PARAMETERS_CODING)base.Fields[pCdaVitalParametersCoding].Value; }
			set { base.Fields[pCdaVitalParametersCoding].Value = value; }
		}

		/// <summary>
		/// Свойство - Единица измерения витального параметра.
		/// </summary>
		public EHR.Entities.EHR_RUS_672CB5S1Q8 EhrRus672CB5S1Q8
		{
			get { return (EHR.Entities.EHR_RUS_672CB5S1Q8)base.Fields[pEhrRus672CB5S1Q8].Value; }
			set { base.Fields[pEhrRus672CB5S1Q8].Value = value; }
		}

		/// <summary>
		/// Свойство - Единица измерения референсного интевала.
		/// </summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			// Two links target EHR_RUS_S0JLHGTLBJ through separate keys, so setting one leaves the
			// other unchanged.
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)base.Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { base.Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}

		/// <summary>
		/// Свойство - Диапазон для числового значения.
		/// </summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJInterval
		{
			// The second link to the same type, stored under its own association name.
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)base.Fields[pEhrRusS0JLHGTLBJInterval].Value; }
			set { base.Fields[pEhrRusS0JLHGTLBJInterval].Value = value; }
		}

		/// <summary>
		/// Свойство - Порядок следования витального параметра.
		/// </summary>
		public EHR.Entities.EHR_RUS_HERNVL27B8 EhrRusHernvl27b8
		{
			get { return (EHR.Entities.EHR_RUS_HERNVL27B8)base.Fields[pEhrRusHernvl27b8].Value; }
			set { base.Fields[pEhrRusHernvl27b8].Value = value; }
		}
		#endregion

		#region Методы: Общие
		/// <summary>
		/// Получает объект класса
		/// </summary>
		/// <param name="isNew"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_VITAL_PARAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the default BaseObject lookup; otherwise the object belongs to
			// the given apartment.
			if (apartment == null)
				return (CDA_VITAL_PARAM)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VITAL_PARAM)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>Получает объект класса по первичному ключу</summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_VITAL_PARAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key lookup following the same apartment rule.
			if (apartment == null)
				return (CDA_VITAL_PARAM)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITAL_PARAM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Псевдонимы
		/// <summary>Имя атрибута CdaVitalParamID.</summary>
		public const string aCdaVitalParamID = "CdaVitalParamID";
		/// <summary>Имя атрибута ParamValue.</summary>
		public const string aParamValue = "ParamValue";
		/// <summary>Имя атрибута RefIntervalFrom.</summary>
		public const string aRefIntervalFrom = "RefIntervalFrom";
		/// <summary>Имя атрибута RefIntervalTo.</summary>
		public const string aRefIntervalTo = "RefIntervalTo";
		/// <summary>Имя атрибута Number.</summary>
		public const string aNumber = "Number";
		/// <summary>Имя ассоциации CdaVitalParametersCoding.</summary>
		public const string pCdaVitalParametersCoding = "CdaVitalParametersCoding";
		/// <summary>Имя ассоциации EhrRus672CB5S1Q8.</summary>
		public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";
		/// <summary>Имя ассоциации EhrRusS0JLHGTLBJ.</summary>
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		/// <summary>Имя ассоциации EhrRusS0JLHGTLBJInterval.</summary>
		public const string pEhrRusS0JLHGTLBJInterval = "EhrRusS0JLHGTLBJInterval";
		/// <summary>Имя ассоциации EhrRusHernvl27b8.</summary>
		public const string pEhrRusHernvl27b8 = "EhrRusHernvl27b8";

		/// <summary>Описание объекта.</summary>
		public const string ObjectDescription = "Витальный параметр";
		

		/// <summary>Мнемоника объекта.</summary>
		public const string _Entity = @"AKUZ.CDA_VITAL_PARAM";


		/// <summary>
		/// Path keys for the names above. This class has no InternalValidate override, so only base
		/// checks apply to these fields.
		/// </summary>
		public static readonly StepString siaCdaVitalParamID = new StepString(aCdaVitalParamID);
		public static readonly StepString siaParamValue = new StepString(aParamValue);
		public static readonly StepString siaRefIntervalFrom = new StepString(aRefIntervalFrom);
		public static readonly StepString siaRefIntervalTo = new StepString(aRefIntervalTo);
		public static readonly StepString siaNumber = new StepString(aNumber);

		/// <summary>
		/// Association keys: one per link, including two for the same target type.
		/// </summary>
		public static readonly StepString sipCdaVitalParametersCoding = new StepString(pCdaVitalParametersCoding);
		public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString(pEhrRus672CB5S1Q8);
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
		public static readonly StepString sipEhrRusS0JLHGTLBJInterval = new StepString(pEhrRusS0JLHGTLBJInterval);
		public static readonly StepString sipEhrRusHernvl27b8 = new StepString(pEhrRusHernvl27b8);
		#endregion
    }
}
