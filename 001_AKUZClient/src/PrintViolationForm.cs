/*
 * Lets the user create, store and open documents attached to an examination request's
 * ValuationFiles collection. RefreshData rebuilds the print, extra-template and contract menus
 * from the form Context and the request's data. Menu items carry a report key string, an
 * EXAMINATION_CUSTOM template or a template file path in Tag, and the click handlers route each
 * kind to group, individual or file-template generation. Each path runs a report locally or on the
 * server, depending on ServercheckBox, and stores the first result as a new VALUATION_FILE. It
 * then calls DoSave and RefreshData, which rebuilds the menus and the list.
 */
#region Using directives

using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VCLib.Client.Proxy;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Common;
using VCLib.Common.Collections;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra.Client;
using System.IO;
using VCLib.Reporting;
using DataObject = VCLib.SDProcessing.DataObject;
using Path = PriteTra.Expression.Path;

#endregion;

namespace AKUZ.Client
{
    //--class-begin--
    /// <summary>
    /// Форма печати обращения
    /// </summary>
    public partial class PrintViolationForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the bound object. Every handler reads and changes the request through this
        /// cast, which throws InvalidCastException if the form is bound to another type.
        /// </summary>
        private EXAMINATION_REQUEST Examination
        {
            get { return (EXAMINATION_REQUEST)DataObjectAtPath; }
        }

        /// <summary>
        /// Holds the worker name used in file descriptions. GeneratePreliminaryMenuStatus4 seeds it
        /// from the first worker of the first group, and CreateDocumentIndividual overwrites it
        /// before naming files.
        /// </summary>
        private string WorkerFIO = String.Empty;

        private string RequestWorkPlace = String.Empty;

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public PrintViolationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // Binds the list to the request's ValuationFiles child collection and shows only each
            // file's FileDescription. That is why every generation path sets FileDescription on
            // the files it adds.
            DocumentsListView.SetDataPath(EXAMINATION_REQUEST.sicValuationFiles);
            DocumentsListView.Attributes = new PathsList(new Path(VCLib.Entities.FILE.siaFileDescription));
            Connect(DocumentsListView);
        }

        /// <summary>
        /// Обновление данных
        /// </summary>
        public override void RefreshData()
        {
            // The base refresh runs first so the request and list are current before the menus are
            // rebuilt from them. Order matters: Generate_PrintMenu trims the print menu back to
            // its first item, then GenerateAddMenu appends to it, so swapping the two would wipe
            // the added entries.
            base.RefreshData();

            //Создание меню печати
            Generate_PrintMenu();
            
            //Создание меню дополнительных печатных форм
            GenerateAddMenu();

            //Создание меню договоров
            Generate_DogovorMenu();
        }

        /// <summary>
        /// Команды формы
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override CommandCollection FormCommands
        {
            // Returns null, so the form contributes no commands of its own.
            get
            {
                CommandCollection commands = null;

                return commands;
            }
        }

        /// <summary>
        /// Получить список шаблонов для доп мед док-ов
        /// </summary>
        /// <returns></returns>
        private List<EXAMINATION_CUSTOM> GetShablonFiles()
        {
            // Walks every work factor of every group and keeps those flagged CustomIsNeed whose
            // base factor is an EXAMINATION_CUSTOM; the as-cast skips the others. Nothing removes
            // repeats, so a template linked from two factors is returned twice and gets two menu
            // items.
            List<EXAMINATION_CUSTOM> shabloni = new List<EXAMINATION_CUSTOM>();
            foreach (GROUP_VALUATION group in Examination.GroupValuations)
            {
                foreach (CALC_LINK_WORK_FACTOR worker in group.CalcLinkWorkFactors)
                {
                    if (worker.CustomIsNeed.Value)
                    {
                        EXAMINATION_CUSTOM obj = worker.BaseExaminationWorkFactor as EXAMINATION_CUSTOM;
                        if (obj != null)
                        {
                            shabloni.Add(obj);
                        }
                    }
                }
            }
            return shabloni;
        }

        /// <summary>
        /// Печать второго статуса для группы
        /// </summary>
        private void GeneratePeriodicalMenuStatus2()
        {
            // Builds a calculations submenu. Three report items go through Print_Click with
            // Group-suffixed tags. The inspection-sheet item uses Tlgrprint_Click instead, because
            // that handler assembles its own data object rather than reporting on the request.
            ToolStripMenuItem cacl = new ToolStripMenuItem("Калькуляции");
            PrintToolStripMenuItem.DropDownItems.Add(cacl);
            ToolStripMenuItem item = new ToolStripMenuItem("По услугам");
            item.Tag = "mPeriodicalCalc1Group";
            item.Click += new EventHandler(Print_Click);
            cacl.DropDownItems.Add(item);

            item = new ToolStripMenuItem("По группам");
            item.Tag = "mPeriodicalCalc2Group";
            item.Click += new EventHandler(Print_Click);
            cacl.DropDownItems.Add(item);

            item = new ToolStripMenuItem("По работникам");
            item.Tag = "mPeriodicalCalc3Group";
            item.Click += new EventHandler(Print_Click);
            cacl.DropDownItems.Add(item);

            ToolStripItem item1 = new ToolStripMenuItem("Листы осмотров");
            item1.Tag = "mPeriodical15Group";
            item1.Click += new EventHandler(Tlgrprint_Click);
            cacl.DropDownItems.Add(item1);
        }

        /// <summary>
        /// Печать 4 статуса для группы - акт
        /// </summary>
        private void GeneratePeriodicalMenuStatus4()
        {
            #region акт 

            // Tags ending in Group reach CreateDocumentGroup through Print_Click. The Ind-suffixed
            // tags in the individual submenu below make Print_Click ask the user to pick a worker,
            // because this menu is built only in group context.
            ToolStripMenuItem item = new ToolStripMenuItem("Акт");
            item.Tag = "mPeriodical4Group";
            item.Click += new EventHandler(Print_Click);
            PrintToolStripMenuItem.DropDownItems.Add(item);

            #endregion

            #region групповая печать
            
            ToolStripMenuItem groupPrint = new ToolStripMenuItem("Групповая печать");
            PrintToolStripMenuItem.DropDownItems.Add(groupPrint);

            item = new ToolStripMenuItem("Паспорта здоровья");
            item.Tag = "mPeriodical5Group";
            item.Click += new EventHandler(Print_Click);
            groupPrint.DropDownItems.Add(item);

            item = new ToolStripMenuItem("Заключения медицинской комиссии");
            item.Tag = "mPeriodical6Group";
            item.Click += new EventHandler(Print_Click);
            groupPrint.DropDownItems.Add(item);

            #endregion

            #region индивидуальная печать

            ToolStripMenuItem individualPrint = new ToolStripMenuItem("Индивидуальная печать");
            PrintToolStripMenuItem.DropDownItems.Add(individualPrint);
            
            item = new ToolStripMenuItem("Паспорт здоровья");
            item.Tag = "mIndividual2Ind";
            item.Click += new EventHandler(Print_Click);
            individualPrint.DropDownItems.Add(item);

            item = new ToolStripMenuItem("Проф лист");
            item.Tag = "mIndividual3Ind";
            item.Click += new EventHandler(Print_Click);
            individualPrint.DropDownItems.Add(item);

            item = new ToolStripMenuItem("Направление на проф.экпертизу");
            item.Tag = "mIndividual4Ind";
            item.Click += new EventHandler(Print_Click);
            individualPrint.DropDownItems.Add(item);

            item = new ToolStripMenuItem("Заключение медицинской комиссии");
            item.Tag = "mIndividual5Ind";
            item.Click += new EventHandler(Print_Click);
            individualPrint.DropDownItems.Add(item);

            #endregion
        }  

        /// <summary>
        /// Групповая печать листов осмотров
        /// </summary>
        private void Tlgrprint_Click(object sender, EventArgs e)
        {
            // First pass: maps each calculated medical service to the workers who receive it,
            // across all groups. A worker with services A and B is added to both the A list and
            // the B list.
            Dictionary<MEDICAL_SERVICE, List<INDIVIDUAL_VALUATION>> workerServiceDictionary = new Dictionary<MEDICAL_SERVICE, List<INDIVIDUAL_VALUATION>>();
            foreach (GROUP_VALUATION group in Examination.GroupValuations)
            {
                foreach (INDIVIDUAL_VALUATION worker in group.IndividualValuations)
                {
                        ChildList list = (ChildList)worker.GetAttribute(INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList);
                        ChildList sortlist = list;
                        LexemList LL_ = new LexemList();
                        // Sort key is the service's name reached through the link object, so each
                        // worker's services are ordered by name before they are recorded.
                        LL_.Add(new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
                        sortlist.Sort(LL_);

                        foreach (CALC_LINK_MEDICAL_SERVICE service in list)
                        {
                            if (workerServiceDictionary.ContainsKey(service.MedicalService))
                                workerServiceDictionary[service.MedicalService].Add(worker);
                            else
                                workerServiceDictionary.Add(service.MedicalService, new List<INDIVIDUAL_VALUATION> { worker });
                        }
                }
            }

            // Second pass: turns this into speciality → services using each service's
            // MidicalServiceSpecialitys links. A service tied to two specialities is listed under
            // both, so its workers appear on both specialities' sheets.
            Dictionary<SPECIALITY, List<MEDICAL_SERVICE>> serviceSpecialityDictionary = new Dictionary<SPECIALITY,List<MEDICAL_SERVICE>>();
            foreach (var eachService in workerServiceDictionary)
            {
                foreach (var service in eachService.Key.MidicalServiceSpecialitys)
                {
                    MIDICAL_SERVICE_SPECIALITY mss = (MIDICAL_SERVICE_SPECIALITY)service;
                    if (serviceSpecialityDictionary.ContainsKey(mss.Speciality))
                        serviceSpecialityDictionary[mss.Speciality].Add(eachService.Key);
                    else
                        serviceSpecialityDictionary.Add(mss.Speciality, new List<MEDICAL_SERVICE> { eachService.Key });
                }    
            }

            // Third pass: for each speciality, builds one Element per worker holding that
            // speciality's services the worker receives. Example: speciality S has services A and
            // B, worker W gets A and B, worker V gets only A; the result is W:[A,B] and V:[A].
            Dictionary<SPECIALITY, List<Element>> elem = new Dictionary<SPECIALITY, List<Element>>();
            foreach(var eachService in serviceSpecialityDictionary)
            {
                List<Element> eachElement = null;
                    
                if (!elem.TryGetValue(eachService.Key, out eachElement))
                {    
                    eachElement = new List<Element>();
                    Element element = null;
                    foreach (var service in eachService.Value)
                    {
                        // Finds the service's worker list by a linear scan with Equals instead of
                        // a dictionary lookup.
                        foreach (var worker in workerServiceDictionary)
                        {
                            if (MEDICAL_SERVICE.Equals(service, worker.Key))
                            {
                                foreach (var eachWorker in worker.Value)
                                {
                                    // IsNewGroup becomes true when an Element for this worker
                                    // already exists in the speciality list; the service is then
                                    // appended to it instead of creating a second Element.
                                    bool IsNewGroup= false;
                                    foreach(var eachGroup in eachElement)
                                    {    
                                       if(INDIVIDUAL_VALUATION.Equals(eachGroup.worker, eachWorker))
                                       {
                                           eachGroup.services.Add(service);
                                           IsNewGroup = true;
                                           break;
                                       }
                                    }
                                        
                                    if (!IsNewGroup)
                                    {
                                        element = new Element();                      
                                        element.worker = eachWorker;
                                        element.services = new List<MEDICAL_SERVICE> { service };
                                        eachElement.Add(element);
                                    } 
                                }
                            }
                        }
                    }
                    elem.Add(eachService.Key, eachElement);
                }
                else
                {
                    // Same per-worker merge into a list already stored for the speciality, except
                    // that the scan stops at the first matching service key.
                    foreach (var service in eachService.Value)
                    {
                        foreach (var worker in workerServiceDictionary)
                        {
                            if (MEDICAL_SERVICE.Equals(service, worker.Key))
                            {
                                foreach (var eachWorker in worker.Value)
                                {
                                    bool IsNewGroup= false;
                                    foreach(var eachGroup in eachElement)
                                    {    
                                       if(INDIVIDUAL_VALUATION.Equals(eachWorker, eachGroup.worker))
                                       {
                                           eachGroup.services.Add(service);
                                           IsNewGroup = true;
                                           break;
                                       }
                                    }
                                        
                                    if (!IsNewGroup)
                                    {
                                        Element element = new Element();                      
                                        element.worker = eachWorker;
                                        element.services = new List<MEDICAL_SERVICE> { service };
                                        eachElement.Add(element);
                                    } 
                                }    
                                break;
                            }
                        }
                    }
                }    
            }

            // Builds the GroupServices data object read by the WorkersListByService report. It
            // holds the contract name, or a single space when OrgContract is null, then one
            // Services entry per speciality with its name and the request's workplace.
            DataObject dobj = VCLib.SDProcessing.DataObject.GetNewInstance("GroupServices");
            if (Examination.OrgContract != null)
            {
                dobj.SetString("Dogovor", Examination.OrgContract.DisplayName);
            }
            else
                dobj.SetString("Dogovor", " ");

            DataObjectList DOCservices=dobj.SetList("WorkersListByService");
            foreach (var service in elem)
            {
                List<Element> list = service.Value;
                // Workers in a speciality are ordered by FIO with string CompareTo before
                // grouping, so every group below keeps that order.
                list.Sort(delegate(Element x, Element y) { return x.worker.FIO.Value.CompareTo(y.worker.FIO.Value); });
                DataObject UnitServices = DOCservices.Add("Services");
                UnitServices.SetString("Service", service.Key.Name.Value);
                UnitServices.SetString("WorkPlace", Examination.Workplace.DisplayName);

                // Groups the speciality's workers by the exact set of service names they receive,
                // keyed by the joined name string.
                Dictionary<string, List<DataObject>> WorkerSortByService = new Dictionary<string, List<DataObject>>();

                foreach(Element element in list)
                {
                    DataObject UnitWorkerS = VCLib.SDProcessing.DataObject.GetNewInstance("WorkerDObj");
                    UnitWorkerS.SetString("WorkerFIO", element.worker.FIO.Value);
                    UnitWorkerS.SetString("WorkerBirthDay", element.worker.BirthDate.Value.Date.ToShortDateString());
                    UnitWorkerS.SetString("WorkerSex", element.worker.Sex.Name.Value);
                    UnitWorkerS.SetString("Division", element.worker.IndividualJob.Division.Value);
                    
                    // Occupation text comes from the job's own Occupation, else from the
                    // profession's NameEHR. If neither exists, the Occupation field is not set.
                    if (element.worker.IndividualJob.Occupation.IsNull == false)
                    {
                        UnitWorkerS.SetString("Occupation", element.worker.IndividualJob.Occupation.Value);
                    }  
                    else if (element.worker.IndividualJob.Profession != null)
                    {
                        UnitWorkerS.SetString("Occupation", element.worker.IndividualJob.Profession.NameEHR.Value);
                    }  

                    // Joins the service names with ';' and drops the trailing separator: A then B
                    // gives 'A;B;' and then 'A;B'. Every Element is created with one service, so
                    // the string always ends with the ';' that is removed.
                    String ss = String.Empty;
                    foreach(MEDICAL_SERVICE ss3 in element.services)
                    {
                        ss += ss3.Name.Value;
                        ss += ";";
                    }
                    ss=ss.Substring(0, ss.Length - 1);

                    // IsNew marks that a group with this exact key already exists. The worker
                    // joins that group; otherwise a new group is started.
                    bool IsNew = false;
                    foreach (var group in WorkerSortByService)
                    {
                        if (ss == group.Key)
                        {    
                            group.Value.Add(UnitWorkerS);
                            IsNew = true;
                            break;
                        }
                    }

                    if (!IsNew)
                        WorkerSortByService.Add(ss, new List<DataObject> { UnitWorkerS });
                } 

                // Each distinct service set becomes one SortService entry with the key text and
                // its workers. Example: W with 'A;B' and V with 'A' give two entries, while two
                // workers who both have only 'A' share one.
                DataObjectList SortDOCLIST = UnitServices.SetList("SortServices");

                foreach(var item in WorkerSortByService)
                {
                    DataObject DOSORT=SortDOCLIST.Add("SortService");
                    DOSORT.SetString("SortServiceText",item.Key);
                    DataObjectList WORDS = DOSORT.SetList("SortWorkers");
                    foreach(DataObject ITEMSS in item.Value)
                    {
                        // Adds a child named like the worker object and merges that object's
                        // values into it.
                        DataObject DCSORT9 = WORDS.Add(ITEMSS.Name);
                        DCSORT9.MergeFrom(ITEMSS, true);
                    }
                }
            }
            // Passes the built object to the shared group path. That path prompts to save, renders
            // the report and stores the result as the group inspection-sheets file.
            CreateDocumentGroup("WorkersListByService", dobj);
        }

        /// <summary>
        /// Печать первого статуса 
        /// </summary>
        private void GeneratePreliminaryMenuStatus0()
        {
            // Single payment-calculation item that uses the same individual tag as in the status
            // 1–2 menu.
            ToolStripMenuItem item = new ToolStripMenuItem("Расчет оплаты");
            item.Tag = "mIndividual6Ind";
            item.Click += new EventHandler(Print_Click);
            PrintToolStripMenuItem.DropDownItems.Add(item);
        }

        /// <summary>
        /// Печать 1 и 2 статуса для группы
        /// </summary>
        private void GeneratePreliminaryMenuStatus12()
        {
            #region Индивидуальная печать для 1 статуса

            // Individual-context items. Their Ind suffix makes Print_Click use the first worker of
            // the first group without asking.
            ToolStripMenuItem item = new ToolStripMenuItem("Бегунок");
            item.Tag = "mIndividual1Ind";
            item.Click += new EventHandler(Print_Click);
            PrintToolStripMenuItem.DropDownItems.Add(item);

            item = new ToolStripMenuItem("Расчет оплаты");
            item.Tag = "mIndividual6Ind";
            item.Click += new EventHandler(Print_Click);
            PrintToolStripMenuItem.DropDownItems.Add(item);

            #endregion
        }

        /// <summary>
        /// Печать 4 статуса
        /// </summary>
        private void GeneratePreliminaryMenuStatus4()
        {
            #region Групповая печать для 4 статуса

            // anyDoc records whether any custom template exists; when one does, the standard
            // individual items below are not added. WorkerFIO is read through indexer zero of both
            // collections, so the first group must hold at least one individual valuation.
            bool anyDoc = false;
            WorkerFIO = ((INDIVIDUAL_VALUATION)Examination.GroupValuations[0].IndividualValuations[0]).FIO.Value;
            
            foreach (EXAMINATION_CUSTOM shablon in GetShablonFiles())
            {
                anyDoc = true;
                string text = shablon.Name.Value;
                // Menu text is the template's Name, or its WebServiceName when a template file is
                // attached and that name is non-empty. Tag holds the EXAMINATION_CUSTOM object
                // itself, and Print_Click checks for that before any string handling.
                if (shablon.ExaminationFile != null && !shablon.WebServiceName.IsEmpty)
                {
                    text = shablon.WebServiceName.Value;
                }
                ToolStripMenuItem item = new ToolStripMenuItem(text);
                item.Tag = shablon;
                item.Click += new EventHandler(Print_Click);
                PrintToolStripMenuItem.DropDownItems.Add(item);
            }
            

            #endregion

            #region Индивидуальная печать для 4 статуса
            if (anyDoc == false)
            {
                ToolStripMenuItem item = new ToolStripMenuItem("Паспорт здоровья");
                item.Tag = "mIndividual2Ind";
                item.Click += new EventHandler(Print_Click);
                PrintToolStripMenuItem.DropDownItems.Add(item);

                item = new ToolStripMenuItem("Проф лист");
                item.Tag = "mIndividual3Ind";
                item.Click += new EventHandler(Print_Click);
                PrintToolStripMenuItem.DropDownItems.Add(item);

                item = new ToolStripMenuItem("Направление на проф.экпертизу");
                item.Tag = "mIndividual4Ind";
                item.Click += new EventHandler(Print_Click);
                PrintToolStripMenuItem.DropDownItems.Add(item);

                item = new ToolStripMenuItem("Заключение медицинской комиссии");
                item.Tag = "mIndividual5Ind";
                item.Click += new EventHandler(Print_Click);
                PrintToolStripMenuItem.DropDownItems.Add(item);
            }

            #endregion  
        }

        /// <summary>
        /// Создание меню договоров
        /// </summary>
        private void Generate_DogovorMenu()
        {
            // Rebuilt on every refresh: cleared, then one item added that is enabled only while
            // the request has a Contract. Its mPeriodical7Group tag sends it to
            // CreateDocumentGroup.
            DogovorToolStripMenuItem.DropDownItems.Clear();
            
            ToolStripMenuItem item = new ToolStripMenuItem("Печать договора на оказание услуг");
            item.Tag = "mPeriodical7Group";
            item.Click += new EventHandler(Print_Click);
            DogovorToolStripMenuItem.DropDownItems.Add(item);
            
            if (Examination.Contract == null)
            {
                item.Enabled = false;
                return;
            }  
            else
                item.Enabled = true;
        }

        /// <summary>
        /// Создание кнопок для вывода на печать по нестандартным шаблонам
        /// </summary>
        private void GenerateAddMenu()
        {
            #region Выводим нестандартные шаблоны
            
            // Reads the extra-template rows for the local LpuMain, returning only menu name and
            // template name. The rows are sorted by menu name, so the entries appear in
            // alphabetical order.
            Query q = new Query("AKUZ.REQUEST_ADD_PRINT_ELEMENT");
            q.Condition = new Criterion(REQUEST_ADD_PRINT_ELEMENT.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain));
            q.ReturnAttributes.Add(REQUEST_ADD_PRINT_ELEMENT.siaMenuName);
            q.ReturnAttributes.Add(REQUEST_ADD_PRINT_ELEMENT.siaShablonName);

            QueryResult qr = q.Run();
            qr.Sort(new LexemList(REQUEST_ADD_PRINT_ELEMENT.siaMenuName));
            
            foreach (REQUEST_ADD_PRINT_ELEMENT element in qr)
	        {
                ToolStripMenuItem item = new ToolStripMenuItem(element.MenuName.Value);
                item.Tag = element.ShablonName.Value;
                // Tag is a plain template path string, so these items use MIndividual1_Click,
                // which reads that file from disk.
                item.Click += new EventHandler(MIndividual1_Click);
                PrintToolStripMenuItem.DropDownItems.Add(item);
	        }
            #endregion
        } 

        /// <summary>
        /// Создание меню печати
        /// </summary>
        private void Generate_PrintMenu()
        {
            // Removes everything after index 0, keeping the designer's add-attachment item, which
            // is always first. Without this, each refresh would append another copy of every
            // generated item.
            while (PrintToolStripMenuItem.DropDownItems.Count > 1)
            {
                PrintToolStripMenuItem.DropDownItems.RemoveAt(1);
            }

            // With no groups, only the kept item remains from this method; GenerateAddMenu still
            // appends its entries afterwards.
            if (Examination.GroupValuations.Count == 0)
            {
                return;
            }

            // Context picks the layout. Individual mode gets the runner and payment items plus
            // custom templates or the standard individual forms. Group mode gets calculations, the
            // act, and the group and individual submenus. Any other context adds nothing here.
            if (Context == "PrintState_Individual")
            {
                GeneratePreliminaryMenuStatus12();
                GeneratePreliminaryMenuStatus4();
                return;
            }

            if (Context == "PrintState_Group")
            {
                GeneratePeriodicalMenuStatus2();
                GeneratePeriodicalMenuStatus4();
            }
        }

        /// <summary>
        /// Создание кнопок для печати по нестандартным типам
        /// </summary>
        #region Печать по нестандартным шаблонам

        private void MIndividual1_Click(object sender, EventArgs e)
        {
            // Tag holds the template path set by GenerateAddMenu. The file is read at click time,
            // so File.ReadAllBytes throws if the path is missing or unreadable. Only the bare file
            // name is passed as TemplateName.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            string FileName = System.IO.Path.GetFileName(item.Tag as string);
            VCLib.Common.Process VP=null;

            // The checkbox chooses server-side or in-memory generation. Both processes get the
            // whole request and the same parameters.
            if (ServercheckBox.Checked == true)
            {
                VP = new VCLib.Common.Process("CREATE_DOCUMENT_SERVER", Examination);
            }    
            else
                VP = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", Examination);
            VP.SetParameterValue("TemplateContent", File.ReadAllBytes(item.Tag as string));
            VP.SetParameterValue("TemplateName", FileName);
            VP.SetParameterValue("NEED_FETCH",true);
            VP.SetParameterValue("SMART_FETCH",true);
            // Run returns results keyed by the process, and only the first report is kept. Unlike
            // the other generation paths, this one does not first prompt to save pending edits.
            ReportResults reportResults = (ReportResults)VP.Run()[VP];
            ReportResult reportResult = reportResults[0];
            
            // The result becomes a new attachment named after the menu text: text X gives X.doc
            // with the description X_<short date>.doc. DoSave persists it and RefreshData rebuilds
            // the list and menus.
            VALUATION_FILE file = (VALUATION_FILE)Examination.ValuationFiles.AddNewChild();
            file.SetContent(reportResult.Content);
            file.Name.Value = item.Text + ".doc";
            file.FileDescription.Value = item.Text + "_" + LocalConfiguration.GetDateTime().ToShortDateString() + ".doc";
            DoSave();
            RefreshData();
        }

        #endregion

        #region groupview
        private void GroupDataGridView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // Adds the Name attribute to what is fetched, so the selected attachment opens under
            // its stored name with its content.
            VALUATION_FILE file = (VALUATION_FILE)DocumentsListView.SelectedObject;
            file.FetchAttributes.Add(VCLib.Entities.FILE.siaName);
            file.Fetch(true);
            ClientFile.OpenFileSimple(file.Name.Value, (byte[])file.Content.Value, null, true);
        }

        private void GroupDataGridView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Deletion is persisted at once: the file is removed from ValuationFiles, SetDirty is
            // called, then DoSave.
            if (DocumentsListView.SelectedObject != null)
            {
                Examination.ValuationFiles.Remove((VALUATION_FILE)DocumentsListView.SelectedObject);
                SetDirty();
                DoSave();
            }
        }
        #endregion

        #region Добавление вложения

        private void AddDocumentbutton_Click(object sender, EventArgs e)
        {
            // The new attachment is edited on a clone, so cancelling the form leaves the request
            // untouched. Only a returned VALUATION_FILE leads to merging the clone back and
            // saving.
            EXAMINATION_REQUEST request = (EXAMINATION_REQUEST)Examination.Clone();
            VALUATION_FILE file = OpenFormProcess.Run(request.ValuationFiles.AddNewChild(), true, null, this, null) as VALUATION_FILE;
            if (file != null)
            {
                Examination.MergeFrom(request);
                SetDirty();
                DoSave();
            }
        }
        #endregion

        #region Печать

        #region Группы

        /// <summary>
        /// Pending edits must be saved first. Answering No, or a failed DoSave, returns before any
        /// report is generated. When obj is given, as from Tlgrprint_Click, the report is built
        /// from it; otherwise it is built from the whole request.
        /// </summary>
        private void CreateDocumentGroup(string documentType, DataObject obj = null)
        {
            if (Examination.IsModified())
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить текущие данные.Сохранить данные?", "Подготовка к созданию документов", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            ReportResults reportResults = null;
            if (obj != null)
                reportResults = VCLib.Client.Utils.GenerateReport(obj, documentType, true, true, ServercheckBox.Checked);
            else
                reportResults = VCLib.Client.Utils.GenerateReport(Examination, documentType, true, true, ServercheckBox.Checked);
            
            // Only the first report result is stored, as a new VALUATION_FILE child of the
            // request.
            ReportResult reportResult = reportResults[0];
            VALUATION_FILE file = (VALUATION_FILE)Examination.ValuationFiles.AddNewChild();
            file.SetContent(reportResult.Content);

            // Names come from the report key: each case sets a fixed file name and a description
            // ending in today's short date from LocalConfiguration. A key not listed here leaves
            // both unset.
            switch (documentType)
            {
                case "WorkersListByService":
                    file.Name.Value = "Групповые листы осмотров.doc";
                    file.FileDescription.Value = "Групповые листы осмотров_" + LocalConfiguration.GetDateTime().ToShortDateString() + ".doc";
                    break;

                case "mPeriodicalCalc1Group":
                    file.Name.Value = "Калькуляция по услугам.doc";
                    file.FileDescription.Value = "Калькуляция по услугам_" + LocalConfiguration.GetDateTime().ToShortDateString() + ".doc";
                    break;

                case "mPeriodicalCalc2Group":
                    file.Name.Value = "Калькуляция по группам.doc";
                    file.FileDescription.Value = "Калькуляция по группам_" + LocalConfiguration.GetDateTime().ToShortDateString() + ".doc";
                    break;

                case "mPeriodicalCalc3Group":
                    file.Name.Value = "Калькуляция по работникам.doc";
                    file.FileDescription.Value = "Калькуляция по работникам_" + LocalConfiguration.GetDateTime().ToShortDateString() + ".doc";
                    break;

                case "mPeriodical7Group":
                    file.Name.Value = "Договор на оказание услуг.doc";
                    file.FileDescription.Value = "Договор на оказание услуг_" + LocalConfiguration.GetDateTime().ToShortDateString() + ".doc";
                    break;

                case "mPeriodical4Group":
                    file.Name.Value = "Акт 302н.doc";
                    file.FileDescription.Value = "Акт 302н_" + LocalConfiguration.GetDateTime().ToShortDateString() + ".doc";
                    break;

                case "mPeriodical5Group":
                    file.Name.Value = "Паспорта здоровья.doc";
                    file.FileDescription.Value = "Паспорта здоровья_" + LocalConfiguration.GetDateTime().ToShortDateString() + ".doc";
                    break;

                case "mPeriodical6Group":
                    file.Name.Value = "Заключения медицинской комиссии.doc";
                    file.FileDescription.Value = "Заключения медицинской комиссии_" + LocalConfiguration.GetDateTime().ToShortDateString() + ".doc";
                    break;
            }

            // Saves the new attachment, then rebuilds the menus and the list so that it shows up.
            DoSave();
            RefreshData();
        }

        /// <summary>
        /// Same save gate as above, then renders the template bytes stored on the
        /// EXAMINATION_CUSTOM's ExaminationFile against the whole request. The attachment takes the
        /// template file's description when it has one, and the EXAMINATION_CUSTOM's Name as its
        /// file name.
        /// </summary>
        private void CreateDocumentGroup(EXAMINATION_CUSTOM file)
        {
            if (Examination.IsModified())
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить текущие данные.Сохранить данные?", "Подготовка к созданию документов", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            VCLib.Common.Process VP=null;

            if (ServercheckBox.Checked == true)
            {
                VP = new VCLib.Common.Process("CREATE_DOCUMENT_SERVER", Examination);
            }
            else
                VP = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", Examination);
            VP.SetParameterValue("TemplateName", file.ExaminationFile.Name.Value);
            VP.SetParameterValue("TemplateContent", file.ExaminationFile.Content.Value);
            VP.SetParameterValue("NEED_FETCH", true);
            VP.SetParameterValue("SMART_FETCH", true);

            ReportResults reportResults = (ReportResults)VP.Run()[VP];

            VALUATION_FILE _file = (VALUATION_FILE)Examination.ValuationFiles.AddNewChild();
            _file.SetContent(reportResults[0].Content);

            if (!file.ExaminationFile.FileDescription.IsEmpty)
            {
                _file.FileDescription.Value = file.ExaminationFile.FileDescription.Value;
            }

            _file.Name.Value = file.Name.Value;
            DoSave();
            RefreshData();
        }

        #endregion

        #region Индивидуальные
        /// <summary>
        /// Same save gate as the group path, but the report is generated for one worker and the
        /// descriptions include that worker's FIO.
        /// </summary>
        private void CreateDocumentIndividual(string documentType, INDIVIDUAL_VALUATION worker)
        {
            if (Examination.IsModified())
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить текущие данные.Сохранить данные?", "Подготовка к созданию документов", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            ReportResult reportResult = VCLib.Client.Utils.GenerateReport(worker, documentType, true, true, ServercheckBox.Checked)[0];
            VALUATION_FILE file = (VALUATION_FILE)Examination.ValuationFiles.AddNewChild();
            // WorkerFIO is overwritten here and used in the descriptions below. For example, key
            // mIndividual2Ind with FIO X gives the name Паспорт здоровья.doc and the description
            // Паспорт здоровья для X.doc. Only the payment calculation also puts the FIO in the
            // file name.
            WorkerFIO = worker.FIO.Value;
            file.SetContent(reportResult.Content);

            switch (documentType)
            {
                case "mIndividual1Ind":
                    file.Name.Value = "Бегунок.doc";
                    file.FileDescription.Value = "Бегунок для " + WorkerFIO + ".doc";
                    break;

                case "mIndividual2Ind":
                    file.Name.Value = "Паспорт здоровья.doc";
                    file.FileDescription.Value = "Паспорт здоровья для " + WorkerFIO + ".doc";
                    break;

                case "mIndividual3Ind":
                    file.Name.Value = "Проф лист.doc";
                    file.FileDescription.Value = "Проф лист для " + WorkerFIO + ".doc";
                    break;

                case "mIndividual4Ind":
                    file.Name.Value = "Напр на проф.экперт.doc";
                    file.FileDescription.Value = "Напр на проф.экперт для " + WorkerFIO + ".doc";
                    break;

                case "mIndividual5Ind":
                    file.Name.Value = "Закл мед ком.doc";
                    file.FileDescription.Value = "Закл мед ком для " + WorkerFIO + ".doc";
                    break;

                case "mIndividual6Ind":
                    file.Name.Value = "Расчет оплаты для " + WorkerFIO + ".doc";
                    file.FileDescription.Value = "Расчет оплаты для " + WorkerFIO + ".doc";
                    break;
            }                                                            

            DoSave();
            RefreshData();
        }

        /// <summary>
        /// Counts journal rows for the local branch that have the same WebServiceName, or a null
        /// one when the template has none, and derives the next number from that count. Example:
        /// NumberBegin 100 and 5 matching rows give 105; with NumberEnd 105 the range is used up
        /// and false is returned. Without NumberBegin the number stays 1 and true is returned.
        /// </summary>
        private bool GenerateNumber(EXAMINATION_CUSTOM custom,out int number)
        {
            number = 1;
            Query q = new Query("AKUZ.EXAMINATION_JOURNAL");
            
            Criteria c1 = new Criteria();
            c1.Add(new Criterion(new Path(EXAMINATION_JOURNAL.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch)));

            QueryResult qr;
            if (!custom.WebServiceName.IsEmpty)
            {
                Criteria c2 = new Criteria();
                c2.Add(new Criterion(new Path(EXAMINATION_JOURNAL.siaWebServiceName), new ConstOperand(custom.WebServiceName.Value)));
                c1.Add(c2);
            }
            else
            {
                Criteria c2 = new Criteria();
                c2.Add(new Criterion(new Path(EXAMINATION_JOURNAL.siaWebServiceName), new ConstOperand(null)));
                c1.Add(c2);
            }
            q.Condition = c1;
            qr = q.Run();


            if (!custom.NumberBegin.IsNull)
            {
                number = qr.Count + custom.NumberBegin.Value;
                if (!custom.NumberEnd.IsNull)
                {
                    if (number >= custom.NumberEnd.Value)
                    {
                        return false;
                    }
                }
            }
            return true;
        }  

        /// <summary>
        /// Journals the document first when the template requires it. An entry is made only if the
        /// user answers Yes; answering No still prints the document, just without a journal entry.
        /// </summary>
        private void CreateDocumentIndividual(EXAMINATION_CUSTOM custom, INDIVIDUAL_VALUATION worker)
        {
            //Журнализация
            EXAMINATION_JOURNAL Journal = null;

            if (custom.NeedToRegistered.Value)
            {
                if (MessageBox.Show(this, "Данный документ требует сохранения в журнал регистрации.Продолжить?", "Подготовка к созданию документов", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // number stays 0 when NeedNumber is false, so no number is written below. A
                    // false GenerateNumber returns before any journal object is created.
                    int number = 0;

                    if (custom.NeedNumber.Value)
                    {
                        if (!GenerateNumber(custom,out number))
                        {
                            MessageBox.Show("Выданный диапазон номеров закончился.Обратитесь в администрацию.\r\nПечать документа невозможна", "Ошибка");
                            return;
                        }    
                    }

                    // The journal entry gets the series, the number, the branch, the issuing
                    // doctor post, the worker's FIO and birth date, and today's date. It is saved
                    // before the document is produced. Series and number are also written to the
                    // worker's exam result, which belongs to the request saved below.
                    Journal = (EXAMINATION_JOURNAL)BaseObject.GetInstance("AKUZ.EXAMINATION_JOURNAL", true);

                    //seria
                    if (!custom.Seria.IsNull)
                    {
                        worker.IndividualExamResult.Seria.Value = custom.Seria.Value;
                        Journal.Seria.Value = custom.Seria.Value;
                    }
                    
                    //номер
                    if (number != 0)
                    {
                        worker.IndividualExamResult.Number.Value = number;
                        Journal.Number.Value = number;
                    } 

                    Journal.Branch = LocalConfiguration.Branch;
                    Journal.Publicator = Examination.ExamRequestResult.OccupationDoctorPost;
                    Journal.FIO.Value = worker.FIO.Value;
                    Journal.BirthDate.Value = worker.BirthDate.Value;
                    Journal.PublicationDateTime.Value = LocalConfiguration.GetDateTime().Date;

                    if (!custom.WebServiceName.IsEmpty)
                    {
                        Journal.WebServiceName.Value = custom.WebServiceName.Value;
                    }    
                        
                    Journal.Save();
                }
            }

            //печать документа
            if (Examination.IsModified())
            {
                // If this save fails the method returns here, after the journal entry has already
                // been saved.
                if (!DoSave())
                {
                    return;
                }
            }

            // The report is rendered for the worker alone, not for the whole request.
            VCLib.Common.Process VP = null;

            if (ServercheckBox.Checked == true)
            {
                VP = new VCLib.Common.Process("CREATE_DOCUMENT_SERVER", worker);
            }
            else
                VP = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", worker);
            VP.SetParameterValue("TemplateName", custom.ExaminationFile.Name.Value);
            VP.SetParameterValue("TemplateContent", custom.ExaminationFile.Content.Value);
            VP.SetParameterValue("NEED_FETCH", true);
            VP.SetParameterValue("SMART_FETCH", true);

            ReportResults reportResults = (ReportResults)VP.Run()[VP];

            VALUATION_FILE file = (VALUATION_FILE)Examination.ValuationFiles.AddNewChild();
            file.SetContent(reportResults[0].Content);

            // Naming: the template file's description plus the template file's extension, so
            // description D with template t.docx gives D.docx. Without a description the name is
            // Справка от <date> plus that extension, and the description copies the name.
            if (!custom.ExaminationFile.FileDescription.IsEmpty)
            {
                file.FileDescription.Value = custom.ExaminationFile.FileDescription.Value;
                file.Name.Value = custom.ExaminationFile.FileDescription.Value + System.IO.Path.GetExtension(custom.ExaminationFile.Name.Value);
            }
            else
            {
                file.Name.Value = "Справка от " + LocalConfiguration.GetDateTime().Date.ToShortDateString() + System.IO.Path.GetExtension(custom.ExaminationFile.Name.Value);
                file.FileDescription.Value = file.Name.Value;
            }

            //сохранение в журнал, если регистрация требовалась
            if (Journal != null)
            {
                // When the document was journaled, the entry gets its own EXAMINATION_JOURNAL_FILE
                // with the same content and names, and is saved a second time.
                EXAMINATION_JOURNAL_FILE f1 = (EXAMINATION_JOURNAL_FILE)Journal.Apartment.GetInstance("AKUZ.EXAMINATION_JOURNAL_FILE", true);
                Journal.ExaminationJournalFile = f1;
                Journal.ExaminationJournalFile.SetContent(reportResults[0].Content);
                Journal.ExaminationJournalFile.FileDescription.Value = file.FileDescription.Value;
                Journal.ExaminationJournalFile.Name.Value = file.Name.Value;
                Journal.Save();
            }
            DoSave();
            RefreshData();
        }

        #endregion

        #endregion

        #region Кнопки

        /// <summary>
        /// Routes by Tag. An EXAMINATION_CUSTOM goes to the template path with the first worker of
        /// the first group, whatever the context. A string ending in Ind is an individual report;
        /// any other string is a group report key.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            EXAMINATION_CUSTOM custom = item.Tag as EXAMINATION_CUSTOM;
            
           #region доп шаблоны
            if (custom != null)
            {
                CreateDocumentIndividual(custom, (INDIVIDUAL_VALUATION)Examination.GroupValuations[0].IndividualValuations[0]);
                return;
            }
            #endregion

            #region индивидуальная печать по выбранному рабочему
            // Only strings reach this cast, because custom templates were handled above.
            if (((string)item.Tag).EndsWith("Ind"))
            {
                if (Context == "PrintState_Individual")
                {
                    CreateDocumentIndividual((string)item.Tag, (INDIVIDUAL_VALUATION)Examination.GroupValuations[0].IndividualValuations[0]);
                }
                else
                {
                    // In group context the user picks the worker through the PrintWorkerSelector
                    // form; if no worker comes back, nothing is printed.
                    INDIVIDUAL_VALUATION worker = OpenFormProcess.Run(Examination, true, "PrintWorkerSelector", this, new Path(Step.CurrentObject)) as INDIVIDUAL_VALUATION;
                    if (worker != null)
                    {
                        CreateDocumentIndividual((string)item.Tag, worker);
                    }
                }
                return;
            }
            #endregion

            //групповая печать      
            CreateDocumentGroup((string)item.Tag);
        }

        private void Окbutton_Click(object sender, EventArgs e)
        {
            CloseFormProcess.Run(this, false);
        }

        #endregion

        #region Кнопки договоров

        /// <summary>
        /// Обработчик кнопки просмотра договора
        /// </summary>
        private void DogovorViewer_Click(object sender, EventArgs e)
        {
            // Opens the contract on a clone of the request: as ORG_CONTRACT when it is one,
            // otherwise as DMS_CONTRACT. The clone is merged back only when the form returns that
            // type. Nothing is saved here; the form is only refreshed.
            EXAMINATION_REQUEST Request = (EXAMINATION_REQUEST)Examination.Clone();
            if (Request.Contract is ORG_CONTRACT)
            {
                ORG_CONTRACT ContractORG = OpenFormProcess.Run(Request.Contract, true, string.Empty, this, new Path(EXAMINATION_REQUEST.sipContract)) as ORG_CONTRACT;
                if (ContractORG != null)
                {
                    Examination.MergeFrom(Request);
                    RefreshData();
                }
            }
            else
            {
                DMS_CONTRACT ContractDMS = OpenFormProcess.Run(Request.Contract, true, string.Empty, this, new Path(EXAMINATION_REQUEST.sipContract)) as DMS_CONTRACT;
                if (ContractDMS != null)
                {
                    Examination.MergeFrom(Request);
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Обработчик кнопки создания договора
        /// </summary>
        private void DogovorCreater_Click(object sender, EventArgs e)
        {
            EXAMINATION_REQUEST Request = (EXAMINATION_REQUEST)Examination.Clone();
            

            // Yes creates an organisation contract, No a DMS contract, and Cancel does nothing.
            // The new contract is created in the clone's apartment and bound to the local LpuMain.
            // It is attached, merged and saved only if the edit form returns it.
            DialogResult Message = MessageBox.Show("Для создания договора с предприятием - нажмите Да, для создания договора с СМО - нажмите Нет\r\nВ противном случае нажмите отмена", "Создание договора", MessageBoxButtons.YesNoCancel);
            switch (Message)
            {
                case DialogResult.Yes:
                    {
                        ORG_CONTRACT obj = (ORG_CONTRACT)Request.Apartment.GetInstance("AKUZ.ORG_CONTRACT", true); ;
                        obj.LpuMain = LocalConfiguration.LpuMain;
                        ORG_CONTRACT ContractOrg = OpenFormProcess.Run(obj, true, string.Empty, this, new Path(EXAMINATION_REQUEST.sipContract)) as ORG_CONTRACT;
                        if (ContractOrg != null)
                        {
                            Request.Contract = ContractOrg;
                            Examination.MergeFrom(Request);
                            Save();
                            RefreshData();
                        }
                    } 
                    break;
                case DialogResult.No:
                    {
                        DMS_CONTRACT obj = (DMS_CONTRACT)Request.Apartment.GetInstance("AKUZ.DMS_CONTRACT", true); ;
                        obj.LpuMain = LocalConfiguration.LpuMain;
                        DMS_CONTRACT ContractDMS = OpenFormProcess.Run(obj, true, string.Empty, this, new Path(EXAMINATION_REQUEST.sipContract)) as DMS_CONTRACT;
                        if (ContractDMS != null)
                        {
                            Request.Contract = ContractDMS;
                            Examination.MergeFrom(Request);
                            Save();
                            RefreshData();
                        }
                    } 
                    break;
                case DialogResult.Cancel:
                    break;
            }
        }

        /// <summary>
        /// Обработчика кнопки для удаления договора
        /// </summary>
        private void DogovorDeleter_Click(object sender, EventArgs e)
        {
            // On OK, the request's contract link is cleared and the request is saved and
            // refreshed.
            DialogResult Message = MessageBox.Show("Удалить договор?. Если на него уже есть ссылки в договорах с физическими лицами в начале удалите их", "Удаление правовой основы заявки!", MessageBoxButtons.OKCancel);
            if (Message == DialogResult.OK)
            {
                Examination.Contract = null;

                Save();
                RefreshData();
            }
        }
        
        #endregion Кнопки договоров

        private void DocumentsListView_MouseDown(object sender, MouseEventArgs e)
        {
            // The context menu opens only for right clicks that hit an item. The point is shifted
            // by the list's Location because the menu is shown relative to the form.
            if (e.Button == MouseButtons.Right)
            {
                if (DocumentsListView.HitTest(e.X, e.Y).Item != null)
                {
                    Point p = e.Location;
                    p.Offset(DocumentsListView.Location);
                    contextMenuStrip1.Show(this, p);
                }
            }
        }

        private void RenameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DocumentsListView.SelectedObject != null)
            {
                // The description is edited on a clone. A returned file is merged into the
                // selected object and saved on that object directly, not through DoSave.
                VALUATION_FILE file = (VALUATION_FILE)DocumentsListView.SelectedObject.Clone();
                ChangeFileDescriptionForm form = new ChangeFileDescriptionForm(file);
                form.SchemaComponent = UIHelper.GetSchemaComponent(this);
                VALUATION_FILE file1 = OpenFormProcess.Run(form, true, null, this, null) as VALUATION_FILE;
                if (file1 != null)
                {
                    ((VALUATION_FILE)DocumentsListView.SelectedObject).MergeFrom(file1);
                    ((VALUATION_FILE)DocumentsListView.SelectedObject).Save();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// GetKeyboardState fills a 256-byte array with one entry per virtual key.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int GetKeyboardState(byte[] keystate);

        private void PrintViolationForm_KeyDown(object sender, KeyEventArgs e)
        {
            byte[] keys = new byte[256];
            // Reads the whole keyboard state, so two held keys can be checked together. Each byte
            // must equal exactly 129: the high bit (key down) plus the low toggle bit. A held key
            // whose toggle bit is clear reads 128 and does not match.
            GetKeyboardState(keys);

            if ((keys[65] == 129) && (keys[76] == 129))
            {
                MessageBox.Show("Добавление новых шаблонов доступно!", "Пользовательские действия");
                // Opens AddedPrintDocumentForm modally, then refreshes so GenerateAddMenu rereads
                // its rows. The designer attaches this handler to both the form and the list.
                AddedPrintDocumentForm form = new AddedPrintDocumentForm();
                form.SchemaComponent = UIHelper.GetSchemaComponent(this);
                OpenFormProcess.Run(form, true);

                RefreshData();
            }
        }

        /// <summary>
        /// Pairs one worker with the services of a single speciality that the worker receives.
        /// Tlgrprint_Click builds these and groups them by their joined service names.
        /// </summary>
        private class Element
        {
            public INDIVIDUAL_VALUATION worker;
            public List<MEDICAL_SERVICE> services;
        }
    }
    //--class-end--
}
