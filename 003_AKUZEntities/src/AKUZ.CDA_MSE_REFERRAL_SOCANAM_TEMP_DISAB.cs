/*
 * Defines the data object for a temporary-disability record inside a section of an MSE referral.
 * Each column is exposed as a typed field wrapper, looked up by name in the inherited Fields
 * collection. The string constants name each attribute, and the static StepString instances built
 * from them serve as paths, as when GetRequiredAttributes marks EndDate as required during
 * validation. The static GetInstance overloads obtain instances through BaseObject or a given
 * Apartment. The framework calls the KernelGetObject overrides to construct objects of this
 * concrete type.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.SDProcessing;
 
namespace AKUZ.Entities
{
    /// <summary>
    /// Направление на МСЭ (CDA). Временная нетрудоспособность
    /// </summary>
    [Serializable()]
    public class CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB : AKUZDataObject
    {
        #region *** Constants ***

        /// <summary>
        /// Each a-prefixed constant is the key used both to index Fields in the typed getters and
        /// to build the matching sia step, so renaming one changes both sides at once.
        /// </summary>
        public const string aCdaMseReferralSocanamTempDisabID = "CdaMseReferralSocanamTempDisabID";
        public const string aDiagnosis = "Diagnosis";
        public const string aMkbCode = "MkbCode";
        public const string aStartDate = "StartDate";
        public const string aEndDate = "EndDate";
        public const string aDaysCount = "DaysCount";
        /// <summary>
        /// The p prefix marks a reference to a parent section object, whose getter returns the
        /// referenced object from the field's Value rather than the field wrapper.
        /// </summary>
        public const string pCdaMseReferralSectionSocanam = "CdaMseReferralSectionSocanam";
        public const string ObjectDescription = "Направление на МСЭ (CDA). Временная нетрудоспособность";
        /// <summary>
        /// Entity name passed to the base constructor and to every GetInstance call, tying this
        /// class to its registered description.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB";

        #endregion

        #region *** Constructors ***

        /// <summary>
        /// Public parameterless constructor always binds to _Entity, while the protected string
        /// overload lets a derived class pass its own entity name.
        /// </summary>
        public CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB() : base(_Entity) { }

        /// <summary>
        /// Конструктор для создания экземпляра унаследованных объектов
        /// </summary>
        protected CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB(string DataName) : base(DataName) { }

        protected CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context){}

        #endregion

        #region *** Build methods ***

        /// <summary>
        /// Factory overrides the framework uses to build instances of this concrete type,
        /// forwarding description, apartment and key, or reusing the current DataName; a subclass
        /// that does not override them again would get instances of this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB(DataName);
        }

        #endregion

        /// <summary>
        /// Each getter indexes Fields by its constant on every call and casts to the concrete field
        /// type, so a field of another type makes the cast throw; callers read and write values
        /// through the returned wrapper.
        /// </summary>
        public GuidField CdaMseReferralSocanamTempDisabID { get { return (GuidField)Fields[aCdaMseReferralSocanamTempDisabID]; } }
        public StringField Diagnosis { get { return (StringField)Fields[aDiagnosis]; } }
        public StringField MkbCode { get { return (StringField)Fields[aMkbCode]; } }
        public DateTimeField StartDate { get { return (DateTimeField)Fields[aStartDate]; } }
        public DateTimeField EndDate { get { return (DateTimeField)Fields[aEndDate]; } }
        public IntField DaysCount { get { return (IntField)Fields[aDaysCount]; } }

        public CDA_MSE_REFERRAL_SECTION_SOCANAM CdaMseReferralSectionSocanam
        {
            // Getter casts the stored object to the section type, and the setter stores any value
            // into the same field.
            get { return (CDA_MSE_REFERRAL_SECTION_SOCANAM)Fields[pCdaMseReferralSectionSocanam].Value; }
            set { Fields[pCdaMseReferralSectionSocanam].Value = value; }
        }


        #region *** Public & Overriden Methods ***

        /// <summary> Получить экземпляр объекта по имени,опциональному признаку создания нового экземпляра и определенному AppartMent </summary>
        /// <param name="isNew">Если true, то создаёт экземпляр, если false, то только получает из Appartament-а.</param>
        /// <param name="apartment">В случае если Appartament равен null, то будет использоваться по умолчанию ActiveAppartment.</param>
        public static CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the static BaseObject lookup; otherwise the request
            // goes to the given apartment, so one call can target either scope.
            if (apartment == null)
                return (CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary> Получить экземпляр объекта по имени,values ли pk определенному AppartMent </summary>
        /// <param name="primaryKey">Если при поиске экземпляра в Apartament-е не будет найден объект с таким первичным ключом (primaryKey), то объект будет создан с данным первичным ключом.</param>
        /// <param name="apartment">В случае если Appartament равен null, то будет использоваться по умолчанию ActiveAppartment.</param>
        public static CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Only a PriteTra.ValidationContext adds EndDate to the base required paths; any other
        /// context gets the base set unchanged, and the other attributes stay optional here.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                result.Add(siaEndDate);
            }

            return result;
        }

        #endregion

        #region *** Steps ***

        /// <summary>
        /// Path steps built from the attribute constants, used when declaring required attributes
        /// and when attaching validation errors to a field.
        /// </summary>
        public static readonly StepString siaCdaMseReferralSocanamTempDisabID = new StepString(aCdaMseReferralSocanamTempDisabID);
        public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
        public static readonly StepString siaMkbCode = new StepString(aMkbCode);
        public static readonly StepString siaStartDate = new StepString(aStartDate);
        public static readonly StepString siaEndDate = new StepString(aEndDate);
        public static readonly StepString siaDaysCount = new StepString(aDaysCount);
        public static readonly StepString sipCdaMseReferralSectionSocanam = new StepString(pCdaMseReferralSectionSocanam);

        #endregion
    }
}
