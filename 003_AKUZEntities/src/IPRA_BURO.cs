/*
 * Defines a serializable entity record whose data lives in a name-keyed field collection inherited
 * from AKUZDataObject. Typed properties look up fields by the string constants declared at the top
 * of the class. Instances come from the static GetInstance overloads, which go either through the
 * global BaseObject factory or through a given Apartment. The base class calls back into the
 * KernelGetObject overrides to build objects of this concrete type. Initialize sets defaults for
 * Specialization and IsGeneratedId, and Clean reuses it before setting the text fields to null.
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
        
        public class IPRA_BURO: AKUZDataObject, IRewritable
        {

        	
            /// <summary>
            /// Each constant is the key used to index Fields, so it must match the field name in
            /// the entity's description exactly. The typed properties below cast whatever that key
            /// returns, and a field of a different type makes the cast throw InvalidCastException.
            /// </summary>
            public const string aIpraBuroID = "IpraBuroID";
            public const string aOtherSpecialization = "OtherSpecialization";
            public const string aShortName = "ShortName";
            public const string aFullName = "FullName";
            public const string aNumber = "Number";
            public const string aOrgName = "OrgName";
            public const string aIsGeneratedId = "IsGeneratedId";
            public const string chSpecialization = "Specialization";
            public const string cChildren = "Children";


            /// <summary>
            /// The public constructor passes a literal equal to _Entity, so the two strings must be
            /// changed together.
            /// </summary>
            public IPRA_BURO(): base("AKUZ.IPRA_BURO")
            {
            }
            
            protected IPRA_BURO(string DataName): base (DataName)
            {
            }
            
            protected IPRA_BURO(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
            {
            }
            
            /// <summary>
            /// Deserialization constructor with the standard SerializationInfo and StreamingContext
            /// signature; it only forwards to the base.
            /// </summary>
            protected IPRA_BURO(SerializationInfo info, StreamingContext context): base(info, context)
            {
            }
            
            /// <summary>
            /// These factory overrides let the base class create instances of this concrete type.
            /// One builds from a description, apartment and key, the other from a bare DataName.
            /// </summary>
            protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            {
                return new IPRA_BURO(od, apartment, pkValue);
            }
            
            protected override BaseObject KernelGetObject()
            {
                return new IPRA_BURO(DataName);
            }
            
            public GuidField IpraBuroID
            {
                get
                {
                    return (GuidField)Fields[aIpraBuroID];
                }
            }

            public StringField OtherSpecialization
            {
                get
                {
                    return (StringField)Fields[aOtherSpecialization];
                }
            }

            public StringField ShortName
            {
                get
                {
                    return (StringField)Fields[aShortName];
                }
            }

            public StringField FullName
            {
                get
                {
                    return (StringField)Fields[aFullName];
                }
            }

            public IntField Number
            {
                get
                {
                    return (IntField)Fields[aNumber];
                }
            }

            public StringField OrgName
            {
                get
                {
                    return (StringField)Fields[aOrgName];
                }
            }

            public BoolField IsGeneratedId
            {
                get
                {
                    return (BoolField)Fields[aIsGeneratedId];
                }
            }

            /// <summary>
            /// Unlike the plain value fields, this is a ChoiceField; its allowed values are listed
            /// in _Specialization below.
            /// </summary>
            public ChoiceField Specialization
            {
                get
                {
                    return (ChoiceField)Fields[chSpecialization];
                }
            }

            public ChildList Children
            {
                get
                {
                    return (ChildList)Fields[cChildren];
                }
            }


            /// <summary>
            /// With no apartment the shared BaseObject factory is used, otherwise the apartment's
            /// own. Calling GetInstance() with no arguments resolves to this overload and so asks
            /// for a new object.
            /// </summary>
            public static IPRA_BURO GetInstance(bool isNew = true, Apartment apartment = null)
            {
                if (apartment == null)
                {
                    return (IPRA_BURO)BaseObject.GetInstance(_Entity, isNew);
                }
                
                return (IPRA_BURO)apartment.GetInstance(_Entity, isNew);
            }
            
            /// <summary>
            /// Any argument that is not a bool selects this overload and is passed on as the
            /// primary key.
            /// </summary>
            public static IPRA_BURO GetInstance(object primaryKey, Apartment apartment = null)
            {
                if (apartment == null)
                {
                    return (IPRA_BURO)BaseObject.GetInstance(_Entity, primaryKey);
                }
                
                return (IPRA_BURO)apartment.GetInstance(_Entity, primaryKey);
            }
            
            
            public const string ObjectDescription = "ИПРА. Бюро / экспертный состав";
            public const string _Entity = "AKUZ.IPRA_BURO";
        	
            
            #region StepAssignments
            /// <summary>
            /// Each StepString repeats one of the field-name constants above, one to one, so adding
            /// or renaming a field means updating both sets.
            /// </summary>
            public static readonly StepString siaIpraBuroID = new StepString("IpraBuroID");
            public static readonly StepString siaOtherSpecialization = new StepString("OtherSpecialization");
            public static readonly StepString siaShortName = new StepString("ShortName");
            public static readonly StepString siaFullName = new StepString("FullName");
            public static readonly StepString siaNumber = new StepString("Number");
            public static readonly StepString siaOrgName = new StepString("OrgName");
            public static readonly StepString siaIsGeneratedId = new StepString("IsGeneratedId");
            public static readonly StepString sichSpecialization = new StepString("Specialization");
            public static readonly StepString sicChildren = new StepString("Children");
            #endregion    

            
            #region DomainValues
			/// <summary>
			/// The values are the distinct powers of two from 2 to 128. Initialize stores 0, which
			/// is none of them.
			/// </summary>
			public static class _Specialization
			{
				public const int _2 = 2;
				public const int _4 = 4;
				public const int _8 = 8;
				public const int _16 = 16;
				public const int _32 = 32;
				public const int _64 = 64;
				public const int _128 = 128;
			}
            #endregion    

			protected override void Initialize()
			{
				// Base initialization runs first, so the two assignments below are what these
				// fields hold when Initialize returns.
				base.Initialize();
				
				Specialization.Value = 0;
                IsGeneratedId.Value = true;
			}
			
			public void Clean()
			{
				// Clean resets through Initialize and then sets the four text fields to null.
				// IpraBuroID, Number and Children are not set here, so they keep whatever state
				// Initialize leaves them in.
				Initialize();
			
				OtherSpecialization.IsNull = true;
				ShortName.IsNull = true;
				FullName.IsNull = true;
				OrgName.IsNull = true;
			}
			
        }
}
