/*
 * Adds a client-side list of incoming newborn records restricted to the local clinic, loads those
 * records from a server process, and turns a selected record into a patient, an ambulance card and
 * a home-visit call. InitializeModule puts the list in the registry menu, and DefineCommands adds
 * the load and open-document commands whenever that list's context is active. Prepare runs both
 * commands on the client: one upserts records from a serialized payload, the other opens the first
 * attached print document. Notify intercepts form opening in the same context, finds or creates
 * the patient and card, then creates the call and marks the record processed. Initialize must run
 * first, because the enum holder it stores is read in both Prepare and Notify.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using VCLib.Common;
using VCLib.Diagnostics;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Client;
using PriteTra.Processes.UI;
using VCLib.SDProcessing;
using VCLib.Client;
using VCLib.Extensions.BaseObject;
using VCLib.Extensions.TypeExtensions;
using VCLib.Extensions.Process;
using PriteTra.Client.ClientModules;
using PriteTra.Entities;
using AKUZ.Entities;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    /// <summary>
    /// Client module that both handles processes (through Prepare and Notify) and supplies
    /// context-dependent commands (through DefineCommands).
    /// </summary>
    class NewbornInformationExchangeClientModule : ClientModuleBase, PriteTra.ICommandsProvider
    {
        /// <summary>
        /// Component key identifying this module; IsLoaded passes it to the module processor to
        /// check whether the module is active.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "NewbornInformationExchangeClientModule");
        /// <summary>
        /// List context shared by the menu list, the command provider and Notify; forms are only
        /// swapped when a process carries exactly this string.
        /// </summary>
        public const string Context = "newborn_list";
        /// <summary>
        /// Process name for opening a record's print document; it is registered in GetProcessKeys
        /// together with the incoming-newborn entity.
        /// </summary>
        private const string OpenDocumentProcess = "OpenIncomingNewbornPrintedDocuments";
        private const string GetNewbornList = "GetNewbornList";
        /// <summary>
        /// Enum holder component, set in Initialize and used to resolve the BloodGroup and DocType
        /// enum values by name and integer code; it is null until Initialize has run.
        /// </summary>
        private ComponentInfo _enumHolder;

        #region Initialize

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // Stored here rather than looked up on each use, so Prepare and Notify rely on
            // Initialize having been called first.
            _enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
        }
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        #endregion Initialize

        #region Overrides

        public override void InitializeModule(PriteTra.Common.CommandCollection commands, Hashtable features)
        {
            // The list command is added to the toolbar collection obtained under the registry
            // caption.
            PriteTra.Common.CommandCollection menu = commands.GetCollectionForToolBar("Регистратура");

            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Caption = "Загрузка списка новорожденных по прикреплению";
            parameters.Context = NewbornInformationExchangeClientModule.Context;
            parameters.Entity = INCOMING_NEWBORN_INFORMATION._Entity;
            // Hidden filter that the user cannot remove: only records whose ChildrenClinic path
            // equals the local main LPU are listed.
            parameters.HiddenFilterLexem = new Criterion(INCOMING_NEWBORN_INFORMATION.sipChildrenClinic, new BaseObjectOperand(LocalConfiguration.LpuMain, null));
            parameters.MultiSelect = false;

            menu.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));
        }
        public override List<ProcessKey> GetProcessKeys()
        {
            // Starts from the base keys and appends the two command processes plus
            // COMMAND_OPEN_FORM for three entities, so Prepare is called for each of them.
            List<ProcessKey> keys = base.GetProcessKeys();

            // The load process is registered with a null entity, so it is not tied to any selected
            // object.
            keys.Add(new ProcessKey(NewbornInformationExchangeClientModule.GetNewbornList, null));
            keys.Add(new ProcessKey(NewbornInformationExchangeClientModule.OpenDocumentProcess, INCOMING_NEWBORN_INFORMATION._Entity));

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", INCOMING_NEWBORN_INFORMATION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", SICK_CALL_EXTERNAL._Entity));

            return keys;
        }
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Only the two command processes are handled here; any other process name falls
            // through without action.
            switch (process.Name)
            {
                case NewbornInformationExchangeClientModule.GetNewbornList:
                {
                    // The whole load runs on the client; only the inner fetch process and the
                    // batched saves reach the server.
                    process.SendOnServer = false;

                    var subProcess = new Process("GetNewbornInformationList");
                    // The server-side process is given the code of the local main LPU, so the list
                    // it returns is requested for this clinic.
                    subProcess.SetParameterValue("Lpu", LocalConfiguration.LpuMain.LpuCode.Value);

                    // The process output is indexed by the subprocess itself to get its raw
                    // result, which is a serialized DataObject held in a byte array.
                    byte[] bytes = (byte[])((ProcessOutput)subProcess.Run())[subProcess];
                    DataObject srcDataObject = DataObject.Deserialize(bytes);

                    DataObjectList dataObjectList = srcDataObject.GetList("EVVEVIKNewbornResultList");

                    // An empty list shows an information message and saves nothing.
                    if(dataObjectList.Count > 0)
                    {
                        // Container process that gathers one save per record so that all of them
                        // run together after the loop.
                        Process mainProcess = new Process("BLANK_PROCESS");

                        foreach (DataObject sourceDataObject in dataObjectList)
                        {
                            INCOMING_NEWBORN_INFORMATION incomingNewbornInformation;

                            // External GUID of the incoming record; it is the key used to tell
                            // whether this record was loaded before.
                            Guid incominId = sourceDataObject.GetGuid("ID");

                            // Looks up the local primary key of any existing record whose ID
                            // equals the incoming GUID, so repeated loads update rows instead of
                            // duplicating them.
                            QueryValue q = new QueryValue();
                            q.EntityName = INCOMING_NEWBORN_INFORMATION._Entity;
                            q.Value = INCOMING_NEWBORN_INFORMATION.siaIncomingNewbornInformationID;
                            Criteria criteria = new Criteria();
                            criteria.Add(new Criterion(new Path(INCOMING_NEWBORN_INFORMATION.siaID), new ConstOperand(incominId)));
                            q.Condition = criteria;
                            QueryValueResult result = q.Run();

                            if (result.Count > 0)
                            {
                                // The first matching key is used to load the existing instance;
                                // when there is no match, a new instance is created instead.
                                incomingNewbornInformation = (INCOMING_NEWBORN_INFORMATION)BaseObject.GetInstance(INCOMING_NEWBORN_INFORMATION._Entity, result[0, 0]);
                            }
                            else
                            {
                                incomingNewbornInformation = (INCOMING_NEWBORN_INFORMATION)BaseObject.GetInstance(INCOMING_NEWBORN_INFORMATION._Entity, true);
                            }

                            incomingNewbornInformation.DateBurn.Value = sourceDataObject.GetDateTime("DateBurn");
                            // Sex is resolved from the integer code in the payload through the
                            // record's own Apartment, so the enum instance belongs to the same
                            // object context.
                            incomingNewbornInformation.Sex = (ENUMS)incomingNewbornInformation.Apartment.GetInstance(ENUMS._Entity, sourceDataObject.GetInt("Sex"));
                            incomingNewbornInformation.Weight.Value = sourceDataObject.GetInt("Weight");
                            incomingNewbornInformation.Post.Value = sourceDataObject.GetString("Post");
                            incomingNewbornInformation.Address.Value = sourceDataObject.GetString("Address");
                            // ID is written back even for existing records; it equals the GUID
                            // used in the lookup above.
                            incomingNewbornInformation.ID.Value = sourceDataObject.GetGuid("ID");
                            incomingNewbornInformation.MotherPhone.Value = sourceDataObject.GetString("MotherPhone");
                            //Детская поликлиника для прикрепления
                            var incomingNewbornQuery = new PriteTra.Expression.Query(LPU_MAIN._Entity);
                            // Top = 1 takes one LPU whose code equals the ChildrenClinic value
                            // from the payload; the result is used as the record's attachment
                            // clinic.
                            incomingNewbornQuery.Top = 1;
                            incomingNewbornQuery.Condition = new Criterion(LPU_MAIN.siaLpuCode, new ConstOperand(sourceDataObject.GetString("ChildrenClinic")));
                            QueryResult resultIncomingNbn = incomingNewbornQuery.Run();
                            incomingNewbornInformation.ChildrenClinic = (LPU_MAIN)resultIncomingNbn[0];
                            //место поступления
                            var incomingPlaceQuery = new PriteTra.Expression.Query(LPU_MAIN._Entity);
                            // Same lookup pattern for the source hospital, using the LpuMain code
                            // sent with the record.
                            incomingPlaceQuery.Top = 1;
                            incomingPlaceQuery.Condition = new Criterion(LPU_MAIN.siaLpuCode, new ConstOperand(sourceDataObject.GetString("LpuMain")));
                            QueryResult resultIncomingPlace = incomingPlaceQuery.Run();
                            incomingNewbornInformation.SourceHospital = (LPU_MAIN)resultIncomingPlace[0];
                            
                            //ФИО новорожденного
                            incomingNewbornInformation.LastName.Value = sourceDataObject.GetString("LastName", true);
                            incomingNewbornInformation.FirstName.Value = sourceDataObject.GetString("FirstName", true);

                            // Optional fields are set only when the key is present; on an existing
                            // record, an absent key leaves the stored value unchanged.
                            if (sourceDataObject.Contains("FatherName"))
                            {
                                incomingNewbornInformation.FatherName.Value = sourceDataObject.GetString("FatherName");
                            }
                            //// прививка
                            if (sourceDataObject.Contains("BCGDate"))
                            {
                                incomingNewbornInformation.BCGDate.Value = sourceDataObject.GetDateTime("BCGDate");
                            }
                            //// Просмотр-осмотр в акушерском стационаре
                            if (sourceDataObject.Contains("GHGDate"))
                            {
                                incomingNewbornInformation.GHGDate.Value = sourceDataObject.GetDateTime("GHGDate");
                            }
                            //// Дата выписки
                            if (sourceDataObject.Contains("DischargeDateTime"))
                            {
                                incomingNewbornInformation.DischargeDateTime.Value = sourceDataObject.GetDateTime("DischargeDateTime");
                            }
                            //// Вес при выписке
                            if (sourceDataObject.Contains("DischargeWeight"))
                            {
                                incomingNewbornInformation.DischargeWeight.Value = sourceDataObject.GetInt("DischargeWeight");
                            }
                            //// переведен от акушерки
                            if (sourceDataObject.Contains("MidwifeHandedBaby"))
                            {
                                incomingNewbornInformation.MidwifeHandedBaby.Value = sourceDataObject.GetString("MidwifeHandedBaby");
                            }
                            //// принял медсестра
                            if (sourceDataObject.Contains("ReceivingNurse"))
                            {
                                incomingNewbornInformation.ReceivingNurse.Value = sourceDataObject.GetString("ReceivingNurse");
                            }

                            if (sourceDataObject.Contains("BloodGroup"))
                            {
                                // Blood group is looked up in the enum holder by enum name and the
                                // integer code from the payload.
                                incomingNewbornInformation.BloodGroup = (ENUMS)_enumHolder.Get<EnumHolder>()["BloodGroup", sourceDataObject.GetInt("BloodGroup")];
                            }

                            //печатные формы новорожденного

                            if (sourceDataObject.Contains("NEWBORN_PRINT_DOCUMENTS"))
                            {
                                // For an existing record, its print documents are fetched and all
                                // removed, so the single document in the payload replaces them; a
                                // new record has nothing to clear.
                                if (!incomingNewbornInformation.IsNew)
                                {
                                    incomingNewbornInformation.FetchAttributes = new PathsCollection(INCOMING_NEWBORN_INFORMATION.sicIncomingNewbornPrintDocumentss);
                                    incomingNewbornInformation.Fetch();
                                    incomingNewbornInformation.IncomingNewbornPrintDocumentss.RemoveAll();
                                }
                                
                                DataObject d_File = sourceDataObject.GetDataObject("NEWBORN_PRINT_DOCUMENTS");

                                INCOMING_NEWBORN_PRINT_DOCUMENTS newFile = (INCOMING_NEWBORN_PRINT_DOCUMENTS)incomingNewbornInformation.IncomingNewbornPrintDocumentss.AddNewChild();

                                newFile.Name.Value = d_File.GetString("Name");
                                // Document content arrives as a Base64 string and is decoded into
                                // bytes before it is stored.
                                newFile.SetContent(Convert.FromBase64String(d_File.GetString("Content")));
                                newFile.TemplateType.Value = (int)d_File.GetInt("TemplateType");
                            }
                            // Saving is only queued here; if any record throws while being mapped,
                            // the loop exits before mainProcess.Run and none of the records are
                            // saved.
                            mainProcess.Add(SaveProcess.Create(incomingNewbornInformation));
                        }
                        // Runs every queued save at once after all records have been mapped.
                        mainProcess.Run();
                    }
                    else
                    {
                        MessageBox.Show("Нет информации по новорожденным!" , "Загрузка информации" , MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
                    }

                    break;
                }

                case NewbornInformationExchangeClientModule.OpenDocumentProcess:
                {
                    // The process object is the record selected in the list; only its
                    // print-document collection is fetched.
                    INCOMING_NEWBORN_INFORMATION info = (INCOMING_NEWBORN_INFORMATION)process.Object;
                    info.FetchAttributes = new PathsCollection(INCOMING_NEWBORN_INFORMATION.sicIncomingNewbornPrintDocumentss);
                    info.Fetch();
                    // Only the first document is opened, even when several are attached; an empty
                    // collection shows a message instead.
                    if (info.IncomingNewbornPrintDocumentss.Count > 0)
                        DoctorClientModule.OpenDocument(info.IncomingNewbornPrintDocumentss[0]);
                    else
                    {
                        MessageBox.Show("Нет распечатки документов новорожденного!", "Доукумент отсутствует",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                    }
                    
                    break;
                }
            }
        }

        public override List<ProcessKey> GetNotifyKeys()
        {
            // Subscribes Notify to COMMAND_OPEN_FORM for the same three entities registered in
            // GetProcessKeys.
            List<ProcessKey> keys = base.GetNotifyKeys();

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", INCOMING_NEWBORN_INFORMATION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", SICK_CALL_EXTERNAL._Entity));

            return keys;
        }
        //
        // Обработчик команды открытия формы
        //
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Acts only after the open-form process has run, so process.Object already holds the
            // business object.
            if (stage == NotifyStage.After && process.Name == "COMMAND_OPEN_FORM")
            {
                // Контекст процесса в параметрах процесса дублируется
                string context = process.GetParameter("Context") as string;
                // Бизнес-объект сформирован процессом открытия списка или процессом создания экземпляра объекта
                BaseObject bo = (BaseObject)process.Object;
                // Обработчик команды работает на клиенте и не должен выполняться на сервере
                process.SendOnServer = false;

                // Stays null unless a form is chosen below; a null form means nothing is added to
                // the process.
                IForm form = null;

                // Outside this module's list context, no form is chosen here and the open-form
                // process is left unchanged.
                if (context == Context)
                {
                    // Если форма была открыта в контексте одного из приложений
                    // буду выбирать форму по типу отчета
                    switch (bo.Description.Name)
                    {
                        case INCOMING_NEWBORN_INFORMATION._Entity:
                            INCOMING_NEWBORN_INFORMATION newbornInformation = (INCOMING_NEWBORN_INFORMATION)bo;
                            // valueat is the same object as newbornInformation, so the fetch
                            // attributes set through it apply to the Fetch call below.
                            INCOMING_NEWBORN_INFORMATION valueat = newbornInformation;
                            // Loads the fields used later in this method, including the patient
                            // behind any linked card and the sex and blood group codes, in one
                            // fetch.
                            valueat.FetchAttributes = new PathsCollection
                            {
                                INCOMING_NEWBORN_INFORMATION.siaLastName,
                                INCOMING_NEWBORN_INFORMATION.siaFirstName,
                                INCOMING_NEWBORN_INFORMATION.siaFatherName,
                                INCOMING_NEWBORN_INFORMATION.siaDateBurn,
                                INCOMING_NEWBORN_INFORMATION.siaAddress,
                                INCOMING_NEWBORN_INFORMATION.siaMotherPhone,
                                INCOMING_NEWBORN_INFORMATION.sipSourceHospital,
                                INCOMING_NEWBORN_INFORMATION.sipChildrenClinic,
                                INCOMING_NEWBORN_INFORMATION.siaPost,
                                new Path(INCOMING_NEWBORN_INFORMATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient),
                                new Path(INCOMING_NEWBORN_INFORMATION.sipSex, ENUMS.siaCode),
                                new Path(INCOMING_NEWBORN_INFORMATION.sipBloodGroup, ENUMS.siaCode),
                                INCOMING_NEWBORN_INFORMATION.siaIsProcessed
                            };

                            newbornInformation.Fetch();

                            PATIENT patient = null;
                            AMBULANCE_CARD ambulanceCard = null;

                            // A processed record asks for confirmation first; answering No returns
                            // at once, with no card opened and nothing saved.
                            if (newbornInformation.IsProcessed.Value)
                            {
                                if (MessageBox.Show("Запись обработана, хотите открыть карту пациента?", "Запись уже обработана", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                    return;
                            }

                            // A linked card supplies the patient directly; otherwise a patient is
                            // searched for by exact match on every field below.
                            if (newbornInformation.AmbulanceCard != null)
                            {
                                ambulanceCard = newbornInformation.AmbulanceCard;
                                patient = ambulanceCard.Patient;
                            }
                            else
                            {
                                // The match requires identical last name, first name, father name,
                                // birthday and sex code, exactly as stored on the incoming record.
                                Query patientQuery = new Query(PATIENT._Entity);
                                Criteria criteria = new Criteria();
                                criteria.Add(new Criterion(PATIENT.siaLastName, new ConstOperand(newbornInformation.LastName.Value)));
                                criteria.Add(new Criterion(PATIENT.siaFirstName, new ConstOperand(newbornInformation.FirstName.Value)));
                                criteria.Add(new Criterion(PATIENT.siaFatherName, new ConstOperand(newbornInformation.FatherName.Value)));
                                criteria.Add(new Criterion(PATIENT.siaBirthday, new ConstOperand(newbornInformation.DateBurn.Value)));
                                criteria.Add(new Criterion(new Path(PATIENT.sipSex, ENUMS.siaCode), new ConstOperand(newbornInformation.Sex.Code.Value)));
                                patientQuery.Condition = criteria;
                                QueryResult tempPatientResult = patientQuery.Run();

                                // One match is used directly; several open a modal single-select
                                // list filtered by the same condition; no match leaves patient
                                // null.
                                if (tempPatientResult.Count == 1)
                                    patient = (PATIENT)tempPatientResult[0];
                                else if (tempPatientResult.Count > 1)
                                {
                                    StandardListFormParameters parameters = new StandardListFormParameters();
                                    parameters.Entity = patientQuery.EntityName;
                                    parameters.Context = PATIENT._Entity;
                                    parameters.HiddenFilterLexem = patientQuery.Condition as Lexem;
                                    parameters.MultiSelect = false;
                                    parameters.SaveListState = false;
                                    // The modal list returns the chosen patient; if nothing comes
                                    // back, patient stays null and a new patient is created below.
                                    patient = (PATIENT)OpenListProcess.OpenListModal(parameters);
                                }
                            }
                            
                            // With no patient found, a new one is built in memory from the
                            // incoming record, with its own new ambulance card; neither is saved
                            // here.
                            if (patient == null)
                            {
                                patient = (PATIENT)BaseObject.GetInstance(PATIENT._Entity, true);
                                // DocType comes from the enum holder under code 2.
                                patient.DocType = (ENUMS)_enumHolder.Get<EnumHolder>()["DocType", 2];
                                // Names are normalised by ImproveName; for example " mARY-ANN "
                                // becomes "Mary-ANN".
                                patient.LastName.Value = ImproveName(newbornInformation.LastName.Value);
                                patient.FirstName.Value = ImproveName(newbornInformation.FirstName.Value);
                                patient.FatherName.Value = ImproveName(newbornInformation.FatherName.Value);
                                patient.Birthday.Value = newbornInformation.DateBurn.Value;
                                patient.Sex = newbornInformation.Sex;
                                patient.BloodGroup = newbornInformation.BloodGroup;

                                patient.AddressReal = (PATIENT_ADDRESS)patient.Apartment.GetInstance(PATIENT_ADDRESS._Entity, true);
                                // The address is kept as a free-text string on a new address
                                // object; it is not parsed into parts.
                                patient.AddressReal.SetAttribute(PATIENT_ADDRESS.siaFreeAddressString, newbornInformation.Address.Value);

                                // The social status is copied only when the paid-services module
                                // is loaded and its static status value is set.
                                if (PaidServicesClientModule.IsLoaded() && PaidServicesClientModule.sstatus != null)
                                {
                                    patient.SocialStatus = PaidServicesClientModule.sstatus;
                                }

                                // The card is created as a child of the new patient and assigned
                                // to the local LPU, taken into the card's own Apartment.
                                ambulanceCard = (AMBULANCE_CARD)patient.AmbulanceCards.AddNewChild();
                                ambulanceCard.CardLpu = LocalConfiguration.LpuMain.GetTheSame<LPU_MAIN>(ambulanceCard.Apartment);
                                // The card number is generated from the LPU's name and display
                                // formats, the current time and the LPU code.
                                ambulanceCard.Number.Value = GEN_NUMBERS.GenerateFormatNumber(
                                    AMBULANCE_CARD._Entity, LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                    LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, DateTime.Now, LocalConfiguration.LpuSettings.LpuMain.Code.Value);
                            }
                            else
                            {
                                // For an existing patient, including one taken from an already
                                // linked card, the card comes from the server process using the
                                // patient ID and LPU code.
                                Process ambCreateProcess = new Process("CreateAmbulanceCardProcess");
                                ambCreateProcess.SetParameterValue("patient_id", patient.PatientID.Value);
                                ambCreateProcess.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                                ambulanceCard = (AMBULANCE_CARD)ambCreateProcess.Run()["AmbulanceCard"];
                            }

                            // Opens the card form modally in this module's context; the result
                            // read from the default result parameter is null when no card comes
                            // back.
                            ambulanceCard = OpenFormProcess.Create(ambulanceCard, true, NewbornInformationExchangeClientModule.Context).Run()["UIProcessParameters.DefaultResult"] as AMBULANCE_CARD;

                            // With no card returned, the switch is left before the try block, so
                            // the record is neither linked nor saved.
                            if (ambulanceCard == null)
                            {
                                break;
                            }

                            try
                            {
                                // The home-visit call is created only for unprocessed records; a
                                // processed record reaching this point only gets its card link and
                                // a save.
                                if (!newbornInformation.IsProcessed.Value)
                                {
                                    AMBULANCE_CARD valueat1 = ambulanceCard;
                                    // Fetches the patient fields and the card's state number,
                                    // which are copied into the call below.
                                    valueat1.FetchAttributes = new PathsCollection
                                    {
                                        new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName),
                                        new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName),
                                        new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName),
                                        new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                                        new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal),
                                        new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode),
                                        new Path(AMBULANCE_CARD.sipState, STATE.siaStateNumber)
                                    };
                                    ambulanceCard.Fetch();
                                    DateTime now = LocalConfiguration.GetDateTime();

                                    SICK_CALL_EXTERNAL sickCallExternal = (SICK_CALL_EXTERNAL)BaseObject.GetInstance(SICK_CALL_EXTERNAL._Entity, true);
                                    sickCallExternal.FirstName.Value = ambulanceCard.Patient.FirstName.Value;
                                    sickCallExternal.LastName.Value = ambulanceCard.Patient.LastName.Value;
                                    sickCallExternal.FatherName.Value = ambulanceCard.Patient.FatherName.Value;
                                    // AgeText holds the birth year as text, for example "2023",
                                    // not an age.
                                    sickCallExternal.AgeText.Value = ambulanceCard.Patient.Birthday.Value.Year.ToString();
                                    sickCallExternal.Reason.Value = "Осмотр новорожденного";
                                    // The call number comes from the SICK_CALL_BASE counter, keyed
                                    // by the current year.
                                    sickCallExternal.Number.Value = GEN_NUMBERS.GenerateNumber(SICK_CALL_BASE._Entity, now.Year.ToString(), null);
                                    // CallDate keeps only the date part of the configured current
                                    // time, while CallTime keeps the full value.
                                    sickCallExternal.CallDate.Value = now.Date;
                                    sickCallExternal.CallTime.Value = now;
                                    sickCallExternal.State = ambulanceCard.State;
                                    sickCallExternal.StateNumber.Value = ambulanceCard.State.StateNumber.Value.ToString();
                                    sickCallExternal.AddressString.Value = newbornInformation.Address.Value;
                                    sickCallExternal.CallSign.Value = 1;
                                    sickCallExternal.Age.Value = 4;
                                    sickCallExternal.CallLocation.Value = 2;
                                    sickCallExternal.InitiatorType.Value = 4;
                                    // OwnerID stores the incoming record's local key as a string,
                                    // which links the call back to this record.
                                    sickCallExternal.OwnerID.Value = newbornInformation.IncomingNewbornInformationID.Value.ToString();
                                    sickCallExternal.DiagnosisPost.Value = newbornInformation.Post.Value;
                                    sickCallExternal.Branch = LocalConfiguration.CurrentPost.Division.Branch;
                                    sickCallExternal.Phone.Value = newbornInformation.MotherPhone.Value;
                                    sickCallExternal.Birthday.Value = ambulanceCard.Patient.Birthday.Value;
                                    sickCallExternal.Patient = ambulanceCard.Patient;
                                    sickCallExternal.SickCallAddress = ambulanceCard.Patient.AddressReal;

                                    Process cardProcess = OpenFormProcess.Create(sickCallExternal, true, NewbornInformationExchangeClientModule.Context);
                                    // The call form runs modally; a null result means nothing came
                                    // back, so nothing is saved and the record stays unprocessed
                                    // for the next attempt.
                                    sickCallExternal = cardProcess.Run()[cardProcess] as SICK_CALL_EXTERNAL;

                                    if (sickCallExternal != null)
                                    {
                                        sickCallExternal.Save();
                                        // The record is flagged as processed only after the call
                                        // has been saved.
                                        newbornInformation.IsProcessed.Value = true;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any failure while building or saving the call is passed to the
                                // exception handler, and the code below still runs.
                                ExceptionHandler.Catch(ex);
                            }
                            finally
                            {
                                // Runs even after an exception, so the card is still linked; an
                                // existing link is never overwritten.
                                if (newbornInformation.AmbulanceCard == null)
                                {
                                    newbornInformation.AmbulanceCard = ambulanceCard;
                                }
                            }
                            // Saves the record's link and processed flag; this happens whether or
                            // not a call was created.
                            newbornInformation.Save();
                            break;

                        // Calls and cards opened from this context get their standard forms; other
                        // entities get no form.
                        case SICK_CALL_EXTERNAL._Entity:
                            form = new SickCallExternalForm();
                            break;

                        case AMBULANCE_CARD._Entity:
                            form = new AmbulanceCardForm();
                            break;

                        default:
                            break;
                    }
                }

                if (form != null)
                {
                    // The chosen form is bound to the business object, owned by this module and
                    // queued as a child COMMAND_OPEN_FORM process on the client.
                    form.Data = bo;
                    form.SchemaComponent = this;
                    process.Add(new Process("COMMAND_OPEN_FORM", form));
                    process.SendOnServer = false;
                }
            }
        }

        #endregion Overrides

        #region Коммандные процессы

        /// <summary>
        /// Trims spaces and hyphens from both ends, then uppercases the first character and
        /// lowercases the rest of the first word. Text from the first inner space or hyphen on is
        /// left as is; for example "JOHN" becomes "John".
        /// </summary>
        public static string ImproveName(string name)
        {
            char[] splitChars = { ' ', '-' };
            if (name != null)
            {
                name = name.Trim(splitChars);
                // A name made only of separators returns null instead of an empty string; a null
                // name is also returned as null.
                if (name.Length == 0)
                    return null;
                else if (name.Length == 1)
                    name = name.ToUpperInvariant();
                else
                {
                    // Position of the first inner separator; it is always above zero here because
                    // the ends have been trimmed, so only the first word gets its case changed.
                    int index = name.IndexOfAny(splitChars);

                    if (index > 0)
                        name = char.ToUpperInvariant(name[0]) + name.Substring(1, index - 1).ToLowerInvariant() + name.Substring(index);
                    else
                        name = char.ToUpperInvariant(name[0]) + name.Substring(1).ToLowerInvariant();
                }
            }

            return name;
        }

        #endregion Коммандные процессы

        #region ICommandsProvider Members

        public void DefineCommands(CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            // Commands are added only in this module's list context; in any other context the
            // collection is left unchanged.
            if (context == Context)
            {
                collection.AddToToolBar(new ProcessCommand("Загрузка информации о поступивших по прикреплению", GetNewbornList), "AKUZ.Client", "AKUZ.Client.Resources.load.ico");
                // The open-document command needs a selected incoming record, so it is offered
                // only when the current object is one.
                if (bo is INCOMING_NEWBORN_INFORMATION)
                {
                    // The toolbar and the menu each get their own Process instance; both run on
                    // the client and are handled by the OpenDocumentProcess case in Prepare.
                    Process subProcess = new Process(OpenDocumentProcess);
                    subProcess.SendOnServer = false;
                    collection.AddToToolBar(ProcessCommand.CreateForObject("Открыть файл распечатки документов новорожденного", subProcess), "AKUZ.Client", "AKUZ.Client.Resources.ActualSizeHS.ico");

                    Process subProcessTwo = new Process(OpenDocumentProcess);
                    subProcessTwo.SendOnServer = false;
                    collection.AddToMenu(ProcessCommand.CreateForObject("Открыть файл распечатки документов новорожденного", subProcessTwo), "AKUZ.Client", "AKUZ.Client.Resources.ActualSizeHS.ico");
                }
            }
        }

        #endregion ICommandsProvider Members
    }
}
