/*
 * Builds a grid that shows, for the ambulance event bound to the form, each of its card records
 * together with the EMDR templates that apply to that record and the state of the card note made
 * from each template. RefreshData calls RefreshGrid, which gets its rows from GenerateObjectList.
 * GenerateObjectList queries the event's card records, optionally limited to a posting date range,
 * and passes each record to GenerateObject. GenerateObject asks a local process for the templates
 * that match the record's type chain, evaluates each template's trigger expression against the
 * record and attaches the latest undeleted card note for each template. The nested CemdObject and
 * SendObject classes carry these results to the grid, one grid row per SendObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI;
using VCLib.WinForms.Controls.NetGrid;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using System.Linq;
using VCLib.Common;
using AKUZ.Common;


namespace AKUZ.Client
{
    public partial class CemdOrganisationForm : AKUZDataForm 
    {
        /// <summary>
        /// Casts the form's bound data object, so the cast throws if a non-null DataObjectAtPath is
        /// not an AMBULANCE_EVENT; the value becomes the operand that limits GenerateObjectList's
        /// query to this event.
        /// </summary>
        AMBULANCE_EVENT AmbulanceEventSSMP => (AMBULANCE_EVENT)DataObjectAtPath;
        /// <summary>
        /// While this is true, RefreshData rebuilds the grid; nothing in this class sets it to
        /// false.
        /// </summary>
        bool firstRefresh = true;
        public CemdOrganisationForm()
        {
            // Creates the two header panels and the grid that RefreshGrid fills; the grid docks to
            // fill the space below the panels.
            InitializeComponent();
        }
        /// <summary>
        /// Inclusive lower bound on a record's posting date, applied only when
        /// LocalAdminClientModule is not loaded; it is read during the grid rebuild, so it must be
        /// set before RefreshData runs.
        /// </summary>
        public DateTime DatInForDivision;
        /// <summary>
        /// Inclusive upper bound, paired with DatInForDivision and applied under the same
        /// condition.
        /// </summary>
        public DateTime DatOutForDivision;
        # region начлаьная установка формы
        protected override void CustomInitControls()
        {
            
        }
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            return base.GetRequiredAttributes(context);
        }                
        /// <summary>
        /// Rebuilds the grid before the base refresh, so the rows come from a fresh query on each
        /// refresh made while firstRefresh is true.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                RefreshGrid();
            }                        
            
            base.RefreshData();
        }
        /// <summary>
        /// Holds the discardData flag from the most recent CanClose call and stays true until
        /// CanClose is first called.
        /// </summary>
        public bool DiscardData = true;
        #endregion
        public override bool CanClose(bool discardData)
        {            
            DiscardData = discardData;          
            return base.CanClose(discardData);
        }       
        # region Грид
        /// <summary>
        /// Clears rows and columns between BeginUpdate and EndUpdate, then refills them from
        /// GenerateObjectList. When that list is empty no columns are added and the grid is left
        /// blank. Each document adds one row per SendObject, and every row's Tag holds the document
        /// rather than the SendObject, so all rows of one record share a Tag.
        /// </summary>
        void RefreshGrid()
        {
            #region Форматирование грида
            MainGridPanel.BeginUpdate();
            MainGridPanel.Rows.Clear();
            MainGridPanel.Cols.Clear();
            #endregion
            #region Построение форматированного грида
            var _documents = GenerateObjectList();
            // Grid options and columns are set only when there is something to show.
            if (_documents.Count > 0)
            {
                #region Оформление грида         
                
                MainGridPanel.RowMode = true;
                MainGridPanel.SearchAsType.Mode = iGSearchAsTypeMode.Filter;
                MainGridPanel.SearchAsType.MatchRule = iGMatchRule.Contains;
                MainGridPanel.SearchAsType.AutoCancel = false;
                MainGridPanel.SearchAsType.FilterKeepCurRow = true;
                MainGridPanel.SearchAsType.DisplayKeyboardHint = false;
                MainGridPanel.SearchAsType.DisplaySearchText = false;
                MainGridPanel.HScrollBar.Visibility = iGScrollBarVisibility.Always;
                MainGridPanel.HScrollBar.Enabled = true;
                MainGridPanel.Cols.AutoWidth();
                MainGridPanel.RowResizeMode = iGRowResizeMode.None;


                // Column indexes used below: 0 is the date, 1 the event label, 2 the template
                // description or document type name, and 3 to 5 are button columns for view,
                // creation and signing state.
                MainGridPanel.Cols.Add("Дата события");
                MainGridPanel.Cols.Add("Тип события");
                MainGridPanel.Cols.Add("Тип данных в ЭМК РФ");
                MainGridPanel.Cols.Add("Просмотр").CellStyle.TypeFlags = iGCellTypeFlags.Button;
                MainGridPanel.Cols.Add("Создание").CellStyle.TypeFlags = iGCellTypeFlags.Button;
                MainGridPanel.Cols.Add("Подпись").CellStyle.TypeFlags = iGCellTypeFlags.Button;
                #endregion
                foreach (var _document in _documents) 
                {
                    
                    foreach (var sendObject in _document.SendObjects) {
                        var row = MainGridPanel.Rows.Add();
                        row.Tag = _document;

                        // The date is the document's ActualDate, which is the examination date for
                        // medical examinations and the posting date for every other record.
                        row.Cells[0].Value = _document.ActualDate.ToShortDateString();
                        row.Cells[1].Value = _document.CemdBaseObjectDescription;
                        row.Cells[2].Value = sendObject.SendObjectDescription;

                        // Column 4 shows "Нет документа" when no card note was matched to the
                        // template. Otherwise it shows the registration state of the message at
                        // index 0, or "Нет сведений об отправке" when the note has no messages.
                        if (sendObject.CardNote == null)
                        {
                            row.Cells[4].Value = "Нет документа";
                        }
                        else
                        {                                                                                    
                            var temp = ((CARD_NOTE)sendObject.CardNote).EmdrMessages;
                            var sortOrder = new LexemList();
                            sortOrder.Add(new Path(EMDR_MESSAGE.siaCreatedDate));
                            // Sorts by creation date, with one direction flag for the single key,
                            // so the order decides which message is read at index 0; the same sort
                            // is repeated before each later read of index 0.
                            temp.Sort(sortOrder, new List<bool>() { true });

                            if (sendObject.CardNote.EmdrMessages.Count > 0)
                            {
                                row.Cells[4].Value = "Статус :" + ((EMDR_MESSAGE)sendObject.CardNote.EmdrMessages[0]).RegistrationState.ToString(null, null);
                            }
                            else {
                                row.Cells[4].Value = "Нет сведений об отправке";
                                
                            }
                                
                        }

                        // Without a card note, the template's document type name is fetched and
                        // replaces the template description in column 2. With a card note, column
                        // 3 gets the status text, and the next block leaves it in place.
                        if (sendObject.CardNote != null) {
                            var temp = ((CARD_NOTE)sendObject.CardNote).EmdrMessages;
                            var sortOrder = new LexemList();
                            sortOrder.Add(new Path(EMDR_MESSAGE.siaCreatedDate));
                            temp.Sort(sortOrder, new List<bool>() { true });
                            if (sendObject.CardNote.EmdrMessages.Count > 0)
                            {
                                row.Cells[3].Value = "Статус :" + ((EMDR_MESSAGE)sendObject.CardNote.EmdrMessages[0]).RegistrationState.ToString(null, null);
                            }
                        }
                        else
                        {
                            // Adds the document type name path before fetching so that
                            // EmdrDocType.Name is loaded for the read below.
                            sendObject.EmdrTemplate.FetchAttributes.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaName));
                            sendObject.EmdrTemplate.Fetch(false);
                            row.Cells[2].Value = sendObject.EmdrTemplate.EmdrDocType.Name.Value;

                        }

                        // For a missing card note, column 3 becomes "Нет документа" and column 5
                        // stays empty. For an existing note, column 5 reads "Подписан" when the
                        // first message's RegistrationState value is 0, 1 or 3, and reads
                        // "Подписать?" for any other value or when there are no messages.
                        if (sendObject.CardNote == null)
                        {
                            row.Cells[3].Value = "Нет документа";
                        }
                        else {

                            var temp = ((CARD_NOTE)sendObject.CardNote).EmdrMessages;
                            var sortOrder = new LexemList();
                            sortOrder.Add(new Path(EMDR_MESSAGE.siaCreatedDate));
                            temp.Sort(sortOrder, new List<bool>() { true });
                            if (sendObject.CardNote.EmdrMessages.Count > 0)
                            {
                                if (((EMDR_MESSAGE)sendObject.CardNote.EmdrMessages[0]).RegistrationState.Value == 0 || ((EMDR_MESSAGE)sendObject.CardNote.EmdrMessages[0]).RegistrationState.Value == 3 || ((EMDR_MESSAGE)sendObject.CardNote.EmdrMessages[0]).RegistrationState.Value == 1)
                                {
                                    row.Cells[5].Value = "Подписан";
                                }
                                else
                                {
                                    row.Cells[5].Value = "Подписать?";
                                }
                            }
                            else {
                                row.Cells[5].Value = "Подписать?";
                            }
                        }                        
                    }                                        
                }
            }
            #endregion
            
            // These run even when no rows were added, and EndUpdate closes the BeginUpdate made at
            // the start.
            MainGridPanel.AutoFilterEnable = true;
            MainGridPanel.AutoResizeCols = true;
            MainGridPanel.EndUpdate();
            
        }
        /// <summary>
        /// генерация объекта для грида
        /// </summary>
        /// <returns>адишная структура</returns>
        List<CemdObject> GenerateObjectList()
        {
            var result = new List<CemdObject>();
            
            // Queries the card records of the bound event; records of derived types also come
            // back, as the switch on the description name and the casts to subtypes below rely on.
            Query q = new Query("AKUZ.AMBULANCE_CARD_RECORD");
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new BaseObjectOperand(this.AmbulanceEventSSMP, null)));
           
           
            // When the local admin module is not loaded, the posting date must lie between
            // DatInForDivision and DatOutForDivision, with both ends included; otherwise all of
            // the event's records are returned.
            if (!LocalAdminClientModule.IsLoaded)
            {
                criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(DatInForDivision), CriterionOperator.GreaterOrEqual));
                criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(DatOutForDivision), CriterionOperator.LessOrEqual));
            }
           
            
            q.Condition = criteria;
            // Requests the posting date and, for the subtypes named in each StepAs, the
            // examination date, the research name and the epicrisis type; these are the fields the
            // loop below reads.
            q.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationDate));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.HOSPITAL_SUMMARY_EPICRIS"), HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType));
            var rezult = q.Run();

            // Ordering by posting date sets the order of the documents and therefore of the grid
            // rows.
            rezult.Sort(new LexemList(new ILexem[] { AMBULANCE_CARD_RECORD.siaPostingDate }));
            foreach (AMBULANCE_CARD_RECORD DATA in rezult)
            {
                var _document = GenerateObject(DATA);                
                
                // A null document means no template applies to the record, so that record produces
                // no row.
                if (_document != null)
                {
                    DATA.FetchAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);

                    // Maps the record's concrete type name to the event label for column 1. The
                    // six outcome type names share one label, and any unlisted type falls back to
                    // its description's own Description text.
                    switch (DATA.Description.Name)
                    {
                        case "AKUZ.ROUTE_TO_DIAGNOSTICS":
                            _document.CemdBaseObjectDescription = "Направление на исследование:" + ((ROUTE_TO_DIAGNOSTICS)DATA).Research.Name.Value;
                            break;

                        case "AKUZ.HOSPITAL_SUMMARY_EPICRIS":
                            _document.CemdBaseObjectDescription = "Эпикриз с типом:" + ((HOSPITAL_SUMMARY_EPICRIS)DATA).EpicrisisType.ToString(null, null);
                            break;

                        case "AKUZ.OUTCOM_OF_INSPECTION":
                        case "AKUZ.OUTCOME_OF_INSPECTION":
                        case "AKUZ.OUTCOME_OF_CONSULTATION":
                        case "AKUZ.OUTCOME_OF_MOTHERHOOD_EVENT":
                        case "AKUZ.OUTCOME_OF_CONSCRIPT_CONSULTATION":
                        case "AKUZ.OUTCOME_OF_EXAMINATION_DISEASE":
                            _document.CemdBaseObjectDescription = "Исход амбулаторного случая";
                            break;
                        case "AKUZ.HOSPITALIZATION_REFERRAL":
                            _document.CemdBaseObjectDescription = "Направление на госпитализацию";
                            break;
                        case "AKUZ.EXAMINATION_BASE":
                            _document.CemdBaseObjectDescription = "Случай диспансеризации";
                            break;
                        case "AKUZ.MEDICAL_EXAMINATION_MAIN":
                            _document.CemdBaseObjectDescription = "Протокол консультации";
                            break;
                        default:
                            _document.CemdBaseObjectDescription = DATA.Description.Description;
                            break;
                    }

                    // Fetches after the label is set; the date is then taken from ExaminationDate
                    // for medical examination records and from PostingDate for all others.
                    DATA.Fetch(false);
                    MEDICAL_EXAMINATION ME = DATA as MEDICAL_EXAMINATION;
                    if (ME != null)
                    {
                        _document.ActualDate = (ME).ExaminationDate.Value;
                    }
                    else {
                        _document.ActualDate = DATA.PostingDate.Value;                        
                    }
                    result.Add(_document);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns null when the process yields no templates; otherwise returns one CemdObject that
        /// holds one SendObject per template.
        /// </summary>
        CemdObject GenerateObject(AMBULANCE_CARD_RECORD acr) {
            
            List<int> convertionFromEntity = new List<int>();

            // Collects the type index of each description from the record's own type up the base
            // chain, stopping at the base of AMBULANCE_CARD_RECORD, so AMBULANCE_CARD_RECORD's own
            // index is included. For a record two levels below it, the list holds three indexes:
            // its own, its parent's and AMBULANCE_CARD_RECORD's. Descriptions are compared by
            // name, and a chain that never reaches that base ends at null.
            PriteTra.Description.IObjectDescription objDescrAcr = acr.Description, abDescr = BaseObject.GetObjectDescription("AKUZ.AMBULANCE_CARD_RECORD").BaseDescription;
            while (objDescrAcr != null && objDescrAcr.Name != abDescr.Name)
            {
                convertionFromEntity.Add(objDescrAcr.Index);                
                objDescrAcr = objDescrAcr.BaseDescription;
            }
            
            // Runs GetEMDRTemplatesProcess locally with the type index list and the context value
            // "doctor". The result entry for the process is read as a list of templates, and any
            // other result type becomes null through the as cast.
            var process = new VCLib.Common.Process("GetEMDRTemplatesProcess");
            process.SendOnServer = false;

            process.SetParameterValue("ConvertionFromEntity", convertionFromEntity);
                        
            process.SetParameterValue("context", "doctor");
            
                                    
            var rez = process.Run();
            
            List<EMDR_TEMPLATE> templates = null;
            templates = rez[process] as List<EMDR_TEMPLATE>;
            // medExam is the same reference as acr, so these fetch attributes are set on acr. For
            // each card note they load the template's RequiredCreating flag, the Deleted flag, the
            // messages' registration date and state, and the posting date, which are the values
            // the matching loop below reads.
            var medExam = acr;
            var fa = new PathsCollection();
            fa.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.siaRequiredCreating));
            fa.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.siaDeleted));
            fa.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaRegistrationDate));
            fa.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState));
            fa.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, AMBULANCE_CARD_RECORD.siaPostingDate));
            medExam.FetchAttributes = fa;
            acr.Fetch(false);
  
            if (templates.Count > 0)
            {                                                
                // Keyed by template description and used only to find duplicate descriptions;
                // duplicates are traced and are still kept as separate send objects.
                SortedDictionary<string, BaseObject> sort = new SortedDictionary<string, BaseObject>();
                
                // Each template gets two slots, both null at first: slot 0 later becomes ShowLexem
                // and slot 1 becomes TrigerLexem.
                Dictionary<EMDR_TEMPLATE, List<bool?>> _tempsToCreate = new Dictionary<EMDR_TEMPLATE, List<bool?>>();
                foreach (var _template in templates) {
                    _tempsToCreate.Add(_template, new List<bool?>() { null,null });
                }
                CemdObject _document = new CemdObject();

                foreach (var template in _tempsToCreate)
                {
                    List<bool?> prop = template.Value;
                    // Templates without a trigger expression keep a null trigger result.
                    if (template.Key.TriggerLexem.Value != null)
                    {
                        Lexem TempVal = null;
                        
                        try
                        {
                            // Parses the trigger, replaces acr's fetch attributes with the ones
                            // the expression needs and fetches them, then evaluates the expression
                            // under a new description context built from the current set.
                            TempVal = LexemProcessor.Parse(template.Key.TriggerLexem.Value);
                            PathsCollection attributes = new PathsCollection();

                            attributes.Add(LexemProcessor.GetRequiredAttributes(TempVal, null));
                            acr.FetchAttributes = attributes;
                            acr.Fetch(false);

                            using (new ObjectDescriptionContext(new ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet, null, null)))
                            {
                                var table1 = new Hashtable();
                                bool b;
                                var value = TempVal.Evaluate(acr, table1);
                                // Only a boolean false yields false; true, null or any non-boolean
                                // value yields true, so an expression that evaluates to a number
                                // still marks the template as triggered.
                                if (value is bool && (b = (bool)value) == false)
                                {
                                    // prop is the same list as template.Value, so slot 0 stays
                                    // null in every branch.
                                    template.Value[0] = prop[0];
                                    template.Value[1] = false;
                                    continue;
                                }

                                template.Value[0] = prop[0];
                                template.Value[1] = true;
                            }
                        }
                        catch
                        {
                            // A parse, fetch or evaluation failure sets the trigger slot to null
                            // and moves on to the next template.
                            template.Value[0] = prop[0];
                            template.Value[1] = null;
                            continue;
                        }
                    }                    
                }
                foreach (var doc in _tempsToCreate) {
                    var _template = doc.Key;
                    var so = new CemdObject.SendObject();
                    so.ShowLexem = doc.Value[0];
                    so.TrigerLexem = doc.Value[1];
                    _document.SendObjects.Add(so);
                    // Uses the template's FileDescription and falls back to its Name when the
                    // description value is null.
                    so.SendObjectDescription = ((VCLib.Entities.FILE)_template).FileDescription.Value ?? ((VCLib.Entities.FILE)_template).Name.Value;
                    so.EmdrTemplate = _template;
                    CARD_NOTE GDE_FIRST = null;
                    // Picks the undeleted card note linked to this template that has the latest
                    // posting date. A note with no template is skipped by the null-conditional
                    // check, and on equal dates the first note found is kept because the test is
                    // strictly greater.
                    foreach (CARD_NOTE GDE in acr.CardNotes)
                    {
                        if (!GDE.Deleted.Value)
                        {
                            if (GDE.EmdrTemplate?.EqualsTo(_template) ?? false)
                            {
                                // Card notes are read as card records to reach PostingDate, the
                                // field requested for them before the trigger loop.
                                if (GDE_FIRST == null || ((AMBULANCE_CARD_RECORD)GDE).PostingDate.Value > ((AMBULANCE_CARD_RECORD)GDE_FIRST).PostingDate.Value)
                                {
                                    GDE_FIRST = GDE;
                                }
                            }
                        }
                    }

                    if (sort.TryGetValue(so.SendObjectDescription, out BaseObject ss))
                    {                 
                        TraceWrapper.WriteLine("Обнаружены шаблоны с одиноковыми названиями. Название: " + so.SendObjectDescription);                        
                    }
                    else
                    {
                        sort.Add(so.SendObjectDescription, _template);
                    }

                    // Without a match, CardNote stays null, which the grid shows as "Нет
                    // документа".
                    if (GDE_FIRST != null)
                    {
                        so.CardNote = GDE_FIRST;
                    }
                }                            
                return _document;
            }
            return null;
        }
        # region Действия кнопок
        private void MainGridPanel_CellEllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
        }
        #endregion        


        #endregion
     

        #region Элементы классы
        /// <summary>
        /// One per card record that has templates; it holds the date and label for columns 0 and 1
        /// and the send objects that become rows.
        /// </summary>
        public class CemdObject 
        {
            /// <summary>
            /// Pairs one template with its latest undeleted card note, if there is one, and the
            /// result of evaluating the template's trigger.
            /// </summary>
            public class SendObject
            {
                public string SendObjectDescription;              
                public CARD_NOTE CardNote;
                public EMDR_TEMPLATE EmdrTemplate;
                public bool? ShowLexem;
                public bool? TrigerLexem;
            }
            public AMBULANCE_CARD_RECORD Record;
            public DateTime ActualDate;
            public string CemdBaseObjectDescription; 
            public List<SendObject> SendObjects=new List<SendObject>();
        }
     
        #endregion
    }    
}
