/*
 * Declares CDA_PROCEDURE_TELE, a record with its own Guid key, a ProcedureDescription string, a
 * ProcedureDate and references to an EHR_RUS_5P7QT9V2NB, a POST and a CDA_SECTION_PROCEDURE. It
 * repeats the ProcedureDate, Post and CdaSectionProcedure names of CDA_PROCEDURE but declares them
 * separately and has no child lists. Properties fetch fields by the constants and cast them,
 * StepString values repeat the names, and GetInstance chooses between an Apartment and the static
 * BaseObject factory.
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
    public partial class CDA_PROCEDURE_TELE : AKUZDataObject
    {
        public const string aCdaProcedureTeleID = "CdaProcedureTeleID";
        /// <summary>
        /// The only StringField attribute among these entity classes; its property returns the
        /// field, not the text.
        /// </summary>
        public const string aProcedureDescription = "ProcedureDescription";
        /// <summary>
        /// Same name as CDA_PROCEDURE's ProcedureDate; each class declares its own constant, so a
        /// rename in one does not reach the other.
        /// </summary>
        public const string aProcedureDate = "ProcedureDate";
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        public const string pPost = "Post";
        public const string pCdaSectionProcedure = "CdaSectionProcedure";
        public const string ObjectDescription = "Кодирование процедуры телеконсультации";
        public const string _Entity = "AKUZ.CDA_PROCEDURE_TELE";

        /// <summary>
        /// Binds a new record to the fixed name, which equals _Entity.
        /// </summary>
        public CDA_PROCEDURE_TELE() : base("AKUZ.CDA_PROCEDURE_TELE") { }
        protected CDA_PROCEDURE_TELE(string DataName) : base(DataName) { }
        protected CDA_PROCEDURE_TELE(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_PROCEDURE_TELE(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Concrete-type factory built on the protected constructor.
            return new CDA_PROCEDURE_TELE(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_PROCEDURE_TELE(this.DataName);
        }

        public GuidField CdaProcedureTeleID
        {
            get
            {
                return (GuidField)this.Fields[aCdaProcedureTeleID];
            }
        }
        public StringField ProcedureDescription
        {
            get
            {
                // The cast throws InvalidCastException if the stored field is not a StringField.
                return (StringField)this.Fields[aProcedureDescription];
            }
        }
        public DateTimeField ProcedureDate
        {
            get
            {
                return (DateTimeField)this.Fields[aProcedureDate];
            }
        }
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get
            {
                // Reference from EHR.Entities; a null Value comes back as null.
                return (EHR.Entities.EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value;
            }
            set
            {
                this.Fields[pEhrRus5p7qt9v2nb].Value = value;
            }
        }
        public AKUZ.Entities.POST Post
        {
            get
            {
                return (AKUZ.Entities.POST)this.Fields[pPost].Value;
            }
            set
            {
                this.Fields[pPost].Value = value;
            }
        }
        /// <summary>
        /// Same reference type that CDA_PROCEDURE uses for its section.
        /// </summary>
        public AKUZ.Entities.CDA_SECTION_PROCEDURE CdaSectionProcedure
        {
            get
            {
                return (AKUZ.Entities.CDA_SECTION_PROCEDURE)this.Fields[pCdaSectionProcedure].Value;
            }
            set
            {
                this.Fields[pCdaSectionProcedure].Value = value;
            }
        }

        //Путь
        public static readonly StepString siaCdaProcedureTeleID = new StepString(aCdaProcedureTeleID);
        /// <summary>
        /// Steps wrap the constants with the same suffix.
        /// </summary>
        public static readonly StepString siaProcedureDescription = new StepString(aProcedureDescription);
        public static readonly StepString siaProcedureDate = new StepString(aProcedureDate);
        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
        public static readonly StepString sipPost = new StepString(pPost);
        public static readonly StepString sipCdaSectionProcedure = new StepString(pCdaSectionProcedure);

        //Метод создания
        public static new CDA_PROCEDURE_TELE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Uses the static factory when no apartment is given and the apartment's own
            // otherwise; isNew defaults to true, and the result is cast to this class.
            return apartment == null ? (CDA_PROCEDURE_TELE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : (CDA_PROCEDURE_TELE)apartment.GetInstance(_Entity, isNew);
        }
        public static new CDA_PROCEDURE_TELE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Key lookup; a bool argument binds to the isNew overload instead.
            return apartment == null ? (CDA_PROCEDURE_TELE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : (CDA_PROCEDURE_TELE)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
