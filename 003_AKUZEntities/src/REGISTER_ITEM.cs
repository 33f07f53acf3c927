using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;


namespace AKUZ.Entities
{
	/// <summary>
	/// Элемент счета-реестра
	/// </summary>
	[Serializable]
	public class REGISTER_ITEM : AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Код реестра записи
		/// </summary>
		public const string aRegisterItemID = "RegisterItemID";

		/// <summary>
		/// Идентификатор в файле счета-реестра - вр. хран.
		/// </summary>
		public const string aOrderNum = "OrderNum";

		/// <summary>
		/// Количество услуг
		/// </summary>
		public const string aQuantity = "Quantity";

		/// <summary>
		/// Дата записи
		/// </summary>
		public const string aServiceDate = "ServiceDate";

		/// <summary>
		/// Код пациента
		/// </summary>
		public const string aPatientCode = "PatientCode";

		/// <summary>
		/// Услуга в тарифах ОМС
		/// </summary>
		public const string aSTO = "STO";

		/// <summary>
		/// Цена
		/// </summary>
		public const string aPrice = "Price";

		/// <summary>
		/// Стоимость записи
		/// </summary>
		public const string aCost = "Cost";

		/// <summary>
		/// Поправочный коэффициент “закрытая база”
		/// </summary>
		public const string aK_TAR1 = "K_TAR1";

		/// <summary>
		/// Поправочный коэффициент “учреждение-методический центр”
		/// </summary>
		public const string aK_TAR2 = "K_TAR2";

		/// <summary>
		/// Индивидуальный код объёма медицинской помощи
		/// </summary>
		public const string aKOD_PGG = "KOD_PGG";


		/// <summary>
		/// Ведомость подачи счетов
		/// </summary>
		public const string pRegisterMain = "RegisterMain";

		/// <summary>
		/// Счет-реестр
		/// </summary>
		public const string pRegister = "Register";

		/// <summary>
		/// Амбулаторный случай
		/// </summary>
		public const string pVisit = "Visit";

		/// <summary>
		/// Облегченная услуга
		/// </summary>
		public const string pService = "Service";

		/// <summary>
		/// Случай скорой медицинской помощи
		/// </summary>
		public const string pAmbulanceEvent = "AmbulanceEvent";

		/// <summary>
		/// Элемент счета-реестра в ведомости
		/// </summary>
		public const string pRegisterItemInMain = "RegisterItemInMain";

		/// <summary>
		/// Выезд санитарной авиации
		/// </summary>
		public const string pAirMedicalServiceOnsiteVisit = "AirMedicalServiceOnsiteVisit";

		/// <summary>
		/// Calculated attribute; CalculateAttribute fills it with the programme item's FullName.
		/// </summary>
		public const string aServiceFullName = "ServiceFullName";

		/// <summary>
		/// Calculated attribute; CalculateAttribute fills it with the programme item's Name.
		/// </summary>
		public const string aServiceName = "ServiceName";

		#endregion

		#region Constructors and Destructor

		/// <summary>
		/// Конструктор сущности счета-реестра
		/// </summary>
		public REGISTER_ITEM() : base (_Entity) {}

		#endregion

		#region Inheriteds
		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Элемент счета-реестра";

		/// <summary>
		/// Имя
		/// </summary>
		public new const string _Entity = "AKUZ.REGISTER_ITEM";

		#endregion

		#region Constructors
		protected REGISTER_ITEM(string DataName) : base(DataName) {}
		protected REGISTER_ITEM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Passes the SerializationInfo to the base so a serialized register item can be rebuilt.
		/// </summary>
		protected REGISTER_ITEM(SerializationInfo info, StreamingContext context) : base(info, context) {} 
		#endregion

		#region Overrided methods

		/// <summary>
		/// Returns a REGISTER_ITEM bound to the given description, apartment and key, so objects
		/// made through this hook keep this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REGISTER_ITEM(od, apartment, pkValue);
		}

		/// <summary>
		/// Makes a new REGISTER_ITEM with the same data name, not bound to any apartment or key.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new REGISTER_ITEM(this.DataName);
		}

		#endregion


		#region Properties

		/// <summary>
		/// Код реестра записи
		/// </summary>
		public GuidField RegisterItemID { get { return (GuidField) Fields[aRegisterItemID]; } }

		/// <summary>
		/// Идентификатор в файле счета-реестра - вр. хран.
		/// </summary>
		public IntField OrderNum { get { return (IntField) Fields[aOrderNum]; } }

		/// <summary>
		/// Количество услуг
		/// </summary>
		public DecimalField Quantity { get { return (DecimalField) Fields[aQuantity]; } }

		/// <summary>
		/// Дата записи
		/// </summary>
		public DateTimeField ServiceDate { get { return (DateTimeField) Fields[aServiceDate]; } }

		/// <summary>
		/// Код пациента
		/// </summary>
		public StringField PatientCode { get { return (StringField) Fields[aPatientCode]; } }

		/// <summary>
		/// Услуга в тарифах ОМС
		/// </summary>
		public DecimalField STO { get { return (DecimalField) Fields[aSTO]; } }

		/// <summary>
		/// Цена
		/// </summary>
		public DecimalField Price { get { return (DecimalField) Fields[aPrice]; } }

		/// <summary>
		/// Стоимость записи
		/// </summary>
		public DecimalField Cost { get { return (DecimalField) Fields[aCost]; } }

		/// <summary>
		/// Поправочный коэффициент “закрытая база”
		/// </summary>
		public DecimalField K_TAR1 { get { return (DecimalField) Fields[aK_TAR1]; } }

		/// <summary>
		/// Поправочный коэффициент “учреждение-методический центр”
		/// </summary>
		public DecimalField K_TAR2 { get { return (DecimalField) Fields[aK_TAR2]; } }

		/// <summary>
		/// Индивидуальный код объёма медицинской помощи
		/// </summary>
		public StringField KOD_PGG { get { return (StringField) Fields[aKOD_PGG]; } }


		/// <summary>
		/// Ведомость подачи счетов
		/// </summary>
		public REGISTER_MAIN RegisterMain
		{
			// Reference properties cast the stored field value. A value of another type makes the
			// getter throw InvalidCastException, and null comes back as null.
			get { return (REGISTER_MAIN) Fields[pRegisterMain].Value; }
			set { Fields[pRegisterMain].Value = value; }
		}

		/// <summary>
		/// Счет-реестр
		/// </summary>
		public REGISTER Register
		{
			get { return (REGISTER) Fields[pRegister].Value; }
			set { Fields[pRegister].Value = value; }
		}

		/// <summary>
		/// Амбулаторный случай
		/// </summary>
		public VISIT Visit
		{
			get { return (VISIT) Fields[pVisit].Value; }
			set { Fields[pVisit].Value = value; }
		}

		/// <summary>
		/// Облегченная услуга
		/// </summary>
		public DIAGNOSTICS_RESULTS Service
		{
			get { return (DIAGNOSTICS_RESULTS) Fields[pService].Value; }
			set { Fields[pService].Value = value; }
		}

		/// <summary>
		/// Случай скорой медицинской помощи
		/// </summary>
		public AMBULANCE_EVENT AmbulanceEvent
		{
			get { return (AMBULANCE_EVENT) Fields[pAmbulanceEvent].Value; }
			set { Fields[pAmbulanceEvent].Value = value; }
		}

		/// <summary>
		/// Элемент счета-реестра в ведомости
		/// </summary>
		public REGISTER_ITEM RegisterItemInMain
		{
			// Refers to another REGISTER_ITEM, the item that stands for this one in the submission
			// statement.
			get { return (REGISTER_ITEM) Fields[pRegisterItemInMain].Value; }
			set { Fields[pRegisterItemInMain].Value = value; }
		}

		/// <summary>
		/// Выезд санитарной авиации
		/// </summary>
		public AIR_MEDICAL_SERVICE_ONSITE_VISIT AirMedicalServiceOnsiteVisit
		{
			get { return (AIR_MEDICAL_SERVICE_ONSITE_VISIT) Fields[pAirMedicalServiceOnsiteVisit].Value; }
			set { Fields[pAirMedicalServiceOnsiteVisit].Value = value; }
		}

		#endregion

		#region Static functions

		/// <summary>
		/// Получает экземпляр класса _Entity без привязки к апартаменту (неизменяемый) или с генерацией primary key (изменяемый) и привязкой к апартаменту
		/// </summary>
		/// <param name="isNew">Возвращаемый экземпляр - новый ли объект?</param>
		/// <param name="apartment">Апартамент в котором получить и зарегистрировать данный объект</param>
		/// <returns></returns>
		public static REGISTER_ITEM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the object comes from BaseObject. Otherwise the apartment creates
			// it and registers it.
			if (apartment==null)
				return (REGISTER_ITEM) BaseObject.GetInstance(_Entity, isNew);
			else
				return (REGISTER_ITEM) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получает экземпляр класса _Entity (неизменяемый) с привязкой к апартаменту
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа ссылочного объекта</param>
		/// <param name="apartment">Апартамент в котором получить и зарегистрировать данный объект</param>
		public static REGISTER_ITEM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key with the same apartment rule as the overload above.
			if (apartment==null)
				return (REGISTER_ITEM) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (REGISTER_ITEM) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Public static members
		/// <summary>
		/// Код реестра записи
		/// </summary>
		public static readonly StepString siaRegisterItemID = new StepString(aRegisterItemID);
		/// <summary>
		/// Идентификатор в файле счета-реестра - вр. хран.
		/// </summary>
		public static readonly StepString siaOrderNum = new StepString(aOrderNum);
		/// <summary>
		/// Количество услуг
		/// </summary>
		public static readonly StepString siaQuantity = new StepString(aQuantity);
		/// <summary>
		/// Дата записи
		/// </summary>
		public static readonly StepString siaServiceDate = new StepString(aServiceDate);
		/// <summary>
		/// Код пациента
		/// </summary>
		public static readonly StepString siaPatientCode = new StepString(aPatientCode);
		/// <summary>
		/// Услуга в тарифах ОМС
		/// </summary>
		public static readonly StepString siaSTO = new StepString(aSTO);
		/// <summary>
		/// Цена
		/// </summary>
		public static readonly StepString siaPrice = new StepString(aPrice);
		/// <summary>
		/// Стоимость записи
		/// </summary>
		public static readonly StepString siaCost = new StepString(aCost);
		/// <summary>
		/// Поправочный коэффициент “закрытая база”
		/// </summary>
		public static readonly StepString siaK_TAR1 = new StepString(aK_TAR1);
		/// <summary>
		/// Поправочный коэффициент “учреждение-методический центр”
		/// </summary>
		public static readonly StepString siaK_TAR2 = new StepString(aK_TAR2);
		/// <summary>
		/// Индивидуальный код объёма медицинской помощи
		/// </summary>
		public static readonly StepString siaKOD_PGG = new StepString(aKOD_PGG);
		/// <summary>
		/// Ведомость подачи счетов
		/// </summary>
		public static readonly StepString sipRegisterMain = new StepString(pRegisterMain);
		/// <summary>
		/// Счет-реестр
		/// </summary>
		public static readonly StepString sipRegister = new StepString(pRegister);
		/// <summary>
		/// Амбулаторный случай
		/// </summary>
		public static readonly StepString sipVisit = new StepString(pVisit);
		/// <summary>
		/// Облегченная услуга
		/// </summary>
		public static readonly StepString sipService = new StepString(pService);
		/// <summary>
		/// Случай скорой медицинской помощи
		/// </summary>
		public static readonly StepString sipAmbulanceEvent = new StepString(pAmbulanceEvent);
		/// <summary>
		/// Элемент счета-реестра в ведомости
		/// </summary>
		public static readonly StepString sipRegisterItemInMain = new StepString(pRegisterItemInMain);
		/// <summary>
		/// Выезд санитарной авиации
		/// </summary>
		public static readonly StepString sipAirMedicalServiceOnsiteVisit = new StepString(pAirMedicalServiceOnsiteVisit);
		/// <summary>
		/// Step strings for the two calculated service names, built the same way as the stored
		/// attributes.
		/// </summary>
		public static readonly StepString siaServiceFullName = new StepString(aServiceFullName);
		public static readonly StepString siaServiceName = new StepString(aServiceName);
		#endregion

		#region Public enums
		
		#endregion

        /// <summary>
        /// Works out ServiceName and ServiceFullName when they are requested. It finds the warranty
        /// programme item whose Code equals KOD_PGG. All other attributes go to the base class
        /// unchanged.
        /// </summary>
        protected override void CalculateAttribute ( PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step )
        {
            if( of.Description.Name == aServiceName || of.Description.Name == aServiceFullName )
            {
                // Stays null when no item matches or the programme has no groups. The field is
                // then set to null rather than keeping an earlier value.
                string val = null;
                // Needs RegisterMain, its Contract and that contract's WarrantyProgram to be set.
                // A null anywhere on this path throws NullReferenceException before the field gets
                // any value.
                foreach(WARRANTY_PROGRAM_GROUP wpg in this.RegisterMain.Contract.WarrantyProgram.WarrantyProgramGroups)
                {
                    foreach(WARRANTY_PROGRAM_ITEM wpi in wpg.WarrantyProgramItems)
                    {
                        // The comparison ignores case under the invariant culture, so "a1" matches
                        // "A1". Two null strings count as equal, so a null KOD_PGG matches an item
                        // whose Code is also null.
                        if(string.Equals(this.KOD_PGG.Value, wpi.Code.Value, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // One lookup serves both attributes: ServiceName takes the item's Name
                            // and ServiceFullName takes its FullName.
                            val = of.Description.Name == aServiceName ? wpi.Name.Value : wpi.FullName.Value;
                            // This break only leaves the inner loop, so the later groups are still
                            // scanned. If several groups hold the same code, the match in the last
                            // such group is the one kept.
                            break;
                        }
                    }
                }
                // Always assigned, so a failed lookup leaves the attribute null.
                of.Value = val;
            }
            else
                base.CalculateAttribute ( of, step );
        }
    }
}
