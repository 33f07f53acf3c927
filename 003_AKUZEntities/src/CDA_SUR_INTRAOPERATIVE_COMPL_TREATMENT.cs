/*
 * Records an intraoperative complication taken from the reference list of treatment complications,
 * as opposed to an ICD-10 code. It joins a surgical section (CDA_SECTION_SUR) to an
 * EHR_RUS_RVU1ATM49N reference under a Guid key. Field names are kept as StepString fields and as
 * matching const strings, and the properties reach the base Fields collection by the constants.
 * GetInstance creates or loads objects by the _Entity name, through a passed Apartment or through
 * BaseObject.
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
    /// Интраоперационные осложнения по справочнику осложнений лечения
    /// </summary>
    [Serializable]
    public class CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT : AKUZDataObject
    {
        /// <summary>
        /// CdaSurIntraoperativeComplTreatmentID
        /// </summary>
        public static readonly StepString siaCdaSurIntraoperativeComplTreatmentID = new StepString("CdaSurIntraoperativeComplTreatmentID");
        
        /// <summary>
        /// Раздел оперативного вмешательства
        /// </summary>
        public static readonly StepString sipCdaSectionSur = new StepString("CdaSectionSur");
        
        /// <summary>
        /// Осложнение вмешательства
        /// </summary>
        public static readonly StepString sipEhrRusRvu1atm49n = new StepString("EhrRusRvu1atm49n");


        /// <summary>
        /// Keys used by the properties to index Fields; each equals the text of a StepString above.
        /// </summary>
        public const string aCdaSurIntraoperativeComplTreatmentID = "CdaSurIntraoperativeComplTreatmentID";
        public const string pCdaSectionSur = "CdaSectionSur";
        public const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";
        public const string ObjectDescription = "Интраоперационные осложнения по справочнику осложнений лечения";
        /// <summary>
        /// Entity name for GetInstance, duplicated as a literal in the public constructor, so both
        /// must change together.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT";

        /// <summary>
        /// Creates the object by entity name outside any Apartment.
        /// </summary>
        public CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT() : base("AKUZ.CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT")
        {
        }

        /// <summary>
        /// Takes an arbitrary DataName; protected, and called by the parameterless KernelGetObject.
        /// </summary>
        protected CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT(string DataName) : base(DataName)
        {
        }

        protected CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor that leaves all work to the base.
        /// </summary>
        protected CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Factory override that returns this subclass for the given description, apartment and
        /// key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT(DataName);
        }

        /// <summary>
        /// Exposes the GuidField key object; the cast fails if the entry is of another field type.
        /// </summary>
        public GuidField CdaSurIntraoperativeComplTreatmentID { get { return ((GuidField)(Fields[aCdaSurIntraoperativeComplTreatmentID])); } }
        /// <summary>
        /// Reference to the owning section, through the field's Value.
        /// </summary>
        public CDA_SECTION_SUR CdaSectionSur { get { return ((CDA_SECTION_SUR)(Fields[pCdaSectionSur].Value)); } set { Fields[pCdaSectionSur].Value = value; } }
        /// <summary>
        /// The complication from the list; the setter places the object in the field's Value.
        /// </summary>
        public EHR_RUS_RVU1ATM49N EhrRusRvu1atm49n { get { return ((EHR_RUS_RVU1ATM49N)(Fields[pEhrRusRvu1atm49n].Value)); } set { Fields[pEhrRusRvu1atm49n].Value = value; } }

        /// <summary>
        /// Routes creation to the given apartment, or to BaseObject when apartment is null, then
        /// casts to this class.
        /// </summary>
        public new static CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                
                return ((CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT )(BaseObject.GetInstance(_Entity, isNew)));
            }
            else 
            { 
                
                return ((CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT)(apartment.GetInstance(_Entity, isNew))); 
            }
        }
        /// <summary>
        /// Fetches by key along the same two routes.
        /// </summary>
        public new static CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                
                return ((CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT )(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else 
            { 
                
                return ((CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT)(apartment.GetInstance(_Entity, primaryKey))); 
            }
        }

    }

}
