using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region Определение Класса CDA_COMPLICATIONS_MKB

	/// <summary>
	/// Осложнение по МКБ
	/// </summary>
	[Serializable()]
	public partial class CDA_COMPLICATIONS_MKB: AKUZDataObject
	{
		#region ОПИСАНИЕ ОБЪЕКТА для CDA_COMPLICATIONS_MKB
	
		/// <summary>
        /// ID Осложнения по МКБ
		/// </summary>
		public const string aCdaComplicationsMkbID = "CdaComplicationsMkbID";
	
		/// <summary>
        /// Код МКБ
		/// </summary>
		public const string aMKBCode = "MKBCode";
	
		/// <summary>
        /// Описание МКБ
		/// </summary>
		public const string aMKBDesc = "MKBDesc";
	
		/// <summary>
        /// Ссылка на Сведения о состоянии пациента с патологией беременности или стоящей в списке родильниц/родивших
		/// </summary>
		public const string pCdaPregnancyBirth = "CdaPregnancyBirth";

		public new const string ObjectDescription = "Осложнение по МКБ";
		/// <summary>
		/// Key for the base constructor and both GetInstance calls. The casts in those methods fail
		/// if the key resolves to another type.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_COMPLICATIONS_MKB";

		#endregion ОПИСАНИЕ ОБЪЕКТА для CDA_COMPLICATIONS_MKB

		#region Конструкторы

		/// <summary>
		/// Инициализация без параметров - используется в процессе десериализации
		/// </summary>
		public CDA_COMPLICATIONS_MKB(): base(CDA_COMPLICATIONS_MKB._Entity)
		{
		}

		/// <summary>
		/// Конструктор для наследников
		/// </summary>
		protected CDA_COMPLICATIONS_MKB(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Конструктор без параметров (по умолчанию UID-нулевой)
		/// </summary> 
        protected CDA_COMPLICATIONS_MKB(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected CDA_COMPLICATIONS_MKB(SerializationInfo info, StreamingContext context) : base(info, context) {}


        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_COMPLICATIONS_MKB(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Hands on this object's DataName, so the copy keeps the data name this object was
            // built with rather than always _Entity.
            return new CDA_COMPLICATIONS_MKB(DataName);
        }
		#endregion Конструкторы

		#region Типизированный доступ к полям и прттотипам
		/// <summary>
		/// ID Осложнения по МКБ (Поле)
		/// </summary>
		public GuidField CdaComplicationsMkbID
		{
			get { return (GuidField)Fields[aCdaComplicationsMkbID]; }
		}

		/// <summary>
		/// Код МКБ (Поле)
		/// </summary>
		public StringField MKBCode
		{
			// Both MKB fields are StringField accessors with no setter, so writes go through the
			// returned field. The cast throws if the registered field is not a StringField.
			get { return (StringField)Fields[aMKBCode]; }
		}

		/// <summary>
		/// Описание МКБ (Поле)
		/// </summary>
		public StringField MKBDesc
		{
			get { return (StringField)Fields[aMKBDesc]; }
		}

/// <summary>
/// Ссылка на Сведения о состоянии пациента с патологией беременности или стоящей в списке родильниц/родивших (Прототип поля)
/// </summary>
public CDA_PREGNANCY_BIRTH CdaPregnancyBirth
{
	// A null Value reads back as null. A value of another type makes the getter throw.
	get { return (CDA_PREGNANCY_BIRTH)Fields[pCdaPregnancyBirth].Value; }
    set { Fields[pCdaPregnancyBirth].Value = value; }
}


		#endregion

		#region Методы

        /// <summary>
		/// Создать объект данного класса
		/// </summary>
        public static CDA_COMPLICATIONS_MKB GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // Without an apartment the inherited static GetInstance is used. Otherwise the call
            // goes to the given apartment.
            if (apartment == null)
            {
                return (CDA_COMPLICATIONS_MKB)(GetInstance(CDA_COMPLICATIONS_MKB._Entity, isNew));
            }
            else
            {
                return (CDA_COMPLICATIONS_MKB)(apartment.GetInstance(CDA_COMPLICATIONS_MKB._Entity, isNew));
            }
		}

		/// <summary>
		/// Создать объект данного класса с заданным первичным ключом
		/// </summary>
		public static CDA_COMPLICATIONS_MKB GetInstance(object primaryKey, Apartment apartment = null)
		{
            // A bool key cannot reach this overload without a cast to object, since bool arguments
            // bind to the isNew overload.
            if (apartment == null)
            {
                return (CDA_COMPLICATIONS_MKB)(GetInstance(CDA_COMPLICATIONS_MKB._Entity, primaryKey));
            }
            else
            {
                return (CDA_COMPLICATIONS_MKB)(apartment.GetInstance(CDA_COMPLICATIONS_MKB._Entity, primaryKey));
            }
		}

		#endregion

        #region SIModels
        /// <summary>
        /// Each literal duplicates a field-name constant above, so a rename must touch both.
        /// </summary>
        public static readonly StepString siaCdaComplicationsMkbID = new StepString ("CdaComplicationsMkbID");
        public static readonly StepString siaMKBCode = new StepString ("MKBCode");
        public static readonly StepString siaMKBDesc = new StepString ("MKBDesc");
        public static readonly StepString sipCdaPregnancyBirth = new StepString ("CdaPregnancyBirth");
        #endregion
	}
	#endregion Определение Класса CDA_COMPLICATIONS_MKB
}
