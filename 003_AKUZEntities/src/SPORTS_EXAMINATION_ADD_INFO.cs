/*
 * Holds extra details of an athlete's medical examination: a GUID attribute, the coach's name as
 * text, and four references to other entities, each reference with a getter and a setter. As in
 * the route-map entity, names are string constants turned into static StepString paths. Instances
 * come from the GetInstance factories, which use an Apartment when one is given and the static
 * BaseObject path otherwise.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// Derives from AKUZDataObject and overrides neither validation nor initialization, so it adds
    /// no checks or defaults of its own.
    /// </summary>
    [Serializable]
    public class SPORTS_EXAMINATION_ADD_INFO: AKUZDataObject
    {
        #region Взаимодействие схемы с CLR
        
        #region Fields
        /// <summary>
        /// The a-constants name plain attributes that are read as field wrappers. The p-constants
        /// name reference fields whose Value is another entity object. Every string must match the
        /// registered field name exactly.
        /// </summary>
        public const string aSportsExaminationBaseID = "SportsExaminationBaseID";
        public const string aCoachFIO                = "CoachFIO";
        public const string pSportExaminationBase    = "SportExaminationBase";
        public const string pSportsOrganisation      = "SportsOrganisation";
        public const string pSportsExaminationPatient = "SportsExaminationPatient";
        public const string pSportsType              = "SportsType";
        #endregion Fields

        #region Objects
        public const string ObjectDescription = "Сведения по медосмотру спортсменов";
        public const string _Entity = "AKUZ.SPORTS_EXAMINATION_ADD_INFO";
        public SPORTS_EXAMINATION_ADD_INFO() : base(_Entity)
        { }
        protected SPORTS_EXAMINATION_ADD_INFO(string DataName) : base(DataName)
        { }
        protected SPORTS_EXAMINATION_ADD_INFO(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
        { }
        protected SPORTS_EXAMINATION_ADD_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new SPORTS_EXAMINATION_ADD_INFO(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new SPORTS_EXAMINATION_ADD_INFO(DataName);
        }
        #endregion Objects

        #region Custom properties
        /// <summary>
        /// Returns the GuidField wrapper itself, so callers reach the GUID through its Value. The
        /// reference properties below unwrap their fields instead.
        /// </summary>
        public GuidField SportsExaminationBaseID
        {
            get
            {
                return (GuidField)Fields[SPORTS_EXAMINATION_ADD_INFO.aSportsExaminationBaseID];
            }
        }
        public StringField CoachFIO
        {
            get
            {
                return (StringField)Fields[SPORTS_EXAMINATION_ADD_INFO.aCoachFIO];
            }
        }
        /// <summary>
        /// Reference properties unwrap the field: the getter casts Value to the entity type, which
        /// gives null when Value is null, and the setter writes the given object straight into
        /// Value.
        /// </summary>
        public SPORT_EXAMINATION_BASE SportExaminationBase
        {
            get
            {
                return (SPORT_EXAMINATION_BASE)Fields[SPORTS_EXAMINATION_ADD_INFO.pSportExaminationBase].Value;
            }
            set
            {
                Fields[SPORTS_EXAMINATION_ADD_INFO.pSportExaminationBase].Value = value;
            }
        }
        public SPORTS_ORGANISATION SportsOrganisation
        {
            get
            {
                return (SPORTS_ORGANISATION)Fields[SPORTS_EXAMINATION_ADD_INFO.pSportsOrganisation].Value;
            }
            set
            {
                Fields[SPORTS_EXAMINATION_ADD_INFO.pSportsOrganisation].Value = value;
            }
        }
        public SPORTS_EXAMINATION_PATIENT SportsExaminationPatient
        {
            get
            {
                return (SPORTS_EXAMINATION_PATIENT)Fields[SPORTS_EXAMINATION_ADD_INFO.pSportsExaminationPatient].Value;
            }
            set
            {
                Fields[SPORTS_EXAMINATION_ADD_INFO.pSportsExaminationPatient].Value = value;
            }
        }
        public SPORTS_COMPETITIONS SportsType
        {
            get
            {
                return (SPORTS_COMPETITIONS)Fields[SPORTS_EXAMINATION_ADD_INFO.pSportsType].Value;
            }
            set
            {
                Fields[SPORTS_EXAMINATION_ADD_INFO.pSportsType].Value = value;
            }
        }
        #endregion Custom properties

        #region Custom static methods
        /// <summary>
        /// Built once from the name constants, as shared paths to these attributes and references.
        /// </summary>
        public static readonly StepString siaSportsExaminationBaseID   = new StepString(aSportsExaminationBaseID); 
        public static readonly StepString siaCoachFIO                  = new StepString(aCoachFIO); 
        public static readonly StepString sipSportExaminationBase      = new StepString(pSportExaminationBase);
        public static readonly StepString sipSportsOrganisation        = new StepString(pSportsOrganisation);
        public static readonly StepString sipSportsExaminationPatient  = new StepString(pSportsExaminationPatient);
        public static readonly StepString sipSportsType                = new StepString(pSportsType);
        #endregion  Custom static methods

        #region Factory methods
        /// <summary>
        /// When apartment is null, the static BaseObject.GetInstance is used; otherwise the
        /// apartment's own GetInstance is used. The result is cast to this type either way.
        /// </summary>
        public static SPORTS_EXAMINATION_ADD_INFO GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (SPORTS_EXAMINATION_ADD_INFO)BaseObject.GetInstance(SPORTS_EXAMINATION_ADD_INFO._Entity, isNew) : (SPORTS_EXAMINATION_ADD_INFO)apartment.GetInstance(SPORTS_EXAMINATION_ADD_INFO._Entity, isNew);
        }
        /// <summary>
        /// Primary-key lookup with the same routing. An argument whose static type is Object
        /// selects this overload rather than the Boolean one.
        /// </summary>
        public static SPORTS_EXAMINATION_ADD_INFO GetInstance(Object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (SPORTS_EXAMINATION_ADD_INFO)BaseObject.GetInstance(SPORTS_EXAMINATION_ADD_INFO._Entity, primaryKey) : (SPORTS_EXAMINATION_ADD_INFO)apartment.GetInstance(SPORTS_EXAMINATION_ADD_INFO._Entity, primaryKey);
        }
        #endregion Factory methods
        #endregion Взаимодействие схемы с CLR
    }
}
