/*
 * Defines a serializable data object for one diagnosis entry in a referral's diagnosis section. It
 * holds three text fields (the doctor's position, the МКБ code and a description), a link to the
 * parent CDA_MSE_REFERRAL_SECTION_DGN and a link to an EHR entity. The text properties return
 * field objects from the inherited Fields collection, while the two links return and set the
 * fields' Value. Instances come from the static GetInstance overloads, and the framework makes
 * typed objects through the KernelGetObject overrides.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Xml.Xsl;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using PriteTra.Description;
    using VCLib.Entities;
    using EHR.Entities;
    using STOR.Entities;
    using FIAS.Entities;
    using SELSARIA.Entities;
    using OBSC.Entities;
    using VMP.Entities;
    using PHARM.Entities;


    [Serializable]
    public class CDA_MSE_REFERRAL_DGN_DIAGNOSIS : AKUZDataObject
    {
        #region Члены, специфические для EPS

        /// <summary>
        /// Diagnosis(ID)
        /// </summary>
        public const string aCdaMseReferralDgnDiagnosisID = "CdaMseReferralDgnDiagnosisID";
        public static readonly StepString siaCdaMseReferralDgnDiagnosisID = new StepString(aCdaMseReferralDgnDiagnosisID);

        /// <summary>
        /// Должность врача, установившего диагноз(описание)
        /// </summary>
        public const string aDoctorDesc = "DoctorDesc";
        /// <summary>
        /// This name and its StepString follow the same pattern as every attribute here. The string
        /// is the Fields key, and the StepString is its path form.
        /// </summary>
        public static readonly StepString siaDoctorDesc = new StepString(aDoctorDesc);

        /// <summary>
        /// Код МКБ(Code)
        /// </summary>
        public const string aMkbCode = "MkbCode";
        /// <summary>
        /// This class stores the code as plain text and does no format or length check on it.
        /// </summary>
        public static readonly StepString siaMkbCode = new StepString(aMkbCode);

        /// <summary>
        /// описание(описание)
        /// </summary>
        public const string aDiagDesc = "DiagDesc";
        /// <summary>
        /// The attribute has no check of its own in this class, so empty or null text is not
        /// rejected here.
        /// </summary>
        public static readonly StepString siaDiagDesc = new StepString(aDiagDesc);

        /// <summary>
        /// CDA.MSE.REFERRAL_SECTION_DGN
        /// </summary>
        public const string pCdaMseReferralSectionDgn = "CdaMseReferralSectionDgn";
        /// <summary>
        /// This is the name of the link to the owning diagnosis section. It is read and written
        /// through the reference property below.
        /// </summary>
        public static readonly StepString sipCdaMseReferralSectionDgn = new StepString(pCdaMseReferralSectionDgn);

        /// <summary>
        /// EHR.EHR.RUS_MK291QG5LN
        /// </summary>
        public const string pNosUnitsDiagTypes = "NosUnitsDiagTypes";
        /// <summary>
        /// This is the reference to the EHR entity. The attribute name differs from the entity
        /// type's name, and lookups use this string.
        /// </summary>
        public static readonly StepString sipNosUnitsDiagTypes = new StepString(pNosUnitsDiagTypes);


        #endregion

        public const string ObjectDescription = "Направление на МСЭ (CDA). Диагноз";
        /// <summary>
        /// Every instance made through the parameterless constructor or GetInstance carries this
        /// entity name.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_DGN_DIAGNOSIS";

        #region Конструкторы и метод GetObject

        public CDA_MSE_REFERRAL_DGN_DIAGNOSIS(): base(_Entity)
        {
        }
        /// <summary>
        /// This constructor is used by KernelGetObject() so that a new object keeps the current
        /// DataName.
        /// </summary>
        protected CDA_MSE_REFERRAL_DGN_DIAGNOSIS(string DataName) : base(DataName) { }
        protected CDA_MSE_REFERRAL_DGN_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue): base(od,apartment,pkValue){}
		
        /// <summary>
        /// Deserialization comes through here, and all state is restored by the base.
        /// </summary>
        protected CDA_MSE_REFERRAL_DGN_DIAGNOSIS(System.Runtime.Serialization.SerializationInfo info, 
                                                        System.Runtime.Serialization.StreamingContext context): base(info, context){}
        /// <summary>
        /// The factory hook returns this exact type, so objects loaded by description, apartment
        /// and key are CDA_MSE_REFERRAL_DGN_DIAGNOSIS instances.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_MSE_REFERRAL_DGN_DIAGNOSIS(od, apartment,  pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_MSE_REFERRAL_DGN_DIAGNOSIS(this.DataName);
		}

        #endregion

        #region Properties

        /// <summary>
        /// Diagnosis(ID)
        /// </summary>
        public GuidField CdaMseReferralDgnDiagnosisID
        {
            get { return (GuidField)Fields[aCdaMseReferralDgnDiagnosisID]; }
        }
        /// <summary>
        /// Должность врача, установившего диагноз
        /// </summary>
        public StringField DoctorDesc
        {
            // The StringField object is returned, not a string. A caller reads the text through
            // the field's own members, and a field of another type under this name makes the cast
            // throw.
            get { return (StringField)Fields[aDoctorDesc]; }
        }
        /// <summary>
        /// Код МКБ
        /// </summary>
        public StringField MkbCode
        {
            // The same field-object pattern applies here. The code text can be set to any string
            // because nothing in this class restricts it.
            get { return (StringField)Fields[aMkbCode]; }
        }
        /// <summary>
        /// описание
        /// </summary>
        public StringField DiagDesc
        {
            get { return (StringField)Fields[aDiagDesc]; }
        }

        /// <summary>
        /// CDA.MSE.REFERRAL_SECTION_DGN
        /// </summary>
        public CDA_MSE_REFERRAL_SECTION_DGN CdaMseReferralSectionDgn
        {  
            // A null Value comes back as null, and a Value of another type throws
            // InvalidCastException on the cast.
            get { return (CDA_MSE_REFERRAL_SECTION_DGN)Fields[pCdaMseReferralSectionDgn].Value; } 
            set { Fields[pCdaMseReferralSectionDgn].Value = value; } 
        }

        /// <summary>
        /// EHR.EHR.RUS_MK291QG5LN
        /// </summary>
        public EHR.Entities.EHR_RUS_MK291QG5LN NosUnitsDiagTypes
        {  
            // The setter writes into the same field entry the getter reads. Nothing else changes
            // here.
            get { return (EHR.Entities.EHR_RUS_MK291QG5LN)Fields[pNosUnitsDiagTypes].Value; } 
            set { Fields[pNosUnitsDiagTypes].Value = value; } 
        }

        #endregion

        #region Common Methods

		/// <summary>
		/// A null apartment routes the request to BaseObject.GetInstance(_Entity, isNew); otherwise
		/// it goes to apartment.GetInstance with the same arguments. For example, GetInstance() is
		/// BaseObject.GetInstance(_Entity, true).
		/// </summary>
		public static new CDA_MSE_REFERRAL_DGN_DIAGNOSIS GetInstance(bool isNew=true, Apartment apartment = null)
		{
                if (apartment == null)
                    return (CDA_MSE_REFERRAL_DGN_DIAGNOSIS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
                else
                    return (CDA_MSE_REFERRAL_DGN_DIAGNOSIS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the overload above, so only non-bool arguments reach this key
		/// lookup. It uses the same apartment-or-BaseObject branch.
		/// </summary>
		public static new CDA_MSE_REFERRAL_DGN_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
		{
                if (apartment == null)
                    return (CDA_MSE_REFERRAL_DGN_DIAGNOSIS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
                else
                    return (CDA_MSE_REFERRAL_DGN_DIAGNOSIS)apartment.GetInstance(_Entity, primaryKey);
		}

        #endregion
    }
}
