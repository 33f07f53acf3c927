/*
 * Defines a serializable classifier entity with an integer Code, a string Name and a ChildList.
 * Each is exposed by a property that casts the matching entry of the inherited Fields collection.
 * GetInstance fetches new or keyed instances from a given Apartment or, when none is given, from
 * the global BaseObject factory. The KernelGetObject overrides let the base class build this
 * concrete type, and IPRA_EVENT_GROUP refers to it through its GroupType property.
 */
using System;
using System.Runtime.Serialization;


using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

using AKUZ.Entities;


namespace AKUZ.Entities
    {
        [Serializable]
        public class IPRA_DIC_REHAB_EVENT_TYPE: AKUZDataObject
        {

        	
            /// <summary>
            /// No Guid key constant is declared here, unlike the neighbouring entities; Code is the
            /// only numeric field. Each constant must match its field name exactly, because Fields
            /// is indexed by it.
            /// </summary>
            public const string aCode = "Code";
            public const string aName = "Name";
            public const string cChildren = "Children";


            /// <summary>
            /// Passes the same string as _Entity, so both must stay equal.
            /// </summary>
            public IPRA_DIC_REHAB_EVENT_TYPE(): base("AKUZ.IPRA_DIC_REHAB_EVENT_TYPE")
            {
            }
            
            protected IPRA_DIC_REHAB_EVENT_TYPE(string DataName): base (DataName)
            {
            }
            
            protected IPRA_DIC_REHAB_EVENT_TYPE(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
            {
            }
            
            protected IPRA_DIC_REHAB_EVENT_TYPE(SerializationInfo info, StreamingContext context): base(info, context)
            {
            }
            
            protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            {
                return new IPRA_DIC_REHAB_EVENT_TYPE(od, apartment, pkValue);
            }
            
            protected override BaseObject KernelGetObject()
            {
                return new IPRA_DIC_REHAB_EVENT_TYPE(DataName);
            }
            
            public IntField Code
            {
                get
                {
                    return (IntField)Fields[aCode];
                }
            }

            public StringField Name
            {
                get
                {
                    return (StringField)Fields[aName];
                }
            }

            /// <summary>
            /// The cast throws InvalidCastException if the field stored under Children is not a
            /// ChildList.
            /// </summary>
            public ChildList Children
            {
                get
                {
                    return (ChildList)Fields[cChildren];
                }
            }



            public static IPRA_DIC_REHAB_EVENT_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
            {
                if (apartment == null)
                {
                    return (IPRA_DIC_REHAB_EVENT_TYPE)BaseObject.GetInstance(_Entity, isNew);
                }
                
                return (IPRA_DIC_REHAB_EVENT_TYPE)apartment.GetInstance(_Entity, isNew);
            }
            
            /// <summary>
            /// Non-bool arguments resolve here and are used as the primary key, looked up in the
            /// apartment when one is given.
            /// </summary>
            public static IPRA_DIC_REHAB_EVENT_TYPE GetInstance(object primaryKey, Apartment apartment = null)
            {
                if (apartment == null)
                {
                    return (IPRA_DIC_REHAB_EVENT_TYPE)BaseObject.GetInstance(_Entity, primaryKey);
                }
                
                return (IPRA_DIC_REHAB_EVENT_TYPE)apartment.GetInstance(_Entity, primaryKey);
            }
            
            
            public const string ObjectDescription = "Справочники ИПРА. Тип мероприятий реабилитации";
            public const string _Entity = "AKUZ.IPRA_DIC_REHAB_EVENT_TYPE";
        	
            
            #region StepAssignments
            /// <summary>
            /// One StepString per field-name constant, with identical text.
            /// </summary>
            public static readonly StepString siaCode = new StepString("Code");
            public static readonly StepString siaName = new StepString("Name");
            public static readonly StepString sicChildren = new StepString("Children");
            #endregion    

        }
}
