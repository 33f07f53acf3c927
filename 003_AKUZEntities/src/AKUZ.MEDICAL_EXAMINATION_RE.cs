/*
 * Defines the repeat medical examination: a MEDICAL_EXAMINATION that points to its primary
 * examination through the MedicalExaminationMain reference. Instances come from GetInstance, which
 * asks either the shared BaseObject registry or a given Apartment. The framework calls back into
 * KernelGetObject to build this concrete type. For validation, GetRequiredAttributes lists the
 * paths that InternalValidate reads. InternalValidate then compares this examination's date and
 * specialty with the primary examination and with the primary's other repeat examinations.
 */
using System;

namespace AKUZ.Entities
{
    [Serializable]
    public partial class MEDICAL_EXAMINATION_RE : MEDICAL_EXAMINATION
    {
        #region свойства
        #region const
          /// <summary>
          /// Attribute name of the reference to the primary examination. It is the Fields key in
          /// MedicalExaminationMain and the source of sipMedicalExaminationMain.
          /// </summary>
          public const string pMedicalExaminationMain = "MedicalExaminationMain";
          public const string ObjectDescription = "Повторный медицинский осмотр";
          public const string _Entity = "AKUZ.MEDICAL_EXAMINATION_RE";
        #endregion
        #region поля
        #endregion
        #region AttributesDescriptions
        #endregion
        #region ChildCollectionDescriptions
        #endregion
        public static readonly PriteTra.Expression.StepString sipMedicalExaminationMain = new PriteTra.Expression.StepString(pMedicalExaminationMain);
        #region parent
        #endregion
        #region children
        #endregion
        #region связи
        #endregion
        #endregion
        #region .ctor
        public MEDICAL_EXAMINATION_RE() : base(MEDICAL_EXAMINATION_RE._Entity) { }
        protected MEDICAL_EXAMINATION_RE(string DataName) : base(DataName) { }
        protected MEDICAL_EXAMINATION_RE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected MEDICAL_EXAMINATION_RE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion
        #region методы
        /// <summary>
        /// Factory override that lets the base class create objects of this concrete type rather
        /// than MEDICAL_EXAMINATION. The parameterless variant reuses this instance's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new MEDICAL_EXAMINATION_RE(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new MEDICAL_EXAMINATION_RE(this.DataName);
        }

        public MEDICAL_EXAMINATION_MAIN MedicalExaminationMain
        {
            get { return (MEDICAL_EXAMINATION_MAIN)Fields[MEDICAL_EXAMINATION_RE.pMedicalExaminationMain].Value; }
            set { Fields[MEDICAL_EXAMINATION_RE.pMedicalExaminationMain].Value = value;; }
        }

        /// <summary>
        /// Hides the base GetInstance so callers get a typed result. With no apartment the lookup
        /// goes to the static BaseObject.GetInstance, otherwise to that apartment, and isNew is
        /// passed through unchanged.
        /// </summary>
        public static new MEDICAL_EXAMINATION_RE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MEDICAL_EXAMINATION_RE) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (MEDICAL_EXAMINATION_RE) apartment.GetInstance(_Entity, isNew);
        }

        public static new  MEDICAL_EXAMINATION_RE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MEDICAL_EXAMINATION_RE) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MEDICAL_EXAMINATION_RE) apartment.GetInstance(_Entity, primaryKey);

        }

        /// <summary>
        /// In a validation context, appends the paths that InternalValidate reads: the ambulance
        /// event, this examination's date and post specialty, the primary's date and post
        /// specialty, and the date and post specialty of each repeat examination in the primary's
        /// cMedicalExaminationRess. Other contexts get only the base paths.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection s = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                s.Add(new PriteTra.Expression.PathsCollection()
                {
                    new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), 
                    new PriteTra.Expression.Path(MEDICAL_EXAMINATION.siaExaminationDate),
                    new PriteTra.Expression.Path(MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain,  MEDICAL_EXAMINATION.siaExaminationDate),
                    new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality),
                    new PriteTra.Expression.Path(MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality),
                    new PriteTra.Expression.Path(MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaExaminationDate),
                    new PriteTra.Expression.Path(MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality),
                });
            }
            return s;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection res = base.InternalValidate(context);
            // Every date check needs both a primary examination and a date on this one. Otherwise
            // only the base errors are returned.
            if (MedicalExaminationMain != null && !ExaminationDate.IsNull)
            {
                bool skipUnlikeDate = false;
                // IsNewHospital.Value is read only when that field was read or edited. A true
                // value on an EMERGENCY_EVENT turns off every date comparison below.
                if ((this.Fields[MEDICAL_EXAMINATION.siaIsNewHospital].WasReaded || this.Fields[MEDICAL_EXAMINATION.siaIsNewHospital].WasEdited) && 
                    IsNewHospital.Value && AmbulanceEvent is EMERGENCY_EVENT)
                    skipUnlikeDate = true;
                // Compares calendar days only: a primary on day 10 and a repeat on day 9 gives an
                // error, while both on day 10 at different hours pass. Setting skipUnlikeDate
                // afterwards stops the later checks from writing more errors under the same key.
                if (!MedicalExaminationMain.ExaminationDate.IsNull && (!skipUnlikeDate && MedicalExaminationMain.ExaminationDate.Date > ExaminationDate.Date))
                {
                    res[this, MEDICAL_EXAMINATION.siaExaminationDate] = "Дата повторного посещения не может быть меньше даты первичного";
                    skipUnlikeDate = true;
                }

                if (!skipUnlikeDate)
                {
                    // For emergency events, the same-day and duplicate checks are skipped, though
                    // the earlier-date check above still applies.
                    if (AmbulanceEvent is EMERGENCY_EVENT == false)
                    {
                        // The same calendar day as the primary is an error only when both posts
                        // are set and their specialties are equal. A different specialty on the
                        // same day passes.
                        if (!MedicalExaminationMain.ExaminationDate.IsNull && MedicalExaminationMain.ExaminationDate.Date == ExaminationDate.Date && 
                            Post != null && MedicalExaminationMain.Post != null && PriteTra.Common.BaseObject.Equals(Post.Speciality, MedicalExaminationMain.Post.Speciality))
                        {
                            res[this, MEDICAL_EXAMINATION.siaExaminationDate] = "Дата повторного посещения не может быть равна дате первичного";

                        }

                        // Scans the primary's repeat examinations, skipping this object via
                        // EqualsTo. Here the full ExaminationDate values are compared, time
                        // included, so day 10 at 09:00 and day 10 at 11:00 with the same specialty
                        // do not match.
                        foreach (MEDICAL_EXAMINATION_RE item in MedicalExaminationMain.cMedicalExaminationRess)
                        {
                            if (!this.EqualsTo(item) && ExaminationDate.Value == item.ExaminationDate.Value && 
                                Post != null && item.Post != null && PriteTra.Common.BaseObject.Equals(Post.Speciality, item.Post.Speciality) )
                            {
                                res[this, MEDICAL_EXAMINATION.siaExaminationDate] = "Осмотр уже существует";
                            }
                        }
                    }
                
                }
            }
            return res;
        }
        #endregion

    }
}
