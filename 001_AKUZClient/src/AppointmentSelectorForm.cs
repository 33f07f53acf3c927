/*
 * Part of a Windows Forms dialog whose shown logic, CombineRoutes, merges diagnostic route rows
 * listed in CalculatorView. It takes each row whose tagged object is a ROUTE_TO_DIAGNOSTICS with
 * no diagnostic researches yet. It groups those routes by sample and exchange point, first as
 * pairs, then by sample alone, then by exchange point alone. The helpers AttachRoute and
 * MergeRoutesByMaxCount receive a shared RouteGrouping by reference and update the RouteInfo
 * objects. Routes left flagged ToDelete are then stripped from cloneEvent, its card, any emergency
 * registration, examinationClone and the list view. Surviving routes get one DIAGNOSTIC_RESEARCHS
 * child per nested research.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Linq;

using AKUZ.Common;
using PriteTra.Common;
using PriteTra.Controls.SimpleControls;
using PriteTra.ObjectReferences;
using PriteTra.UI;
using PriteTra.Client;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using Newtonsoft.Json.Linq;
using EHR.Client;
using PriteTra.Controls;


namespace AKUZ.Client
{
	public partial class AppointmentSelectorForm : PriteTra.UI.BaseForm
	{

        public bool DiscardData = false;

        private bool save = false;


        int specialityIndex = 0;
        int templatesIndex = 0;

        TreeNode CommonTreeNode;
        LPU_MAIN myLPU = null;
        TreeNode consultationNode;
        TreeNode shablonNode;

        bool IsClickLis = false;
        bool IsClickEntry = false;
        /// <summary>
        /// Static, so one value is shared by every instance of this form rather than held per
        /// dialog.
        /// </summary>
        public static string DefineCategory;
        bool UseStandart = false;

        AMBULANCE_EVENT originalEvent;
        /// <summary>
        /// CombineRoutes removes merged-away routes from this clone's record lists without a null
        /// check, so it must be assigned before a merge can delete anything.
        /// </summary>
        AMBULANCE_EVENT cloneEvent;
        /// <summary>
        /// May be null; CombineRoutes checks it before removing relationships that point at deleted
        /// routes.
        /// </summary>
        AMBULANCE_CARD_RECORD examinationClone;
        POST post;
        DIVISION division;

        DateTime actualDate;

	    MOVEMENT movement;

        bool needExtraInformation;
        bool mergedRoute;
        bool deleteItem;
        bool Resizing;
        Point pointToolTip;



        /// <summary>
        /// Returns true only when at least one route received nested researches and the user was
        /// shown the list of merged services. Returns false, with no change to the view or clones,
        /// when merging is off, no candidate routes exist, or grouping produced no nested research.
        /// </summary>
        public bool CombineRoutes()
        {
            // Merging runs if either the auto-merge menu item is checked or UseStandart is set;
            // with both off nothing is touched.
            if (!AutoMergeMenuItem.Checked && !this.UseStandart)
            {
                return false;
            }

            var routeInfos = new List<RouteInfo>();

            foreach (ListViewItem item in this.CalculatorView.Items)
            {
                // Assumes every list item's Tag is an Element, since the as-cast result is
                // dereferenced directly; items whose created object is not a route give null and
                // are skipped.
                ROUTE_TO_DIAGNOSTICS route = (item.Tag as Element).CreatedBaseObject as ROUTE_TO_DIAGNOSTICS;
                // Only routes with no diagnostic researches are candidates, because merging fills
                // their DiagnosticResearchs from the nested research found during grouping.
                if (route != null && route.DiagnosticResearchs.Count <= 0)
                {
                    RouteInfo routeInfo = new RouteInfo(item, route);

                    routeInfos.Add(routeInfo);
                }
            }

            if (routeInfos.Count == 0)
            {
                return false;
            }

            // dictSamp collects (exchange point, route) pairs per sample for routes that have
            // both. sampDictDelete collects routes per sample when the route has no exchange
            // points. dictExchg collects routes per exchange point for routes with no samples.
            var dictSamp = new Dictionary<SAMPLE_DIAGNOSTICS, List<CombineObject>>();
            var sampDictDelete = new Dictionary<SAMPLE_DIAGNOSTICS, List<RouteInfo>>();
            var dictExchg = new Dictionary<POINT_EXCHANGE_CLINICALDOCUMENT, List<RouteInfo>>();

            Dictionary<SAMPLE_DIAGNOSTICS, int> dictSampCount = new Dictionary<SAMPLE_DIAGNOSTICS, int>();
            Dictionary<POINT_EXCHANGE_CLINICALDOCUMENT, int> dictExchgCount = new Dictionary<POINT_EXCHANGE_CLINICALDOCUMENT, int>();
            // Per sample, a count for each exchange point; it is filled through
            // IncrementSamplePointCount and is the only dictionary maxValueKey reads in the
            // pairwise loop.
            Dictionary<SAMPLE_DIAGNOSTICS, Dictionary<POINT_EXCHANGE_CLINICALDOCUMENT, int>> dictCount = new Dictionary<SAMPLE_DIAGNOSTICS, Dictionary<POINT_EXCHANGE_CLINICALDOCUMENT, int>>();
            // Passed by ref to each helper so they all work on the same routeInfos list and
            // dictCount dictionary.
            var grouping = new RouteGrouping { routeInfos = routeInfos, dictCount = dictCount };
            foreach (var ri in routeInfos)
            {
                // Every sample of a route is paired with every one of its exchange points. For
                // example, a route with 2 samples and 3 exchange points adds 6 CombineObject
                // entries and 6 count increments.
                if (ri.Sample.Count != 0)
                {
                    foreach (var sample in ri.Sample)
                    {
                        // A sample on a route without exchange points is grouped by sample alone
                        // in sampDictDelete.
                        if (ri.Point_exchange.Count != 0)
                        {
                            foreach (var pe in ri.Point_exchange)
                            {
                                List<CombineObject> routeInfo;
                                if (dictSamp.TryGetValue(sample, out routeInfo))
                                {
                                    routeInfo.Add(new CombineObject { PointExchange = pe, Route = ri });
                                    IncrementSamplePointCount(sample, pe, ref grouping);
                                }
                                else
                                {
                                    routeInfo = new List<CombineObject>();
                                    routeInfo.Add(new CombineObject { PointExchange = pe, Route = ri });
                                    dictSamp.Add(sample, routeInfo);
                                    IncrementSamplePointCount(sample, pe, ref grouping);
                                }
                            }
                        }
                        else
                        {
                            List<RouteInfo> routeInfo;
                            if (sampDictDelete.TryGetValue(sample, out routeInfo))
                            {
                                routeInfo.Add(ri);
                            }
                            else
                            {
                                routeInfo = new List<RouteInfo>();
                                routeInfo.Add(ri);
                                sampDictDelete.Add(sample, routeInfo);
                            }
                        }
                    }
                }
                else
                {
                    // Routes without samples are grouped by exchange point, but only for points
                    // whose ReqiuresSending is true; other points are ignored.
                    foreach (var pe in ri.Point_exchange)
                    {
                        if (pe.ReqiuresSending.Value)
                        {
                            List<RouteInfo> routeInfo;
                            if (dictExchg.TryGetValue(pe, out routeInfo))
                            {
                                routeInfo.Add(ri);
                            }
                            else
                            {
                                routeInfo = new List<RouteInfo>();
                                routeInfo.Add(ri);
                                dictExchg.Add(pe, routeInfo);
                            }
                        }
                    }
                }
            }

            // Each count is the number of route entries under that key. For example, a sample
            // listed by 3 routes without exchange points gets 3.
            foreach (var samp in sampDictDelete)
                dictSampCount.Add(samp.Key, samp.Value.Count);

            foreach (var exch in dictExchg)
                dictExchgCount.Add(exch.Key, exch.Value.Count);


            SAMPLE_DIAGNOSTICS sampleKey = null;
            POINT_EXCHANGE_CLINICALDOCUMENT excgKey = null;
            // maxValueKey fills sampleKey and excgKey from dictCount. The loop repeats while it
            // yields a sample, and dictCount, shared through grouping, is the input that can
            // change between passes.
            Extensions.maxValueKey(dictCount, ref sampleKey, ref excgKey);
            while (sampleKey != null)
            {
                List<CombineObject> item;
                if (dictSamp.TryGetValue(sampleKey, out item))
                {
                    // The first unused match for the chosen pair becomes the base route. Its
                    // firstTemp result from AttachRoute is passed to each later match attached to
                    // it.
                    bool isFirst = true;
                    int firstTemp = 0;
                    if (excgKey != null)
                        for (int i = 0; i < item.Count; i++)
                        {
                            var obj = item[i];
                            if (obj.PointExchange != null && obj.PointExchange.Equals(excgKey))
                            {
                                if (isFirst)
                                {
                                    // Only while looking for the base route, a route already Used
                                    // or marked ToDelete is skipped. Later matches are attached
                                    // without this check.
                                    if (item[i].Route.Used || item[i].Route.ToDelete)
                                        continue;
                                    firstTemp = AttachRoute(firstTemp, isFirst, item[i].Route, ref grouping);
                                    isFirst = false;
                                }
                                else
                                {
                                    AttachRoute(firstTemp, isFirst, item[i].Route, ref grouping);
                                    // After attaching, later entries whose route is Used or is the
                                    // same route are dropped. Each j-- keeps the index on the
                                    // element that slid into the removed slot.
                                    for (int j = i + 1; j < item.Count; j++)
                                    {
                                        if (!item[j].Equals(item[i]))
                                        {
                                            if (item[j].Route.Used || item[j].Route.Equals(item[i].Route))
                                            {
                                                item.Remove(item[j]);
                                                j--;
                                            }
                                        }
                                    }
                                    // The attached entry itself is removed and i is stepped back,
                                    // so the following entry is not skipped.
                                    item.Remove(item[i]);
                                    i--;
                                }
                            }
                        }
                }
                Extensions.maxValueKey(dictCount, ref sampleKey, ref excgKey);
            }

            // Once pairwise merging is done, routes sharing only a sample, then routes sharing
            // only an exchange point, are merged around the key with the highest count. Each step
            // runs only when such a key exists.
            var sampMax = Extensions.maxValueKey(dictSampCount);
            if (sampMax != null)
            {
                MergeRoutesByMaxCount(dictSampCount, sampMax, sampDictDelete, ref grouping);
            }

            var exchgMax = Extensions.maxValueKey(dictExchgCount);
            if (exchgMax != null)
                MergeRoutesByMaxCount(dictExchgCount, exchgMax, dictExchg, ref grouping);

            // Lists each surviving base service with its nested services, so the user sees what
            // will be combined.
            var nestedService = new StringBuilder();

            foreach (var item in routeInfos)
            {
                if (item.Nested_Research.Count > 0 && !item.ToDelete)
                {
                    nestedService.AppendLine("Базовая услуга: " + item.Research.Name.Value);
                    foreach (var el in item.Nested_Research)
                    {
                        nestedService.AppendLine(" -" + el.Key.Name.Value);
                    }
                }
            }

            if (nestedService.Length > 0)
            {
                // The warning has only an OK button, so the merge below always proceeds once
                // anything is listed.
                MessageBox.Show("Следующие услуги будут объединены\r\n" + nestedService.ToString(), "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                bool deleted = true;
                // Each pass removes at most one ToDelete route and breaks out of the foreach.
                // routeInfos is only shrunk after enumeration ends, because changing a List inside
                // its own foreach throws. Passes repeat until none is found.
                while (deleted == true)
                {
                    deleted = false;
                    RouteInfo deleteInfo = null;
                    foreach (var item in routeInfos)
                    {
                        if (item.ToDelete)
                        {
                            deleteInfo = item;
                            deleted = true;
                            // The route is detached from its relationships and from both the
                            // event's and the card's record lists, so no clone keeps a reference
                            // to it.
                            item.Route.Relationships.RemoveAll();
                            cloneEvent.AmbulanceRecords.Remove(item.Route);
                            cloneEvent.AmbulanceCard.AmbulanceRecords.Remove(item.Route);
                            // Emergency events also keep records in their medical card
                            // registration, which must be cleared as well.
                            EMERGENCY_EVENT ecloneEvent = cloneEvent as EMERGENCY_EVENT;
                            if (ecloneEvent != null && ecloneEvent.MedicalcardRegistration != null)
                            {
                                ecloneEvent.MedicalcardRegistration.AmbulanceRecords.Remove(item.Route);
                            }
                            if (item.Route != null)
                            {
                                cloneEvent.RouteToDiagnosticss.Remove(item.Route);
                            }
                            if (examinationClone != null)
                            {
                                // Relationships linking to the deleted route are collected first
                                // and removed afterwards, so the collection is not changed while
                                // it is being enumerated.
                                var forDel = new List<MEDICAL_RECORD_RELATIONSHIP>();
                                foreach (var el in examinationClone.Relationships)
                                {
                                    if (BaseObject.Equals(el.MedicalRecordLink, item.Route))
                                    {
                                        forDel.Add(el);
                                    }
                                }
                                foreach (var deleteItem in forDel)
                                {
                                    examinationClone.Relationships.Remove(deleteItem);
                                }
                            }
                            // Removing the list item keeps the view in step with the route lists.
                            CalculatorView.Items.Remove(item._ListViewItem);
                            break;
                        }
                    }
                    if (deleteInfo != null)
                    {
                        routeInfos.Remove(deleteInfo);
                        deleteInfo = null;
                    }
                }

                // Each nested research becomes a new DIAGNOSTIC_RESEARCHS child of the base route.
                // Its template text is copied only when the stored value is non-empty; otherwise
                // TemplateContext is left as created.
                foreach (var ri in routeInfos)
                {
                    foreach (var info in ri.Nested_Research)
                    {
                        DIAGNOSTIC_RESEARCHS diagnostic = (DIAGNOSTIC_RESEARCHS)ri.Route.DiagnosticResearchs.AddNewChild();
                        diagnostic.Research = info.Key;
                        if (!string.IsNullOrEmpty(info.Value))
                            diagnostic.TemplateContext.Value = info.Value;
                    }
                    (ri._ListViewItem.Tag as Element).CreatedBaseObject = ri.Route;
                }

                // Reached only after at least one nested service was listed, which is the case
                // that changes the routes.
                return true;
            }

            // Nothing nested was found, so routes flagged ToDelete are left in place and nothing
            // is added.
            return false;
        }

        /// <summary>
        /// True only when RemoteLpuSelectorBox has items, its first item is a ComboItem, and that
        /// item's Tag is a BaseObject that is not new. An empty box, another item type or a new
        /// object gives false. Items after the first are never examined.
        /// </summary>
        bool IsClickRemoteEntry
        {
            get
            {
                if (RemoteLpuSelectorBox.Items.Count > 0)
                {
                    var ci = RemoteLpuSelectorBox.Items[0] as ComboItem;
                    if (ci != null)
                    {
                        var tag = ci.Tag as BaseObject;
                        if (tag != null)
                        {
                            return !tag.IsNew;
                        }
                    }
                }
                return false;
            }
        }
        bool needOpenLocalEntryPage;
        bool needOpenRemoteEntryPage;

        TreeNode mainNode;
        List<string> lpuspeciality = new List<string>();

        ColumnHeader SortingColumn = null;
        bool containsElements;

    /// <summary>
    /// Количество дней для формирования расписания.
    /// </summary>
    public const int MAX_DIFF_DATES = 7;

    /// <summary>
    /// Количество разом выводимых расписаний.
    /// </summary>
    public const int MAX_DATES = 31;

    /// <summary>
    /// Максимальное количество результатов в ComboBox.
    /// </summary>
    public const int MAX_RESULTS = 1;

    /// <summary>
    /// Индекс с нужным результатом в ComboBox-е результатов.
    /// </summary>
    public const int RESULT_INDEX = 0;

    /// <summary>
    /// Пациент без записи.
    /// </summary>
    public const string RWOR = "Без записи";


    /// <summary>
    /// Keyed by Guid and created empty with the form, so each dialog instance starts without link
    /// info.
    /// </summary>
    Dictionary<Guid, ExaminationTicketsChoiceForm.LinkInfo> MainLinksInfos = new Dictionary<Guid, ExaminationTicketsChoiceForm.LinkInfo>();

    private CheckBox ExchangeheaderCheckBox;
    private bool Exchange_CellValueChanged;
    private bool Schedule_CellValueChanged;
    private ToolTip toolTip1;
    private IContainer components;
    private TextBox SearchtextBox;
    /// <summary>
    /// Each row's Tag must be an Element whose CreatedBaseObject is what CombineRoutes reads. Rows
    /// for deleted routes are removed from this view during merging.
    /// </summary>
    private ListView CalculatorView;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    private ColumnHeader columnHeader4;
    private ColumnHeader columnHeader3;
    private ColumnHeader Наименование;
    private ColumnHeader Принадлежность;
    private SmartListView NewPricelistView;
    private ColumnHeader columnHeader5;
    private CheckBox checkBox1;
    private SplitContainer splitContainer1;
    private ToolStrip toolStrip1;
    private ToolStripDropDownButton toolStripDropDownButton1;
    private ToolStripMenuItem MergeRoutesMenuItem;
    private ToolStripMenuItem UnMergeRoutesMenuItem;
    private ToolStripButton CreateTemplateStripButton;
    private ToolStripLabel ServiceAutoaggregationLabel;
    private Panel panel1;
    private TableLayoutPanel tableLayoutPanel1;
    private Label label3;
    private Label label1;
    private ComboBoxTree comboBoxTree1;
    private ColumnHeader columnHeader6;
    private Button DefineSetbutton;
    private RadioButton radioButton3;
    private RadioButton radioButton2;
    private RadioButton radioButton1;
    private Button MakeFirstFazebutton;
    private Button ClearFirstFazebutton;
    private VCPageControl vcPageControl1;
    private VCPage SecondPage;
    private TableLayoutPanel tableLayoutPanel2;
    private Label label2;
    private VCPage FirstPage;
    private SmartDataGridView ExchangePointsGrid;
    private Button CompleteAndLisButton;
    private VCPage ThirdPage;
    private TableLayoutPanel tableLayoutPanel3;
    private Label label4;
    private Button button4;
    private Button RecordBut;
    private Button Printbutton;
    private CheckBox ShowAllTypeTicketsCheckBox;
    private DataGridViewTextBoxColumn NameColumn;
    private DataGridViewComboBoxColumn ExchangeColumn;
    private DataGridViewCheckBoxColumn IsExchangeColumn;
    private Panel panel2;
    private CheckBox DuplicateRemovecheckBox;
    private SmartDataGridView ScheduleGridDataView;
    private ContextMenuStrip RightMenuStrip;
    private ToolStripMenuItem MergeContextMenuItem;
    private ToolStripMenuItem UnMergeContextMenuItem;
    private Button BackFromLisButton;
    private Button BackFromPrintButton;
    private SplitContainer splitContainer2;
    private DataGridViewTextBoxColumn StatusColumn;
    private ToolStripSeparator toolStripSeparator1;
    /// <summary>
    /// Its Checked state is one of the two switches that let CombineRoutes run; the other is
    /// UseStandart.
    /// </summary>
    private ToolStripMenuItem AutoMergeMenuItem;
    private CheckBox ViewCategoryCheckBox;
    private ColumnHeader columnHeader7;
    private DataGridViewTextBoxColumn SpecName;
    private DataGridViewComboBoxColumn DocName;
    private DataGridViewComboBoxColumn Date;
    private DataGridViewComboBoxColumn Time;
    private DataGridViewTextBoxColumn Quota;
    private DataGridViewTextBoxColumn Result;
    private DataGridViewTextBoxColumn PlaceColumn;
    private DataGridViewCheckBoxColumn Print;
    private VCPage FourPage;
    private TableLayoutPanel tableLayoutPanel4;
    private Label label5;
    /// <summary>
    /// Only the first item is inspected by IsClickRemoteEntry, to tell whether a saved remote
    /// object is already selected.
    /// </summary>
    private ComboBox RemoteLpuSelectorBox;
    private Button CompleteAndRemoteButton;
    private Button BackFromRemoteButton;
    private AppointmentSelectorRemoteReferralForm RomoteRefferalForm;
    private Button RemoteSavebutton;
    private DataGridViewTextBoxColumn Status;
	}
}
