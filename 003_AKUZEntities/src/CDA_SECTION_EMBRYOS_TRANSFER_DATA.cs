/*
 * Defines a serializable entity with a Guid key field, one linked protocol object and a child
 * list, all stored in the inherited Fields collection under the constants declared below. It adds
 * no validation of its own, so the base rules alone decide whether an instance is valid. Instances
 * come from the static GetInstance overloads, which route through an apartment when one is given.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_EMBRYOS_TRANSFER_DATA : AKUZDataObject
    {
        #region Constants
        /// <summary>
        /// Keys used to index Fields; each must match the text of its StepString twin at the end of
        /// the class.
        /// </summary>
        public const string aCdaSectionEmbryosTransferDataID = "CdaSectionEmbryosTransferDataID";
        public const string pCdaProtocolVrt = "CdaProtocolVrt";
        public const string cCdaEmbryosTransferDatas = "CdaEmbryosTransferDatas";
        public const string ObjectDescription = "Данные о проведении переноса эмбрионов в полость матки";
        public const string _Entity = "AKUZ.CDA_SECTION_EMBRYOS_TRANSFER_DATA";
        #endregion
        #region Constructors
        public CDA_SECTION_EMBRYOS_TRANSFER_DATA() : base(_Entity) {}
        protected CDA_SECTION_EMBRYOS_TRANSFER_DATA(string DataName) : base(DataName) {}
        protected CDA_SECTION_EMBRYOS_TRANSFER_DATA(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue) {
        }
        protected CDA_SECTION_EMBRYOS_TRANSFER_DATA(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion
        #region Service Functions
        /// <summary>
        /// Factory override that creates an object of this concrete class for a given description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            BaseObject obj = new CDA_SECTION_EMBRYOS_TRANSFER_DATA(od, apartment, pkValue);
            return obj;
        }
        /// <summary>
        /// Uses this.DataName, so the new object keeps the entity name the current one was built
        /// with.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_EMBRYOS_TRANSFER_DATA(this.DataName);
        }
        public GuidField CdaSectionEmbryosTransferDataID
        {
            get { return (GuidField)this.Fields[aCdaSectionEmbryosTransferDataID]; }
        }
        /// <summary>
        /// Reads and writes the linked protocol through the field's Value. A null Value is returned
        /// as null, and nothing in this class requires the link to be set.
        /// </summary>
        public CDA_PROTOCOL_VRT CdaProtocolVrt
        {
            get { return (CDA_PROTOCOL_VRT)this.Fields[pCdaProtocolVrt].Value; }
            set { this.Fields[pCdaProtocolVrt].Value = value; }
        }
        /// <summary>
        /// Returns the ChildList field itself. No required-attribute or child validation is added
        /// for it here, so its children are checked only if the base does so.
        /// </summary>
        public ChildList CdaEmbryosTransferDatas
        {
            get { return (ChildList)this.Fields[cCdaEmbryosTransferDatas]; }
        }
        /// <summary>
        /// A call with no arguments or with a bool binds to this overload rather than to the
        /// primaryKey one, because bool is a better match than object.
        /// </summary>
        public static CDA_SECTION_EMBRYOS_TRANSFER_DATA GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_EMBRYOS_TRANSFER_DATA)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_EMBRYOS_TRANSFER_DATA)apartment.GetInstance(_Entity, isNew);
        }
        public static CDA_SECTION_EMBRYOS_TRANSFER_DATA GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_EMBRYOS_TRANSFER_DATA)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_EMBRYOS_TRANSFER_DATA)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion // Service Functions

        #region Steps
        /// <summary>
        /// Path steps whose text mirrors the constants above.
        /// </summary>
        public static readonly StepString siaCdaSectionEmbryosTransferDataID = new StepString("CdaSectionEmbryosTransferDataID");
        public static readonly StepString sipCdaProtocolVrt = new StepString("CdaProtocolVrt");
        public static readonly StepString sicCdaEmbryosTransferDatas = new StepString("CdaEmbryosTransferDatas");
        #endregion // Steps
    }
}
