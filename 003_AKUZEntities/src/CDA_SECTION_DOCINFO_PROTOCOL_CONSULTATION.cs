/*
 * Defines the entity for document information of a consultation protocol on top of AKUZDataObject.
 * Every property reads or writes an entry of Fields, keyed by one of the string constants declared
 * at the top. Instances come from the static GetInstance overloads, either through BaseObject or
 * through a given Apartment, and the KernelGetObject overrides create further objects of this same
 * class. For a ValidationContext, GetRequiredAttributes lists exactly the references and child
 * list that InternalValidate then reads, so the two methods must be changed together.
 * InternalValidate requires a link to at least one of four consultation documents and checks child
 * manipulations only when there are any.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using SELSARIA.Entities;
using STOR.Entities;
using VMP.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION - Сведения о документе
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION : AKUZDataObject
    {
        /// <summary>
        /// Each field name appears twice. The string constant indexes Fields in the accessors. The
        /// StepString built from the same text is the path step in GetRequiredAttributes and the
        /// key for validation errors. Changing the text therefore changes the field key, the path
        /// and the error key together.
        /// </summary>
        public const string aCdaSectionDocinfoProtocolConsultationID = "CdaSectionDocinfoProtocolConsultationID";
        public static readonly StepString siaCdaSectionDocinfoProtocolConsultationID = new StepString(aCdaSectionDocinfoProtocolConsultationID);
        /// <summary>
        /// These are reference names. Their accessors cast the stored Value to the referenced
        /// entity type, so a value of any other type stored there throws InvalidCastException on
        /// read.
        /// </summary>
        public const string pEhrRusC42007 = "EhrRusC42007";
        public static readonly StepString sipEhrRusC42007 = new StepString(pEhrRusC42007);
        public const string pEhrRusT2IA7UQPSP = "EhrRusT2IA7UQPSP";
        public static readonly StepString sipEhrRusT2IA7UQPSP = new StepString(pEhrRusT2IA7UQPSP);
        public const string pCdaConsultationDocument = "CdaConsultationDocument";
        public static readonly StepString sipCdaConsultationDocument = new StepString(pCdaConsultationDocument);
        public const string pCdaOnkoConsultationProtocol = "CdaOnkoConsultationProtocol";
        public static readonly StepString sipCdaOnkoConsultationProtocol = new StepString(pCdaOnkoConsultationProtocol);
        public const string pVimisCdaConsultationDocument = "VimisCdaConsultationDocument";
        public static readonly StepString sipVimisCdaConsultationDocument = new StepString(pVimisCdaConsultationDocument);
        public const string pCdaConsultationProtocolRenmezo = "CdaConsultationProtocolRenmezo";
        public static readonly StepString sipCdaConsultationProtocolRenmezo = new StepString(pCdaConsultationProtocolRenmezo);
        /// <summary>
        /// This is the child collection name. Its accessor returns the field itself cast to
        /// ChildList rather than the field's Value.
        /// </summary>
        public const string cCdaProtocolChildManipulations = "CdaProtocolChildManipulations";
        public static readonly StepString sicCdaProtocolChildManipulations = new StepString(cCdaProtocolChildManipulations);
        
        /// <summary>
        /// Текстовое описание сущности
        /// </summary>
        public const string ObjectDescription = "Сведения о документе";
        
        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION";

        /// <summary>
        /// Passes the entity name written out literally, so it must stay equal to the value of
        /// _Entity.
        /// </summary>
        public CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION() : 
                base("AKUZ.CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION")
        {
        }

        /// <summary>
		/// Защищенный конструктор
		/// </summary>
		protected CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION(string DataName) : 
				base(DataName)
		{
		}

        /// <summary>
		/// Защищенный конструктор
		/// </summary>
		protected CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

        /// <summary>
		/// конструктор сериализации
		/// </summary>
		protected CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

        /// <summary>
        /// Factory override that returns a new object of this class for the given description,
        /// apartment and primary key, so the created object keeps this concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
        	return new CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION(od, apartment, pkValue);
        }
		
		/// <summary>
		/// Parameterless factory override that passes this object's DataName on, so an object made
		/// through the protected DataName constructor keeps its own name instead of the one in
		/// _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION(DataName);
		}
	
		/// <summary>
		/// Returns the primary key as the GuidField itself, so callers read or set it through the
		/// field.
		/// </summary>
		public GuidField CdaSectionDocinfoProtocolConsultationID
        {
            get { return (GuidField)(Fields[aCdaSectionDocinfoProtocolConsultationID]); }
        }

        /// <summary>
        /// ЭМД Протокол консультации
        /// </summary>
        public EHR.Entities.EHR_RUS_C42007 EhrRusC42007
        {
            get { return (EHR.Entities.EHR_RUS_C42007)Fields[pEhrRusC42007].Value; }
            set { Fields[pEhrRusC42007].Value = value; }
        }

        /// <summary>
        /// ЭМД Протокол операции
        /// </summary>
        public EHR.Entities.EHR_RUS_T2IA7UQPSP EhrRusT2IA7UQPSP
        {
            get { return (EHR.Entities.EHR_RUS_T2IA7UQPSP)Fields[pEhrRusT2IA7UQPSP].Value; }
            set { Fields[pEhrRusT2IA7UQPSP].Value = value; }
        }

        /// <summary>
        /// Окончание консультации
        /// </summary>
        public CDA_CONSULTATION_DOCUMENT CdaConsultationDocument
        {
            // InternalValidate treats a null value in this reference and in the three that follow
            // as no link to that document.
            get { return (CDA_CONSULTATION_DOCUMENT)Fields[pCdaConsultationDocument].Value; }
            set { Fields[pCdaConsultationDocument].Value = value; }
        }

        /// <summary>
        /// Протокол онкологической консультации
        /// </summary>
        public CDA_ONKO_CONSULTATION_PROTOCOL CdaOnkoConsultationProtocol
        {
            get { return (CDA_ONKO_CONSULTATION_PROTOCOL)Fields[pCdaOnkoConsultationProtocol].Value; }
            set { Fields[pCdaOnkoConsultationProtocol].Value = value; }
        }

        /// <summary>
        /// Окончание консультации
        /// </summary>
        public VIMIS_CDA_CONSULTATION_DOCUMENT VimisCdaConsultationDocument
        {
            get { return (VIMIS_CDA_CONSULTATION_DOCUMENT)Fields[pVimisCdaConsultationDocument].Value; }
            set { Fields[pVimisCdaConsultationDocument].Value = value; }
        }

        /// <summary>
        /// Протокол консультационного приема Renmezo
        /// </summary>
        public CDA_CONSULTATION_PROTOCOL_RENMEZO CdaConsultationProtocolRenmezo
        {
            get { return (CDA_CONSULTATION_PROTOCOL_RENMEZO)Fields[pCdaConsultationProtocolRenmezo].Value; }
            set { Fields[pCdaConsultationProtocolRenmezo].Value = value; }
        }

        /// <summary>
        /// Returns the live ChildList field, so any additions go straight into this entity's
        /// children. Its Count decides whether InternalValidate checks them.
        /// </summary>
        public ChildList CdaProtocolChildManipulations
        {
            get { return (ChildList)Fields[cCdaProtocolChildManipulations]; }
        }

        #region Статические методы получения экземпляра сущности
    	
		/// <summary>
		/// Возвращает новый экземпляр сущности. Если есть экземпляр сущности с primary key = null и установленным isNew, то возвращает его
		/// Необходимо использовать данный метод(а не стандартный конструктор) при создании сущности с последующей загрузкой данных.
		/// </summary>
		/// <param name="isNew">
		/// false - означает, что не нужно привязывать сущность к некоторому apartment. При попытке регистрации такого объекта вызовется исключение
		/// true - означает, что необходимо привязать сущность к apartment.
		/// </param>
		/// <param name="apartment">Путь для поиска</param>
		/// <returns>экземпляр сущности</returns>
		public static CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the lookup goes through BaseObject by entity name; with one, the
			// apartment resolves it. Either result is cast to this class.
			return apartment == null ?
				(CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION)BaseObject.GetInstance(_Entity, isNew) :
				(CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Метод возвращает экземпляр сущности. 
		/// </summary>
		/// <param name="primaryKey">primary key объекта</param>
		/// <param name="apartment">Путь для поиска</param>
		public static CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Routes the same way as the other overload, but looks up an existing object by its
			// primary key.
			return apartment == null ?
				(CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION)BaseObject.GetInstance(_Entity, primaryKey) :
				(CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
        
        /// <summary>
        /// Starts from the base paths. Only for a ValidationContext does it add what
        /// InternalValidate reads: the nested required attributes of the child manipulations and
        /// the four document references checked for a link. Any other context gets the base paths
        /// unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
        	PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // Gets the child entity's own required attributes under its entity name and
                // attaches them beneath the child-list step, so nested validation has its paths
                // too.
                paths.GetCollection(sicCdaProtocolChildManipulations).Add(AKUZ.Entities.CDA_PROTOCOL_CHILD_MANIPULATION.GetRequiredAttributes("AKUZ.CDA_PROTOCOL_CHILD_MANIPULATION", context));
                paths.Add(sipCdaConsultationDocument);
                paths.Add(sipCdaConsultationProtocolRenmezo);
                paths.Add(sipCdaOnkoConsultationProtocol);
                paths.Add(sipVimisCdaConsultationDocument);
            }
            return paths;
        }
        
        /// <summary>
        /// Adds this entity's rules to the errors from base validation and returns that same
        /// collection.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Only these four references count as a link; EhrRusC42007 and EhrRusT2IA7UQPSP are
            // not checked. For example, with only VimisCdaConsultationDocument set the condition
            // is false and no error is added.
            if ((CdaConsultationDocument == null) && (CdaConsultationProtocolRenmezo == null) && (CdaOnkoConsultationProtocol == null) && (VimisCdaConsultationDocument == null)) 
            {
                // Reports a single error keyed to CdaOnkoConsultationProtocol, even though setting
                // any one of the four references would satisfy the rule.
                errors[this, sipCdaOnkoConsultationProtocol] = "Отсутствует привязка к документу";
            }
            // An empty child list skips the nested validation call entirely.
            if (CdaProtocolChildManipulations.Count > 0)
            {
                // Validates the children at the child-list path and writes their errors into the
                // same collection.
                Validate(context, sicCdaProtocolChildManipulations, errors);
            }
            return errors;
        }
    }
}
