/*
 * Describes entity AKUZ.CDA_DGN_CANCER_STAGING_SYSTEM_ONKO, which has a Guid identifier and four
 * references. Three references point to EHR entities and one points to a CDA_DGN_NOSOLOGICAL_ONKO.
 * Every accessor indexes the base Fields collection with a name constant; the identifier comes
 * back as a GuidField and the references are cast from Fields[name].Value. The static GetInstance
 * methods create or load objects through BaseObject or through a given Apartment, and the
 * KernelGetObject overrides keep base-created objects of this class.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;

    /// <summary>
    /// Система стадирования злокачественного новообразования
    /// </summary>
    ///
    [Serializable]
    public class CDA_DGN_CANCER_STAGING_SYSTEM_ONKO : AKUZDataObject
    {
        /// <summary>
        /// Key of the identifier field; it must equal the name in the entity description, since the
        /// getter indexes Fields with it.
        /// </summary>
        public const String aCdaDgnCancerStagingSystemOnkoID = "CdaDgnCancerStagingSystemOnkoID"; 


        /// <summary>
        /// Reference key written in upper case after the prefix, unlike its siblings; the string is
        /// used as given for the Fields lookup.
        /// </summary>
        public const String pEhrRusR5BNFBVEJD = "EhrRusR5BNFBVEJD"; 
        public const String pEhrRusLsbf6mftcs = "EhrRusLsbf6mftcs"; 
        /// <summary>
        /// Key of the reference to CDA_DGN_NOSOLOGICAL_ONKO, the only reference here whose type
        /// lives in AKUZ.Entities rather than EHR.Entities.
        /// </summary>
        public const String pCdaDgnNosologicalOnko = "CdaDgnNosologicalOnko"; 
        public const String pEhrRusEhndeh99si = "EhrRusEhndeh99si"; 



        public const String ObjectDescription = "Система стадирования злокачественного новообразования";

        /// <summary>
        /// Entity name passed to the base by the public constructor and by both GetInstance
        /// overloads.
        /// </summary>
        public const String _Entity = "AKUZ.CDA_DGN_CANCER_STAGING_SYSTEM_ONKO"; 


        #region Конструкторы

        /// <summary>
        /// A new object takes this class's _Entity as its data name.
        /// </summary>
        public CDA_DGN_CANCER_STAGING_SYSTEM_ONKO():base( _Entity) {}

        protected CDA_DGN_CANCER_STAGING_SYSTEM_ONKO(String DataName):base(DataName){}

        protected CDA_DGN_CANCER_STAGING_SYSTEM_ONKO(IObjectDescription od, Apartment apartment, Object pkValue):base(od, apartment, pkValue){}

        /// <summary>
        /// Deserialization constructor; it forwards SerializationInfo and StreamingContext to the
        /// base.
        /// </summary>
        protected CDA_DGN_CANCER_STAGING_SYSTEM_ONKO(SerializationInfo info, StreamingContext context): base(info, context){}

        #endregion

        #region реализация конструкторов

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Builds this class from description, apartment and key, so the base hook returns the
            // typed object.
            return new CDA_DGN_CANCER_STAGING_SYSTEM_ONKO(od,apartment,pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Uses the current DataName, not _Entity, so the new object keeps the data name of the
            // one it came from.
            return new CDA_DGN_CANCER_STAGING_SYSTEM_ONKO(DataName);
        }
        #endregion

        #region Доступ к полям объекта

        public GuidField CdaDgnCancerStagingSystemOnkoID
        {
            get
            {
                // A different stored field type under this key makes the cast throw; there is no
                // setter.
                return (GuidField)Fields[aCdaDgnCancerStagingSystemOnkoID];
            }            
        }
        #endregion

        #region Доступ к ссылкам объекта
        public EHR.Entities.EHR_RUS_R5BNFBVEJD EhrRusR5BNFBVEJD
		{
			get
			{
				// A null Value gives null and another type throws InvalidCastException; the setter
				// assigns value directly.
				return (EHR.Entities.EHR_RUS_R5BNFBVEJD)(Fields[pEhrRusR5BNFBVEJD].Value);
			}
			set
			{
				Fields[pEhrRusR5BNFBVEJD].Value = value;
			}

            
		}        
        public EHR.Entities.EHR_RUS_LSBF6MFTCS EhrRusLsbf6mftcs
		{
			get
			{
				return (EHR.Entities.EHR_RUS_LSBF6MFTCS)(Fields[pEhrRusLsbf6mftcs].Value);
			}
			set
			{
				Fields[pEhrRusLsbf6mftcs].Value = value;
			}

            
		}        
        public CDA_DGN_NOSOLOGICAL_ONKO CdaDgnNosologicalOnko
		{
			get
			{
				// Same cast rule as the EHR references, but the target is the AKUZ nosological
				// entity.
				return (CDA_DGN_NOSOLOGICAL_ONKO)(Fields[pCdaDgnNosologicalOnko].Value);
			}
			set
			{
				Fields[pCdaDgnNosologicalOnko].Value = value;
			}

            
		}        
        public EHR.Entities.EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
		{
			get
			{
				return (EHR.Entities.EHR_RUS_EHNDEH99SI)(Fields[pEhrRusEhndeh99si].Value);
			}
			set
			{
				Fields[pEhrRusEhndeh99si].Value = value;
			}

            
		}        
        #endregion

		#region Методы объекта

        public static CDA_DGN_CANCER_STAGING_SYSTEM_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Uses BaseObject when apartment is null, otherwise the apartment; isNew defaults
                // to true.
                return (CDA_DGN_CANCER_STAGING_SYSTEM_ONKO)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_DGN_CANCER_STAGING_SYSTEM_ONKO)apartment.GetInstance(_Entity, isNew);
            }

        }
        public static CDA_DGN_CANCER_STAGING_SYSTEM_ONKO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Loads by primary key: GetInstance(key) with no apartment calls
                // BaseObject.GetInstance("AKUZ.CDA_DGN_CANCER_STAGING_SYSTEM_ONKO", key).
                return (CDA_DGN_CANCER_STAGING_SYSTEM_ONKO)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_DGN_CANCER_STAGING_SYSTEM_ONKO)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion


        public static readonly StepString siaCdaDgnCancerStagingSystemOnkoID = new StepString(aCdaDgnCancerStagingSystemOnkoID);


        /// <summary>
        /// StepString wrappers built once from the four reference names, matching the constants
        /// above.
        /// </summary>
        public static readonly StepString sipEhrRusR5BNFBVEJD = new StepString(pEhrRusR5BNFBVEJD); 
        public static readonly StepString sipEhrRusLsbf6mftcs = new StepString(pEhrRusLsbf6mftcs); 
        public static readonly StepString sipCdaDgnNosologicalOnko = new StepString(pCdaDgnNosologicalOnko); 
        public static readonly StepString sipEhrRusEhndeh99si = new StepString(pEhrRusEhndeh99si); 

    }
}
