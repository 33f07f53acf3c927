/*
 * Defines a stored entity that links one obstetric protocol to one obstetric parameter, built on
 * OBSCDataObject. Each property reads or writes an entry in the inherited Fields collection, keyed
 * by a string constant declared just above it. The static GetInstance methods fetch or create
 * instances by the entity name in _Entity, and the KernelGetObject overrides let the base class
 * build objects of this type.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace OBSC.Entities {
    [Serializable]
    public class OBSTETRIC_PROT_PARAM_LINK : OBSCDataObject {
    public const string aObstetricProtParamLinkID = "ObstetricProtParamLinkID";
    public static readonly StepString siaObstetricProtParamLinkID = new StepString("ObstetricProtParamLinkID");
        /// <summary>
        /// Returns the field object itself, cast to GuidField, not its Value.
        /// </summary>
        public GuidField ObstetricProtParamLinkID {
            get { return (GuidField)this.Fields[aObstetricProtParamLinkID]; }
        }

    public const string pObstetricProtocol = "ObstetricProtocol";
    public static readonly StepString sipObstetricProtocol = new StepString("ObstetricProtocol");
        public OBSTETRIC_PROTOCOL ObstetricProtocol {
            // Casts the stored Value: null stays null, and a value of another type throws
            // InvalidCastException.
            get { return (OBSTETRIC_PROTOCOL)this.Fields[pObstetricProtocol].Value; }
            set { this.Fields[pObstetricProtocol].Value = value; }
        }

    public const string pObstetricParam = "ObstetricParam";
    public static readonly StepString sipObstetricParam = new StepString("ObstetricParam");
        public OBSTETRIC_PARAM ObstetricParam {
            get { return (OBSTETRIC_PARAM)this.Fields[pObstetricParam].Value; }
            set { this.Fields[pObstetricParam].Value = value; }
        }

    public const string ObjectDescription = "Связь плана с параметрами";
    /// <summary>
    /// Must equal the name passed by the public constructor, because both GetInstance methods look
    /// instances up by this string.
    /// </summary>
    public const string _Entity = "OBSC.OBSTETRIC_PROT_PARAM_LINK";

   public OBSTETRIC_PROT_PARAM_LINK() : base("OBSC.OBSTETRIC_PROT_PARAM_LINK") { }
    protected OBSTETRIC_PROT_PARAM_LINK(string DataName) : base(DataName) { }
    protected OBSTETRIC_PROT_PARAM_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected OBSTETRIC_PROT_PARAM_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

   /// <summary>
   /// Both overrides return this subclass, so objects created through these hooks have this type.
   /// </summary>
   protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
              return new OBSTETRIC_PROT_PARAM_LINK(od, apartment, pkValue); }
    protected override BaseObject KernelGetObject() {
              return new OBSTETRIC_PROT_PARAM_LINK(base.DataName); }

   /// <summary>
   /// With no apartment, the inherited static lookup is used; otherwise the apartment's own lookup
   /// is used.
   /// </summary>
   public static OBSTETRIC_PROT_PARAM_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
            if (apartment == null) return (OBSTETRIC_PROT_PARAM_LINK)GetInstance(_Entity, isNew);
            else return (OBSTETRIC_PROT_PARAM_LINK)apartment.GetInstance(_Entity, isNew);
         }

   /// <summary>
   /// A bool literal binds to the overload above, so a key must not be a plain bool.
   /// </summary>
   public static OBSTETRIC_PROT_PARAM_LINK GetInstance(object primaryKey, Apartment apartment = null) {
            if (apartment == null) return (OBSTETRIC_PROT_PARAM_LINK)GetInstance(_Entity, primaryKey);
            else return (OBSTETRIC_PROT_PARAM_LINK)apartment.GetInstance(_Entity, primaryKey);
         }
}

}
