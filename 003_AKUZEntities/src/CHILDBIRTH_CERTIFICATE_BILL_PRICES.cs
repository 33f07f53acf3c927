using System;

using PriteTra;

using System.Runtime.Serialization;


namespace AKUZ.Entities
{
	/// <summary>
	/// Шаблон расчета стоимости талонов родовых сертификатов
	/// </summary>
[Serializable]
	public class CHILDBIRTH_CERTIFICATE_BILL_PRICES : AKUZDataObject
	{

#region Fields
		/// <summary>
        /// Идентификатор
        /// </summary>
		public const string aChildbirthCertificateBillPricesID = "ChildbirthCertificateBillPricesID";
		/// <summary>
        /// Стоимость первого талона
        /// </summary>
		public const string aTalon1Price = "Talon1Price";
		/// <summary>
        /// Стоимость второго талона
        /// </summary>
		public const string aTalon2Price = "Talon2Price";
		/// <summary>
        /// Стоимость третьего талона (роды в пределах 39-40 недель включительно)
        /// </summary>
		public const string aTalon31Price = "Talon31Price";
		/// <summary>
        /// Стоимость третьего талона (роды не в пределах 39-40 недель включительно)
        /// </summary>
		public const string aTalon32Price = "Talon32Price";
		/// <summary>
        /// Стоимость первого талона (расчет по МСА)
        /// </summary>
		public const string aTalon1MSAPrice = "Talon1MSAPrice";
#endregion

#region Constants
		/// <summary>
        /// Описание класса
        /// </summary>
		public const string ObjectDescription = "Шаблон расчета стоимости талонов родовых сертификатов";

		/// <summary>
        /// Название объекта
        /// </summary>
		public const string _Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_BILL_PRICES";
#endregion

#region Constructors
		/// <summary>
        /// Конструктор класса
        /// </summary>
		public CHILDBIRTH_CERTIFICATE_BILL_PRICES() : 
				base("AKUZ.CHILDBIRTH_CERTIFICATE_BILL_PRICES")
		{

		}

		/// <summary>
        /// Только для наследников!
        /// </summary>
        protected CHILDBIRTH_CERTIFICATE_BILL_PRICES(string DataName) :
                base(DataName)
        {

        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        protected CHILDBIRTH_CERTIFICATE_BILL_PRICES(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {

        }

		/// <summary>
        /// Конструктор класса, используемый при сериализации
        /// </summary>
        protected CHILDBIRTH_CERTIFICATE_BILL_PRICES(SerializationInfo info, StreamingContext context) :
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
            // The framework calls this when copying a price template. It must return this concrete
            // type so that a copy keeps the five price fields and the same description, apartment
            // and key.
            return new CHILDBIRTH_CERTIFICATE_BILL_PRICES(od, apartment, pkValue);
        }

        /// <summary>
        /// Определение метода, возвращающего нужный объект при создании копии.
        /// </summary>
        protected override  PriteTra.Common.BaseObject KernelGetObject()
        {
            // DataName is passed on instead of the fixed entity name, so a copy made through the
            // protected DataName constructor keeps that data name.
            return new CHILDBIRTH_CERTIFICATE_BILL_PRICES(DataName);
        }

		/// <summary>
        /// Возвращает значение поля - Идентификатор
        /// </summary>
        public PriteTra.Common.Fields.GuidField ChildbirthCertificateBillPricesID { get { return (PriteTra.Common.Fields.GuidField)Fields[aChildbirthCertificateBillPricesID]; }
}

/// <summary>
        /// Возвращает значение поля - Стоимость первого талона
        /// </summary>
        public PriteTra.Common.Fields.DecimalField Talon1Price { get { return (PriteTra.Common.Fields.DecimalField)Fields[aTalon1Price]; }
}

/// <summary>
        /// Возвращает значение поля - Стоимость второго талона
        /// </summary>
        public PriteTra.Common.Fields.DecimalField Talon2Price { get { return (PriteTra.Common.Fields.DecimalField)Fields[aTalon2Price]; }
}

/// <summary>
        /// Возвращает значение поля - Стоимость третьего талона (роды в пределах 39-40 недель включительно)
        /// </summary>
        public PriteTra.Common.Fields.DecimalField Talon31Price { get { return (PriteTra.Common.Fields.DecimalField)Fields[aTalon31Price]; }
}

/// <summary>
        /// Возвращает значение поля - Стоимость третьего талона (роды не в пределах 39-40 недель включительно)
        /// </summary>
        public PriteTra.Common.Fields.DecimalField Talon32Price { get { return (PriteTra.Common.Fields.DecimalField)Fields[aTalon32Price]; }
}

/// <summary>
        /// Возвращает значение поля - Стоимость первого талона (расчет по МСА)
        /// </summary>
        public PriteTra.Common.Fields.DecimalField Talon1MSAPrice { get { return (PriteTra.Common.Fields.DecimalField)Fields[aTalon1MSAPrice]; }
}

		/// <summary>
		/// Получить следующий объект с использованием кэширования
		/// </summary>
		/// <param name="isNew">Если true, вернет новый объект</param>
		/// <param name="apartment">Кэш. Может быть null</param>
		public static CHILDBIRTH_CERTIFICATE_BILL_PRICES GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the template comes from the global BaseObject factory; otherwise
			// it is created through the given apartment. isNew defaults to true.
			if (apartment == null)
				return (CHILDBIRTH_CERTIFICATE_BILL_PRICES)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			
			// This is an explicit cast, so an object of another type throws InvalidCastException
			// rather than yielding null.
			return (CHILDBIRTH_CERTIFICATE_BILL_PRICES)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить следующий объект с использованием кэширования
		/// </summary>
		/// <param name="primaryKey">Значение ключевого атрибута</param>
		/// <param name="apartment">Кэш. Может быть null</param>
		public static CHILDBIRTH_CERTIFICATE_BILL_PRICES GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// This looks up an existing template by its key under the same null-apartment rule. A
			// bool key would bind to the isNew overload, because bool is a closer match than
			// object.
			if (apartment == null)
				return (CHILDBIRTH_CERTIFICATE_BILL_PRICES)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			
			// The price fields are decimals. The third coupon has two prices, one for delivery
			// within weeks 39–40 inclusive and one for delivery outside that range, so whatever
			// picks a price has to know the delivery term.
			return (CHILDBIRTH_CERTIFICATE_BILL_PRICES)apartment.GetInstance(_Entity, primaryKey);
		}
#endregion

#region Constants paths

		/// <summary>
        /// Путь к атрибуту - Идентификатор
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaChildbirthCertificateBillPricesID = new PriteTra.Expression.StepString("ChildbirthCertificateBillPricesID");
		/// <summary>
        /// Путь к атрибуту - Стоимость первого талона
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaTalon1Price = new PriteTra.Expression.StepString("Talon1Price");
		/// <summary>
        /// Путь к атрибуту - Стоимость второго талона
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaTalon2Price = new PriteTra.Expression.StepString("Talon2Price");
		/// <summary>
        /// Путь к атрибуту - Стоимость третьего талона (роды в пределах 39-40 недель включительно)
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaTalon31Price = new PriteTra.Expression.StepString("Talon31Price");
		/// <summary>
        /// Путь к атрибуту - Стоимость третьего талона (роды не в пределах 39-40 недель включительно)
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaTalon32Price = new PriteTra.Expression.StepString("Talon32Price");
		/// <summary>
        /// Путь к атрибуту - Стоимость первого талона (расчет по МСА)
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaTalon1MSAPrice = new PriteTra.Expression.StepString("Talon1MSAPrice");
#endregion

	}
}
