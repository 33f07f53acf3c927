/*
 * Subscribes to the "Save" notification and turns an inspection outcome into a diagnosis history
 * record on the patient's ambulance card. Component references are resolved in Initialize, which
 * must run before CreateDiagnosisRecord because that method reads _enumHolder.
 * CreateDiagnosisRecord maps the outcome's sickness mode to a diagnosis type. For modes 2, 3 and 4
 * it first calls CheckExistRecord and drops the record if the patient already has one with the
 * same code in the same year.
 */
using System.Collections.Generic;
using AKUZ.Entities;
using AKUZ.Server.Holders;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Entities;
using PriteTra.Expression;
using VCLib.Common;

namespace AKUZ.Server
{
    partial class SaveNotifyHandler : BaseHandler
    {
        private ComponentInfo _milkIntegrationHolder;
        private ComponentInfo _erWebServiceManager;
        private ComponentInfo _oncorIntegrationHolder;
        private ComponentInfo _lpuSettingsHolder;
        private ComponentInfo _parametersHolder;
        private ComponentInfo _enumHolder;
        private ComponentInfo _IEMKExchangeDocuments;

        /// <summary>
        /// Set in Initialize but not otherwise read in this class part.
        /// </summary>
        private ComponentInfo _GarFiasUpdateHolder;

        /// <summary>
        /// Adds the settings holder key to the base list, so the platform treats it as a dependency
        /// of this handler.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> references;
            references = base.GetReferences();
            references.Add(LpuSettingsHolder.Key);
            return references;
        }
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _milkIntegrationHolder = info.Provider.GetComponentInfo(MilkIntegrationHolder.Key);
            _erWebServiceManager = info.Provider.GetComponentInfo(ErWebServiceManager.Key);
            // The oncor holder is optional: TryGetComponentInfo leaves the field null when it is
            // not registered, while the other lookups use GetComponentInfo.
            info.Provider.TryGetComponentInfo(OncorIntegrationHolder.Key, out _oncorIntegrationHolder);
            _lpuSettingsHolder = info.Provider.GetComponentInfo(AKUZ.Entities.LpuSettingsHolder.Key);
            _parametersHolder = info.Provider.GetComponentInfo(ParametersHolder.Key);
            _enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
            _IEMKExchangeDocuments = info.Provider.GetComponentInfo(IEMKExchangeDocuments.Key);
            _GarFiasUpdateHolder = info.Provider.GetComponentInfo(GarFiasUpdateHolder.Key);
        }

        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> retVal = base.GetNotifyKeys();
            // Registers this handler for the "Save" process, with a null second key argument.
            retVal.Add(new ProcessKey("Save", null));
            return retVal;
        }

        /// <summary>
        /// Returns true when any history record has the outcome's MKB code and posting year and
        /// belongs to the same patient. Both MKBCode and PostingDate must be set, because their
        /// Value is read directly.
        /// </summary>
        private bool CheckExistRecord(AKUZ.Entities.OUTCOME_OF_INSPECTION outcome)
        {
            // ищем предыдущие диагнозы у этого пациента в аналогичном году, если есть - то заболевание, если нет - то впервые
            Query query = new Query("AKUZ.DIAGNOSIS_HISTORY");
            Criteria condition = new Criteria();
            condition.Add(new Criterion(DIAGNOSIS_HISTORY.siaMkb, new ConstOperand(outcome.MKBCode.Value)));

            // A record can reach the patient in two ways, through its own ambulance card or
            // through its event's card, so either path may match.
            Criteria pcondition = new Criteria(ConditionType.Or);
            pcondition.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(outcome.AmbulanceCard.Patient)));
            pcondition.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(outcome.AmbulanceCard.Patient)));
            condition.Add(pcondition);
            condition.Add(new Criterion(DIAGNOSIS_HISTORY.siaYear, new ConstOperand(outcome.PostingDate.Value.Date.Year)));
            query.Condition = condition;
            // Only existence matters, so one row is enough.
            query.Top = 1;
            if (query.Run().Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private DIAGNOSIS_HISTORY CreateDiagnosisRecord(OUTCOME_OF_INSPECTION ooi)
        {
            EnumHolder enums = _enumHolder.Get<EnumHolder>();
            DIAGNOSIS_HISTORY dr = DIAGNOSIS_HISTORY.GetInstance();
            dr.Mkb.Value = ooi.MKBCode.Value;
            dr.Diagnosis.Value = ooi.Diagnosis.Value;
            dr.Post = ooi.Post;
            dr.PostingDate.Value = ooi.PostingDate.Value;
            // The year is stored separately so CheckExistRecord can filter on it.
            dr.Year.Value = ooi.PostingDate.Value.Date.Year;

            // Hospital dates and the main LPU are copied only for movement results.
            MOVEMENT_RESULT mr = ooi as MOVEMENT_RESULT;
            if (mr != null)
            {
                dr.DateBeginHosp.Value = mr.DatIn.Value;
                dr.DateEndHosp.Value = mr.DatOut.Value;
                dr.LpuMain = mr.Division.Branch.LpuMain;
            }
            // Mode 1 gives type 0, mode 2 gives 1, modes 3 and 4 give 2, and a null mode gives 3.
            // For any other mode, DiagnosisType keeps its initial value and the record is still
            // attached.
            if (ooi.SicknessMode != null)
            {
                if (ooi.SicknessMode == enums["SicknessMode", 1, null])
                {
                    dr.DiagnosisType.Value = 0;                    
                }
                else if (ooi.SicknessMode == enums["SicknessMode", 2, null])
                {
                    if (CheckExistRecord(ooi) == false)
                    {
                        dr.DiagnosisType.Value = 1;                        
                    }
                    else
                    {
                        // A null result means the record is neither attached to the card nor
                        // linked to the outcome.
                        dr = null;
                    }
                }
                else if (ooi.SicknessMode == enums["SicknessMode", 3, null] || ooi.SicknessMode == enums["SicknessMode", 4, null])
                {
                    if (CheckExistRecord(ooi) == false)
                    {
                        dr.DiagnosisType.Value = 2;
                    }
                    else
                    {
                        dr = null;
                    }
                }
            }
            else
            {
                dr.DiagnosisType.Value = 3;
            }
            // The record is added to the card's records, pointed back at that card, and stored on
            // the outcome, so all three references agree.
            if (dr != null)
            {
                ((OUTCOME_OF_INSPECTION)ooi).AmbulanceCard.AmbulanceRecords.Add(dr);
                dr.AmbulanceCard = ((OUTCOME_OF_INSPECTION)ooi).AmbulanceCard;
                ooi.DiagnosisRecord = dr;
            }
            return dr;
        }
    }
}
