/*
 * Defines a link record that pairs a CDA_EXAMINFO_DOCVISIT_CARDIOLOGY entry with an
 * EHR_RUS_6UP84PBIOQ value. Apart from its Guid key it has no attributes. Both ends are single
 * associations stored in the base Fields collection, read with a cast and written directly. It
 * adds no validation or required paths, so a link with either end empty passes whatever checks
 * AKUZDataObject applies.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.Common;
using EHR.Entities;
using STOR.Entities;
using AKUZ.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
    [Serializable()]
    public class EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK : AKUZDataObject
    {
        #region Constants

        #region Attributes

        /// <summary>
        /// Fields key for the Guid primary key of the link row.
        /// </summary>
        public const string aExaminfoDocvisit6up84pbioqLinkID = "ExaminfoDocvisit6up84pbioqLinkID";

        #endregion

        #region SingleAssociations

        /// <summary>
        /// Keys of the two ends of the link; the StepStrings below wrap them for paths.
        /// </summary>
        public const string pCdaExaminfoDocvisitCardiology = "CdaExaminfoDocvisitCardiology";
        public const string pEhrRus6up84pbioq = "EhrRus6up84pbioq";

        #endregion

        public const string ObjectDescription = "Связка Осмотр врачей-специалистов - Описание живота";
        /// <summary>
        /// Entity name passed to the public constructor and both GetInstance overloads, tying every
        /// instance created here to it.
        /// </summary>
        public const string _Entity = "AKUZ.EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK";
        #endregion

        #region Constructors

        /// <summary>
        /// The public constructor binds the object to _Entity. The protected ones serve subclasses,
        /// the kernel factory overrides and deserialization.
        /// </summary>
        public EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK() : base(_Entity) { }

        protected EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK(string DataName) : base(DataName) { }

        protected EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


        /// <summary>
        /// Lets the base class create objects of this exact type, either bound to a description,
        /// apartment and key, or by DataName alone.
        /// </summary>
        override protected BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        { return new EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK(od, apartment, pkValue); }

        override protected BaseObject KernelGetObject()
        { return new EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK(DataName); }


        #endregion

        #region StepStrings

        /// <summary>
        /// StepString wrappers of the constants, for use in paths and error keys.
        /// </summary>
        public static readonly StepString siaExaminfoDocvisit6up84pbioqLinkID = new StepString(aExaminfoDocvisit6up84pbioqLinkID);

        public static readonly StepString sipCdaExaminfoDocvisitCardiology = new StepString(pCdaExaminfoDocvisitCardiology);
        public static readonly StepString sipEhrRus6up84pbioq = new StepString(pEhrRus6up84pbioq);


        #endregion

        #region Attributes

        /// <summary>
        /// The cast expects a GuidField in the description; any other field type throws
        /// InvalidCastException on access.
        /// </summary>
        public GuidField ExaminfoDocvisit6up84pbioqLinkID => (GuidField)Fields[aExaminfoDocvisit6up84pbioqLinkID];

        #endregion

        #region SingleAssociations

        /// <summary>
        /// Справочник '4.2.9 Сведения об осмотре кардиолога'
        /// </summary>
        public CDA_EXAMINFO_DOCVISIT_CARDIOLOGY CdaExaminfoDocvisitCardiology
        {
            // The getter casts the stored Value, so an unset end reads back as null. The setter
            // writes the object straight into the field.
            get { return (CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)Fields[pCdaExaminfoDocvisitCardiology].Value; }
            set { Fields[pCdaExaminfoDocvisitCardiology].Value = value; }
        }

        public EHR_RUS_6UP84PBIOQ EhrRus6up84pbioq
        {
            // The other end of the link, read and written the same way.
            get { return (EHR_RUS_6UP84PBIOQ)Fields[pEhrRus6up84pbioq].Value; }
            set { Fields[pEhrRus6up84pbioq].Value = value; }
        }



        #endregion

        #region Get Instance

        /// <returns>New instances</returns>
        public static EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK GetInstance(bool isNew = true, Apartment apartment = null) => apartment == null ? (EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK)GetInstance(_Entity, isNew) : (EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK)apartment.GetInstance(_Entity, isNew);

        /// <summary>
        /// Both overloads use the given apartment when one is passed and otherwise the base static
        /// GetInstance. This one looks up by primary key.
        /// </summary>
        public static EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK GetInstance(object primaryKey, Apartment apartment = null) => apartment == null ? (EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK)GetInstance(_Entity, primaryKey) : (EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK)apartment.GetInstance(_Entity, primaryKey);

        #endregion
    }
}
