/*
 * Codes a surgical intervention against the federal reference list of surgical operations. It
 * joins a surgical section (CDA_SECTION_SUR) to a list entry held as an EHR_RUS_E9KQBO3QN3
 * reference, under a Guid key. Field names exist twice, as StepString fields and as const strings,
 * and the properties read Fields by the constants. GetInstance resolves the entity by the _Entity
 * string through an Apartment or through BaseObject.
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
    /// Кодирование операции по Федеральному справочнику хирургических операций
    /// </summary>
    [Serializable]
    public class CDA_SUR_FED_SUR_CODE : AKUZDataObject
    {
        /// <summary>
        /// CdaSurFedSurCodeID
        /// </summary>
        public static readonly StepString siaCdaSurFedSurCodeID = new StepString("CdaSurFedSurCodeID");
        
        /// <summary>
        /// Раздел оперативного вмешательства
        /// </summary>
        public static readonly StepString sipCdaSectionSur = new StepString("CdaSectionSur");
        
        /// <summary>
        /// Код операции. Элемент Справочника
        /// </summary>
        public static readonly StepString sipEhrRusE9KQBO3QN3 = new StepString("EhrRusE9KQBO3QN3");


        /// <summary>
        /// Keys into Fields for the properties below; the text matches each StepString.
        /// </summary>
        public const string aCdaSurFedSurCodeID = "CdaSurFedSurCodeID";
        public const string pCdaSectionSur = "CdaSectionSur";
        public const string pEhrRusE9KQBO3QN3 = "EhrRusE9KQBO3QN3";
        public const string ObjectDescription = "Кодирование операции по Федеральному справочнику хирургических операций";
        /// <summary>
        /// Keep equal to the literal in the public constructor; GetInstance relies on this constant
        /// alone.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SUR_FED_SUR_CODE";

        /// <summary>
        /// Direct construction by entity name, bypassing the GetInstance factories.
        /// </summary>
        public CDA_SUR_FED_SUR_CODE() : base("AKUZ.CDA_SUR_FED_SUR_CODE")
        {
        }

        /// <summary>
        /// Used by the parameterless KernelGetObject to build a sibling with the same DataName.
        /// </summary>
        protected CDA_SUR_FED_SUR_CODE(string DataName) : base(DataName)
        {
        }

        protected CDA_SUR_FED_SUR_CODE(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Restores the object from serialized data through the base constructor.
        /// </summary>
        protected CDA_SUR_FED_SUR_CODE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns a new CDA_SUR_FED_SUR_CODE bound to the given description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SUR_FED_SUR_CODE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SUR_FED_SUR_CODE(DataName);
        }

        /// <summary>
        /// Gives the GuidField object; the Guid itself is read or changed through that field.
        /// </summary>
        public GuidField CdaSurFedSurCodeID { get { return ((GuidField)(Fields[aCdaSurFedSurCodeID])); } }
        public CDA_SECTION_SUR CdaSectionSur { get { return ((CDA_SECTION_SUR)(Fields[pCdaSectionSur].Value)); } set { Fields[pCdaSectionSur].Value = value; } }
        /// <summary>
        /// The chosen entry of the federal list, stored as the field's Value; a null Value gives
        /// null.
        /// </summary>
        public EHR_RUS_E9KQBO3QN3 EhrRusE9KQBO3QN3 { get { return ((EHR_RUS_E9KQBO3QN3)(Fields[pEhrRusE9KQBO3QN3].Value)); } set { Fields[pEhrRusE9KQBO3QN3].Value = value; } }

        /// <summary>
        /// Chooses the factory by apartment: none means BaseObject, otherwise the apartment's own
        /// GetInstance, and both receive isNew, which defaults to true.
        /// </summary>
        public new static CDA_SUR_FED_SUR_CODE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                
                return ((CDA_SUR_FED_SUR_CODE )(BaseObject.GetInstance(_Entity, isNew)));
            }
            else 
            { 
                
                return ((CDA_SUR_FED_SUR_CODE)(apartment.GetInstance(_Entity, isNew))); 
            }
        }
        /// <summary>
        /// Loads an existing code record by key; only the cast ties the result to this type.
        /// </summary>
        public new static CDA_SUR_FED_SUR_CODE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                
                return ((CDA_SUR_FED_SUR_CODE )(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else 
            { 
                
                return ((CDA_SUR_FED_SUR_CODE)(apartment.GetInstance(_Entity, primaryKey))); 
            }
        }

    }

}
