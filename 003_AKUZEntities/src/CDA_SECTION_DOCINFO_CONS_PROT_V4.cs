/*
 * Defines the document-information section object for the V4 consultation protocol, holding an
 * identifier, three references and a child list of CDA_MKB_REF_CONS_PROT_V4 entries in the
 * inherited Fields collection. Instances come from the typed GetInstance methods, which go through
 * an Apartment if one is given and otherwise through the base static lookup; the KernelGetObject
 * overrides build this concrete type. In a validation context, GetRequiredAttributes nests the
 * child type's requirements under the collection path. InternalValidate makes that child list
 * mandatory: an empty list yields a "Required field" error, and a non-empty one has each child
 * validated.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сведения о документе
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DOCINFO_CONS_PROT_V4 : AKUZDataObject 
	{
        public const string ObjectDescription = "Сведения о документе";
        /// <summary>
        /// Entity name for both GetInstance lookups; the public constructor repeats the same
        /// literal, so they must stay equal.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_CONS_PROT_V4";

        public const string aCdaSectionDocinfoConsProtV4ID = "CdaSectionDocinfoConsProtV4ID";

        /// <summary>
        /// Keys of reference fields whose Value holds the related object; the c-prefixed key names
        /// the child collection stored as the field itself.
        /// </summary>
        public const string pEhrRusC42007 = "EhrRusC42007";
        public const string pEhrRusT2IA7UQPSP = "EhrRusT2IA7UQPSP";
        public const string pCdaConsultationProtocolV4 = "CdaConsultationProtocolV4";
        public const string cCdaMkbRefConsProtV4s = "CdaMkbRefConsProtV4s";


        #region Конструкторы

        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_CONS_PROT_V4" />.
        /// </summary>
        public CDA_SECTION_DOCINFO_CONS_PROT_V4()
            : base("AKUZ.CDA_SECTION_DOCINFO_CONS_PROT_V4")
		{
            
        }

        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_CONS_PROT_V4" />.
        /// </summary>
		protected CDA_SECTION_DOCINFO_CONS_PROT_V4(string DataName)
            : base(DataName)
		{

        }
        
        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_CONS_PROT_V4" />.
        /// </summary>
        protected CDA_SECTION_DOCINFO_CONS_PROT_V4(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue)
        {

        }

        /// <summary>
        /// Инициализирует экземпляр объекта <see cref="CDA_SECTION_DOCINFO_CONS_PROT_V4" />.
        /// </summary>
		protected CDA_SECTION_DOCINFO_CONS_PROT_V4(SerializationInfo info, StreamingContext context): base(info, context)
		{

        }

        #endregion



        #region KernelGetObject

        /// <summary>
        /// Возвращает новый экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_CONS_PROT_V4" />. ВНИМАНИЕ при реализации данного метода необходимо пользоваться конструктором объекта <see cref="CDA_SECTION_DOCINFO_CONS_PROT_V4" /> при инициализации новых экземпляров объектов. 
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds this concrete class so the casts in the typed GetInstance methods can succeed
            // for objects created through this path.
            return new CDA_SECTION_DOCINFO_CONS_PROT_V4(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает новый экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_CONS_PROT_V4" />. ВНИМАНИЕ при реализации данного метода необходимо вызывать пользоваться конструктором объекта <see cref="CDA_SECTION_DOCINFO_CONS_PROT_V4" /> при инициализации новых экземпляров объектов. 
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName, so an instance made under a different data name by the
            // protected string constructor reproduces that name.
            return new CDA_SECTION_DOCINFO_CONS_PROT_V4(DataName);
        }

        #endregion



        #region Fields

        /// <summary>
        /// Returns the Guid field object rather than its value; an entry of another field type
        /// would make the cast throw InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionDocinfoConsProtV4ID
        {
            get
            {
                return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionDocinfoConsProtV4ID];
            }
        }        

        #endregion Fields


        #region Properies

        /// <summary>
        /// Getter casts the field's Value, so it yields null when no object is linked; the setter
        /// stores through the field.
        /// </summary>
        public EHR.Entities.EHR_RUS_C42007 EhrRusC42007
        {
            get
            {
                return (EHR.Entities.EHR_RUS_C42007)this.Fields[pEhrRusC42007].Value;
            }
           set
            {
                this.Fields[pEhrRusC42007].Value = value;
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
        public CDA_CONSULTATION_PROTOCOL_V4 CdaConsultationProtocolV4
        {
            get
            {
                return (CDA_CONSULTATION_PROTOCOL_V4)this.Fields[pCdaConsultationProtocolV4].Value;
            }
           set
            {
                this.Fields[pCdaConsultationProtocolV4].Value = value;
            }
        }
        /// <summary>
        /// The field entry itself is the ChildList, so Count reflects the stored children that
        /// InternalValidate checks.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaMkbRefConsProtV4s
        {
            get 
            { 
                return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaMkbRefConsProtV4s]; 
            }
        }
        #endregion Properies
        

        #region Реализация типизированных статических методов

        /// <summary>
        /// Возвращает новый или существующий экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_CONS_PROT_V4" />.
        /// </summary>
        public static CDA_SECTION_DOCINFO_CONS_PROT_V4 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the base static lookup by entity name is used; otherwise the
            // apartment resolves the instance. isNew defaults to true.
            if (apartment == null)
                return (CDA_SECTION_DOCINFO_CONS_PROT_V4)GetInstance(_Entity, isNew);
            return (CDA_SECTION_DOCINFO_CONS_PROT_V4)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр объекта класса <see cref="CDA_SECTION_DOCINFO_CONS_PROT_V4" />.
        /// </summary>
        public static CDA_SECTION_DOCINFO_CONS_PROT_V4 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Picked for any non-bool argument: GetInstance(someGuid) boxes the key and lands
            // here, while GetInstance(true) binds to the bool overload.
            if (apartment == null)
                return (CDA_SECTION_DOCINFO_CONS_PROT_V4)GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_DOCINFO_CONS_PROT_V4)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Реализация типизированных статических методов

        #region Реализация метода  GetRequiredAttributes, InternalValidate
        /// <summary>
        /// Path steps for the same keys, used as required-attribute paths and as error keys.
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaCdaSectionDocinfoConsProtV4ID = new PriteTra.Expression.StepString("CdaSectionDocinfoConsProtV4ID");

        public readonly static PriteTra.Expression.StepString sipEhrRusC42007 = new PriteTra.Expression.StepString("EhrRusC42007");
        public readonly static PriteTra.Expression.StepString sipEhrRusT2IA7UQPSP = new PriteTra.Expression.StepString("EhrRusT2IA7UQPSP");
        public readonly static PriteTra.Expression.StepString sipCdaConsultationProtocolV4 = new PriteTra.Expression.StepString("CdaConsultationProtocolV4");
        public readonly static PriteTra.Expression.StepString sicCdaMkbRefConsProtV4s = new PriteTra.Expression.StepString("CdaMkbRefConsProtV4s");

        /// <summary>
        /// Возвращает требования к атрибутам, включая требования в том числе к подчиненный объектам и коллекциям.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection retVal = base.GetRequiredAttributes(context);
            // Only a ValidationContext adds the nested child requirements; other contexts get the
            // base set unchanged.
            if (context is PriteTra.ValidationContext)
            {
                // Nests the child type's required attributes, computed with the same context,
                // under the collection's path.
                retVal.GetCollection(sicCdaMkbRefConsProtV4s).Add(CDA_MKB_REF_CONS_PROT_V4.GetRequiredAttributes("AKUZ.CDA_MKB_REF_CONS_PROT_V4", context));
            }
            return retVal;
        }

        /// <summary>
        /// Валидирует текущее состояние объекта и подчиненных объектов
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors come first, and the collection check adds to the same result.
            PriteTra.Common.ValidateErrorsCollection retVal = base.InternalValidate(context);
            

            // The two branches are exclusive: an empty list gets only the "Required field" message
            // on the collection path, while a list with, for example, two entries gets both
            // children validated, with their errors joined into retVal.
            if (CdaMkbRefConsProtV4s.Count==0)
                retVal[this, sicCdaMkbRefConsProtV4s] = "Обязательное поле";
            else
                this.Validate(context, sicCdaMkbRefConsProtV4s, retVal);


            return retVal;
        }



        #endregion Реализация метода  GetRequiredAttributes

	}
}
