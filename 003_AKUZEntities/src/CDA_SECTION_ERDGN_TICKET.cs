/*
 * Extends CDA_DGN_TICKET with one link to a CDA_TICKET object, held in the inherited Fields
 * collection under pCdaTicket. It adds no validation of its own, and instances come from the
 * static GetInstance overloads.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_ERDGN_TICKET : CDA_DGN_TICKET
    {
        #region Constants
        /// <summary>
        /// Key of the field holding the linked ticket; it must match sipCdaTicket's text.
        /// </summary>
        public const string pCdaTicket = "CdaTicket";
        public const string ObjectDescription = "Диагноз приемного отделения";
        public const string _Entity = "AKUZ.CDA_SECTION_ERDGN_TICKET";
        #endregion
        #region Constructors
        public CDA_SECTION_ERDGN_TICKET() : base(_Entity) {}
        protected CDA_SECTION_ERDGN_TICKET(string DataName) : base(DataName) {}
        protected CDA_SECTION_ERDGN_TICKET(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue) {
        }
        protected CDA_SECTION_ERDGN_TICKET(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion
        #region Service Functions
        /// <summary>
        /// Factory override that creates an object of this concrete class for a given description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            BaseObject obj = new CDA_SECTION_ERDGN_TICKET(od, apartment, pkValue);
            return obj;
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_ERDGN_TICKET(this.DataName);
        }
        /// <summary>
        /// Unwraps and casts the field's Value, so a null Value is returned as null.
        /// </summary>
        public CDA_TICKET CdaTicket
        {
            get { return (CDA_TICKET)this.Fields[pCdaTicket].Value; }
            set { this.Fields[pCdaTicket].Value = value; }
        }
        /// <summary>
        /// Uses the apartment when one is given, otherwise BaseObject. A bool argument binds here
        /// rather than to the primaryKey overload.
        /// </summary>
        public static CDA_SECTION_ERDGN_TICKET GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_ERDGN_TICKET)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_ERDGN_TICKET)apartment.GetInstance(_Entity, isNew);
        }
        public static CDA_SECTION_ERDGN_TICKET GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_ERDGN_TICKET)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_ERDGN_TICKET)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion // Service Functions

        #region Steps
        /// <summary>
        /// Path step whose text mirrors pCdaTicket.
        /// </summary>
        public static readonly StepString sipCdaTicket = new StepString("CdaTicket");
        #endregion // Steps
    }
}
