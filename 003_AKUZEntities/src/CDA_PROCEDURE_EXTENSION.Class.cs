/*
 * Declares CDA_PROCEDURE_EXTENSION, a record with its own Guid key, a reference to an
 * EHR_RUS_9PDRCQ63TV from EHR.Entities and a back reference to a CDA_PROCEDURE. CDA_PROCEDURE
 * keeps these in its CdaProcedureExtensions list, validates them when that list is non-empty and
 * includes this type's required attributes under the list. The field access, StepString and
 * GetInstance patterns match the other entity classes.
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
    public partial class CDA_PROCEDURE_EXTENSION : AKUZDataObject
    {
        public const string aCdaProcedureExtensionID = "CdaProcedureExtensionID";
        /// <summary>
        /// The same field name appears in CDA_PROCEDURE_IMPLANT_LINK_V4, where it is declared
        /// separately.
        /// </summary>
        public const string pEhrRus9pdrcq63tv = "EhrRus9pdrcq63tv";
        /// <summary>
        /// Back reference whose Value is read as the CDA_PROCEDURE holding this record in its
        /// extension list.
        /// </summary>
        public const string pCdaProcedure = "CdaProcedure";
        public const string ObjectDescription = "Кодирование использование устройств и имплантов в CDA";
        public const string _Entity = "AKUZ.CDA_PROCEDURE_EXTENSION";

        public CDA_PROCEDURE_EXTENSION() : base("AKUZ.CDA_PROCEDURE_EXTENSION") { }
        protected CDA_PROCEDURE_EXTENSION(string DataName) : base(DataName) { }
        protected CDA_PROCEDURE_EXTENSION(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_PROCEDURE_EXTENSION(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Returns the concrete type so callers of this override do not get a plain BaseObject.
            return new CDA_PROCEDURE_EXTENSION(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_PROCEDURE_EXTENSION(this.DataName);
        }

        public GuidField CdaProcedureExtensionID
        {
            get
            {
                // The cast throws InvalidCastException if the stored field is not a GuidField.
                return (GuidField)this.Fields[aCdaProcedureExtensionID];
            }
        }
        public EHR.Entities.EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tv
        {
            get
            {
                // A null Value yields null; the setter replaces the field's Value directly.
                return (EHR.Entities.EHR_RUS_9PDRCQ63TV)this.Fields[pEhrRus9pdrcq63tv].Value;
            }
            set
            {
                this.Fields[pEhrRus9pdrcq63tv].Value = value;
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

        //Путь
        public static readonly StepString siaCdaProcedureExtensionID = new StepString(aCdaProcedureExtensionID);
        public static readonly StepString sipEhrRus9pdrcq63tv = new StepString(pEhrRus9pdrcq63tv);
        public static readonly StepString sipCdaProcedure = new StepString(pCdaProcedure);

        //Метод создания
        public static new CDA_PROCEDURE_EXTENSION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Apartment-or-static creation as in CDA_PROCEDURE, cast to this class; isNew defaults
            // to true.
            return apartment == null ? (CDA_PROCEDURE_EXTENSION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : (CDA_PROCEDURE_EXTENSION)apartment.GetInstance(_Entity, isNew);
        }
        public static new CDA_PROCEDURE_EXTENSION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Key lookup; a bool argument selects the isNew overload instead.
            return apartment == null ? (CDA_PROCEDURE_EXTENSION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : (CDA_PROCEDURE_EXTENSION)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
