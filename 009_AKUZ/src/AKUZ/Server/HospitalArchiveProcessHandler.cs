/*
 * Handles the MedicalcardArchiveAcceptProcess request. It loads a MEDICALCARD_ARCHIVE_PREPARE
 * object with the patient, movement and event data of its movement links and stamps it with the
 * current user and time. It then builds one MEDICALCARD_ARCHIVE per link, each with an admission
 * division and a list of ward movements. GetProcessKeys registers the process name, and Prepare
 * routes it to the worker method. The prepare object and all new archives go through one combined
 * save, after which the archive keys are returned as an insert notification. One static lock
 * serializes the whole sequence.
 */
using PriteTra;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Server;
using PriteTra.Server.Delegates;
using PriteTra.Server.Holders;
using PriteTra.Server.Processing;
using PriteTra.Server.Security;
using System;
using System.Collections.Generic;
using System.Data;
using AKUZ.Entities;

namespace AKUZ.Server
{
    class HospitalArchiveProcessHandler : BaseHandler
    {
        /// <summary>
        /// Static, so it is shared by every handler instance. It is held for the whole accept run,
        /// from fetch through save to building the notification, so two runs in the same process
        /// never interleave.
        /// </summary>
        private static readonly object HospitalArchiveLock = new object();
        /// <summary>
        /// Adds the accept process name to the keys from the base handler, so that Prepare below is
        /// called for it.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("MedicalcardArchiveAcceptProcess"));
            return keys;
        }

        /// <summary>
        /// Requests with any other process name pass through without producing output.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "MedicalcardArchiveAcceptProcess")
            {
                MedicalcardArchiveProcessAccept(process, processOutput);
            }
        }

        /// <summary>
        /// Expects process.Object to be a MEDICALCARD_ARCHIVE_PREPARE; the cast throws
        /// InvalidCastException for any other object.
        /// </summary>
        private void MedicalcardArchiveProcessAccept(Process process, ProcessOutput processOutput)
        {
            MEDICALCARD_ARCHIVE_PREPARE mcap = (MEDICALCARD_ARCHIVE_PREPARE)process.Object;
            lock (HospitalArchiveLock)
            {
                // Each path below names one attribute that the loop reads through a movement link.
                // All of them are added before the single Fetch call at the end of this block.
                mcap.FetchAttributes.Add(new Path(
                    new ILexem[]
                        {
                            MEDICALCARD_ARCHIVE_PREPARE.sicMedicalcardArchiveMovementLinks,
                            MEDICALCARD_ARCHIVE_MOVEMENT_LINK.sipMovement,
                            MOVEMENT.sipEmergencyEvent,
                            EVENT_BASE.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.siaBirthday
                        }
                ));
                mcap.FetchAttributes.Add(new Path(
                    new ILexem[]
                        {
                            MEDICALCARD_ARCHIVE_PREPARE.sicMedicalcardArchiveMovementLinks,
                            MEDICALCARD_ARCHIVE_MOVEMENT_LINK.sipMovement,
                            MOVEMENT.sipEmergencyEvent,
                            EVENT_BASE.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.siaLastName
                        }
                ));
                mcap.FetchAttributes.Add(new Path(
                    new ILexem[]
                        {
                            MEDICALCARD_ARCHIVE_PREPARE.sicMedicalcardArchiveMovementLinks,
                            MEDICALCARD_ARCHIVE_MOVEMENT_LINK.sipMovement,
                            MOVEMENT.sipEmergencyEvent,
                            EVENT_BASE.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.siaFirstName
                        }
                ));
                mcap.FetchAttributes.Add(new Path(
                    new ILexem[]
                        {
                            MEDICALCARD_ARCHIVE_PREPARE.sicMedicalcardArchiveMovementLinks,
                            MEDICALCARD_ARCHIVE_MOVEMENT_LINK.sipMovement,
                            MOVEMENT.sipEmergencyEvent,
                            EVENT_BASE.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.siaFatherName
                        }
                ));
                // This path stops at the display name of the real address, which becomes the
                // archive's PatientAddress text.
                mcap.FetchAttributes.Add(new Path(
                    new ILexem[]
                        {
                            MEDICALCARD_ARCHIVE_PREPARE.sicMedicalcardArchiveMovementLinks,
                            MEDICALCARD_ARCHIVE_MOVEMENT_LINK.sipMovement,
                            MOVEMENT.sipEmergencyEvent,
                            EVENT_BASE.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sipAddressReal,
                            BaseObject.SSDisplayName
                        }
                ));
                mcap.FetchAttributes.Add(new Path(
                    new ILexem[]
                        {
                            MEDICALCARD_ARCHIVE_PREPARE.sicMedicalcardArchiveMovementLinks,
                            MEDICALCARD_ARCHIVE_MOVEMENT_LINK.sipMovement,
                            MOVEMENT.siaMovementDate
                        }
                ));
                mcap.FetchAttributes.Add(new Path(
                    new ILexem[]
                        {
                            MEDICALCARD_ARCHIVE_PREPARE.sicMedicalcardArchiveMovementLinks,
                            MEDICALCARD_ARCHIVE_MOVEMENT_LINK.sipMovement,
                            MOVEMENT.siaMedCardNumber
                    }
                ));
                // StepAs reads the movement as an AKUZ.CHILD_REGISTRATION. The value only matters
                // for movements of that type, which the loop checks again with an as cast.
                mcap.FetchAttributes.Add(new Path(
                    new ILexem[]
                        {
                            MEDICALCARD_ARCHIVE_PREPARE.sicMedicalcardArchiveMovementLinks,
                            MEDICALCARD_ARCHIVE_MOVEMENT_LINK.sipMovement,
                            new StepAs("AKUZ.CHILD_REGISTRATION"),
                            CHILD_REGISTRATION.sichChildNumber
                        }
                ));
                // The event close date loaded here becomes the archive's DateEnd.
                mcap.FetchAttributes.Add(new Path(
                    new ILexem[]
                        {
                            MEDICALCARD_ARCHIVE_PREPARE.sicMedicalcardArchiveMovementLinks,
                            MEDICALCARD_ARCHIVE_MOVEMENT_LINK.sipMovement,
                            MOVEMENT.sipEmergencyEvent,
                            EVENT_BASE.siaCloseDate
                        }
                ));
                mcap.Fetch();

                //Простановка признака принятия карты
                mcap.AcceptedByUser = (USERS)ParametersHolder.GetCurrentUserSt();
                // AcceptedByUser and AcceptionDateTime are set before SaveProcess.Create, and the
                // save only runs after the loop. These values and the archives are therefore
                // stored by the same Run call.
                mcap.AcceptionDateTime.Value = LocalConfiguration.GetDateTime();
                // This is the root save process; each archive's own save is attached to it below.
                Process saveProcess = SaveProcess.Create(mcap);

                //Создание сущности архивной медкарты
                List<MEDICALCARD_ARCHIVE> archives = new List<MEDICALCARD_ARCHIVE>();
                // One archive is built per link. With no links, the save writes only the prepare
                // object and the notification carries an empty key list.
                foreach (MEDICALCARD_ARCHIVE_MOVEMENT_LINK movementLink in mcap.MedicalcardArchiveMovementLinks)
                {
                    // A new archive instance is created by type name and filled from the fetched
                    // link data.
                    MEDICALCARD_ARCHIVE mca = (MEDICALCARD_ARCHIVE)BaseObject.GetInstance("AKUZ.MEDICALCARD_ARCHIVE");
                    mca.MedCardNumber.Value = movementLink.Movement.MedCardNumber.Value;
                    mca.PatientAddress.Value = movementLink.Movement.EmergencyEvent.AmbulanceCard.Patient.AddressReal.DisplayName;
                    mca.Birthday.Value = movementLink.Movement.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value;
                    mca.LastName.Value = movementLink.Movement.EmergencyEvent.AmbulanceCard.Patient.LastName.Value;
                    mca.FirstName.Value = movementLink.Movement.EmergencyEvent.AmbulanceCard.Patient.FirstName.Value;
                    mca.FatherName.Value = movementLink.Movement.EmergencyEvent.AmbulanceCard.Patient.FatherName.Value;
                    mca.DateBegin.Value = movementLink.Movement.MovementDate.Value;
                    // DateBegin is the movement date, and DateEnd is the close date of the
                    // emergency event that the movement belongs to.
                    mca.DateEnd.Value = movementLink.Movement.EmergencyEvent.CloseDate.Value;
                    mca.MedicalcardArchiveMovementLink = movementLink;
                    // Movements that are not a CHILD_REGISTRATION leave ChildNumber unset.
                    CHILD_REGISTRATION childRegistration = movementLink.Movement as CHILD_REGISTRATION;
                    if (childRegistration != null)
                    {
                        mca.ChildNumber.Value = childRegistration.ChildNumber.Value;
                    }

                    //Отделение приема
                    Query q = new Query("AKUZ.MOVEMENT_RESULT", new Criterion(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration), new BaseObjectOperand(movementLink.Movement))) { Top = 1 };
                    // With Top = 1 and ordering on DatOut, a single MOVEMENT_RESULT of this
                    // movement decides the admission division. The code expects at least one row,
                    // since it reads index 0 without a check.
                    q.AddLexemToOrderBy(MOVEMENT_RESULT.siaDatOut);
                    q.ReturnAttributes.Add(MOVEMENT_RESULT.sipDivision);
                    MOVEMENT_RESULT mr = (MOVEMENT_RESULT)q.Run()[0];
                    mca.Division = mr.Division;

                    //Создание отделений движения
                    q = new Query("AKUZ.LOCATION_PATIENT", new Criterion(new Path(LOCATION_PATIENT.sipPatient), new BaseObjectOperand(movementLink.Movement)));
                    // Location records are looked up by the movement object. The six paths preload
                    // the posting dates and divisions of the incoming and outgoing cards, both
                    // directly and for each interior record.
                    q.ReturnAttributes.Add(new Path(LOCATION_PATIENT.sipIncomingCard, MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate));
                    q.ReturnAttributes.Add(new Path(LOCATION_PATIENT.sipOutcomingCard, MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate));
                    q.ReturnAttributes.Add(new Path(LOCATION_PATIENT.sipOutcomingCard, MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipDivision));
                    q.ReturnAttributes.Add(new Path(LOCATION_PATIENT.sicLocationInteriors, LOCATION_INTERIOR.sipInteriorIncoming, MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate));
                    q.ReturnAttributes.Add(new Path(LOCATION_PATIENT.sicLocationInteriors, LOCATION_INTERIOR.sipInteriorOutcoming, MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate));
                    q.ReturnAttributes.Add(new Path(LOCATION_PATIENT.sicLocationInteriors, LOCATION_INTERIOR.sipInteriorOutcoming, MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipDivision));
                    // Each LOCATION_PATIENT gives one archive movement from its incoming and
                    // outgoing cards, plus one per LOCATION_INTERIOR. For example, two location
                    // rows with one interior each give four entries.
                    foreach (LOCATION_PATIENT lp in q.Run())
                    {                        
                        MEDICALCARD_ARCHIVE_MOVEMENT mcam = (MEDICALCARD_ARCHIVE_MOVEMENT)BaseObject.GetInstance("AKUZ.MEDICALCARD_ARCHIVE_MOVEMENT");
                        mcam.DateBegin.Value = lp.IncomingCard.MovementsDivision.MovementsLpu.PostingDate.Value;
                        mcam.DateEnd.Value = lp.OutcomingCard.MovementsDivision.MovementsLpu.PostingDate.Value;
                        // The division is taken from the outgoing card, not the incoming one; the
                        // same holds for interior records below.
                        mcam.Division = lp.OutcomingCard.MovementsDivision.Division;
                        mca.MedicalcardArchiveMovements.Add(mcam);

                        foreach (LOCATION_INTERIOR li in lp.LocationInteriors)
                        {
                            mcam = (MEDICALCARD_ARCHIVE_MOVEMENT)BaseObject.GetInstance("AKUZ.MEDICALCARD_ARCHIVE_MOVEMENT");
                            mcam.DateBegin.Value = li.InteriorIncoming.MovementsDivision.MovementsLpu.PostingDate.Value;
                            mcam.DateEnd.Value = li.InteriorOutcoming.MovementsDivision.MovementsLpu.PostingDate.Value;
                            mcam.Division = li.InteriorOutcoming.MovementsDivision.Division;
                            mca.MedicalcardArchiveMovements.Add(mcam);
                        }
                    }

                    // The archive's save is attached to the root save rather than run here. The
                    // archive is also kept in archives so its key can be read once everything is
                    // saved.
                    saveProcess.Add(SaveProcess.Create(mca));
                    archives.Add(mca);
                }
                // This one Run stores the accepted prepare object and all archives with their
                // movements.
                saveProcess.Run();

                //Нотификация
                IValueAttributeDescription key = ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.MEDICALCARD_ARCHIVE").PrimaryKey;
                KernelObject ko = new KernelObject(key);
                foreach (MEDICALCARD_ARCHIVE archive in archives)
                {
                    ko.Add(archive.PrimaryKey);
                }
                KernelObjects kos = new KernelObjects { { key.Owner.Name, ko } };
                // Packs the keys of all saved archives under KERNEL_INSERT for
                // NotifyObjectsChangedProcess.
                KernelProcess notifyKernel = new KernelProcess { { BaseObjectProcess.KERNEL_INSERT, kos } };
                Process notifyProcess = NotifyObjectsChangedProcess.Create(notifyKernel);
                // The notification is returned through processOutput, keyed by itself, instead of
                // being run here.
                processOutput[notifyProcess] = notifyProcess;
            }
        }
    }
}
