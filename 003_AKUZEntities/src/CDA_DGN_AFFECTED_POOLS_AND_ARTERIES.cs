/*
 * Describes entity AKUZ.CDA_DGN_AFFECTED_POOLS_AND_ARTERIES, which has one Guid identifier field
 * and two references. One reference points to a CDA_DGN_CLARIFICATION and the other to an EHR
 * entity, and all three are stored in the base Fields collection under the string constants below.
 * Instances come from the static GetInstance methods, which go through BaseObject or through a
 * supplied Apartment. The KernelGetObject overrides return this class from the base factory hooks.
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
    /// Пострадавшие бассейны и артерии
    /// </summary>
    ///
    [Serializable]
    public class CDA_DGN_AFFECTED_POOLS_AND_ARTERIES : AKUZDataObject
    {
        public const String aCdaDgnAffectedPoolsAndArteriesID = "CdaDgnAffectedPoolsAndArteriesID"; 


        /// <summary>
        /// Uses the same key string, CdaDgnClarification, that CDA_DGN declares for its link; here
        /// it is a reference held by this entity.
        /// </summary>
        public const String pCdaDgnClarification = "CdaDgnClarification"; 
        public const String pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1"; 



        public const String ObjectDescription = "Пострадавшие бассейны и артерии";

        /// <summary>
        /// Entity name given to the base by the public constructor and passed to both GetInstance
        /// overloads.
        /// </summary>
        public const String _Entity = "AKUZ.CDA_DGN_AFFECTED_POOLS_AND_ARTERIES"; 


        #region Конструкторы

        public CDA_DGN_AFFECTED_POOLS_AND_ARTERIES():base( _Entity) {}

        protected CDA_DGN_AFFECTED_POOLS_AND_ARTERIES(String DataName):base(DataName){}

        protected CDA_DGN_AFFECTED_POOLS_AND_ARTERIES(IObjectDescription od, Apartment apartment, Object pkValue):base(od, apartment, pkValue){}

        /// <summary>
        /// Deserialization constructor; it passes its arguments straight to the base.
        /// </summary>
        protected CDA_DGN_AFFECTED_POOLS_AND_ARTERIES(SerializationInfo info, StreamingContext context): base(info, context){}

        #endregion

        #region реализация конструкторов

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns this class, so objects the base creates by description and key expose the
            // typed accessors below.
            return new CDA_DGN_AFFECTED_POOLS_AND_ARTERIES(od,apartment,pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_DGN_AFFECTED_POOLS_AND_ARTERIES(DataName);
        }
        #endregion

        #region Доступ к полям объекта

        public GuidField CdaDgnAffectedPoolsAndArteriesID
        {
            get
            {
                // Read as a GuidField; if the description stores another field type under this
                // name, the cast throws.
                return (GuidField)Fields[aCdaDgnAffectedPoolsAndArteriesID];
            }            
        }
        #endregion

        #region Доступ к ссылкам объекта
        public CDA_DGN_CLARIFICATION CdaDgnClarification
		{
			get
			{
				// The getter returns null when Value is null and throws when Value holds another
				// type; the setter writes value into Fields as given.
				return (CDA_DGN_CLARIFICATION)(Fields[pCdaDgnClarification].Value);
			}
			set
			{
				Fields[pCdaDgnClarification].Value = value;
			}

            
		}        
        public EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
		{
			get
			{
				return (EHR.Entities.EHR_RUS_DGU0H3GBK1)(Fields[pEhrRusDgu0h3gbk1].Value);
			}
			set
			{
				Fields[pEhrRusDgu0h3gbk1].Value = value;
			}

            
		}        
        #endregion

		#region Методы объекта

        public static CDA_DGN_AFFECTED_POOLS_AND_ARTERIES GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Without an apartment the instance comes from BaseObject, otherwise from that
                // apartment; the cast assumes the returned object is this class.
                return (CDA_DGN_AFFECTED_POOLS_AND_ARTERIES)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_DGN_AFFECTED_POOLS_AND_ARTERIES)apartment.GetInstance(_Entity, isNew);
            }

        }
        public static CDA_DGN_AFFECTED_POOLS_AND_ARTERIES GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Loads by primary key, choosing BaseObject or the apartment the same way as the
                // overload above.
                return (CDA_DGN_AFFECTED_POOLS_AND_ARTERIES)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_DGN_AFFECTED_POOLS_AND_ARTERIES)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion


        /// <summary>
        /// Static StepString wrappers over the identifier and reference name constants, created
        /// once per type.
        /// </summary>
        public static readonly StepString siaCdaDgnAffectedPoolsAndArteriesID = new StepString(aCdaDgnAffectedPoolsAndArteriesID);


        public static readonly StepString sipCdaDgnClarification = new StepString(pCdaDgnClarification); 
        public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString(pEhrRusDgu0h3gbk1); 

    }
}
