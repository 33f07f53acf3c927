/*
 * Declares a diagnosis entity with an identifier, three string attributes named Description,
 * MKBCode and MKBDesc, and a reference to a CDA_SECTION_DGN_ROUTE_TO_CONS object. Each property
 * fetches its field from the inherited collection by one of the name constants, and setting the
 * section reference writes that field's Value. The class adds no validation or required-attribute
 * rules, so any such rules come from the base class. Creation and lookup go through the static
 * GetInstance overloads, and the static StepString fields give path forms of the same five names.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;


namespace AKUZ.Entities
{
    /// <summary>
    /// Диагноз
    /// </summary>
    [Serializable]
    public class CDA_DGN_ROUTE_TO_CONS: AKUZDataObject
    {
        #region Constants

            public const string aCdaDgnRouteToConsID = "CdaDgnRouteToConsID";
            public const string aDescription = "Description";
            public const string aMKBCode = "MKBCode";
            public const string aMKBDesc = "MKBDesc";
            /// <summary>
            /// The p prefix marks the one reference field here. Its property goes through
            /// Fields[...].Value rather than handing back the field object.
            /// </summary>
            public const string pCdaSectionDgnRouteToCons = "CdaSectionDgnRouteToCons";

            public const string ObjectDescription = "Диагноз";
            public const string _Entity = "AKUZ.CDA_DGN_ROUTE_TO_CONS";

        #endregion

        #region Constructors

            /// <summary>
            /// The public constructor always binds the new object to _Entity. The protected one
            /// below lets a caller choose the name.
            /// </summary>
            public CDA_DGN_ROUTE_TO_CONS()
                : base(_Entity)
            {}

            protected CDA_DGN_ROUTE_TO_CONS(string DataName)
                : base(DataName)
            { }

            protected CDA_DGN_ROUTE_TO_CONS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
                : base(od, apartment, pkValue)
            { }

            /// <summary>
            /// Only forwards to the base for deserialization, since no fields are declared in this
            /// class.
            /// </summary>
            protected CDA_DGN_ROUTE_TO_CONS(SerializationInfo info, StreamingContext context) 
                : base(info, context)
            { }

        #endregion

        #region Methods

            /// <summary>
            /// Builds the object from the given description, apartment and key by passing all three
            /// unchanged to the matching protected constructor.
            /// </summary>
            protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            {
                return new CDA_DGN_ROUTE_TO_CONS(od, apartment, pkValue);
            }

            protected override BaseObject KernelGetObject()
            {
                // Copies DataName from this object, so the new instance keeps whatever entity name
                // this one was built with.
                return new CDA_DGN_ROUTE_TO_CONS(this.DataName);
            }

        #endregion

        #region Properties

            public GuidField CdaDgnRouteToConsID
            {
                get { return (GuidField)this.Fields[aCdaDgnRouteToConsID]; }
            }

            /// <summary>
            /// Returns the StringField, not its text, so callers read and change the value through
            /// the field's own members.
            /// </summary>
            public StringField Description
            {
                get { return (StringField)this.Fields[aDescription]; }
            }

            public StringField MKBCode
            {
                get { return (StringField)this.Fields[aMKBCode]; }
            }

            public StringField MKBDesc
            {
                get { return (StringField)this.Fields[aMKBDesc]; }
            }

            public CDA_SECTION_DGN_ROUTE_TO_CONS CdaSectionDgnRouteToCons
            {
                // The cast fails with InvalidCastException if the field's Value holds an object
                // that is not a CDA_SECTION_DGN_ROUTE_TO_CONS.
                get { return (CDA_SECTION_DGN_ROUTE_TO_CONS)this.Fields[pCdaSectionDgnRouteToCons].Value; }
                set { this.Fields[pCdaSectionDgnRouteToCons].Value = value; }
            }

        #endregion

        #region Static methods

            /// <summary>
            /// The overload is picked by the first argument's compile-time type. GetInstance(true)
            /// comes here, while GetInstance(someGuid), or a bool typed as object, goes to the
            /// primary-key overload.
            /// </summary>
            public static CDA_DGN_ROUTE_TO_CONS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
            {
                if (apartment == null)
                    return (CDA_DGN_ROUTE_TO_CONS)GetInstance(_Entity, isNew);
                else
                    return (CDA_DGN_ROUTE_TO_CONS)apartment.GetInstance(_Entity, isNew);
            }

            /// <summary>
            /// Looks up an existing object by key, through the apartment when one is given and
            /// otherwise through the inherited static lookup.
            /// </summary>
            public static CDA_DGN_ROUTE_TO_CONS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
            {
                if (apartment == null)
                    return (CDA_DGN_ROUTE_TO_CONS)GetInstance(_Entity, primaryKey);
                else
                    return (CDA_DGN_ROUTE_TO_CONS)apartment.GetInstance(_Entity, primaryKey);
            }

        #endregion

        #region Path definitions
        
            /// <summary>
            /// The sia paths name the four attribute fields, and sipCdaSectionDgnRouteToCons names
            /// the reference.
            /// </summary>
            public static readonly StepString siaCdaDgnRouteToConsID = new StepString(aCdaDgnRouteToConsID);
            public static readonly StepString siaDescription = new StepString(aDescription);
            public static readonly StepString siaMKBCode = new StepString(aMKBCode);
            public static readonly StepString siaMKBDesc = new StepString(aMKBDesc);
            public static readonly StepString sipCdaSectionDgnRouteToCons = new StepString(pCdaSectionDgnRouteToCons);

        #endregion
    }
}
