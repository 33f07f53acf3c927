/*
 * Models one record of a dictionary entity with a GUID key, an integer ID_LS, descriptive strings
 * in paired plain and _Eng variants, two dates, and a reference to a PHARM BILL_OF_GOODS. All
 * values sit in the base Fields collection under the keys declared here, and each property only
 * casts one entry. The class adds no validation, required attributes or commands, so any rules on
 * these values live elsewhere. GetInstance creates or loads instances through an apartment or the
 * global factory.
 */
namespace AKUZ.Entities
{
    #region using

    using System;
    using System.Runtime.Serialization;

    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using PriteTra;

    using EHR.Entities;
    using STOR.Entities;
    using AKUZ.Entities;
    using FIAS.Entities;
    using SELSARIA.Entities;
    using VMP.Entities;
    using PHARM.Entities;
    #endregion using

    [Serializable]
    public class R_LS_DICTIONARY : AKUZDataObject
    {
        #region Constants

        /// <summary>
        /// The GUID key field and ID_LS are separate entries. ID_LS is an ordinary integer field
        /// alongside the key.
        /// </summary>
        public const string aRegionalLsDictionaryID = "RegionalLsDictionaryID";
        public const string aID_LS = "ID_LS";
        public const string aDescription = "Description";
        public const string aMNN = "MNN";
        public const string aTRN = "TRN";
        /// <summary>
        /// The _Eng keys name string fields parallel to MNN and TRN. Each is its own Fields entry,
        /// and nothing in this class keeps the pairs in step.
        /// </summary>
        public const string aMNN_Eng = "MNN_Eng";
        public const string aTRN_Eng = "TRN_Eng";
        /// <summary>
        /// Both dates are DateTimeField entries. Nothing here checks their order relative to each
        /// other.
        /// </summary>
        public const string aDATE_IN = "DATE_IN";
        public const string aDATE_EX = "DATE_EX";

        /// <summary>
        /// Key of the reference to a BILL_OF_GOODS from the PHARM entities.
        /// </summary>
        public const string pBillOfGoods = "BillOfGoods";

        public const string ObjectDescription = @"Региональный справочник лекарственных средств";
        public const string _Entity = @"AKUZ.R_LS_DICTIONARY";

        #endregion Constants

        #region Constructors

        public R_LS_DICTIONARY() : base(_Entity) { }

        protected R_LS_DICTIONARY(string DataName) : base(DataName) { }

        protected R_LS_DICTIONARY(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// Deserialization constructor, needed because the class is marked Serializable; it passes
        /// all state to the base.
        /// </summary>
        protected R_LS_DICTIONARY(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Factory hook returning this class for the base, with the arguments passed through
        /// unchanged.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        { return new R_LS_DICTIONARY(od, apartment, pkValue); }

        /// <summary>
        /// Creates a blank record under this instance's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        { return new R_LS_DICTIONARY(DataName); }

        #region Поля
        #region RegionalLsDictionaryID
        public GuidField RegionalLsDictionaryID {get{return (GuidField)Fields[aRegionalLsDictionaryID];}}
        #endregion RegionalLsDictionaryID
        #region ID_LS
        public IntField ID_LS {get{return (IntField)Fields[aID_LS];}}
        #endregion ID_LS
        #region Description
        public StringField Description {get{return (StringField)Fields[aDescription];}}
        #endregion Description
        #region MNN
        public StringField MNN {get{return (StringField)Fields[aMNN];}}
        #endregion MNN
        #region TRN
        public StringField TRN {get{return (StringField)Fields[aTRN];}}
        #endregion TRN
        #region MNN_Eng
        public StringField MNN_Eng {get{return (StringField)Fields[aMNN_Eng];}}
        #endregion MNN_Eng
        #region TRN_Eng
        public StringField TRN_Eng {get{return (StringField)Fields[aTRN_Eng];}}
        #endregion TRN_Eng
        #region DATE_IN
        /// <summary>
        /// Returned as field objects, so the date values and their null state are read through
        /// DateTimeField rather than as DateTime.
        /// </summary>
        public DateTimeField DATE_IN { get { return (DateTimeField)Fields[aDATE_IN]; } }
        #endregion DATE_IN
        #region DATE_EX
        public DateTimeField DATE_EX { get { return (DateTimeField)Fields[aDATE_EX]; } }
        #endregion DATE_EX
        #endregion Поля

        #region Связи
        #region BillOfGoods
        /// <summary>
        /// The type is written with its namespace, so it resolves to PHARM's BILL_OF_GOODS whatever
        /// the other imported namespaces contain. A null stored value reads as null.
        /// </summary>
        public PHARM.Entities.BILL_OF_GOODS BillOfGoods { get { return (PHARM.Entities.BILL_OF_GOODS)Fields[pBillOfGoods].Value; } set { Fields[pBillOfGoods].Value = value; } }
        #endregion BillOfGoods
        #endregion Связи

        #region GetInstance

        /// <summary>
        /// isNew is forwarded unchanged. A null apartment sends the request to the global factory.
        /// </summary>
        public static new R_LS_DICTIONARY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        { if (apartment == null) { return (R_LS_DICTIONARY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew); } else { return (R_LS_DICTIONARY)apartment.GetInstance(_Entity, isNew); } }

        /// <summary>
        /// Passes the key object as is. The direct cast throws if the factory returns another type.
        /// </summary>
        public static new R_LS_DICTIONARY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        { if (apartment == null) { return (R_LS_DICTIONARY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey); } else { return (R_LS_DICTIONARY)apartment.GetInstance(_Entity, primaryKey); } }

        #endregion GetInstance
        #region PathStep

        /// <summary>
        /// Ten steps in all, matching the ten key constants one to one, for use in Path expressions
        /// over this entity.
        /// </summary>
        public new static readonly StepString siaRegionalLsDictionaryID = new StepString(aRegionalLsDictionaryID);
        public new static readonly StepString siaID_LS = new StepString(aID_LS);
        public new static readonly StepString siaDescription = new StepString(aDescription);
        public new static readonly StepString siaMNN = new StepString(aMNN);
        public new static readonly StepString siaTRN = new StepString(aTRN);
        public new static readonly StepString siaMNN_Eng = new StepString(aMNN_Eng);
        public new static readonly StepString siaTRN_Eng = new StepString(aTRN_Eng);
        public new static readonly StepString siaDATE_IN = new StepString(aDATE_IN);
        public new static readonly StepString siaDATE_EX = new StepString(aDATE_EX);
        public new static readonly StepString sipBillOfGoods = new StepString(pBillOfGoods);
        #endregion PathStep

        #endregion Methods
    }
}
