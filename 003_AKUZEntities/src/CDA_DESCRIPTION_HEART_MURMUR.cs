/*
 * Defines the record for an entity that carries only a Guid key and two links. One link points to
 * a CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS object, and the other to an EHR_RUS_UADVQOV75M
 * object. Slots are looked up by constant name in the inherited Fields collection. The
 * constructors, the KernelGetObject factories and the static GetInstance methods let both the base
 * and callers obtain instances typed as this class.
 */
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// The protected serialization constructor below goes with this attribute and hands all state
    /// to the base.
    /// </summary>
    [Serializable]
    public class CDA_DESCRIPTION_HEART_MURMUR : AKUZDataObject
    {
        #region Fields
        /// <summary>
        /// This is the single value slot, keyed by this name in Fields and by the matching sia
        /// StepString.
        /// </summary>
        public const string aCdaDescriptionHeartMurmurID = "CdaDescriptionHeartMurmurID";
        #endregion

        #region Properties
        /// <summary>
        /// These are the keys of the two link slots, whose Value holds the related object.
        /// </summary>
        public const string pCdaSectionExaminationSpecialistDoctors = "CdaSectionExaminationSpecialistDoctors";
        public const string pEhrRusUadvqov75m = "EhrRusUadvqov75m";
		#endregion

        #region Constructors
        /// <summary>
        /// Uses _Entity as the data name.
        /// </summary>
        public CDA_DESCRIPTION_HEART_MURMUR() : base(_Entity)
        {
        }

        protected CDA_DESCRIPTION_HEART_MURMUR(string DataName): base(DataName)
        {
        }

        protected CDA_DESCRIPTION_HEART_MURMUR(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_DESCRIPTION_HEART_MURMUR(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        /// <summary>
        /// Factory used by base code to create an instance of this class from a description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DESCRIPTION_HEART_MURMUR(od, apartment, pkValue);
        }

        /// <summary>
        /// Produces a blank instance that keeps the caller's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_DESCRIPTION_HEART_MURMUR(DataName);
        }

        #region Element-properties
        #region Fields-properties
        public GuidField CdaDescriptionHeartMurmurID
        {
            get { return (GuidField)Fields[aCdaDescriptionHeartMurmurID]; }
        }
        #endregion

        #region Parent-properties
        /// <summary>
        /// Reading casts the stored Value, so an unset link yields null. Writing stores the object
        /// unchanged.
        /// </summary>
        public CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS CdaSectionExaminationSpecialistDoctors
        {
            get { return (CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)Fields[pCdaSectionExaminationSpecialistDoctors].Value; }
            set { Fields[pCdaSectionExaminationSpecialistDoctors].Value = value; }
        }

        public EHR_RUS_UADVQOV75M EhrRusUadvqov75m
        {
            get { return (EHR_RUS_UADVQOV75M)Fields[pEhrRusUadvqov75m].Value; }
            set { Fields[pEhrRusUadvqov75m].Value = value; }
        }
        #endregion

        #endregion
        
        #region Comom methods
        /// <summary>
        /// A null apartment sends the call to the inherited static lookup; otherwise the
        /// apartment's lookup is used. The cast throws InvalidCastException on a result of another
        /// type.
        /// </summary>
        public static CDA_DESCRIPTION_HEART_MURMUR GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DESCRIPTION_HEART_MURMUR)GetInstance(_Entity, isNew);
            else
                return (CDA_DESCRIPTION_HEART_MURMUR)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up by key through the same two paths. A bool-typed key would bind to the isNew
        /// overload instead.
        /// </summary>
        public static CDA_DESCRIPTION_HEART_MURMUR GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DESCRIPTION_HEART_MURMUR)GetInstance(_Entity, primaryKey);
            else
                return (CDA_DESCRIPTION_HEART_MURMUR)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Holds the Russian caption of the entity, "Description of a heart murmur". _Entity is the
        /// name used by constructors and lookups.
        /// </summary>
        public const string ObjectDescription = @"Описание шума сердца";
        public const string _Entity = @"AKUZ.CDA_DESCRIPTION_HEART_MURMUR";
        #endregion

        #region StepStrings
        /// <summary>
        /// Repeats the three slot names as StepStrings, so they must be kept in step with the
        /// constants.
        /// </summary>
        public static readonly StepString siaCdaDescriptionHeartMurmurID = new StepString("CdaDescriptionHeartMurmurID");
        public static readonly StepString sipCdaSectionExaminationSpecialistDoctors = new StepString("CdaSectionExaminationSpecialistDoctors");
        public static readonly StepString sipEhrRusUadvqov75m = new StepString("EhrRusUadvqov75m");
		#endregion
    }
}
