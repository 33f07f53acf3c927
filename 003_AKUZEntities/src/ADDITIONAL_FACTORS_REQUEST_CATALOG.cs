/*
 * Maps one stored record of additional factors for a request catalog item: a GUID key, the
 * AdditionalFinanc and Palliative flags, and links to a REQUEST_CATALOG and a BENEFITS object.
 * Every property reads the shared Fields collection by a name constant declared near the end, so a
 * property and its constant must stay in step. Instances come from the static GetInstance
 * overloads, which go through an Apartment when one is given and through BaseObject otherwise.
 * Initialize gives both flags false after the base has run.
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
    public class ADDITIONAL_FACTORS_REQUEST_CATALOG: AKUZDataObject
    {
        #region Конструкторы
        /// <summary>
        /// The public parameterless constructor binds the object to the _Entity name. The protected
        /// constructors below take a data name, a description with apartment and key, or
        /// serialization data, and pass each one straight to the base constructor of the same
        /// shape.
        /// </summary>
        public ADDITIONAL_FACTORS_REQUEST_CATALOG() : 
			base(ADDITIONAL_FACTORS_REQUEST_CATALOG._Entity){}
		
		protected ADDITIONAL_FACTORS_REQUEST_CATALOG(string DataName) : 
			base(DataName){}

		protected ADDITIONAL_FACTORS_REQUEST_CATALOG(IObjectDescription od, Apartment apartment, object pkValue):
			base(od,apartment,pkValue){}

		protected ADDITIONAL_FACTORS_REQUEST_CATALOG(SerializationInfo info, StreamingContext context) : 
            base(info, context){}

        /// <summary>
        /// Both KernelGetObject overrides return a new instance of this class rather than of the
        /// base type, so base code that calls them gets an object with the typed properties below.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ADDITIONAL_FACTORS_REQUEST_CATALOG(od, apartment, pkValue);
        }
		
		protected override BaseObject KernelGetObject()
        {
            return new ADDITIONAL_FACTORS_REQUEST_CATALOG(this.DataName);
        }
        #endregion
        #region Свойства
        #region Поля
        public GuidField AdditionalFactorsRequestCatalogID
		{
			get
			{
				return (GuidField) this.Fields[aAdditionalFactorsRequestCatalogID];
			}
		}
        public BoolField AdditionalFinanc
        {
            get
            {
                return (BoolField)this.Fields[aAdditionalFinanc];
            }
        }
        public BoolField Palliative
        {
            get
            {
                return (BoolField)this.Fields[aPalliative];
            }
        }
        #endregion
        #region Ссылки на другие объекты
		/// <summary>
		/// Casting Value to REQUEST_CATALOG yields null when nothing is linked and throws
		/// InvalidCastException if the field holds another type; the setter stores the object with
		/// no check in this class.
		/// </summary>
		public REQUEST_CATALOG RequestCatalog
		{
			get
			{
				return (REQUEST_CATALOG)this.Fields[pRequestCatalog].Value;
			}
			set
			{
				this.Fields[pRequestCatalog].Value = value;
			}
		}
		public BENEFITS Benefits
		{
			get
			{
				return (BENEFITS)this.Fields[pBenefits].Value;
			}
			set
			{
				this.Fields[pBenefits].Value = value;
			}
		}
        #endregion
        #endregion
        #region Методы
        /// <summary>
		/// Создать новый объект и инициализировать его умолчальным конструктором.
		/// </summary>
		public static new ADDITIONAL_FACTORS_REQUEST_CATALOG GetInstance(bool isNew= true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject factory; either result is cast
			// to this class, so a factory that returns another type fails with
			// InvalidCastException.
			if (apartment == null)
			{
				return (ADDITIONAL_FACTORS_REQUEST_CATALOG) BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (ADDITIONAL_FACTORS_REQUEST_CATALOG) apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Cоздать объект как экземпляр со значением первичного ключа.
		/// </summary>
		public static new ADDITIONAL_FACTORS_REQUEST_CATALOG GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (ADDITIONAL_FACTORS_REQUEST_CATALOG) BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (ADDITIONAL_FACTORS_REQUEST_CATALOG) apartment.GetInstance(_Entity, primaryKey);
			}
		}
        /// <summary>
        /// base.Initialize runs first, so the two false values written here are the last ones set
        /// during initialization.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            AdditionalFinanc.Value = false; 
            Palliative.Value = false;
        }
        #endregion
        #region Константы
        #region Аттрибуты
        /// <summary>
        /// These name keys index Fields; as const strings they are copied into calling assemblies
        /// at compile time, so renaming one needs those callers rebuilt too.
        /// </summary>
        public const string aAdditionalFactorsRequestCatalogID = "AdditionalFactorsRequestCatalogID";
        public const string aAdditionalFinanc = "AdditionalFinanc";
        public const string aPalliative = "Palliative";
        #endregion
        #region Ссылки на другие объекты
        public const string pRequestCatalog = "RequestCatalog";
        public const string pBenefits = "Benefits";
        #endregion
        #region Метаданные
        public static readonly StepString siaAdditionalFactorsRequestCatalogID = new StepString("AdditionalFactorsRequestCatalogID");
        public static readonly StepString siaAdditionalFinanc = new StepString("AdditionalFinanc");
        public static readonly StepString siaPalliative = new StepString("Palliative");
        public static readonly StepString sipRequestCatalog = new StepString("RequestCatalog");
        public static readonly StepString sipBenefits = new StepString("Benefits");
        #endregion
        #region Описания
        public const string ObjectDescription = "Дополнительные факторы для элемента заявочного каталога";
        #endregion
        #region Типы
		public const string _Entity = "AKUZ.ADDITIONAL_FACTORS_REQUEST_CATALOG";
		#endregion
        #endregion

    }
}
