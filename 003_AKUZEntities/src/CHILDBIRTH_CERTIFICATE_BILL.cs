using System;

using PriteTra;

using System.Runtime.Serialization;

using VCLib.Entities;

using AKUZ.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// Счет по талонам родового сертификата
	/// </summary>
[Serializable]
	public class CHILDBIRTH_CERTIFICATE_BILL : AKUZDataObject
	{

#region Fields
		/// <summary>
        /// Идентификатор
        /// </summary>
		public const string aChildbirthCertificateBillID = "ChildbirthCertificateBillID";
		/// <summary>
        /// Номер договора
        /// </summary>
		public const string aContractNumber = "ContractNumber";
		/// <summary>
        /// Дата договора
        /// </summary>
		public const string aContractDate = "ContractDate";
		/// <summary>
        /// Дата счета
        /// </summary>
		public const string aBillDate = "BillDate";
		/// <summary>
        /// Расчетный счет банка
        /// </summary>
		public const string aBankCheckingAcc = "BankCheckingAcc";
		/// <summary>
        /// БИК банка
        /// </summary>
		public const string aBankBIK = "BankBIK";
		/// <summary>
        /// Регистрационный номер
        /// </summary>
		public const string aRegisterNumber = "RegisterNumber";
		/// <summary>
        /// Отчетный период
        /// </summary>
		public const string aYear = "Year";
		/// <summary>
        /// Дата создания
        /// </summary>
		public const string aCreateDateTime = "CreateDateTime";
		/// <summary>
        /// Официальное наименование медицинской организации
        /// </summary>
		public const string aBillName = "BillName";
		/// <summary>
        /// Юридическое лицо
        /// </summary>
		public const string aOrgName = "OrgName";
		/// <summary>
        /// ИНН
        /// </summary>
		public const string aINNCode = "INNCode";
		/// <summary>
        /// ОГРН
        /// </summary>
		public const string aOGRNCode = "OGRNCode";
		/// <summary>
        /// КПП
        /// </summary>
		public const string aKPPCode = "KPPCode";
		/// <summary>
        /// Корр. счет в банке
        /// </summary>
		public const string aBankCorrAcc = "BankCorrAcc";
		/// <summary>
        /// Банк
        /// </summary>
		public const string aBankName = "BankName";
		/// <summary>
        /// Номер счета
        /// </summary>
		public const string aBillNumber = "BillNumber";
		/// <summary>
        /// Дата регистрации в СМО
        /// </summary>
		public const string aRegisterDate = "RegisterDate";
		/// <summary>
        /// Юридическое лицо
        /// </summary>
		public const string aFSSName = "FSSName";
		/// <summary>
        /// Местонахождение
        /// </summary>
		public const string aFSSAddress = "FSSAddress";
		/// <summary>
        /// ИНН
        /// </summary>
		public const string aFSSINN = "FSSINN";
		/// <summary>
        /// КПП
        /// </summary>
		public const string aFSSKPP = "FSSKPP";
		/// <summary>
        /// Расчетный счет
        /// </summary>
		public const string aFSSRS = "FSSRS";
		/// <summary>
        /// БИК
        /// </summary>
		public const string aFSSBIK = "FSSBIK";
		/// <summary>
        /// Корреспондентский счет
        /// </summary>
		public const string aFSSKS = "FSSKS";
		/// <summary>
        /// Статус счета
        /// </summary>
		public const string chBillStatus = "BillStatus";
		/// <summary>
        /// Месяц
        /// </summary>
		public const string pMonth = "Month";
		/// <summary>
        /// Последняя подпись
        /// </summary>
		public const string pObjectSignature = "ObjectSignature";
		/// <summary>
        /// Текущая МО
        /// </summary>
		public const string pLpuMain = "LpuMain";
		/// <summary>
        /// Шаблон расчета стоимости родовых сертификатов
        /// </summary>
		public const string pChildbirthCertificateBillPrices = "ChildbirthCertificateBillPrices";
		/// <summary>
        /// Талоны счета родовых сертификатов
        /// </summary>
		public const string cChildbirthCertificateBillTalons = "ChildbirthCertificateBillTalons";
		/// <summary>
        /// Подписи счета родовых сертификатов
        /// </summary>
		public const string cChildbirthCertificateSignatures = "ChildbirthCertificateSignatures";
		/// <summary>
        /// Реквизиты ТФОМС
        /// </summary>
		public const string cChildbirthCertificateFssInfos = "ChildbirthCertificateFssInfos";
		/// <summary>
        /// Сумма
        /// </summary>
		public const string aBillAmount = "BillAmount";
#endregion

#region Constants
		/// <summary>
        /// Описание класса
        /// </summary>
		public const string ObjectDescription = "Счет по талонам родового сертификата";

		/// <summary>
        /// Название объекта
        /// </summary>
		public const string _Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_BILL";
#endregion

#region Constructors
		/// <summary>
        /// Конструктор класса
        /// </summary>
		public CHILDBIRTH_CERTIFICATE_BILL() : 
				base("AKUZ.CHILDBIRTH_CERTIFICATE_BILL")
		{

		}

		/// <summary>
        /// Только для наследников!
        /// </summary>
        protected CHILDBIRTH_CERTIFICATE_BILL(string DataName) :
                base(DataName)
        {

        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        protected CHILDBIRTH_CERTIFICATE_BILL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {

        }

		/// <summary>
        /// Конструктор класса, используемый при сериализации
        /// </summary>
        protected CHILDBIRTH_CERTIFICATE_BILL(SerializationInfo info, StreamingContext context) :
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
            // The framework calls this when it copies an object. It must build this concrete type
            // from the same description, apartment and key, so that a copy is still a
            // CHILDBIRTH_CERTIFICATE_BILL.
            return new CHILDBIRTH_CERTIFICATE_BILL(od, apartment, pkValue);
        }

        /// <summary>
        /// Определение метода, возвращающего нужный объект при создании копии.
        /// </summary>
        protected override  PriteTra.Common.BaseObject KernelGetObject()
        {
            // DataName is passed on instead of the fixed entity name, so a copy of an object made
            // through the protected DataName constructor keeps that data name.
            return new CHILDBIRTH_CERTIFICATE_BILL(DataName);
        }

		/// <summary>
        /// Возвращает значение поля - Идентификатор
        /// </summary>
        public PriteTra.Common.Fields.GuidField ChildbirthCertificateBillID { get { return (PriteTra.Common.Fields.GuidField)Fields[aChildbirthCertificateBillID]; }
}

/// <summary>
        /// Возвращает значение поля - Номер договора
        /// </summary>
        public PriteTra.Common.Fields.StringField ContractNumber { get { return (PriteTra.Common.Fields.StringField)Fields[aContractNumber]; }
}

/// <summary>
        /// Возвращает значение поля - Дата договора
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField ContractDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aContractDate]; }
}

/// <summary>
        /// Возвращает значение поля - Дата счета
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField BillDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aBillDate]; }
}

/// <summary>
        /// Возвращает значение поля - Расчетный счет банка
        /// </summary>
        public PriteTra.Common.Fields.StringField BankCheckingAcc { get { return (PriteTra.Common.Fields.StringField)Fields[aBankCheckingAcc]; }
}

/// <summary>
        /// Возвращает значение поля - БИК банка
        /// </summary>
        public PriteTra.Common.Fields.StringField BankBIK { get { return (PriteTra.Common.Fields.StringField)Fields[aBankBIK]; }
}

/// <summary>
        /// Возвращает значение поля - Регистрационный номер
        /// </summary>
        public PriteTra.Common.Fields.StringField RegisterNumber { get { return (PriteTra.Common.Fields.StringField)Fields[aRegisterNumber]; }
}

/// <summary>
        /// Возвращает значение поля - Отчетный период
        /// </summary>
        public PriteTra.Common.Fields.IntField Year { get { return (PriteTra.Common.Fields.IntField)Fields[aYear]; }
}

/// <summary>
        /// Возвращает значение поля - Дата создания
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField CreateDateTime { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aCreateDateTime]; }
}

/// <summary>
        /// Возвращает значение поля - Официальное наименование медицинской организации
        /// </summary>
        public PriteTra.Common.Fields.StringField BillName { get { return (PriteTra.Common.Fields.StringField)Fields[aBillName]; }
}

/// <summary>
        /// Возвращает значение поля - Юридическое лицо
        /// </summary>
        public PriteTra.Common.Fields.StringField OrgName { get { return (PriteTra.Common.Fields.StringField)Fields[aOrgName]; }
}

/// <summary>
        /// Возвращает значение поля - ИНН
        /// </summary>
        public PriteTra.Common.Fields.StringField INNCode { get { return (PriteTra.Common.Fields.StringField)Fields[aINNCode]; }
}

/// <summary>
        /// Возвращает значение поля - ОГРН
        /// </summary>
        public PriteTra.Common.Fields.StringField OGRNCode { get { return (PriteTra.Common.Fields.StringField)Fields[aOGRNCode]; }
}

/// <summary>
        /// Возвращает значение поля - КПП
        /// </summary>
        public PriteTra.Common.Fields.StringField KPPCode { get { return (PriteTra.Common.Fields.StringField)Fields[aKPPCode]; }
}

/// <summary>
        /// Возвращает значение поля - Корр. счет в банке
        /// </summary>
        public PriteTra.Common.Fields.StringField BankCorrAcc { get { return (PriteTra.Common.Fields.StringField)Fields[aBankCorrAcc]; }
}

/// <summary>
        /// Возвращает значение поля - Банк
        /// </summary>
        public PriteTra.Common.Fields.StringField BankName { get { return (PriteTra.Common.Fields.StringField)Fields[aBankName]; }
}

/// <summary>
        /// Возвращает значение поля - Номер счета
        /// </summary>
        public PriteTra.Common.Fields.StringField BillNumber { get { return (PriteTra.Common.Fields.StringField)Fields[aBillNumber]; }
}

/// <summary>
        /// Возвращает значение поля - Дата регистрации в СМО
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField RegisterDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aRegisterDate]; }
}

/// <summary>
        /// Возвращает значение поля - Юридическое лицо
        /// </summary>
        public PriteTra.Common.Fields.StringField FSSName { get { return (PriteTra.Common.Fields.StringField)Fields[aFSSName]; }
}

/// <summary>
        /// Возвращает значение поля - Местонахождение
        /// </summary>
        public PriteTra.Common.Fields.StringField FSSAddress { get { return (PriteTra.Common.Fields.StringField)Fields[aFSSAddress]; }
}

/// <summary>
        /// Возвращает значение поля - ИНН
        /// </summary>
        public PriteTra.Common.Fields.StringField FSSINN { get { return (PriteTra.Common.Fields.StringField)Fields[aFSSINN]; }
}

/// <summary>
        /// Возвращает значение поля - КПП
        /// </summary>
        public PriteTra.Common.Fields.StringField FSSKPP { get { return (PriteTra.Common.Fields.StringField)Fields[aFSSKPP]; }
}

/// <summary>
        /// Возвращает значение поля - Расчетный счет
        /// </summary>
        public PriteTra.Common.Fields.StringField FSSRS { get { return (PriteTra.Common.Fields.StringField)Fields[aFSSRS]; }
}

/// <summary>
        /// Возвращает значение поля - БИК
        /// </summary>
        public PriteTra.Common.Fields.StringField FSSBIK { get { return (PriteTra.Common.Fields.StringField)Fields[aFSSBIK]; }
}

/// <summary>
        /// Возвращает значение поля - Корреспондентский счет
        /// </summary>
        public PriteTra.Common.Fields.StringField FSSKS { get { return (PriteTra.Common.Fields.StringField)Fields[aFSSKS]; }
}

/// <summary>
        /// Возвращает значение поля - Статус счета
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField BillStatus { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chBillStatus]; }
}

/// <summary>
        /// Возвращает значение поля - Месяц
        /// </summary>
        public VCLib.Entities.ENUMS Month
			{
				// Month holds an entry of the "Months" enumeration (see Initialize), not a month
				// number. The getter only casts what is stored.
				get { return (VCLib.Entities.ENUMS)Fields[pMonth].Value; }
				// This setter accepts any ENUMS entry. Nothing in this class checks that the entry
				// comes from "Months".
				set { Fields[pMonth].Value = value;}
			}
/// <summary>
        /// Возвращает значение поля - Текущая МО
        /// </summary>
        public LPU_MAIN LpuMain
			{
				// Initialize fills this with the locally configured organisation. Assigning it
				// later replaces that default.
				get { return (LPU_MAIN)Fields[pLpuMain].Value; }
				set { Fields[pLpuMain].Value = value;}
			}
/// <summary>
        /// Возвращает значение поля - Шаблон расчета стоимости родовых сертификатов
        /// </summary>
        public CHILDBIRTH_CERTIFICATE_BILL_PRICES ChildbirthCertificateBillPrices
			{
				// This is a reference to a CHILDBIRTH_CERTIFICATE_BILL_PRICES object holding
				// per-coupon prices. The getter returns whatever is stored, and this class never
				// fills it.
				get { return (CHILDBIRTH_CERTIFICATE_BILL_PRICES)Fields[pChildbirthCertificateBillPrices].Value; }
				set { Fields[pChildbirthCertificateBillPrices].Value = value;}
			}
/// <summary>
        /// Возвращает значение поля - Талоны счета родовых сертификатов
        /// </summary>
        public PriteTra.Common.Collections.ChildList ChildbirthCertificateBillTalons { get { return (PriteTra.Common.Collections.ChildList)Fields[cChildbirthCertificateBillTalons]; }
}

/// <summary>
        /// Возвращает значение поля - Подписи счета родовых сертификатов
        /// </summary>
        public PriteTra.Common.Collections.ChildList ChildbirthCertificateSignatures { get { return (PriteTra.Common.Collections.ChildList)Fields[cChildbirthCertificateSignatures]; }
}

/// <summary>
        /// Возвращает значение поля - Реквизиты ТФОМС
        /// </summary>
        public PriteTra.Common.Collections.ChildList ChildbirthCertificateFssInfos { get { return (PriteTra.Common.Collections.ChildList)Fields[cChildbirthCertificateFssInfos]; }
}

		/// <summary>
		/// Получить следующий объект с использованием кэширования
		/// </summary>
		/// <param name="isNew">Если true, вернет новый объект</param>
		/// <param name="apartment">Кэш. Может быть null</param>
		public static CHILDBIRTH_CERTIFICATE_BILL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the object comes from the global BaseObject factory. With an
			// apartment, it is created through that apartment instead.
			if (apartment == null)
				return (CHILDBIRTH_CERTIFICATE_BILL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			
			// This is an explicit cast, so if the entity name yields an object of another type it
			// throws InvalidCastException rather than returning null.
			return (CHILDBIRTH_CERTIFICATE_BILL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить следующий объект с использованием кэширования
		/// </summary>
		/// <param name="primaryKey">Значение ключевого атрибута</param>
		/// <param name="apartment">Кэш. Может быть null</param>
		public static CHILDBIRTH_CERTIFICATE_BILL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// This looks up an existing bill by its key and follows the same null-apartment rule
			// as the overload above. A key passed as a bool binds to the isNew overload instead,
			// because bool is a closer match than object.
			if (apartment == null)
				return (CHILDBIRTH_CERTIFICATE_BILL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			
			return (CHILDBIRTH_CERTIFICATE_BILL)apartment.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
        /// Метод инициализирует объект
        /// </summary>
        protected override void Initialize()
        {
            // The base setup runs first, and the assignments below are applied on top of it.
            base.Initialize();
			// CreateDateTime must be set first, because Year and Month below are both read back
			// from this field. Moving this line down would derive them from an unset value.
			CreateDateTime.Value = LocalConfiguration.GetDateTime();
			// The reporting year is the creation year. A bill created in any month of a given year
			// gets that year here, whatever its contract or bill date.
			Year.Value = CreateDateTime.Value.Year;
			// The calendar month number, 1 to 12, is the key into the "Months" enumeration, looked
			// up in this object's own apartment. For example, creation in month 3 selects entry 3.
			Month = PriteTra.Entities.BaseEnumHolder.CurrentHolder["Months", CreateDateTime.Value.Month, Apartment];
			// A bill always starts out tied to the locally configured organisation.
			LpuMain = LocalConfiguration.LpuMain;
			// Every new bill starts in status 0, "Создание", meaning being created (see
			// _BillStatus).
			BillStatus.Value = _BillStatus._0;
        }
		/// <summary>
        /// Обязательные атрибуты объекта
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // The base class's required attributes are kept, and one more path is added to them.
            var res = base.GetRequiredAttributes(context);
			// This requires RefUri on the signatures reached through
			// ChildbirthCertificateSignatures. A signature without RefUri therefore counts as
			// incomplete wherever required attributes are checked.
			res.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sicChildbirthCertificateSignatures, CHILDBIRTH_CERTIFICATE_SIGNATURE.siaRefUri }));
			return res;
        }
		/// <summary>
        /// Метод проверяет объект на ошибки
        /// </summary>
        /// <param name="context">Контекст процедуры проверки</param>
        /// <returns>Коллекция ошибок</returns>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // The base class's errors are kept, and the signature checks below only add to them.
            var res = base.InternalValidate(context);
			// The signature checks run only in the "PutBillProcessName" context, matched as an
			// exact, case-sensitive string. Every other validation context skips them.
			if (context.Context == "PutBillProcessName")
			{
				// Position 1 of ObjectSignature is read as the signature of the head of the
				// medical organisation. The constant index selects it by position.
				var headIndex = new PriteTra.Expression.LexemList();
				headIndex.Add(new PriteTra.Expression.ConstOperand(1));
				// The as-cast turns both an absent value and a value of any other type into null,
				// so both are reported as a missing signature.
				if (GetAttribute(new PriteTra.Expression.StepString(pObjectSignature, headIndex)) as CHILDBIRTH_CERTIFICATE_SIGNATURE == null)
				{
					// The error is attached to the signatures collection path rather than to
					// ObjectSignature, so it is shown against the signature list.
					res[this, sicChildbirthCertificateSignatures] = "Отсутствует подпись руководителя МО";
				}
				// Position 2 is read as the chief accountant's signature. Positions 1 and 2 must
				// keep these meanings for the two messages to stay correct.
				var accountantIndex = new PriteTra.Expression.LexemList();
				accountantIndex.Add(new PriteTra.Expression.ConstOperand(2));
				if (GetAttribute(new PriteTra.Expression.StepString(pObjectSignature, accountantIndex)) as CHILDBIRTH_CERTIFICATE_SIGNATURE == null)
				{
					// This uses the same error key as the head's check above.
					res[this, sicChildbirthCertificateSignatures] = "Отсутствует подпись главного бухгалтера";
				}

			}
			// res is returned even when no signature error was added. The caller decides from its
			// contents.
			return res;
        }

#endregion

#region Constants paths

		/// <summary>
        /// Путь к атрибуту - Идентификатор
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaChildbirthCertificateBillID = new PriteTra.Expression.StepString("ChildbirthCertificateBillID");
		/// <summary>
        /// Путь к атрибуту - Номер договора
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaContractNumber = new PriteTra.Expression.StepString("ContractNumber");
		/// <summary>
        /// Путь к атрибуту - Дата договора
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaContractDate = new PriteTra.Expression.StepString("ContractDate");
		/// <summary>
        /// Путь к атрибуту - Дата счета
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaBillDate = new PriteTra.Expression.StepString("BillDate");
		/// <summary>
        /// Путь к атрибуту - Расчетный счет банка
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaBankCheckingAcc = new PriteTra.Expression.StepString("BankCheckingAcc");
		/// <summary>
        /// Путь к атрибуту - БИК банка
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaBankBIK = new PriteTra.Expression.StepString("BankBIK");
		/// <summary>
        /// Путь к атрибуту - Регистрационный номер
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaRegisterNumber = new PriteTra.Expression.StepString("RegisterNumber");
		/// <summary>
        /// Путь к атрибуту - Отчетный период
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaYear = new PriteTra.Expression.StepString("Year");
		/// <summary>
        /// Путь к атрибуту - Дата создания
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaCreateDateTime = new PriteTra.Expression.StepString("CreateDateTime");
		/// <summary>
        /// Путь к атрибуту - Официальное наименование медицинской организации
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaBillName = new PriteTra.Expression.StepString("BillName");
		/// <summary>
        /// Путь к атрибуту - Юридическое лицо
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaOrgName = new PriteTra.Expression.StepString("OrgName");
		/// <summary>
        /// Путь к атрибуту - ИНН
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaINNCode = new PriteTra.Expression.StepString("INNCode");
		/// <summary>
        /// Путь к атрибуту - ОГРН
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaOGRNCode = new PriteTra.Expression.StepString("OGRNCode");
		/// <summary>
        /// Путь к атрибуту - КПП
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaKPPCode = new PriteTra.Expression.StepString("KPPCode");
		/// <summary>
        /// Путь к атрибуту - Корр. счет в банке
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaBankCorrAcc = new PriteTra.Expression.StepString("BankCorrAcc");
		/// <summary>
        /// Путь к атрибуту - Банк
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaBankName = new PriteTra.Expression.StepString("BankName");
		/// <summary>
        /// Путь к атрибуту - Номер счета
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaBillNumber = new PriteTra.Expression.StepString("BillNumber");
		/// <summary>
        /// Путь к атрибуту - Дата регистрации в СМО
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaRegisterDate = new PriteTra.Expression.StepString("RegisterDate");
		/// <summary>
        /// Путь к атрибуту - Юридическое лицо
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaFSSName = new PriteTra.Expression.StepString("FSSName");
		/// <summary>
        /// Путь к атрибуту - Местонахождение
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaFSSAddress = new PriteTra.Expression.StepString("FSSAddress");
		/// <summary>
        /// Путь к атрибуту - ИНН
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaFSSINN = new PriteTra.Expression.StepString("FSSINN");
		/// <summary>
        /// Путь к атрибуту - КПП
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaFSSKPP = new PriteTra.Expression.StepString("FSSKPP");
		/// <summary>
        /// Путь к атрибуту - Расчетный счет
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaFSSRS = new PriteTra.Expression.StepString("FSSRS");
		/// <summary>
        /// Путь к атрибуту - БИК
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaFSSBIK = new PriteTra.Expression.StepString("FSSBIK");
		/// <summary>
        /// Путь к атрибуту - Корреспондентский счет
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaFSSKS = new PriteTra.Expression.StepString("FSSKS");
		/// <summary>
        /// Путь к атрибуту - Статус счета
        /// </summary>
		public static readonly PriteTra.Expression.StepString sichBillStatus = new PriteTra.Expression.StepString("BillStatus");
		/// <summary>
        /// Путь к атрибуту - Месяц
        /// </summary>
		public static readonly PriteTra.Expression.StepString sipMonth = new PriteTra.Expression.StepString("Month");
		/// <summary>
        /// Путь к атрибуту - Последняя подпись
        /// </summary>
		public static readonly PriteTra.Expression.StepString sipObjectSignature = new PriteTra.Expression.StepString("ObjectSignature");
		/// <summary>
        /// Путь к атрибуту - Текущая МО
        /// </summary>
		public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString("LpuMain");
		/// <summary>
        /// Путь к атрибуту - Шаблон расчета стоимости родовых сертификатов
        /// </summary>
		public static readonly PriteTra.Expression.StepString sipChildbirthCertificateBillPrices = new PriteTra.Expression.StepString("ChildbirthCertificateBillPrices");
		/// <summary>
        /// Путь к атрибуту - Талоны счета родовых сертификатов
        /// </summary>
		public static readonly PriteTra.Expression.StepString sicChildbirthCertificateBillTalons = new PriteTra.Expression.StepString("ChildbirthCertificateBillTalons");
		/// <summary>
        /// Путь к атрибуту - Подписи счета родовых сертификатов
        /// </summary>
		public static readonly PriteTra.Expression.StepString sicChildbirthCertificateSignatures = new PriteTra.Expression.StepString("ChildbirthCertificateSignatures");
		/// <summary>
        /// Путь к атрибуту - Реквизиты ТФОМС
        /// </summary>
		public static readonly PriteTra.Expression.StepString sicChildbirthCertificateFssInfos = new PriteTra.Expression.StepString("ChildbirthCertificateFssInfos");
		/// <summary>
        /// Путь к атрибуту - Сумма
        /// </summary>
		public static readonly PriteTra.Expression.StepString siaBillAmount = new PriteTra.Expression.StepString("BillAmount");
#endregion

#region Choices
		/// <summary>
		/// These are the codes held in BillStatus, and Initialize sets 0. Renumbering a code
		/// changes the meaning of every bill already carrying it.
		/// </summary>
		public static class _BillStatus
		{
			/// <summary>
            /// "Создание"
            /// </summary>
			public const int _0 = 0;
			/// <summary>
            /// "Удален"
            /// </summary>
			public const int _1 = 1;
			/// <summary>
            /// "Выгружен"
            /// </summary>
			public const int _2 = 2;
			/// <summary>
            /// "Загружен"
            /// </summary>
			public const int _3 = 3;
			/// <summary>
            /// "Оплачен"
            /// </summary>
			public const int _4 = 4;
			/// <summary>
            /// "Принятие к оплате"
            /// </summary>
			public const int _5 = 5;
			/// <summary>
            /// "Отказан"
            /// </summary>
			public const int _6 = 6;
			/// <summary>
            /// "Удер. за неисп. тер."
            /// </summary>
			public const int _7 = 7;
			
		}
		#endregion

	}
}
