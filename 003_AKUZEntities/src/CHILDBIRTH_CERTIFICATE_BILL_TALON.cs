using System;

using PriteTra;

using System.Runtime.Serialization;


namespace AKUZ.Entities
{
	/// <summary>
	/// Талон счета родовых сертификатов
	/// </summary>
[Serializable]
	public class CHILDBIRTH_CERTIFICATE_BILL_TALON : AKUZDataObject
	{

#region Fields
		/// <summary>
        /// Идентификатор
        /// </summary>
		public const string aChildbirthCertificateBillTalonID = "ChildbirthCertificateBillTalonID";
		/// <summary>
        /// Код услуги
        /// </summary>
		public const string aErsNumber = "ErsNumber";
		/// <summary>
        /// Стоимость
        /// </summary>
		public const string aPrice = "Price";
		/// <summary>
        /// Тип услуги
        /// </summary>
		public const string chContractServiceType = "ContractServiceType";
		/// <summary>
        /// Счет по сертификатам
        /// </summary>
		public const string pChildbirthCertificateBill = "ChildbirthCertificateBill";
		/// <summary>
        /// Талон сертификата
        /// </summary>
		public const string pChildbirthCertificateTalon = "ChildbirthCertificateTalon";
#endregion

#region Constants
		/// <summary>
        /// Описание класса
        /// </summary>
		public const string ObjectDescription = "Талон счета родовых сертификатов";

		/// <summary>
        /// Название объекта
        /// </summary>
		public const string _Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_BILL_TALON";
#endregion

#region Constructors
		/// <summary>
        /// Конструктор класса
        /// </summary>
		public CHILDBIRTH_CERTIFICATE_BILL_TALON() : 
				base("AKUZ.CHILDBIRTH_CERTIFICATE_BILL_TALON")
		{

		}

		/// <summary>
        /// Только для наследников!
        /// </summary>
        protected CHILDBIRTH_CERTIFICATE_BILL_TALON(string DataName) :
                base(DataName)
        {

        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        protected CHILDBIRTH_CERTIFICATE_BILL_TALON(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {

        }

		/// <summary>
        /// Конструктор класса, используемый при сериализации
        /// </summary>
        protected CHILDBIRTH_CERTIFICATE_BILL_TALON(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {

        }
#endregion

#region Methods
		/// <summary>
        /// Определение метода, возвращающего нужный объект при создании копии.
        /// </summary>
        protected override  PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // The framework calls this when copying a coupon line. It must return this concrete
            // type so that the copy keeps its price, service type and both references.
            return new CHILDBIRTH_CERTIFICATE_BILL_TALON(od, apartment, pkValue);
        }

        /// <summary>
        /// Определение метода, возвращающего нужный объект при создании копии.
        /// </summary>
        protected override  PriteTra.Common.BaseObject KernelGetObject()
        {
            // DataName is passed on instead of the fixed entity name, so a copy made through the
            // protected DataName constructor keeps that data name.
            return new CHILDBIRTH_CERTIFICATE_BILL_TALON(DataName);
        }

		/// <summary>
        /// Возвращает значение поля - Идентификатор
        /// </summary>
        public PriteTra.Common.Fields.GuidField ChildbirthCertificateBillTalonID { get { return (PriteTra.Common.Fields.GuidField)Fields[aChildbirthCertificateBillTalonID]; }
}

/// <summary>
        /// Возвращает значение поля - Код услуги
        /// </summary>
        public PriteTra.Common.Fields.StringField ErsNumber { get { return (PriteTra.Common.Fields.StringField)Fields[aErsNumber]; }
}

/// <summary>
        /// Возвращает значение поля - Стоимость
        /// </summary>
        public PriteTra.Common.Fields.DecimalField Price { get { return (PriteTra.Common.Fields.DecimalField)Fields[aPrice]; }
}

/// <summary>
        /// Возвращает значение поля - Тип услуги
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField ContractServiceType { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chContractServiceType]; }
}

/// <summary>
        /// Возвращает значение поля - Счет по сертификатам
        /// </summary>
        public CHILDBIRTH_CERTIFICATE_BILL ChildbirthCertificateBill
			{
				// This references the bill the line is billed under. The getter only casts the
				// stored value.
				get { return (CHILDBIRTH_CERTIFICATE_BILL)Fields[pChildbirthCertificateBill].Value; }
				// Assigning a different bill moves the line's reference. Nothing here touches the
				// bill's ChildbirthCertificateBillTalons list.
				set { Fields[pChildbirthCertificateBill].Value = value;}
			}
/// <summary>
        /// Возвращает значение поля - Талон сертификата
        /// </summary>
        public CHILDBIRTH_CERTIFICATE_TALON ChildbirthCertificateTalon
			{
				// This references the certificate coupon being billed. The line's own Price and
				// ContractServiceType are stored separately and are not read from it here.
				get { return (CHILDBIRTH_CERTIFICATE_TALON)Fields[pChildbirthCertificateTalon].Value; }
				// The setter stores any CHILDBIRTH_CERTIFICATE_TALON without checking it.
				set { Fields[pChildbirthCertificateTalon].Value = value;}
			}
		/// <summary>
		/// Получить следующий объект с использованием кэширования
		/// </summary>
		/// <param name="isNew">Если true, вернет новый объект</param>
		/// <param name="apartment">Кэш. Может быть null</param>
		public static CHILDBIRTH_CERTIFICATE_BILL_TALON GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the line comes from the global BaseObject factory; otherwise it
			// is created through the given apartment. isNew defaults to true.
			if (apartment == null)
				return (CHILDBIRTH_CERTIFICATE_BILL_TALON)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			
			// This is an explicit cast, so an object of another type throws InvalidCastException
			// rather than yielding null.
			return (CHILDBIRTH_CERTIFICATE_BILL_TALON)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить следующий объект с использованием кэширования
		/// </summary>
		/// <param name="primaryKey">Значение ключевого атрибута</param>
		/// <param name="apartment">Кэш. Может быть null</param>
		public static CHILDBIRTH_CERTIFICATE_BILL_TALON GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// This looks up an existing line by its key. A bool key would bind to the isNew
			// overload, because bool is a closer match than object.
			if (apartment == null)
				return (CHILDBIRTH_CERTIFICATE_BILL_TALON)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			
			return (CHILDBIRTH_CERTIFICATE_BILL_TALON)apartment.GetInstance(_Entity, primaryKey);
		}
#endregion

#region Constants paths

		/// <summary>
        /// Путь к атрибуту - Идентификатор
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaChildbirthCertificateBillTalonID = new PriteTra.Expression.StepString("ChildbirthCertificateBillTalonID");
		/// <summary>
        /// Путь к атрибуту - Код услуги
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaErsNumber = new PriteTra.Expression.StepString("ErsNumber");
		/// <summary>
        /// Путь к атрибуту - Стоимость
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaPrice = new PriteTra.Expression.StepString("Price");
		/// <summary>
        /// Путь к атрибуту - Тип услуги
        /// </summary>
		public static readonly PriteTra.Expression.StepString sichContractServiceType = new PriteTra.Expression.StepString("ContractServiceType");
		/// <summary>
        /// Путь к атрибуту - Счет по сертификатам
        /// </summary>
		public static readonly PriteTra.Expression.StepString sipChildbirthCertificateBill = new PriteTra.Expression.StepString("ChildbirthCertificateBill");
		/// <summary>
        /// Путь к атрибуту - Талон сертификата
        /// </summary>
		public static readonly PriteTra.Expression.StepString sipChildbirthCertificateTalon = new PriteTra.Expression.StepString("ChildbirthCertificateTalon");
#endregion

#region Choices
		/// <summary>
		/// These are the codes held in ContractServiceType. They run from 1 to 4 with no 0: 1 is
		/// pregnancy care, 2 is delivery and postnatal observation, 3 is extra care for pathology,
		/// and 4 is extra care for the child. Renumbering a code changes the meaning of stored
		/// lines.
		/// </summary>
		public static class _ContractServiceType
		{
			/// <summary>
            /// "Ведение беременности"
            /// </summary>
			public const int _1 = 1;
			/// <summary>
            /// "Родовспоможение и послеродовое наблюдение"
            /// </summary>
			public const int _2 = 2;
			/// <summary>
            /// "Доп. объем мед. помощи при патологии"
            /// </summary>
			public const int _3 = 3;
			/// <summary>
            /// "Доп. мед. помощь ребенку"
            /// </summary>
			public const int _4 = 4;
			
		}
		#endregion

	}
}
