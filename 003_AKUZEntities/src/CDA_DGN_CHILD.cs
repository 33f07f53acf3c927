/*
 * Describes entity AKUZ.CDA_DGN_CHILD, which has a Guid identifier, three string fields and one
 * reference to a CDA_SECTION_DGN_CHILD. All are read through the base Fields collection under the
 * name constants below. The static GetInstance methods obtain objects from BaseObject or from a
 * supplied Apartment. The KernelGetObject overrides return this class from the base hooks, and the
 * StepString statics wrap the same names.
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
    /// Диагноз
    /// </summary>
    ///
    [Serializable]
    public class CDA_DGN_CHILD : AKUZDataObject
    {
        /// <summary>
        /// Attribute keys for the field properties; each must equal the field name in the entity
        /// description.
        /// </summary>
        public const String aCdaDgnChildID = "CdaDgnChildID"; 
        public const String aNosologicalUnitDesc = "NosologicalUnitDesc"; 
        /// <summary>
        /// Spelled MKBCode and MKBDesc here, unlike MkbCode and MkbDesc in CDA_DGN; the string
        /// itself is the key, so it must match this entity's own description.
        /// </summary>
        public const String aMKBCode = "MKBCode"; 
        public const String aMKBDesc = "MKBDesc"; 


        /// <summary>
        /// Key of the single reference, to the CDA_SECTION_DGN_CHILD this diagnosis belongs to.
        /// </summary>
        public const String pCdaSectionDgnChild = "CdaSectionDgnChild"; 



        public const String ObjectDescription = "Диагноз";

        /// <summary>
        /// Entity name handed to the base by the public constructor and by GetInstance.
        /// </summary>
        public const String _Entity = "AKUZ.CDA_DGN_CHILD"; 


        #region Конструкторы

        public CDA_DGN_CHILD():base( _Entity) {}

        protected CDA_DGN_CHILD(String DataName):base(DataName){}

        protected CDA_DGN_CHILD(IObjectDescription od, Apartment apartment, Object pkValue):base(od, apartment, pkValue){}

        protected CDA_DGN_CHILD(SerializationInfo info, StreamingContext context): base(info, context){}

        #endregion

        #region реализация конструкторов

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new CDA_DGN_CHILD(od,apartment,pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Builds a fresh instance from the current DataName rather than _Entity.
            return new CDA_DGN_CHILD(DataName);
        }
        #endregion

        #region Доступ к полям объекта

        public GuidField CdaDgnChildID
        {
            get
            {
                // The cast to GuidField throws if the description holds another field type under
                // this key.
                return (GuidField)Fields[aCdaDgnChildID];
            }            
        }
        public StringField NosologicalUnitDesc
        {
            get
            {
                // Returned as a StringField with no setter; callers change the value through the
                // field object.
                return (StringField)Fields[aNosologicalUnitDesc];
            }            
        }
        public StringField MKBCode
        {
            get
            {
                return (StringField)Fields[aMKBCode];
            }            
        }
        public StringField MKBDesc
        {
            get
            {
                return (StringField)Fields[aMKBDesc];
            }            
        }
        #endregion

        #region Доступ к ссылкам объекта
        public CDA_SECTION_DGN_CHILD CdaSectionDgnChild
		{
			get
			{
				// A null Value yields null and an object of another type throws; the setter writes
				// value unchecked.
				return (CDA_SECTION_DGN_CHILD)(Fields[pCdaSectionDgnChild].Value);
			}
			set
			{
				Fields[pCdaSectionDgnChild].Value = value;
			}

            
		}        
        #endregion

		#region Методы объекта

        public static CDA_DGN_CHILD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Uses BaseObject when apartment is null, otherwise the apartment; the cast
                // assumes a CDA_DGN_CHILD comes back.
                return (CDA_DGN_CHILD)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_DGN_CHILD)apartment.GetInstance(_Entity, isNew);
            }

        }
        public static CDA_DGN_CHILD GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Loads by primary key with the same apartment choice as the overload above.
                return (CDA_DGN_CHILD)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_DGN_CHILD)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion


        /// <summary>
        /// StepString wrappers built once from the attribute and reference names.
        /// </summary>
        public static readonly StepString siaCdaDgnChildID = new StepString(aCdaDgnChildID);
        public static readonly StepString siaNosologicalUnitDesc = new StepString(aNosologicalUnitDesc);
        public static readonly StepString siaMKBCode = new StepString(aMKBCode);
        public static readonly StepString siaMKBDesc = new StepString(aMKBDesc);


        public static readonly StepString sipCdaSectionDgnChild = new StepString(pCdaSectionDgnChild); 

    }
}
