/*
 * Defines the execution-without-storage entity. It holds a Guid key, serial and lot strings, a
 * decimal amount and price, an expiration date, payment and package type strings, and references
 * to a DEST_EXECUTE_DRUG_BARCODE, a bill of goods from PHARM.Entities and a REMAINS_FROM_DALLENIA.
 * Every value lives in the base class's Fields collection under the string keys declared below.
 * Typed properties give field objects for attributes and entities for references. GetInstance
 * resolves or creates instances in the default scope or in a chosen Apartment. No Initialize
 * override appears here, so new instances get only what the base class sets.
 */
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using System;

namespace AKUZ.Entities
{
	#region Entity PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE

	/// <summary>
	/// Выполнение назначения без склада
	/// </summary>
	[Serializable]
	public partial class PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE : AKUZDataObject
	{
		#region Аттрибуты
		/// <summary>
		/// Keys into Fields. The a-prefixed keys back field-object properties and the p-prefixed
		/// keys back entity references, and each has a StepString twin at the end of the class.
		/// </summary>
		public const string aPatientAppointmentExecutionWithoutStorageID = "PatientAppointmentExecutionWithoutStorageID";
		public const string aSerial = "Serial";
		public const string aLotNumber = "LotNumber";
		public const string aAmount = "Amount";
		public const string aPrice = "Price";
		public const string aExpirationDate = "ExpirationDate";
		public const string aPaymentType = "PaymentType";
		public const string aPackageType = "PackageType";
		public const string pDestExecuteDrugBarcode = "DestExecuteDrugBarcode";
		public const string pBillOfGoods = "BillOfGoods";
		public const string pRemainsFromDallenia = "RemainsFromDallenia";
		#endregion


		#region Описание объекта

		public const string ObjectDescription = "Выполнение назначения без склада";

		#endregion

		/// <summary>
		/// Must equal the literal in the parameterless constructor, since GetInstance looks objects
		/// up by this name.
		/// </summary>
		public const string _Entity = "AKUZ.PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE";

		public PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE(): base("AKUZ.PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE")
		{}

		protected PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE(string DataName): base(DataName)
		{}

		/// <summary>
		/// Used by the first KernelGetObject override to bind an instance to a description, an
		/// apartment and a primary-key value.
		/// </summary>
		protected PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{}

		///<exclude/>
		protected PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE(System.Runtime.Serialization.SerializationInfo info, 
					System.Runtime.Serialization.StreamingContext context) : 
					base(info, context)
		{}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets base-class code that creates objects through this override obtain this concrete
			// type, which the casts in GetInstance depend on.
			return new PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Produces a blank instance carrying this object's DataName rather than the fixed
			// entity name.
			return new PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE(this.DataName);
		}
		#region Типизированный доступ к аттрибутам

		public GuidField PatientAppointmentExecutionWithoutStorageID
		{ 
			get 
			{
				// Returns the GuidField itself, and the key is read through its Value. The same
				// pattern holds for every attribute property below.
				return (GuidField)Fields[aPatientAppointmentExecutionWithoutStorageID];
			}
		}

		public StringField Serial
		{ 
			get 
			{
				return (StringField)Fields[aSerial];
			}
		}

		public StringField LotNumber
		{ 
			get 
			{
				return (StringField)Fields[aLotNumber];
			}
		}

		public DecimalField Amount
		{ 
			get 
			{
				// Amount and Price are DecimalField objects, so arithmetic goes through their
				// Value and not through the property.
				return (DecimalField)Fields[aAmount];
			}
		}

		public DecimalField Price
		{ 
			get 
			{
				return (DecimalField)Fields[aPrice];
			}
		}

		public DateTimeField ExpirationDate
		{ 
			get 
			{
				// Returns the date field. Any comparison against the current date must read its
				// Value.
				return (DateTimeField)Fields[aExpirationDate];
			}
		}

		public StringField PaymentType
		{ 
			get 
			{
				return (StringField)Fields[aPaymentType];
			}
		}

		public StringField PackageType
		{ 
			get 
			{
				return (StringField)Fields[aPackageType];
			}
		}






		/// <summary>
		/// Ссылка на исполнение назначения
		/// </summary>
		public DEST_EXECUTE_DRUG_BARCODE DestExecuteDrugBarcode
		{
			get
			{
				// Reference getters cast the stored Value to the entity type. A null Value passes
				// the cast as null, and any other type throws InvalidCastException.
				return (DEST_EXECUTE_DRUG_BARCODE)Fields[pDestExecuteDrugBarcode].Value;
			}
			set
			{
				this.Fields[pDestExecuteDrugBarcode].Value = value;
			}
		}

		/// <summary>
		/// Ссылка на товарный чек
		/// </summary>
		public PHARM.Entities.BILL_OF_GOODS BillOfGoods
		{
			// The referenced type lives in the PHARM.Entities namespace, so this entity depends on
			// that namespace being available.
			get
			{
				return (PHARM.Entities.BILL_OF_GOODS)Fields[pBillOfGoods].Value;
			}
			set
			{
				this.Fields[pBillOfGoods].Value = value;
			}
		}

		/// <summary>
		/// Препарат
		/// </summary>
		public REMAINS_FROM_DALLENIA RemainsFromDallenia
		{
			get
			{
				return (REMAINS_FROM_DALLENIA)Fields[pRemainsFromDallenia].Value;
			}
			set
			{
				this.Fields[pRemainsFromDallenia].Value = value;
			}
		}
		#endregion

        /// <summary>
        /// Получить объект
        /// </summary>
        /// <param name="isNew">создавать новый объект, если не найден</param>
        /// <param name="apartment">область объектов</param>
        /// <returns></returns>
        public static PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment, the static BaseObject.GetInstance does the lookup. With no
            // arguments this overload wins, because primaryKey in the other has no default.
            if (apartment == null)
            {
                return (PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Получить объект по первичному ключу
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">область объектов</param>
        /// <returns></returns>
        public static PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Selected whenever the argument is typed as object, even a boxed bool, and that
            // argument is then treated as the primary key.
            if (apartment == null)
            {
                return (PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (PATIENT_APPOINTMENT_EXECUTION_WITHOUT_STORAGE)apartment.GetInstance(_Entity, primaryKey);
            }
        }

		#region Шаги выражения

		/// <summary>
		/// StepString wrappers of the keys above, for building expression paths and addressing
		/// fields by step.
		/// </summary>
		public static readonly StepString siaPatientAppointmentExecutionWithoutStorageID = new StepString(aPatientAppointmentExecutionWithoutStorageID);
		public static readonly StepString siaSerial = new StepString(aSerial);
		public static readonly StepString siaLotNumber = new StepString(aLotNumber);
		public static readonly StepString siaAmount = new StepString(aAmount);
		public static readonly StepString siaPrice = new StepString(aPrice);
		public static readonly StepString siaExpirationDate = new StepString(aExpirationDate);
		public static readonly StepString siaPaymentType = new StepString(aPaymentType);
		public static readonly StepString siaPackageType = new StepString(aPackageType);
		public static readonly StepString sipDestExecuteDrugBarcode = new StepString(pDestExecuteDrugBarcode);
		public static readonly StepString sipBillOfGoods = new StepString(pBillOfGoods);
		public static readonly StepString sipRemainsFromDallenia = new StepString(pRemainsFromDallenia);
		#endregion
	}

	#endregion
}
