/*
 * Defines a serializable entity with a Guid key, a need flag, a date range, an executor text, a
 * second Guid and a link to an IPRA_DIC_REHAB_EVENT_TYPE object. Value fields are exposed as typed
 * field objects taken from the inherited Fields collection. GroupType is read and written through
 * the field's Value, so it yields the linked object itself. Instances come from GetInstance,
 * either from a given Apartment or from the global BaseObject factory, which builds this concrete
 * type through the KernelGetObject overrides.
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
        public class IPRA_EVENT_GROUP: AKUZDataObject
        {

        	
            public const string aIpraEventGroupID = "IpraEventGroupID";
            public const string aNeed = "Need";
            public const string aPeriodFrom = "PeriodFrom";
            public const string aPeriodTo = "PeriodTo";
            public const string aExecutor = "Executor";
            public const string aObjectId = "ObjectId";
            /// <summary>
            /// This constant names a field whose Value holds a whole IPRA_DIC_REHAB_EVENT_TYPE
            /// object rather than a scalar.
            /// </summary>
            public const string pGroupType = "GroupType";


            /// <summary>
            /// Passes the same literal as _Entity, so both must change together.
            /// </summary>
            public IPRA_EVENT_GROUP(): base("AKUZ.IPRA_EVENT_GROUP")
            {
            }
            
            protected IPRA_EVENT_GROUP(string DataName): base (DataName)
            {
            }
            
            protected IPRA_EVENT_GROUP(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
            {
            }
            
            protected IPRA_EVENT_GROUP(SerializationInfo info, StreamingContext context): base(info, context)
            {
            }
            
            protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            {
                return new IPRA_EVENT_GROUP(od, apartment, pkValue);
            }
            
            protected override BaseObject KernelGetObject()
            {
                return new IPRA_EVENT_GROUP(DataName);
            }
            
            public GuidField IpraEventGroupID
            {
                get
                {
                    return (GuidField)Fields[aIpraEventGroupID];
                }
            }

            public BoolField Need
            {
                get
                {
                    return (BoolField)Fields[aNeed];
                }
            }

            /// <summary>
            /// PeriodFrom and PeriodTo are independent DateTimeField objects, and this class does
            /// not compare them.
            /// </summary>
            public DateTimeField PeriodFrom
            {
                get
                {
                    return (DateTimeField)Fields[aPeriodFrom];
                }
            }

            public DateTimeField PeriodTo
            {
                get
                {
                    return (DateTimeField)Fields[aPeriodTo];
                }
            }

            public StringField Executor
            {
                get
                {
                    return (StringField)Fields[aExecutor];
                }
            }

            /// <summary>
            /// A Guid separate from the key IpraEventGroupID; this class attaches no logic to it.
            /// </summary>
            public GuidField ObjectId
            {
                get
                {
                    return (GuidField)Fields[aObjectId];
                }
            }

            /// <summary>
            /// The getter casts Fields[pGroupType].Value. A null Value yields null, because casting
            /// a null reference succeeds, while a value of another type throws
            /// InvalidCastException.
            /// </summary>
            public IPRA_DIC_REHAB_EVENT_TYPE GroupType
            {
                get
                {
                    return (IPRA_DIC_REHAB_EVENT_TYPE)Fields[pGroupType].Value;
                }
                set
                {
                    // Assigns the object straight to the field's Value, so the property accepts
                    // any IPRA_DIC_REHAB_EVENT_TYPE, null included.
                    Fields[pGroupType].Value = value;
                }
            }

            /// <summary>
            /// No apartment means the shared BaseObject factory is used. A call with no arguments
            /// binds here and asks for a new instance.
            /// </summary>
            public static IPRA_EVENT_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
            {
                if (apartment == null)
                {
                    return (IPRA_EVENT_GROUP)BaseObject.GetInstance(_Entity, isNew);
                }
                
                return (IPRA_EVENT_GROUP)apartment.GetInstance(_Entity, isNew);
            }
            
            /// <summary>
            /// Non-bool arguments resolve to this overload and are handed on as the primary key.
            /// </summary>
            public static IPRA_EVENT_GROUP GetInstance(object primaryKey, Apartment apartment = null)
            {
                if (apartment == null)
                {
                    return (IPRA_EVENT_GROUP)BaseObject.GetInstance(_Entity, primaryKey);
                }
                
                return (IPRA_EVENT_GROUP)apartment.GetInstance(_Entity, primaryKey);
            }
            
            
            public const string ObjectDescription = "Мероприятие реабилитации";
            public const string _Entity = "AKUZ.IPRA_EVENT_GROUP";
        	
            
            #region StepAssignments
            /// <summary>
            /// One StepString per constant with the same name, GroupType included.
            /// </summary>
            public static readonly StepString siaIpraEventGroupID = new StepString("IpraEventGroupID");
            public static readonly StepString siaNeed = new StepString("Need");
            public static readonly StepString siaPeriodFrom = new StepString("PeriodFrom");
            public static readonly StepString siaPeriodTo = new StepString("PeriodTo");
            public static readonly StepString siaExecutor = new StepString("Executor");
            public static readonly StepString siaObjectId = new StepString("ObjectId");
            public static readonly StepString sipGroupType = new StepString("GroupType");
            #endregion    

        }
}
