/*
 * Shows the medical documents that can be created for an ambulance call card, together with
 * documents already created from a template, and lets the user create a new one or open an
 * existing one by double click. SetDataForUpdate must run before the form loads, because the card,
 * the owner form, the template map and the stored attribute hashes live in static fields that
 * every instance reads. On load, updateListView reads the NeedScope and NeedObject flags to decide
 * which work to do. With NeedScope it fetches attributes and evaluates each template's show lexem;
 * with NeedObject it re-evaluates trigger lexems, but only for templates whose watched attribute
 * hashes have changed. The results go into the static actualDocs map, and both the list and the
 * search filter are rebuilt from that map. Entries marked inactive are greyed, sorted last and
 * ignore double clicks; a successful creation sets both flags again and refreshes the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using VCLib.Common;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Description;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using VCLib.Exceptions;
using VCLib.Entities;
using VCLib.WinForms.Controls;

using AKUZ.Entities;
using VMP.Entities;
using AKUZ.Common;
using VCLib.Diagnostics;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для выбора шаблона медицинской документации
    /// </summary>
    public class SelectEmdrTemplateForm : PriteTra.UI.BaseForm
    {
        /// <summary>
        /// Owner form passed to the create and open processes; after either process runs it is
        /// marked dirty.
        /// </summary>
        public static IForm OwningForm = null;
        /// <summary>
        /// Call card whose attributes are fetched and against which show and trigger lexems are
        /// evaluated; it must be set before updateListView runs.
        /// </summary>
        public static AMBULANCE_CARD_RECORD ObjFromConvert = null;
        /// <summary>
        /// When true, the next updateListView clears actualDocs and re-evaluates show lexems. It is
        /// reset to false at the end of every updateListView.
        /// </summary>
        public static bool NeedScope = false;
        /// <summary>
        /// When true, the next updateListView re-checks trigger lexems against attribute hashes.
        /// Like NeedScope, it is reset at the end of updateListView.
        /// </summary>
        public static bool NeedObject = false;
        /// <summary>
        /// Template map whose value pair holds two flags: Key says the template passed its show
        /// lexem (or has none), and Value holds the last trigger lexem result. updateListView
        /// rewrites these flags in place.
        /// </summary>
        public static Dictionary<EMDR_TEMPLATE, KeyValuePair<bool, bool>> Templates = null;
        /// <summary>
        /// Per template primary key string, the last summed hash of each trigger attribute path. A
        /// change in any hash means the trigger lexem has to be evaluated again.
        /// </summary>
        public static Dictionary<string, Dictionary<Path, int?>> AttrsHash = null;

        /// <summary>
        /// Entries to display: an EMDR_TEMPLATE means "not created yet", a CARD_NOTE means the
        /// latest created document, and the bool says whether the entry is active. Being static, it
        /// survives between form instances, and it is cleared only in a NeedScope pass.
        /// </summary>
        static Dictionary<BaseObject, bool> actualDocs = new Dictionary<BaseObject, bool>();

        #region Титул формы

        /// <summary>
        /// Title shown for the form.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Меню создания медицинской документации";
            }
        }
        #endregion

        #region ListViewSorter
        /// <summary>
        /// Сортировщик по клику
        /// </summary>
        private class ListViewSorter : IComparer
        {
            /// <summary>
            /// Direction of sorting; changed by a column header click.
            /// </summary>
            public SortOrder SortOrder;
            /// <summary>
            /// Index of the subitem being compared; OnLoad sets it to 0, the name column.
            /// </summary>
            public int Column = -1;

            /// <summary>
            /// Grey (inactive) items go after coloured ones in both directions; only items with the
            /// same grey state are ordered by text. Example: ascending, items "B" normal, "A" grey,
            /// "C" normal give B, C, A; descending gives C, B, A.
            /// </summary>
            public int Compare(object x, object y)
            {
                ListViewItem item1 = (ListViewItem)x;
                ListViewItem item2 = (ListViewItem)y;

                if (SortOrder == SortOrder.Ascending)
                {
                    if (item1.ForeColor.Equals(Color.Gray) && !item2.ForeColor.Equals(Color.Gray))
                        return 1;
                    if (item2.ForeColor.Equals(Color.Gray) && !item1.ForeColor.Equals(Color.Gray))
                        return -1;
                    return string.Compare(item1.SubItems[Column].Text, item2.SubItems[Column].Text);
                }
                else
                {
                    if (item1.ForeColor.Equals(Color.Gray) && !item2.ForeColor.Equals(Color.Gray))
                        return 1;
                    if (item2.ForeColor.Equals(Color.Gray) && !item1.ForeColor.Equals(Color.Gray))
                        return -1;
                    // Negating the ordinal-culture comparison reverses the text order, while the
                    // grey-last checks above stay as they are.
                    return string.Compare(item1.SubItems[Column].Text, item2.SubItems[Column].Text) * -1;
                }
            }
        }

        #endregion

        /// <summary>
        /// Конструктор формы SelectEmdrTemplateForm
        /// </summary>
        public SelectEmdrTemplateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Загрузка шаблонов документации
        /// </summary>
        /// <param name="acr">карта вызова СМП</param>
        /// <param name="owner">форма открытия</param>
        /// <param name="requestType">тип запроса</param>
        /// <param name="templates">список шаблонов</param>                        
        public static void SetDataForUpdate( AMBULANCE_CARD_RECORD acr, AKUZDataForm owner,
                                             CommandsRequestType requestType,
                                             Dictionary<EMDR_TEMPLATE, KeyValuePair<bool, bool>> templates, Dictionary<string, Dictionary<Path, int?>> attrsHash )
        {
            // Stores everything updateListView needs in the static fields, so it has to be called
            // before the form is shown.
            OwningForm = owner;
            ObjFromConvert = acr;
            // CheckExistence asks only for a show-lexem pass, and CheckExistenceAndActuality only
            // for a trigger pass. Other request types set no flag, and flags that are already set
            // stay set until updateListView clears them.
            if (requestType == CommandsRequestType.CheckExistence)
            {
                NeedScope = true;
            }
            else if (requestType == CommandsRequestType.CheckExistenceAndActuality)
            {
                NeedObject = true;
            }
            Templates = templates;
            AttrsHash = attrsHash;
        }

        /// <summary>
        /// Действие при загрузке формы
        /// </summary>
        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );
            // The sorter must be installed before the first fill so that the initial Sort groups
            // grey items last by name.
            TemplatesListView.ListViewItemSorter = new ListViewSorter() { Column = 0, SortOrder = SortOrder.Ascending };
            updateListView();
        }

        /// <summary>
        /// Заполняет список "Меню создания медицинской документации" на основе пространства видимости
        /// </summary>
        private void updateListView()
        {
            // An empty template map shows a message and closes the form at once, leaving
            // actualDocs and the flags untouched.
            TemplatesListView.Items.Clear();
            PathsCollection attrs = new PathsCollection();
            List<EMDR_TEMPLATE> checkedTemplates = new List<EMDR_TEMPLATE>();
            if ( Templates.Count == 0 ) // если нет шаблонов, которые нужно показывать, то закрываем форму
            {
                MessageBox.Show( "Не найдено ни одного документа для создания" );
                CloseFormProcess.Run( this, true );
                return;
            }
            // Show pass: the list is rebuilt from nothing, so earlier active and inactive marks
            // are dropped.
            if (NeedScope)
            {
                actualDocs.Clear();
                #region набираем атрибуты для запроса
                // Base paths for every pass: each card note's template flags and names, its
                // deleted mark and posting date, and the patient's SNILS, all fetched in the
                // single Fetch below.
                attrs.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.siaRequiredCreating));
                attrs.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrTemplate, VCLib.Entities.FILE.siaFileDescription));
                attrs.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrTemplate, VCLib.Entities.FILE.siaName));
                attrs.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.siaDeleted));
                attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sipSNILS, SNILS.siaSnils));
                attrs.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes , AMBULANCE_CARD_RECORD.siaPostingDate));
                #endregion
                foreach ( KeyValuePair<EMDR_TEMPLATE, KeyValuePair<bool, bool>> template in Templates )
                {
                    // The attributes that a template's show lexem reads are expanded against the
                    // card's description and added to the fetch. If expansion throws, the template
                    // is reported and left out of checkedTemplates, so its shown flag keeps its
                    // old value.
                    Lexem showLexem = template.Key.CompiledShowLexem;
                    if ( showLexem != null )
                    {
                        //собираем атрибуты из для лексим
                        PathsCollection templAttrs = LexemProcessor.GetRequiredAttributes(showLexem, null);
                        //расширяем их контекстом
                        try
                        {
                            templAttrs = PathsCollection.Expand(ObjFromConvert.Description, templAttrs);
                            attrs.Add( templAttrs );
                            checkedTemplates.Add( template.Key );
                        }
                        catch( Exception exc )
                        {
                            ExceptionHandler.Catch( new ClientInformationException( "Произошла ошибка сбора полей для фильтра мед документации! Шаблон: " + template.Key.PrimaryKeyAsString, "Внутренняя ошибка", PriteTra.Common.UI.MessageBoxIcon.Error, exc ) );
                        }
                    }
                    else
                        checkedTemplates.Add(template.Key);
                }
                //вычитываем собранные атрибуты
                try
                {
                    // All gathered paths are read in one fetch; a failure is reported but the
                    // evaluation below still runs with whatever was loaded.
                    ObjFromConvert.FetchAttributes = attrs;
                    ObjFromConvert.Fetch( false );
                }
                catch(Exception e)
                {
                    ExceptionHandler.Catch( new ClientInformationException( "Произошла ошибка вычитки фильтра мед документации!", "Внутренняя ошибка", PriteTra.Common.UI.MessageBoxIcon.Error, e ) );
                }

                EMDRClientModule.GetPatientVmcl(ObjFromConvert, new Path(AMBULANCE_CARD_RECORD.sipPatientBase));

                // Key becomes true when the template has no show lexem or when its lexem returns
                // boolean true. Any other result, including null or a non-bool value, hides the
                // template; the stored trigger flag in Value is kept.
                foreach ( EMDR_TEMPLATE tmpl in checkedTemplates )
                {
                    try
                    {
                        if (tmpl.CompiledShowLexem == null)
                        {
                            Templates[tmpl] = new KeyValuePair<bool, bool>(true, Templates[tmpl].Value);
                        }
                        else
                        {
                            object show = tmpl.CompiledShowLexem.Evaluate(ObjFromConvert, null);
                            Templates[tmpl] = new KeyValuePair<bool, bool>(show is bool && ( (bool)show ), Templates[tmpl].Value);
                        }
                    }
                    catch (Exception e)
                    {
                        ExceptionHandler.Catch( new ClientInformationException( "Произошла ошибка фильтра мед документации!", "Внутренняя ошибка", PriteTra.Common.UI.MessageBoxIcon.Error, e ) );
                    }
                }
            }
            // The attrs collection is reused for the trigger pass and starts empty, so only
            // trigger paths are fetched next.
            attrs = new PathsCollection();
            List<KeyValuePair<EMDR_TEMPLATE, bool>> checkedTriggedTemplates = new List<KeyValuePair<EMDR_TEMPLATE, bool>>();
            Dictionary<EMDR_TEMPLATE, PathsList> triggerAttributes = new Dictionary<EMDR_TEMPLATE, PathsList>();
            // Trigger pass: only templates that passed the show filter are examined.
            if (NeedObject)//если пришел таймлайн то находим все у кого есть триггерная лексема и обновляем триггерные лексемы
            {
                //собираем все шаблоны
                foreach (KeyValuePair<EMDR_TEMPLATE, KeyValuePair<bool, bool>> template in Templates)
                {
                    if (template.Value.Key)
                    {
                        EMDR_TEMPLATE templ = template.Key;
                        // A template with trigger text has its lexem parsed and its required paths
                        // expanded and remembered for hashing. A parse or expansion failure is
                        // logged, and the template is marked inactive in actualDocs.
                        if (templ.TriggerLexem.Value != null)
                        {
                            Lexem tLex = null;
                            try
                            {
                                tLex = LexemProcessor.Parse(templ.TriggerLexem.Value);
                            }
                            catch(Exception e)
                            {
                                TraceWrapper.WriteLine("Ошибка парсинга триггерной лексемы для объекта " + templ.ConvertionFromEntity.DataName + ", шаблон: " + templ.PrimaryKeyAsString + ". Ошибка: " + e.Message);
                                actualDocs[templ] = false;
                            }
                            try
                            {
                                PathsCollection tAttrs = LexemProcessor.GetRequiredAttributes(tLex, null);
                                tAttrs = PathsCollection.Expand(ObjFromConvert.Description, tAttrs);
                                triggerAttributes.Add(templ, tAttrs.ToPathsList());
                                attrs.Add(tAttrs);
                            }
                            catch (Exception e)
                            {
                                TraceWrapper.WriteLine("Ошибка вычитки необходимых атрибутов триггерной лексемы объекта " + templ.ConvertionFromEntity.DataName + ", шаблон: " + templ.PrimaryKeyAsString + ". Ошибка: " + e.Message);
                                actualDocs[templ] = false;
                            }
                        }
                        else
                        {
                            // Templates without trigger text skip hashing and are treated as
                            // changed.
                            checkedTriggedTemplates.Add(new KeyValuePair<EMDR_TEMPLATE, bool>(templ, true));
                        }
                    }
                }

                // Fetches the trigger paths of all templates at once before any hash is computed.
                ObjFromConvert.FetchAttributes = attrs;
                ObjFromConvert.Fetch(false);

                // For each template the stored hash map is taken or created under its primary key
                // string. A path counts as changed when it has no stored hash yet or its new
                // summed hash differs; the new value is then saved. Example: on the first pass
                // every path is new, so isActual is true. On a later pass with the same values
                // every hash matches, isActual stays false, and the previous trigger result is
                // reused.
                foreach (KeyValuePair<EMDR_TEMPLATE, PathsList> ta in triggerAttributes)
                {
                    EMDR_TEMPLATE template = ta.Key;
                    bool isActual = false;
                    Dictionary<Path, int?> tHash = null;
                    if (AttrsHash.ContainsKey(template.PrimaryKeyAsString))
                    {
                        tHash = AttrsHash[template.PrimaryKeyAsString];
                    }
                    else
                    {
                        tHash = new Dictionary<Path, int?>();
                        AttrsHash[template.PrimaryKeyAsString] = tHash;
                    }

                    // pathHash starts null for every path; if the path resolves to nothing it
                    // stays null, and null equal to a stored null counts as unchanged.
                    foreach (Path tPath in ta.Value)
                    {
                        int? pathHash = null;
                        collectHashesFromChilds(ObjFromConvert, tPath, ref pathHash);

                        int? oldHash;
                        if (tHash.TryGetValue(tPath, out oldHash))
                        {
                            if (oldHash != pathHash)
                            {
                                isActual = true;
                                tHash[tPath] = pathHash;
                            }
                        }
                        else
                        {
                            tHash.Add(tPath, pathHash);
                            isActual = true;
                        }
                    }
                    checkedTriggedTemplates.Add(new KeyValuePair<EMDR_TEMPLATE, bool>(template, isActual));
                }
            }
            else if (NeedScope) // в этом случае все атрибуты уже вычитаны по объекту считаем, что все шаблоны триггированы
            {
                foreach (KeyValuePair<EMDR_TEMPLATE, KeyValuePair<bool, bool>> template in Templates)
                {
                    if (template.Value.Key)
                    {
                        checkedTriggedTemplates.Add(new KeyValuePair<EMDR_TEMPLATE, bool>(template.Key, true));
                    }
                }
            }
            //триггерим фильтры шаблонов
            foreach (KeyValuePair<EMDR_TEMPLATE, bool> templatePair in checkedTriggedTemplates)
            {
                EMDR_TEMPLATE tmpl = templatePair.Key;
                // Trigger handling applies only in a NeedObject pass. Templates whose hashes
                // changed get their lexem evaluated again inside a fresh description context. A
                // boolean false greys the template and stores false as the trigger flag, and any
                // other result stores true. If evaluation throws, the template is only marked
                // inactive. Templates whose hashes did not change fall through to the stored flag.
                if (NeedObject)// на объекте
                {
                    #region Шаблоны, что на объекте
                    if ( tmpl.TriggerLexem.Value != null) // если не пустая триггерная лексема
                    {
                        if ( templatePair.Value)
                        {
                            Lexem tLexem = LexemProcessor.Parse( tmpl.TriggerLexem.Value );
                            try
                            {
                                using ( new ObjectDescriptionContext( new ObjectDescriptionSet( ObjectDescriptionHelper.CurrentSet ) ) ) 
                                {
                                    Hashtable h = new Hashtable();
                                    object nt = tLexem.Evaluate( ObjFromConvert, h );
                                    if ( nt is bool && ( ( bool ) nt ) == false )
                                    {
                                        Templates[tmpl] = new KeyValuePair<bool, bool>(true, false);
                                        actualDocs[tmpl] = false; // шаблоны с ложной триггерной лексемой не актуальны для создания
                                        continue;           // идем дальше, чтобы затем не определяли их триггерность
                                    }
                                    Templates[tmpl] = new KeyValuePair<bool, bool>(true, true);
                                }
                            }
                            catch ( Exception e )
                            {
                                TraceWrapper.WriteLine( "Ошибка выполнения триггерной лексемы объекта " + tmpl.ConvertionFromEntity.FullName + ". Ошибка: " + e.Message );
                                actualDocs[tmpl] = false;
                                continue;
                            }
                        }
                        // Reuses the last trigger result: a template whose trigger was false on an
                        // earlier pass stays inactive until a watched hash changes.
                        if ( !Templates[tmpl].Value )
                        {
                            actualDocs[tmpl] = false;
                            continue;
                        }
                    } // если пустая лексема - оставляем
                    else
                    {
                        // With no trigger text the template is always considered triggered.
                        Templates[tmpl] = new KeyValuePair<bool, bool>(true, true);
                    }
                    #endregion
                }

                // Of the non-deleted notes made from this template, the one with the latest
                // posting date stands for it. Example: notes posted on day 1 and day 3 keep the
                // day 3 note. If a note exists it is shown as active in place of the template;
                // otherwise the template itself is shown as active.
                CARD_NOTE notAct = null;
                foreach ( CARD_NOTE cn in ObjFromConvert.CardNotes )
                {
                    if ( !cn.Deleted.Value )
                    {
                        if ( cn.EmdrTemplate?.EqualsTo( tmpl ) == true )
                        {
                            if (notAct == null || cn.PostingDate.Value > notAct.PostingDate.Value)
                            {
                                notAct = cn;
                            }
                        }
                    }
                }
                if (notAct != null)
                {
                    actualDocs[notAct] = true;
                }
                else
                {
                    actualDocs[tmpl] = true;
                }
            }
            // Builds one row per actualDocs entry. Templates show their file description, or their
            // name when that is null, and get a green background when creating them is required
            // and they are active. Notes show their template's text. The second column marks notes
            // with "Да" and templates with "Нет", the Tag keeps the entity for the double click,
            // and inactive rows are greyed.
            foreach ( KeyValuePair<BaseObject, bool> tPair in actualDocs )
            {
                ListViewItem item = null;
                if (tPair.Key is EMDR_TEMPLATE tmpl)
                {
                    item = new ListViewItem(tmpl.FileDescription.Value ?? tmpl.Name.Value);
                    if (tmpl.RequiredCreating.Value && tPair.Value)
                    {
                        item.BackColor = Color.Green;
                    }
                }
                else if (tPair.Key is CARD_NOTE cn)
                {
                    item = new ListViewItem(cn.EmdrTemplate.FileDescription.Value ?? cn.EmdrTemplate.Name.Value);
                }
                item.SubItems.Add(tPair.Key is CARD_NOTE ? "Да" : "Нет");
                item.Tag = tPair.Key;
                if (tPair.Value == false)
                {
                    item.ForeColor = Color.Gray;
                }
                TemplatesListView.Items.Add(item);
            }
            // The flags are cleared so that the next call only redraws, unless a caller sets them
            // again.
            NeedObject = false;
            NeedScope = false;
            TemplatesListView.Sort();
        }

        /// <summary>
        /// Follows path p from bo and adds hash codes to hash, which starts null. A null attribute
        /// stops that branch. A BaseObject adds its own hash code and the walk continues on the
        /// rest of the path. A ChildList adds nothing itself and walks each element with the rest
        /// of the path. Any other value adds its hash code and ends the walk. Example: for path
        /// Notes.Deleted with two notes, the result is hash(note1)+hash(note2) from the list
        /// elements plus the two Deleted values' hashes. The sum does not depend on element order,
        /// and int addition wraps around unless checked arithmetic is on.
        /// </summary>
        private static void collectHashesFromChilds(BaseObject bo, Path p, ref int? hash)
        {
            if (p.Count > 0)
            {
                var obj = bo.GetAttribute(p[0]);
                if (obj == null)
                {
                    return;
                }
                BaseObject r = obj as BaseObject;
                if (r != null)
                {
                    // The remaining path is p without its first element; an empty remainder ends
                    // the recursion at the next call.
                    Path np = new Path();
                    for (int i = 0; i < p.Count; i++)
                    {
                        if (i != 0)
                            np.Add(p[i]);
                    }
                    if (hash == null)
                    {
                        hash = obj.GetHashCode();
                    }
                    else
                    {
                        hash = hash == null ? (int?)null : (int?)(hash + obj.GetHashCode());
                    }
                    collectHashesFromChilds(r, np, ref hash);
                }
                else
                {
                    ChildList rl = obj as ChildList;
                    if (rl != null)
                    {
                        // An empty list leaves the hash unchanged, the same as a missing
                        // attribute.
                        if (rl.Count > 0)
                        {
                            Path np = new Path();
                            for (int i = 0; i < p.Count; i++)
                            {
                                if (i != 0)
                                    np.Add(p[i]);
                            }
                            foreach (BaseObject bo1 in rl)
                            {
                                collectHashesFromChilds(bo1, np, ref hash);
                            }
                        }
                    }
                    else
                    {
                        if (hash == null)
                        {
                            hash = obj.GetHashCode();
                        }
                        else
                        {
                            hash = hash == null ? (int?)null : (int?)(hash + obj.GetHashCode());
                        }

                    }
                }
            }
        }

        #region События формы
        /// <summary>
        /// Двойной клик по элементу в списке ListView
        /// </summary>
        private void TemplatesListView_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            // Greyed rows ignore the double click, so inactive templates cannot be created and
            // inactive notes cannot be opened from here.
            if ( TemplatesListView.SelectedItems.Count > 0 && TemplatesListView.SelectedItems[0].ForeColor != System.Drawing.Color.Gray )
            {
                BaseObject tvp = TemplatesListView.SelectedItems[0].Tag as BaseObject;
                if (tvp is EMDR_TEMPLATE template) // создаем шаблон
                {
                    // The owner is captured before the process runs and is marked dirty
                    // afterwards, whatever the process returns.
                    IForm key = OwningForm;
                    Process proc = new Process("CreateCardNoteAsyncProcess");
                    proc.SetParameterValue("ObjectFromConvert", ObjFromConvert);
                    proc.SetParameterValue("Owner", OwningForm);
                    proc.SetParameterValue("EMDRTemplate", template);
                    proc.SetParameterValue("CardNoteName", template.FileDescription.Value ?? template.Name.Value);

                    var answer = proc.Run();
                    // A CARD_NOTE result for this process means a document was created; both flags
                    // are set so that the refresh runs the show and trigger passes again and the
                    // new note replaces its template in the list.
                    if (answer[proc] is CARD_NOTE)
                    {
                        NeedScope = true;
                        NeedObject = true;
                        updateListView(); // нужно для того чтобы список обновлялся после создания мед документа
                    }
                    key.SetDirty();
                }
                else if (tvp is CARD_NOTE cn) // открываем уже существующий документ
                {
                    IForm key = OwningForm;
                    // Opens the existing note through a process that runs on the client only
                    // (SendOnServer is false).
                    Process proc = new Process("CommandCardNoteOpenFormProcess");
                    proc.SetParameterValue("Owner", OwningForm);
                    proc.SetParameterValue("CardNote", cn);
                    proc.SendOnServer = false;
                    proc.Run();
                    key.SetDirty();
                }
            }
        }

        /// <summary>
        /// Клик по названию колонки (сортировка)
        /// </summary>
        private void TemplatesListView_ColumnClick( object sender, ColumnClickEventArgs e )
        {
            // Clicking the current sort column flips the direction; clicking another column sorts
            // by it ascending. Grey rows stay last either way.
            ListViewSorter sorter = (ListViewSorter)this.TemplatesListView.ListViewItemSorter;
            if ( e.Column == sorter.Column )
            {
                if ( sorter.SortOrder == SortOrder.Ascending )
                {
                    sorter.SortOrder = SortOrder.Descending;
                }
                else
                {
                    sorter.SortOrder = SortOrder.Ascending;
                }
            }
            else
            {
                sorter.Column = e.Column;
                sorter.SortOrder = SortOrder.Ascending;
            }
            TemplatesListView.Sort();
        }

        /// <summary>
        /// Кнопка закрыть
        /// </summary>
        private void CloseButton_Click( object sender, EventArgs e )
        {
            // Closes through the form process without the extra argument used in the
            // empty-template case.
            CloseFormProcess.Run( this );
        }

        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            // Filtering is skipped while focus handling swaps the hint text and while the hint
            // itself is displayed.
            if (_isSearchTextBoxFocusAction || SearchTextBox.Text == INFO_TEXT)
                return;
            useSearch();
        }

        /// <summary>
        /// Set only while SearchTextBoxOnEnterOrLeave changes the text, so that TextChanged does
        /// not rebuild the list then.
        /// </summary>
        private bool _isSearchTextBoxFocusAction = false;

        private void SearchTextBox_Enter(object sender, EventArgs e)
        {
            SearchTextBoxOnEnterOrLeave();
        }

        /// <summary>
        /// Entering and leaving share one toggle: the hint is removed when present, and it is
        /// restored when the box is left empty.
        /// </summary>
        private void SearchTextBoxOnEnterOrLeave()
        {
            _isSearchTextBoxFocusAction = true;
            ChangeSearchTextBoxInfo();
            _isSearchTextBoxFocusAction = false;
        }

        private void SearchTextBox_Leave(object sender, EventArgs e)
        {
            SearchTextBoxOnEnterOrLeave();
        }

        private const string INFO_TEXT = "Введите текст для поиска";

        /// <summary>
        /// Hint text is drawn in the frame colour and typed text in the window text colour; the
        /// designer starts the box with the hint.
        /// </summary>
        private void ChangeSearchTextBoxInfo()
        {
            if (SearchTextBox.Text == INFO_TEXT)
            {
                SearchTextBox.Text = String.Empty;
                SearchTextBox.ForeColor = SystemColors.WindowText;
            }
            else
            {
                if (string.IsNullOrEmpty(SearchTextBox.Text))
                {
                    SearchTextBox.Text = INFO_TEXT;
                    SearchTextBox.ForeColor = SystemColors.WindowFrame;
                }
            }
        }

        /// <summary>
        /// Rebuilds the rows from actualDocs with the same rules as updateListView. An empty box or
        /// the hint shows every entry; otherwise only rows whose text isMatch accepts are added. No
        /// lexem is evaluated and no data is fetched here.
        /// </summary>
        private void useSearch()
        {
            TemplatesListView.Items.Clear();
            if (String.IsNullOrEmpty(SearchTextBox.Text) || SearchTextBox.Text == INFO_TEXT)
            {
                foreach (KeyValuePair<BaseObject, bool> tPair in actualDocs)
                {
                    ListViewItem item = null;
                    if (tPair.Key is EMDR_TEMPLATE cn)
                    {
                        item = new ListViewItem(cn.FileDescription.Value ?? cn.Name.Value);
                        if (cn.RequiredCreating.Value && tPair.Value)
                        {
                            item.BackColor = Color.Green;
                        }
                    }
                    else if (tPair.Key is CARD_NOTE cn1)
                    {
                        item = new ListViewItem(cn1.EmdrTemplate.FileDescription.Value ?? cn1.EmdrTemplate.Name.Value);
                    }

                    item.SubItems.Add(tPair.Key is CARD_NOTE ? "Да" : "Нет");
                    item.Tag = tPair.Key;
                    if (tPair.Value == false)
                    {
                        item.ForeColor = Color.Gray;
                    }
                    TemplatesListView.Items.Add(item);
                }
            }
            else
            {
                foreach (KeyValuePair<BaseObject, bool> tPair in actualDocs)
                {
                    ListViewItem item = null;
                    if (tPair.Key is EMDR_TEMPLATE cn)
                    {
                        item = new ListViewItem(cn.FileDescription.Value ?? cn.Name.Value);
                        if (cn.RequiredCreating.Value && tPair.Value)
                        {
                            item.BackColor = Color.Green;
                        }
                    }
                    else if (tPair.Key is CARD_NOTE cn1)
                    {
                        item = new ListViewItem(cn1.EmdrTemplate.FileDescription.Value ?? cn1.EmdrTemplate.Name.Value);
                    }
                    // The text is computed before matching, so the subitem, tag and grey colour
                    // are set only on rows that are kept.
                    if (isMatch(item.Text))
                    {
                        item.SubItems.Add(tPair.Key is CARD_NOTE ? "Да" : "Нет");
                        item.Tag = tPair.Key;
                        if (tPair.Value == false)
                        {
                            item.ForeColor = Color.Gray;
                        }
                        TemplatesListView.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// The trimmed search text is split on single spaces. Several words become escaped literals
        /// joined by a lazy ".*?", so they must appear in that order with anything between them;
        /// one word must appear as a substring. Matching ignores case. Example: "ab cd" gives
        /// "ab.*?cd", which matches "xxABzzCD" but not "cd ab". Repeated spaces give empty words,
        /// which add an empty literal.
        /// </summary>
        private bool isMatch(string name)
        {
            string str = SearchTextBox.Text;
            string pattern = string.Empty;
            str = str.Trim();
            string[] strs = str.Split(' ');
            if (strs.Length > 1)
            {
                foreach (string s in strs)
                {
                    if (string.IsNullOrEmpty(pattern))
                    {
                        pattern = Regex.Escape(s.Trim());
                        continue;
                    }

                    pattern = $"{pattern.Trim()}.*?{Regex.Escape(s.Trim())}";

                }
            }
            else
            {
                pattern = Regex.Escape(str);
            }

            return Regex.IsMatch(name, pattern, RegexOptions.IgnoreCase);
        }

        #endregion

        #region Автокомпоненты
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel2;
        private WinUIButton CloseButton;
        private System.Windows.Forms.ListView TemplatesListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private Panel panel1;
        private Label SearchLabel;
        private TextBox SearchTextBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Releases designer components only on explicit disposal, then lets the base form
            // clean up.
            if ( disposing )
            {
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: a search panel on top, a fixed-size two-column details list in the
        /// middle and a close button at the bottom. It also wires the click, double click and
        /// search box events used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.CloseButton = new WinUIButton();
            this.TemplatesListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.CloseButton);
            this.panel2.Location = new System.Drawing.Point(3, 473);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(780, 39);
            this.panel2.TabIndex = 5;
            // 
            // CloseButton
            // 
            this.CloseButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.CloseButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.CloseButton.Border = true;
            this.CloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.CloseButton.BorderSize = ((float)(1));
            this.CloseButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.CloseButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.CloseButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.CloseButton.FocusedBorder = false;
            this.CloseButton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.CloseButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.CloseButton.Location = new System.Drawing.Point(689, 5);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Radius = 4;
            this.CloseButton.Size = new System.Drawing.Size(85, 28);
            this.CloseButton.TabIndex = 2;
            this.CloseButton.Text = "Закрыть";
            this.CloseButton.UseVisualStyleBackColor = false;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // TemplatesListView
            // 
            this.TemplatesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TemplatesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3});
            this.TemplatesListView.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.TemplatesListView.FullRowSelect = true;
            this.TemplatesListView.GridLines = true;
            this.TemplatesListView.HideSelection = false;
            this.TemplatesListView.Location = new System.Drawing.Point(3, 38);
            this.TemplatesListView.MaximumSize = new System.Drawing.Size(780, 429);
            this.TemplatesListView.MinimumSize = new System.Drawing.Size(780, 429);
            this.TemplatesListView.MultiSelect = false;
            this.TemplatesListView.Name = "TemplatesListView";
            this.TemplatesListView.ShowItemToolTips = true;
            this.TemplatesListView.Size = new System.Drawing.Size(780, 429);
            this.TemplatesListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.TemplatesListView.TabIndex = 3;
            this.TemplatesListView.UseCompatibleStateImageBehavior = false;
            this.TemplatesListView.View = System.Windows.Forms.View.Details;
            this.TemplatesListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.TemplatesListView_ColumnClick);
            this.TemplatesListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TemplatesListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 400;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Сформирован";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 150;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.SearchLabel);
            this.panel1.Controls.Add(this.SearchTextBox);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 29);
            this.panel1.TabIndex = 4;
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.SearchLabel.Location = new System.Drawing.Point(3, 5);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(49, 17);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Text = "Поиск";
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SearchTextBox.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.SearchTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.SearchTextBox.Location = new System.Drawing.Point(58, 5);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(719, 16);
            this.SearchTextBox.TabIndex = 1;
            this.SearchTextBox.Text = "Введите текст для поиска";
            this.SearchTextBox.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
            this.SearchTextBox.Enter += new System.EventHandler(this.SearchTextBox_Enter);
            this.SearchTextBox.Leave += new System.EventHandler(this.SearchTextBox_Leave);
            // 
            // SelectEmdrTemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.TemplatesListView);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(786, 515);
            this.MinimumSize = new System.Drawing.Size(786, 515);
            this.Name = "SelectEmdrTemplateForm";
            this.Size = new System.Drawing.Size(786, 515);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
