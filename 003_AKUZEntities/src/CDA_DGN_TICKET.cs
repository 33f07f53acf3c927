/*
 * Declares a diagnoses entity made of an identifier and a child list of protocol extracts, and
 * requires that list to hold at least one item. When required attributes are requested in a
 * validation context, it marks the child-list path itself as required. InternalValidate adds an
 * error asking for at least one established diagnosis when the list has no items. Instances come
 * from the two static GetInstance overloads, which cast whatever the inherited lookup or a
 * supplied apartment returns.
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
    /// Диагнозы
    /// </summary>
    [Serializable]
    public class CDA_DGN_TICKET: AKUZDataObject
    {
        #region Constants

            public const string aCdaDgnTicketID = "CdaDgnTicketID";
            /// <summary>
            /// Name of the child-list field. sicCdaDgnProtocolextracts wraps the same string for
            /// required-attribute and error paths.
            /// </summary>
            public const string cCdaDgnProtocolextracts = "CdaDgnProtocolextracts";

            public const string ObjectDescription = "Диагнозы";
            public const string _Entity = "AKUZ.CDA_DGN_TICKET";

        #endregion

        #region Constructors

            public CDA_DGN_TICKET()
                : base(_Entity)
            {}

            protected CDA_DGN_TICKET(string DataName)
                : base(DataName)
            { }

            protected CDA_DGN_TICKET(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
                : base(od, apartment, pkValue)
            { }

            protected CDA_DGN_TICKET(SerializationInfo info, StreamingContext context) 
                : base(info, context)
            { }

        #endregion

        #region Methods

            protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            {
                return new CDA_DGN_TICKET(od, apartment, pkValue);
            }

            protected override BaseObject KernelGetObject()
            {
                // The copy takes this instance's DataName rather than _Entity.
                return new CDA_DGN_TICKET(this.DataName);
            }

        #endregion

        #region Properties

            public GuidField CdaDgnTicketID
            {
                get { return (GuidField)this.Fields[aCdaDgnTicketID]; }
            }

            public ChildList CdaDgnProtocolextracts
            {
                // Returns the field itself as a ChildList. The empty check in InternalValidate
                // reads its Count.
                get { return (ChildList)this.Fields[cCdaDgnProtocolextracts]; }
            }

        #endregion

        #region Static methods

            public static CDA_DGN_TICKET GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
            {
                // isNew defaults to true. A null apartment sends the request to the inherited
                // static lookup.
                if (apartment == null)
                    return (CDA_DGN_TICKET)GetInstance(_Entity, isNew);
                else
                    return (CDA_DGN_TICKET)apartment.GetInstance(_Entity, isNew);
            }

            public static CDA_DGN_TICKET GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
            {
                if (apartment == null)
                    return (CDA_DGN_TICKET)GetInstance(_Entity, primaryKey);
                else
                    return (CDA_DGN_TICKET)apartment.GetInstance(_Entity, primaryKey);
            }

            /// <summary>
            /// Adds the whole child-list path, marking the list itself as required. No required
            /// attributes of the child entity are nested under it here.
            /// </summary>
            public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                PathsCollection paths = base.GetRequiredAttributes(context);

                // Any context that is not a ValidationContext gets the base paths unchanged.
                if (context is ValidationContext)
                {
                    paths.Add(sicCdaDgnProtocolextracts);
                }

                return paths;
            }

            /// <summary>
            /// Only the number of items is checked here, not the content of each child. A Count of
            /// 0 gives the error; a Count of 1 or more gives none from this override.
            /// </summary>
            protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
            {
                ValidateErrorsCollection errors = base.InternalValidate(context);

                if (this.CdaDgnProtocolextracts.Count == 0)
                {
                    // The message reads: at least one established diagnosis must be entered. It is
                    // keyed to this object and the child-list path.
                    errors[this, sicCdaDgnProtocolextracts] = "Необходимо внести хотя бы один установленный диагноз";
                }

                return errors;
            }

        #endregion

        #region Path definitions
        
            public static readonly StepString siaCdaDgnTicketID = new StepString(aCdaDgnTicketID);
            public static readonly StepString sicCdaDgnProtocolextracts = new StepString(cCdaDgnProtocolextracts);

        #endregion
    }
}
