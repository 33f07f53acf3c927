/*
 * Finds or creates a patient's ambulance card in a medical organization for
 * "CreateAmbulanceCardProcess". Initialize resolves the settings-holder component declared in
 * GetReferences, and Prepare uses it to look up settings by "lpu_code". It then works under a
 * per-patient lock: the first existing card for the patient and the settings' main LPU is
 * returned, otherwise a numbered card is added and saved.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Threading;
using System;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Server
{
    class CreateAmbulanceCardHandler : BaseHandler
    {
        /// <summary>
        /// Static, so every handler instance shares one locker; Prepare keys it by patient id.
        /// </summary>
        private static Locker<Guid> lpuCodeLocker = new Locker<Guid>();
        /// <summary>
        /// Set in Initialize, which must run before Prepare.
        /// </summary>
        private ComponentInfo _lpuSettingsHolder;

        public override IList<ComponentKey> GetReferences()
        {
            var refs = base.GetReferences();
            refs.Add(LpuSettingsHolder.Key);
            return refs;
        }

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            var objectKeys = base.GetProcessKeys();
            objectKeys.Add(new ProcessKey("CreateAmbulanceCardProcess", null));
            return objectKeys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "CreateAmbulanceCardProcess")
            {
                string lpuCode = (string)process.GetParameterValue("lpu_code");
                // A null result means the holder has no settings for that code.
                LPU_SETTINGS lpuSettings = _lpuSettingsHolder.Get<LpuSettingsHolder>()[lpuCode];
                if (lpuSettings == null)
                {
                    process.Abort("Нет данных о МО с кодом " + lpuCode + ".");
                }
                Guid patientId = (Guid)process.GetParameterValue("patient_id");
                // The handle from Wait goes back to Set in the finally block, so it is returned
                // even if card creation throws.
                var locker = lpuCodeLocker.Wait(patientId);
                try
                {
                    CreateAmbulanceCardProcess(process, processOutput, patientId, lpuSettings);
                }
                finally
                {
                    lpuCodeLocker.Set(locker);
                }
            }
        }

        private void CreateAmbulanceCardProcess(Process process, ProcessOutput processOutput, Guid patient_guid, LPU_SETTINGS ls)
        {
            PATIENT patient = (PATIENT)BaseObject.GetInstance("AKUZ.PATIENT", patient_guid);

            Query query = new Query("AKUZ.AMBULANCE_CARD");
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(patient.PatientID.Value)));
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(ls.LpuMain, null)));
            query.Condition = criteria;
            // If several cards match, whichever the query yields first is used.
            query.Top = 1;
            var queryResult = query.Run();
            if (queryResult.Count > 0)
            {
                BaseObject amb = queryResult[0];
                processOutput["AmbulanceCard"] = (AMBULANCE_CARD)amb;
            }
            else
            {
                // Added as a child of the patient's card collection, which links the card to the
                // patient.
                AMBULANCE_CARD amb = (AMBULANCE_CARD)patient.AmbulanceCards.AddNewChild();
                amb.CardLpu = ls.LpuMain.GetTheSame<LPU_MAIN>(null);
                // Built from the settings' name and display formats, the current time and the main
                // LPU code.
                amb.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", ls.CardNumberNameFormat.Value, ls.CardNumberDisplayFormat.Value, DateTime.Now, ls.LpuMain.Code.Value);
                amb.Save();
                processOutput["AmbulanceCard"] = amb;
            }
        }
    }
}
