/*
 * Models a repeat doctor inspection: a DOCTOR_VISIT that also points to the primary
 * DOCTOR_INSPECTION it follows up. Instances come from the static GetInstance methods, either from
 * the global store or from a given Apartment, and the KernelGetObject overrides keep the created
 * objects at this subclass type. During validation, GetRequiredAttributes asks for the dates,
 * posts, specialities and event of this visit, the primary inspection and its repeat visits.
 * InternalValidate then uses those values to reject a repeat that is dated before the primary,
 * falls on the same day with the same speciality, or duplicates another repeat.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;

    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    #region Enities
    [Serializable()]
    public class DOCTOR_INSPECTION_RE : DOCTOR_VISIT
    {

        #region Данные сущности
        /// <summary>
        /// Field name of the primary inspection reference, used by the DoctorInspection property
        /// and, through sipDoctorInspection, as the first step of validation paths.
        /// </summary>
        public const string pDoctorInspection = "DoctorInspection";
        public const string ObjectDescription = "Повторный осмотр врача";
        /// <summary>
        /// Entity name that the public constructor passes to DOCTOR_VISIT and that GetInstance uses
        /// as its lookup key, so both share one name.
        /// </summary>
        public const string _Entity = "AKUZ.DOCTOR_INSPECTION_RE";

        public static readonly StepString sipDoctorInspection = new StepString(pDoctorInspection);
        #endregion
        #region Конструкторы
        public DOCTOR_INSPECTION_RE() : base(_Entity)
        { }

        protected DOCTOR_INSPECTION_RE(string DataName) : base(DataName)
        { }

        protected DOCTOR_INSPECTION_RE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        { }

        protected DOCTOR_INSPECTION_RE(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
        #endregion

        #region Реализация абстрактных методов
        /// <summary>
        /// Factory hooks for the framework: returning DOCTOR_INSPECTION_RE keeps created objects at
        /// the subclass type, and the parameterless form reuses the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DOCTOR_INSPECTION_RE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DOCTOR_INSPECTION_RE(this.DataName);
        }
        #endregion

        #region Атрибуты
        /// <summary>
        /// Первичный осмотр
        /// </summary>
        public DOCTOR_INSPECTION DoctorInspection
        {
            // A null field value casts to null, and InternalValidate checks for that before
            // comparing anything.
            get { return (DOCTOR_INSPECTION)this.Fields[pDoctorInspection].Value; }
            set { this.Fields[pDoctorInspection].Value = value; }
        }
        #endregion

        /// <summary>
        /// Hides DOCTOR_VISIT.GetInstance so callers get this type. Without an apartment the global
        /// BaseObject store supplies the object; otherwise the given apartment does.
        /// </summary>
        public new static DOCTOR_INSPECTION_RE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (DOCTOR_INSPECTION_RE)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (DOCTOR_INSPECTION_RE)apartment.GetInstance(_Entity, isNew);
            }
        }

        public new static DOCTOR_INSPECTION_RE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (DOCTOR_INSPECTION_RE)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (DOCTOR_INSPECTION_RE)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Runs after base.Initialize, so this value replaces any VisitMark the base
            // initialization set.
            this.VisitMark.Value = 2;
        }

        #region Контроль
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Атрибуты, обязательные для любой операции сохранения (в дополнении к первичному ключу)
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

            // Only validation adds paths. requiredForValidation is the same object as
            // requiredAttributes, so adding coll extends the returned set. The paths cover what
            // InternalValidate reads: the dates and specialities of this visit, of the primary
            // inspection and of each of its repeat visits, plus the primary's ambulance event.
            if (context is ValidationContext)
            {
                PathsCollection requiredForValidation = requiredAttributes;

                PathsCollection coll = new PathsCollection();
                coll.Add(new Path(siaVisitDate));
                coll.Add(new Path(sipDoctorInspection, siaVisitDate));
                coll.Add(new Path(sipDoctorInspection, sipAmbulanceEvent));
                coll.Add(new Path(sipPost, RESOURCE.sipSpeciality));
                coll.Add(new Path(sipDoctorInspection, DOCTOR_INSPECTION.sicDoctorInspectionRes, sipPost, RESOURCE.sipSpeciality));
                coll.Add(new Path(sipDoctorInspection, DOCTOR_INSPECTION.sicDoctorInspectionRes, siaVisitDate));
                coll.Add(new Path(sipDoctorInspection, sipPost, RESOURCE.sipSpeciality));
                requiredForValidation.Add(coll);
            }

            return requiredAttributes;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection validateErrors = base.InternalValidate(context);

            // Nothing is checked without a primary inspection and a visit date. Example: primary
            // on day 10 and repeat on day 9 gives the first error. A repeat on day 10 with the
            // same speciality gives the second. A repeat on day 12 while another repeat of the
            // same primary is also on day 12 with that speciality gives the third.
            if (DoctorInspection != null && !this.VisitDate.IsNull)
            {
                if (!DoctorInspection.VisitDate.IsNull && DoctorInspection.VisitDate.Date > this.VisitDate.Date)
                {
                    validateErrors[this, siaVisitDate] = "Дата повторного посещения не может быть меньше даты первичного";
                }
                else if (!(DoctorInspection.AmbulanceEvent is EXAMINATION_BASE))
                {
                    // Reached only when the primary's event is not an EXAMINATION_BASE; for such
                    // events only the date-order check applies. The speciality test needs both
                    // posts set, and no error is raised otherwise.
                    bool wasEqual = false;
                    if (!DoctorInspection.VisitDate.IsNull && DoctorInspection.VisitDate.Date == this.VisitDate.Date && Post != null && DoctorInspection.Post != null && BaseObject.Equals(this.Post.Speciality, DoctorInspection.Post.Speciality))
                    {
                        validateErrors[this, siaVisitDate] = "Дата повторного посещения не может быть равна дате первичного";
                        wasEqual = true;
                    }
                    if (!wasEqual)
                    {
                        // EqualsTo skips this visit itself, and dates are compared as whole
                        // values, not by Date.
                        foreach (DOCTOR_VISIT visit in DoctorInspection.DoctorInspectionRes)
                        {
                            if (!this.EqualsTo(visit) && this.VisitDate.Value == visit.VisitDate.Value && this.Post != null && visit.Post != null && BaseObject.Equals(this.Post.Speciality, visit.Post.Speciality))
                            {
                                validateErrors[this, siaVisitDate] = "Посещение уже существует";
                            }
                        }
                    }
                }
            }

            return validateErrors;
        }

        #endregion
    }
    #endregion
}
