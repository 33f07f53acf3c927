using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region Определение Класса CDA_COMPLICATIONS_ART_ONKO_REC

	/// <summary>
	/// Осложнение при ВРТ по справочнику Осложнения лечения онкологических заболеваний
	/// </summary>
	[Serializable()]
	public partial class CDA_COMPLICATIONS_ART_ONKO_REC: AKUZDataObject
	{
		#region ОПИСАНИЕ ОБЪЕКТА для CDA_COMPLICATIONS_ART_ONKO_REC
	
		/// <summary>
        /// ID Осложнения при ВРТ
		/// </summary>
		public const string aCdaComplicationsArtOnkoRecID = "CdaComplicationsArtOnkoRecID";
	
		/// <summary>
        /// Ссылка на Раздел для пользования вспомогательными репродуктивными технологиями
		/// </summary>
		public const string pCdaSectionUseAssistRepTech = "CdaSectionUseAssistRepTech";
	
		/// <summary>
        /// Ссылка на Справочник МКБ
		/// </summary>
		public const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";

		/// <summary>
		/// Declared new, so it hides the base description. Code that names the base type still gets
		/// the base text.
		/// </summary>
		public new const string ObjectDescription = "Осложнение при ВРТ по справочнику Осложнения лечения онкологических заболеваний";
		/// <summary>
		/// This entity name is given to the base constructor and to both GetInstance lookups.
		/// Changing it changes which entity these calls resolve.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_COMPLICATIONS_ART_ONKO_REC";

		#endregion ОПИСАНИЕ ОБЪЕКТА для CDA_COMPLICATIONS_ART_ONKO_REC

		#region Конструкторы

		/// <summary>
		/// Инициализация без параметров - используется в процессе десериализации
		/// </summary>
		public CDA_COMPLICATIONS_ART_ONKO_REC(): base(CDA_COMPLICATIONS_ART_ONKO_REC._Entity)
		{
		}

		/// <summary>
		/// Конструктор для наследников
		/// </summary>
		protected CDA_COMPLICATIONS_ART_ONKO_REC(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Конструктор без параметров (по умолчанию UID-нулевой)
		/// </summary> 
        protected CDA_COMPLICATIONS_ART_ONKO_REC(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected CDA_COMPLICATIONS_ART_ONKO_REC(SerializationInfo info, StreamingContext context) : base(info, context) {}


        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_COMPLICATIONS_ART_ONKO_REC(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes the current DataName, not _Entity. The new object therefore carries this
            // object's data name, including one a subclass constructor supplied.
            return new CDA_COMPLICATIONS_ART_ONKO_REC(DataName);
        }
		#endregion Конструкторы

		#region Типизированный доступ к полям и прттотипам
		/// <summary>
		/// ID Осложнения при ВРТ (Поле)
		/// </summary>
		public GuidField CdaComplicationsArtOnkoRecID
		{
			get { return (GuidField)Fields[aCdaComplicationsArtOnkoRecID]; }
		}

/// <summary>
/// Ссылка на Раздел для пользования вспомогательными репродуктивными технологиями (Прототип поля)
/// </summary>
public CDA_SECTION_USE_ASSIST_REP_TECH CdaSectionUseAssistRepTech
{
	// A null link passes through the cast as null. A value of any other type makes the cast throw.
	get { return (CDA_SECTION_USE_ASSIST_REP_TECH)Fields[pCdaSectionUseAssistRepTech].Value; }
    set { Fields[pCdaSectionUseAssistRepTech].Value = value; }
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
        public static CDA_COMPLICATIONS_ART_ONKO_REC GetInstance(bool isNew = true, Apartment apartment = null)
		{
            if (apartment == null)
            {
                // The direct cast throws InvalidCastException if the inherited lookup returns an
                // object of another type.
                return (CDA_COMPLICATIONS_ART_ONKO_REC)(GetInstance(CDA_COMPLICATIONS_ART_ONKO_REC._Entity, isNew));
            }
            else
            {
                return (CDA_COMPLICATIONS_ART_ONKO_REC)(apartment.GetInstance(CDA_COMPLICATIONS_ART_ONKO_REC._Entity, isNew));
            }
		}

		/// <summary>
		/// Создать объект данного класса с заданным первичным ключом
		/// </summary>
		public static CDA_COMPLICATIONS_ART_ONKO_REC GetInstance(object primaryKey, Apartment apartment = null)
		{
            // GetInstance() and GetInstance(true) both bind to the isNew overload above. A bool
            // primary key must be cast to object to reach this one.
            if (apartment == null)
            {
                return (CDA_COMPLICATIONS_ART_ONKO_REC)(GetInstance(CDA_COMPLICATIONS_ART_ONKO_REC._Entity, primaryKey));
            }
            else
            {
                return (CDA_COMPLICATIONS_ART_ONKO_REC)(apartment.GetInstance(CDA_COMPLICATIONS_ART_ONKO_REC._Entity, primaryKey));
            }
		}

		#endregion

        #region SIModels
        /// <summary>
        /// These literals repeat the field-name constants instead of referencing them. A renamed
        /// field must be changed in both places.
        /// </summary>
        public static readonly StepString siaCdaComplicationsArtOnkoRecID = new StepString ("CdaComplicationsArtOnkoRecID");
        public static readonly StepString sipCdaSectionUseAssistRepTech = new StepString ("CdaSectionUseAssistRepTech");
        public static readonly StepString sipEhrRusRvu1atm49n = new StepString ("EhrRusRvu1atm49n");
        #endregion
	}
	#endregion Определение Класса CDA_COMPLICATIONS_ART_ONKO_REC
}
