/*
 * Defines the objective findings section of a consultation protocol. It holds a free-text
 * ObjectiveStatus, a Guid identifier, links to an EHR_RUS_C42010 record and a
 * VIMIS_CDA_CONSULTATION_PROTOCOL, and the child list CdaPrognosticScaleAkeneos. The class derives
 * from AKUZDataObject and overrides only the two KernelGetObject factories, so initialization,
 * required attributes and validation are whatever that base provides. Callers obtain instances
 * through the static GetInstance overloads, which use an Apartment when one is given and the
 * inherited static lookup otherwise.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common.Collections;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Objective findings section of a consultation protocol. It sets no defaults and adds no
    /// validation of its own, so all of its rules come from PELVETECDataObject and the entity
    /// description.
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_PATOBJ_CONSULTATION : AKUZDataObject
    {
/// <summary>
/// IDфиксированного свойства ObjectiveStatus
/// </summary>
public const string aObjectiveStatus = "ObjectiveStatus";
/// <summary>
/// The StepString beside each string constant spells the same field name as a lexem, for use in
/// paths and as a validation error key.
/// </summary>
public static readonly StepString siaObjectiveStatus = new StepString("ObjectiveStatus");
/// <summary>
/// IDфиксированного свойства CdaSectionPatobjConsultationID
/// </summary>
public const string aCdaSectionPatobjConsultationID = "CdaSectionPatobjConsultationID";
public static readonly StepString siaCdaSectionPatobjConsultationID = new StepString("CdaSectionPatobjConsultationID");
/// <summary>
/// IDсвойства EhrRusC42010
/// </summary>
public const string pEhrRusC42010 = "EhrRusC42010";
/// <summary>
/// The p-prefixed names refer to linked objects, read and written through Fields[...].Value rather
/// than returned as field objects.
/// </summary>
public static readonly StepString sipEhrRusC42010 = new StepString("EhrRusC42010");
/// <summary>
/// IDсвойства VimisCdaConsultationProtocol
/// </summary>
public const string pVimisCdaConsultationProtocol = "VimisCdaConsultationProtocol";
public static readonly StepString sipVimisCdaConsultationProtocol = new StepString("VimisCdaConsultationProtocol");
/// <summary>
/// IDколлекции CdaPrognosticScaleAkeneos
/// </summary>
public const string cCdaPrognosticScaleAkeneos = "CdaPrognosticScaleAkeneos";
public static readonly StepString sicCdaPrognosticScaleAkeneos = new StepString("CdaPrognosticScaleAkeneos");

public const string ObjectDescription = "Объективные данные";
/// <summary>
/// _Entity equals the name the public constructor hands to the base and is the key both GetInstance
/// overloads use.
/// </summary>
public const string _Entity = "AKUZ.CDA_SECTION_PATOBJ_CONSULTATION";

		
        public CDA_SECTION_PATOBJ_CONSULTATION() : base("AKUZ.CDA_SECTION_PATOBJ_CONSULTATION")
        {
        }

        protected CDA_SECTION_PATOBJ_CONSULTATION(string DataName) : base(DataName)
        {
        }
        protected CDA_SECTION_PATOBJ_CONSULTATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        protected CDA_SECTION_PATOBJ_CONSULTATION(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns a new instance of this exact class through the matching protected constructor,
        /// from a description, an apartment and a primary key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PATOBJ_CONSULTATION(od, apartment, pkValue);
        }
        /// <summary>
        /// Parameterless factory variant; it builds the instance from this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATOBJ_CONSULTATION(DataName);
        }

        /// <summary>
        /// Значение свойства ObjectiveStatus
        /// </summary>
        public PriteTra.Common.Fields.StringField ObjectiveStatus
        {
            // Returns the StringField object rather than the text, so the value is read and
            // written through the field.
            get { return (PriteTra.Common.Fields.StringField)Fields[aObjectiveStatus]; }
        }
        /// <summary>
        /// Значение свойства CdaSectionPatobjConsultationID
        /// </summary>
        public GuidField CdaSectionPatobjConsultationID
        {
            get { return (GuidField)Fields[aCdaSectionPatobjConsultationID]; }
        }
		/// <summary>
        /// Источник данных запроса к ЕГИСЗ
        /// </summary>
        public EHR.Entities.EHR_RUS_C42010 EhrRusC42010
        {
            // A null stored value comes back as null, and a value of any other type makes the cast
            // throw InvalidCastException.
            get { return (EHR.Entities.EHR_RUS_C42010)Fields[pEhrRusC42010].Value; }
            set { Fields[pEhrRusC42010].Value = value; }
        }
		/// <summary>
        /// Выходной документ системы VIMIS
        /// </summary>
        public AKUZ.Entities.VIMIS_CDA_CONSULTATION_PROTOCOL VimisCdaConsultationProtocol
        {
            get { return (AKUZ.Entities.VIMIS_CDA_CONSULTATION_PROTOCOL)Fields[pVimisCdaConsultationProtocol].Value; }
            set { Fields[pVimisCdaConsultationProtocol].Value = value; }
        }
        public PriteTra.Common.Collections.ChildList CdaPrognosticScaleAkeneos
        {
            // The child list is returned as the field itself; this class adds no check on its
            // count.
            get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaPrognosticScaleAkeneos]; }
        }

        /// <summary>
        /// isNew defaults to true. Without an apartment the inherited static GetInstance is used,
        /// otherwise the apartment's own, and the result is cast to this type.
        /// </summary>
        public static CDA_SECTION_PATOBJ_CONSULTATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
                return (CDA_SECTION_PATOBJ_CONSULTATION)GetInstance(_Entity, isNew);
            return (CDA_SECTION_PATOBJ_CONSULTATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up an existing object by primary key, routed the same way as the overload above.
        /// </summary>
        public static CDA_SECTION_PATOBJ_CONSULTATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PATOBJ_CONSULTATION)GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_PATOBJ_CONSULTATION)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
