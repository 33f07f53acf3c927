/*
 * Record of one remains entry, keyed by an integer RemainsFromDalleniaID and linked to a
 * BILL_OF_GOODS. Its slots include paired code and name slots for Mnn, Trn, Lf and Smnn, package
 * data, amount, price, serial, lot, payment type, expiry and dose text. Each accessor indexes the
 * inherited Fields collection by its constant. The GetInstance overloads and KernelGetObject
 * overrides keep creation and lookup on this entity name and concrete type.
 */
using System;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using PHARM.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Остатки таттеха
    /// </summary>
    [System.Serializable]
    public class REMAINS_FROM_DALLENIA : AKUZDataObject
    {
        #region Const

        /// <summary>
        /// This key is an IntField, whereas the other records declared alongside use GuidField
        /// keys.
        /// </summary>
        public const string aRemainsFromDalleniaID = "RemainsFromDalleniaID";
        public const string aDoseView = "DoseView";
        /// <summary>
        /// Amount and Price are DecimalField slots, and nothing here ties Amount to
        /// QuantityInPackage or Price to a total.
        /// </summary>
        public const string aAmount = "Amount";
        /// <summary>
        /// ExpirationDate is a StringField, so comparing or sorting it compares text, not dates.
        /// Parse it before any date logic.
        /// </summary>
        public const string aExpirationDate = "ExpirationDate";
        /// <summary>
        /// MnnCode, TrnCode, LfCode and PrepCode are IntField, while SmnnCode is a StringField, so
        /// code that copies between these codes must convert.
        /// </summary>
        public const string aMnnCode = "MnnCode";
        public const string aTrnCode = "TrnCode";
        public const string aMnnName = "MnnName";
        public const string aTrnName = "TrnName";
        public const string aLfCode = "LfCode";
        public const string aLfName = "LfName";
        /// <summary>
        /// Name is a separate slot from MnnName, TrnName, LfName and SmnnName, and the class does
        /// not derive it from them.
        /// </summary>
        public const string aName = "Name";
        public const string aSmnnCode = "SmnnCode";
        public const string aSmnnName = "SmnnName";
        public const string aPrepCode = "PrepCode";
        /// <summary>
        /// QuantityInPackage is an integer while Amount is decimal, so only Amount can hold a
        /// fractional quantity.
        /// </summary>
        public const string aQuantityInPackage = "QuantityInPackage";
        public const string aPackageType = "PackageType";
        /// <summary>
        /// Serial and LotNumber are two distinct text slots; filling one leaves the other
        /// untouched.
        /// </summary>
        public const string aSerial = "Serial";
        public const string aPrice = "Price";
        public const string aLotNumber = "LotNumber";
        /// <summary>
        /// PaymentType and PackageType are free text rather than choice fields, so this class
        /// defines no list of allowed values for them.
        /// </summary>
        public const string aPaymentType = "PaymentType";
        /// <summary>
        /// RemainsId is a string distinct from the integer RemainsFromDalleniaID key. Do not use one
        /// in place of the other.
        /// </summary>
        public const string aRemainsId = "RemainsId";
        /// <summary>
        /// Dose and DoseView are both free text and are stored independently.
        /// </summary>
        public const string aDose = "Dose";
        /// <summary>
        /// Reference slot read through Value by the BillOfGoods property. It is the only typed link
        /// to another entity in this class.
        /// </summary>
        public const string pBillOfGoods = "BillOfGoods";
        public const string ObjectDescription = @"Остатки таттеха";
        public const string _Entity = @"AKUZ.REMAINS_FROM_DALLENIA";

        #endregion


        #region Constructor

        /// <summary>
        /// The public constructor passes _Entity up to the base, so an object created directly
        /// carries this entity name.
        /// </summary>
        public REMAINS_FROM_DALLENIA() : base(_Entity)
        {
        }

        protected REMAINS_FROM_DALLENIA(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Builds an instance for a given description, apartment and key value; KernelGetObject
        /// uses this path.
        /// </summary>
        protected REMAINS_FROM_DALLENIA(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected REMAINS_FROM_DALLENIA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
        {
        }

        #endregion


        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new REMAINS_FROM_DALLENIA(od, apartment, pkValue);
        }

        /// <summary>
        /// Reads DataName through base, the same inherited property the other classes read
        /// unqualified.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new REMAINS_FROM_DALLENIA(base.DataName);
        }


        public IntField RemainsFromDalleniaID
        {
            // The getter exposes the IntField itself, so its value is read and written through
            // that field object.
            get { return (IntField)Fields[REMAINS_FROM_DALLENIA.aRemainsFromDalleniaID]; }
        }
        public StringField DoseView
        {
            get { return (StringField)Fields[REMAINS_FROM_DALLENIA.aDoseView]; }
        }
        public DecimalField Amount
        {
            get { return (DecimalField)Fields[REMAINS_FROM_DALLENIA.aAmount]; }
        }
        public StringField ExpirationDate
        {
            get { return (StringField)Fields[REMAINS_FROM_DALLENIA.aExpirationDate]; }
        }
        public IntField MnnCode
        {
            get { return (IntField)Fields[REMAINS_FROM_DALLENIA.aMnnCode]; }
        }
        public IntField TrnCode
        {
            get { return (IntField)Fields[REMAINS_FROM_DALLENIA.aTrnCode]; }
        }
        public StringField MnnName
        {
            get { return (StringField)Fields[REMAINS_FROM_DALLENIA.aMnnName]; }
        }
        public StringField TrnName
        {
            get { return (StringField)Fields[REMAINS_FROM_DALLENIA.aTrnName]; }
        }
        public IntField LfCode
        {
            get { return (IntField)Fields[REMAINS_FROM_DALLENIA.aLfCode]; }
        }
        public StringField LfName
        {
            get { return (StringField)Fields[REMAINS_FROM_DALLENIA.aLfName]; }
        }
        public StringField Name
        {
            get { return (StringField)Fields[REMAINS_FROM_DALLENIA.aName]; }
        }
        public StringField SmnnCode
        {
            get { return (StringField)Fields[REMAINS_FROM_DALLENIA.aSmnnCode]; }
        }
        public StringField SmnnName
        {
            get { return (StringField)Fields[REMAINS_FROM_DALLENIA.aSmnnName]; }
        }
        public IntField PrepCode
        {
            get { return (IntField)Fields[REMAINS_FROM_DALLENIA.aPrepCode]; }
        }
        public IntField QuantityInPackage
        {
            get { return (IntField)Fields[REMAINS_FROM_DALLENIA.aQuantityInPackage]; }
        }
        public StringField PackageType
        {
            get { return (StringField)Fields[REMAINS_FROM_DALLENIA.aPackageType]; }
        }
        public StringField Serial
        {
            get { return (StringField)Fields[REMAINS_FROM_DALLENIA.aSerial]; }
        }
        public DecimalField Price
        {
            get { return (DecimalField)Fields[REMAINS_FROM_DALLENIA.aPrice]; }
        }
        public StringField LotNumber
        {
            get { return (StringField)Fields[REMAINS_FROM_DALLENIA.aLotNumber]; }
        }
        public StringField PaymentType
        {
            get { return (StringField)Fields[REMAINS_FROM_DALLENIA.aPaymentType]; }
        }
        public StringField RemainsId
        {
            get { return (StringField)Fields[REMAINS_FROM_DALLENIA.aRemainsId]; }
        }
        public StringField Dose
        {
            get { return (StringField)Fields[REMAINS_FROM_DALLENIA.aDose]; }
        }


        public BILL_OF_GOODS BillOfGoods
        {
            get
            {
                // Casts the held value to BILL_OF_GOODS, so a value of another type throws
                // InvalidCastException.
                return (BILL_OF_GOODS)Fields[REMAINS_FROM_DALLENIA.pBillOfGoods].Value;
            }
            set
            {
                Fields[REMAINS_FROM_DALLENIA.pBillOfGoods].Value = value;
            }
        }

        public static REMAINS_FROM_DALLENIA GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the shared BaseObject factory creates or fetches the object;
            // otherwise the apartment does. isNew defaults to true, and the cast assumes the
            // factory returns this type.
            return apartment == null
                ? (REMAINS_FROM_DALLENIA)BaseObject.GetInstance(_Entity, isNew)
                : (REMAINS_FROM_DALLENIA)apartment.GetInstance(_Entity, isNew);
        }

        public static REMAINS_FROM_DALLENIA GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The key is passed as object, so nothing at compile time ties it to the IntField key.
            // The same choice between apartment and shared factory applies.
            return apartment == null
                ? (REMAINS_FROM_DALLENIA)BaseObject.GetInstance(_Entity, primaryKey)
                : (REMAINS_FROM_DALLENIA)apartment.GetInstance(_Entity, primaryKey);
        }


        /// <summary>
        /// There is one StepString for each of the twenty-three constants above, with identical
        /// text.
        /// </summary>
        public static readonly StepString siaRemainsFromDalleniaID = new StepString("RemainsFromDalleniaID");
        public static readonly StepString siaDoseView = new StepString("DoseView");
        public static readonly StepString siaAmount = new StepString("Amount");
        public static readonly StepString siaExpirationDate = new StepString("ExpirationDate");
        public static readonly StepString siaMnnCode = new StepString("MnnCode");
        public static readonly StepString siaTrnCode = new StepString("TrnCode");
        public static readonly StepString siaMnnName = new StepString("MnnName");
        public static readonly StepString siaTrnName = new StepString("TrnName");
        public static readonly StepString siaLfCode = new StepString("LfCode");
        public static readonly StepString siaLfName = new StepString("LfName");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaSmnnCode = new StepString("SmnnCode");
        public static readonly StepString siaSmnnName = new StepString("SmnnName");
        public static readonly StepString siaPrepCode = new StepString("PrepCode");
        public static readonly StepString siaQuantityInPackage = new StepString("QuantityInPackage");
        public static readonly StepString siaPackageType = new StepString("PackageType");
        public static readonly StepString siaSerial = new StepString("Serial");
        public static readonly StepString siaPrice = new StepString("Price");
        public static readonly StepString siaLotNumber = new StepString("LotNumber");
        public static readonly StepString siaPaymentType = new StepString("PaymentType");
        public static readonly StepString siaRemainsId = new StepString("RemainsId");
        public static readonly StepString siaDose = new StepString("Dose");
        /// <summary>
        /// sipBillOfGoods names the reference slot, while the others name plain typed fields.
        /// </summary>
        public static readonly StepString sipBillOfGoods = new StepString("BillOfGoods");
    }
}
