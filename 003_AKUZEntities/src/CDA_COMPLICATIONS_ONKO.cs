using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region Определение Класса CDA_COMPLICATIONS_ONKO

	/// <summary>
	/// Осложнение по справочнику заболеваний
	/// </summary>
	[Serializable()]
	public partial class CDA_COMPLICATIONS_ONKO: AKUZDataObject
	{
		#region ОПИСАНИЕ ОБЪЕКТА для CDA_COMPLICATIONS_ONKO
	
		/// <summary>
        /// ID Осложнения по справочнику заболеваний
		/// </summary>
		public const string aCdaComplicationsOnkoID = "CdaComplicationsOnkoID";
	
		/// <summary>
        /// Ссылка на Сведения о состоянии пациента с патологией беременности или стоящей в списке родильниц/родивших
		/// </summary>
		public const string pCdaPregnancyBirth = "CdaPregnancyBirth";
	
		/// <summary>
        /// Ссылка на Справочник МКБ
		/// </summary>
		public const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";

		public new const string ObjectDescription = "Осложнение по справочнику заболеваний";
		/// <summary>
		/// Passed to the base constructor and to both GetInstance lookups, so it decides which
		/// entity they return.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_COMPLICATIONS_ONKO";

		#endregion ОПИСАНИЕ ОБЪЕКТА для CDA_COMPLICATIONS_ONKO

		#region Конструкторы

		/// <summary>
		/// Инициализация без параметров - используется в процессе десериализации
		/// </summary>
		public CDA_COMPLICATIONS_ONKO(): base(CDA_COMPLICATIONS_ONKO._Entity)
		{
		}

		/// <summary>
		/// Конструктор для наследников
		/// </summary>
		protected CDA_COMPLICATIONS_ONKO(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Конструктор без параметров (по умолчанию UID-нулевой)
		/// </summary> 
        protected CDA_COMPLICATIONS_ONKO(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected CDA_COMPLICATIONS_ONKO(SerializationInfo info, StreamingContext context) : base(info, context) {}


        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Makes this hook yield this type rather than whatever the inherited implementation
            // builds.
            return new CDA_COMPLICATIONS_ONKO(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Uses DataName instead of _Entity, so the new object keeps this instance's data name.
            return new CDA_COMPLICATIONS_ONKO(DataName);
        }
		#endregion Конструкторы

		#region Типизированный доступ к полям и прттотипам
		/// <summary>
		/// ID Осложнения по справочнику заболеваний (Поле)
		/// </summary>
		public GuidField CdaComplicationsOnkoID
		{
			// The cast throws if the field registered under this name is not a GuidField.
			get { return (GuidField)Fields[aCdaComplicationsOnkoID]; }
		}

/// <summary>
/// Ссылка на Сведения о состоянии пациента с патологией беременности или стоящей в списке родильниц/родивших (Прототип поля)
/// </summary>
public CDA_PREGNANCY_BIRTH CdaPregnancyBirth
{
	// Both links share this pattern: a null Value reads as null, and a Value of another type
	// throws on the cast.
	get { return (CDA_PREGNANCY_BIRTH)Fields[pCdaPregnancyBirth].Value; }
    set { Fields[pCdaPregnancyBirth].Value = value; }
}

/// <summary>
/// Ссылка на Справочник МКБ (Прототип поля)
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
        public static CDA_COMPLICATIONS_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // The apartment is optional. Null routes the call to the inherited static lookup.
            if (apartment == null)
            {
                // The direct cast throws, rather than returning null, when the lookup yields
                // another type.
                return (CDA_COMPLICATIONS_ONKO)(GetInstance(CDA_COMPLICATIONS_ONKO._Entity, isNew));
            }
            else
            {
                return (CDA_COMPLICATIONS_ONKO)(apartment.GetInstance(CDA_COMPLICATIONS_ONKO._Entity, isNew));
            }
		}

		/// <summary>
		/// Создать объект данного класса с заданным первичным ключом
		/// </summary>
		public static CDA_COMPLICATIONS_ONKO GetInstance(object primaryKey, Apartment apartment = null)
		{
            // GetInstance() with no arguments binds to the isNew overload, since only that
            // overload has defaults for every parameter.
            if (apartment == null)
            {
                return (CDA_COMPLICATIONS_ONKO)(GetInstance(CDA_COMPLICATIONS_ONKO._Entity, primaryKey));
            }
            else
            {
                return (CDA_COMPLICATIONS_ONKO)(apartment.GetInstance(CDA_COMPLICATIONS_ONKO._Entity, primaryKey));
            }
		}

		#endregion

        #region SIModels
        /// <summary>
        /// These literals are copied from the constants above. Keep them identical when a field is
        /// renamed.
        /// </summary>
        public static readonly StepString siaCdaComplicationsOnkoID = new StepString ("CdaComplicationsOnkoID");
        public static readonly StepString sipCdaPregnancyBirth = new StepString ("CdaPregnancyBirth");
        public static readonly StepString sipEhrRusRvu1atm49n = new StepString ("EhrRusRvu1atm49n");
        #endregion
	}
	#endregion Определение Класса CDA_COMPLICATIONS_ONKO
}
