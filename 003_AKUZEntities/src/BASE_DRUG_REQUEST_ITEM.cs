/*
 * Maps a base item of a drug request list with these fields: GUID key, BeginDate, Price,
 * RequestCode, AppListBeginDate and AppListEndDate, a PersRequest flag and a link to
 * PHARM.Entities.MEDICATION_FORMS. The typed properties read Fields by the name constants below.
 * Preparation, BaseDoseView and TRN have constants and StepString metadata but no typed property
 * in this class, so they are reached through Fields by name. GetInstance routes creation through
 * an Apartment or BaseObject, Initialize sets PersRequest to false, and DefineCommands is
 * overridden with an empty body.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;



namespace AKUZ.Entities
{
    [Serializable()]
    public class BASE_DRUG_REQUEST_ITEM: AKUZDataObject
    {
        #region Конструкторы
        /// <summary>
        /// The public constructor passes _Entity to the base; the protected ones forward a data
        /// name, a description with apartment and key, or serialization data unchanged.
        /// </summary>
        public BASE_DRUG_REQUEST_ITEM() : 
			base(BASE_DRUG_REQUEST_ITEM._Entity){}
		
		protected BASE_DRUG_REQUEST_ITEM(string DataName) : 
			base(DataName){}

		protected BASE_DRUG_REQUEST_ITEM(IObjectDescription od, Apartment apartment, object pkValue):
			base(od,apartment,pkValue){}

		protected BASE_DRUG_REQUEST_ITEM(SerializationInfo info, StreamingContext context) : 
            base(info, context){}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new BASE_DRUG_REQUEST_ITEM(od, apartment, pkValue);
        }
		
		/// <summary>
		/// Returns a new instance bound to this object's DataName, so the result carries the same
		/// entity name and the typed properties of this class.
		/// </summary>
		protected override BaseObject KernelGetObject()
        {
            return new BASE_DRUG_REQUEST_ITEM(this.DataName);
        }
        #endregion
        #region Свойства
        #region Поля
        public DateTimeField BeginDate
		{
			get
			{
				return (DateTimeField) this.Fields[aBeginDate];
			}
		}
        public DecimalField Price
        {
            get
            {
                return (DecimalField)this.Fields[aPrice];
            }
        }
        public IntField RequestCode
        {
            get
            {
                return (IntField)this.Fields[aRequestCode];
            }
        }
        public DateTimeField AppListBeginDate
        {
            get
            {
                return (DateTimeField)this.Fields[aAppListBeginDate];
            }
        }
        public DateTimeField AppListEndDate
        {
            get
            {
                return (DateTimeField)this.Fields[aAppListEndDate];
            }
        }
        public GuidField BaseDrugRequestItemID
        {
            get
            {
                return (GuidField)this.Fields[aBaseDrugRequestItemID];
            }
        }
        public BoolField PersRequest
        {
            get
            {
                return (BoolField)this.Fields[aPersRequest];
            }
        }
        #endregion
        #region Ссылки на другие объекты
		/// <summary>
		/// The referenced type comes from the PHARM.Entities namespace; a null Value gives null,
		/// and a value of another type makes the cast throw InvalidCastException.
		/// </summary>
		public PHARM.Entities.MEDICATION_FORMS MedicationForms
		{
			get
			{
				return (PHARM.Entities.MEDICATION_FORMS)this.Fields[pMedicationForms].Value;
			}
			set
			{
				this.Fields[pMedicationForms].Value = value;
			}
		}
        #endregion
        #endregion
        #region Методы
        /// <summary>
		/// Создать новый объект и инициализировать его умолчальным конструктором.
		/// </summary>
		public static new BASE_DRUG_REQUEST_ITEM GetInstance(bool isNew= true, Apartment apartment = null)
		{
			// A call with no arguments or with a bool picks this overload; a Guid or other key
			// picks the object overload below. Without an apartment both go to the static
			// BaseObject factory.
			if (apartment == null)
			{
				return (BASE_DRUG_REQUEST_ITEM) BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (BASE_DRUG_REQUEST_ITEM) apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Cоздать объект как экземпляр со значением первичного ключа.
		/// </summary>
		public static new BASE_DRUG_REQUEST_ITEM GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (BASE_DRUG_REQUEST_ITEM) BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (BASE_DRUG_REQUEST_ITEM) apartment.GetInstance(_Entity, primaryKey);
			}
		}

        /// <summary>
        /// base.Initialize runs first, so PersRequest being false is the last value set for a new
        /// item.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            PersRequest.Value = false;
        }

        /// <summary>
        /// The empty body adds nothing to the collection and never calls the base version, so this
        /// type offers neither its own commands nor any the base version would add.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }

        #endregion
        #region Константы
        #region Аттрибуты
        public const string aBeginDate = "BeginDate";
        public const string aPrice = "Price";
        public const string aRequestCode = "RequestCode";
        public const string aAppListBeginDate = "AppListBeginDate";
        public const string aAppListEndDate = "AppListEndDate";
        /// <summary>
        /// aPreparation, aBaseDoseView and aTRN have no typed accessor above; code that needs them
        /// indexes Fields with these strings and casts the result itself.
        /// </summary>
        public const string aPreparation = "Preparation";
        public const string aBaseDrugRequestItemID = "BaseDrugRequestItemID";
        public const string aBaseDoseView = "BaseDoseView";
        public const string aPersRequest = "PersRequest";
        public const string aTRN = "TRN";
        #endregion
        #region Ссылки на другие объекты
        public const string pMedicationForms = "MedicationForms";
        #endregion
        #region Метаданные
        public static readonly StepString siaBeginDate = new StepString("BeginDate");
        public static readonly StepString siaPrice = new StepString("Price");
        public static readonly StepString siaRequestCode = new StepString("RequestCode");
        public static readonly StepString siaAppListBeginDate = new StepString("AppListBeginDate");
        public static readonly StepString siaAppListEndDate = new StepString("AppListEndDate");
        public static readonly StepString siaPreparation = new StepString("Preparation");
        public static readonly StepString siaBaseDrugRequestItemID = new StepString("BaseDrugRequestItemID");
        public static readonly StepString siaBaseDoseView = new StepString("BaseDoseView");
        public static readonly StepString siaPersRequest = new StepString("PersRequest");
        public static readonly StepString sipMedicationForms = new StepString("MedicationForms");
        public static readonly StepString siaTRN = new StepString("TRN");
        #endregion
        #region Описания
        public const string ObjectDescription = "Базовый элемент заявочного списка";
        #endregion
        #region Типы
		public const string _Entity = "AKUZ.BASE_DRUG_REQUEST_ITEM";
		#endregion

        #endregion

    }
}
