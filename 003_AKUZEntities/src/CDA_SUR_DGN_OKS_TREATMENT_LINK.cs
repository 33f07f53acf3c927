/*
 * Stores one record of a performed surgical treatment in the framework's named-field storage: a
 * Guid key, a treatment date, a text description and a reference to a CDA_SUR_DGN operation
 * diagnosis. Each field has a StepString and a const string built from the same text. The typed
 * properties look fields up in the base class's Fields collection by those constants. The static
 * GetInstance overloads create or load an object by the entity name in _Entity, either through
 * BaseObject or through a given Apartment, and cast the result to this class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Выполненное хирургическое лечение при ОКС
    /// </summary>
    [Serializable]
    public class CDA_SUR_DGN_OKS_TREATMENT_LINK : AKUZDataObject
    {
        /// <summary>
        /// CdaSurDgnOksTreatmentLinkID
        /// </summary>
        public static readonly StepString siaCdaSurDgnOksTreatmentLinkID = new StepString("CdaSurDgnOksTreatmentLinkID");
        
        /// <summary>
        /// Диагноз операции
        /// </summary>
        public static readonly StepString sipCdaSurDgn = new StepString("CdaSurDgn");
        
        /// <summary>
        /// Дата выполнения наиболее продолжительной или затратной 
        /// части хирургического лечения
        /// </summary>
        public static readonly StepString siaTreatmentDate = new StepString("TreatmentDate");
        
        /// <summary>
        /// Краткое описание выполненного хирургического лечения
        /// </summary>
        public static readonly StepString siaTreatmentDescription = new StepString("TreatmentDescription");


        /// <summary>
        /// These constants repeat the text of the StepString fields above, and the properties index
        /// Fields with them, so a renamed field must be changed in both places or lookups stop
        /// matching.
        /// </summary>
        public const string aCdaSurDgnOksTreatmentLinkID = "CdaSurDgnOksTreatmentLinkID";
        public const string aTreatmentDate = "TreatmentDate";
        public const string aTreatmentDescription = "TreatmentDescription";
        public const string pCdaSurDgn = "CdaSurDgn";
        public const string ObjectDescription = "Выполненное хирургическое лечение при ОКС";
        /// <summary>
        /// Must match the literal passed by the public constructor, since GetInstance resolves the
        /// entity by this string while the constructor uses its own copy.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SUR_DGN_OKS_TREATMENT_LINK";

        /// <summary>
        /// Builds the object from the entity name alone; GetInstance is the route that lets an
        /// Apartment take part.
        /// </summary>
        public CDA_SUR_DGN_OKS_TREATMENT_LINK() : base("AKUZ.CDA_SUR_DGN_OKS_TREATMENT_LINK")
        {
        }

        protected CDA_SUR_DGN_OKS_TREATMENT_LINK(string DataName) : base(DataName)
        {
        }

        protected CDA_SUR_DGN_OKS_TREATMENT_LINK(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Hands serialized state to the base; when the base implements ISerializable, .NET
        /// deserialization looks for a constructor with exactly this signature.
        /// </summary>
        protected CDA_SUR_DGN_OKS_TREATMENT_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns a new object of this subclass, rather than the base type, from the description,
        /// apartment and key it is given.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SUR_DGN_OKS_TREATMENT_LINK(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Reuses the current object's DataName, so the copy carries the same entity name as
            // this instance.
            return new CDA_SUR_DGN_OKS_TREATMENT_LINK(DataName);
        }

        /// <summary>
        /// Returns the field object itself, not its value; the cast throws InvalidCastException if
        /// the entry under this name is a different field type.
        /// </summary>
        public GuidField CdaSurDgnOksTreatmentLinkID { get { return ((GuidField)(Fields[aCdaSurDgnOksTreatmentLinkID])); } }
        public DateTimeField TreatmentDate { get { return ((DateTimeField)(Fields[aTreatmentDate])); } }
        public StringField TreatmentDescription { get { return ((StringField)(Fields[aTreatmentDescription])); } }
        /// <summary>
        /// Reads and writes the field's Value; an unset reference comes back as null because
        /// casting null to a class yields null.
        /// </summary>
        public CDA_SUR_DGN CdaSurDgn { get { return ((CDA_SUR_DGN)(Fields[pCdaSurDgn].Value)); } set { Fields[pCdaSurDgn].Value = value; } }

        /// <summary>
        /// isNew defaults to true. A null apartment sends the call to the static
        /// BaseObject.GetInstance, otherwise the apartment serves it, and the cast throws if either
        /// returns another type.
        /// </summary>
        public new static CDA_SUR_DGN_OKS_TREATMENT_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                
                return ((CDA_SUR_DGN_OKS_TREATMENT_LINK )(BaseObject.GetInstance(_Entity, isNew)));
            }
            else 
            { 
                
                return ((CDA_SUR_DGN_OKS_TREATMENT_LINK)(apartment.GetInstance(_Entity, isNew))); 
            }
        }
        /// <summary>
        /// A bool argument binds to the overload above, so this one is reached with a key such as a
        /// boxed Guid.
        /// </summary>
        public new static CDA_SUR_DGN_OKS_TREATMENT_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                
                return ((CDA_SUR_DGN_OKS_TREATMENT_LINK )(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else 
            { 
                
                return ((CDA_SUR_DGN_OKS_TREATMENT_LINK)(apartment.GetInstance(_Entity, primaryKey))); 
            }
        }

    }

}
