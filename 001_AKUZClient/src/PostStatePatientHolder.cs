/*
 * Two client-side processes are answered here without going to the server. The first returns a
 * per-post summary object, cached by date, post ID and profile. The second queries monitored
 * pregnancy records and returns their medical record IDs. PolyclinicPostCondenseInfo loads a post
 * with its division and state-post links, and keeps the state IDs active on the date for the
 * requested profile. Its two criteria methods turn those state IDs into query conditions. The
 * cache is dropped whenever GetProcessKeys runs, so each registration of process keys starts from
 * an empty cache.
 */
using System;
using System.Collections.Generic;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;

using VCLib.Diagnostics;
using VCLib.Common;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Холдер работы с пациентами на участке (фиксированный список)
    /// </summary>
    internal class PostStatePatientHolder : HolderBase
    {
        public PostStatePatientHolder()
        {
            Description = "Холдер работы с пациентами на участке";
        }
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "PostStatePatientHolder");
        /// <summary>
        /// Cache of summary objects keyed by date, post ID and profile; it stays null until the
        /// first GetCachedPolyclinicPostCondenseInfo request and is reset to null in
        /// GetProcessKeys.
        /// </summary>
        Dictionary<DictKey, PolyclinicPostCondenseInfo> cachedPolyclinicPostCondenseInfo;
        public override List<ProcessKey> GetProcessKeys()
        {
            // Clearing the cache here means the next GetCachedPolyclinicPostCondenseInfo request
            // after a key registration rebuilds its entry from the database.
            cachedPolyclinicPostCondenseInfo = null;
            List<ProcessKey> list = base.GetProcessKeys();
            list.Add(new ProcessKey("GetCachedPolyclinicPostCondenseInfo", null));
            list.Add(new ProcessKey("GetMonitoredPregnantPatients", null)); 
            return list;
        }
        
        /// <summary>
        /// Delegates to the base implementation, so hashing behaviour is unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "GetCachedPolyclinicPostCondenseInfo":
                    // The result is produced below from the cache or fresh queries, with
                    // SendOnServer switched off.
                    process.SendOnServer = false;
                    // These unboxing casts throw if the process object or CurrentDate is absent or
                    // of another type.
                    int postID = (int)process.Object;
                    DateTime currentDate = (DateTime)process.GetParameterValue("CurrentDate");
  
                    // Regenerate is optional; null is treated the same as false.
                    bool? arg = (bool?)process.GetParameterValue("Regenerate");
                    int profile = 1;
                    string flag = (string)process.GetParameterValue("Context");
                    // The two obstetrics contexts select profile 32; every other context,
                    // including a null one, falls to profile 1.
                    switch (flag)
                    {
                        case "DistrictDoctorPolyclinicWorkspace":
                        case "NursePolyclinicWorkspace":
                            profile = 1;
                            break;
                        case "ObstetricsPolyclinicWorkspace":
                        case "ObstetricsPolyclinicNurseWorkspace":
                            profile = 32;
                            break;
                        default:
                            profile = 1;
                            break;
                    }
                    DictKey key = new DictKey() { DateTime = currentDate, PostID = postID, Profile = profile };
                    // Three cases: with no cache yet, a dictionary is created with this entry;
                    // with an existing entry, it is rebuilt only when needed; with no entry, one
                    // is added. A second call for the same post, date and profile with Regenerate
                    // unset reuses the earlier object.
                    if (cachedPolyclinicPostCondenseInfo == null)
                    {
                        cachedPolyclinicPostCondenseInfo = new Dictionary<DictKey, PolyclinicPostCondenseInfo>();
                        cachedPolyclinicPostCondenseInfo.Add(key, new PolyclinicPostCondenseInfo(postID, currentDate, profile));
                    }
                    else
                    {
                        if (cachedPolyclinicPostCondenseInfo.ContainsKey(key))
                        {
                            // An entry is rebuilt when Regenerate is true, when its CurrentPost is
                            // null, or when the loaded post's resource ID differs from the
                            // request. CurrentPost is null when the constructor found no post, so
                            // such entries are queried again on every request.
                            if ((arg != null && (bool)arg) || cachedPolyclinicPostCondenseInfo[key].CurrentPost == null || cachedPolyclinicPostCondenseInfo[key].CurrentPost.ResourceID.Value != postID)
                            {
                                cachedPolyclinicPostCondenseInfo.Remove(key);
                                cachedPolyclinicPostCondenseInfo.Add(key, new PolyclinicPostCondenseInfo(postID, currentDate, profile));
                            }
                        }
                        else
                        {
                            cachedPolyclinicPostCondenseInfo.Add(key, new PolyclinicPostCondenseInfo(postID, currentDate, profile));
                        }
                    }

                    PolyclinicPostCondenseInfo pdtm;

                    if (cachedPolyclinicPostCondenseInfo.TryGetValue(key, out pdtm))
                        processOutput["PolyclinicPostCondenseInfo"] = pdtm;
                    else
                        processOutput["PolyclinicPostCondenseInfo"] = null;
                    break;
                case "GetMonitoredPregnantPatients":
                    process.SendOnServer = false;

                    // CurrentDate and the optional LpuID and postID are read from the parameters;
                    // either ID may be null.
                    currentDate = (DateTime)process.GetParameterValue("CurrentDate");
                    Guid? lpuID = (Guid?)process.GetParameterValue("LpuID");
                    int? postId = (int?)process.GetParameterValue("postID");

                    processOutput["MonitoredPregnantPatients"] = GetMonitoredPregnantPatients(currentDate, postId, lpuID);
                    break;
            }
        }

        //!! индикатор беременных для амбулаторного участка или отделения
        private List<Guid> GetMonitoredPregnantPatients(DateTime currentDate, int? postID, Guid? lpuID)
        {
            List<Guid> list = new List<Guid>();
            Query query = new Query("AKUZ.MONITORED_PREGNANT_RECORDS");
            {
                Criteria rowc;
                {
                    Criteria c = new Criteria();
                    {
                        Criteria c2 = new Criteria(ConditionType.Or);
                        c2.Add(new Criterion(
                            new Path(MONITORED_PREGNANT_RECORDS.sipPregnantDispanserisation, DISPANSERISATION_INIT.silDispanserisationEnd), new ConstOperand(null)));
                        c2.Add(new Criterion(new Path(MONITORED_PREGNANT_RECORDS.sipPregnantDispanserisation, DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate),
                            new ConstOperand(currentDate.AddDays(-42)), CriterionOperator.Greater));
                        c.Add(c2);
                    }
                    {
                        Criteria c2 = new Criteria(ConditionType.Or);
                        c2.Add(new Criterion(new Path(MONITORED_PREGNANT_RECORDS.siaDateOut), new ConstOperand(null)));
                        c2.Add(new Criterion(new Path(MONITORED_PREGNANT_RECORDS.siaDateOut),
                            new ConstOperand(currentDate.AddDays(-1)), CriterionOperator.Greater));
                        c.Add(c2);
                    }
                    rowc = c;
                }
                // An LPU ID takes precedence and the post ID is then ignored; with neither given,
                // no location filter is added and matching records from every LPU and post are
                // returned.
                if (lpuID != null && lpuID.HasValue)
                {
                    rowc.Add(new Criterion(
                        new Path(MONITORED_PREGNANT_RECORDS.sipPregnantDispanserisation, DISPANSERISATION_INIT.sipLpuMain, LPU_MAIN.siaLpuID), new ConstOperand(lpuID)));
                }
                else
                {
                    if (postID != null && postID.HasValue)
                        rowc.Add(new Criterion(
                            new Path(MONITORED_PREGNANT_RECORDS.sipPregnantDispanserisation, DISPANSERISATION_INIT.sipAttendingPost), new ConstOperand(postID)));
                }
                query.Condition = rowc;
            }
            // Only the medical record ID is requested, and each returned row adds exactly one ID
            // to the list, so duplicates from several records are kept.
            query.ReturnAttributes = new PathsCollection() { 
                new Path(MONITORED_PREGNANT_RECORDS.sipPregnantDispanserisation, MEDICAL_RECORD.siaMedicalRecordID) 
            };
            foreach (MONITORED_PREGNANT_RECORDS item in query.Run())
            {
                list.Add(item.PregnantDispanserisation.MedicalRecordID.Value);
            }

            return list;
        }
    }
      
    /// <summary>
    /// Реккорд врачебного участка (поликлиническое отделение)
    /// </summary>
    public class PolyclinicPostCondenseInfo
    {
        //квалификация		
        public POST CurrentPost;
        /// <summary>
        /// Post found as the division's own post, read through the post's division.
        /// </summary>
        public POST DivisionHeader;
        /// <summary>
        /// IDs of the states whose state-post link covers the constructor's date and whose profile
        /// equals the requested one; null if no post was found.
        /// </summary>
        public List<Guid> CurrentStates;
        /// <summary>
        /// Profile used both for state selection and, in the criteria methods, to choose between
        /// card-state and registration-based filtering.
        /// </summary>
        public int Profile;

        //!! библиотека Пациенты				
        public List<Guid> PatientsCardsID;

        /// <summary>
        /// Loads the single post whose resource ID equals postID, together with its division post,
        /// its LPU ID through the branch, and the profile and date range of each state-post link.
        /// When no row comes back, the constructor returns early and every field keeps its default:
        /// CurrentPost and CurrentStates stay null and Profile stays 0.
        /// </summary>
        public PolyclinicPostCondenseInfo(int postID, DateTime currentDate, int profile)
        {
            Query query = new Query("AKUZ.POST");
            query.Condition = new Criterion((new Path(RESOURCE.siaResourceID)), (new ConstOperand(postID)));
            query.Top = 1;
            query.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipPost));
            query.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID));
            query.ReturnAttributes.Add(new Path(RESOURCE.sicStatePosts, STATE_POST.sipState, STATE.sichStateProfile));
            query.ReturnAttributes.Add(new Path(RESOURCE.sicStatePosts, STATE_POST.siaDateBegin));
            query.ReturnAttributes.Add(new Path(RESOURCE.sicStatePosts, STATE_POST.siaDateEnd));
            var result = query.Run();
            if (result.Count == 0) return;
            this.CurrentPost = result[0] as POST;
            // Division.Post is available because the division path was requested as a return
            // attribute above.
            this.DivisionHeader = this.CurrentPost.Division.Post;

            //квалификация			
            this.CurrentStates = new List<Guid>();
            Profile = profile;
            foreach (STATE_POST sp in this.CurrentPost.StatePosts)
            {
                // Both ends of the range are inclusive and an open end counts as still active: a
                // link from 1 January to 31 January is kept for 31 January but not for 1 February.
                if (sp.DateBegin.Value <= currentDate && (sp.DateEnd.IsNull || sp.DateEnd.Value >= currentDate))
                {
                    if (sp.State.StateProfile.Value == profile)
                    {
                        CurrentStates.Add(sp.State.StateID.Value);
                    }
                }
            }

            // Starts empty; nothing in this constructor fills it.
            PatientsCardsID = new List<Guid>();
        }


        /// <summary>
        /// With no date given, the local configuration's current date is used. For profiles 1 and 2
        /// the card's own state must be one of CurrentStates. Any other profile requires the card's
        /// LPU to match the post's LPU, and the patient's registration for that date and profile
        /// must have a state among CurrentStates.
        /// </summary>
        public Criteria PregnantsRegistrationCriteria(DateTime? currentDate = null)
        {
            // текущая дата
            if (!currentDate.HasValue)
                currentDate = AKUZ.Entities.LocalConfiguration.GetDateTime();

            Criteria condition = new Criteria();
            // С учетом поиска по статусу зависит отображение данных
            if (Profile != 1 && Profile != 2)
            {
                condition.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(CurrentPost.Division.Branch.LpuMain)));

                // The Registration step receives currentDate and Profile as arguments, so the
                // registration checked depends on both values.
                condition.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, new StepString("Registration", new LexemList { new ConstOperand(currentDate), new ConstOperand(Profile) }),
                    REGISTRATION.sipState, STATE.siaStateID), new ConstOperand(CurrentStates), CriterionOperator.In));
            }
            else
                condition.Add(new Criterion(new Path(AMBULANCE_CARD.sipState, STATE.siaStateID), new ConstOperand(CurrentStates), CriterionOperator.In));

            return condition;
        }

        /// <summary>
        /// Определение условий отбора карточек 
        /// </summary>
        public Criteria AmbulanceCardRegistrationCriteria(DateTime? currentDate = null, Path prevpath = null)
        {
            // текущая дата
            if (!currentDate.HasValue)
                currentDate = LocalConfiguration.GetDateTime();

            // префикс пути
            if (prevpath == null)
                prevpath = new Path();

            var condition = new Criteria();

            // С учетом поиска по статусу зависит отображение данных
            if (Profile != 1 && Profile != 2)
            {
                // CurrentPost is dereferenced here, so this branch throws a NullReferenceException
                // for an object whose post was not found.
                condition.Add(new Criterion(new Path(prevpath, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(CurrentPost.Division.Branch.LpuMain)));

                condition.Add(new Criterion(new Path(prevpath, AMBULANCE_CARD.sipPatient, new StepString("Registration", new LexemList { new ConstOperand(currentDate), new ConstOperand(Profile) }), REGISTRATION.sipState, STATE.siaStateID),
                    new ConstOperand(CurrentStates), CriterionOperator.In));

                // действующий
                condition.Add(new Criterion(new Path(prevpath, AMBULANCE_CARD.sipPatient, new StepString("Registration", new LexemList { new ConstOperand(currentDate), new ConstOperand(Profile) }), REGISTRATION.sichStatus),
                   new ConstOperand(1)));

                // верифицированный
                condition.Add(new Criterion(new Path(prevpath, AMBULANCE_CARD.sipPatient, new StepString("Registration", new LexemList { new ConstOperand(currentDate), new ConstOperand(Profile) }), REGISTRATION.sichAttachmentStatus), new ConstOperand(0), CriterionOperator.Equal));

                // Регистрация на дату currentDate еще не отменена или в состоянии на обработке
                Criteria cond = new Criteria(ConditionType.Or);
                // The Or group's first branch compares the cancellation link with an
                // AKUZ.REGISTRATION_CANCEL operand built from nulls. The second branch compares
                // the cancellation's status with choice value 2 of REGISTRATION_CANCEL.Status,
                // passing an extra true flag.
                cond.Add(new Criterion(new Path(prevpath, AMBULANCE_CARD.sipPatient, new StepString("Registration", new LexemList { new ConstOperand(currentDate), new ConstOperand(Profile) }), REGISTRATION.silRegistrationCancel), new BaseObjectOperand("AKUZ.REGISTRATION_CANCEL", null, null)));
                cond.Add(new Criterion(new Path(prevpath, AMBULANCE_CARD.sipPatient, new StepString("Registration", new LexemList { new ConstOperand(currentDate), new ConstOperand(Profile) }), REGISTRATION.silRegistrationCancel,REGISTRATION_CANCEL.sichStatus), 
                    new ChoiceOperand(2, "AKUZ.REGISTRATION_CANCEL", "Status"),true));
                condition.Add(cond);
            }
            else
                condition.Add(new Criterion(new Path(prevpath, AMBULANCE_CARD.sipState, STATE.siaStateID), new ConstOperand(CurrentStates), CriterionOperator.In));

            return condition;
        }
    }
}
