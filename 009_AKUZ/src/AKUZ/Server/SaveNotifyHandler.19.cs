/*
 * Save-time handlers react to saves of certain entities. A new obstetric hospital stage gets
 * matching pregnant dispanserisation records of the same patient and pregnancy number attached as
 * its children. A new device measuring reads its monitoring program's integration flags and may
 * queue M_LINE_DATA saves onto the running process. A mass screening archive loads its file links,
 * then has its result and processing status set.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using PriteTra.Threading;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Server
{
    partial class SaveNotifyHandler : BaseHandler
    {
        #region Medods

        [Notify(typeof(OBSTETRIC_HOSPITAL_STAGE), OpenMode.Save)]
        private void OBSTETRIC_HOSPITAL_STAGE_Notify(Process process, BaseObject obj)
        {
            var entity = (AKUZ.Entities.OBSTETRIC_HOSPITAL_STAGE)obj;
            if (entity.IsNew)
            {
                var q = new Query("AKUZ.PREGNANT_DISPANSERISATION");
                var c = new Criteria();
                // The stage reference is compared with a null constant; the other two criteria
                // narrow by patient and by the stage's pregnancy number.
                c.Add(new Criterion(PREGNANT_DISPANSERISATION.sipObstetricHospitalStage,new ConstOperand((ConstOperand)null)));
                c.Add(new Criterion(AMBULANCE_CARD_RECORD.sipPatientBase,new BaseObjectOperand(entity.Patient)));
                c.Add(new Criterion(PREGNANT_DISPANSERISATION.siaPregnancyNumber,new ConstOperand(entity.PregnancyNumber.Value)));
                q.Condition = c;
                // Every record the query returns is added as a child of the new stage.
                foreach (PREGNANT_DISPANSERISATION p in q.Run())
                {
                    entity.PregnantDispanserisations.AddChild(p);
                }
            }
        }

        [Notify(typeof(AKUZ.Entities.PERSONAL_MEDICAL_DEVICE_MEASURING), OpenMode.Save)]
        private void PERSONAL_MEDICAL_DEVICE_MEASURING_Notify(Process process, BaseObject obj)
        {
            if (obj.IsNew)
            {
                var entity = (AKUZ.Entities.PERSONAL_MEDICAL_DEVICE_MEASURING)obj;
                // Loads only the program's integration value so the flag checks below read fetched
                // data.
                entity.FetchAttributes = new PathsCollection() { new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sichIntegration) };
                entity.Fetch(false);
                if (!entity.PatientMonitoringProgram.Integration.IsNull)
                {
                    // Integration is a bit set: bit 1 queues an mld record for any measuring, and
                    // bit 2 queues a REAL_TM record only for a tonometer measuring. For example, a
                    // value of 3 on a tonometer queues two records, but only one on another device
                    // type.
                    if ((entity.PatientMonitoringProgram.Integration.Value & 1) != 0)
                    {
                        var mld = M_LINE_DATA.GetInstance(true);
                        mld.ObjectEntity.Value = "AKUZ.PERSONAL_MEDICAL_DEVICE_MEASURING";
                        mld.ObjectId.Value = entity.PersonalMedicalDeviceMeasuringID.Value;
                        mld.Integration.Value = (int)M_LINE_DATA.IntType.mld;
                        // The record is added to the current process, so it is saved as part of
                        // it.
                        process.Add(KernelSaveProcess.Create(mld));
                    }
                    if ((entity.PatientMonitoringProgram.Integration.Value & 2) != 0 && entity is PERSONAL_TONOMETR_MEASURING)
                    {
                        var mld = M_LINE_DATA.GetInstance(true);
                        mld.ObjectEntity.Value = "AKUZ.PERSONAL_MEDICAL_DEVICE_MEASURING";
                        mld.ObjectId.Value = entity.PersonalMedicalDeviceMeasuringID.Value;
                        mld.Integration.Value = (int)M_LINE_DATA.IntType.REAL_TM;
                        process.Add(KernelSaveProcess.Create(mld));
                    }
                }
            }
        }

        private static readonly Locker<string> PIX_Locker = new Locker<string>();

        [Notify(typeof(AKUZ.Entities.MASS_SCREENING_DATA_ARCHIVE), OpenMode.Save)]
        private void MASS_SCREENING_DATA_ARCHIVE_Notify(Process process, MASS_SCREENING_DATA_ARCHIVE archive)
        {
            var entity = (AKUZ.Entities.MASS_SCREENING_DATA_ARCHIVE)archive;
            // The paths load every file's ambulance card, diagnostics and decision code before the
            // result and status are computed.
            entity.FetchAttributes = new PathsCollection()
                                {
                                    new Path(MASS_SCREENING_DATA_ARCHIVE.sicMassScreeningDataFiles,MASS_SCREENING_DATA_FILE.sipAmbulanceCard),
                                    new Path(MASS_SCREENING_DATA_ARCHIVE.sicMassScreeningDataFiles,MASS_SCREENING_DATA_FILE.sipPrgDiagnostics),
                                    new Path(MASS_SCREENING_DATA_ARCHIVE.sicMassScreeningDataFiles,MASS_SCREENING_DATA_FILE.sipPrgDiagnostics,PRG_DIAGNOSTICS.sipPrgDecision,ENUMS.siaCode)
                                };
            entity.Fetch(false);
            archive.SetResult();
            archive.SetProcessingStatus();
        }
        #endregion Medods

        #region Common

        /// <summary>
        /// Space and hyphen, used as split characters.
        /// </summary>
        private static readonly char[] separators =  { ' ', '-' };

        /// <summary>
        /// One bit per weekday: index 0 maps to 1 and index 6 to 64, so days combine into a single
        /// mask.
        /// </summary>
        private static int[] WeekDay = { 1, 2, 4, 8, 16, 32, 64 };

        #endregion Common

    }

}
