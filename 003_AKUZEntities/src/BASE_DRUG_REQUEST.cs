/*
 * Maps a base drug provision request with these fields: GUID key, limit, request date, active
 * flag, period bounds, name, comment, an additional flag, a number and a status choice. It also
 * links to LPU_MAIN, a parent DRUG_REQUEST and two EHR entities, and holds a DrugRequests child
 * list. Each property reads Fields by a constant declared below, prefixed a for plain fields, ch
 * for the choice, p for references and c for the child list, and a StepString repeats each name as
 * metadata. Objects come from the GetInstance overloads, and Initialize fills the defaults of a
 * new request: today's date, active, status 0, limit 0, not additional.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;



namespace AKUZ.Entities
{
    [Serializable()]
    public class BASE_DRUG_REQUEST: AKUZDataObject
    {
        #region Конструкторы
        /// <summary>
        /// All four constructors only forward to the base; the public one passes _Entity, while the
        /// protected ones carry a data name, a description with apartment and key, or serialization
        /// data.
        /// </summary>
        public BASE_DRUG_REQUEST() : 
			base(BASE_DRUG_REQUEST._Entity){}
		
		protected BASE_DRUG_REQUEST(string DataName) : 
			base(DataName){}

		protected BASE_DRUG_REQUEST(IObjectDescription od, Apartment apartment, object pkValue):
			base(od,apartment,pkValue){}

		protected BASE_DRUG_REQUEST(SerializationInfo info, StreamingContext context) : 
            base(info, context){}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new BASE_DRUG_REQUEST(od, apartment, pkValue);
        }
		
		/// <summary>
		/// Builds a new instance that reuses the DataName of the object it is called on, so the
		/// result carries the same entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
        {
            return new BASE_DRUG_REQUEST(this.DataName);
        }
        #endregion
        #region Свойства
        #region Поля
        public GuidField DrugRequestID
		{
			get
			{
				return (GuidField) this.Fields[aDrugRequestID];
			}
		}
        public DecimalField Limit
        {
            get
            {
                return (DecimalField)this.Fields[aLimit];
            }
        }
        public DateTimeField RequestDate
        {
            get
            {
                return (DateTimeField)this.Fields[aRequestDate];
            }
        }
        public BoolField Active
        {
            get
            {
                return (BoolField)this.Fields[aActive];
            }
        }
        public DateTimeField BeginPeriod
        {
            get
            {
                return (DateTimeField)this.Fields[aBeginPeriod];
            }
        }
        public DateTimeField EndPeriod
        {
            get
            {
                return (DateTimeField)this.Fields[aEndPeriod];
            }
        }
        public StringField Name
        {
            get
            {
                return (StringField)this.Fields[aName];
            }
        }
        public StringField Comment
        {
            get
            {
                return (StringField)this.Fields[aComment];
            }
        }
        public BoolField Additional
        {
            get
            {
                return (BoolField)this.Fields[aAdditional];
            }
        }
        public IntField Number
        {
            get
            {
                return (IntField)this.Fields[aNumber];
            }
        }
        /// <summary>
        /// Status is keyed by chStatus rather than an a-prefixed name, and its codes are the
        /// _Status constants below; Initialize starts it at 0.
        /// </summary>
        public ChoiceField Status
        {
            get
            {
                return (ChoiceField)this.Fields[chStatus];
            }
        }
        #endregion
        #region Ссылки на другие объекты
		public LPU_MAIN LpuMain
		{
			get
			{
				return (LPU_MAIN)this.Fields[pLpuMain].Value;
			}
			set
			{
				this.Fields[pLpuMain].Value = value;
			}
		}
		public DRUG_REQUEST DrugRequestMain
		{
			get
			{
				return (DRUG_REQUEST)this.Fields[pDrugRequestMain].Value;
			}
			set
			{
				this.Fields[pDrugRequestMain].Value = value;
			}
		}
		/// <summary>
		/// The property name and the pEhrRusEj36pmtjqk key are used exactly as given; Fields is
		/// looked up by that string at run time, so the constant must match the stored name
		/// character for character.
		/// </summary>
		public EHR.Entities.EHR_RUS_EJ36PMTJQK EhrRusEj36pmtjqk
		{
			get
			{
				return (EHR.Entities.EHR_RUS_EJ36PMTJQK)this.Fields[pEhrRusEj36pmtjqk].Value;
			}
			set
			{
				this.Fields[pEhrRusEj36pmtjqk].Value = value;
			}
		}
		public EHR.Entities.EHR_RUS_PELRIVIO17 EhrRusPelrivio17
		{
			get
			{
				return (EHR.Entities.EHR_RUS_PELRIVIO17)this.Fields[pEhrRusPelrivio17].Value;
			}
			set
			{
				this.Fields[pEhrRusPelrivio17].Value = value;
			}
		}
        #endregion
        #region Дочерние коллекции
		/// <summary>
		/// DrugRequests casts the field object itself to ChildList, unlike the references, which
		/// cast its Value; there is no setter, so callers change the list's contents rather than
		/// replace the list.
		/// </summary>
		public ChildList DrugRequests
		{
			get
			{
				return (ChildList)this.Fields[cDrugRequests];
			}
		}
        #endregion
        #endregion
        #region Методы
        /// <summary>
		/// Создать новый объект и инициализировать его умолчальным конструктором.
		/// </summary>
		public static new BASE_DRUG_REQUEST GetInstance(bool isNew= true, Apartment apartment = null)
		{
			// Overload choice: GetInstance() and GetInstance(false) bind to this bool overload,
			// while a Guid or other non-bool key binds to the object one. A key held in a
			// bool-typed variable would land here as isNew.
			if (apartment == null)
			{
				return (BASE_DRUG_REQUEST) BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (BASE_DRUG_REQUEST) apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Cоздать объект как экземпляр со значением первичного ключа.
		/// </summary>
		public static new BASE_DRUG_REQUEST GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// With an apartment, the lookup by key goes to that apartment, otherwise to the static
			// BaseObject factory; either result is cast to this class.
			if (apartment == null)
			{
				return (BASE_DRUG_REQUEST) BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (BASE_DRUG_REQUEST) apartment.GetInstance(_Entity, primaryKey);
			}
		}

        #region Перечень статусов
        /// <summary>
        /// Each of _0 to _3 equals its own digit; the literal 0 that Initialize writes to
        /// Status.Value is the same as _Status._0.
        /// </summary>
        public static class _Status
        {
		    public const int _0 = 0;
		    public const int _1 = 1;
		    public const int _2 = 2;
		    public const int _3 = 3;
		}

        /// <summary>
        /// Named status codes. Our reading: the request is sent for approval with 1 and sent again with 3 (the demand
        /// forms lock a request of status 1 or 3 under approval, and its comments are written then); no file names them.
        /// </summary>
        public static class Statuses
        {
            /// <summary>
            /// These are aliases only: SentToOkuz is 1 and SentToOkuzAgain is 3, so comparing
            /// Status.Value with either is the same as comparing with _Status._1 or _Status._3.
            /// </summary>
            public const int SentToOkuz = _Status._1;
            public const int SentToOkuzAgain = _Status._3;
        }
        #endregion

        /// <summary>
        /// base.Initialize runs first, so the defaults below are the last values set while a new
        /// request is initialized.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // .Date drops the time of day from the configured clock, so a reading of 14:30 is
            // stored as 00:00 of the same day.
            RequestDate.Value = LocalConfiguration.GetDateTime().Date;
            Active.Value = true;
            Status.Value = 0;
            // Limit starts at 0 rather than empty, so a new request has a numeric limit before one
            // is entered.
            Limit.Value = 0;
            Additional.Value = false;
        }

        #endregion
        #region Константы
        #region Аттрибуты
        /// <summary>
        /// These name keys are shared by the properties above and by Fields; as const strings they
        /// are compiled into callers, so changing one needs those callers rebuilt.
        /// </summary>
        public const string aDrugRequestID = "DrugRequestID";
        public const string aLimit = "Limit";
        public const string aRequestDate = "RequestDate";
        public const string aActive = "Active";
        public const string aBeginPeriod = "BeginPeriod";
        public const string aEndPeriod = "EndPeriod";
        public const string aName = "Name";
        public const string aComment = "Comment";
        public const string aAdditional = "Additional";
        public const string aNumber = "Number";
        public const string chStatus = "Status";
        #endregion
        #region Ссылки на другие объекты
        public const string pLpuMain = "LpuMain";
        public const string pDrugRequestMain = "DrugRequestMain";
        public const string pEhrRusEj36pmtjqk = "EhrRusEj36pmtjqk";
        public const string pEhrRusPelrivio17 = "EhrRusPelrivio17";
        #endregion
        #region Дочерние коллекции
        public const string cDrugRequests = "DrugRequests";
        #endregion
        #region Метаданные
        public static readonly StepString siaDrugRequestID = new StepString("DrugRequestID");
        public static readonly StepString siaLimit = new StepString("Limit");
        public static readonly StepString siaRequestDate = new StepString("RequestDate");
        public static readonly StepString siaActive = new StepString("Active");
        public static readonly StepString siaBeginPeriod = new StepString("BeginPeriod");
        public static readonly StepString siaEndPeriod = new StepString("EndPeriod");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaComment = new StepString("Comment");
        public static readonly StepString siaAdditional = new StepString("Additional");
        public static readonly StepString siaNumber = new StepString("Number");
        public static readonly StepString sichStatus = new StepString("Status");
        public static readonly StepString sipLpuMain = new StepString("LpuMain");
        public static readonly StepString sipDrugRequestMain = new StepString("DrugRequestMain");
        public static readonly StepString sipEhrRusEj36pmtjqk = new StepString("EhrRusEj36pmtjqk");
        public static readonly StepString sipEhrRusPelrivio17 = new StepString("EhrRusPelrivio17");
        public static readonly StepString sicDrugRequests = new StepString("DrugRequests");
        #endregion
        #region Описания
        public const string ObjectDescription = "Базовая заявка на лекарственное обеспечение";
        #endregion
        #region Типы
		/// <summary>
		/// _Entity goes to the base from the public constructor and from both GetInstance calls, so
		/// all three name the same entity.
		/// </summary>
		public const string _Entity = "AKUZ.BASE_DRUG_REQUEST";
		#endregion
        #endregion

    }
}
