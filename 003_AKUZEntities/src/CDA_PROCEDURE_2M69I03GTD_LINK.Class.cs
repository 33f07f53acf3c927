/*
 * Declares CDA_PROCEDURE_2M69I03GTD_LINK, a record with its own Guid key and two references: one
 * to a CDA_PROCEDURE and one to an EHR_RUS_2M69I03GTD from EHR.Entities. Properties fetch fields
 * by the constant names and cast them, and StepString values repeat the names for paths.
 * CDA_PROCEDURE lists these records in CdaProcedure2m69i03gtdLinks and adds this type's required
 * attributes under that list for validation.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    [Serializable]
    public partial class CDA_PROCEDURE_2M69I03GTD_LINK : AKUZDataObject
    {
        public const string aCdaProcedure2m69i03gtdLinkID = "CdaProcedure2m69i03gtdLinkID";
        /// <summary>
        /// Back reference whose Value is read as the CDA_PROCEDURE that lists this record in
        /// CdaProcedure2m69i03gtdLinks.
        /// </summary>
        public const string pCdaProcedure = "CdaProcedure";
        public const string pEhrRus2m69i03gtd = "EhrRus2m69i03gtd";
        public const string ObjectDescription = "Препарат, использованный при медицинской процедуре";
        public const string _Entity = "AKUZ.CDA_PROCEDURE_2M69I03GTD_LINK";

        /// <summary>
        /// Binds a new record to the fixed entity name, which equals _Entity.
        /// </summary>
        public CDA_PROCEDURE_2M69I03GTD_LINK() : base("AKUZ.CDA_PROCEDURE_2M69I03GTD_LINK") { }
        protected CDA_PROCEDURE_2M69I03GTD_LINK(string DataName) : base(DataName) { }
        protected CDA_PROCEDURE_2M69I03GTD_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_PROCEDURE_2M69I03GTD_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Builds the concrete type through the protected constructor from the given
            // description, apartment and key.
            return new CDA_PROCEDURE_2M69I03GTD_LINK(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_PROCEDURE_2M69I03GTD_LINK(this.DataName);
        }

        public GuidField CdaProcedure2m69i03gtdLinkID
        {
            get
            {
                // Returns the GuidField itself; the cast throws InvalidCastException if another
                // field type is stored under this name.
                return (GuidField)this.Fields[aCdaProcedure2m69i03gtdLinkID];
            }
        }
        public AKUZ.Entities.CDA_PROCEDURE CdaProcedure
        {
            get
            {
                return (AKUZ.Entities.CDA_PROCEDURE)this.Fields[pCdaProcedure].Value;
            }
            set
            {
                this.Fields[pCdaProcedure].Value = value;
            }
        }
        public EHR.Entities.EHR_RUS_2M69I03GTD EhrRus2m69i03gtd
        {
            get
            {
                // A null Value returns null, since casting a null reference does not throw.
                return (EHR.Entities.EHR_RUS_2M69I03GTD)this.Fields[pEhrRus2m69i03gtd].Value;
            }
            set
            {
                this.Fields[pEhrRus2m69i03gtd].Value = value;
            }
        }

        //Путь
        public static readonly StepString siaCdaProcedure2m69i03gtdLinkID = new StepString(aCdaProcedure2m69i03gtdLinkID);
        /// <summary>
        /// Steps wrap the constants with the same suffix.
        /// </summary>
        public static readonly StepString sipCdaProcedure = new StepString(pCdaProcedure);
        public static readonly StepString sipEhrRus2m69i03gtd = new StepString(pEhrRus2m69i03gtd);

        //Метод создания
        public static new CDA_PROCEDURE_2M69I03GTD_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment the static BaseObject.GetInstance is used, otherwise the
            // apartment's GetInstance; the result is cast to this class.
            return apartment == null ? (CDA_PROCEDURE_2M69I03GTD_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : (CDA_PROCEDURE_2M69I03GTD_LINK)apartment.GetInstance(_Entity, isNew);
        }
        public static new CDA_PROCEDURE_2M69I03GTD_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Key lookup; a bool argument would bind to the isNew overload instead.
            return apartment == null ? (CDA_PROCEDURE_2M69I03GTD_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : (CDA_PROCEDURE_2M69I03GTD_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
