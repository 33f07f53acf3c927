using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region Определение Класса CDA_COMPLICATIONS_CODING

	/// <summary>
	/// Кодирование осложнений при проведении медицинской манипуляции
	/// </summary>
	[Serializable()]
	public partial class CDA_COMPLICATIONS_CODING: AKUZDataObject
	{
		#region ОПИСАНИЕ ОБЪЕКТА для CDA_COMPLICATIONS_CODING
	
		/// <summary>
        /// ID Осложнения при проведении медицинской манипуляции
		/// </summary>
		public const string aCdaComplicationsCodingID = "CdaComplicationsCodingID";
	
		/// <summary>
        /// Ссылка на Раздел для неметоды
		/// </summary>
		public const string pCdaSectionNondrug = "CdaSectionNondrug";
	
		/// <summary>
        /// Ссылка на Справочник ФСН Неметоды исследований_лечебно_диагност.процедур и манипуляций
		/// </summary>
		public const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";

		public new const string ObjectDescription = "Кодирование осложнений при проведении медицинской манипуляции";
		/// <summary>
		/// Used as the data name in the public constructor and as the key in both GetInstance
		/// lookups.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_COMPLICATIONS_CODING";

		#endregion ОПИСАНИЕ ОБЪЕКТА для CDA_COMPLICATIONS_CODING

		#region Конструкторы

		/// <summary>
		/// Инициализация без параметров - используется в процессе десериализации
		/// </summary>
		public CDA_COMPLICATIONS_CODING(): base(CDA_COMPLICATIONS_CODING._Entity)
		{
		}

		/// <summary>
		/// Конструктор для наследников
		/// </summary>
		protected CDA_COMPLICATIONS_CODING(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Конструктор без параметров (по умолчанию UID-нулевой)
		/// </summary> 
        protected CDA_COMPLICATIONS_CODING(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected CDA_COMPLICATIONS_CODING(SerializationInfo info, StreamingContext context) : base(info, context) {}


        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Overridden so objects created through this hook are of this type. Without it the
            // inherited implementation would be used.
            return new CDA_COMPLICATIONS_CODING(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_COMPLICATIONS_CODING(DataName);
        }
		#endregion Конструкторы

		#region Типизированный доступ к полям и прттотипам
		/// <summary>
		/// ID Осложнения при проведении медицинской манипуляции (Поле)
		/// </summary>
		public GuidField CdaComplicationsCodingID
		{
			// The cast throws if the field under aCdaComplicationsCodingID has another type. There
			// is no setter, so callers change the value through the returned field.
			get { return (GuidField)Fields[aCdaComplicationsCodingID]; }
		}

/// <summary>
/// Ссылка на Раздел для неметоды (Прототип поля)
/// </summary>
public CDA_SECTION_NONDRUG CdaSectionNondrug
{
	// Reads and writes go through the field's Value. The cast returns null for a null value and
	// throws for any other type.
	get { return (CDA_SECTION_NONDRUG)Fields[pCdaSectionNondrug].Value; }
    set { Fields[pCdaSectionNondrug].Value = value; }
}

/// <summary>
/// Ссылка на Справочник ФСН Неметоды исследований_лечебно_диагност.процедур и манипуляций (Прототип поля)
/// </summary>
public EHR.Entities.EHR_RUS_RVU1ATM49N EhrRusRvu1atm49n
{
	get { return (EHR.Entities.EHR_RUS_RVU1ATM49N)Fields[pEhrRusRvu1atm49n].Value; }
    set { Fields[pEhrRusRvu1atm49n].Value = value; }
}


		#endregion

		#region Методы

        /// <summary>
		/// Создать объект данного класса
		/// </summary>
        public static CDA_COMPLICATIONS_CODING GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A null apartment falls back to the inherited static GetInstance. Any other apartment
            // is asked directly.
            if (apartment == null)
            {
                return (CDA_COMPLICATIONS_CODING)(GetInstance(CDA_COMPLICATIONS_CODING._Entity, isNew));
            }
            else
            {
                return (CDA_COMPLICATIONS_CODING)(apartment.GetInstance(CDA_COMPLICATIONS_CODING._Entity, isNew));
            }
		}

		/// <summary>
		/// Создать объект данного класса с заданным первичным ключом
		/// </summary>
		public static CDA_COMPLICATIONS_CODING GetInstance(object primaryKey, Apartment apartment = null)
		{
            // Reached only with a non-bool key argument, because a bool literal binds to the isNew
            // overload.
            if (apartment == null)
            {
                return (CDA_COMPLICATIONS_CODING)(GetInstance(CDA_COMPLICATIONS_CODING._Entity, primaryKey));
            }
            else
            {
                return (CDA_COMPLICATIONS_CODING)(apartment.GetInstance(CDA_COMPLICATIONS_CODING._Entity, primaryKey));
            }
		}

		#endregion

        #region SIModels
        /// <summary>
        /// The sia/sip prefix follows the a/p prefix of the constant each literal copies. Keep the
        /// text identical to that constant.
        /// </summary>
        public static readonly StepString siaCdaComplicationsCodingID = new StepString ("CdaComplicationsCodingID");
        public static readonly StepString sipCdaSectionNondrug = new StepString ("CdaSectionNondrug");
        public static readonly StepString sipEhrRusRvu1atm49n = new StepString ("EhrRusRvu1atm49n");
        #endregion
	}
	#endregion Определение Класса CDA_COMPLICATIONS_CODING
}
