/*
 * Records one piece of equipment used in a surgical intervention. It ties a surgical section
 * (CDA_SECTION_SUR) to an EHR_RUS_UDGGTNAMT9 object and has a Guid key. Properties map onto the
 * base Fields collection through name constants that match the StepString fields. The static
 * GetInstance pair builds or loads instances by the _Entity name, inside an Apartment if one is
 * passed.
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
    /// Использованая аппаратура
    /// </summary>
    [Serializable]
    public class CDA_SUR_EQUIPMENT : AKUZDataObject
    {
        /// <summary>
        /// CdaSurEquipmentID
        /// </summary>
        public static readonly StepString siaCdaSurEquipmentID = new StepString("CdaSurEquipmentID");
        
        /// <summary>
        /// Раздел оперативного вмешательства
        /// </summary>
        public static readonly StepString sipCdaSectionSur = new StepString("CdaSectionSur");
        
        /// <summary>
        /// Аппаратура
        /// </summary>
        public static readonly StepString sipEhrRusUdggtnamt9 = new StepString("EhrRusUdggtnamt9");


        /// <summary>
        /// Field names used as keys into Fields; each must read the same as its StepString above.
        /// </summary>
        public const string aCdaSurEquipmentID = "CdaSurEquipmentID";
        public const string pCdaSectionSur = "CdaSectionSur";
        public const string pEhrRusUdggtnamt9 = "EhrRusUdggtnamt9";
        public const string ObjectDescription = "Использованая аппаратура";
        /// <summary>
        /// Entity name used by GetInstance; the public constructor passes the same literal
        /// separately.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SUR_EQUIPMENT";

        /// <summary>
        /// Constructs the object by entity name without any Apartment.
        /// </summary>
        public CDA_SUR_EQUIPMENT() : base("AKUZ.CDA_SUR_EQUIPMENT")
        {
        }

        protected CDA_SUR_EQUIPMENT(string DataName) : base(DataName)
        {
        }

        protected CDA_SUR_EQUIPMENT(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Serialization constructor, forwarding SerializationInfo and StreamingContext to the
        /// base.
        /// </summary>
        protected CDA_SUR_EQUIPMENT(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Produces a CDA_SUR_EQUIPMENT, so objects made through this path are of the subclass
        /// type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SUR_EQUIPMENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SUR_EQUIPMENT(DataName);
        }

        /// <summary>
        /// Read-only access to the key field object; the cast fails if Fields holds another field
        /// type under this name.
        /// </summary>
        public GuidField CdaSurEquipmentID { get { return ((GuidField)(Fields[aCdaSurEquipmentID])); } }
        /// <summary>
        /// Back-reference to the owning surgical section, stored as the field's Value; null when
        /// unset.
        /// </summary>
        public CDA_SECTION_SUR CdaSectionSur { get { return ((CDA_SECTION_SUR)(Fields[pCdaSectionSur].Value)); } set { Fields[pCdaSectionSur].Value = value; } }
        /// <summary>
        /// Equipment reference; the setter writes the field's Value.
        /// </summary>
        public EHR_RUS_UDGGTNAMT9 EhrRusUdggtnamt9 { get { return ((EHR_RUS_UDGGTNAMT9)(Fields[pEhrRusUdggtnamt9].Value)); } set { Fields[pEhrRusUdggtnamt9].Value = value; } }

        /// <summary>
        /// Creates or obtains an object; a null apartment falls back to BaseObject.GetInstance.
        /// </summary>
        public new static CDA_SUR_EQUIPMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                
                return ((CDA_SUR_EQUIPMENT )(BaseObject.GetInstance(_Entity, isNew)));
            }
            else 
            { 
                
                return ((CDA_SUR_EQUIPMENT)(apartment.GetInstance(_Entity, isNew))); 
            }
        }
        /// <summary>
        /// Fetches by key; the result is cast, so a wrong entity type surfaces as
        /// InvalidCastException.
        /// </summary>
        public new static CDA_SUR_EQUIPMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                
                return ((CDA_SUR_EQUIPMENT )(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else 
            { 
                
                return ((CDA_SUR_EQUIPMENT)(apartment.GetInstance(_Entity, primaryKey))); 
            }
        }

    }

}
