namespace AKUZ.Entities
{
    using PriteTra.Common;
    using PriteTra.Description;
    using STOR.Entities;
    using System;
    using System.Runtime.Serialization;
    using VCLib.Entities;

    /// <summary>
    /// Расходная накладная на пациентов.
    /// </summary>
    [Serializable]
    public class INVOICE_WRITE_OFF_ON_PATIENT : STORAGE_INVOICE
    {

		/// <summary>
		/// Имя объекта
		/// </summary>
		public new const string _Entity = "AKUZ.INVOICE_WRITE_OFF_ON_PATIENT";

        /// <summary>
        /// Объект описан
        /// </summary>
        public new const string ObjectDescription = "Накладная списания на пациентов";

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public INVOICE_WRITE_OFF_ON_PATIENT() : base("AKUZ.INVOICE_WRITE_OFF_ON_PATIENT")
        {
        }

        /// <summary>
        /// Keeps the data name a caller passes, letting a subclass reuse this class under its own
        /// entity name.
        /// </summary>
        protected INVOICE_WRITE_OFF_ON_PATIENT(string DataName) : base(DataName)
        {
        }

        protected INVOICE_WRITE_OFF_ON_PATIENT(IObjectDescription od
            , Apartment apartment
            , object pkValue) : base(od
                , apartment
                , pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; [Serializable] types need it so that field values come back
        /// through the base class.
        /// </summary>
        protected INVOICE_WRITE_OFF_ON_PATIENT(SerializationInfo info
            , StreamingContext context) : base(info
                , context)
        {
        }

        #region " BaseObject overriden methods "

        /// <summary>
        /// Абстрактный метод фабрики объекта ядра.
        /// </summary>
		/// <param name="od">Object description</param>
		/// <param name="apartment">Error Storage</param>
		/// <param name="pkValue">Primary key value</param>
		/// <returns> BaseObject object </returns>
        protected override BaseObject KernelGetObject(IObjectDescription od
            , Apartment apartment
            , object pkValue)
        {
            // Must build this same type, or invoices the kernel loads by key would skip the
            // Initialize override below.
            return new INVOICE_WRITE_OFF_ON_PATIENT(od, apartment, pkValue);
        }

        /// <summary>
        /// Абстрактный метод фабрики объекта ядра.
        /// </summary>
		/// <returns>Объект BaseObject</returns>
        protected override BaseObject KernelGetObject()
        {
            return new INVOICE_WRITE_OFF_ON_PATIENT(DataName);
        }
        #endregion

        // static object singleton getters

        /// <summary>
        /// Статический метод фабрики объекта, 
		/// который возвращает объект из Pool объекто для данного аппартамента
        /// </summary>
        /// <param name="isNew">true когда создается новый объект</param>
        /// <param name="apartment">Аппартамент Ядра</param>
		/// <returns>Объект BaseObject</returns>
        public static INVOICE_WRITE_OFF_ON_PATIENT GetInstance(bool isNew = true
            , Apartment apartment = null)
        {
            // With no apartment the shared static factory is used; otherwise the invoice comes
            // from that apartment, and the cast fails if _Entity maps to another type.
            return (INVOICE_WRITE_OFF_ON_PATIENT)(apartment == null
            ? GetInstance(_Entity, isNew)
            : apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>
        /// Статический метод фабрики объекта, 
		/// который возвращает объект из Pool объекто для данного аппартамента
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Аппартамент Ядра</param>
		/// <returns>Объект BaseObject</returns>
        public static INVOICE_WRITE_OFF_ON_PATIENT GetInstance(object primaryKey
            , Apartment apartment = null)
        {
            // The key lookup follows the same apartment rule as the isNew overload.
            return (INVOICE_WRITE_OFF_ON_PATIENT)(apartment == null
                ? GetInstance(_Entity, primaryKey)
                : apartment.GetInstance(_Entity, primaryKey));
        }


        /// <summary>
        /// Picks a marking scheme from the local storage settings once the base defaults are set.
        /// </summary>
        protected override void Initialize()
        {
            // Runs first, so the scheme chosen here overrides whatever the base class set up.
            base.Initialize();
			// The null check keeps the later Mark and WriteOffType reads from failing; with no
			// storage configured or marking off, MarkSchemes stays as the base left it.
			if (STOR.Entities.LocalConfiguration.Storage != null && STOR.Entities.LocalConfiguration.Storage.Mark.Value)
			{
				// WriteOffType 2 takes scheme 10531; every other value takes 531. The scheme is
				// fetched through this invoice's own apartment.
				if (STOR.Entities.LocalConfiguration.Storage.WriteOffType.Value == 2) MarkSchemes = (MARK_SCHEMES) Apartment.GetInstance("STOR.MARK_SCHEMES", 10531); // Объекты забредированы из ЭР
			    else MarkSchemes = (MARK_SCHEMES)Apartment.GetInstance("STOR.MARK_SCHEMES", 531); // Объекты забредированы
			}
		}
    }
}
