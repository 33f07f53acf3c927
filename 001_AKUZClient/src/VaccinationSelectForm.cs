/*
 * Turns vaccination and exemption data received as a DataObject into new VACCINATION_ACCEPT and
 * VACCINATION_CANCEL objects on the current AMBULANCE_CARD, and lets the user pick which of them
 * to keep. CustomInitControls loads four local dictionaries and matches each remote record to
 * their entries by name, then by code. It adds one row per "ListOfLpus" entry to SelectLpuListView
 * and stores that entry's two object lists in the row Tag. Checking such a row fills
 * VaccinationlistView with one row per object, showing its validation errors, and unchecking
 * removes those rows; double-clicking a row opens the object's form and refreshes the row. When
 * data is kept, CanClose validates the checked rows, adds the valid objects to the card and
 * refuses to close while any checked row has errors.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using VCLib.SDProcessing;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Processes.UI;
using VCLib.Expressions;
using AKUZ.Common.Expressions;
using VCLib.Client;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    public partial class VaccinationSelectForm : AKUZDataForm
    {
        #region Поля
        /// <summary>
        /// Состояние кнопки
        /// </summary>
        bool Check = false;

        /// <summary>
        /// Объект, содержащий данные 
        /// </summary>
        private DataObject VaccinationDataObj;

        /// <summary>
        /// Наименование МО
        /// </summary>
        private string LpuName;

        /// <summary>
        /// Код МО
        /// </summary>
        private string LpuCode;

        #endregion

        #region Свойства

        /// <summary>
        /// Амбулаторная карта
        /// </summary>
        private AMBULANCE_CARD Card
        {
            // The form's DataObjectAtPath is read as the ambulance card. Its Apartment is where
            // every new accept, cancel, result and link object is created, and the card itself
            // becomes the AmbulanceCard of each accept and cancel.
            get { return (AKUZ.Entities.AMBULANCE_CARD)DataObjectAtPath; }
        }

        #endregion
        
        #region Конструкторы

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public VaccinationSelectForm()
        {
        }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        /// <param name="dataObject">Объект с данными из удаленной МО</param>
        public VaccinationSelectForm(DataObject dataObject) : this()
        {
            // Controls are built before the data object is stored. CustomInitControls needs both:
            // it reads VaccinationDataObj and fills SelectLpuListView.
            this.InitializeComponent();
            // Kept for CustomInitControls. If it is null, that method loads nothing and both list
            // views stay empty.
            this.VaccinationDataObj = dataObject;
        }
        #endregion

        #region Методы

        /// <summary>
        /// Инициализация компонентов
        /// </summary>
        protected override void CustomInitControls()
        {
            // Nothing, not even the dictionaries, is loaded when no remote data was passed in.
            if (this.VaccinationDataObj != null)
            {
                #region Инициализация
                // Прививки
                DataObjectList vaccinationAccepts, vaccineLibrarys, vaccineLibraryLinks, dataObjectOfInstance;

                // Медицинские отводы
                DataObjectList vaccinationLinkVtypes, dataObjectOfVaccineLibrary;

                // Получаем справочник по вакцинопрофилактике
                Query vaccineLibraryfQuery = new Query("AKUZ.VACCINE_LIBRARY");
                // Code and name are requested because remote vaccine library links are matched
                // against these two attributes further down.
                vaccineLibraryfQuery.ReturnAttributes.Add(VACCINE_LIBRARY.siaCode);
                vaccineLibraryfQuery.ReturnAttributes.Add(VACCINE_LIBRARY.siaName);
                // The name of the linked vaccine type is also returned. The type check for each
                // library link compares VaccineType.Name with the remote "VaccineTypeName".
                vaccineLibraryfQuery.ReturnAttributes.Add(new Path(VACCINE_LIBRARY.sipVaccineType, VACCINE_TYPE.siaName));
                // Every dictionary load runs the query, sorts the result by name and copies it
                // into a typed list. The name-then-code lookups below scan these lists many times
                // and stop at the first hit, so sorting decides which entry wins when two entries
                // share a name.
                QueryResult vaccineLibraryfList = vaccineLibraryfQuery.Run();
                LexemList vaccineLibraryOrderLexem = new LexemList();
                vaccineLibraryOrderLexem.Add(VACCINE_LIBRARY.siaName);
                // Sorting by name means that, of two library entries both named "A", the lookup
                // takes the one that comes first in this order.
                vaccineLibraryfList.Sort(vaccineLibraryOrderLexem);
                List<VACCINE_LIBRARY> vaccineLibraryList = new List<VACCINE_LIBRARY>();
                foreach (VACCINE_LIBRARY vaccineLibraryItem in vaccineLibraryfList)
                {
                    vaccineLibraryList.Add(vaccineLibraryItem);
                }

                // Получаем справочник видов вакцин
                Query vaccineTypeQuery = new Query("AKUZ.VACCINE_TYPE");
                // Vaccine types are returned by name only, because exemption links match a vaccine
                // type by name with no fallback to a code.
                vaccineTypeQuery.ReturnAttributes.Add(VACCINE_TYPE.siaName);
                QueryResult vaccineTypeList = vaccineTypeQuery.Run();
                LexemList vaccineTypeOrderLexem = new LexemList();
                vaccineTypeOrderLexem.Add(VACCINE_TYPE.siaName);
                vaccineTypeList.Sort(vaccineTypeOrderLexem);
                List<VACCINE_TYPE> vaccineTypeListList = new List<VACCINE_TYPE>();
                foreach (VACCINE_TYPE vaccineType in vaccineTypeList)
                {
                    vaccineTypeListList.Add(vaccineType);
                }

                // Получаем справочник вакцинопрепаратов
                Query vaccineDrugQuery = new Query("AKUZ.VACCINE_DRUG");
                // Drug code and name come from DICTIONARY_BASE attributes; a remote drug is
                // matched on these two fields.
                vaccineDrugQuery.ReturnAttributes.Add(DICTIONARY_BASE.siaCode);
                vaccineDrugQuery.ReturnAttributes.Add(DICTIONARY_BASE.siaName);
                QueryResult vaccineDrugList2 = vaccineDrugQuery.Run();
                LexemList vaccineDrugOrderLexem = new LexemList();
                vaccineDrugOrderLexem.Add(DICTIONARY_BASE.siaName);
                vaccineDrugList2.Sort(vaccineDrugOrderLexem);
                List<VACCINE_DRUG> vaccineDrugListList = new List<VACCINE_DRUG>();
                foreach (VACCINE_DRUG vaccineType in vaccineDrugList2)
                {
                    vaccineDrugListList.Add(vaccineType);
                }

                // Получаем справочник медотводов
                Query vaccineOtvodQuery = new Query("AKUZ.VACCTINATION_OTVOD");
                // Exemption reasons are matched in the same way: by name first, then by code.
                vaccineOtvodQuery.ReturnAttributes.Add(DICTIONARY_BASE.siaCode);
                vaccineOtvodQuery.ReturnAttributes.Add(DICTIONARY_BASE.siaName);
                QueryResult vaccineOtvodList = vaccineOtvodQuery.Run();
                LexemList vaccineOtvodOrderLexem = new LexemList();
                vaccineOtvodOrderLexem.Add(DICTIONARY_BASE.siaName);
                vaccineOtvodList.Sort(vaccineOtvodOrderLexem);
                List<VACCTINATION_OTVOD> vaccineOtvodListList = new List<VACCTINATION_OTVOD>();
                // Items are enumerated as BaseObject and cast one by one. If any item is not a
                // VACCTINATION_OTVOD, the cast throws InvalidCastException.
                foreach (BaseObject vaccineOtvod in vaccineOtvodList)
                {
                    // The cast result is what later gets assigned to
                    // VACCINATION_CANCEL.VacctinationOtvod.
                    VACCTINATION_OTVOD item = (VACCTINATION_OTVOD)vaccineOtvod;
                    vaccineOtvodListList.Add(item);
                }
                #endregion

                #region ListOfLpus
                // Each element of "ListOfLpus" describes one medical organization. Each one
                // becomes a single row of SelectLpuListView, along with the accepts and cancels
                // built from it.
                if (this.VaccinationDataObj.TryGetList("ListOfLpus", out vaccinationAccepts))
                {
                    // Наименование и код МО, в которой есть выбранная карта, списки прививок и медицинских отводов
                    foreach (DataObject lpuData in vaccinationAccepts)
                    {
                        // Списки прививок и медицинских отводов
                        List<VACCINATION_ACCEPT> vaccinationAcceptList = new List<VACCINATION_ACCEPT>();
                        // Fresh lists are made for each organization, so each row's Tag holds only
                        // that organization's objects.
                        List<VACCINATION_CANCEL> vaccinationCancelsList = new List<VACCINATION_CANCEL>();

                        // Наименования МО
                        this.LpuCode = lpuData.GetString("Code");
                        // The code and name fields are overwritten for each organization. At any
                        // moment they hold the organization currently being processed, which the
                        // accept loop below uses as the performing LPU name.
                        this.LpuName = lpuData.GetString("Name");

                        // Получаем список прививок
                        if (lpuData.TryGetList("VACCINATION_ACCEPT_List", out vaccineLibrarys))
                        {
                            // vaccineLibrarys holds the remote accept records of this
                            // organization. Later, the count shown in the row is taken from this
                            // list, not from the number of accepts actually built.
                            foreach (DataObject vaccineLibrary in vaccineLibrarys)
                            {
                                // VAIndex selects the class of the object created next. The switch
                                // then fills the extra fields of three particular classes.
                                int vaId = vaccineLibrary.GetInt("VAIndex");
                                // A new instance of the class given by VAIndex is created in the
                                // card's apartment. The switch casts it to a subtype, and after
                                // the switch it is cast to VACCINATION_ACCEPT, so every index used
                                // here must name a VACCINATION_ACCEPT class.
                                BaseObject newInstance = this.Card.Apartment.GetInstance(vaId, true);
                                // Indexes other than the three cases skip straight to the common
                                // accept fields below.
                                switch (vaId)
                                {
                                    // For this index the instance is treated as
                                    // INOCULATION_ACCEPT: the reaction text, an optional reaction
                                    // flag and a child list of reactions are copied.
                                    case 1088:
                                        INOCULATION_ACCEPT inoculationVaccination = (INOCULATION_ACCEPT)newInstance;
                                        inoculationVaccination.Reaction.Value = vaccineLibrary.GetString("Reaction");
                                        if (vaccineLibrary.Contains("IsReactionNo"))
                                        {
                                            // Only the exact string "True" gives true. For
                                            // example, "true" or "1" leave IsReactionNo false.
                                            inoculationVaccination.IsReactionNo.Value = vaccineLibrary.GetString("IsReactionNo") == "True" ? true : false;
                                        }

                                        // Реакция на прививку
                                        DataObjectList vaccinationAcceptsReactionList;
                                        // Each remote reaction becomes a new child of
                                        // ReactionsOnVaccinations. Optional keys are read only
                                        // when present, so missing dates or intervals stay unset.
                                        if (vaccineLibrary.TryGetList("REACTIONS_ON_VACCINATION_List", out vaccinationAcceptsReactionList))
                                        {
                                            foreach (DataObject reactionResult in vaccinationAcceptsReactionList)
                                            {
                                                // AddNewChild creates the reaction already attached
                                                // to the inoculation record, so it needs no separate
                                                // Add.
                                                REACTIONS_ON_VACCINATION reactionOnVaccination = (REACTIONS_ON_VACCINATION)inoculationVaccination.ReactionsOnVaccinations.AddNewChild();
                                                reactionOnVaccination.Diagnosis.Value = reactionResult.GetString("Diagnosis");
                                                if (reactionResult.Contains("ResultDate"))
                                                {
                                                    reactionOnVaccination.ResultDate.Value = reactionResult.GetDateTime("ResultDate");
                                                }
                                                
                                                // ReactionType and Severity are read without a
                                                // Contains check, unlike the optional ResultDate and
                                                // PostExecInterval.
                                                reactionOnVaccination.ReactionType.Value = reactionResult.GetInt("ReactionType");
                                                reactionOnVaccination.Severity.Value = reactionResult.GetInt("Severity");
                                                if (reactionResult.Contains("PostExecInterval"))
                                                {
                                                    reactionOnVaccination.PostExecInterval.Value = reactionResult.GetInt("PostExecInterval");
                                                }                                                
                                            }
                                        }
                                        break;

                                    // For this index the instance is treated as MANTU_ACCEPT. The
                                    // hand is always copied, but a MANTU_RESULT is created only
                                    // when the remote record carries "ResultDate".
                                    case 1086:
                                        MANTU_ACCEPT mantuVaccination = (MANTU_ACCEPT)newInstance;
                                        mantuVaccination.Hand.Value = vaccineLibrary.GetInt("Hand");
                                        if (vaccineLibrary.Contains("ResultDate"))
                                        {
                                            // The result object is created in the same apartment
                                            // as the card. Each of its numeric fields is set only
                                            // when the matching key exists.
                                            MANTU_RESULT mantuResult = (MANTU_RESULT)this.Card.Apartment.GetInstance("AKUZ.MANTU_RESULT", true);
                                            mantuResult.ResultDate.Value = vaccineLibrary.GetDateTime("ResultDate");
                                            if (vaccineLibrary.Contains("Result"))
                                            {
                                                mantuResult.Result.Value = vaccineLibrary.GetInt("Result");
                                            }

                                            if (vaccineLibrary.Contains("Papule"))
                                            {
                                                mantuResult.Papule.Value = vaccineLibrary.GetInt("Papule");
                                            }

                                            if (vaccineLibrary.Contains("Giperemia"))
                                            {
                                                mantuResult.Giperemia.Value = vaccineLibrary.GetInt("Giperemia");
                                            }
                                            
                                            if (vaccineLibrary.Contains("PtdVisit"))
                                            {
                                                // The remote key "PtdVisit" is stored into the field
                                                // PtdVisist.
                                                mantuResult.PtdVisist.Value = vaccineLibrary.GetInt("PtdVisit");
                                            }                                            

                                            // The result is attached to the Mantu record only on
                                            // this path. Without "ResultDate", MantuResult is left
                                            // as it is.
                                            mantuVaccination.MantuResult = mantuResult;
                                        }
                                        break;

                                    // For this index, BCG_RESULT children are added only when a
                                    // "BCG_RESULT_List" is present. The cast to BCG_ACCEPT happens
                                    // inside that check.
                                    case 1093:
                                        DataObjectList bcgResults;
                                        if (vaccineLibrary.TryGetList("BCG_RESULT_List", out bcgResults))
                                        {
                                            BCG_ACCEPT bcg = (BCG_ACCEPT)newInstance;
                                            foreach (DataObject bcgResult in bcgResults)
                                            {
                                                // Each remote BCG result becomes a child of
                                                // BcgResults. ResultDate is optional, while
                                                // AffectSize, Descr, PostExecInterval and
                                                // DermalAffect are read unconditionally.
                                                BCG_RESULT bcgResult2 = (BCG_RESULT)bcg.BcgResults.AddNewChild();
                                                bcgResult2.AffectSize.Value = bcgResult.GetInt("AffectSize");
                                                bcgResult2.Descr.Value = bcgResult.GetString("Descr");
                                                if (bcgResult.Contains("ResultDate"))
                                                {
                                                    bcgResult2.ResultDate.Value = bcgResult.GetDateTime("ResultDate");
                                                }
                                                bcgResult2.PostExecInterval.Value = bcgResult.GetInt("PostExecInterval");
                                                bcgResult2.DermalAffect.Value = bcgResult.GetInt("DermalAffect");
                                            }
                                        }
                                        break;
                                }

                                // Основная прививка - наименование и код вакцины
                                VACCINATION_ACCEPT vaccinationAccept = (VACCINATION_ACCEPT)newInstance;
                                // Series, control number, LPU name and dose are filled for every
                                // accept, whatever its class.
                                vaccinationAccept.Seria.Value = vaccineLibrary.GetString("Seria");
                                vaccinationAccept.ControlNumber.Value = vaccineLibrary.GetString("ControlNumber");
                                // This overload of GetString takes a second argument, true, for
                                // the LPU name only.
                                vaccinationAccept.LpuName.Value = vaccineLibrary.GetString("LpuName",true);
                                // Convert.ToBoolean accepts "True" or "true" in any letter case
                                // and turns null into false; any other text, such as "", throws
                                // FormatException.
                                vaccinationAccept.MadeOtherLpu.Value = Convert.ToBoolean(vaccineLibrary.GetString("MadeOtherLpu"));
                                // An accept not flagged as made elsewhere is flagged now and gets
                                // the sending organization's name. For example, a record with
                                // MadeOtherLpu "False" from an organization named "X" ends up with
                                // MadeOtherLpu true and LpuName "X".
                                if (!vaccinationAccept.MadeOtherLpu.Value)
                                {
                                    vaccinationAccept.MadeOtherLpu.Value = true;
                                    vaccinationAccept.LpuName.Value = this.LpuName;
                                }

                                // Whenever a textual LPU name is set, the LpuMain reference is
                                // cleared, so the record refers to its organization by name only.
                                if (!vaccinationAccept.LpuName.IsNull)
                                {
                                    vaccinationAccept.LpuMain = null;
                                }

                                // Дата проведения и доза
                                if (vaccineLibrary.Contains("PostingDate"))
                                {
                                    // PostingDate is copied only when present; otherwise it stays
                                    // null, and the accept rows later show an empty date column.
                                    vaccinationAccept.PostingDate.Value = vaccineLibrary.GetDateTime("PostingDate");
                                }
                                vaccinationAccept.Dose.Value = vaccineLibrary.GetString("Dose");
                                vaccinationAccept.DoseType.Value = vaccineLibrary.GetInt("DoseType");
                                // The new accept points to the local card. It is added to
                                // Card.VaccinationAccepts only later, in CanClose.
                                vaccinationAccept.AmbulanceCard = this.Card;

                                // Получим список названия и код прививочного средства
                                string name = vaccineLibrary.GetString("Name");
                                string code = vaccineLibrary.GetString("Code");
                                // The drug is looked up by exact name first; the first dictionary
                                // entry with that name wins.
                                foreach (VACCINE_DRUG vaccineDrugItem in vaccineDrugListList)
                                {
                                    // Нашли препарат
                                    if (vaccineDrugItem.Name.Value == name)
                                    {
                                        vaccinationAccept.VaccineDrug = vaccineDrugItem;
                                        break;
                                    }
                                }

                                // Не нашли. Поробуем по коду
                                if (vaccinationAccept.VaccineDrug == null)
                                {
                                    foreach (VACCINE_DRUG vaccineDrugItem in vaccineDrugListList)
                                    {
                                        // Нашли препарат
                                        if (vaccineDrugItem.Code.Value == code)
                                        {
                                            vaccinationAccept.VaccineDrug = vaccineDrugItem;
                                            break;
                                        }
                                    }
                                }

                                // Препарат не нашли
                                if (vaccinationAccept.VaccineDrug == null)
                                {
                                    // The message lists the remote drug's fields so the user can
                                    // pick the right dictionary entry by hand in the vaccination
                                    // form.
                                    MessageBox.Show(String.Format("В справочнике вакцинопрепаратов отсутствуют соответствия обязательных полей имя и код со справочником на удаленной МО. Откройте форму прививки и установите значения соответствующих полей. Код вакцинопрепарата: {0}, наименование: {1}, описание: {2}, изготовитель: {3}, cтрана производителя: {4}, доза: {5}, тип дозы: {6}, тип вакцинопрепарата: {7}.", code, name, vaccineLibrary.GetString("Descr"), vaccineLibrary.GetString("Producer"), vaccineLibrary.GetString("Land"), vaccineLibrary.GetString("Dose"), vaccineLibrary.GetString("DoseType"), vaccineLibrary.GetString("TypeDrug")), "Получить прививки из удаленной МО", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }

                                // Получим связь вакцинопрепарата и справочника вакцинопрофилактики
                                if (vaccineLibrary.TryGetList("VACCINE_LIBRARY_List", out vaccineLibraryLinks))
                                {
                                    VACCINATION_LINK_LIBRARY vaccinationLinkLibrary = null;
                                    foreach (DataObject vaccineLibraryItem in vaccineLibraryLinks)
                                    {
                                        // A separate link object is created for every remote
                                        // entry; the variable is only reused for the current one.
                                        vaccinationLinkLibrary = (VACCINATION_LINK_LIBRARY)this.Card.Apartment.GetInstance("AKUZ.VACCINATION_LINK_LIBRARY", true);
                                        vaccinationLinkLibrary.VaccinationAccept = vaccinationAccept;

                                        // Получили справочник вакцинопрофилактики
                                        string name2 = vaccineLibraryItem.GetString("Name");
                                        string code2 = vaccineLibraryItem.GetString("Code");
                                        foreach (VACCINE_LIBRARY vaccineLibraryItem1 in vaccineLibraryList)
                                        {
                                            // The name lookup stops at the first library entry
                                            // with that name, in the sorted dictionary order.
                                            if (vaccineLibraryItem1.Name.Value == name2)
                                            {
                                                vaccinationLinkLibrary.VaccineLibrary = vaccineLibraryItem1;
                                                break;
                                            }
                                        }

                                        // Не нашли
                                        if (vaccinationLinkLibrary.VaccineLibrary == null)
                                        {
                                            // The library code is tried only when no library
                                            // entry's name matched.
                                            foreach (VACCINE_LIBRARY vaccineLibraryItem1 in vaccineLibraryList)
                                            {
                                                if (vaccineLibraryItem1.Code.Value == code2)
                                                {
                                                    vaccinationLinkLibrary.VaccineLibrary = vaccineLibraryItem1;
                                                    break;
                                                }
                                            }
                                        }

                                        if (vaccinationLinkLibrary.VaccineLibrary == null)
                                        {
                                            // A library link that matches neither by name nor by
                                            // code stops the whole loading: the method returns
                                            // right after this warning, so no further organization
                                            // rows are added.
                                            MessageBox.Show(String.Format("В справочнике по вакцинопрофилактеке отсутствуют соответствия обязательных полей имя и код со справочником на удаленной МО. Откройте форму прививки и установите значения соответствующих полей. Код: {0}, наименование: {1}, коротное наименование: {2}, признак вакцины: {3}", code2, name2, vaccineLibraryItem.GetString("ShortName"), vaccineLibraryItem.GetString("IsThisVaccine")), "Получить прививки из удаленной МО", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }

                                        // Проверка вида вакцины
                                        string vaccineTypeName = vaccineLibraryItem.GetString("VaccineTypeName");
                                        if ((vaccinationLinkLibrary.VaccineLibrary != null) && (vaccinationLinkLibrary.VaccineLibrary.VaccineType.Name.Value != vaccineTypeName))
                                        {
                                            MessageBox.Show(String.Format("В справочнике виды вакцин отсутствует соответствие обязательного поля имя со справочником на удаленной МО. Откройте форму прививки и установите значения соответствуещего поля. Наименование вакцины: {0}", vaccineTypeName), "Получить прививки из удаленной МО", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }

                                        // The remote key "PlannedVaccineDate" fills the
                                        // PlannedVaccinationDate field of the link, and only when
                                        // it is present.
                                        if (vaccineLibraryItem.Contains("PlannedVaccineDate"))
                                        {
                                            vaccinationLinkLibrary.PlannedVaccinationDate.Value = vaccineLibraryItem.GetDateTime("PlannedVaccineDate");
                                        }
                                        // The link references the accept and is also added to the
                                        // accept's VaccinationLinkLibrarys.
                                        vaccinationAccept.VaccinationLinkLibrarys.Add(vaccinationLinkLibrary);
                                    }
                                }

                                // Заполнили прививку - добавить ее в список 
                                vaccinationAcceptList.Add(vaccinationAccept);
                            }
                        }

                        // Получим список медицинских отводов
                        if (lpuData.TryGetList("VACCINATION_CANCEL_List", out dataObjectOfInstance))
                        {
                            // Each remote exemption becomes a new VACCINATION_CANCEL on the card,
                            // with its reason matched by name and then by code.
                            VACCINATION_CANCEL vaccinationCancel = null;
                            foreach (DataObject instance in dataObjectOfInstance)
                            {
                                vaccinationCancel = (VACCINATION_CANCEL)Card.Apartment.GetInstance("AKUZ.VACCINATION_CANCEL", true);
                                // Mkb and Purpose are copied unconditionally; the two dates only
                                // when their keys exist.
                                vaccinationCancel.Mkb.Value = instance.GetString("Mkb");
                                if (instance.Contains("MovingDate"))
                                {
                                    vaccinationCancel.MovingDate.Value = instance.GetDateTime("MovingDate");
                                }

                                if (instance.Contains("PostingDate"))
                                {
                                    vaccinationCancel.PostingDate.Value = instance.GetDateTime("PostingDate");
                                }
                                vaccinationCancel.Purpose.Value = instance.GetString("Purpose");
                                // As with accepts, the card reference is set now, but the cancel
                                // joins Card.VaccinationCancels only in CanClose.
                                vaccinationCancel.AmbulanceCard = this.Card;

                                // Получим название и код
                                string name = instance.GetString("Name");
                                string code = instance.GetString("Code");
                                // The reason is matched by exact name first, taking the first hit
                                // in the sorted dictionary.
                                foreach (VACCTINATION_OTVOD otvodItem in vaccineOtvodListList)
                                {
                                    if (otvodItem.Name.Value == name)
                                    {
                                        vaccinationCancel.VacctinationOtvod = otvodItem;
                                        break;
                                    }
                                }

                                // Не нашли
                                if (vaccinationCancel.VacctinationOtvod == null)
                                {
                                    // The code is tried only when no name matched.
                                    foreach (VACCTINATION_OTVOD otvodItem in vaccineOtvodListList)
                                    {
                                        if (otvodItem.Code.Value == code)
                                        {
                                            vaccinationCancel.VacctinationOtvod = otvodItem;
                                            break;
                                        }
                                    }
                                }

                                if (vaccinationCancel.VacctinationOtvod == null)
                                {
                                    // Only a warning is shown: the cancel stays in the list with
                                    // no reason, and its row's exemption column stays blank.
                                    MessageBox.Show(String.Format("В справочнике медицинских отводов отсутствуют соответствия обязательных полей имя и код со справочником на удаленной МО. Откройте форму медицинских отвов и установите значения соответствуещих полей. Наименование: {0}, Код: {1}, Постоянный мед отвод: {2}.", name, code, instance.GetString("IsConsant")), "Получить прививки из удаленной МО", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }

                                // Получим связанные объекты
                                VACCINATION_LINK_VTYPE vaccineLinkVType = null;
                                // Each remote vaccine-type entry of the exemption becomes a
                                // VACCINATION_LINK_VTYPE. The link points back to the cancel and
                                // is added to its VaccinationLinkVtypes.
                                if (instance.TryGetList("VACCINATION_LINK_VTYPE_List", out vaccinationLinkVtypes))
                                {
                                    foreach (DataObject vaccineLinkVTypeItem in vaccinationLinkVtypes)
                                    {
                                        vaccineLinkVType = (VACCINATION_LINK_VTYPE)Card.Apartment.GetInstance("AKUZ.VACCINATION_LINK_VTYPE", true);
                                        vaccineLinkVType.VaccinationCancel = vaccinationCancel;
                                        vaccinationCancel.VaccinationLinkVtypes.Add(vaccineLinkVType);
                                        // The planned date is copied only when the remote entry
                                        // carries "PlannedVaccineDate".
                                        if (vaccineLinkVTypeItem.Contains("PlannedVaccineDate"))
                                        {
                                            vaccineLinkVType.PlannedVaccinationDate.Value = vaccineLinkVTypeItem.GetDateTime("PlannedVaccineDate");
                                        }

                                        string name2 = vaccineLinkVTypeItem.GetString("Name");
                                        // Vaccine types are matched by exact name only; there is
                                        // no code fallback for them.
                                        foreach (VACCINE_TYPE vaccineTypeItem in vaccineTypeListList)
                                        {
                                            if (vaccineTypeItem.Name.Value == name2)
                                            {
                                                vaccineLinkVType.VaccineType = vaccineTypeItem;
                                                break;
                                            }
                                        }

                                        // Only a warning is shown, and the link keeps a null
                                        // VaccineType.
                                        if (vaccineLinkVType.VaccineType == null)
                                        {
                                            MessageBox.Show(String.Format("В справочнике виды вакцин отсутствует соответствие обязательного поля имя со справочником на удаленной МО. Откройте форму мед отвода и установите значения соответствуещего поля. Наименование: {0}", name2), "Получить прививки из удаленной МО", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }

                                        // Список вакцинопрепаратов
                                        if (vaccineLinkVTypeItem.TryGetList("VACCINE_LIBRARY_List", out dataObjectOfVaccineLibrary))
                                        {
                                            // Each library entry under this type link is matched
                                            // by name and then by code. Every match overwrites the
                                            // link's VaccineLibrary, so after the loop it holds
                                            // the library of the last entry that matched.
                                            foreach (DataObject dataObjectVaccineLibrary in dataObjectOfVaccineLibrary)
                                            {
                                                string name1 = dataObjectVaccineLibrary.GetString("Name");
                                                string code1 = dataObjectVaccineLibrary.GetString("Code");
                                                foreach (VACCINE_LIBRARY vaccineLibraryItem in vaccineLibraryList)
                                                {
                                                    if (vaccineLibraryItem.Name.Value == name1)
                                                    {
                                                        vaccineLinkVType.VaccineLibrary = vaccineLibraryItem;
                                                        // A matched library is given the link's vaccine type
                                                        // and is added to that type's VaccineLibrarys
                                                        // collection, which ties the local dictionary
                                                        // objects together.
                                                        vaccineLinkVType.VaccineLibrary.VaccineType = vaccineLinkVType.VaccineType;
                                                        vaccineLinkVType.VaccineType.VaccineLibrarys.Add(vaccineLinkVType.VaccineLibrary);
                                                        break;
                                                    }
                                                }

                                                // The code lookup runs only while the link still has
                                                // no library.
                                                if (vaccineLinkVType.VaccineLibrary == null)
                                                {
                                                    foreach (VACCINE_LIBRARY vaccineLibraryItem in vaccineLibraryList)
                                                     {
                                                        if (vaccineLibraryItem.Code.Value == code1)
                                                        {
                                                            vaccineLinkVType.VaccineLibrary = vaccineLibraryItem;
                                                            vaccineLinkVType.VaccineLibrary.VaccineType = vaccineLinkVType.VaccineType;
                                                            vaccineLinkVType.VaccineType.VaccineLibrarys.Add(vaccineLinkVType.VaccineLibrary);
                                                            break;
                                                        }
                                                    }
                                                }

                                                if (vaccineLinkVType.VaccineLibrary == null)
                                                {
                                                    // A library entry without a local match gives only a
                                                    // warning; unlike the accept path, loading
                                                    // continues.
                                                    MessageBox.Show(String.Format("В справочнике по вакцинопрофилактеке отсутствуют соответствия обязательных полей имя и код со справочником на удаленной МО. Откройте форму прививки и установите значения соответствующих полей. Код: {0}, наименование: {1}, коротное наименование: {2}, признак вакцины: {3}", code1, name1, dataObjectVaccineLibrary.GetString("ShortName"), dataObjectVaccineLibrary.GetString("IsThisVaccine")), "Получить прививки из удаленной МО", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                }
                                            }
                                        }
                                    }
                                    vaccinationCancel.VaccinationLinkVtypes.Add(vaccineLinkVType);
                                }

                                // Заполнили останов прививки - добавить его в список
                                vaccinationCancelsList.Add(vaccinationCancel);
                            }
                        }

                        // Заполним элемент формы списка Лпу 
                        ListViewItem listItem = new ListViewItem();
                        // The Tag always holds these two lists in this order: accepts at index 0,
                        // cancels at index 1. SelectLpuListView_ItemChecked unpacks them in the
                        // same order.
                        listItem.Tag = new object[] { vaccinationAcceptList, vaccinationCancelsList };
                        // Organization rows start checked.
                        listItem.Checked = true;
                        // The subitems follow the column order of SelectLpuListView: code, name,
                        // accept count, exemption count. The row's own Text fills the first,
                        // narrow column.
                        listItem.SubItems.Add(this.LpuCode);
                        listItem.SubItems.Add(this.LpuName);
                        // The count is the number of raw remote accept records for this
                        // organization. A null list, meaning TryGetList found none, shows "0".
                        if (vaccineLibrarys != null)
                        {
                            listItem.SubItems.Add(vaccineLibrarys.Count.ToString());
                        }
                        else
                        {
                            listItem.SubItems.Add("0");
                        }

                        // The count is the number of raw remote exemption records for this
                        // organization, or "0" when there is no list.
                        if (dataObjectOfInstance != null)
                        {
                            listItem.SubItems.Add(dataObjectOfInstance.Count.ToString());
                        }
                        else
                        {
                            listItem.SubItems.Add("0");
                        }
                        this.SelectLpuListView.Items.Add(listItem);
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Проверить правильность введенных данных
        /// </summary>
        /// <param name="bObj">объект формы</param>
        /// <returns>строка с ошибками</returns>
        private string ValidateData(BaseObject bObj)
        {
            // A null object gives null, which callers treat as "no errors".
            if (bObj != null)
            {
                // The attributes required in this form's ValidationContext are fetched before
                // Validate runs.
                bObj.FetchAttributes = bObj.GetRequiredAttributes(this.ValidationContext);
                bObj.Fetch(false);
                // Validate returns errors grouped by object id, and each group maps a field name
                // to a message. Only the field names are used: each one is looked up in the
                // object's description to get its display text.
                ValidateErrorsCollection validateErrors = bObj.Validate(this.ValidationContext);
                if ((validateErrors != null) && (validateErrors.Count > 0))
                {
                    // Формирование строки сообщения об ошибке
                    StringBuilder bOError = new StringBuilder();
                    foreach (KeyValuePair<KernelId, Dictionary<string, string>> errorFields in validateErrors)
                    {
                        foreach (KeyValuePair<string, string> errorField in errorFields.Value)
                        {
                            // The indexer is applied to every field name that Validate returns.
                            PriteTra.Description.IAttributeDescription attrDesc = bObj.Description.Attributes[errorField.Key];
                            bOError.AppendFormat("{0},", attrDesc.Description);
                        }
                    }

                    // Each failing field adds its description and a comma. For example, two
                    // failing fields described as "A" and "B" give "A,B,", with a trailing comma.
                    return bOError.ToString();
                }
            }

            // Null here means the object validated without errors. Callers compare against null to
            // decide whether a row is valid.
            return null;
        }
        #endregion

        /// <summary>
        /// Сохранение данных
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            // The base class decides first. Validation and copying to the card happen only when it
            // allows closing and the data is being kept rather than discarded.
            bool result = base.CanClose(discardData);
            if (result && !discardData)
            {
                // Если все заполнено
                bool flgError = false;
                // Only checked rows of VaccinationlistView are validated and copied; unchecked
                // rows are left off the card.
                foreach (ListViewItem item in this.VaccinationlistView.Items)
                {
                    if (item.Checked)
                    {
                        // Проверить правильность введенных данных
                        string validateErrors = this.ValidateData((BaseObject)item.Tag);
                        if (validateErrors != null)
                        {
                            // Получили список ошибок 
                            flgError = true;
                            // Index 5 is the error column. Subitem 0 is the row's own text, then
                            // come date (1), drug (2), exemption (3), LPU (4) and errors (5).
                            item.SubItems[5].Text = validateErrors;
                        }

                        // Загрузим список прививок
                        VACCINATION_ACCEPT va = item.Tag as VACCINATION_ACCEPT;
                        if ((validateErrors == null) & (va != null))
                        {
                            this.Card.VaccinationAccepts.Add(va);
                        }

                        // Загрузим список медицинских отводов
                        VACCINATION_CANCEL vc = item.Tag as VACCINATION_CANCEL;
                        if ((validateErrors == null) & (vc != null))
                        {
                            this.Card.VaccinationCancels.Add(vc);
                        }
                    }
                }

                // Any failing checked row shows this message and returns false, so the form stays
                // open and the error column shows which fields are missing.
                if (flgError)
                {
                    MessageBox.Show("Необходимо заполнить обязательные поля", "Сохранение данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Выбрать\Снять все
        /// </summary>
        private void SelectingButton_Click(object sender, EventArgs e)
        {
            // Выделяем или снимаем все
            foreach (ListViewItem lItem in this.VaccinationlistView.Items)
            {
                // Check starts false, so the first click unchecks every row and sets Check to
                // true; the second click checks them all again, and so on. Only
                // VaccinationlistView is affected, not the organization list.
                if (this.Check)
                {
                    lItem.Checked = true;
                }
                else
                {
                    lItem.Checked = false;
                }
            }

            // The flag flips after the loop, so it always holds the action the next click will
            // perform.
            this.Check = !this.Check;
        }

        /// <summary>
        /// Выбор разных прикреплений(МО). 
        /// Если флаг снят - выбранные МО и их данные не будут сохранены. Все выбранные прикрепления будут исключены из формы. 
        /// </summary>
        private void SelectLpuListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Список прививок и медицинских отводов выбранной МО
            object[] objbjs = (object[])e.Item.Tag;
            // The Tag of an organization row is the two-element array built in CustomInitControls:
            // accepts first, cancels second.
            List<VACCINATION_ACCEPT> vacc = (List<VACCINATION_ACCEPT>)objbjs[0];
            List<VACCINATION_CANCEL> mkb = (List<VACCINATION_CANCEL>)objbjs[1];

            // Сортировка прививок
            QueryResult sortVacinationList = new QueryResult();
            foreach (VACCINATION_ACCEPT item in vacc)
            {
                sortVacinationList.Add(item);
            }
            // The sort key runs through VaccineDrug, so rows with the same drug name are ordered
            // by their PostingDate.
            sortVacinationList.Sort(new LexemList(new Path(VACCINATION_ACCEPT.sipVaccineDrug, DICTIONARY_BASE.siaName), new Path(AMBULANCE_CARD_RECORD.siaPostingDate)));

            // Сортировка медицинских отводов
            QueryResult sortVaccinationOtvodList = new QueryResult();
            foreach (VACCINATION_CANCEL item in mkb)
            {
                sortVaccinationOtvodList.Add(item);
            }
            // Cancels are ordered by the name of their exemption reason, reached through a
            // DICTIONARY_BASE step, and then by posting date.
            sortVaccinationOtvodList.Sort(new LexemList(new Path(VACCINATION_CANCEL.sipVacctinationOtvod, new StepAs("AKUZ.DICTIONARY_BASE"), DICTIONARY_BASE.siaName), new Path(AMBULANCE_CARD_RECORD.siaPostingDate)));

            // Если установлен выбор остальных МО
            if (e.Item.Checked)
            {
                // Проверить правильность введенных данных
                foreach (VACCINATION_ACCEPT vaccinationActition in sortVacinationList)
                {
                    #region Загрузка прививок
                    // The row's error text is ValidateData's result plus a line break. For a valid
                    // object ValidateData returns null, and AppendLine(null) adds only the line
                    // break.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(this.ValidateData(vaccinationActition));

                    ListViewItem listItem = new ListViewItem();
                    // New rows start checked, so CanClose takes them unless the user unchecks
                    // them.
                    listItem.Checked = true;
                    // The row keeps the object itself. CanClose, the double-click handler and the
                    // removal loops all find the object through this Tag.
                    listItem.Tag = vaccinationActition;
                    // Accept rows fill the subitems as date, drug name, an empty exemption column,
                    // LPU name and errors, matching the column order of VaccinationlistView.
                    if (!vaccinationActition.PostingDate.IsNull)
                    {
                        listItem.SubItems.Add(vaccinationActition.PostingDate.ToShortDateString());
                    }
                    else
                    {
                        listItem.SubItems.Add("");
                    }

                    if (vaccinationActition.VaccineDrug != null)
                    {
                        listItem.SubItems.Add(vaccinationActition.VaccineDrug.Name.Value);
                    }
                    else
                    {
                        listItem.SubItems.Add("");
                    }
                    listItem.SubItems.Add("");

                    if (!vaccinationActition.LpuName.IsNull)
                    {
                        listItem.SubItems.Add(vaccinationActition.LpuName.Value);
                    }
                    else
                    {
                        listItem.SubItems.Add("");
                    }

                    listItem.SubItems.Add(String.Format(sb.ToString()));
                    this.VaccinationlistView.Items.Add(listItem);
                    #endregion
                }

                // Проверить правильность введенных данных
                foreach (VACCINATION_CANCEL vaccinationCancel in sortVaccinationOtvodList)
                {
                    #region Загрузка медотводов
                    // Cancel rows are built the same way, with the error text followed by a line
                    // break.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(this.ValidateData(vaccinationCancel));

                    ListViewItem listItem = new ListViewItem();
                    listItem.Checked = true;
                    listItem.Tag = vaccinationCancel;
                    // The date is shown only when the field object exists and its WasReaded flag
                    // is set; otherwise the column is empty.
                    if (vaccinationCancel.PostingDate != null && vaccinationCancel.PostingDate.WasReaded)
                    {
                        listItem.SubItems.Add(vaccinationCancel.PostingDate.ToShortDateString());
                    }
                    else
                    {
                        listItem.SubItems.Add("");
                    }
                    // Cancel rows leave the drug column empty and put their text in the exemption
                    // column.
                    listItem.SubItems.Add("");

                    if (vaccinationCancel.VacctinationOtvod != null && vaccinationCancel.VacctinationOtvod.Name != null && vaccinationCancel.Mkb != null)
                    {
                        // The exemption column reads "Причина: <reason name>, диагноз: <Mkb>". It
                        // stays empty when the reason was not matched during loading.
                        listItem.SubItems.Add(String.Format("Причина: {0}, диагноз: {1}", vaccinationCancel.VacctinationOtvod.Name.Value, vaccinationCancel.Mkb.Value));
                    }
                    else
                    {
                        listItem.SubItems.Add("");
                    }

                    // The LPU column is empty for cancel rows.
                    listItem.SubItems.Add("");

                    listItem.SubItems.Add(sb.ToString());
                    this.VaccinationlistView.Items.Add(listItem);
                    #endregion
                }
            }
            else
            {
                // Скрыть остальные МО
                foreach (VACCINATION_ACCEPT item in vacc)
                {
                    bool itemExit = false;
                    int itemIndex = -1;

                    for (int i = 0; i < this.VaccinationlistView.Items.Count; i++)
                    {
                        // Tag is typed object, so == compares references and matches only the very
                        // row created for this object.
                        if (this.VaccinationlistView.Items[i].Tag == item)
                        {
                            itemExit = true;
                            itemIndex = i;
                            break;
                        }
                    }

                    if (itemExit)
                    {
                        this.VaccinationlistView.Items.RemoveAt(itemIndex);
                    }
                }


                // Cancels are removed the same way as accepts.
                foreach (VACCINATION_CANCEL item in mkb)
                {
                    bool itemExit = false;
                    int itemIndex = -1;

                    for (int i = 0; i < this.VaccinationlistView.Items.Count; i++)
                    {
                        if (this.VaccinationlistView.Items[i].Tag == item)
                        {
                            itemExit = true;
                            itemIndex = i;
                            break;
                        }
                    }

                    if (itemExit)
                    {
                        this.VaccinationlistView.Items.RemoveAt(itemIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Открытие формы прививки или медицинского отвода
        /// </summary>
        private void VaccinationlistView_DoubleClick(object sender, EventArgs e)
        {
            // Only a single selected row is handled. The list does not allow multi-select, so at
            // most one row is ever selected.
            if (this.VaccinationlistView.SelectedItems.Count == 1)
            {
                // A double-click also flips the row's check state.
                this.VaccinationlistView.SelectedItems[0].Checked = !VaccinationlistView.SelectedItems[0].Checked;

                // Форма прививок
                VACCINATION_ACCEPT vaItem = this.VaccinationlistView.SelectedItems[0].Tag as VACCINATION_ACCEPT;
                if(vaItem != null)
                {
                    // The object's form is opened under the card's VaccinationAccepts path. Once
                    // Run returns, the row's columns are refreshed from the object.
                    OpenFormProcess.Run(vaItem, true, "Vaccinations", this, new Path(AMBULANCE_CARD.sicVaccinationAccepts));
                    // Column 1 shows the posting date, or an empty string when the date is null.
                    this.VaccinationlistView.SelectedItems[0].SubItems[1].Text = vaItem.PostingDate.IsNull ? String.Empty : vaItem.PostingDate.Value.ToShortDateString();

                    // The drug column changes only when a drug with a non-null name is set;
                    // otherwise the row keeps its old text.
                    if (vaItem.VaccineDrug != null && !((PriteTra.Common.Fields.ObjectField_)vaItem.VaccineDrug.Name).IsNull)
                    {
                        this.VaccinationlistView.SelectedItems[0].SubItems[2].Text = vaItem.VaccineDrug.Name.Value;
                    }

                    // The error column is refreshed with the result of validating again after
                    // editing.
                    this.VaccinationlistView.SelectedItems[0].SubItems[5].Text = this.ValidateData(vaItem);
                }

                // Форма медицинских отводов
                VACCINATION_CANCEL vcItem = this.VaccinationlistView.SelectedItems[0].Tag as VACCINATION_CANCEL;
                if (vcItem != null)
                {
                    // Cancels open under the card's VaccinationCancels path and refresh the date
                    // column, the exemption column and the error column in the same way.
                    OpenFormProcess.Run(vcItem, true, "Vaccinations", this, new Path(AMBULANCE_CARD.sicVaccinationCancels));
                    this.VaccinationlistView.SelectedItems[0].SubItems[1].Text = vcItem.PostingDate.IsNull ? String.Empty : vcItem.PostingDate.Value.ToShortDateString();
                    // The exemption column is rewritten only when the reason, its name and Mkb are
                    // all non-null.
                    if (vcItem.VacctinationOtvod != null && !((PriteTra.Common.Fields.ObjectField_)vcItem.VacctinationOtvod.Name).IsNull && !((PriteTra.Common.Fields.ObjectField_)vcItem.Mkb).IsNull)
                    {
                        this.VaccinationlistView.SelectedItems[0].SubItems[3].Text = String.Format("Причина: {0}, диагноз: {1}", vcItem.VacctinationOtvod.Name.Value, vcItem.Mkb.Value);
                    }

                    this.VaccinationlistView.SelectedItems[0].SubItems[5].Text = this.ValidateData(vcItem);
                }
            }
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose call and only if one
            // exists; the base class then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.VaccinationsListGroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SelectingButton = new System.Windows.Forms.Button();
            this.VaccinationlistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.SelectLpuListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.VaccinationsListGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // VaccinationsListGroupBox
            // 
            this.VaccinationsListGroupBox.Controls.Add(this.label1);
            this.VaccinationsListGroupBox.Controls.Add(this.SelectingButton);
            this.VaccinationsListGroupBox.Controls.Add(this.VaccinationlistView);
            this.VaccinationsListGroupBox.Controls.Add(this.SelectLpuListView);
            this.VaccinationsListGroupBox.Location = new System.Drawing.Point(12, 12);
            this.VaccinationsListGroupBox.MaximumSize = new System.Drawing.Size(800, 600);
            this.VaccinationsListGroupBox.MinimumSize = new System.Drawing.Size(800, 600);
            this.VaccinationsListGroupBox.Name = "VaccinationsListGroupBox";
            this.VaccinationsListGroupBox.Size = new System.Drawing.Size(800, 600);
            this.VaccinationsListGroupBox.TabIndex = 0;
            this.VaccinationsListGroupBox.TabStop = false;
            this.VaccinationsListGroupBox.Text = "Выберите МО";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(314, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Выберите прививки и медицинские отводы  для сохранения";
            // 
            // SelectingButton
            // 
            this.SelectingButton.Location = new System.Drawing.Point(6, 557);
            this.SelectingButton.Name = "SelectingButton";
            this.SelectingButton.Size = new System.Drawing.Size(126, 23);
            this.SelectingButton.TabIndex = 3;
            this.SelectingButton.Text = "Выбрать/Снять все";
            this.SelectingButton.UseVisualStyleBackColor = true;
            this.SelectingButton.Click += new System.EventHandler(this.SelectingButton_Click);
            // 
            // VaccinationlistView
            // 
            this.VaccinationlistView.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.VaccinationlistView.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.VaccinationlistView.AllowColumnReorder = true;
            this.VaccinationlistView.CheckBoxes = true;
            this.VaccinationlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.VaccinationlistView.FullRowSelect = true;
            this.VaccinationlistView.GridLines = true;
            this.VaccinationlistView.HideSelection = false;
            this.VaccinationlistView.Location = new System.Drawing.Point(6, 188);
            this.VaccinationlistView.MultiSelect = false;
            this.VaccinationlistView.Name = "VaccinationlistView";
            this.VaccinationlistView.ShowGroups = false;
            this.VaccinationlistView.Size = new System.Drawing.Size(773, 363);
            this.VaccinationlistView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.VaccinationlistView.TabIndex = 2;
            this.VaccinationlistView.UseCompatibleStateImageBehavior = false;
            this.VaccinationlistView.View = System.Windows.Forms.View.Details;
            this.VaccinationlistView.DoubleClick += new System.EventHandler(this.VaccinationlistView_DoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "";
            this.columnHeader6.Width = 25;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Дата проведения";
            this.columnHeader7.Width = 75;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Наименование препарата";
            this.columnHeader8.Width = 160;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Медицинские отводы";
            this.columnHeader9.Width = 160;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Выполнено в МО";
            this.columnHeader10.Width = 160;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Ошибки - обязательные поля";
            this.columnHeader11.Width = 160;
            // 
            // SelectLpuListView
            // 
            this.SelectLpuListView.CheckBoxes = true;
            this.SelectLpuListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.SelectLpuListView.FullRowSelect = true;
            this.SelectLpuListView.GridLines = true;
            this.SelectLpuListView.Location = new System.Drawing.Point(6, 19);
            this.SelectLpuListView.Name = "SelectLpuListView";
            this.SelectLpuListView.Size = new System.Drawing.Size(773, 144);
            this.SelectLpuListView.TabIndex = 1;
            this.SelectLpuListView.UseCompatibleStateImageBehavior = false;
            this.SelectLpuListView.View = System.Windows.Forms.View.Details;
            this.SelectLpuListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.SelectLpuListView_ItemChecked);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 25;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Код МО";
            this.columnHeader2.Width = 101;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименовае МО";
            this.columnHeader3.Width = 265;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Количество прививок";
            this.columnHeader4.Width = 175;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Количество медицинских отводов";
            this.columnHeader5.Width = 175;
            // 
            // VaccinationSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VaccinationsListGroupBox);
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "VaccinationSelectForm";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.VaccinationsListGroupBox.ResumeLayout(false);
            this.VaccinationsListGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox VaccinationsListGroupBox;
        /// <summary>
        /// Top list: one row per remote organization, whose Tag holds that organization's accept
        /// and cancel lists.
        /// </summary>
        private PriteTra.Controls.SimpleControls.SmartListView SelectLpuListView;
        /// <summary>
        /// Bottom list: one row per accept or cancel object, whose Tag is the object itself.
        /// Subitem indexes 1 to 5 are date, drug, exemption, LPU and errors.
        /// </summary>
        private PriteTra.Controls.SimpleControls.SmartListView VaccinationlistView;
        /// <summary>
        /// Toggles the check state of every row in VaccinationlistView, driven by the Check flag.
        /// </summary>
        private Button SelectingButton;
        private Label label1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader11;
    }
}
