/*
 * Builds the document-flow command tree when the module initialises. It reads feature flags from
 * the features table and composes reusable card-note filters: the organisation, a WhereToSend bit
 * mask or negative value, and the system-error flag. It then attaches list and folder commands to
 * a main root command and, outside the isEMDA region, to a second ВИМИС root. Which folders appear
 * depends on whether a current post exists, on whether the administration, supervisor and recipe
 * modules are loaded, and on the ShowAllFolders and HideSettings flags. Folder helpers take their
 * parent root by ref, so later calls hang folders under whatever those variables then hold. The
 * current post's inbox filter is also kept in CurUserIndoxCriteria.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using System.Collections;
using VCLib.Client;

namespace AKUZ.Client
{
    partial class EMDRClientModule : ClientModuleBase, ICommandsProvider
    {
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Region 11 turns on isEMDA. In that mode every organisation-wide folder uses
            // filterGraph3s instead of filterlex, and no ВИМИС root or ВИМИС folders are built.
            bool isEMDA = LocalConfiguration.LpuSettings.Region == 11;
            // Each flag is on when its key maps to any non-null value in features; the value
            // itself is never read, and a missing key yields null, so the flag is off.
            HideSettings = features["HideSettings"] != null;
            ShowAllFolders = features["ShowAllFolders"] != null;
            DisabledHashCert = features["DisabledHashCert"] != null;
            SystemErrorFolder = features["SystemErrorFolder"] != null;

            // Every top-level list command below is added to this collection, and the "Настройки"
            // settings group is also taken from it.
            var emdr = commands.GetCollection("Документооборот");

            Criteria filterlex;
            // filterlex keeps notes whose WhereToSend value has bit 1 set, tested as (WhereToSend
            // & 1) == 1. For example, 3 & 1 = 1 passes and 2 & 1 = 0 fails. With SystemErrorFolder
            // on, it also excludes notes flagged as system errors.
            if (SystemErrorFolder)
            {
                filterlex = new Criteria();
                filterlex.Add(new Criterion(new MathOperator()
                {
                    Sign = "&",
                    Operand1 = CARD_NOTE.sichWhereToSend,
                    Operand2 = new ConstOperand(1)
                }
                , new ConstOperand(1)));
                filterlex.Add(new Criterion(CARD_NOTE.siaSystemError, new ConstOperand(false)));
            }
            else
            {
                filterlex = new Criteria();
                filterlex.Add(new Criterion(new MathOperator()
                    {
                        Sign = "&",
                        Operand1 = CARD_NOTE.sichWhereToSend,
                        Operand2 = new ConstOperand(1)
                    }
                    , new ConstOperand(1)));
            }

            Criteria filterGraph3s = new Criteria();
            Criteria filterGraph3sInner = new Criteria();
            // filterGraph3s keeps only notes whose WhereToSend is below zero, a different test
            // from the bit masks. It is wrapped in an outer Criteria so it can be added as one
            // nested group.
            filterGraph3sInner.Add(new Criterion(CARD_NOTE.sichWhereToSend, new ConstOperand(0), CriterionOperator.Less));
            filterGraph3s.Add(filterGraph3sInner);

            // Restricts notes to the configured main organisation by walking card note → division
            // → branch → LpuMain. This single instance is added to many criteria groups below.
            var lpuMainCrit = new Criterion(new Path(
                    CARD_NOTE.sipDivision,
                    DIVISION.sipBranch,
                    BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));

            // vimisFilterlex combines the organisation with bit 2 of WhereToSend, so a value of 3
            // passes both this and filterlex and the note shows in both trees. It also gets the
            // system-error exclusion when SystemErrorFolder is set. It is only ever cloned further
            // down, never changed, so the ВИМИС folders all start from the same base.
            var vimisFilterlex = new Criteria();
            vimisFilterlex.Add(lpuMainCrit);
            var vimisWhereToSend = new Criteria();
            var vimisWhereToSendInner = new Criteria();
            vimisWhereToSendInner.Add(new Criterion(new MathOperator()
            {
                Sign = "&",
                Operand1 = CARD_NOTE.sichWhereToSend,
                Operand2 = new ConstOperand(2)
            }
            , new ConstOperand(2)));
            vimisWhereToSend.Add(vimisWhereToSendInner);
            vimisFilterlex.Add(vimisWhereToSend);
            if (SystemErrorFolder)
                vimisFilterlex.Add(new Criterion(CARD_NOTE.siaSystemError, new ConstOperand(false)));

            RootCommand cmd = null;
            var curDate = LocalConfiguration.GetDateTime();
            // Traced for a current time of day 17 of month 5 at 14:30: AddMonths(-4) gives day 17
            // of month 1, AddDays(-16) gives day 1, and AddHours(-13) in the next statement gives
            // 01:30. Minutes and seconds are kept.
            var monthStart = curDate.AddMonths(-curDate.Month + 1);
            monthStart = monthStart.AddDays(-curDate.Day + 1);
            // This one criterion becomes the preferred filter of every list and folder built
            // below.
            var monthStartPreferedCrit = new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(monthStart.AddHours(-curDate.Hour + 1)), CriterionOperator.GreaterOrEqual);

            // The caption follows the EMDAIntegrationUsing setting, which is read separately from
            // the region check in isEMDA.
            var OtherFolderListParam = new StandardListFormParameters()
            {
                Caption = LocalConfiguration.EMDAIntegrationUsing ? "АЭМД" : "РЭМД"
            };
            OtherFolderListParam.Entity = "AKUZ.CARD_NOTE";
            OtherFolderListParam.Context = "ALL_DOCUMENTS";
            OtherFolderListParam.MultiSelect = true;
            var otherFolderFilter = new Criteria();
            otherFolderFilter.Add(lpuMainCrit);
            // The main list's hidden filter is the organisation plus either the bit-1 mask or the
            // negative-value test, depending on isEMDA.
            if (!isEMDA)
                otherFolderFilter.Add(filterlex);
            else
                otherFolderFilter.Add(filterGraph3s);
            OtherFolderListParam.HiddenFilterLexem = otherFolderFilter;
            OtherFolderListParam.PreferedFilterLexem = monthStartPreferedCrit;
            // cmdmain is the root that most folders below attach to. Because it is passed by ref
            // to the folder helpers, it may refer to a different command after those calls.
            var cmdmain = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(OtherFolderListParam));
            emdr.Add(cmdmain);

            // The ВИМИС root is only created outside isEMDA, so cmd stays null in that region.
            // Every later use of cmd is guarded by !isEMDA.
            if (!isEMDA)
            {
                var VIMISListParam = new StandardListFormParameters()
                {
                    Caption = "ВИМИС"
                };
                VIMISListParam.Entity = "AKUZ.CARD_NOTE";
                VIMISListParam.Context = "ALL_DOCUMENTS";
                VIMISListParam.MultiSelect = true;
                VIMISListParam.HiddenFilterLexem = vimisFilterlex;
                VIMISListParam.PreferedFilterLexem = monthStartPreferedCrit;
                cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(VIMISListParam));
                emdr.Add(cmd);
            }

            // Without the administration module, both top-level roots lose their own action. The
            // !isEMDA guard keeps this from touching cmd while it is null.
            if (!AdministrationClientModule.IsLoaded())
            {
                if (!isEMDA)
                    cmd.Action = null;
                cmdmain.Action = null;
            }

            var folderParam = new StandardListFormParameters();
            RootCommand cmdmain2 = null;
            bool hasPost = LocalConfiguration.CurrentPost != null;
            // Everything below needs either a current post or the administration module. With
            // neither, the tree holds only the top-level list commands.
            if (hasPost || AdministrationClientModule.IsLoaded())
            {
                var settingCmd = commands.GetCollectionForMenu("Настройки");
                settingCmd.AddToMenu(new ProcessCommand("Настройка ролей СЭМД", "PostSemdRolesProcess"));
                settingCmd.AddToMenu(new ProcessCommand("Настройка должностей для массовой подписи СЭМД", "PostSemdRolesV2Process"));

                if (hasPost)
                {
                    // Asks for the worker's FIO_TP and FIO to be fetched with the post. The inbox
                    // folder name built further down reads them, so this must run first.
                    var post = LocalConfiguration.CurrentPost;
                    post.FetchAttributes = new PathsCollection() { new Path(POST.sipWorker, WORKER.siaFIO_TP), new Path(POST.sipWorker, WORKER.siaFIO) };
                    LocalConfiguration.CurrentPost.Fetch();
                }
                Criteria docSignExistsCrit = new Criteria();
                // The signature's card note is matched to the medical record ID one query level
                // out, through OwnerQueryLevel 1, which ties this subquery to the outer row.
                docSignExistsCrit.Add(new Criterion(
                        new Path(CARD_NOTE_SIGNATURE.sipCardNoteFile, CARD_NOTE_FILE.sipCardNote),
                        new Path(MEDICAL_RECORD.siaMedicalRecordID) { OwnerQueryLevel = 1 }));
                // The signature's ResourceID is compared with the CURRENT_POST parameter
                // placeholder, not with the post object itself.
                docSignExistsCrit.Add(new Criterion(new Path(CARD_NOTE_SIGNATURE.siaResourceID), new LexemList() { new ParamHolderParam(new StepString("CURRENT_POST")) }));

                // Selects a top-1 constant 1 from the signatures that match the condition and
                // compares it with 1, so the criterion holds only when at least one such signature
                // row exists.
                var SignatureExistsCrit = new Criterion(
                    new QueryValue() {
                        EntityName = "AKUZ.CARD_NOTE_SIGNATURE",
                        Top = 1,
                        Value = new ConstOperand(1),
                        Condition = docSignExistsCrit },
                    new ConstOperand(1));

                if (AdministrationClientModule.IsLoaded())
                {
                    // The administrator's INBOX_PS folder shows this organisation's notes that are
                    // not ready to be sent, have no recipe CDA errors, no error message, and do
                    // not need an MO signature. The CARD_NOTE_DELETED link test here recurs in
                    // most folders below.
                    Criteria crit = new Criteria(ConditionType.And);
                    crit.Add(lpuMainCrit);
                    if (!isEMDA)
                        crit.Add(filterlex);
                    else
                        crit.Add(filterGraph3s);
                    crit.Add(
                        new Criterion(CARD_NOTE.siaReadyToBeSent, new ConstOperand(false))
                        );

                    // StepAs switches the path to the CN_CDA_RECIPE entity so the linked recipe
                    // document's Errors field can be tested.
                    crit.Add(new Criterion(new Path(new StepAs("AKUZ.CN_CDA_RECIPE"), CN_CDA_RECIPE.silCdaDocument, CDA_RECIPE.siaErrors), new ConstOperand(null)));
                    crit.Add(new Criterion(CARD_NOTE.siaErrorDocMessage, new ConstOperand(null)));
                    crit.Add(new Criterion(CARD_NOTE.siaNeedMoSign, new ConstOperand(false)));
                    crit.Add(new Criterion(new Path(CARD_NOTE.silCardNoteDeleted), new BaseObjectOperand("AKUZ.CARD_NOTE_DELETED")));

                    // The command returned here is kept in cmdmain2. It becomes the parent of the
                    // current post's inbox when the administration module is loaded.
                    cmdmain2 = GetOrCreateCardNotesFolderCommand(ref cmdmain, crit, INBOX_PS, EMDR_CARD_NOTE_CONTEXT,
                        monthStartPreferedCrit, INBOX_PS, "ListCardNotesForm", ListCardNotesForm.ListCardNotesFormMode.PersonalFolder, ListCardNotesForm.ListCardNotesFormType.remd);
                }

                if (hasPost)
                {
                    // FIO_TP is preferred, and the plain FIO is the fallback when it is null or
                    // empty. The result is appended to "Входящие для " to name the personal inbox.
                    string FIO = LocalConfiguration.CurrentPost.Worker.GetAttributeAsString(WORKER.siaFIO_TP);
                    if (string.IsNullOrEmpty(FIO))
                        FIO = LocalConfiguration.CurrentPost.Worker.FIO.Value;
                    string folderName = "Входящие для " + FIO;

                    Criteria crit = new Criteria();
                    crit.Add(lpuMainCrit);
                    crit.Add(new Criterion(CARD_NOTE.siaReadyToBeSent, new ConstOperand(false)));
                    if (!isEMDA)
                        crit.Add(filterlex);
                    else crit.Add(filterGraph3s);
                    // Keeps only notes whose file has a signature row for the current post that is
                    // still unsigned, so the inbox lists documents waiting for this post's
                    // signature.
                    CriterionChildExists SignatureNotExistsCrit = new CriterionChildExists();
                    SignatureNotExistsCrit.EntityName = "AKUZ.CARD_NOTE_SIGNATURE";
                    SignatureNotExistsCrit.Path = new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures);
                    var SignatureNotExistsCrit1 = new Criteria();
                    SignatureNotExistsCrit1.Add(new Criterion(CARD_NOTE_SIGNATURE.sipPost, new BaseObjectOperand(LocalConfiguration.CurrentPost)));
                    SignatureNotExistsCrit1.Add(new Criterion(CARD_NOTE_SIGNATURE.siaSigned, new ConstOperand(false)));
                    SignatureNotExistsCrit.Condition = SignatureNotExistsCrit1;
                    crit.Add(SignatureNotExistsCrit);
                    crit.Add(new Criterion(CARD_NOTE.siaNeedMoSign, new ConstOperand(false)));
                    crit.Add(new Criterion(new Path(CARD_NOTE.silCardNoteDeleted), new BaseObjectOperand("AKUZ.CARD_NOTE_DELETED")));
                    // The finished inbox criteria are stored on the module as well as being used
                    // for the folder.
                    CurUserIndoxCriteria = crit;
                    // Under administration the personal inbox nests under the INBOX_PS folder in
                    // cmdmain2; otherwise it goes under cmdmain.
                    if (AdministrationClientModule.IsLoaded())
                        GetOrCreateCardNotesFolderCommand(ref cmdmain2, crit, folderName, USER_FOLDER_OPENING,
                            monthStartPreferedCrit, folderName, "ListCardNotesForm", ListCardNotesForm.ListCardNotesFormMode.PersonalFolder, ListCardNotesForm.ListCardNotesFormType.remd);
                    else
                        GetOrCreateCardNotesFolderCommand(ref cmdmain, crit, folderName, USER_FOLDER_OPENING,
                            monthStartPreferedCrit, folderName, "ListCardNotesForm", ListCardNotesForm.ListCardNotesFormMode.PersonalFolder, ListCardNotesForm.ListCardNotesFormType.remd);
                }

                if (AdministrationClientModule.IsLoaded() || hasPost)
                {
                    if (AdministrationClientModule.IsLoaded())
                    {
                        // The administrator sees every note of the organisation that needs an MO
                        // signature, with no check against its own sign roles.
                        Criteria crit = new Criteria();
                        if (!isEMDA)
                            crit.Add(filterlex);
                        else
                            crit.Add(filterGraph3s);
                        crit.Add(lpuMainCrit);
                        crit.Add(new Criterion(CARD_NOTE.siaNeedMoSign, new ConstOperand(true)));
                        crit.Add(new Criterion(new Path(CARD_NOTE.silCardNoteDeleted), new BaseObjectOperand("AKUZ.CARD_NOTE_DELETED")));
                        GetOrCreateCardNotesFolderCommand(ref cmdmain, crit, INBOX_MOS, EMDR_CARD_NOTE_MO_SIGN,
                            monthStartPreferedCrit, INBOX_MOS, "ListCardNotesForm", ListCardNotesForm.ListCardNotesFormMode.MoFolder, ListCardNotesForm.ListCardNotesFormType.remd);

                        Criteria crit1 = new Criteria();
                        if (!isEMDA)
                            crit1.Add(filterlex);
                        else
                            crit1.Add(filterGraph3s);
                        crit1.Add(lpuMainCrit);
                        // This criterion adds a trailing true argument that the ErrorDocMessage
                        // test in the INBOX_PS folder above does not have. It feeds the folder of
                        // documents formed with errors.
                        crit1.Add(new Criterion(CARD_NOTE.siaErrorDocMessage, new ConstOperand(null), true));
                        crit1.Add(new Criterion(new Path(CARD_NOTE.silCardNoteDeleted), new BaseObjectOperand("AKUZ.CARD_NOTE_DELETED")));
                        GetOrCreateCardNotesFolderCommand(ref cmdmain, crit1, "Документы, сформированные с ошибками", ASYNC_SENDING_CONTEXT,
                           monthStartPreferedCrit, "Документы, сформированные с ошибками", "ListCardNotesForm", ListCardNotesForm.ListCardNotesFormMode.PersonalFolder, ListCardNotesForm.ListCardNotesFormType.remd);
                    }
                    else
                    {
                        // Builds a subquery of EMDR document type IDs taken from the current
                        // post's sign roles whose SignType is 1.
                        var docSignExistsQueryCrit = new Criteria();
                        docSignExistsQueryCrit.Add(new Criterion(POST_SIGN_ROLE.sipPost, new BaseObjectOperand(LocalConfiguration.CurrentPost)));
                        docSignExistsQueryCrit.Add(new Criterion(new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sichSignType), new ConstOperand(1)));

                        var docSignExistsQuery = new QueryValue();
                        docSignExistsQuery.EntityName = "AKUZ.POST_SIGN_ROLE";
                        docSignExistsQuery.Value = new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sipEmdrDocType, EMDR_DOC_TYPE.siaEmdrDocTypeID);
                        docSignExistsQuery.Condition = docSignExistsQueryCrit;

                        // Keeps notes whose signature path leads to a document type whose ID is in
                        // that subquery. A post therefore sees MO-sign notes only for document
                        // types its roles cover.
                        var moSignExistsCrit = new CriterionChildExists();
                        moSignExistsCrit.EntityName = "AKUZ.CARD_NOTE_SIGNATURE";
                        moSignExistsCrit.Path = new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures);
                        moSignExistsCrit.Condition = new Criterion(
                            new Path(
                                CARD_NOTE_SIGNATURE.sipCardNoteFile,
                                CARD_NOTE_FILE.sipCardNote,
                                CARD_NOTE.sipEmdrDocType,
                                EMDR_DOC_TYPE.siaEmdrDocTypeID),
                            new LexemList() { docSignExistsQuery },
                            CriterionOperator.In);
                        Criteria crit = new Criteria();
                        if (!isEMDA)
                            crit.Add(filterlex);
                        else
                            crit.Add(filterGraph3s);
                        crit.Add(lpuMainCrit);
                        crit.Add(new Criterion(CARD_NOTE.siaNeedMoSign, new ConstOperand(true)));
                        crit.Add(moSignExistsCrit);
                        crit.Add(new Criterion(new Path(CARD_NOTE.silCardNoteDeleted), new BaseObjectOperand("AKUZ.CARD_NOTE_DELETED")));

                        GetOrCreateCardNotesFolderCommand(ref cmdmain, crit, INBOX_MOS, EMDR_CARD_NOTE_MO_SIGN,
                            monthStartPreferedCrit, INBOX_MOS, "ListCardNotesForm", ListCardNotesForm.ListCardNotesFormMode.MoFolder, ListCardNotesForm.ListCardNotesFormType.remd);
                    }
                }

                if (AdministrationClientModule.IsLoaded())
                {
                    // Lists notes that have a signature row with no post, SignType 0 and not yet
                    // signed. Only the administration module gets this folder.
                    Criteria crit = new Criteria();
                    crit.Add(lpuMainCrit);
                    crit.Add(new Criterion(CARD_NOTE.siaErrorDocMessage, new ConstOperand(null)));
                    CriterionChildExists criterionChildExists = new CriterionChildExists();
                    criterionChildExists.EntityName = "AKUZ.CARD_NOTE_SIGNATURE";
                    criterionChildExists.Path = new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures);
                    var signatureCrit = new Criteria();
                    signatureCrit.Add(new Criterion(CARD_NOTE_SIGNATURE.sipPost, new ConstOperand(null)));
                    signatureCrit.Add(new Criterion(CARD_NOTE_SIGNATURE.sichSignType, new ConstOperand(0)));
                    signatureCrit.Add(new Criterion(CARD_NOTE_SIGNATURE.siaSigned, new ConstOperand(false)));
                    criterionChildExists.Condition = signatureCrit;
                    crit.Add(new Criterion(new Path(CARD_NOTE.silCardNoteDeleted), new BaseObjectOperand("AKUZ.CARD_NOTE_DELETED")));
                    crit.Add(criterionChildExists);
                    GetOrCreateCardNotesFolderCommand(ref cmdmain, crit, "Документы, без авторов персональных подписей", EMDR_CARD_NOTE_CONTEXT,
                           monthStartPreferedCrit, "Документы, без авторов персональных подписей", "ListCardNotesForm", ListCardNotesForm.ListCardNotesFormMode.PersonalFolder, ListCardNotesForm.ListCardNotesFormType.remd);
                }

                // Base filter for the status folders below; it is always cloned, never changed
                // directly. Without the administration module it also requires the existence test
                // built above, keyed to CURRENT_POST.
                Criteria signFolderCrit = new Criteria();
                signFolderCrit.Add(lpuMainCrit);
                if (!AdministrationClientModule.IsLoaded())
                    signFolderCrit.Add(SignatureExistsCrit);

                // delayedCrit, delayedCrit1 and delayedFolderCrit are one and the same object.
                // Everything added through any of them, including the signature-existence group,
                // ends up in the DELAYED folder's criteria.
                Criteria delayedCrit1 = new Criteria();
                Criteria delayedCrit = delayedCrit1;
                Criteria delayedCrit2 = new Criteria();
                delayedCrit2.Add(new Criterion(CARD_NOTE.siaIsDelayed, new ConstOperand(true)));
                delayedCrit.Add(delayedCrit2);
                Criteria delayedFolderCrit = delayedCrit1;
                if (!AdministrationClientModule.IsLoaded())
                {
                    Criteria crit = delayedFolderCrit;
                    Criteria crit1 = new Criteria();
                    crit1.Add(SignatureExistsCrit);
                    crit.Add(crit1);
                }
                if(isEMDA)
                    delayedFolderCrit.Add(filterGraph3s);
                else
                    delayedFolderCrit.Add(filterlex);
                delayedFolderCrit.Add(lpuMainCrit);
                delayedFolderCrit.Add(new Criterion(new Path(CARD_NOTE.silCardNoteDeleted), new BaseObjectOperand("AKUZ.CARD_NOTE_DELETED")));
                GetOrCreateCardNotesFolderCommand(ref cmdmain, delayedFolderCrit, DELAYED, ASYNC_SENDING_CONTEXT,
                            monthStartPreferedCrit, DELAYED, "ListCardNotesForm", ListCardNotesForm.ListCardNotesFormMode.PersonalFolder, ListCardNotesForm.ListCardNotesFormType.remd);
                // The ВИМИС delayed folder starts from a clone of vimisFilterlex. It shows notes
                // that are either not ready to be sent or delayed, combined with Or.
                if (!isEMDA)
                {
                    delayedFolderCrit = vimisFilterlex.Clone() as Criteria;
                    Criteria delayedCrit1Step = delayedFolderCrit;
                    Criteria delayedCrit2Step = new Criteria(ConditionType.Or);
                    delayedCrit2Step.Add(new Criterion(CARD_NOTE.siaReadyToBeSent, new ConstOperand(false)));
                    delayedCrit2Step.Add(new Criterion(CARD_NOTE.siaIsDelayed, new ConstOperand(true)));
                    delayedCrit1Step.Add(delayedCrit2Step);
                    GetOrCreateCardNoteListCommand(ref cmd, folderParam, delayedFolderCrit, DELAYED, ASYNC_SENDING_CONTEXT, monthStartPreferedCrit);
                }
                // Outside isEMDA this adds a fresh bit-1 test instead of filterlex, so the
                // system-error exclusion does not apply to the registered folder.
                var folderCrit = signFolderCrit.Clone() as Criteria;
                if (!isEMDA)
                    folderCrit.Add(new Criterion(new MathOperator()
                    {
                        Sign = "&",
                        Operand1 = CARD_NOTE.sichWhereToSend,
                        Operand2 = new ConstOperand(1)
                    }
                        , new ConstOperand(1)));
                else folderCrit.Add(filterGraph3s);
                folderCrit.Add(new Criterion(CARD_NOTE.siaRegistered, new ConstOperand(true)));
                // The same folderParam instance is passed to every GetOrCreateCardNoteListCommand
                // call. Only the later reference-list section replaces it.
                GetOrCreateCardNoteListCommand(ref cmdmain, folderParam, folderCrit, REGISTRED, "emdr_other_folder_context", monthStartPreferedCrit);
                if (!isEMDA)
                {
                    folderCrit = (vimisFilterlex.Clone() as Criteria);
                    folderCrit.Add(new Criterion(CARD_NOTE.siaRegistered, new ConstOperand(true)));
                    GetOrCreateCardNoteListCommand(ref cmd, folderParam, folderCrit, REGISTRED, "emdr_other_folder_context", monthStartPreferedCrit);
                }
                // ShowAllFolders gates the sent, error, system-error and deleted folders, and also
                // the reference lists added under "Справочники".
                if (ShowAllFolders)
                {
                    folderCrit = (signFolderCrit.Clone() as Criteria);
                    if (!isEMDA)
                        folderCrit.Add(filterlex);
                    else
                        folderCrit.Add(filterGraph3s);
                    // GetRegistrationStateCriteria receives !isEMDA as its third argument in the
                    // main tree, while the ВИМИС copies pass true.
                    folderCrit.Add(GetRegistrationStateCriteria(1, true, !isEMDA));
                    folderCrit.Add(new Criterion(CARD_NOTE.siaRegistered, new ConstOperand(false)));
                    GetOrCreateCardNoteListCommand(ref cmdmain, folderParam, folderCrit, SENT, EMDR_SENT_CONTEXT, monthStartPreferedCrit);
                    if (!isEMDA)
                    {
                        folderCrit = (vimisFilterlex.Clone() as Criteria);
                        folderCrit.Add(GetRegistrationStateCriteria(1, false, true));
                        folderCrit.Add(new Criterion(CARD_NOTE.siaRegistered, new ConstOperand(false)));
                        GetOrCreateCardNoteListCommand(ref cmd, folderParam, folderCrit, SENT, EMDR_SENT_CONTEXT, monthStartPreferedCrit);
                    }
                    folderCrit = (signFolderCrit.Clone() as Criteria);
                    folderCrit.Add(new Criterion(CARD_NOTE.siaReadyToBeSent, new ConstOperand(true)));
                    if (!isEMDA)
                        folderCrit.Add(filterlex);
                    else
                        folderCrit.Add(filterGraph3s);
                    folderCrit.Add(GetRegistrationStateCriteria(2, true, !isEMDA));
                    folderCrit.Add(new Criterion(new Path(CARD_NOTE.silCardNoteDeleted), new BaseObjectOperand("AKUZ.CARD_NOTE_DELETED")));
                    GetOrCreateCardNotesFolderCommand(ref cmdmain, folderCrit, WITH_ERRORS, EMDR_WITH_ERROR_CONTEXT,
                        monthStartPreferedCrit, WITH_ERRORS, "ListCardNotesForm",
                        ListCardNotesForm.ListCardNotesFormMode.ErrorFolder, ListCardNotesForm.ListCardNotesFormType.remd);

                    // This folder shows only system-error records, of this organisation and region and
                    // under the same signature filter as the other status folders. Those same records
                    // are excluded from filterlex and vimisFilterlex when SystemErrorFolder is set.
                    if (SupervisorClientModule.IsLoaded && SystemErrorFolder)
                    {
                        folderCrit = new Criteria(signFolderCrit)
                        {
                            isEMDA ? (ICriterion)filterGraph3s : new Criterion(new MathOperator()
                                            {
                                                Sign = "&",
                                                Operand1 = CARD_NOTE.sichWhereToSend,
                                                Operand2 = new ConstOperand(1)
                                            }
                                            , new ConstOperand(1)),
                            GetRegistrationStateCriteria(2, true, !isEMDA),
                            new Criterion(new Path(CARD_NOTE.silCardNoteDeleted), new BaseObjectOperand("AKUZ.CARD_NOTE_DELETED")),
                            new Criterion(CARD_NOTE.siaSystemError, new ConstOperand(true))
                        };
                        GetOrCreateCardNotesFolderCommand(ref cmdmain, folderCrit, "Документы с системными ошибками", EMDR_WITH_ERROR_CONTEXT,
                        monthStartPreferedCrit, "Документы с системными ошибками", "ListCardNotesForm",
                        ListCardNotesForm.ListCardNotesFormMode.ErrorFolder, ListCardNotesForm.ListCardNotesFormType.remd);
                    }
                    // The ВИМИС error folder opens the list form in vimis type, while every other
                    // folder here uses remd.
                    if (!isEMDA)
                    {
                        folderCrit = (vimisFilterlex.Clone() as Criteria);
                        folderCrit.Add(GetRegistrationStateCriteria(2, false, true));
                        GetOrCreateCardNotesFolderCommand(ref cmd, folderCrit, WITH_ERRORS, EMDR_WITH_ERROR_CONTEXT,
                        monthStartPreferedCrit, WITH_ERRORS, "ListCardNotesForm",
                        ListCardNotesForm.ListCardNotesFormMode.ErrorFolder, ListCardNotesForm.ListCardNotesFormType.vimis);
                    }
                    folderCrit = (signFolderCrit.Clone() as Criteria);
                    if (!isEMDA)
                        folderCrit.Add(filterlex);
                    else
                        folderCrit.Add(filterGraph3s);
                    // Unlike the CARD_NOTE_DELETED tests in the other folders, this one passes a
                    // trailing true argument. That difference is what separates the DELETED
                    // folder's criteria from the rest.
                    folderCrit.Add(new Criterion(new Path(CARD_NOTE.silCardNoteDeleted), new BaseObjectOperand("AKUZ.CARD_NOTE_DELETED"), true));
                    GetOrCreateCardNoteListCommand(ref cmdmain, folderParam, folderCrit, DELETED, "emdr_other_folder_context", monthStartPreferedCrit);
                    if (!isEMDA)
                    {
                        folderCrit = (vimisFilterlex.Clone() as Criteria);
                        folderCrit.Add(new Criterion(new Path(CARD_NOTE.silCardNoteDeleted), new BaseObjectOperand("AKUZ.CARD_NOTE_DELETED"), true));
                        GetOrCreateCardNoteListCommand(ref cmd, folderParam, folderCrit, DELETED, "emdr_other_folder_context", monthStartPreferedCrit);
                    }

                    // From here settingCmd refers to the "Справочники" collection under whatever
                    // cmdmain now holds, not to the menu settings group it held before.
                    settingCmd = cmdmain.Commands.GetCollection("Справочники");

                    // A new parameters object is created for each reference list, so no two list
                    // commands share caption or entity settings.
                    folderParam = new StandardListFormParameters();
                    folderParam.Caption = "РЭМД. Правила подписи ЭМД";
                    folderParam.Entity = "EHR.EHR_RUS_2ERNPH8TQ8";
                    folderParam.MultiSelect = false;
                    var SpravCmd6 = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(folderParam));
                    settingCmd.Add(SpravCmd6);
                    folderParam = new StandardListFormParameters();
                    folderParam.Caption = "РЭМД. Роли сотрудников при подписи ЭМД";
                    folderParam.Entity = "EHR.EHR_RUS_RL682";
                    folderParam.MultiSelect = false;
                    var SpravCmd7 = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(folderParam));
                    settingCmd.Add(SpravCmd7);
                    folderParam = new StandardListFormParameters();
                    folderParam.Caption = "РЭМД. Виды регистрируемых ЭМД";
                    folderParam.Entity = "EHR.EHR_RUS_S2DLJAP3QT";
                    folderParam.MultiSelect = false;
                    var SpravCmd8 = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(folderParam));
                    settingCmd.Add(SpravCmd8);
                    folderParam = new StandardListFormParameters();
                    folderParam.Caption = "РЭМД. Классификатор кодов сообщений";
                    folderParam.Entity = "EHR.EHR_RUS_MCIAD88G44";
                    folderParam.MultiSelect = false;
                    var SpravCmd9 = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(folderParam));
                    settingCmd.Add(SpravCmd9);
                    folderParam = new StandardListFormParameters();
                    folderParam.Caption = "РЭМД. Форматы файлов электронных медицинских документов";
                    folderParam.Entity = "EHR.EHR_RUS_R27CJVDDKE";
                    folderParam.MultiSelect = false;
                    var SpravCmd10 = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(folderParam));
                    settingCmd.Add(SpravCmd10);
                    folderParam = new StandardListFormParameters();
                    folderParam.Caption = "РЭМД. Типы получателей медицинских документов";
                    folderParam.Entity = "EHR.EHR_RUS_RF4D611HAT";
                    folderParam.MultiSelect = false;
                    var SpravCmd11 = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(folderParam));
                    settingCmd.Add(SpravCmd11);
                    folderParam = new StandardListFormParameters();
                    folderParam.Caption = "РЭМД. Типы связей электронных медицинских документов";
                    folderParam.Entity = "EHR.EHR_RUS_GKIF1POP67";
                    folderParam.MultiSelect = false;
                    var SpravCmd12 = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(folderParam));
                    settingCmd.Add(SpravCmd12);
                    folderParam = new StandardListFormParameters();
                    folderParam.Caption = "ТМК. Статусы регистрации протокола консультации в РЭМД";
                    folderParam.Entity = "EHR.EHR_RUS_LB1G12NLFQ";
                    folderParam.MultiSelect = false;
                    var SpravCmd13 = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(folderParam));
                    settingCmd.Add(SpravCmd13);
                    folderParam = new StandardListFormParameters();
                    folderParam.Caption = "ФРМО. Справочник структурных подразделений";
                    folderParam.Entity = "EHR.EHR_RUS_BR9AP1S2QB";
                    folderParam.MultiSelect = false;
                    var SpravCmd14 = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(folderParam));
                    settingCmd.Add(SpravCmd14);
                }

                if (AdministrationClientModule.IsLoaded() || !HideSettings)
                {
                    // This settings group belongs to the document-flow collection and is separate
                    // from the "Настройки" menu group filled in earlier.
                    settingCmd = emdr.GetCollection("Настройки");
                    if (AdministrationClientModule.IsLoaded())
                    {
                        folderParam = new StandardListFormParameters();
                        folderParam.Caption = "Права подписи ЭМД";
                        folderParam.Entity = "AKUZ.SIGN_ROLE";
                        folderParam.MultiSelect = true;
                        folderParam.Context = "admin_post_sign_role_context";
                        // Either test passing is enough: the document type's ActiveDate is null,
                        // or it equals today's date with the time stripped.
                        Criteria crit = new Criteria(ConditionType.Or);
                        crit.Add(new Criterion(new Path(SIGN_ROLE.sipEmdrDocType, EMDR_DOC_TYPE.siaActiveDate), new Null(new LexemList())));
                        crit.Add(new Criterion(new Path(SIGN_ROLE.sipEmdrDocType, EMDR_DOC_TYPE.siaActiveDate), new ConstOperand(LocalConfiguration.GetDateTime().Date)));
                        folderParam.PreferedFilterLexem = crit;
                        var cmdSign = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(folderParam));
                        settingCmd.Add(cmdSign);
                    }
                    if (!HideSettings)
                    {
                        if (AdministrationClientModule.IsLoaded())
                        {
                            folderParam = new StandardListFormParameters();
                            folderParam.Caption = "Права подписи ЭМД";
                            folderParam.Entity = "AKUZ.SIGN_ROLE";
                            folderParam.MultiSelect = true;
                            folderParam.Context = "admin_post_sign_role_context";
                            Criteria crit = new Criteria(ConditionType.Or);
                            crit.Add(new Criterion(new Path(SIGN_ROLE.sipEmdrDocType, EMDR_DOC_TYPE.siaActiveDate), new Null(new LexemList())));
                            crit.Add(new Criterion(new Path(SIGN_ROLE.sipEmdrDocType, EMDR_DOC_TYPE.siaActiveDate), new ConstOperand(LocalConfiguration.GetDateTime().Date)));
                            folderParam.PreferedFilterLexem = crit;
                            var cmdSign = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(folderParam));
                            settingCmd.Add(cmdSign);
                        }
                        // Template and document-type lists are added only when the supervisor
                        // module is loaded and HideSettings is off.
                        if (SupervisorClientModule.IsLoaded)
                        {
                            folderParam = new StandardListFormParameters();
                            folderParam.Caption = "Шаблоны документов";
                            folderParam.Entity = "AKUZ.EMDR_TEMPLATE";
                            folderParam.MultiSelect = false;
                            var cmdSign = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(folderParam));
                            settingCmd.Add(cmdSign);
                            folderParam = new StandardListFormParameters();
                            folderParam.Caption = "Типы документов";
                            folderParam.Entity = "AKUZ.EMDR_DOC_TYPE";
                            folderParam.MultiSelect = false;
                            cmdSign = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(folderParam));
                            settingCmd.Add(cmdSign);
                        }
                    }
                }

                if (SupervisorClientModule.IsLoaded)
                {
                    settingCmd = emdr.GetCollection("Настройки");
                    folderParam = new StandardListFormParameters();
                    folderParam.Caption = "Результаты регистрации ЭМД";
                    folderParam.Entity = "AKUZ.EMDR_MESSAGE";
                    folderParam.MultiSelect = true;
                    folderParam.Context = EMDR_CARD_NOTE_CONTEXT;
                    // Limits registration messages to those whose card note belongs to the
                    // organisation whose ID matches the CURRENT_LPU_MAIN parameter placeholder.
                    folderParam.HiddenFilterLexem = new Criterion(
                    new Path(EMDR_MESSAGE.sipCardNote, CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID),
                    new ParamHolderParam(new StepString("CURRENT_LPU_MAIN")));
                    var cmdSign = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(folderParam));
                    settingCmd.Add(cmdSign);
                }

                // The missing-SEMD recipe process goes into a "Рецепты" collection under cmdmain
                // as it stands after the folder helpers have run.
                if (RecipeClientModule.IsLoaded())
                {
                    var recDocCmd = cmdmain.Commands.GetCollection("Рецепты");
                    recDocCmd.Add(new ProcessCommand("Отсутствует СЭМД", "SemdRecipeFormProcess"));
                }
            }
        }
    }
}
