using System.Text;
using SCHET = AKUZ.Entities.SCHET;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using QD = VCLib.Expressions;
using VCLib.Common;

namespace AKUZ.Server
{
    /// <summary>
    /// FillSluch and DoCustomAction do nothing here; subclasses supply Entity, the paths and case
    /// creation.
    /// </summary>
    internal abstract class SchetBuilder66 : ISchetBuilder
    {
        #region Properties
        /// <summary>
        /// Объект, описывающий выгрузку
        /// </summary>
        public SchetReestrBuilder SchetBuilder { get; set; }
        /// <summary>
        /// Сущность для генерации.
        /// </summary>
        public abstract string Entity { get; }
        /// <summary>
        /// Путь к событию (для выгрузки амбулаторных событий это будет AMBULANCE_EVENT/EVENT)
        /// </summary>
        public abstract Path EventPath { get; }
        /// <summary>
        /// Файл оплаты.
        /// </summary>
        public abstract Path PostPath { get; }
        /// <summary>
        /// Путь, включающий в себя даты, который исключает дату закрытия
        /// </summary>
        public abstract Path DatePath { get; }
        /// <summary>
        /// Создает новый тип случая (в тариф выгружается)
        /// </summary>
        /// <param name="sz">сущность-владелец</param>
        /// <returns></returns>
        public abstract AKUZ.Entities.SCHET_SLUCH CreateNewSluch(AKUZ.Entities.SCHET_ZAP sz);
        /// <summary>
        /// Обязательные поля для сущности.
        /// </summary>
        public virtual PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection res = new PathsCollection();
                // Each path listed here is loaded with the event so FillZap can read EXT, both
                // OKATO codes and the social status code; removing one leaves the matching field
                // unloaded when FillZap reads it.
                res.Add(EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPatientAddInfo, PATIENT_ADD_INFO.sichEXT));
                res.Add(EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPatientAddInfo, PATIENT_ADD_INFO.sipSpterr, SPTERR.siaOkato));
                res.Add(EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPatientAddInfo, PATIENT_ADD_INFO.sipSptf, SPTF.siaOkato));
                res.Add(EventPath.Add(true, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaTFomsCode));
                return res;
            }
        }
        /// <summary>
        /// Заполняет поля текущей сущности (зпп)
        /// </summary>
        /// <param name="errBilder">сборщик ошибок</param>
        /// <param name="sz">заполняемая сущность</param>
        /// <param name="policy">страховая политика пациента</param>
        /// <param name="bo">объект, входящий во множество заполняемых</param>
        public virtual void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            // The cast throws unless the caller passes a SCHET_ZAP_66, so this builder only works
            // with records created for that type.
            var szn = (SCHET_ZAP_66)sz;
            var pat = ((AMBULANCE_EVENT)bo.GetAttribute(EventPath))
                .AmbulanceCard.Patient;
            if (pat.PatientAddInfo != null)
            {
                // EXT picks the source of OKATOG: 1 takes the Spterr code, 2 takes the Sptf code.
                // Any other value leaves OKATOG unset and adds no error.
                if (pat.PatientAddInfo.EXT.Value == 1)
                {
                    // A missing Spterr and an empty OKATO code produce the same message, so the
                    // error text does not tell which one is absent.
                    if (pat.PatientAddInfo.Spterr != null && !pat.PatientAddInfo.Spterr.Okato.IsEmpty)
                    {
                        sz.OKATOG.Value = pat.PatientAddInfo.Spterr.Okato.Value;
                    }
                    else
                    {
                        errBilder.AppendLine("Не указан Код места жительства по ОКАТО.");
                    }
                }
                else if (pat.PatientAddInfo.EXT.Value == 2)
                {
                    if (pat.PatientAddInfo.Sptf != null && !pat.PatientAddInfo.Sptf.Okato.IsEmpty)
                    {
                        sz.OKATOG.Value = pat.PatientAddInfo.Sptf.Okato.Value;
                    }
                    else
                    {
                        errBilder.AppendLine("Не указан Код места жительства по ОКАТО.");
                    }
                }
            }
            else
            {
                // Missing add info is reported, but filling continues so the social status and
                // DOST steps still run for this record.
                errBilder.AppendLine("Не указана доп.информация о пациенте.");
            }
            // A missing SocialStatus or an empty TFomsCode leaves SOC_ST
            // unset and adds no error.
            if (pat.SocialStatus != null && !pat.SocialStatus.TFomsCode.IsNull)
            {
                szn.SOC_ST.Value = pat.SocialStatus.TFomsCode.Value;
            }
            // DOST is set to "1" only when OT (patronymic) is empty, marking the record as
            // reliable; a record with a patronymic keeps whatever DOST already holds.
            if (sz.OT.IsEmpty)
            {
                sz.DOST.Value = "1"; //i-230953
            }
        }

        /// <summary>
        /// Заполняет поля текущей сущности (случай)
        /// </summary>
        /// <param name="errBilder">сборщик ошибок</param>
        /// <param name="sluch">заполняемая сущность</param>
        /// <param name="bo">объект, входящий во множество заполняемых</param>
        /// <param name="zap">сущность-владелец</param>
        public virtual void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
        }

        /// <summary>
        /// Выполняет действия по дополнению сгенерированной верстки.
        /// </summary>
        public virtual void DoCustomAction()
        {

        }

        public virtual ILexem GetBillLexem(BaseObject bObj)
        {
            throw new System.NotSupportedException();
        }
        #endregion
    }
}
