/*
 * Defines a stored data object that extends BASE_DRUG_REQUEST_ITEM. It adds a boolean IsVital
 * column, a DoseView text of up to 200 characters, and links to a C_MNN and a C_TRN record. Every
 * value lives in the inherited Fields collection, keyed by the string constants on the class, and
 * the typed properties only look up and cast those entries. Instances come from the static
 * GetInstance methods, which hand off to BaseObject or an Apartment. The framework builds this
 * concrete type through the KernelGetObject overrides, and Initialize sets IsVital to false on
 * each new object.
 */
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.ComponentModel;

namespace AKUZ.Entities
{
	/// <summary>
	/// Заявочный список на лекарственное обеспечение в стационаре
	/// </summary>
	[Attributes.ObjectDescription("Заявочный список на лекарственное обеспечение в стационаре")]
	[Serializable]
	public class HOSPITAL_REQUEST_CATALOG : BASE_DRUG_REQUEST_ITEM
	{
		/// <summary>
		/// Имя системной колонки - IsVital
		/// </summary>
		[AttributeDescription("IsVital", DB.DBBool, Length=0)]
		public const string aIsVital = "IsVital";
		/// <summary>
		/// Имя системной колонки - DoseView
		/// </summary>
		[AttributeDescription("DoseView", DB.DBString, Length=200)]
		public const string aDoseView = "DoseView";
		/// <summary>
		/// Имя системной колонки - Prep
		/// </summary>
		public const string aPrep = "Prep";
		/// <summary>
		/// Имя ссылки - CMnn
		/// </summary>
		[ObjectDescription("C_MNN", "CMnn", "IdCMnn", true)]
		public const string pCMnn = "CMnn";
		/// <summary>
		/// Имя ссылки - CTrn
		/// </summary>
		[ObjectDescription("C_TRN", "CTrn", "IdCTrn", true)]
		public const string pCTrn = "CTrn";
		/// <summary>
		/// Описание класса - Заявочный список на лекарственное обеспечение в стационаре
		/// </summary>
		public const string ObjectDescription = "Заявочный список на лекарственное обеспечение в стационаре";
		/// <summary>
		/// Имя сущности - AKUZ.HOSPITAL_REQUEST_CATALOG
		/// </summary>
		public const string _Entity = "AKUZ.HOSPITAL_REQUEST_CATALOG";
		/// <summary>
		/// Passes the fixed entity name _Entity to the base, which ties a bare instance to this
		/// entity.
		/// </summary>
		public HOSPITAL_REQUEST_CATALOG() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived class or the parameterless KernelGetObject supply a data name other than
		/// _Entity.
		/// </summary>
		protected HOSPITAL_REQUEST_CATALOG(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used when the framework builds an object for a given description, apartment and primary
		/// key value.
		/// </summary>
		protected HOSPITAL_REQUEST_CATALOG(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Deserialization constructor for the [Serializable] pattern; it only forwards to the
        /// base, so all field state is restored there.
        /// </summary>
        protected HOSPITAL_REQUEST_CATALOG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #region Функции работы
        /// <summary>
        /// Factory hook: the base asks here for a new object of the concrete class. Returning this
        /// class keeps the typed properties below usable on loaded records.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITAL_REQUEST_CATALOG(od, apartment, pkValue);
		}
		/// <summary>
		/// Creates a fresh instance that reuses the current DataName, so a non-default data name
		/// carries over.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new HOSPITAL_REQUEST_CATALOG(DataName);
		} 
        #endregion
		#region Поля
		/// <summary>
		/// Системная колонка - IsVital
		/// </summary>
		[DesField(aIsVital)]
        public static readonly StepString siaIsVital = new StepString(aIsVital);
        /// <summary>
        /// Indexes Fields by aIsVital and casts the entry. If the entry is not a BoolField, the
        /// cast throws InvalidCastException.
        /// </summary>
        public BoolField IsVital => (BoolField)Fields[aIsVital];

		/// <summary>
		/// Системная колонка - DoseView
		/// </summary>
		[DesField(aDoseView)]
        public static readonly StepString siaDoseView = new StepString(aDoseView);
        public StringField DoseView => (StringField)Fields[aDoseView];

		/// <summary>
		/// Системная колонка - Prep
		/// </summary>
        public static readonly StepString siaPrep = new StepString(aPrep);


		/// <summary>
		/// Ссылка - CMnn
		/// </summary>
		[DesField(pCMnn)]
		public static readonly StepString sipCMnn = new StepString(pCMnn);
		/// <summary>
		/// The C_MNN link is stored as the Value of the pCMnn field. The getter casts it, so null
		/// comes back when nothing is linked.
		/// </summary>
		public PHARM.Entities.C_MNN CMnn
		{
			get { return (PHARM.Entities.C_MNN) this.Fields[pCMnn].Value; }
			// The setter writes the field's Value directly, with no checks in this class.
			set { this.Fields[pCMnn].Value = value; }
		}

		/// <summary>
		/// Ссылка - CTrn
		/// </summary>
		[DesField(pCTrn)]
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		/// <summary>
		/// Same get/set pattern as CMnn, for the C_TRN link stored under pCTrn.
		/// </summary>
		public PHARM.Entities.C_TRN CTrn
		{
			get { return (PHARM.Entities.C_TRN) this.Fields[pCTrn].Value; }
			set { this.Fields[pCTrn].Value = value; }
		}

		#endregion

		#region Дополнительные свойства и методы

		/// <summary>
		/// With no apartment, the call goes to the static BaseObject.GetInstance; otherwise it goes
		/// to that apartment's GetInstance. isNew is passed through unchanged in both cases.
		/// </summary>
		public static HOSPITAL_REQUEST_CATALOG GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		    // The direct cast throws InvalidCastException if the returned object is not this
		    // class.
		    return apartment == null ? (HOSPITAL_REQUEST_CATALOG)BaseObject.GetInstance(_Entity, isNew) : (HOSPITAL_REQUEST_CATALOG)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key, routed the same way as the isNew overload.
		/// </summary>
		public static HOSPITAL_REQUEST_CATALOG GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            return apartment == null ? (HOSPITAL_REQUEST_CATALOG)BaseObject.GetInstance(_Entity, primaryKey) : (HOSPITAL_REQUEST_CATALOG)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Runs after base.Initialize, so IsVital holds false rather than whatever the base leaves
		/// in it.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			IsVital.Value = false;
		}

		#endregion
	}
}
