/*
 * Defines a small serializable record entity with a Guid key, an integer Id and a string Value.
 * Each is read through a typed property that casts the field found in the inherited Fields
 * collection under its name constant. Objects are obtained through the GetInstance overloads,
 * which use the global BaseObject factory when no Apartment is given. The base class builds
 * concrete instances through the KernelGetObject overrides.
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
        public class IPRA_DIC_RECORD: AKUZDataObject
        {

        	
            /// <summary>
            /// The Guid key field and the integer Id are separate fields. These constants must
            /// match the field names in the entity description, because the properties index Fields
            /// with them.
            /// </summary>
            public const string aIpraDicRecordID = "IpraDicRecordID";
            public const string aId = "Id";
            public const string aValue = "Value";


            /// <summary>
            /// The literal here equals _Entity, so a rename has to change both.
            /// </summary>
            public IPRA_DIC_RECORD(): base("AKUZ.IPRA_DIC_RECORD")
            {
            }
            
            protected IPRA_DIC_RECORD(string DataName): base (DataName)
            {
            }
            
            protected IPRA_DIC_RECORD(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
            {
            }
            
            protected IPRA_DIC_RECORD(SerializationInfo info, StreamingContext context): base(info, context)
            {
            }
            
            protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            {
                return new IPRA_DIC_RECORD(od, apartment, pkValue);
            }
            
            protected override BaseObject KernelGetObject()
            {
                return new IPRA_DIC_RECORD(DataName);
            }
            
            public GuidField IpraDicRecordID
            {
                get
                {
                    return (GuidField)Fields[aIpraDicRecordID];
                }
            }

            /// <summary>
            /// This IntField is distinct from the Guid key IpraDicRecordID, and this class does not
            /// relate the two.
            /// </summary>
            public IntField Id
            {
                get
                {
                    return (IntField)Fields[aId];
                }
            }

            public StringField Value
            {
                get
                {
                    return (StringField)Fields[aValue];
                }
            }



            /// <summary>
            /// Passing no apartment routes the call to BaseObject.GetInstance. A bool argument
            /// selects this overload; any other argument selects the primary-key overload.
            /// </summary>
            public static IPRA_DIC_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
            {
                if (apartment == null)
                {
                    return (IPRA_DIC_RECORD)BaseObject.GetInstance(_Entity, isNew);
                }
                
                return (IPRA_DIC_RECORD)apartment.GetInstance(_Entity, isNew);
            }
            
            public static IPRA_DIC_RECORD GetInstance(object primaryKey, Apartment apartment = null)
            {
                if (apartment == null)
                {
                    return (IPRA_DIC_RECORD)BaseObject.GetInstance(_Entity, primaryKey);
                }
                
                return (IPRA_DIC_RECORD)apartment.GetInstance(_Entity, primaryKey);
            }
            
            
            public const string ObjectDescription = "ИПРА. Значение справочника";
            public const string _Entity = "AKUZ.IPRA_DIC_RECORD";
        	
            
            #region StepAssignments
            /// <summary>
            /// These mirror the three field-name constants one to one, with identical text.
            /// </summary>
            public static readonly StepString siaIpraDicRecordID = new StepString("IpraDicRecordID");
            public static readonly StepString siaId = new StepString("Id");
            public static readonly StepString siaValue = new StepString("Value");
            #endregion    

        }
}
