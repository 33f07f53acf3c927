/*
 * Defines five serializable entity classes on AKUZDataObject. Each class stores its data in the
 * base Fields collection, keyed by string constants, and exposes typed properties over it. A
 * static StepString is built from each key for use in paths and error keys. Each class gets
 * objects either through the static BaseObject.GetInstance or through a given Apartment. The
 * revision-3 research-info record owns a child list of revision-3 service records, which point
 * back to it. Its GetRequiredAttributes and InternalValidate work as a pair: the first lists the
 * attributes the second reads, and the second reports every field that is set without its partner.
 */
namespace AKUZ.Entities
{
    /// <summary>
    /// Instrumental research info, revision 3 by its description. Validation here requires the
    /// radiation load and its unit to be set together, and each child service's reference and
    /// date-time to be set together.
    /// </summary>
    [System.Serializable]
    public class CDA_INSTRUMENTAL_RESEARCH_INFO_V3 : AKUZDataObject
    {
        /// <summary>
        /// Key constants starting with "a" name plain value fields and those with "p" name
        /// reference fields read through Value. The one with "c" names the child collection. Each
        /// string is both the Fields key and the text of the matching static StepString at the end
        /// of the class.
        /// </summary>
        public const string aCdaInstrumentalResearchInfoV3ID = "CdaInstrumentalResearchInfoV3ID";
        public const string aResearchStartDate = "ResearchStartDate";
        public const string aResearchEndDate = "ResearchEndDate";
        public const string aRadiationLoad = "RadiationLoad";
        public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        public const string pCdaSectionInstrumentalResearchDocinfoV3 = "CdaSectionInstrumentalResearchDocinfoV3";
        public const string cCdaInstrumentalResearchServiceV3s = "CdaInstrumentalResearchServiceV3s";
        public const string ObjectDescription = "Информация об инструментальном исследовании (редакция 3)";
        /// <summary>
        /// The entity name given to the base by the public constructor and passed to both
        /// GetInstance overloads to pick this type.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_INSTRUMENTAL_RESEARCH_INFO_V3";

        /// <summary>
        /// The public constructor always binds to _Entity; only the protected overload lets a
        /// different data name through.
        /// </summary>
        public CDA_INSTRUMENTAL_RESEARCH_INFO_V3() : base(_Entity)
        {
        }

        protected CDA_INSTRUMENTAL_RESEARCH_INFO_V3(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Builds an object from a description, an apartment and a primary-key value;
        /// KernelGetObject below calls this. The base does all the work.
        /// </summary>
        protected CDA_INSTRUMENTAL_RESEARCH_INFO_V3(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Receives the serialization info and streaming context and hands both to the base
        /// unchanged, matching the Serializable attribute on the class.
        /// </summary>
        protected CDA_INSTRUMENTAL_RESEARCH_INFO_V3(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns a new instance of this derived type, not a plain base object, so the validation
        /// overrides below stay in effect for the object produced.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_INSTRUMENTAL_RESEARCH_INFO_V3(od, apartment, pkValue);
        }

        /// <summary>
        /// Reuses this instance's DataName rather than _Entity, so the new object keeps whatever
        /// data name this one was built with.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_INSTRUMENTAL_RESEARCH_INFO_V3(DataName);
        }

        /// <summary>
        /// Getters of this kind return the field object from Fields, not its value, and have no
        /// setter. Reading, writing and emptiness checks all go through the returned field.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaInstrumentalResearchInfoV3ID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaInstrumentalResearchInfoV3ID]; }
        }

        public PriteTra.Common.Fields.DateTimeField ResearchStartDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aResearchStartDate]; }
        }

        public PriteTra.Common.Fields.DateTimeField ResearchEndDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aResearchEndDate]; }
        }

        /// <summary>
        /// The radiation load is stored as a string field. InternalValidate checks only whether it
        /// is empty, never its content.
        /// </summary>
        public PriteTra.Common.Fields.StringField RadiationLoad
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aRadiationLoad]; }
        }

        /// <summary>
        /// Reference getters cast Fields[...].Value to the entity type, so null stays null and a
        /// value of another type throws InvalidCastException. The setter stores the object as
        /// given.
        /// </summary>
        public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
        {
            get { return (EHR.Entities.EHR_RUS_QBREEMVDRU)Fields[pEhrRusQbreemvdru].Value; }
            set { Fields[pEhrRusQbreemvdru].Value = value; }
        }

        /// <summary>
        /// The reference InternalValidate pairs with RadiationLoad; the error raised when it is
        /// missing asks for the unit of measure.
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
            set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
        }

        public CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3 CdaSectionInstrumentalResearchDocinfoV3
        {
            get { return (CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3)Fields[pCdaSectionInstrumentalResearchDocinfoV3].Value; }
            set { Fields[pCdaSectionInstrumentalResearchDocinfoV3].Value = value; }
        }

        /// <summary>
        /// The child list of service records. InternalValidate casts every element to
        /// CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3, so an element of any other type makes the loop
        /// throw InvalidCastException.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaInstrumentalResearchServiceV3s
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaInstrumentalResearchServiceV3s]; }
        }

        /// <summary>
        /// With no apartment, goes through the static BaseObject.GetInstance; otherwise the given
        /// apartment resolves the entity name. A call with no arguments binds to this overload with
        /// isNew true, because the key overload has no default for primaryKey.
        /// </summary>
        public static CDA_INSTRUMENTAL_RESEARCH_INFO_V3 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_INSTRUMENTAL_RESEARCH_INFO_V3)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            return (CDA_INSTRUMENTAL_RESEARCH_INFO_V3)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Obtains an object by primary key, choosing the static path or the apartment as the isNew
        /// overload does. The key is typed as object, so this method does not check it.
        /// </summary>
        public static CDA_INSTRUMENTAL_RESEARCH_INFO_V3 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_INSTRUMENTAL_RESEARCH_INFO_V3)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (CDA_INSTRUMENTAL_RESEARCH_INFO_V3)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Starts from the base's paths and, only for a ValidationContext, adds the four attributes
        /// InternalValidate reads. Two are single steps on this record. The other two are paths
        /// through the service child list to each service's EhrRus5p7qt9v2nb and ResearchDateTime.
        /// Keep this list in step with InternalValidate when a check is added or removed.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                // Single attributes go in by casting the StepString to Step. A path into the
                // children is an ILexem array with the child-list step first, followed by a step
                // constant defined on the service class.
                paths.Add((PriteTra.Expression.Step)siaRadiationLoad);
                paths.Add((PriteTra.Expression.Step)sipEhrRusS0JLHGTLBJ);
                paths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sicCdaInstrumentalResearchServiceV3s, CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3.sipEhrRus5p7qt9v2nb }));
                paths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sicCdaInstrumentalResearchServiceV3s, CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3.siaResearchDateTime }));
            }
            return paths;
        }

        /// <summary>
        /// Runs base validation first, then writes further errors into the same collection and
        /// returns it. Example: RadiationLoad "12" with no unit reference yields one error, keyed
        /// to the unit step. Both empty or both set yields nothing from these two checks.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
            // A unit is chosen but the load is empty. The error is keyed to this object and the
            // RadiationLoad step, and the message asks for the radiation load.
            if (RadiationLoad.IsEmpty && EhrRusS0JLHGTLBJ != null)
            {
                errors[this, siaRadiationLoad] = "Укажите лучевую нагрузку";
            }
            // The mirror case, keyed to the unit reference step. The two conditions exclude each
            // other, so at most one of them fires for this record.
            if (!RadiationLoad.IsEmpty && EhrRusS0JLHGTLBJ == null)
            {
                errors[this, sipEhrRusS0JLHGTLBJ] = "Укажите единицу измерения";
            }
            // If the list is null, the null-conditional turns the test into null > 0, which is
            // false. A null list and an empty list both skip the loop.
            if (CdaInstrumentalResearchServiceV3s?.Count > 0)
            {
                foreach (CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3 service in CdaInstrumentalResearchServiceV3s)
                {
                    // The date is tested through IsNull, reached by casting to ObjectField_,
                    // whereas RadiationLoad uses IsEmpty. The result is computed once and used by
                    // both checks below.
                    bool dateIsNull = ((PriteTra.Common.Fields.ObjectField_)service.ResearchDateTime).IsNull;
                    // Service errors are keyed to the service object, not to this record, using
                    // the service class's step constants. A date with no service reference asks
                    // for the medical service. A reference with no date asks for the service date.
                    // A service with neither passes.
                    if (service.EhrRus5p7qt9v2nb == null && !dateIsNull)
                    {
                        errors[service, CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3.sipEhrRus5p7qt9v2nb] = "Укажите медицинскую услугу";
                    }
                    if (service.EhrRus5p7qt9v2nb != null && dateIsNull)
                    {
                        errors[service, CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3.siaResearchDateTime] = "Укажите дату оказания услуги";
                    }
                }
            }
            return errors;
        }

        /// <summary>
        /// Static path tokens, one for each key constant. The prefixes sia, sip and sic follow the
        /// a, p and c of the constant wrapped. They serve as error keys in InternalValidate and as
        /// steps in required-attribute paths.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaInstrumentalResearchInfoV3ID = new PriteTra.Expression.StepString(aCdaInstrumentalResearchInfoV3ID);
        public static readonly PriteTra.Expression.StepString siaResearchStartDate = new PriteTra.Expression.StepString(aResearchStartDate);
        public static readonly PriteTra.Expression.StepString siaResearchEndDate = new PriteTra.Expression.StepString(aResearchEndDate);
        public static readonly PriteTra.Expression.StepString siaRadiationLoad = new PriteTra.Expression.StepString(aRadiationLoad);
        public static readonly PriteTra.Expression.StepString sipEhrRusQbreemvdru = new PriteTra.Expression.StepString(pEhrRusQbreemvdru);
        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new PriteTra.Expression.StepString(pEhrRusS0JLHGTLBJ);
        public static readonly PriteTra.Expression.StepString sipCdaSectionInstrumentalResearchDocinfoV3 = new PriteTra.Expression.StepString(pCdaSectionInstrumentalResearchDocinfoV3);
        public static readonly PriteTra.Expression.StepString sicCdaInstrumentalResearchServiceV3s = new PriteTra.Expression.StepString(cCdaInstrumentalResearchServiceV3s);
    }

    /// <summary>
    /// Instrumental research service with separate date and time fields and seven reference fields.
    /// Unlike the revision-3 service, it has no required-attribute or validation override here.
    /// </summary>
    [System.Serializable]
    public class CDA_INSTRUMENTAL_RESEARCH_SERVICE : AKUZDataObject
    {
        /// <summary>
        /// Key constants for Fields, with the same a/p prefix scheme. The StepStrings at the end of
        /// the class wrap the same strings.
        /// </summary>
        public const string aCdaInstrumentalResearchServiceID = "CdaInstrumentalResearchServiceID";
        public const string aResearchDate = "ResearchDate";
        public const string aResearchTime = "ResearchTime";
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        public const string pCdaSectionServices = "CdaSectionServices";
        public const string pCdaInstrumentalResearchInfo = "CdaInstrumentalResearchInfo";
        public const string pCdaInstrumentalResearchRenmezo = "CdaInstrumentalResearchRenmezo";
        public const string pCdaInstrumentalResearchResinstrRenmezo = "CdaInstrumentalResearchResinstrRenmezo";
        public const string pCdaConsResultRenmezo = "CdaConsResultRenmezo";
        public const string pCdaSectionServicesNewborn = "CdaSectionServicesNewborn";
        public const string ObjectDescription = "Медицинская услуга инструментального исследования";
        public const string _Entity = "AKUZ.CDA_INSTRUMENTAL_RESEARCH_SERVICE";

        /// <summary>
        /// Binds to this class's own _Entity, so objects made here are separate from the revision-3
        /// service entity.
        /// </summary>
        public CDA_INSTRUMENTAL_RESEARCH_SERVICE() : base(_Entity)
        {
        }

        protected CDA_INSTRUMENTAL_RESEARCH_SERVICE(string DataName) : base(DataName)
        {
        }

        protected CDA_INSTRUMENTAL_RESEARCH_SERVICE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected CDA_INSTRUMENTAL_RESEARCH_SERVICE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns this exact type, so an object created through this override keeps the service
        /// class and its typed properties.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_INSTRUMENTAL_RESEARCH_SERVICE(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_INSTRUMENTAL_RESEARCH_SERVICE(DataName);
        }

        public PriteTra.Common.Fields.GuidField CdaInstrumentalResearchServiceID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaInstrumentalResearchServiceID]; }
        }

        /// <summary>
        /// Date and time are two DateTimeField entries here, while the revision-3 service holds
        /// both in one ResearchDateTime.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField ResearchDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aResearchDate]; }
        }

        public PriteTra.Common.Fields.DateTimeField ResearchTime
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aResearchTime]; }
        }

        /// <summary>
        /// Uses the same key string as the revision-3 service, so both classes address this
        /// reference by the same field name.
        /// </summary>
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
            set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
        }

        /// <summary>
        /// One of several references to other CDA records. Nothing in this class requires any
        /// particular one of them to be set, or only one.
        /// </summary>
        public CDA_SECTION_SERVICES CdaSectionServices
        {
            get { return (CDA_SECTION_SERVICES)Fields[pCdaSectionServices].Value; }
            set { Fields[pCdaSectionServices].Value = value; }
        }

        public CDA_INSTRUMENTAL_RESEARCH_INFO CdaInstrumentalResearchInfo
        {
            get { return (CDA_INSTRUMENTAL_RESEARCH_INFO)Fields[pCdaInstrumentalResearchInfo].Value; }
            set { Fields[pCdaInstrumentalResearchInfo].Value = value; }
        }

        public CDA_INSTRUMENTAL_RESEARCH_RENMEZO CdaInstrumentalResearchRenmezo
        {
            get { return (CDA_INSTRUMENTAL_RESEARCH_RENMEZO)Fields[pCdaInstrumentalResearchRenmezo].Value; }
            set { Fields[pCdaInstrumentalResearchRenmezo].Value = value; }
        }

        public CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO CdaInstrumentalResearchResinstrRenmezo
        {
            get { return (CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO)Fields[pCdaInstrumentalResearchResinstrRenmezo].Value; }
            set { Fields[pCdaInstrumentalResearchResinstrRenmezo].Value = value; }
        }

        public CDA_CONS_RESULT_RENMEZO CdaConsResultRenmezo
        {
            get { return (CDA_CONS_RESULT_RENMEZO)Fields[pCdaConsResultRenmezo].Value; }
            set { Fields[pCdaConsResultRenmezo].Value = value; }
        }

        public CDA_SECTION_SERVICES_NEWBORN CdaSectionServicesNewborn
        {
            get { return (CDA_SECTION_SERVICES_NEWBORN)Fields[pCdaSectionServicesNewborn].Value; }
            set { Fields[pCdaSectionServicesNewborn].Value = value; }
        }

        /// <summary>
        /// Same dispatch as the other entities: static BaseObject.GetInstance without an apartment,
        /// the apartment's GetInstance with one. Both are cast to this class.
        /// </summary>
        public static CDA_INSTRUMENTAL_RESEARCH_SERVICE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_INSTRUMENTAL_RESEARCH_SERVICE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            return (CDA_INSTRUMENTAL_RESEARCH_SERVICE)apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_INSTRUMENTAL_RESEARCH_SERVICE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_INSTRUMENTAL_RESEARCH_SERVICE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (CDA_INSTRUMENTAL_RESEARCH_SERVICE)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Path tokens over this class's key constants. No validation in this class uses them.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaInstrumentalResearchServiceID = new PriteTra.Expression.StepString(aCdaInstrumentalResearchServiceID);
        public static readonly PriteTra.Expression.StepString siaResearchDate = new PriteTra.Expression.StepString(aResearchDate);
        public static readonly PriteTra.Expression.StepString siaResearchTime = new PriteTra.Expression.StepString(aResearchTime);
        public static readonly PriteTra.Expression.StepString sipEhrRus5p7qt9v2nb = new PriteTra.Expression.StepString(pEhrRus5p7qt9v2nb);
        public static readonly PriteTra.Expression.StepString sipCdaSectionServices = new PriteTra.Expression.StepString(pCdaSectionServices);
        public static readonly PriteTra.Expression.StepString sipCdaInstrumentalResearchInfo = new PriteTra.Expression.StepString(pCdaInstrumentalResearchInfo);
        public static readonly PriteTra.Expression.StepString sipCdaInstrumentalResearchRenmezo = new PriteTra.Expression.StepString(pCdaInstrumentalResearchRenmezo);
        public static readonly PriteTra.Expression.StepString sipCdaInstrumentalResearchResinstrRenmezo = new PriteTra.Expression.StepString(pCdaInstrumentalResearchResinstrRenmezo);
        public static readonly PriteTra.Expression.StepString sipCdaConsResultRenmezo = new PriteTra.Expression.StepString(pCdaConsResultRenmezo);
        public static readonly PriteTra.Expression.StepString sipCdaSectionServicesNewborn = new PriteTra.Expression.StepString(pCdaSectionServicesNewborn);
    }

    /// <summary>
    /// Revision-3 service with one date-time, the service reference and a back-reference to its
    /// info record. Its pairing rule is checked only by
    /// CDA_INSTRUMENTAL_RESEARCH_INFO_V3.InternalValidate, not in this class.
    /// </summary>
    [System.Serializable]
    public class CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3 : AKUZDataObject
    {
        public const string aCdaInstrumentalResearchServiceV3ID = "CdaInstrumentalResearchServiceV3ID";
        public const string aResearchDateTime = "ResearchDateTime";
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        public const string pCdaInstrumentalResearchInfoV3 = "CdaInstrumentalResearchInfoV3";
        public const string ObjectDescription = "Медицинская услуга инструментального исследования (редакция 3)";
        public const string _Entity = "AKUZ.CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3";

        public CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3() : base(_Entity)
        {
        }

        protected CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3(string DataName) : base(DataName)
        {
        }

        protected CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3(DataName);
        }

        public PriteTra.Common.Fields.GuidField CdaInstrumentalResearchServiceV3ID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaInstrumentalResearchServiceV3ID]; }
        }

        /// <summary>
        /// The parent's validation reads this field through the ObjectField_ cast and IsNull, not
        /// through IsEmpty.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField ResearchDateTime
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aResearchDateTime]; }
        }

        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
            set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
        }

        /// <summary>
        /// Back-reference to the owning revision-3 info record. Its key is separate from the
        /// parent's child-collection key cCdaInstrumentalResearchServiceV3s.
        /// </summary>
        public CDA_INSTRUMENTAL_RESEARCH_INFO_V3 CdaInstrumentalResearchInfoV3
        {
            get { return (CDA_INSTRUMENTAL_RESEARCH_INFO_V3)Fields[pCdaInstrumentalResearchInfoV3].Value; }
            set { Fields[pCdaInstrumentalResearchInfoV3].Value = value; }
        }

        public static CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            return (CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3)apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// The parent uses siaResearchDateTime and sipEhrRus5p7qt9v2nb as second lexemes in its
        /// required paths and as error keys on service objects. Renaming their keys changes both
        /// uses.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaInstrumentalResearchServiceV3ID = new PriteTra.Expression.StepString(aCdaInstrumentalResearchServiceV3ID);
        public static readonly PriteTra.Expression.StepString siaResearchDateTime = new PriteTra.Expression.StepString(aResearchDateTime);
        public static readonly PriteTra.Expression.StepString sipEhrRus5p7qt9v2nb = new PriteTra.Expression.StepString(pEhrRus5p7qt9v2nb);
        public static readonly PriteTra.Expression.StepString sipCdaInstrumentalResearchInfoV3 = new PriteTra.Expression.StepString(pCdaInstrumentalResearchInfoV3);
    }

    /// <summary>
    /// Intraoperative complication record: an ID, one EhrRusRvu1atm49n reference, and references to
    /// a surgical-interventions record and a surgery-pregnancy record.
    /// </summary>
    [System.Serializable]
    public class CDA_INTRAOPERATIVE_COMPLICATIONS : AKUZDataObject
    {
        public const string aCdaIntraoperativeComplicationsID = "CdaIntraoperativeComplicationsID";
        public const string pCdaSurgicalInterventions = "CdaSurgicalInterventions";
        public const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";
        public const string pCdaSurgeryPregnancy = "CdaSurgeryPregnancy";
        public const string ObjectDescription = "Интраоперационные осложненияпо справочнику осложнений лечения";
        public const string _Entity = "AKUZ.CDA_INTRAOPERATIVE_COMPLICATIONS";

        public CDA_INTRAOPERATIVE_COMPLICATIONS() : base(_Entity)
        {
        }

        protected CDA_INTRAOPERATIVE_COMPLICATIONS(string DataName) : base(DataName)
        {
        }

        protected CDA_INTRAOPERATIVE_COMPLICATIONS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected CDA_INTRAOPERATIVE_COMPLICATIONS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns this exact type from the description, apartment and key, like the other entity
        /// classes in this namespace.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_INTRAOPERATIVE_COMPLICATIONS(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_INTRAOPERATIVE_COMPLICATIONS(DataName);
        }

        public PriteTra.Common.Fields.GuidField CdaIntraoperativeComplicationsID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaIntraoperativeComplicationsID]; }
        }

        public CDA_SURGICAL_INTERVENTIONS CdaSurgicalInterventions
        {
            get { return (CDA_SURGICAL_INTERVENTIONS)Fields[pCdaSurgicalInterventions].Value; }
            set { Fields[pCdaSurgicalInterventions].Value = value; }
        }

        public EHR.Entities.EHR_RUS_RVU1ATM49N EhrRusRvu1atm49n
        {
            get { return (EHR.Entities.EHR_RUS_RVU1ATM49N)Fields[pEhrRusRvu1atm49n].Value; }
            set { Fields[pEhrRusRvu1atm49n].Value = value; }
        }

        public CDA_SURGERY_PREGNANCY CdaSurgeryPregnancy
        {
            get { return (CDA_SURGERY_PREGNANCY)Fields[pCdaSurgeryPregnancy].Value; }
            set { Fields[pCdaSurgeryPregnancy].Value = value; }
        }

        /// <summary>
        /// Same static-or-apartment dispatch as the other classes. With isNew defaulting to true, a
        /// call with no arguments binds here.
        /// </summary>
        public static CDA_INTRAOPERATIVE_COMPLICATIONS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_INTRAOPERATIVE_COMPLICATIONS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            return (CDA_INTRAOPERATIVE_COMPLICATIONS)apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_INTRAOPERATIVE_COMPLICATIONS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_INTRAOPERATIVE_COMPLICATIONS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (CDA_INTRAOPERATIVE_COMPLICATIONS)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Path tokens for this record's keys; no validation in this class uses them.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaIntraoperativeComplicationsID = new PriteTra.Expression.StepString(aCdaIntraoperativeComplicationsID);
        public static readonly PriteTra.Expression.StepString sipCdaSurgicalInterventions = new PriteTra.Expression.StepString(pCdaSurgicalInterventions);
        public static readonly PriteTra.Expression.StepString sipEhrRusRvu1atm49n = new PriteTra.Expression.StepString(pEhrRusRvu1atm49n);
        public static readonly PriteTra.Expression.StepString sipCdaSurgeryPregnancy = new PriteTra.Expression.StepString(pCdaSurgeryPregnancy);
    }

    /// <summary>
    /// Intraoperative complication by code, stored as two strings. Its two owner references use the
    /// same key strings as the complication record above.
    /// </summary>
    [System.Serializable]
    public class CDA_INTRAOPERATIVE_MKB : AKUZDataObject
    {
        public const string aCdaIntraoperativeMkbID = "CdaIntraoperativeMkbID";
        public const string aMKBCode = "MKBCode";
        public const string aMKBDesc = "MKBDesc";
        public const string pCdaSurgicalInterventions = "CdaSurgicalInterventions";
        public const string pCdaSurgeryPregnancy = "CdaSurgeryPregnancy";
        public const string ObjectDescription = "Интраоперационные осложнения по МКБ-10";
        public const string _Entity = "AKUZ.CDA_INTRAOPERATIVE_MKB";

        public CDA_INTRAOPERATIVE_MKB() : base(_Entity)
        {
        }

        protected CDA_INTRAOPERATIVE_MKB(string DataName) : base(DataName)
        {
        }

        protected CDA_INTRAOPERATIVE_MKB(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected CDA_INTRAOPERATIVE_MKB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_INTRAOPERATIVE_MKB(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_INTRAOPERATIVE_MKB(DataName);
        }

        public PriteTra.Common.Fields.GuidField CdaIntraoperativeMkbID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaIntraoperativeMkbID]; }
        }

        /// <summary>
        /// MKBCode and MKBDesc are independent string fields. Nothing in this class checks that
        /// both are set or that they agree.
        /// </summary>
        public PriteTra.Common.Fields.StringField MKBCode
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aMKBCode]; }
        }

        public PriteTra.Common.Fields.StringField MKBDesc
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aMKBDesc]; }
        }

        public CDA_SURGICAL_INTERVENTIONS CdaSurgicalInterventions
        {
            get { return (CDA_SURGICAL_INTERVENTIONS)Fields[pCdaSurgicalInterventions].Value; }
            set { Fields[pCdaSurgicalInterventions].Value = value; }
        }

        public CDA_SURGERY_PREGNANCY CdaSurgeryPregnancy
        {
            get { return (CDA_SURGERY_PREGNANCY)Fields[pCdaSurgeryPregnancy].Value; }
            set { Fields[pCdaSurgeryPregnancy].Value = value; }
        }

        /// <summary>
        /// Same two-way dispatch: the static BaseObject path when apartment is null, otherwise the
        /// apartment, cast to this type.
        /// </summary>
        public static CDA_INTRAOPERATIVE_MKB GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_INTRAOPERATIVE_MKB)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            return (CDA_INTRAOPERATIVE_MKB)apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_INTRAOPERATIVE_MKB GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_INTRAOPERATIVE_MKB)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (CDA_INTRAOPERATIVE_MKB)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Path tokens over this class's five key constants.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaIntraoperativeMkbID = new PriteTra.Expression.StepString(aCdaIntraoperativeMkbID);
        public static readonly PriteTra.Expression.StepString siaMKBCode = new PriteTra.Expression.StepString(aMKBCode);
        public static readonly PriteTra.Expression.StepString siaMKBDesc = new PriteTra.Expression.StepString(aMKBDesc);
        public static readonly PriteTra.Expression.StepString sipCdaSurgicalInterventions = new PriteTra.Expression.StepString(pCdaSurgicalInterventions);
        public static readonly PriteTra.Expression.StepString sipCdaSurgeryPregnancy = new PriteTra.Expression.StepString(pCdaSurgeryPregnancy);
    }
}
