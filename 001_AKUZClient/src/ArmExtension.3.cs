/*
 * Static helpers on the partial ArmExtension class that pick one related record from an entity's
 * collections: the reanimation card active at a moment, whether a division card has a matching
 * arrival card, the card a patient came from, an examination type for a workspace, and the newest
 * or first examination tied to a post. Most methods first replace the entity's FetchAttributes
 * with only the paths they read and call Fetch, so the collections they loop over are loaded.
 * GetActualReanimationCard and NextCardIsAlready restore the caller's paths afterwards; the other
 * methods leave their narrow path set on the entity. The movement-based examination lookups fall
 * back to private AMBULANCE_EVENT overloads when the movement is null.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Events;
using PriteTra.Entities;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.WinForms;

namespace AKUZ.Client
{
    public partial class ArmExtension
    {
        /// <summary>
        /// Returns the reanimation card that covers currentDateTime, or null for a null card or no
        /// match. A card matches when DateIn is on or before the calendar date, planned DateOut is
        /// null or on or after that date, and RealDateOut is null or at or after the exact moment.
        /// Example: a card with DateIn yesterday, DateOut null and RealDateOut today at 10:00
        /// matches at 09:00 but not at 11:00. Pass isFetch false only when the card's reanimation
        /// cards are already loaded with these four dates.
        /// </summary>
        public static MOVEMENTS_DIVISION_REANIMATION_CARD GetActualReanimationCard(MOVEMENTS_DIVISION_CARD card, DateTime currentDateTime, bool isFetch = true)
        {
            MOVEMENTS_DIVISION_REANIMATION_CARD scrum = null;
            if (card != null)
            {
                if (isFetch)
                {
                    // The caller's fetch paths are saved and put back after the narrow fetch, so
                    // later fetches of the same card still load what the caller configured.
                    PathsCollection oldPaths = card.FetchAttributes;
                    card.FetchAttributes = new PathsCollection();
                    card.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
                    card.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn));
                    card.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
                    card.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut));
                    card.Fetch(false);
                    card.FetchAttributes = oldPaths;
                }

                // The loop does not stop at the first match, so if several cards qualify, the one
                // last in collection order is returned.
                foreach (MOVEMENTS_DIVISION_REANIMATION_CARD scrum2 in card.MovementsDivisionReanimationCards)
                {
                    if (scrum2.DateIn.Value <= currentDateTime.Date)
                        if (scrum2.DateOut.IsNull || scrum2.DateOut.Value >= currentDateTime.Date)
                            if (scrum2.RealDateOut.IsNull || scrum2.RealDateOut.Value >= currentDateTime)
                                scrum = scrum2;
                }
            }
            return scrum;
        }
        /// <summary>
        /// Returns true when the movement already has a division card that starts exactly when this
        /// card ended and lies in this card's DivisionTo, meaning the transfer out already has its
        /// arrival card. A card with no RealDateOut returns false. The card is dereferenced at
        /// once, so it must not be null.
        /// </summary>
        public static bool NextCardIsAlready(MOVEMENTS_DIVISION_CARD card)
        {
            PathsCollection oldPaths = card.FetchAttributes;
            card.FetchAttributes = new PathsCollection();
            card.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivisionTo));
            card.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            // Going through Movement loads each sibling card's Division and RealDateIn in the same
            // fetch, which the loop below compares.
            card.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision));
            card.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            card.Fetch(false,true);
            card.FetchAttributes = oldPaths;

            if (card.RealDateOut.IsNull)
                return false;

            // Timestamps must be exactly equal. Example: a card that left at 14:30 for division X
            // matches a sibling in X with RealDateIn 14:30, but not one with 14:31.
            foreach (MOVEMENTS_DIVISION_CARD searchingCard in card.Movement.MovementsDivisionCards)
                if (card.RealDateOut.Value == searchingCard.RealDateIn.Value && card.DivisionTo == searchingCard.Division)
                    return true;
            return false;
        }
        /// <summary>
        /// Finds the card the patient was moved from: a card in actualCard.DivisionFrom whose
        /// DivisionTo is actualCard.Division and that has a RealDateOut. Returns null when
        /// DivisionFrom or RealDateIn is missing or nothing is found. An unsaved (IsNew) card is
        /// neither refetched nor filtered by medical episode, so its in-memory values are used as
        /// they are.
        /// </summary>
        public static MOVEMENTS_DIVISION_CARD GetPreviusMovementDivisionCard(MOVEMENTS_DIVISION_CARD actualCard)
        {
            if (!actualCard.IsNew)
            {
                // The new path set is not restored, so the card keeps only these three paths after
                // the call.
                actualCard.FetchAttributes = new PathsCollection();
                actualCard.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sipDivision);
                actualCard.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sipDivisionFrom);
                actualCard.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.siaRealDateIn);
                actualCard.Fetch(false);
            }

            if (actualCard.DivisionFrom == null || actualCard.RealDateIn.IsNull)
                return null;

            // Only RealDateOut is requested from the server because it is the only attribute the
            // selection below reads.
            Query query = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");
            query.ReturnAttributes.Add(MOVEMENTS_DIVISION_CARD.siaRealDateOut);
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(MOVEMENTS_DIVISION_CARD.sipDivisionTo, new BaseObjectOperand(actualCard.Division)));
            criteria.Add(new Criterion(MOVEMENTS_DIVISION_CARD.sipDivision, new BaseObjectOperand(actualCard.DivisionFrom)));
            criteria.Add(new Criterion(MOVEMENTS_DIVISION_CARD.siaRealDateOut, new ConstOperand(null), true));
            if (!actualCard.IsNew)
                criteria.Add(new Criterion(MEDICAL_EPISODE.siaMedicalEpisodeID, new ConstOperand(actualCard.MedicalEpisodeID.Value), true));
            query.Condition = criteria;
            QueryResult cards = query.Run();

            cards.Sort(new LexemList(MOVEMENTS_DIVISION_CARD.siaRealDateOut));

            if (cards.Count == 0)
                return null;
            // A single result is returned without comparing its RealDateOut with
            // actualCard.RealDateIn.
            if(cards.Count==1)
                return cards[0] as MOVEMENTS_DIVISION_CARD;
            MOVEMENTS_DIVISION_CARD result = null;
            // A card whose RealDateOut equals the arrival time is returned at once. Otherwise the
            // latest RealDateOut strictly before arrival wins. Example: arrival 12:00 with
            // candidates leaving at 09:00, 11:00 and 13:00 gives the 11:00 card; if every
            // candidate leaves after 12:00, the result is null.
            foreach (MOVEMENTS_DIVISION_CARD searchingCard in cards)
            {
                if (searchingCard.RealDateOut.Value == actualCard.RealDateIn.Value)
                    return searchingCard;
                if (searchingCard.RealDateOut.Value < actualCard.RealDateIn.Value)
                {
                    if (result == null)
                        result = searchingCard;
                    else if (searchingCard.RealDateOut.Value > result.RealDateOut.Value)
                        result = searchingCard;
                }
            }
            return result;
        }

        /// <summary>
        /// Maps the workspace context to a type code and stores it in recommended, which defaults
        /// to 4 for any unlisted context. It then queries MEDICAL_EXAMINATION_TYPES with that code
        /// for LocalConfiguration.LpuMain and assigns the first type whose rule passes to
        /// examination.MedicalExaminationTypes. The code is returned whether or not a type was
        /// assigned.
        /// </summary>
        public static int GetMedicalExaminationType(MEDICAL_EXAMINATION examination,string context,bool isTreatingDoctor=false)
        {
            examination.FetchAttributes = new PathsCollection();

            // Loads the division's own post through the examination's post, so the comparison in
            // the doctor-post branch has data to compare.
            examination.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipPost));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sipMedicalExaminationTypes));

            examination.Fetch(false);
            int recommended=4;
            switch (context)
            {
                case "ReceptionWorkSpace":
                    //Пост ответственного дежурного врача приемного отделения
                    recommended = 2;
                    break;
                case "ConsultantWorkSpace":
                    //Пост врача дежурного консультанта
                    recommended = 8;
                    break;
                case "AnesthetistWorkSpace":
                case "DoctorReanimationWorkSpace":
                case "DivisionDoctorWorkSpace":
                // These contexts share one rule. If isTreatingDoctor is false and the
                // examination's post is its division's own post, the code is 6. Otherwise it is 4
                // for a DOCTOR_WARD_EXAMINATION and 1 for anything else.
                case "DivisionHeaderWorkSpace":
                    //Посты лечащего врача, зав/отд, анестезиолога, врача реанимации, дежурного врача отделения
                    if (!isTreatingDoctor && examination.Post.Equals((examination.Post as RESOURCE).Division.Post))
                        recommended = 6;
                    else
                        if (examination is DOCTOR_WARD_EXAMINATION)
                        recommended = 4;
                    else
                        recommended = 1;
                    break;
                case "СonsultativPoliclinicWorkSpace":
                case "NurseСonsultativPoliclinicWorkSpace":
                case "DiagnosticDoctorPolyclinicWorkspace":
                case "SpecialistDoctorPolyclinicWorkspace":
                case "DistrictDoctorPolyclinicWorkspace":
                case "NursePolyclinicWorkspace":
                case "ObstetricsPolyclinicWorkspace":
                case "ObstetricsPolyclinicNurseWorkspace":
                    //Посты поликлиники
                    recommended = 0;
                    break;
                case "DutyDoctorWorkSpace":
                    //Пост дежурного врача
                    recommended = 7;
                    break;
            }
            Query query = new Query("AKUZ.MEDICAL_EXAMINATION_TYPES");
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(MEDICAL_EXAMINATION_TYPES.sichMedicalExaminationType), new ConstOperand(recommended)));
            criteria.Add(new Criterion(new Path(MEDICAL_EXAMINATION_TYPES.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            query.Condition = criteria;
            
            query.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_TYPES.siaLexem));

            // Types are tried in query order. A type with an empty Lexem is accepted at once.
            // Otherwise its XML rule is parsed, the examination is refetched with exactly the
            // attributes the rule needs, and the rule is evaluated. If no type passes,
            // MedicalExaminationTypes is left as it was.
            foreach (MEDICAL_EXAMINATION_TYPES type in query.Run())
            {
                if (!type.Lexem.IsNull)
                {
                    ILexem rule = LexemProcessor.ParseXml(type.Lexem.Value);
                    // FetchAttributes is rebuilt for each rule, so after the loop the examination
                    // keeps only the last rule's attributes.
                    examination.FetchAttributes = new PathsCollection();
                    examination.FetchAttributes.Add(PriteTra.Expression.LexemProcessor.GetRequiredAttributes(rule));
                    examination.Fetch(false);
                    if (!Convert.ToBoolean(rule.Evaluate(examination, null)))
                        continue;
                }
                examination.MedicalExaminationTypes = type;
                break;
            }
            return recommended;
        }

        /// <summary>
        /// Scans the movement's examinations, limited to those on post when needYours is true. With
        /// needFirst, the first MEDICAL_EXAMINATION_MAIN met in collection order is returned even
        /// if a later plain examination exists. Otherwise the latest by ExaminationTime is kept. A
        /// candidate with a null time never replaces another, and a null-time first pick is never
        /// replaced. Example: times 09:00, null and 11:00 give the 11:00 examination.
        /// </summary>
        public static MEDICAL_EXAMINATION GetExamination(MOVEMENT movement, POST post, bool needFirst = false, bool needYours = true,bool needFetch=true, AMBULANCE_EVENT ambulanceEvent = null)
        {
            if (movement != null)
            {
                MEDICAL_EXAMINATION examination = null;
                // Pass needFetch false to skip the server round trip when the examinations' post
                // and time are already loaded.
                if (needFetch)
                {
                    movement.FetchAttributes = new PathsCollection();

                        // осмотрa на самый первый осмотр (лечащего) и на последний его основной осмотр
                        movement.FetchAttributes.Add(new Path(MOVEMENT.sicMedicalExaminations, MEDICAL_RECORD.sipPost));
                        movement.FetchAttributes.Add(new Path(MOVEMENT.sicMedicalExaminations, MEDICAL_EXAMINATION.siaExaminationTime));

                        movement.Fetch(false,true);
                }

                foreach (MEDICAL_EXAMINATION searchingExamination in movement.MedicalExaminations)
                {
                    if (!needYours || BaseObject.Equals(searchingExamination.Post, post))
                    {
                        if (needFirst && searchingExamination is MEDICAL_EXAMINATION_MAIN)
                        {
                            examination = searchingExamination as MEDICAL_EXAMINATION;
                            break;
                        }

                        if (examination == null)
                            examination = searchingExamination;
                        else
                        {
                                if(!examination.ExaminationTime.IsNull && !searchingExamination.ExaminationTime.IsNull && 
                                    examination.ExaminationTime.Value < searchingExamination.ExaminationTime.Value)
                                    examination = searchingExamination;
                        }
                    }
                }
                return examination;
            }
            else if (ambulanceEvent != null)
                return GetExamination(ambulanceEvent, post, needFirst, needYours, needFetch);
            return null;
        }
        /// <summary>
        /// Applies the same selection as the movement overload to an ambulance event's
        /// examinations, fetching post and time first when needFetch is true.
        /// </summary>
        private static MEDICAL_EXAMINATION GetExamination(AMBULANCE_EVENT ambulanceEvent, POST post, bool needFirst = false, bool needYours = true,bool needFetch=true)
        {
            MEDICAL_EXAMINATION examination = null;
            if (needFetch)
            {
                ambulanceEvent.FetchAttributes = new PathsCollection();
                ambulanceEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations, MEDICAL_RECORD.sipPost));
                ambulanceEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations, MEDICAL_EXAMINATION.siaExaminationTime));
                ambulanceEvent.Fetch(false,true);
            }

            foreach (MEDICAL_EXAMINATION searchingExamination in ambulanceEvent.MedicalExaminations)
            {
                if (!needYours || BaseObject.Equals(searchingExamination.Post, post))
                {
                    if (needFirst && searchingExamination is MEDICAL_EXAMINATION_MAIN)
                    {
                        examination = searchingExamination;
                        break;
                    }

                    if (examination == null)
                        examination = searchingExamination;
                    else
                    {
                            if (!examination.ExaminationTime.IsNull && !searchingExamination.ExaminationTime.IsNull &&
                                examination.ExaminationTime.Value < searchingExamination.ExaminationTime.Value)
                                examination = searchingExamination;
                    }
                }
            }
            return examination;
        }
        /// <summary>
        /// Returns the latest examination on the calendar day of date. Its moment is
        /// ExaminationDate plus ExaminationTime, or plus RecordTime when no time is set. An
        /// examination counts if its post equals post. If the posts differ, it still counts when
        /// its type is 3, 5 or 11 and its post's division's post equals post. Example: examinations
        /// at 08:00 and 15:30 on that day and one at 17:00 the day before give the 15:30 one.
        /// </summary>
        public static MEDICAL_EXAMINATION GetLastTodayExamination(MOVEMENT movement, POST post,DateTime date,AMBULANCE_EVENT ambulanceEvent=null)
        {
            if (movement != null)
            {
                MEDICAL_EXAMINATION examination = null;
                movement.FetchAttributes = new PathsCollection();

                movement.FetchAttributes.Add(new Path(MOVEMENT.sicMedicalExaminations, MEDICAL_RECORD.siaRecordTime));
                movement.FetchAttributes.Add(new Path(MOVEMENT.sicMedicalExaminations, MEDICAL_EXAMINATION.siaExaminationDate));
                movement.FetchAttributes.Add(new Path(MOVEMENT.sicMedicalExaminations, MEDICAL_EXAMINATION.siaExaminationTime));
                movement.FetchAttributes.Add(new Path(MOVEMENT.sicMedicalExaminations, MEDICAL_EXAMINATION.sichMedicalExaminationType));
                // Loads each examination's division post for the type 3, 5 or 11 branch below.
                movement.FetchAttributes.Add(new Path(MOVEMENT.sicMedicalExaminations, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipPost));

                movement.Fetch(false,true);

                // The running best starts at midnight and the comparison is strict, so an
                // examination timed exactly 00:00 is never chosen.
                DateTime resultDateTime = date.Date;
                foreach (BaseObject searching in movement.MedicalExaminations)
                {
                    MEDICAL_EXAMINATION searchingExamination = searching as MEDICAL_EXAMINATION;
                    if (searchingExamination != null)
                    {
                        DateTime searchingDate = searchingExamination.ExaminationDate.Value.Date;
                        if (!searchingExamination.ExaminationTime.IsNull)
                            searchingDate += searchingExamination.ExaminationTime.Value.TimeOfDay;
                        else searchingDate += searchingExamination.RecordTime.Value.TimeOfDay;
                            if (BaseObject.Equals(searchingExamination.Post, post))
                            {
                                if (searchingDate.Date == date.Date && searchingDate > resultDateTime)
                                {
                                    resultDateTime = searchingDate;
                                    examination = searchingExamination;
                                }
                            }
                            else if (searchingExamination.MedicalExaminationType.Value == 3 ||
                                searchingExamination.MedicalExaminationType.Value == 5 ||
                                searchingExamination.MedicalExaminationType.Value == 11)
                            {
                                if (((searchingExamination.Post as RESOURCE).Division != null) &&
                                    (searchingExamination.Post as RESOURCE).Division.Post != null &&
                                    BaseObject.Equals((searchingExamination.Post as RESOURCE).Division.Post, post))
                                {
                                    if (searchingDate.Date == date.Date && searchingDate > resultDateTime)
                                    {
                                        resultDateTime = searchingDate;
                                        examination = searchingExamination;
                                    }
                                }
                            }
                    }
                }
                return examination;
            }
            else if (ambulanceEvent != null)
                return GetLastTodayExamination(ambulanceEvent, post, date);
            return null;
        }
        /// <summary>
        /// Applies the same day, post and type rules as the movement overload, using the ambulance
        /// event's examinations.
        /// </summary>
        private static MEDICAL_EXAMINATION GetLastTodayExamination(AMBULANCE_EVENT ambulanceEvent, POST post,DateTime date)
        {
            MEDICAL_EXAMINATION examination = null;
            ambulanceEvent.FetchAttributes = new PathsCollection();
            ambulanceEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations, MEDICAL_RECORD.siaRecordTime));
            ambulanceEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations, MEDICAL_EXAMINATION.siaExaminationDate));
            ambulanceEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations, MEDICAL_EXAMINATION.siaExaminationTime));
            ambulanceEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations, MEDICAL_EXAMINATION.sichMedicalExaminationType));
            ambulanceEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipPost));

            ambulanceEvent.Fetch(false,true);

            DateTime resultDateTime = date.Date;
            foreach (BaseObject searching in ambulanceEvent.MedicalExaminations)
            {
                MEDICAL_EXAMINATION searchingExamination = searching as MEDICAL_EXAMINATION;
                if (searchingExamination != null)
                {
                    DateTime searchingDate = searchingExamination.ExaminationDate.Value.Date;
                    if (!searchingExamination.ExaminationTime.IsNull)
                        searchingDate += searchingExamination.ExaminationTime.Value.TimeOfDay;
                    else searchingDate += searchingExamination.RecordTime.Value.TimeOfDay;
                        if (BaseObject.Equals(searchingExamination.Post, post))
                        {
                            if (searchingDate.Date == date.Date && searchingDate > resultDateTime)
                            {
                                resultDateTime = searchingDate;
                                examination = searchingExamination;
                            }
                        }
                        else if (searchingExamination.MedicalExaminationType.Value == 3 ||
                                searchingExamination.MedicalExaminationType.Value == 5 ||
                                searchingExamination.MedicalExaminationType.Value == 11)
                        {
                            if (((searchingExamination.Post as RESOURCE).Division != null) &&
                                (searchingExamination.Post as RESOURCE).Division.Post != null &&
                                BaseObject.Equals((searchingExamination.Post as RESOURCE).Division.Post, post))
                            {
                                if (searchingDate.Date == date.Date && searchingDate > resultDateTime)
                                {
                                    resultDateTime = searchingDate;
                                    examination = searchingExamination;
                                }
                            }
                        }
                }
            }
            return examination;
            
        }
        /// <summary>
        /// Returns the MEDICAL_EXAMINATION_MAIN on post with the latest moment not after date, or
        /// null if there is none. Here the full date and time are compared, not the calendar day. A
        /// missing ExaminationTime counts as midnight of ExaminationDate, with no fallback to
        /// RecordTime. Because of the &gt;= test, equal moments go to the later examination in
        /// collection order.
        /// </summary>
        public static MEDICAL_EXAMINATION_MAIN GetExaminationMain(AMBULANCE_EVENT ambulanceEvent, POST post,DateTime date)
        {
            ambulanceEvent.FetchAttributes = new PathsCollection();
            ambulanceEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations, MEDICAL_RECORD.sipPost));
            ambulanceEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations, MEDICAL_EXAMINATION.siaExaminationDate));
            ambulanceEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations, MEDICAL_EXAMINATION.siaExaminationTime));
            ambulanceEvent.Fetch(false);

            // Starting from DateTime.MinValue lets the first qualifying examination always be
            // accepted.
            DateTime resultDate = DateTime.MinValue;
            MEDICAL_EXAMINATION_MAIN resultExamination = null;
            foreach (MEDICAL_EXAMINATION examination in ambulanceEvent.MedicalExaminations)
            {
                DateTime searchingDate = examination.ExaminationDate.Value.Date;
                if (!examination.ExaminationTime.IsNull)
                    searchingDate = searchingDate.Add(examination.ExaminationTime.Value.TimeOfDay);
                
                MEDICAL_EXAMINATION_MAIN searchingExamination = examination as MEDICAL_EXAMINATION_MAIN;
                if (searchingExamination!=null && BaseObject.Equals(searchingExamination.Post, post))
                    if (searchingDate <= date && 
                        searchingDate >= resultDate)
                    {
                        resultExamination = searchingExamination;
                        resultDate = searchingDate;
                    }
            }
            return resultExamination;
        }
    }
}
