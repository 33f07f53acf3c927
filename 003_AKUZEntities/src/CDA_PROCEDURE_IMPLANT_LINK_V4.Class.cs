/*
 * Declares CDA_PROCEDURE_IMPLANT_LINK_V4, a record with its own Guid key that joins a
 * CDA_PROCEDURE_V4 to an EHR_RUS_9PDRCQ63TV from EHR.Entities. Unlike the other link classes here,
 * it refers to CDA_PROCEDURE_V4 rather than CDA_PROCEDURE, and no child list of CDA_PROCEDURE
 * names it. Properties fetch fields by the constants and cast them, StepString values repeat the
 * names for paths, and GetInstance chooses between an Apartment and the static BaseObject factory.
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
    public partial class CDA_PROCEDURE_IMPLANT_LINK_V4 : AKUZDataObject
    {
        public const string aCdaProcedureImplantLinkV4ID = "CdaProcedureImplantLinkV4ID";
        public const string pCdaProcedureV4 = "CdaProcedureV4";
        /// <summary>
        /// Same field name and step as in CDA_PROCEDURE_EXTENSION, but declared separately, so
        /// renaming one does not change the other.
        /// </summary>
        public const string pEhrRus9pdrcq63tv = "EhrRus9pdrcq63tv";
        public const string ObjectDescription = "Связь медицинской процедуры с использованными имплантами";
        public const string _Entity = "AKUZ.CDA_PROCEDURE_IMPLANT_LINK_V4";

        /// <summary>
        /// Binds a new record to the fixed entity name, which equals _Entity.
        /// </summary>
        public CDA_PROCEDURE_IMPLANT_LINK_V4() : base("AKUZ.CDA_PROCEDURE_IMPLANT_LINK_V4") { }
        protected CDA_PROCEDURE_IMPLANT_LINK_V4(string DataName) : base(DataName) { }
        protected CDA_PROCEDURE_IMPLANT_LINK_V4(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_PROCEDURE_IMPLANT_LINK_V4(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Concrete-type factory used in place of the base version.
            return new CDA_PROCEDURE_IMPLANT_LINK_V4(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_PROCEDURE_IMPLANT_LINK_V4(this.DataName);
        }

        public GuidField CdaProcedureImplantLinkV4ID
        {
            get
            {
                return (GuidField)this.Fields[aCdaProcedureImplantLinkV4ID];
            }
        }
        public AKUZ.Entities.CDA_PROCEDURE_V4 CdaProcedureV4
        {
            get
            {
                // Casts the field's Value; a null reference comes back as null.
                return (AKUZ.Entities.CDA_PROCEDURE_V4)this.Fields[pCdaProcedureV4].Value;
            }
            set
            {
                this.Fields[pCdaProcedureV4].Value = value;
            }
        }
        public EHR.Entities.EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tv
        {
            get
            {
                return (EHR.Entities.EHR_RUS_9PDRCQ63TV)this.Fields[pEhrRus9pdrcq63tv].Value;
            }
            set
            {
                this.Fields[pEhrRus9pdrcq63tv].Value = value;
            }
        }

        //Путь
        public static readonly StepString siaCdaProcedureImplantLinkV4ID = new StepString(aCdaProcedureImplantLinkV4ID);
        /// <summary>
        /// Steps wrap the constants with the same suffix.
        /// </summary>
        public static readonly StepString sipCdaProcedureV4 = new StepString(pCdaProcedureV4);
        public static readonly StepString sipEhrRus9pdrcq63tv = new StepString(pEhrRus9pdrcq63tv);

        //Метод создания
        public static new CDA_PROCEDURE_IMPLANT_LINK_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Without an apartment the static factory is used; the result is cast, throwing
            // InvalidCastException for any other type.
            return apartment == null ? (CDA_PROCEDURE_IMPLANT_LINK_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : (CDA_PROCEDURE_IMPLANT_LINK_V4)apartment.GetInstance(_Entity, isNew);
        }
        public static new CDA_PROCEDURE_IMPLANT_LINK_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Key lookup with the same choice; a bool argument binds to the isNew overload
            // instead.
            return apartment == null ? (CDA_PROCEDURE_IMPLANT_LINK_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : (CDA_PROCEDURE_IMPLANT_LINK_V4)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
