/*
 * Defines a serializable entity with a Guid key and two text fields, Name and Class. Each is
 * exposed by a property that casts the entry of the inherited Fields collection under its name
 * constant. GetInstance returns a new or keyed instance from a given Apartment or, when none is
 * given, from the global BaseObject factory. That factory calls the KernelGetObject overrides to
 * build objects of this type.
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
        public class IPRA_FACILITIY_TYPE_LABOR: AKUZDataObject
        {

        	
            /// <summary>
            /// The key constant keeps the spelling IpraFacilitiyTypeID. It must match the field
            /// name in the entity description exactly, since Fields is indexed by it.
            /// </summary>
            public const string aIpraFacilitiyTypeID = "IpraFacilitiyTypeID";
            public const string aName = "Name";
            public const string aClass = "Class";


            /// <summary>
            /// The base name passed here is the same string as _Entity.
            /// </summary>
            public IPRA_FACILITIY_TYPE_LABOR(): base("AKUZ.IPRA_FACILITIY_TYPE_LABOR")
            {
            }
            
            protected IPRA_FACILITIY_TYPE_LABOR(string DataName): base (DataName)
            {
            }
            
            protected IPRA_FACILITIY_TYPE_LABOR(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
            {
            }
            
            protected IPRA_FACILITIY_TYPE_LABOR(SerializationInfo info, StreamingContext context): base(info, context)
            {
            }
            
            protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            {
                return new IPRA_FACILITIY_TYPE_LABOR(od, apartment, pkValue);
            }
            
            protected override BaseObject KernelGetObject()
            {
                return new IPRA_FACILITIY_TYPE_LABOR(DataName);
            }
            
            public GuidField IpraFacilitiyTypeID
            {
                get
                {
                    return (GuidField)Fields[aIpraFacilitiyTypeID];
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
            /// A property named Class is legal because C# identifiers are case-sensitive and only
            /// lowercase class is reserved. It holds text, not a type.
            /// </summary>
            public StringField Class
            {
                get
                {
                    return (StringField)Fields[aClass];
                }
            }



            /// <summary>
            /// A null apartment routes the call to BaseObject.GetInstance. GetInstance() without
            /// arguments binds here and requests a new object.
            /// </summary>
            public static IPRA_FACILITIY_TYPE_LABOR GetInstance(bool isNew = true, Apartment apartment = null)
            {
                if (apartment == null)
                {
                    return (IPRA_FACILITIY_TYPE_LABOR)BaseObject.GetInstance(_Entity, isNew);
                }
                
                return (IPRA_FACILITIY_TYPE_LABOR)apartment.GetInstance(_Entity, isNew);
            }
            
            /// <summary>
            /// Receives any non-bool key and forwards it unchanged.
            /// </summary>
            public static IPRA_FACILITIY_TYPE_LABOR GetInstance(object primaryKey, Apartment apartment = null)
            {
                if (apartment == null)
                {
                    return (IPRA_FACILITIY_TYPE_LABOR)BaseObject.GetInstance(_Entity, primaryKey);
                }
                
                return (IPRA_FACILITIY_TYPE_LABOR)apartment.GetInstance(_Entity, primaryKey);
            }
            
            
            public const string ObjectDescription = "ИПРА. Условие, вид труда";
            public const string _Entity = "AKUZ.IPRA_FACILITIY_TYPE_LABOR";
        	
            
            #region StepAssignments
            /// <summary>
            /// One StepString per field-name constant, with identical text.
            /// </summary>
            public static readonly StepString siaIpraFacilitiyTypeID = new StepString("IpraFacilitiyTypeID");
            public static readonly StepString siaName = new StepString("Name");
            public static readonly StepString siaClass = new StepString("Class");
            #endregion    

        }
}
