/*
 * Defines the entity whose display text is "Пострадавшая коронарная артерия при ОКС" as a data
 * object with a GuidField ID and two settable references, to VIMIS_CONSULTATION_PROTOCOL_CUSTOM
 * and EHR_RUS_DGU0H3GBK1. Its second path name and target type are the same as in
 * CDA_VIMIS_AFFECTED_ARTERY, so both classes point to one kind of object. Values are kept in the
 * inherited Fields collection by constant names, each of which also has a StepString. GetInstance
 * returns typed objects, created or loaded through an Apartment when one is supplied and through
 * the static BaseObject factory otherwise.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Entities;
using VCLib.Common;
using EHR.Entities;

namespace AKUZ.Entities {
    // classValue: CDA_VIMIS_AFFECTED_CORONARY_ARTERY
    [Serializable()]
    public class CDA_VIMIS_AFFECTED_CORONARY_ARTERY : AKUZDataObject
    {

        public const string ObjectDescription = "Пострадавшая коронарная артерия при ОКС";
        #region Fields
        public new const string aCdaVimisAffectedCoronaryArteryID = "CdaVimisAffectedCoronaryArteryID";
        #endregion

        #region Properties
        /// <summary>
        /// Built once with the type from the same constant the ID property uses as its key.
        /// </summary>
        public static readonly StepString siaCdaVimisAffectedCoronaryArteryID = new StepString(aCdaVimisAffectedCoronaryArteryID);
        public GuidField CdaVimisAffectedCoronaryArteryID
        {
            // Returns the GuidField object itself rather than its value. A field of another type
            // under this name throws InvalidCastException.
            get { return (GuidField)Fields[aCdaVimisAffectedCoronaryArteryID]; }
        }
        #endregion

        #region Dynamic Properties

        #endregion

        #region Pathes
        public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
        /// <summary>
        /// The value "EhrRusDgu0h3gbk1" is identical to the one in CDA_VIMIS_AFFECTED_ARTERY, so
        /// code that works by path name resolves the same way in both classes.
        /// </summary>
        public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";

        public static readonly StepString sipVimisConsultationProtocolCustom = new StepString(pVimisConsultationProtocolCustom);
        public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
        {
            // Casts the protocol reference stored in the field's Value. A null Value gives null,
            // and an unrelated type throws InvalidCastException.
            get { return ((VIMIS_CONSULTATION_PROTOCOL_CUSTOM)Fields[pVimisConsultationProtocolCustom].Value); }
            set { Fields[pVimisConsultationProtocolCustom].Value = value; }
        }
        public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString(pEhrRusDgu0h3gbk1);
        public EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
        {
            // Casts to EHR_RUS_DGU0H3GBK1, the same target type as in CDA_VIMIS_AFFECTED_ARTERY.
            get { return ((EHR_RUS_DGU0H3GBK1)Fields[pEhrRusDgu0h3gbk1].Value); }
            // Stores the given object, null included, without a type check.
            set { Fields[pEhrRusDgu0h3gbk1].Value = value; }
        }
        #endregion

        #region Entity
        public const string _Entity = "AKUZ.CDA_VIMIS_AFFECTED_CORONARY_ARTERY";

        #endregion

        /// <summary>
        /// Starts a new object under _Entity, using the name-taking base constructor.
        /// </summary>
        public CDA_VIMIS_AFFECTED_CORONARY_ARTERY() : base(_Entity) { }


        #region Constructors

        protected CDA_VIMIS_AFFECTED_CORONARY_ARTERY(string DataName) : base(DataName) { }

        protected CDA_VIMIS_AFFECTED_CORONARY_ARTERY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Serialization constructor; the base class restores the state, because this class adds no
        /// fields outside Fields.
        /// </summary>
        protected CDA_VIMIS_AFFECTED_CORONARY_ARTERY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


        #endregion


        #region Engine




        #endregion


        #region Overriden Methods

        //copy
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Keeps framework-made objects of this concrete class when they are built from a
            // description, apartment and key.
            return new CDA_VIMIS_AFFECTED_CORONARY_ARTERY(od, apartment, pkValue);
        }

        //new
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Creates a blank object with this object's DataName instead of _Entity.
            return new CDA_VIMIS_AFFECTED_CORONARY_ARTERY(DataName);
        }
        #endregion

        #region Instance and Child

        public new static CDA_VIMIS_AFFECTED_CORONARY_ARTERY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment means the static BaseObject.GetInstance is used, and otherwise the
            // apartment's own. The cast to this class throws InvalidCastException on a mismatch.
            return (CDA_VIMIS_AFFECTED_CORONARY_ARTERY)(apartment == null ? PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }

        public new static CDA_VIMIS_AFFECTED_CORONARY_ARTERY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // The key overload: any non-bool argument binds here. It uses the same
            // apartment-or-static routing and cast as the overload above.
            return (CDA_VIMIS_AFFECTED_CORONARY_ARTERY)(apartment == null ? PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }


        #endregion
    }
}
