using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region Определение Класса CDA_COMPLICATIONS_VAC_CERT

	/// <summary>
	/// Осложнения
	/// </summary>
	[Serializable()]
	public partial class CDA_COMPLICATIONS_VAC_CERT: AKUZDataObject
	{
		#region ОПИСАНИЕ ОБЪЕКТА для CDA_COMPLICATIONS_VAC_CERT
	
		/// <summary>
        /// ID Осложнения
		/// </summary>
		public const string aCdaComplicationsVacCertID = "CdaComplicationsVacCertID";
	
		/// <summary>
        /// Дата возникновения осложнения
		/// </summary>
		public const string aReactionDate = "ReactionDate";
	
        /// <summary>
        /// Ссылка на Код осложнения 
		/// </summary>
		public const string pEhrRus3nf34s40ji = "EhrRus3nf34s40ji";
	
		/// <summary>
        /// Ссылка на Сведения о прививках
		/// </summary>
		public const string pCdaSectionImmVacCert = "CdaSectionImmVacCert";

        /// <summary>
        /// Hides the base constant with new. Only references through this type name see this text.
        /// </summary>
        public new const string ObjectDescription = "Осложнения";
        /// <summary>
        /// Entity key for the constructor and both GetInstance calls.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_COMPLICATIONS_VAC_CERT";

		#endregion ОПИСАНИЕ ОБЪЕКТА для CDA_COMPLICATIONS_VAC_CERT

		#region Конструкторы

		/// <summary>
		/// Инициализация без параметров - используется в процессе десериализации
		/// </summary>
		public CDA_COMPLICATIONS_VAC_CERT(): base(CDA_COMPLICATIONS_VAC_CERT._Entity)
		{
		}

		/// <summary>
		/// Конструктор для наследников
		/// </summary>
		protected CDA_COMPLICATIONS_VAC_CERT(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Конструктор без параметров (по умолчанию UID-нулевой)
		/// </summary> 
        protected CDA_COMPLICATIONS_VAC_CERT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected CDA_COMPLICATIONS_VAC_CERT(SerializationInfo info, StreamingContext context) : base(info, context) {}


        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds this exact type. A subclass that does not override this method gets a
            // CDA_COMPLICATIONS_VAC_CERT.
            return new CDA_COMPLICATIONS_VAC_CERT(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps this object's DataName, which a subclass constructor may have set to its own
            // entity name.
            return new CDA_COMPLICATIONS_VAC_CERT(DataName);
        }
		#endregion Конструкторы

		#region Типизированный доступ к полям и прттотипам
		/// <summary>
		/// ID Осложнения (Поле)
		/// </summary>
		public GuidField CdaComplicationsVacCertID
		{
			get { return (GuidField)Fields[aCdaComplicationsVacCertID]; }
		}

		/// <summary>
		/// Дата возникновения осложнения (Поле)
		/// </summary>
		public DateTimeField ReactionDate
		{
			// Read-only accessor, so the date is changed through the returned DateTimeField. The
			// cast throws if the field has another type.
			get { return (DateTimeField)Fields[aReactionDate]; }
		}

        /// <summary>
        /// Ссылка на Код осложнения  (Прототип поля)
        /// </summary>
        public EHR.Entities.EHR_RUS_3NF34S40JI EhrRus3nf34s40ji
        {
            // The setter assigns the field's Value directly. The getter returns null for a null
            // Value and throws for a Value of another type.
            get { return (EHR.Entities.EHR_RUS_3NF34S40JI)Fields[pEhrRus3nf34s40ji].Value; }
            set { Fields[pEhrRus3nf34s40ji].Value = value; }
        }

        /// <summary>
        /// Ссылка на Сведения о прививках (Прототип поля)
        /// </summary>
        public CDA_SECTION_IMM_VAC_CERT CdaSectionImmVacCert
        {
            get { return (CDA_SECTION_IMM_VAC_CERT)Fields[pCdaSectionImmVacCert].Value; }
            set { Fields[pCdaSectionImmVacCert].Value = value; }
        }


		#endregion

		#region Методы

        /// <summary>
		/// Создать объект данного класса
		/// </summary>
        public static CDA_COMPLICATIONS_VAC_CERT GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // With a null apartment the inherited static lookup is used. Otherwise the given
            // apartment serves the request.
            if (apartment == null)
            {
                return (CDA_COMPLICATIONS_VAC_CERT)(GetInstance(CDA_COMPLICATIONS_VAC_CERT._Entity, isNew));
            }
            else
            {
                return (CDA_COMPLICATIONS_VAC_CERT)(apartment.GetInstance(CDA_COMPLICATIONS_VAC_CERT._Entity, isNew));
            }
		}

		/// <summary>
		/// Создать объект данного класса с заданным первичным ключом
		/// </summary>
		public static CDA_COMPLICATIONS_VAC_CERT GetInstance(object primaryKey, Apartment apartment = null)
		{
            // A bool argument binds to the isNew overload instead. Cast a bool key to object to
            // reach this one.
            if (apartment == null)
            {
                return (CDA_COMPLICATIONS_VAC_CERT)(GetInstance(CDA_COMPLICATIONS_VAC_CERT._Entity, primaryKey));
            }
            else
            {
                return (CDA_COMPLICATIONS_VAC_CERT)(apartment.GetInstance(CDA_COMPLICATIONS_VAC_CERT._Entity, primaryKey));
            }
		}

		#endregion

        #region SIModels
        /// <summary>
        /// These step strings copy the field-name constants, so a rename must change both.
        /// </summary>
        public static readonly StepString siaCdaComplicationsVacCertID = new StepString ("CdaComplicationsVacCertID");
        public static readonly StepString siaReactionDate = new StepString ("ReactionDate");
        public static readonly StepString sipEhrRus3nf34s40ji = new StepString ("EhrRus3nf34s40ji");
        public static readonly StepString sipCdaSectionImmVacCert = new StepString ("CdaSectionImmVacCert");
        #endregion
	}
	#endregion Определение Класса CDA_COMPLICATIONS_VAC_CERT
}
