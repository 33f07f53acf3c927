/*
 * Defines a persistent data object for a document-information section. Each value lives in the
 * inherited Fields collection under one of the string keys declared here, and the typed properties
 * read it from there: plain attributes come back as field objects, references come back as
 * unwrapped values, and the child list is returned as the field itself. The typed GetInstance
 * methods resolve objects through an Apartment when one is given, and otherwise through the base
 * static lookup; the KernelGetObject overrides make sure the concrete type is built. In a
 * validation context, GetRequiredAttributes declares DateEnd, EhrRusC43004 and the requirements of
 * each CDA_MKB_REFERENCE child. InternalValidate then checks that DateEnd and EhrRusC43004 are set
 * together and validates the children when any exist.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using EHR.Entities;
using FIAS.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о документе
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DOCINFO_CONS_DISP : AKUZDataObject 
	{
        public const string ObjectDescription = "Сведения о документе";
        /// <summary>
        /// Entity name used by both GetInstance overloads; the public constructor repeats the same
        /// literal, so the two must change together.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_CONS_DISP";

        /// <summary>
        /// Attribute keys: each typed field property below indexes Fields by one of these strings,
        /// so each must match the key under which Fields holds that attribute.
        /// </summary>
        public const string aDateBegin = "DateBegin";
        public const string aPeriod = "Period";
        public const string aDateEnd = "DateEnd";
        public const string aCdaSectionDocinfoConsDispID = "CdaSectionDocinfoConsDispID";

        /// <summary>
        /// Keys of reference fields, whose Value holds a related object; the c-prefixed key names a
        /// child collection that is stored as the field itself.
        /// </summary>
        public const string pEhrRusUjga66rppk = "EhrRusUjga66rppk";
        public const string pEhrRusT2IA7UQPSP = "EhrRusT2IA7UQPSP";
        public const string pEhrRusC43004 = "EhrRusC43004";
        public const string pCdaConsultationInDispensaryProtocol = "CdaConsultationInDispensaryProtocol";
        public const string cCdaMkbReferences = "CdaMkbReferences";


        #region Конструкторы

        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_CONS_DISP" />.
        /// </summary>
        public CDA_SECTION_DOCINFO_CONS_DISP()
            : base("AKUZ.CDA_SECTION_DOCINFO_CONS_DISP")
		{
            
        }

        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_CONS_DISP" />.
        /// </summary>
		protected CDA_SECTION_DOCINFO_CONS_DISP(string DataName)
            : base(DataName)
		{

        }
        
        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_CONS_DISP" />.
        /// </summary>
        protected CDA_SECTION_DOCINFO_CONS_DISP(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue)
        {

        }

        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_CONS_DISP" />.
        /// </summary>
		protected CDA_SECTION_DOCINFO_CONS_DISP(SerializationInfo info, StreamingContext context): base(info, context)
		{

        }

        #endregion



        #region KernelGetObject

        /// <summary>
        /// Возвращает новый экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_CONS_DISP" />. ВНИМАНИЕ при реализации данного метода необходимо пользоваться конструктором объекта <see cref="CDA_SECTION_DOCINFO_CONS_DISP" /> при инициализации новых экземпляров объектов. 
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds this concrete class rather than a base type, so the explicit casts in the
            // typed GetInstance methods can succeed for objects made through this path.
            return new CDA_SECTION_DOCINFO_CONS_DISP(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает новый экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_CONS_DISP" />. ВНИМАНИЕ при реализации данного метода необходимо вызывать пользоваться конструктором объекта <see cref="CDA_SECTION_DOCINFO_CONS_DISP" /> при инициализации новых экземпляров объектов. 
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Reuses the current DataName, so a copy made from an instance created with a
            // different data name through the protected string constructor keeps that name instead
            // of _Entity.
            return new CDA_SECTION_DOCINFO_CONS_DISP(DataName);
        }

        #endregion



        #region Fields

        /// <summary>
        /// Returns the field object, not its value, so callers read IsNull and the value through
        /// it; an entry of another field type would make the explicit cast throw
        /// InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField DateBegin
        {
            get
            {
                return (PriteTra.Common.Fields.DateTimeField)this.Fields[aDateBegin];
            }
        }

        public PriteTra.Common.Fields.StringField Period
        {
            get
            {
                return (PriteTra.Common.Fields.StringField)this.Fields[aPeriod];
            }
        }

        public PriteTra.Common.Fields.DateTimeField DateEnd
        {
            get
            {
                return (PriteTra.Common.Fields.DateTimeField)this.Fields[aDateEnd];
            }
        }

        public PriteTra.Common.Fields.GuidField CdaSectionDocinfoConsDispID
        {
            get
            {
                return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionDocinfoConsDispID];
            }
        }        

        #endregion Fields


        #region Properies

        /// <summary>
        /// Getter unwraps Value and casts it; a null Value casts to null, which InternalValidate
        /// relies on when it compares against null. The setter writes through the field rather than
        /// to a local copy.
        /// </summary>
        public EHR.Entities.EHR_RUS_UJGA66RPPK EhrRusUjga66rppk
        {
            get
            {
                return (EHR.Entities.EHR_RUS_UJGA66RPPK)this.Fields[pEhrRusUjga66rppk].Value;
            }
           set
            {
                this.Fields[pEhrRusUjga66rppk].Value = value;
            }
        }
        public EHR.Entities.EHR_RUS_T2IA7UQPSP EhrRusT2IA7UQPSP
        {
            get
            {
                return (EHR.Entities.EHR_RUS_T2IA7UQPSP)this.Fields[pEhrRusT2IA7UQPSP].Value;
            }
           set
            {
                this.Fields[pEhrRusT2IA7UQPSP].Value = value;
            }
        }
        public EHR.Entities.EHR_RUS_C43004 EhrRusC43004
        {
            get
            {
                return (EHR.Entities.EHR_RUS_C43004)this.Fields[pEhrRusC43004].Value;
            }
           set
            {
                this.Fields[pEhrRusC43004].Value = value;
            }
        }
        public CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL CdaConsultationInDispensaryProtocol
        {
            get
            {
                return (CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL)this.Fields[pCdaConsultationInDispensaryProtocol].Value;
            }
           set
            {
                this.Fields[pCdaConsultationInDispensaryProtocol].Value = value;
            }
        }
        /// <summary>
        /// Unlike the reference properties, this casts the field entry itself to ChildList, so the
        /// list and its Count are the stored collection.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaMkbReferences
        {
            get 
            { 
                return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaMkbReferences]; 
            }
        }
        #endregion Properies
        

        #region Реализация типизированных статических методов

        /// <summary>
        /// Возвращает новый или существующий экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_CONS_DISP" />.
        /// </summary>
        public static CDA_SECTION_DOCINFO_CONS_DISP GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the static base lookup by entity name is used; otherwise the
            // apartment resolves the instance. Because isNew defaults to true, GetInstance() with
            // no arguments asks for a new object.
            if (apartment == null)
                return (CDA_SECTION_DOCINFO_CONS_DISP)GetInstance(_Entity, isNew);
            return (CDA_SECTION_DOCINFO_CONS_DISP)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_CONS_DISP" />.
        /// </summary>
        public static CDA_SECTION_DOCINFO_CONS_DISP GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Overload resolution picks by argument type: GetInstance(false) binds to the bool
            // overload, while GetInstance(someGuid) boxes the key and lands here.
            if (apartment == null)
                return (CDA_SECTION_DOCINFO_CONS_DISP)GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_DOCINFO_CONS_DISP)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Реализация типизированных статических методов

        #region Реализация метода  GetRequiredAttributes, InternalValidate
        /// <summary>
        /// Path steps matching the attribute (sia), reference (sip) and collection (sic) keys; they
        /// serve as required-attribute paths and as keys for validation errors.
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaDateBegin = new PriteTra.Expression.StepString("DateBegin");
        public readonly static PriteTra.Expression.StepString siaPeriod = new PriteTra.Expression.StepString("Period");
        public readonly static PriteTra.Expression.StepString siaDateEnd = new PriteTra.Expression.StepString("DateEnd");
        public readonly static PriteTra.Expression.StepString siaCdaSectionDocinfoConsDispID = new PriteTra.Expression.StepString("CdaSectionDocinfoConsDispID");

        public readonly static PriteTra.Expression.StepString sipEhrRusUjga66rppk = new PriteTra.Expression.StepString("EhrRusUjga66rppk");
        public readonly static PriteTra.Expression.StepString sipEhrRusT2IA7UQPSP = new PriteTra.Expression.StepString("EhrRusT2IA7UQPSP");
        public readonly static PriteTra.Expression.StepString sipEhrRusC43004 = new PriteTra.Expression.StepString("EhrRusC43004");
        public readonly static PriteTra.Expression.StepString sipCdaConsultationInDispensaryProtocol = new PriteTra.Expression.StepString("CdaConsultationInDispensaryProtocol");
        public readonly static PriteTra.Expression.StepString sicCdaMkbReferences = new PriteTra.Expression.StepString("CdaMkbReferences");

        /// <summary>
        /// Возвращает требования к атрибутам, включая требования в том числе к подчиненный объектам и коллекциям.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Starts from the base requirements; only a ValidationContext adds the entries below,
            // and any other context gets the base set unchanged.
            PriteTra.Expression.PathsCollection retVal = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                retVal.Add(siaDateEnd);
                retVal.Add(sipEhrRusC43004);
                // Adds the child type's own required attributes, computed with the same context,
                // under the CdaMkbReferences path rather than at the top level.
                retVal.GetCollection(sicCdaMkbReferences).Add(CDA_MKB_REFERENCE.GetRequiredAttributes("AKUZ.CDA_MKB_REFERENCE", context));
            }
            return retVal;
        }

        /// <summary>
        /// Валидирует текущее состояние объекта и подчиненных объектов
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors come first, and the checks below add to the same collection.
            PriteTra.Common.ValidateErrorsCollection retVal = base.InternalValidate(context);
            
            // Pair rule: if DateEnd is empty and EhrRusC43004 is set, the error "Required field"
            // goes on DateEnd; if DateEnd is set and the reference is null, it goes on
            // EhrRusC43004. Both empty or both set gives no error here.
            if (DateEnd.IsNull && EhrRusC43004 != null)
                retVal[this, siaDateEnd] = "Обязательное поле";
            else if (!DateEnd.IsNull && EhrRusC43004 == null)
                retVal[this, sipEhrRusC43004] = "Обязательное поле";

            // Children are validated only when the list has entries, and their errors land in
            // retVal; an empty list raises no error in this method.
            if (CdaMkbReferences.Count>0)
              this.Validate(context, sicCdaMkbReferences, retVal);


            return retVal;
        }



        #endregion Реализация метода  GetRequiredAttributes

	}
}
