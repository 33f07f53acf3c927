/*
 * Builds the telemedicine branch of the doctor's command tree. Teleconsultation takes the caller's
 * folder collection and gets its "Телемедицина" sub-collection. It adds commands there, and each
 * one opens a list form over one entity with a fixed hidden filter. The two outgoing-request lists
 * are added on every call, the WelneLorTC block adds a queue command and four status lists, and
 * the UseTeleconsultation block adds two incoming REMOTE_DIRECTION lists. The filters use
 * LocalConfiguration.CurrentPost or LpuMain, read once when the method runs and held in the
 * operands. IsLoaded asks ClientModulesProcessor whether the module registered under Key is
 * loaded.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using VCLib.Client;
using AKUZ.Entities;

namespace AKUZ.Client
{
    internal partial class DoctorClientModule : ClientModuleBase, ILoadableClientModule
    {
        /// <summary>
        /// foldersLink must not be null, because GetCollection is called on it first. Each call
        /// adds a new set of commands, so calling this twice on the same collection adds each list
        /// twice.
        /// </summary>
        internal static void Teleconsultation(CommandCollection foldersLink)
        {
            // Every command built below goes into this collection or into collections taken from
            // it.
            CommandCollection teleFoldersLink = foldersLink.GetCollection("Телемедицина");

            StandardListFormParameters listFormParameters;

            // Only the WelneLorTC block uses this variable. The other lists build their filters in
            // ddCriteria.
            Criteria filter;
            //Телеконсультации пользователя
            listFormParameters = new StandardListFormParameters();
            listFormParameters.Caption = "Телеконсультации пользователя";
            listFormParameters.Entity = ROUTE_TO_DOCTOR_INSPECTION._Entity;
            listFormParameters.Context = "telemedicine_doctor";
            
            // This top-level Criteria is built without a ConditionType, unlike the Or groups
            // below. It holds route type 1, request source 1 and the current post, plus the Or
            // group added at the end.
            Criteria ddCriteria = new Criteria();

            ddCriteria.Add(new Criterion(ROUTE_TO_DOCTOR_INSPECTION.sichRouteType, new ConstOperand(1)));
            ddCriteria.Add(new Criterion(ROUTE_TO_DOCTOR_INSPECTION.sichRequestSource, new ConstOperand(1)));
            ddCriteria.Add(new Criterion(MEDICAL_RECORD.sipPost,new BaseObjectOperand(LocalConfiguration.CurrentPost)));

            //подчиненный критерий
            Criteria child = new Criteria(ConditionType.Or);

            // First alternative: the record has neither a conclusion card note nor a route
            // cancellation.
            Criteria subchild = new Criteria();
            subchild.Add(new Criterion(ROUTE_TO_DOCTOR_INSPECTION.siaConclusionCardNoteId, new ConstOperand(null)));
            subchild.Add(new Criterion(ROUTE_RECORD.silRouteRecordCancel, new ConstOperand(null)));
            child.Add(subchild);

            // Second alternative: the record is unread, and one of the two true-flagged checks in
            // subchild3 also holds.
            Criteria subchild2 = new Criteria();
            subchild2.Add(new Criterion(ROUTE_TO_DOCTOR_INSPECTION.siaIsReaded, new ConstOperand(false)));
            Criteria subchild3 = new Criteria(ConditionType.Or);
            // The third argument true is what sets these criteria apart from the plain null checks
            // in subchild. The same two fields are compared against null.
            subchild3.Add(new Criterion(new Path(ROUTE_TO_DOCTOR_INSPECTION.siaConclusionCardNoteId), new ConstOperand(null),true));
            subchild3.Add(new Criterion(new Path(ROUTE_RECORD.silRouteRecordCancel), new ConstOperand(null), true));
            subchild2.Add(subchild3);           
                       

            // child is an Or group, so a record is listed when either subchild or subchild2
            // matches. Both groups still sit under the type, source and post criteria.
            child.Add(subchild2);

            ddCriteria.Add(child);
            

            // HiddenFilterLexem takes the whole tree at once, so the tree must be complete before
            // this assignment.
            listFormParameters.HiddenFilterLexem = ddCriteria;
            listFormParameters.SaveListState = false;
            listFormParameters.MultiSelect = false;
            listFormParameters.StyleType = "COLOR_TYPE";
            
            // The command wraps the parameters object, so a new StandardListFormParameters is
            // created for every list below instead of changing this one.
            teleFoldersLink.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listFormParameters)));
                //История исходящих обращений
                listFormParameters = new StandardListFormParameters();
                listFormParameters.Caption = "История исходящих обращений";
                listFormParameters.Entity = ROUTE_TO_DOCTOR_INSPECTION._Entity;
                listFormParameters.Context = "telemedicine_doctor";

                // Assigning a new Criteria to ddCriteria leaves the tree already handed to the
                // first list unchanged.
                ddCriteria = new Criteria();
                ddCriteria.Add(new Criterion(new Path(ROUTE_TO_DOCTOR_INSPECTION.sichRouteType), new ConstOperand(1)));
                ddCriteria.Add(new Criterion(new Path(ROUTE_TO_DOCTOR_INSPECTION.sichRequestSource), new ConstOperand(1)));
                ddCriteria.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost), new BaseObjectOperand(LocalConfiguration.CurrentPost)));

                // This list keeps only the true-flagged pair, joined by Or. It has no read-state
                // check.
                Criteria hchild = new Criteria(ConditionType.Or);

                hchild.Add(new Criterion(new Path( ROUTE_TO_DOCTOR_INSPECTION.siaConclusionCardNoteId), new ConstOperand(null), true));
                hchild.Add(new Criterion(new Path(ROUTE_RECORD.silRouteRecordCancel), new ConstOperand(null), true));

                ddCriteria.Add(hchild);

                listFormParameters.HiddenFilterLexem = ddCriteria;
                listFormParameters.SaveListState = false;
                listFormParameters.MultiSelect = false;
                listFormParameters.StyleType = "COLOR_TYPE";

                teleFoldersLink.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listFormParameters)));
              
        // Without this flag, no WelneLor queue or status lists are built.
        if (WelneLorTC)
        {
            CommandCollection welneLorTCFolderLink = teleFoldersLink.GetCollection("Телеконсультация АкБарс");
            // The queue command is added before the "Принятые в ТК пациенты" sub-folder, so it
            // sits beside that folder, not inside it.
            welneLorTCFolderLink.Add(new ProcessCommand("Очередь на ТК", "WelneLorTC"));
            CommandCollection folderLink = welneLorTCFolderLink.GetCollection("Принятые в ТК пациенты");

            // The four status lists below differ only in caption and in the WelneLorLookupType
            // value they filter on.
            listFormParameters = new StandardListFormParameters();
            listFormParameters.Caption = "Со статусом ТК \"в работе\"";
            listFormParameters.Entity = "AKUZ.WELNELOR_TC_PATIENT";
            listFormParameters.MultiSelect = false;


            filter = new Criteria();
            // The enum value is cast to int for the constant operand. For example,
            // WelneLorLookupType.ProcessingStatus becomes its integer value before it is compared
            // with sichStatusTC.
            filter.Add(new Criterion(WELNELOR_TC_PATIENT.sichStatusTC, new ConstOperand((int)WelneLorLookupType.ProcessingStatus)));
            // The path goes from the patient's post through its division and branch to the LpuMain
            // of that branch. Only patients whose post belongs to the configured LpuMain are
            // listed.
            filter.Add(new Criterion(new Path(WELNELOR_TC_PATIENT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            listFormParameters.HiddenFilterLexem = filter;

            // A new Criteria is needed here. Adding the post criterion to the old object would put
            // it into the hidden filter just assigned.
            filter = new Criteria();
            filter.Add(new Criterion(WELNELOR_TC_PATIENT.sipPost, new BaseObjectOperand(LocalConfiguration.CurrentPost)));
            listFormParameters.PreferedFilterLexem = filter;

            folderLink.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listFormParameters)));

            listFormParameters = new StandardListFormParameters();
            listFormParameters.Caption = "Со статусом ТК в \"Оказана\"";
            listFormParameters.Entity = "AKUZ.WELNELOR_TC_PATIENT";
            listFormParameters.MultiSelect = false;


            filter = new Criteria();
            filter.Add(new Criterion(WELNELOR_TC_PATIENT.sichStatusTC, new ConstOperand((int)WelneLorLookupType.Provided)));
            filter.Add(new Criterion(new Path(WELNELOR_TC_PATIENT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            listFormParameters.HiddenFilterLexem = filter;

            filter = new Criteria();
            filter.Add(new Criterion(WELNELOR_TC_PATIENT.sipPost, new BaseObjectOperand(LocalConfiguration.CurrentPost)));
            listFormParameters.PreferedFilterLexem = filter;

            folderLink.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listFormParameters)));

            listFormParameters = new StandardListFormParameters();
            listFormParameters.Caption = "Со статусом ТК в \"Отменена\"";
            listFormParameters.Entity = "AKUZ.WELNELOR_TC_PATIENT";
            listFormParameters.MultiSelect = false;


            filter = new Criteria();
            filter.Add(new Criterion(WELNELOR_TC_PATIENT.sichStatusTC, new ConstOperand((int)WelneLorLookupType.Canceled)));
            filter.Add(new Criterion(new Path(WELNELOR_TC_PATIENT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            listFormParameters.HiddenFilterLexem = filter;

            filter = new Criteria();
            filter.Add(new Criterion(WELNELOR_TC_PATIENT.sipPost, new BaseObjectOperand(LocalConfiguration.CurrentPost)));
            listFormParameters.PreferedFilterLexem = filter;

            folderLink.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listFormParameters)));

            listFormParameters = new StandardListFormParameters();
            listFormParameters.Caption = "Со статусом ТК в \"Иной профиль\"";
            listFormParameters.Entity = "AKUZ.WELNELOR_TC_PATIENT";
            listFormParameters.MultiSelect = false;


            filter = new Criteria();
            filter.Add(new Criterion(WELNELOR_TC_PATIENT.sichStatusTC, new ConstOperand((int)WelneLorLookupType.DifferenentProfile)));
            filter.Add(new Criterion(new Path(WELNELOR_TC_PATIENT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            listFormParameters.HiddenFilterLexem = filter;

            filter = new Criteria();
            filter.Add(new Criterion(WELNELOR_TC_PATIENT.sipPost, new BaseObjectOperand(LocalConfiguration.CurrentPost)));
            listFormParameters.PreferedFilterLexem = filter;

            folderLink.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listFormParameters)));
        }
        // Builds the consultant-side lists, which read REMOTE_DIRECTION instead of
        // ROUTE_TO_DOCTOR_INSPECTION.
        if (UseTeleconsultation)
        {            
            //Входящие обращения
            listFormParameters = new StandardListFormParameters();
            listFormParameters.Caption = "Входящие обращения по телеконсультации";
            listFormParameters.Entity = REMOTE_DIRECTION._Entity;
            listFormParameters.Context = "telemedicine_consultant";

             ddCriteria = new Criteria();

            // Direction type is matched through a ChoiceOperand on the "DirectionType" choice of
            // REMOTE_DIRECTION with value 1, not through a bare constant.
            ddCriteria.Add(new Criterion(new Path( REMOTE_DIRECTION.sichDirectionType), new ChoiceOperand(1, REMOTE_DIRECTION._Entity, "DirectionType")));
            // Only directions with no close date appear in this list. The history list below drops
            // this check.
            ddCriteria.Add(new Criterion(new Path(REMOTE_DIRECTION.siaCloseDate), new ConstOperand(null)));
            //подчиненный критерий

            CriterionChildExists childExists = new CriterionChildExists();
            // childExists matches a direction when at least one entry in its
            // sicRemoteDirectionHistoryEntrys collection meets Condition.
            childExists.Path=new Path(REMOTE_DIRECTION.sicRemoteDirectionHistoryEntrys);
            childExists.EntityName = REMOTE_DIRECTION_HISTORY_ENTRY._Entity;


            Criteria childCondition = new Criteria();
            childCondition.Add(new Criterion(new Path(REMOTE_DIRECTION_HISTORY_ENTRY.sipPost), new BaseObjectOperand(LocalConfiguration.CurrentPost)));
            childCondition.Add(new Criterion(new Path(REMOTE_DIRECTION_HISTORY_ENTRY.sichEntryKind), new ConstOperand(0)));
            LexemList maxDates = new LexemList();
            maxDates.Add(new Path(REMOTE_DIRECTION_HISTORY_ENTRY.siaCreationDateTime));
            // The left side is the Maximum of siaCreationDateTime over every history entry of the
            // same direction, reached back through sipRemoteDirection. The right side is this
            // entry's own time. The entry is therefore compared with the newest creation time in
            // its direction's history.
            childCondition.Add(new Criterion(new ChildCount(new Path(REMOTE_DIRECTION_HISTORY_ENTRY.sipRemoteDirection, REMOTE_DIRECTION.sicRemoteDirectionHistoryEntrys),new Maximum(maxDates)),
                                            new Path(REMOTE_DIRECTION_HISTORY_ENTRY.siaCreationDateTime)));
            
            // The state must be 0 or 1. This Or group is added as one more criterion beside the
            // post, kind and time checks.
            Criteria stateCriteria = new Criteria(ConditionType.Or);
            stateCriteria.Add(new Criterion(new Path(REMOTE_DIRECTION_HISTORY_ENTRY.sichState), new ConstOperand(0)));
            stateCriteria.Add(new Criterion(new Path(REMOTE_DIRECTION_HISTORY_ENTRY.sichState), new ConstOperand(1)));

            childCondition.Add(stateCriteria);

            // The condition is attached after all of its criteria have been added.
            childExists.Condition = childCondition;

            ddCriteria.Add(childExists);
            

            listFormParameters.HiddenFilterLexem = ddCriteria;
            listFormParameters.SaveListState = false;
            listFormParameters.MultiSelect = false;
            listFormParameters.StyleType = "COLOR_TYPE";
            
            teleFoldersLink.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listFormParameters)));
            //История входящих обращений
            listFormParameters = new StandardListFormParameters();
            // Same entity, context and direction type as the incoming list. The close-date,
            // newest-entry and state checks are left out, so this list also shows closed
            // directions.
            listFormParameters.Caption = "История входящих обращений по телеконсультации";
            listFormParameters.Entity = REMOTE_DIRECTION._Entity;
            listFormParameters.Context = "telemedicine_consultant";

             ddCriteria = new Criteria();

            ddCriteria.Add(new Criterion(new Path(REMOTE_DIRECTION.sichDirectionType), new ChoiceOperand(1, REMOTE_DIRECTION._Entity, "DirectionType")));


            // An entry of kind 0 for the current post is enough for the direction to appear,
            // whatever that entry's position in the history.
            CriterionChildExists  achild = new CriterionChildExists();
            achild.Path = new Path(REMOTE_DIRECTION.sicRemoteDirectionHistoryEntrys);
            achild.EntityName = REMOTE_DIRECTION_HISTORY_ENTRY._Entity;


            Criteria asubchild2 = new Criteria();
            asubchild2.Add(new Criterion(new Path(REMOTE_DIRECTION_HISTORY_ENTRY.sipPost), new BaseObjectOperand(LocalConfiguration.CurrentPost)));
            asubchild2.Add(new Criterion(new Path(REMOTE_DIRECTION_HISTORY_ENTRY.sichEntryKind), new ConstOperand(0)));
           
            
            achild.Condition = asubchild2;

            ddCriteria.Add(achild);

            listFormParameters.HiddenFilterLexem = ddCriteria;
            listFormParameters.SaveListState = false;
            listFormParameters.MultiSelect = false;
            listFormParameters.StyleType = "COLOR_TYPE";
            
            teleFoldersLink.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listFormParameters)));
        }
        }

        /// <summary>
        /// The result depends only on ClientModulesProcessor's state for Key. It does not depend on
        /// whether Teleconsultation has run.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }
    }
}
