/*
 * Defines a document-information section object for a coupon. It carries text and date fields for
 * an identity document, a postal address and a person's name and birth date, plus references to
 * EHR and FIAS entities, LPU_MAIN, a PATIENT_ADDRESS and a CDA_COUPON_NUMBER_2. All values sit in
 * the inherited Fields collection under the string keys declared here and are read through typed
 * properties. The typed GetInstance methods resolve instances through an Apartment when one is
 * given and otherwise through the base static lookup, and the KernelGetObject overrides build the
 * concrete type. Validation adds rules only for the KLADRAddr address: its required attributes are
 * nested under that path, and when an address is linked its own validation errors are merged into
 * this object's.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using EHR.Entities;
using FIAS.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о документе
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DOCINFO_COUPON2 : AKUZDataObject 
	{
        public const string ObjectDescription = "Сведения о документе";
        /// <summary>
        /// Entity name for both GetInstance lookups; the public constructor repeats the same
        /// literal, so the two must stay equal.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_COUPON2";

        /// <summary>
        /// Attribute keys: each typed field property indexes Fields by one of these strings, so
        /// each must match the key under which Fields holds that attribute.
        /// </summary>
        public const string aRouteOfRoute = "RouteOfRoute";
        public const string aDocSeries = "DocSeries";
        public const string aDocNumber = "DocNumber";
        public const string aIssuer = "Issuer";
        public const string aIssuerCode = "IssuerCode";
        public const string aIssueDate = "IssueDate";
        public const string aAddressText = "AddressText";
        public const string aPostalCode = "PostalCode";
        public const string aSurname = "Surname";
        public const string aName = "Name";
        public const string aFathername = "Fathername";
        public const string aBirthdayDate = "BirthdayDate";
        public const string aCdaSectionDocinfoCoupon2ID = "CdaSectionDocinfoCoupon2ID";

        /// <summary>
        /// Keys of reference fields; each field's Value holds the linked object, and a null Value
        /// means no link.
        /// </summary>
        public const string pEhrRusNn5meatu5t = "EhrRusNn5meatu5t";
        public const string pEhrRusJ5PHS5F9RA = "EhrRusJ5PHS5F9RA";
        public const string pFullADDR = "FullADDR";
        public const string pLpuMain = "LpuMain";
        public const string pEhrRusC51007 = "EhrRusC51007";
        public const string pKLADRAddr = "KLADRAddr";
        public const string pCdaCouponNumber2 = "CdaCouponNumber2";


        #region Конструкторы

        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_COUPON2" />.
        /// </summary>
        public CDA_SECTION_DOCINFO_COUPON2()
            : base("AKUZ.CDA_SECTION_DOCINFO_COUPON2")
		{
            
        }

        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_COUPON2" />.
        /// </summary>
		protected CDA_SECTION_DOCINFO_COUPON2(string DataName)
            : base(DataName)
		{

        }
        
        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_COUPON2" />.
        /// </summary>
        protected CDA_SECTION_DOCINFO_COUPON2(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue)
        {

        }

        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_COUPON2" />.
        /// </summary>
		protected CDA_SECTION_DOCINFO_COUPON2(SerializationInfo info, StreamingContext context): base(info, context)
		{

        }

        #endregion



        #region KernelGetObject

        /// <summary>
        /// Возвращает новый экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_COUPON2" />. ВНИМАНИЕ при реализации данного метода необходимо пользоваться конструктором объекта <see cref="CDA_SECTION_DOCINFO_COUPON2" /> при инициализации новых экземпляров объектов. 
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds this concrete class so the casts in the typed GetInstance methods can succeed
            // for objects created through this path.
            return new CDA_SECTION_DOCINFO_COUPON2(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает новый экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_COUPON2" />. ВНИМАНИЕ при реализации данного метода необходимо вызывать пользоваться конструктором объекта <see cref="CDA_SECTION_DOCINFO_COUPON2" /> при инициализации новых экземпляров объектов. 
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Reuses the current DataName, so an instance made under a different data name by the
            // protected string constructor reproduces that name rather than _Entity.
            return new CDA_SECTION_DOCINFO_COUPON2(DataName);
        }

        #endregion



        #region Fields

        /// <summary>
        /// Returns the field object, not its text; callers read the value or test for emptiness
        /// through the field, and an entry of another field type would make the cast throw
        /// InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.StringField RouteOfRoute
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)this.Fields[aRouteOfRoute];
            }
        }

        public PriteTra.Common.Fields.StringField DocSeries
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)this.Fields[aDocSeries];
            }
        }

        public PriteTra.Common.Fields.StringField DocNumber
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)this.Fields[aDocNumber];
            }
        }

        public PriteTra.Common.Fields.StringField Issuer
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)this.Fields[aIssuer];
            }
        }

        public PriteTra.Common.Fields.StringField IssuerCode
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)this.Fields[aIssuerCode];
            }
        }

        /// <summary>
        /// A DateTimeField is returned the same way as the string fields, so an unset date shows up
        /// through the field and not as a default DateTime.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField IssueDate
        {
            get
            {
                return (PriteTra.Common.Fields.DateTimeField)this.Fields[aIssueDate];
            }
        }

        public PriteTra.Common.Fields.StringField AddressText
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)this.Fields[aAddressText];
            }
        }

        public PriteTra.Common.Fields.StringField PostalCode
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)this.Fields[aPostalCode];
            }
        }

        public PriteTra.Common.Fields.StringField Surname
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)this.Fields[aSurname];
            }
        }

        public PriteTra.Common.Fields.StringField Name
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)this.Fields[aName];
            }
        }

        public PriteTra.Common.Fields.StringField Fathername
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)this.Fields[aFathername];
            }
        }

        public PriteTra.Common.Fields.DateTimeField BirthdayDate
        {
            get
            {
                return (PriteTra.Common.Fields.DateTimeField)this.Fields[aBirthdayDate];
            }
        }

        /// <summary>
        /// Guid identifier field, returned as the field object like the other attributes.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionDocinfoCoupon2ID
        {
            get
            {
                return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionDocinfoCoupon2ID];
            }
        }        

        #endregion Fields


        #region Properies

        /// <summary>
        /// Reference getters cast the field's Value, so an unlinked reference reads as null;
        /// setters store through the field.
        /// </summary>
        public EHR.Entities.EHR_RUS_NN5MEATU5T EhrRusNn5meatu5t
        {
            get
            {
                return (EHR.Entities.EHR_RUS_NN5MEATU5T)this.Fields[pEhrRusNn5meatu5t].Value;
            }
           set
            {
                this.Fields[pEhrRusNn5meatu5t].Value = value;
            }
        }
        public EHR.Entities.EHR_RUS_J5PHS5F9RA EhrRusJ5PHS5F9RA
        {
            get
            {
                return (EHR.Entities.EHR_RUS_J5PHS5F9RA)this.Fields[pEhrRusJ5PHS5F9RA].Value;
            }
           set
            {
                this.Fields[pEhrRusJ5PHS5F9RA].Value = value;
            }
        }
        /// <summary>
        /// Holds a FIAS.Entities.FullADDR object; it is separate from the KLADRAddr reference below
        /// and from the plain AddressText and PostalCode strings, and no code in this class keeps
        /// them consistent.
        /// </summary>
        public FIAS.Entities.FullADDR FullADDR
        {
            get
            {
                return (FIAS.Entities.FullADDR)this.Fields[pFullADDR].Value;
            }
           set
            {
                this.Fields[pFullADDR].Value = value;
            }
        }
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
        public EHR.Entities.EHR_RUS_C51007 EhrRusC51007
        {
            get
            {
                return (EHR.Entities.EHR_RUS_C51007)this.Fields[pEhrRusC51007].Value;
            }
           set
            {
                this.Fields[pEhrRusC51007].Value = value;
            }
        }
        /// <summary>
        /// The only reference this class validates: InternalValidate merges this address's own
        /// errors when it is set, and GetRequiredAttributes nests its requirements under this key.
        /// </summary>
        public PATIENT_ADDRESS KLADRAddr
        {
            get
            {
                return (PATIENT_ADDRESS)this.Fields[pKLADRAddr].Value;
            }
           set
            {
                this.Fields[pKLADRAddr].Value = value;
            }
        }
        public CDA_COUPON_NUMBER_2 CdaCouponNumber2
        {
            get
            {
                return (CDA_COUPON_NUMBER_2)this.Fields[pCdaCouponNumber2].Value;
            }
           set
            {
                this.Fields[pCdaCouponNumber2].Value = value;
            }
        }
        #endregion Properies
        

        #region Реализация типизированных статических методов

        /// <summary>
        /// Возвращает новый или существующий экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_COUPON2" />.
        /// </summary>
        public static CDA_SECTION_DOCINFO_COUPON2 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the base static lookup by entity name is used; otherwise the
            // apartment resolves the instance. isNew defaults to true, so GetInstance() asks for a
            // new object.
            if (apartment == null)
                return (CDA_SECTION_DOCINFO_COUPON2)GetInstance(_Entity, isNew);
            return (CDA_SECTION_DOCINFO_COUPON2)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_COUPON2" />.
        /// </summary>
        public static CDA_SECTION_DOCINFO_COUPON2 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Overload resolution sends GetInstance(someGuid) here by boxing the key, while
            // GetInstance(false) binds to the bool overload.
            if (apartment == null)
                return (CDA_SECTION_DOCINFO_COUPON2)GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_DOCINFO_COUPON2)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Реализация типизированных статических методов

        #region Реализация метода  GetRequiredAttributes, InternalValidate
        /// <summary>
        /// Path steps for the same keys, in the form used as required-attribute paths and
        /// validation error keys.
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaRouteOfRoute = new PriteTra.Expression.StepString("RouteOfRoute");
        public readonly static PriteTra.Expression.StepString siaDocSeries = new PriteTra.Expression.StepString("DocSeries");
        public readonly static PriteTra.Expression.StepString siaDocNumber = new PriteTra.Expression.StepString("DocNumber");
        public readonly static PriteTra.Expression.StepString siaIssuer = new PriteTra.Expression.StepString("Issuer");
        public readonly static PriteTra.Expression.StepString siaIssuerCode = new PriteTra.Expression.StepString("IssuerCode");
        public readonly static PriteTra.Expression.StepString siaIssueDate = new PriteTra.Expression.StepString("IssueDate");
        public readonly static PriteTra.Expression.StepString siaAddressText = new PriteTra.Expression.StepString("AddressText");
        public readonly static PriteTra.Expression.StepString siaPostalCode = new PriteTra.Expression.StepString("PostalCode");
        public readonly static PriteTra.Expression.StepString siaSurname = new PriteTra.Expression.StepString("Surname");
        public readonly static PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");
        public readonly static PriteTra.Expression.StepString siaFathername = new PriteTra.Expression.StepString("Fathername");
        public readonly static PriteTra.Expression.StepString siaBirthdayDate = new PriteTra.Expression.StepString("BirthdayDate");
        public readonly static PriteTra.Expression.StepString siaCdaSectionDocinfoCoupon2ID = new PriteTra.Expression.StepString("CdaSectionDocinfoCoupon2ID");

        public readonly static PriteTra.Expression.StepString sipEhrRusNn5meatu5t = new PriteTra.Expression.StepString("EhrRusNn5meatu5t");
        public readonly static PriteTra.Expression.StepString sipEhrRusJ5PHS5F9RA = new PriteTra.Expression.StepString("EhrRusJ5PHS5F9RA");
        public readonly static PriteTra.Expression.StepString sipFullADDR = new PriteTra.Expression.StepString("FullADDR");
        public readonly static PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString("LpuMain");
        public readonly static PriteTra.Expression.StepString sipEhrRusC51007 = new PriteTra.Expression.StepString("EhrRusC51007");
        public readonly static PriteTra.Expression.StepString sipKLADRAddr = new PriteTra.Expression.StepString("KLADRAddr");
        public readonly static PriteTra.Expression.StepString sipCdaCouponNumber2 = new PriteTra.Expression.StepString("CdaCouponNumber2");

        /// <summary>
        /// Возвращает требования к атрибутам, включая требования в том числе к подчиненный объектам и коллекциям.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection retVal = base.GetRequiredAttributes(context);
            // Only a ValidationContext adds the address requirements; other contexts get the base
            // set unchanged.
            if (context is PriteTra.ValidationContext)
            {
                // GetCollection is called with the reference path, so the PATIENT_ADDRESS
                // requirements, computed with the same context, are nested under KLADRAddr rather
                // than added as top-level attributes of this object.
                retVal.GetCollection(sipKLADRAddr).Add(PATIENT_ADDRESS.GetRequiredAttributes("AKUZ.PATIENT_ADDRESS", context));
            }
            return retVal;
        }

        /// <summary>
        /// Валидирует текущее состояние объекта и подчиненных объектов
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors come first, and the address errors are joined into the same collection.
            PriteTra.Common.ValidateErrorsCollection retVal = base.InternalValidate(context);
            

            // A missing address adds nothing here. When an address is linked, its Validate result
            // is joined into retVal, so an address with, for example, one missing required
            // attribute contributes that one error to this object's result.
            if (KLADRAddr!=null)
                retVal.Join(KLADRAddr.Validate(context));


            return retVal;
        }



        #endregion Реализация метода  GetRequiredAttributes

	}
}
