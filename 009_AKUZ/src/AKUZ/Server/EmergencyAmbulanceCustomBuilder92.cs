/*
 * Builds billing records from an emergency ambulance call, taking patient, policy, document and
 * staff data from the call's own attributes; EventPath and PostPath are null here. FillZap copies
 * patient, policy, representative and document fields onto the SCHET_ZAP. FillSluch fills the case
 * from the call and from the staff entry of type 4, then calls SchetBuilder.FillUsl with the
 * nested service builder, whose FillCustom reads that same staff entry for DET, profile, SNILS and
 * speciality. Problems are appended to the StringBuilder passed in rather than stopping the fill,
 * and at the end of FillSluch the builder's whole text is stored in the case's Error field.
 * GetZapId returns the external patient id when present, so calls with the same id give the same
 * value.
 */
using PriteTra.Common;
using PriteTra.Expression;
using Recipe.Common;
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using VCLib.SDProcessing;

using AKUZ.Entities;

namespace AKUZ.Server
{
    class EmergencyAmbulanceCustomBuilder92 : SchetBuilderCustom92
    {
        #region fields
        /// <summary>
        /// Created once in the constructor with this builder as parent; RequiredAttributes and
        /// FillSluch both use it.
        /// </summary>
        private readonly EmergencyAmbulanceCustomUslBuilder92 _uslBuilder;
        #endregion

        #region properties

        public override string Entity => Entities.EMERGENCY_AMBULANCE._Entity;

        public override Path EventPath => null;

        public override Path PostPath => null;

        public override Path DatePath => new Path(Entities.EMERGENCY_AMBULANCE.siaCallDate);

        #endregion

        #region ctor

        public EmergencyAmbulanceCustomBuilder92()
        {
            _uslBuilder = new EmergencyAmbulanceCustomUslBuilder92(this);
        }

        #endregion

        #region methods

        public override Entities.SCHET_SLUCH CreateNewSluch(Entities.SCHET_ZAP sz)
        {
            var sluch = (Entities.SCHET_SLUCH_92)sz.Apartment.GetInstance(Entities.SCHET_SLUCH_92._Entity, true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Lists the call attributes that FillZap, FillSluch and the service builder read.
                // This includes staff-entry paths that reach through to the V002 profile Id and
                // the V021 speciality Id used by FillCustom.
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaCallDate));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaAdditionalPatientId));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaMkb));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaResult));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sichVisitResult));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sichPatientVPolisType));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaPatientSPolis));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaInsurance));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaPatientSMO));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaPatientStOkato));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaLastName));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaFirstName));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaPatronymicName));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaBirthday));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sichSex));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaPatientRepresentativePolicy));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaPatientFamP));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaPatientImP));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaPatientOtP));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaPatientDrP));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sichPatientWPType));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaPatientNovor));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaAdditionalPatientId));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sichDocumentType));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaDocumentSeries));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaDocumentNumber));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaSnils));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaMkb));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.siaPatientOsSluch));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sichVisitResult));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sipLpuMain));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sicStaffDatas));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sicStaffDatas, Entities.STAFF_DATA.siaDet));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sicStaffDatas, Entities.STAFF_DATA.siaLpu));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sicStaffDatas, Entities.STAFF_DATA.siaPodr));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sicStaffDatas, Entities.STAFF_DATA.siaPodrLvl));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sicStaffDatas, Entities.STAFF_DATA.siaSnils));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sicStaffDatas, Entities.STAFF_DATA.sichStaffType));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sicStaffDatas, Entities.STAFF_DATA.sipProfilV002, Entities.V002_PROFILE.siaId));
                pc.Add(new Path(Entities.EMERGENCY_AMBULANCE.sicStaffDatas, Entities.STAFF_DATA.sipSpecialityV021, Entities.V021_SPECIALITY.siaId));
                _uslBuilder.CollectRequiredAttributes(pc);
                return pc;
            }
        }

        public override void FillZap(StringBuilder errBuilder, Entities.SCHET_ZAP sz, Entities.OMS_POLICY policy, BaseObject bo)
        {
            // The base fill runs first, so every value set below overrides whatever it wrote for
            // the same field.
            base.FillZap(errBuilder, sz, policy, bo);
            var ea = (EMERGENCY_AMBULANCE)bo;
            // A missing external id is reported, but the rest of the record is still filled.
            if (!ea.AdditionalPatientId.IsNull)
            {
                sz.ID_PAC.Value = ea.AdditionalPatientId.Value;
            }
            else
            {
                errBuilder.Append("Не указан идентификатор пациента во внешней системе. ");
            }

            if (!ea.PatientVPolisType.IsNull)
            {
                sz.VPOLIS.Value = ea.PatientVPolisType.Value;
            }

            if (!ea.PatientSPolis.IsNull)
            {
                sz.SPOLIS.Value = ea.PatientSPolis.Value;
            }

            // The insurance number goes into both ENP and NPOLIS. VPOLIS and SPOLIS are simply
            // left unset when missing, but a missing number is reported.
            if (!ea.Insurance.IsNull)
            {
                sz.ENP.Value = ea.Insurance.Value;
                sz.NPOLIS.Value = ea.Insurance.Value;
            }
            else
            {
                errBuilder.Append("Не указан номер полиса.");
            }

            if (!ea.PatientSMO.IsNull)
            {
                sz.SMO.Value = ea.PatientSMO.Value;
            }

            if (!ea.PatientStOkato.IsNull)
            {
                sz.SMO_OK.Value = ea.PatientStOkato.Value;
            }

            // Checks the record, not the call, so SMO or SMO_OK values written by the base fill
            // also satisfy it; the error appears only when both are still empty.
            if (sz.SMO.IsNull && sz.SMO_OK.IsNull)
            {
                errBuilder.Append("Не указан код СМО и ОКАТО терр.страхования.");
            }

            if (!ea.LastName.IsNull)
            {
                sz.FAM.Value = ea.LastName.Value;
            }

            if (!ea.FirstName.IsNull)
            {
                sz.IM.Value = ea.FirstName.Value;
            }

            // A missing patronymic is written as the literal НЕТ instead of being left empty.
            if (!ea.PatronymicName.IsNull)
            {
                sz.OT.Value = ea.PatronymicName.Value;
            }
            else
            {
                sz.OT.Value = "НЕТ";
            }

            if (!ea.Birthday.IsNull)
            {
                sz.DR.Value = ea.Birthday.Value;
            }

            // Sex codes 1 and 2 pass through unchanged; any other value leaves W as it was.
            if (!ea.Sex.IsNull)
            {
                switch (ea.Sex.Value)
                {
                    case 1:
                        sz.W.Value = 1;
                        break;

                    case 2:
                        sz.W.Value = 2;
                        break;

                    default:
                        break;
                }
            }

            // Representative fields are read only when this flag is set, and among them only a
            // missing surname is reported.
            if (ea.PatientRepresentativePolicy.Value)
            {
                if (!ea.PatientFamP.IsNull)
                {
                    sz.FAM_P.Value = ea.PatientFamP.Value;
                }
                else
                {
                    errBuilder.Append("Не указана фамилия представителя пациента");
                }
                if (!ea.PatientImP.IsNull)
                {
                    sz.IM_P.Value = ea.PatientImP.Value;
                }

                if (!ea.PatientOtP.IsNull)
                {
                    sz.OT_P.Value = ea.PatientOtP.Value;
                }

                if (!ea.PatientDrP.IsNull)
                {
                    sz.DR_P.Value = ea.PatientDrP.Value;
                }

                // The representative's sex is coded differently from the patient's: 0 becomes 1
                // and 1 becomes 2, while any other value leaves W_P unchanged.
                if (!ea.PatientWPType.IsNull)
                {
                    switch (ea.PatientWPType.Value)
                    {
                        case 0:
                            sz.W_P.Value = 1;
                            break;

                        case 1:
                            sz.W_P.Value = 2;
                            break;

                        default:
                            break;
                    }
                }
            }

            if (!ea.PatientNovor.IsNull)
            {
                string novor = ea.PatientNovor.Value;
                // Accepts either "0" or a string matching the pattern. The pattern is М or Ж, then
                // digits limited to 0-3, any, 0-1, any, two of any, and one or two more digits. So
                // "М0101251" (eight characters) passes, while "М4101251" fails on its second
                // character. Anything rejected is reported and NOVOR stays unset.
                if (novor == "0" || Regex.IsMatch(novor, @"^[МЖ]{1}[0-3]{1}[0-9]{1}[0-1]{1}[0-9]{1}[0-9]{2}\d{1,2}$"))
                {
                    sz.NOVOR.Value = novor;
                }
                else
                {
                    errBuilder.Append("Неверный формат данных в поле 'Признак новорожденного'. ");
                }
            }
            else
            {
                errBuilder.Append("Не указан признак новорожденного. ");
            }

            if (!ea.DocumentType.IsNull)
            {
                // Keeps the first two characters of the document type's string form; Substring
                // needs at least two characters to exist.
                var DocType = ea.GetAttributeAsString(Entities.EMERGENCY_AMBULANCE.sichDocumentType).Substring(0, 2);
                sz.DOCTYPE.Value = DocType;
            }

            if (!ea.DocumentSeries.IsNull)
            {
                sz.DOCSER.Value = ea.DocumentSeries.Value;
            }

            if (!ea.DocumentNumber.IsNull)
            {
                sz.DOCNUM.Value = ea.DocumentNumber.Value;
            }

            if (!ea.Snils.IsNull)
            {
                sz.SNILS.Value = ea.Snils.Value;
            }
        }

        public override void FillSluch(StringBuilder errBuilder, Entities.SCHET_SLUCH sluch, BaseObject bo, Entities.SCHET_ZAP zap)
        {
            var sluch92 = (SCHET_SLUCH_92)sluch;
            var ea = (EMERGENCY_AMBULANCE)bo;
            
            sluch92.VIDPOM.Value = 1;
            sluch92.IDSP.Value = 28;
            sluch92.DATE_1.Value = ea.CallDate.Value;
            sluch92.DATE_2.Value = ea.CallDate.Value;
            sluch92.FOR_POM.Value = 1;

            // The first staff entry with StaffType 4 drives DET and LPU_1 here, and profile, SNILS
            // and speciality in FillCustom. Without one, DET stays unset and an error is recorded.
            var staffOne = ea.StaffDatas.FirstOrDefault(sd => ((STAFF_DATA)sd).StaffType.Value == 4) as STAFF_DATA;
            if (!(staffOne is null))
            {
                // DET comes from the staff entry's Det flag, not from the patient's age; false
                // gives 0.
                sluch92.DET.Value = staffOne.Det.Value == true ? 1 : 0;
                if (!staffOne.Lpu.IsNull)
                {
                    sluch92.LPU_1.Value = staffOne.Lpu.Value;
                }
            }
            else
            {
                errBuilder.Append("Не указан старший бригады. ");
            }

            // A missing LpuMain is reported the same way as a missing code.
            if (!(ea.LpuMain is null) && !ea.LpuMain.LpuCode.IsNull)
            {
                sluch92.LPU.Value = ea.LpuMain.LpuCode.Value;
            }
            else
            {
                errBuilder.AppendLine("Не указан Код МО.");
            }

            sluch92.DS1.Value = ea.Mkb.Value;

            sluch92.USL_OK.Value = 4;

            // A missing result is only reported; RSLT stays unset.
            if (!ea.VisitResult.IsNull)
                sluch92.RSLT.Value = ea.VisitResult.Value;
            else
                errBuilder.AppendLine("Не указан результат обращения.");

            // CODE_USL receives CODE_MES1 before the next line replaces it with KodPgg. FillUsl
            // runs after DET is set, so FillCustom can copy it.
            SchetBuilder.FillUsl(sluch, Entities.SCHET_USL_92._Entity, ea, _uslBuilder).CODE_USL.Value = sluch92.CODE_MES1.Value;
            sluch92.CODE_MES1.Value = sluch92.KodPgg.Value;

            sluch92.Event.Value = ea.EmergencyAmbulanceID.Value;
            sluch92.EntityIndex.Value = ea.DataIndex;

            // The special-case value is stored only if it passes both checks, and both checks
            // always run, so one value can add several messages. For example, "1;2" is stored and
            // "1;3" reports 3. "1;2;1" fails the length check although each part is valid. Empty
            // parts, as in "1;", are allowed.
            if (!ea.PatientOsSluch.IsNull)
            {
                var listValueValid = true;

                if(ea.PatientOsSluch.Value.Length > 4)
                {
                    errBuilder.AppendLine("Признак ОСОБЫЙ СЛУЧАЙ не может превышать длину в 4 символа");
                    listValueValid = false;
                }

                var osSluchParam = ea.PatientOsSluch.Value.Split(';');
                foreach (var value in osSluchParam)
                {
                    if (!string.IsNullOrEmpty(value) && value != "1" && value != "2")
                    {
                        errBuilder.AppendLine($"В признаке ОСОБЫЙ СЛУЧАЙ не может быть значения {value}");
                        listValueValid = false;
                    }
                }

                if (listValueValid)
                {
                    sluch92.OS_SLUCH.Value = ea.PatientOsSluch.Value;
                }
            }

            // Stores everything in the builder at this point, including any text it held before
            // FillSluch was called, not only this method's messages.
            if (errBuilder.Length > 0)
            {
                sluch92.Error.Value = errBuilder.ToString();
            }
        }
        public override object GetZapId(BaseObject bo)
        {
            // Uses the external patient id when it is non-empty, so calls sharing that id give the
            // same value; otherwise falls back to the call's primary key.
            string additionalId = ((Entities.EMERGENCY_AMBULANCE)bo).AdditionalPatientId.Value;

            if (!string.IsNullOrEmpty(additionalId)) return additionalId;

            return bo.PrimaryKey;
        }
        #endregion

        class EmergencyAmbulanceCustomUslBuilder92 : SchetUslBuilder
        {
            #region properties

            public override Path LpuPath => new Path(EMERGENCY_AMBULANCE.sipLpuMain);

            public override Path DivisionPath => null;

            public override Path PostPath => null;

            /// <summary>
            /// Both date paths point at the call date, matching the DATE_IN and DATE_OUT set in
            /// FillCustom.
            /// </summary>
            public override ILexem DateInPath => new Path(EMERGENCY_AMBULANCE.siaCallDate);

            public override ILexem DateOutPath => new Path(EMERGENCY_AMBULANCE.siaCallDate);

            public override ILexem DsPath => new Path(EMERGENCY_AMBULANCE.siaMkb);

            public override ILexem CodeUslPath => null;

            #endregion

            internal EmergencyAmbulanceCustomUslBuilder92(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                var ea = (EMERGENCY_AMBULANCE)bo;
                var su92 = (SCHET_USL_92)su;

                // Each service counts as one unit and is dated on the call day at both ends.
                su92.KOL_USL.Value = 1;
                su92.DATE_IN.Value = ea.CallDate.Value;
                su92.DATE_OUT.Value = ea.CallDate.Value;

                // Repeats FillSluch's staff lookup with the same predicate, so both pick the same
                // entry. Without a match the service gets no DET, profile, worker code or worker
                // child.
                var staffOne = ea.StaffDatas.FirstOrDefault(sd => ((STAFF_DATA)sd).StaffType.Value == 4) as STAFF_DATA;
                if (!(staffOne is null))
                {
                    su92.DET.Value = sluch.DET.Value;

                    if (!(staffOne.ProfilV002 is null))
                    {
                        su.PROFIL.Value = staffOne.ProfilV002.Id.Value;
                    }

                    // snils ends up null when the staff entry has none or when validation rejects
                    // it, and that null is what the worker child receives below.
                    string snils = null;
                    if (!staffOne.Snils.IsNull)
                    {
                        snils = staffOne.Snils.Value;
                        // When the validation call returns false, its message is appended and
                        // CODE_MD is left unset; only a value that passes is written.
                        if (!U.IsSnilsValid(snils, out string err, true))
                        {
                            errBuilder.Append("Ошибка валидации снилс - " + err + ". ");
                            snils = null;
                        }
                        else
                            su.CODE_MD.Value = snils;
                    }

                    if (!(staffOne.SpecialityV021 is null))
                    {
                        su.PRVS.Value = staffOne.SpecialityV021.Id.Value;
                        // One worker child is added per service when a speciality exists; it
                        // copies PRVS and the SNILS result and gets MR_N 1. Without a speciality,
                        // neither PRVS nor a child is set.
                        var MedWorker = (SCHET_MR_USL_N)su.SchetMrUslNs.AddNewChild();
                        MedWorker.PRVS.Value = su.PRVS.Value;
                        MedWorker.CODE_MD.Value = snils;
                        MedWorker.MR_N.Value = 1;
                    }
                }
                else
                {
                    errBuilder.Append("Не указан старший бригады. ");
                }
            }
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
            }
        }
    }
}
