/*
 * Defines a serializable entity holding one string key and sixteen integer fields. Each field is
 * read through a property that casts the entry of the inherited Fields collection stored under its
 * name constant. Instances are created or loaded through the GetInstance overloads, which use a
 * supplied Apartment or, without one, the global BaseObject factory. The base class calls the
 * KernelGetObject overrides to build this concrete type. Clean sets every integer field to null
 * and leaves the key in place.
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
        
        public class IPRA_DYSFUNCTIONS_DEGREES: AKUZDataObject, IRewritable
        {

        	
            /// <summary>
            /// The key is a StringField here, not a GuidField as in the other entities with an ID
            /// field, and its property below casts to StringField accordingly.
            /// </summary>
            public const string aIpraDysfunctionsDegreesID = "IpraDysfunctionsDegreesID";
            /// <summary>
            /// The remaining constants name the sixteen integer fields. Each one needs a property,
            /// a StepString and a line in Clean; a field left out of Clean keeps its old value
            /// after clearing.
            /// </summary>
            public const string aVision = "Vision";
            public const string aHearing = "Hearing";
            public const string aVisionAndHearing = "VisionAndHearing";
            public const string aUpperLimbs = "UpperLimbs";
            public const string aBottomLimbs = "BottomLimbs";
            public const string aWheelChair = "WheelChair";
            public const string aIntellect = "Intellect";
            public const string aLingual = "Lingual";
            public const string aBloodCirculation = "BloodCirculation";
            public const string aBreath = "Breath";
            public const string aDigestive = "Digestive";
            public const string aMetabolism = "Metabolism";
            public const string aBloodAndImmune = "BloodAndImmune";
            public const string aExcretory = "Excretory";
            public const string aSkin = "Skin";
            /// <summary>
            /// The name is spelled PhisicalDysfunction in the constant, the property and the
            /// StepString. All three must keep that spelling, because Fields is indexed by this
            /// string.
            /// </summary>
            public const string aPhisicalDysfunction = "PhisicalDysfunction";


            /// <summary>
            /// The literal equals _Entity, so keep the two identical.
            /// </summary>
            public IPRA_DYSFUNCTIONS_DEGREES(): base("AKUZ.IPRA_DYSFUNCTIONS_DEGREES")
            {
            }
            
            protected IPRA_DYSFUNCTIONS_DEGREES(string DataName): base (DataName)
            {
            }
            
            /// <summary>
            /// KernelGetObject below uses this constructor when the base class builds an instance
            /// from a description, apartment and primary key.
            /// </summary>
            protected IPRA_DYSFUNCTIONS_DEGREES(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
            {
            }
            
            /// <summary>
            /// Standard deserialization constructor signature; all restoring is left to the base.
            /// </summary>
            protected IPRA_DYSFUNCTIONS_DEGREES(SerializationInfo info, StreamingContext context): base(info, context)
            {
            }
            
            protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            {
                return new IPRA_DYSFUNCTIONS_DEGREES(od, apartment, pkValue);
            }
            
            /// <summary>
            /// Builds an instance from DataName alone, through the protected string constructor.
            /// </summary>
            protected override BaseObject KernelGetObject()
            {
                return new IPRA_DYSFUNCTIONS_DEGREES(DataName);
            }
            
            /// <summary>
            /// Cast to StringField; if the entity description declared this field with another
            /// type, the cast would throw InvalidCastException.
            /// </summary>
            public StringField IpraDysfunctionsDegreesID
            {
                get
                {
                    return (StringField)Fields[aIpraDysfunctionsDegreesID];
                }
            }

            /// <summary>
            /// Each integer property returns the IntField object itself, not an int. Callers
            /// therefore read or set IsNull and the value on that object.
            /// </summary>
            public IntField Vision
            {
                get
                {
                    return (IntField)Fields[aVision];
                }
            }

            public IntField Hearing
            {
                get
                {
                    return (IntField)Fields[aHearing];
                }
            }

            /// <summary>
            /// A separate field from Vision and Hearing; nothing in this class derives it from
            /// those two.
            /// </summary>
            public IntField VisionAndHearing
            {
                get
                {
                    return (IntField)Fields[aVisionAndHearing];
                }
            }

            public IntField UpperLimbs
            {
                get
                {
                    return (IntField)Fields[aUpperLimbs];
                }
            }

            public IntField BottomLimbs
            {
                get
                {
                    return (IntField)Fields[aBottomLimbs];
                }
            }

            /// <summary>
            /// Stored as an integer like the other degrees, not as a BoolField.
            /// </summary>
            public IntField WheelChair
            {
                get
                {
                    return (IntField)Fields[aWheelChair];
                }
            }

            public IntField Intellect
            {
                get
                {
                    return (IntField)Fields[aIntellect];
                }
            }

            public IntField Lingual
            {
                get
                {
                    return (IntField)Fields[aLingual];
                }
            }

            public IntField BloodCirculation
            {
                get
                {
                    return (IntField)Fields[aBloodCirculation];
                }
            }

            public IntField Breath
            {
                get
                {
                    return (IntField)Fields[aBreath];
                }
            }

            public IntField Digestive
            {
                get
                {
                    return (IntField)Fields[aDigestive];
                }
            }

            public IntField Metabolism
            {
                get
                {
                    return (IntField)Fields[aMetabolism];
                }
            }

            public IntField BloodAndImmune
            {
                get
                {
                    return (IntField)Fields[aBloodAndImmune];
                }
            }

            public IntField Excretory
            {
                get
                {
                    return (IntField)Fields[aExcretory];
                }
            }

            public IntField Skin
            {
                get
                {
                    return (IntField)Fields[aSkin];
                }
            }

            public IntField PhisicalDysfunction
            {
                get
                {
                    return (IntField)Fields[aPhisicalDysfunction];
                }
            }


            /// <summary>
            /// With apartment null the call goes to BaseObject.GetInstance. GetInstance() with no
            /// arguments binds to this overload and so requests a new object.
            /// </summary>
            public static IPRA_DYSFUNCTIONS_DEGREES GetInstance(bool isNew = true, Apartment apartment = null)
            {
                if (apartment == null)
                {
                    return (IPRA_DYSFUNCTIONS_DEGREES)BaseObject.GetInstance(_Entity, isNew);
                }
                
                return (IPRA_DYSFUNCTIONS_DEGREES)apartment.GetInstance(_Entity, isNew);
            }
            
            /// <summary>
            /// A bool argument binds to the overload above, so a key of any other type lands here
            /// and is forwarded unchanged.
            /// </summary>
            public static IPRA_DYSFUNCTIONS_DEGREES GetInstance(object primaryKey, Apartment apartment = null)
            {
                if (apartment == null)
                {
                    return (IPRA_DYSFUNCTIONS_DEGREES)BaseObject.GetInstance(_Entity, primaryKey);
                }
                
                return (IPRA_DYSFUNCTIONS_DEGREES)apartment.GetInstance(_Entity, primaryKey);
            }
            
            
            /// <summary>
            /// A human-readable description of the entity, kept beside _Entity as a constant.
            /// </summary>
            public const string ObjectDescription = "Заключение о видах и степени выраженности стойких нарушений функций организма";
            public const string _Entity = "AKUZ.IPRA_DYSFUNCTIONS_DEGREES";
        	
            
            #region StepAssignments
            /// <summary>
            /// Seventeen StepString values, one per field-name constant with the same text, the key
            /// included.
            /// </summary>
            public static readonly StepString siaIpraDysfunctionsDegreesID = new StepString("IpraDysfunctionsDegreesID");
            public static readonly StepString siaVision = new StepString("Vision");
            public static readonly StepString siaHearing = new StepString("Hearing");
            public static readonly StepString siaVisionAndHearing = new StepString("VisionAndHearing");
            public static readonly StepString siaUpperLimbs = new StepString("UpperLimbs");
            public static readonly StepString siaBottomLimbs = new StepString("BottomLimbs");
            public static readonly StepString siaWheelChair = new StepString("WheelChair");
            public static readonly StepString siaIntellect = new StepString("Intellect");
            public static readonly StepString siaLingual = new StepString("Lingual");
            public static readonly StepString siaBloodCirculation = new StepString("BloodCirculation");
            public static readonly StepString siaBreath = new StepString("Breath");
            public static readonly StepString siaDigestive = new StepString("Digestive");
            public static readonly StepString siaMetabolism = new StepString("Metabolism");
            public static readonly StepString siaBloodAndImmune = new StepString("BloodAndImmune");
            public static readonly StepString siaExcretory = new StepString("Excretory");
            public static readonly StepString siaSkin = new StepString("Skin");
            public static readonly StepString siaPhisicalDysfunction = new StepString("PhisicalDysfunction");
            #endregion    

            /// <summary>
            /// Unlike IPRA_BURO.Clean, this does not call Initialize first. It only sets the
            /// sixteen integer fields to null and leaves IpraDysfunctionsDegreesID untouched.
            /// </summary>
            public void Clean()
            {
            	Vision.IsNull = true;
            	Hearing.IsNull = true;
            	VisionAndHearing.IsNull = true;
            	UpperLimbs.IsNull = true;
            	BottomLimbs.IsNull = true;
            	WheelChair.IsNull = true;
            	Intellect.IsNull = true;
            	Lingual.IsNull = true;
            	BloodCirculation.IsNull = true;
            	Breath.IsNull = true;
            	Digestive.IsNull = true;
            	Metabolism.IsNull = true;
            	BloodAndImmune.IsNull = true;
            	Excretory.IsNull = true;
            	Skin.IsNull = true;
            	PhisicalDysfunction.IsNull = true;
            }
			
        }
}
