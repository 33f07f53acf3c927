/*
 * Links an operation diagnosis (CDA_SUR_DGN) to a complication of treatment for a patient with
 * ONMK, held as an EHR_RUS_STR473 reference, under its own Guid key. Both links are reference
 * fields read and written through Fields by name, and the constants and StepString fields name
 * them with identical text. GetInstance creates or fetches the link by the _Entity name, through
 * an Apartment when one is given and through BaseObject otherwise.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Связь диагноза операции с осложнением лечения у пациента с ОНМК
    /// </summary>
    [Serializable]
    public class CDA_SUR_DGN_ONMK_COMP_LINK : AKUZDataObject
    {
        /// <summary>
        /// CdaSurDgnOnmkCompLinkID
        /// </summary>
        public static readonly StepString siaCdaSurDgnOnmkCompLinkID = new StepString("CdaSurDgnOnmkCompLinkID");
        
        /// <summary>
        /// Диагноз операции
        /// </summary>
        public static readonly StepString sipCdaSurDgn = new StepString("CdaSurDgn");
        
        /// <summary>
        /// Осложнение лечения при ОНМК
        /// </summary>
        public static readonly StepString sipEhrRusStr473 = new StepString("EhrRusStr473");


        /// <summary>
        /// Constants prefixed "a" are used with typed field accessors, and those prefixed "p" with
        /// the Value of a referenced object. The text must equal the matching StepString.
        /// </summary>
        public const string aCdaSurDgnOnmkCompLinkID = "CdaSurDgnOnmkCompLinkID";
        public const string pCdaSurDgn = "CdaSurDgn";
        public const string pEhrRusStr473 = "EhrRusStr473";
        public const string ObjectDescription = "Связь диагноза операции с осложнением лечения у пациента с ОНМК";
        /// <summary>
        /// Shared by both GetInstance overloads; the public constructor repeats the same literal,
        /// so the two must stay equal.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SUR_DGN_ONMK_COMP_LINK";

        public CDA_SUR_DGN_ONMK_COMP_LINK() : base("AKUZ.CDA_SUR_DGN_ONMK_COMP_LINK")
        {
        }

        protected CDA_SUR_DGN_ONMK_COMP_LINK(string DataName) : base(DataName)
        {
        }

        protected CDA_SUR_DGN_ONMK_COMP_LINK(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization path; all restoring of state happens in the base constructor.
        /// </summary>
        protected CDA_SUR_DGN_ONMK_COMP_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Factory override that yields this concrete type for a given description, apartment and
        /// key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SUR_DGN_ONMK_COMP_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a fresh object with this instance's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SUR_DGN_ONMK_COMP_LINK(DataName);
        }

        /// <summary>
        /// The key is exposed as a read-only property that returns the GuidField; its value is
        /// changed through that field object.
        /// </summary>
        public GuidField CdaSurDgnOnmkCompLinkID { get { return ((GuidField)(Fields[aCdaSurDgnOnmkCompLinkID])); } }
        public CDA_SUR_DGN CdaSurDgn { get { return ((CDA_SUR_DGN)(Fields[pCdaSurDgn].Value)); } set { Fields[pCdaSurDgn].Value = value; } }
        /// <summary>
        /// Setting this property stores the object in the field's Value; the getter's cast throws
        /// if the stored object is not an EHR_RUS_STR473.
        /// </summary>
        public EHR_RUS_STR473 EhrRusStr473 { get { return ((EHR_RUS_STR473)(Fields[pEhrRusStr473].Value)); } set { Fields[pEhrRusStr473].Value = value; } }

        /// <summary>
        /// With no apartment the global BaseObject factory is used; otherwise the given apartment
        /// creates or supplies the object. isNew is passed through unchanged.
        /// </summary>
        public new static CDA_SUR_DGN_ONMK_COMP_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                
                return ((CDA_SUR_DGN_ONMK_COMP_LINK )(BaseObject.GetInstance(_Entity, isNew)));
            }
            else 
            { 
                
                return ((CDA_SUR_DGN_ONMK_COMP_LINK)(apartment.GetInstance(_Entity, isNew))); 
            }
        }
        /// <summary>
        /// Looks the link up by primary key in the same two places, choosing on whether apartment
        /// is null.
        /// </summary>
        public new static CDA_SUR_DGN_ONMK_COMP_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                
                return ((CDA_SUR_DGN_ONMK_COMP_LINK )(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else 
            { 
                
                return ((CDA_SUR_DGN_ONMK_COMP_LINK)(apartment.GetInstance(_Entity, primaryKey))); 
            }
        }

    }

}
