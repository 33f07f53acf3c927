/*
 * Displays the hospital standards and standard collections applied to the pregnancy event bound as
 * the form's DataObject. It lets the user assign pending standards and create referrals from their
 * routes. GetData fetches the application histories once per load and rebuilds the left-hand tree
 * through SetTree. Selecting a tree node switches the right-hand page control between a prompt
 * page, a route list for a single standard, and a stack of collapse panels for a collection. The
 * chosenStandart field carries the selected history across rebuilds. Assign buttons call
 * ApplyMainStandart_Click, route double-clicks call ListView_DoubleClick, and both end by
 * refreshing the form or its workspace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.WinForms.Layout;
using PriteTra.UI;
using PriteTra.UI.Settings;
using PriteTra.UI.WinForms;
using PriteTra.UI.WinForms.Settings;

using VCLib.Common;
using VCLib.WinForms.Common;
using VCLib.WinForms.Controls;

using PriteTra.BusinessComponents;
using PriteTra.Common.Fields;
using PriteTra.Processes.BusinessComponents;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;

using PriteTra.Expression;

using AKUZ.Entities;

using Serialise = System.Xml.Serialization;
using IO = System.IO;
using System.Xml.Serialization;

using VCLib.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Data form pattern for a PREGNANCY_EVENT. The left pane is a tree of applied schemes. The
    /// right pane is a three-page control that SetTree, StandartsTreeView_AfterSelect and
    /// SetCollectionControls fill with dynamically built controls.
    /// </summary>
    public class PregnantStandartRoutesDataFormPattern : DataFormPattern
    {
        #region Константы

        public static string PregnantStandartRoutesDataFormPatternText
            = "Стандартные мероприятия";

        #endregion Константы

        #region Приватные поля
        /// <summary>
        /// The last HOSPITAL_STANDART_APPLICATION_HISTORY the user selected in the tree. SetTree
        /// compares each rebuilt node's history against it with Equals and reselects the match.
        /// OnLoad clears it.
        /// </summary>
        private BaseObject chosenStandart;

        /// <summary>
        /// When true, the next GetData call sets FetchAttributes on the pregnancy event and fetches
        /// it, then clears the flag. OnLoad sets it to true.
        /// </summary>
        private bool firstRefresh;

        /// <summary>
        /// Designer container that owns ToolTip1. Dispose releases it.
        /// </summary>
        private IContainer components;
        private ToolTip ToolTip1;
        private Panel panel2;
        private SplitContainer splitContainer1;
        private TreeView StandartsTreeView;
        private Panel panel1;
        private VCPageControl vcPageControl1;
        private VCPage vcPage3;
        private Label label1;
        private VCPage vcPage2;
        private Panel panel3;
        private GroupBox groupBox2;
        private Panel panel4;
        private VCPage vcPage1;
        private GroupBox groupBox1;

        #endregion Приватные поля

        #region Свойства

        /// <summary>
        /// Workspace attribute "CurrentPost", cast with as. It is null when the attribute is
        /// missing or is not a POST. ListView_DoubleClick passes it to GetLastTodayExamination.
        /// </summary>
        private POST CurrentPost
        {
            get
            {
                return GetArmAttribute("CurrentPost") as POST;
            }
        }

        /// <summary>
        /// Workspace attribute "CurrentDate". Convert.ToDateTime returns DateTime.MinValue for a
        /// null value and throws for a value it cannot convert. Overdue checks, day counts and
        /// referral generation all measure from this date.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return Convert.ToDateTime(GetArmAttribute("CurrentDate"));
            }            
        }

        /// <summary>
        /// Workspace attribute "CurrentDivision", cast with as. It is passed to the referral
        /// generators and to AppointmentSelectorForm.
        /// </summary>
        private DIVISION CurrentDivision
        {
            get
            {
                return GetArmAttribute("CurrentDivision") as DIVISION;
            }
        }

        /// <summary>
        /// Возвращает случай беременности.
        /// </summary>
        private PREGNANCY_EVENT PregnancyEvent
        {
            get
            {
                // Yields null if DataObject is not a PREGNANCY_EVENT. GetData and SetTree
                // dereference it without a check, so they require a pregnancy event to be bound.
                // ApplyMainStandart_Click and ListView_DoubleClick either check it or pass it on.
                return DataObject as PREGNANCY_EVENT;
            }
        }

        #endregion Свойства


        #region конструкторы

        /// <summary>
        /// Конструктор.
        /// </summary>
        public PregnantStandartRoutesDataFormPattern()
            : base()
        {
            InitializeComponent();
        }

        #endregion конструкторы

        #region методы

        /// <summary>
        /// Resets the per-load state after the base load runs. The next GetData then performs the
        /// one-time fetch, and no earlier selection is reselected in the tree.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            firstRefresh = true;
            chosenStandart = null;
        }

        /// <summary>
        /// Loads the base data, fetches the application history graph on the first call after
        /// OnLoad, updates the workspace info panel and rebuilds the tree. Later calls skip the
        /// fetch and only rebuild the tree and info panel.
        /// </summary>
        public override void GetData()
        {
            base.GetData();

            // The fetch runs only once per load. Later refreshes reuse the attributes already
            // fetched on the event object.
            if (firstRefresh)
            {
                // In the Pages order set in InitializeComponent (vcPage1, vcPage2, vcPage3), index
                // 2 is vcPage3, the page holding the "choose a scheme" prompt label.
                vcPageControl1.ActivatePage(2);

                PREGNANCY_EVENT PregnancyObj = PregnancyEvent;

                // Declares every path SetTree reads before Fetch runs. These are each history's
                // application date, collection flag and parent history; the names of inner
                // histories' standards; and the type and name of each applied standard and of the
                // standards it links to.
                PregnancyObj.FetchAttributes = new PathsCollection
                {
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys,
                        HOSPITAL_STANDART_APPLICATION_HISTORY.siaApplicationDate),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys,
                        HOSPITAL_STANDART_APPLICATION_HISTORY.siaIsStandartCollection),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys,
                        HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandartApplicationHistory),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys,
                        HOSPITAL_STANDART_APPLICATION_HISTORY.sicStandartCollectionApplicationHistorys,
                        HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                        HOSPITAL_STANDART.siaName),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys,
                        HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                        HOSPITAL_STANDART.sichStandartType),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys,
                        HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                        HOSPITAL_STANDART.siaName),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys,
                        HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                        HOSPITAL_STANDART.sicHospitalStandartLinkStandarts,
                        HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart,
                        HOSPITAL_STANDART.sichStandartType),
                    new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys,
                        HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                        HOSPITAL_STANDART.sicHospitalStandartLinkStandarts,
                        HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart,
                        HOSPITAL_STANDART.siaName)
                };
                // Fetch loads the paths declared above into PregnancyObj. The flag is cleared only
                // after Fetch returns, so an exception from Fetch leaves the fetch pending for the
                // next call.
                PregnancyObj.Fetch();
                firstRefresh = false;
            }

            ArmDataForm.SetInfoPanel(PregnancyEvent);

            // Rebuilds the tree on every GetData. Reselecting chosenStandart inside SetTree raises
            // AfterSelect, which rebuilds the right pane for the same history.
            SetTree();
        }

        public override void Closing(bool discardData)
        {
            base.Closing(discardData);
        }

        /// <summary>
        /// Chooses the right-hand page from the selected node's Tag. Root and other untagged nodes
        /// show the prompt page (index 2). A collection history shows page 1 (vcPage2, collapse
        /// panels in panel4). A single standard's history shows page 0 (vcPage1, a route list in
        /// groupBox1).
        /// </summary>
        private void StandartsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            HOSPITAL_STANDART_APPLICATION_HISTORY mainStandart = 
                StandartsTreeView.SelectedNode.Tag as HOSPITAL_STANDART_APPLICATION_HISTORY;
            // Only scheme nodes and collection-inner nodes built in SetTree carry a
            // HOSPITAL_STANDART_APPLICATION_HISTORY Tag. The root "Назначенные схемы" node has no
            // Tag.
            if (mainStandart != null)
            {
                chosenStandart = mainStandart;

                // IsStandartCollection.Value is read without a null test. The collection flag is
                // among the attributes GetData fetched.
                if (mainStandart.IsStandartCollection.Value)
                {
                    // Page index 1 is vcPage2, whose panel4 receives the collapse panels built by
                    // SetCollectionControls.
                    vcPageControl1.ActivatePage(1);

                    // Loads everything SetCollectionControls and the nested GetAppliedListView
                    // calls read. This includes the diagnosis date used for the day count and the
                    // ordering and start offsets of linked standards. It also covers the
                    // descriptions, route types, days, signa and required flags of each linked
                    // standard's routes, and the inner histories with their route links and
                    // recipes.
                    mainStandart.FetchAttributes = new PathsCollection
                    {
                        HOSPITAL_STANDART_APPLICATION_HISTORY.siaDateDiagnosisSet,

                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                            HOSPITAL_STANDART.sicHospitalStandartLinkStandarts,
                            HOSPITAL_STANDART_LINK_STANDART.siaStartAfterApplication),
                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                            HOSPITAL_STANDART.sicHospitalStandartLinkStandarts,
                            HOSPITAL_STANDART_LINK_STANDART.sichStartPeriodUnit),
                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                            HOSPITAL_STANDART.sicHospitalStandartLinkStandarts,
                            HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart,
                            HOSPITAL_STANDART.siaName),
                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                            HOSPITAL_STANDART.sicHospitalStandartLinkStandarts,
                            HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart,
                            HOSPITAL_STANDART.siaDescription),
                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                            HOSPITAL_STANDART.sicHospitalStandartLinkStandarts,
                            HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart,
                            HOSPITAL_STANDART.sicStandartLinkRoutes,
                            STANDART_LINK_ROUTE.sichRouteType),
                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                            HOSPITAL_STANDART.sicHospitalStandartLinkStandarts,
                            HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart,
                            HOSPITAL_STANDART.sicStandartLinkRoutes,
                            STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification),
                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                            HOSPITAL_STANDART.sicHospitalStandartLinkStandarts,
                            HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart,
                            HOSPITAL_STANDART.sicStandartLinkRoutes,
                            STANDART_LINK_ROUTE.siaIsRequered),
                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                            HOSPITAL_STANDART.sicHospitalStandartLinkStandarts,
                            HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart,
                            HOSPITAL_STANDART.sicStandartLinkRoutes,
                            STANDART_LINK_ROUTE.siaSigna),

                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sicStandartCollectionApplicationHistorys,
                            HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks,
                            HOSPITAL_STANDART_ROUTE_LINK.sipStandartLinkRoute,
                            STANDART_LINK_ROUTE.siaRecipe),
                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sicStandartCollectionApplicationHistorys,
                            HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks,
                            HOSPITAL_STANDART_ROUTE_LINK.sipStandartLinkRoute,
                            STANDART_LINK_ROUTE.sipHospitalStandart),
                        
                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                            HOSPITAL_STANDART.siaDescription),
                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                            HOSPITAL_STANDART.siaName),
                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sicStandartCollectionApplicationHistorys,
                            HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                            HOSPITAL_STANDART.siaName),
                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sicStandartCollectionApplicationHistorys,
                                HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                                HOSPITAL_STANDART.siaDescription),
                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sicStandartCollectionApplicationHistorys,
                            HOSPITAL_STANDART_APPLICATION_HISTORY.siaDateDiagnosisSet),
                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sicStandartCollectionApplicationHistorys,
                            HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks,
                            HOSPITAL_STANDART_ROUTE_LINK.sipStandartLinkRoute,
                            STANDART_LINK_ROUTE.siaRecipe),
                        new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sicStandartCollectionApplicationHistorys,
                            HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks,
                            HOSPITAL_STANDART_ROUTE_LINK.sipStandartLinkRoute,
                            STANDART_LINK_ROUTE.sipHospitalStandart)
                    };
                    mainStandart.Fetch();

                    // Builds one collapse panel per linked standard into panel4. The return skips
                    // the single-standard branch below.
                    SetCollectionControls(mainStandart);
                    return;
                }

                // Page index 0 is vcPage1, which hosts groupBox1 with a single route list.
                vcPageControl1.ActivatePage(0);

                // Disposing a child control removes it from groupBox1.Controls, so the loop runs
                // from the last index down to keep the remaining indices valid.
                for (int i = groupBox1.Controls.Count - 1; i >= 0; i--)
                {
                    groupBox1.Controls[i].Dispose();
                }
                groupBox1.Controls.Clear();
                // GetAppliedListView fetches its own attributes for mainStandart, so no fetch is
                // needed here.
                groupBox1.Controls.Add(GetAppliedListView(mainStandart));
            }
            else
            {
                // Untagged nodes such as the root fall back to the prompt page.
                vcPageControl1.ActivatePage(2);
            }
        }

        #region Событие нажатия кнопки "Назначить"
        /// <summary>
        /// Handles the "Назначить" button created in SetCollectionControls. The work runs only in
        /// the two obstetrics polyclinic workspace contexts. The form is validated and the event
        /// saved and refreshed before the standard is applied to the pregnancy dispensarisation, so
        /// the apply call works on persisted data.
        /// </summary>
        private void ApplyMainStandart_Click(object sender, EventArgs e)
        {
            // SetCollectionControls stores a KeyValuePair in the button Tag. Key is the
            // collection's main application history and Value is the linked HOSPITAL_STANDART to
            // assign. The direct cast throws if this handler is attached to a button with any
            // other Tag.
            KeyValuePair<HOSPITAL_STANDART_APPLICATION_HISTORY, HOSPITAL_STANDART> data =
                (KeyValuePair<HOSPITAL_STANDART_APPLICATION_HISTORY, HOSPITAL_STANDART>)((WinUIButton)sender).Tag;

            PREGNANCY_EVENT pregnancyEvent = PregnancyEvent;

            if (pregnancyEvent != null)
            {
                // In any other Context the click does nothing: no validation, save or apply takes
                // place.
                if ((Context == "ObstetricsPolyclinicWorkspace") || (Context == "ObstetricsPolyclinicNurseWorkspace"))
                {
                    // Either validation step failing returns before anything is saved, so the
                    // event stays unsaved and no standard is applied.
                    if (!BeforeValidate())
                    {
                        return;
                    }

                    if (!IsValid())
                    {
                        return;
                    }

                    // Saves the pregnancy event in Merge mode so it is persisted before the
                    // standard is applied.
                    ArmExtension.ArmSave(pregnancyEvent, ArmExtension.ArmSaveMode.Merge);

                    // Refreshes this form after the save and before applying, so the form's data
                    // is reloaded first.
                    this.DoRefresh();

                    // The arguments are the event's PREGNANT_DISPANSERISATION (null if the
                    // attribute is another type), the workspace date, this form, the standard to
                    // assign (data.Value) and the main history (data.Key).
                    var res = ArmExtension.ApplyPregnancyStandart(
                        pregnancyEvent.GetAttribute(PREGNANCY_EVENT.sipcPregnantDispanserisation) as PREGNANT_DISPANSERISATION, CurrentDate, this, data.Value, data.Key);


                    // A non-null result triggers a full DoRefresh of the workspace form. A null
                    // result triggers only RefreshData.
                    if (res != null)
                    {
                        ArmDataForm.DoRefresh();
                    }
                    else
                    {
                        ArmDataForm.RefreshData();
                    }
                }
            }
        }
        #endregion Событие нажатия кнопки "Назначить"

        #region Методы формирования элементов формы

        /// <summary>
        /// Rebuilds StandartsTreeView from the event's application histories. The layout is a
        /// single root "Назначенные схемы" node, one child per top-level history, and, for
        /// collections, one grandchild per inner history. When no histories exist the tree is left
        /// empty. BeginUpdate and EndUpdate bracket the rebuild so it repaints once.
        /// </summary>
        private void SetTree()
        {
            TreeNode node = null;

            StandartsTreeView.BeginUpdate();
            StandartsTreeView.Nodes.Clear();


            // With no histories the root node is not added at all, so nothing can be selected and
            // the right pane keeps its current page.
            if (PregnancyEvent.HospitalStandartApplicationHistorys.Count > 0)
            {
                // Root label meaning "assigned schemes". It has no Tag, so selecting it shows the
                // prompt page.
                TreeNode collectionRootNode = new TreeNode("Назначенные схемы");
                foreach (HOSPITAL_STANDART_APPLICATION_HISTORY hsah in PregnancyEvent.HospitalStandartApplicationHistorys)
                {
                    // Histories that have a parent history are inner members of a collection. They
                    // are skipped here and added later beneath their parent's node.
                    if (hsah.HospitalStandartApplicationHistory == null)
                    {
                        TreeNode mainSchemaNode = new TreeNode(hsah.HospitalStandart.Name.Value);
                        mainSchemaNode.Tag = hsah;

                        // Once a scheme has been chosen, the node of that scheme is reselected
                        // after the rebuild.
                        if (chosenStandart != null && chosenStandart.Equals(hsah))
                        {
                            node = mainSchemaNode;
                        }

                        // Only collection histories get child nodes. A plain standard's node is a
                        // leaf.
                        if (hsah.IsStandartCollection.Value)
                        {
                            // Sorts inner histories by application date, then by standard name.
                            // The List<bool> gives one flag per sort key. Because the sort runs on
                            // the collection itself, the order persists on the object.
                            hsah.StandartCollectionApplicationHistorys.Sort(new LexemList
                                {
                                    new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.siaApplicationDate),
                                    new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                                        HOSPITAL_STANDART.siaName)
                                }, new List<bool> { false, false });

                            foreach (HOSPITAL_STANDART_APPLICATION_HISTORY innerHsah in hsah.StandartCollectionApplicationHistorys)
                            {
                                TreeNode collectionInnerNode = new TreeNode(innerHsah.HospitalStandart.Name.Value);
                                collectionInnerNode.Tag = innerHsah;
                                if (chosenStandart != null && chosenStandart.Equals(innerHsah))
                                {
                                    node = collectionInnerNode;
                                }

                                mainSchemaNode.Nodes.Add(collectionInnerNode);
                            }
                        }

                        collectionRootNode.Nodes.Add(mainSchemaNode);
                    }
                }
                StandartsTreeView.Nodes.Add(collectionRootNode);
            }

            // node stays null when nothing was chosen or the chosen history no longer appears in
            // the rebuilt tree. In that case no node is selected.
            if (node != null)
            {
                // Setting SelectedNode programmatically raises AfterSelect, which redraws the
                // right-hand page for the reselected history.
                StandartsTreeView.SelectedNode = node;
            }

            StandartsTreeView.EndUpdate();
        }

        /// <summary>
        /// Fills panel4 with one DbcCollapsePanel per standard linked to the collection. Each panel
        /// has one of three states. If an inner history exists for the standard, it is
        /// "(назначено)" with the applied route list. Otherwise, if the start offset has passed, it
        /// is "(просрочено)" with an assign button. Otherwise it is "(ожидает назначения)" with an
        /// assign button.
        /// </summary>
        private void SetCollectionControls(HOSPITAL_STANDART_APPLICATION_HISTORY mainHsah)
        {
            // Whole days from the collection's diagnosis date to the workspace date. Example:
            // diagnosis set 10 days and 5 hours before CurrentDate gives currentDay 10.
            // DateDiagnosisSet.Value is read without a null test.
            int currentDay = (CurrentDate - mainHsah.DateDiagnosisSet.Value).Days;

            Dictionary<HOSPITAL_STANDART, HOSPITAL_STANDART_APPLICATION_HISTORY> hospitalStandartApplicationHistorys =
                new Dictionary<HOSPITAL_STANDART, HOSPITAL_STANDART_APPLICATION_HISTORY>();

            // Indexes the collection's inner histories by their standard. Dictionary.Add throws
            // ArgumentException if two inner histories share the same HOSPITAL_STANDART.
            foreach (HOSPITAL_STANDART_APPLICATION_HISTORY item in mainHsah.StandartCollectionApplicationHistorys)
            {
                hospitalStandartApplicationHistorys.Add(item.HospitalStandart, item);
            }

            HOSPITAL_STANDART_APPLICATION_HISTORY innerHsah = null;

            // Disposing a child removes it from panel4.Controls, so the loop runs from the end.
            // Clear then empties anything left.
            for (int i = panel4.Controls.Count - 1; i >= 0; i--)
            {
                panel4.Controls[i].Dispose();
            }
            panel4.Controls.Clear();

            // Sorts the linked standards by StartAfterApplication. The single flag in the
            // List<bool> applies to that one key.
            mainHsah.HospitalStandart.HospitalStandartLinkStandarts.Sort(new LexemList
            {
                new Path(HOSPITAL_STANDART_LINK_STANDART.siaStartAfterApplication),
            }, new List<bool> { false });

            // Walks the sorted list from the end. Each new panel is docked Top and, in WinForms,
            // the last-added Top-docked control sits above the earlier ones. So the first entry in
            // sort order ends up at the top of panel4.
            for (int inx = (mainHsah.HospitalStandart.HospitalStandartLinkStandarts.Count - 1); inx >= 0; inx--)
            {
                HOSPITAL_STANDART_LINK_STANDART hospitalStandartLinkStandart =
                    mainHsah.HospitalStandart.HospitalStandartLinkStandarts[inx] as HOSPITAL_STANDART_LINK_STANDART;
                // A linked standard counts as assigned exactly when the collection has an inner
                // history for the same HOSPITAL_STANDART object, matched by dictionary key.
                if (hospitalStandartApplicationHistorys.ContainsKey(hospitalStandartLinkStandart.HospitalStandart))
                {
                    innerHsah = hospitalStandartApplicationHistorys[hospitalStandartLinkStandart.HospitalStandart];

                    DbcCollapsePanel collapsePanel1 = new DbcCollapsePanel();
                    collapsePanel1.BackColor = BackColor;
                    collapsePanel1.BottomBorderVisible = true;
                    collapsePanel1.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
                    collapsePanel1.CollapsedWhenChecked = false;
                    // Suffix meaning "assigned". This panel gets no assign button.
                    collapsePanel1.CollapsePanelCaption = hospitalStandartLinkStandart.HospitalStandart.Name.Value + " (назначено)";
                    collapsePanel1.Dock = DockStyle.Top;
                    collapsePanel1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
                    collapsePanel1.InternalPanel.AllowDrop = true;
                    collapsePanel1.InternalPanel.Dock = DockStyle.Fill;
                    collapsePanel1.InternalPanel.Location = new Point(0, 22);
                    collapsePanel1.InternalPanel.Name = "InternalPanel";
                    collapsePanel1.InternalPanel.Size = new Size(collapsePanel1.Size.Width, collapsePanel1.Size.Height + 25);
                    collapsePanel1.InternalPanel.TabIndex = 1;
                    // Each panel is sized to the current width of the split container's right pane
                    // and a height of 150.
                    collapsePanel1.Size = new Size(splitContainer1.Panel2.Width, 150);
                    collapsePanel1.Location = new Point(0, 0);
                    collapsePanel1.Name = "dbcCollapsePanel";
                    collapsePanel1.TabIndex = 0;

                    Label label2 = new Label();
                    label2.Dock = DockStyle.Left;
                    label2.AutoSize = true;
                    label2.Font = new Font("Segoe UI", 10F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
                    label2.Location = new Point(0, 0);
                    label2.Name = "DescriptionLabel";
                    label2.Size = new Size(11, 15);
                    label2.TabIndex = 0;
                    label2.Text = hospitalStandartLinkStandart.HospitalStandart.Description.Value;

                    Panel miniPanel = new Panel();
                    miniPanel.Controls.Add(label2);
                    miniPanel.Dock = DockStyle.Top;
                    miniPanel.Location = new Point(0, 0);
                    miniPanel.Name = "miniPanel";
                    miniPanel.Height = 30;
                    miniPanel.Padding = new Padding(3, 3, 3, 3);

                    // The applied list view is docked Fill and the description strip is docked
                    // Top. Because the strip is added after the list, it docks first and takes the
                    // top edge, and the list fills the rest.
                    collapsePanel1.InternalPanel.Controls.Add(GetAppliedListView(innerHsah));
                    collapsePanel1.InternalPanel.Controls.Add(miniPanel);
                    collapsePanel1.InitControls(ObjectDescription);
                    collapsePanel1.RefreshData();

                    panel4.Controls.Add(collapsePanel1);
                }
                else
                {
                    // With StartPeriodUnit 0, StartAfterApplication is taken as a day count. Any
                    // other unit multiplies it by 7. Example: StartAfterApplication 3 with a
                    // non-zero unit gives startPeriod 21.
                    int startPeriod = hospitalStandartLinkStandart.StartPeriodUnit.Value == 0 
                        ? hospitalStandartLinkStandart.StartAfterApplication.Value 
                        : hospitalStandartLinkStandart.StartAfterApplication.Value * 7;

                    // The comparison is strictly greater. With startPeriod 21, currentDay 22 gives
                    // the overdue panel and currentDay 21 gives the awaiting panel. Both panels
                    // carry the same assign button and plain route list and differ only in
                    // caption.
                    if (currentDay > startPeriod)
                    {
                        DbcCollapsePanel collapsePanel2 = new DbcCollapsePanel();
                        collapsePanel2.BackColor = BackColor;
                        collapsePanel2.BottomBorderVisible = true;
                        collapsePanel2.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
                        collapsePanel2.CollapsedWhenChecked = false;
                        // Suffix meaning "overdue".
                        collapsePanel2.CollapsePanelCaption = hospitalStandartLinkStandart.HospitalStandart.Name.Value + " (просрочено)";
                        collapsePanel2.Dock = DockStyle.Top;
                        collapsePanel2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
                        collapsePanel2.InternalPanel.AllowDrop = true;
                        collapsePanel2.InternalPanel.Dock = DockStyle.Fill;
                        collapsePanel2.InternalPanel.Location = new Point(0, 22);
                        collapsePanel2.InternalPanel.Name = "InternalPanel";
                        collapsePanel2.InternalPanel.Size = new Size(collapsePanel2.Size.Width, collapsePanel2.Size.Height + 25);
                        collapsePanel2.InternalPanel.TabIndex = 1;
                        collapsePanel2.Size = new Size(splitContainer1.Panel2.Width, 150);
                        collapsePanel2.Location = new Point(0, 0);
                        collapsePanel2.Name = "dbcCollapsePanel";
                        collapsePanel2.TabIndex = 0;

                        Label label2 = new Label();
                        label2.Dock = DockStyle.Left;
                        label2.AutoSize = true;
                        label2.Font = new Font("Segoe UI", 10F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
                        label2.Location = new Point(0, 0);
                        label2.Name = "DescriptionLabel";
                        label2.Size = new Size(11, 15);
                        label2.TabIndex = 0;
                        label2.Text = hospitalStandartLinkStandart.HospitalStandart.Description.Value;

                        WinUIButton button = new WinUIButton();
                        button.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
                        button.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
                        button.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                        button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
                        button.Border = true;
                        button.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
                        button.BorderSize = 1F;
                        button.Dock = DockStyle.Right;
                        button.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
                        button.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
                        button.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
                        button.FocusedBorder = false;
                        button.Font = new Font("Segoe UI", 10F);
                        button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
                        button.Location = new Point(536, 3);
                        button.Name = "button";
                        button.Radius = 4;
                        button.Size = new Size(100, 23);
                        button.Text = "Назначить";
                        button.TextAlign = ContentAlignment.MiddleRight;
                        button.UseVisualStyleBackColor = false;
                        // Carries the main history and the linked standard to
                        // ApplyMainStandart_Click, which casts the Tag back to this exact
                        // KeyValuePair type.
                        button.Tag = new KeyValuePair<HOSPITAL_STANDART_APPLICATION_HISTORY, HOSPITAL_STANDART>(mainHsah, hospitalStandartLinkStandart.HospitalStandart);
                        button.Click += ApplyMainStandart_Click;

                        // The description label is docked Left and the button Right, inside a
                        // 30-pixel Top strip above the route list.
                        Panel miniPanel = new Panel();
                        miniPanel.Controls.Add(label2);
                        miniPanel.Controls.Add(button);
                        miniPanel.Dock = DockStyle.Top;
                        miniPanel.Location = new Point(0, 0);
                        miniPanel.Name = "miniPanel";
                        miniPanel.Height = 30;
                        miniPanel.Padding = new Padding(3, 3, 3, 3);

                        // For an unassigned standard, GetListView lists the standard's own routes.
                        // GetListView attaches no double-click handler, so referrals cannot be
                        // created from this list.
                        collapsePanel2.InternalPanel.Controls.Add(GetListView(hospitalStandartLinkStandart.HospitalStandart));
                        collapsePanel2.InternalPanel.Controls.Add(miniPanel);
                        collapsePanel2.InitControls(ObjectDescription);
                        collapsePanel2.RefreshData();

                        panel4.Controls.Add(collapsePanel2);
                    }
                    else
                    {
                        // Same layout as the overdue panel, but for a standard whose start offset
                        // has not yet passed.
                        DbcCollapsePanel collapsePanel3 = new DbcCollapsePanel();
                        collapsePanel3.BackColor = BackColor;
                        collapsePanel3.BottomBorderVisible = true;
                        collapsePanel3.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
                        collapsePanel3.CollapsedWhenChecked = false;
                        // Suffix meaning "awaiting assignment".
                        collapsePanel3.CollapsePanelCaption = hospitalStandartLinkStandart.HospitalStandart.Name.Value + " (ожидает назначения)";
                        collapsePanel3.Dock = DockStyle.Top;
                        collapsePanel3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
                        collapsePanel3.InternalPanel.AllowDrop = true;
                        collapsePanel3.InternalPanel.Dock = DockStyle.Fill;
                        collapsePanel3.InternalPanel.Location = new Point(0, 22);
                        collapsePanel3.InternalPanel.Name = "InternalPanel";
                        collapsePanel3.InternalPanel.Size = new Size(collapsePanel3.Size.Width, collapsePanel3.Size.Height + 25);
                        collapsePanel3.InternalPanel.TabIndex = 1;
                        collapsePanel3.Size = new Size(splitContainer1.Panel2.Width, 150);
                        collapsePanel3.Location = new Point(0, 0);
                        collapsePanel3.Name = "dbcCollapsePanel";
                        collapsePanel3.TabIndex = 0;

                        Label label2 = new Label();
                        label2.Dock = DockStyle.Left;
                        label2.AutoSize = true;
                        label2.Font = new Font("Segoe UI", 10F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
                        label2.Location = new Point(0, 0);
                        label2.Name = "DescriptionLabel";
                        label2.Size = new Size(11, 15);
                        label2.TabIndex = 0;
                        label2.Text = hospitalStandartLinkStandart.HospitalStandart.Description.Value;

                        WinUIButton button = new WinUIButton();
                        button.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
                        button.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
                        button.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                        button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
                        button.Border = true;
                        button.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
                        button.BorderSize = 1F;
                        button.Dock = DockStyle.Right;
                        button.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
                        button.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
                        button.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
                        button.FocusedBorder = false;
                        button.Font = new Font("Segoe UI", 10F);
                        button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
                        button.Location = new Point(536, 3);
                        button.Name = "button";
                        button.Radius = 4;
                        button.Size = new Size(100, 23);
                        button.Text = "Назначить";
                        button.TextAlign = ContentAlignment.MiddleRight;
                        button.UseVisualStyleBackColor = false;
                        // Same Tag shape as the overdue branch, so one click handler serves both.
                        button.Tag = new KeyValuePair<HOSPITAL_STANDART_APPLICATION_HISTORY, HOSPITAL_STANDART>(mainHsah, hospitalStandartLinkStandart.HospitalStandart);
                        button.Click += ApplyMainStandart_Click;


                        Panel miniPanel = new Panel();
                        miniPanel.Controls.Add(label2);
                        miniPanel.Controls.Add(button);
                        miniPanel.Dock = DockStyle.Top;
                        miniPanel.Location = new Point(0, 0);
                        miniPanel.Name = "miniPanel";
                        miniPanel.Height = 30;
                        miniPanel.Padding = new Padding(3, 3, 3, 3);

                        collapsePanel3.InternalPanel.Controls.Add(GetListView(hospitalStandartLinkStandart.HospitalStandart));
                        collapsePanel3.InternalPanel.Controls.Add(miniPanel);
                        collapsePanel3.InitControls(ObjectDescription);
                        collapsePanel3.RefreshData();

                        panel4.Controls.Add(collapsePanel3);
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the given history's route links and its standard's routes, then lists every
        /// route of the standard with a status column. Routes with a linked ambulance card record
        /// take their status from that record's relationships. Routes without one show as awaiting
        /// assignment, with an overdue mark if their day has passed. The list view's Tag is the
        /// history, which ListView_DoubleClick reads back.
        /// </summary>
        private VCLibListView GetAppliedListView(HOSPITAL_STANDART_APPLICATION_HISTORY hsah)
        {
            // Declares the attributes read below. These are the history's application and
            // diagnosis dates; each route link's route and record, including the ticket date when
            // the record is a ROUTE_RECORD and the record's relationships; and the day, type,
            // signa, required flag and recipe of each route of the standard.
            hsah.FetchAttributes = new PathsCollection()
                        {
                            HOSPITAL_STANDART_APPLICATION_HISTORY.siaApplicationDate,
                            HOSPITAL_STANDART_APPLICATION_HISTORY.siaDateDiagnosisSet,
                            new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks,
                                HOSPITAL_STANDART_ROUTE_LINK.sipStandartLinkRoute),
                            new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks,
                                HOSPITAL_STANDART_ROUTE_LINK.sipAmbulanceCardRecord,
                                new StepAs("AKUZ.ROUTE_RECORD"),
                                PRESCRIPTION_RECORD.siaTicketDateTime),
                            new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks,
                                HOSPITAL_STANDART_ROUTE_LINK.sipAmbulanceCardRecord,
                                MEDICAL_RECORD.sicRelationships,
                                MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType),
                            new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sicHospitalStandartRouteLinks,
                                HOSPITAL_STANDART_ROUTE_LINK.sipAmbulanceCardRecord,
                                MEDICAL_RECORD.sicRelationships,
                                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink),
                            new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                                HOSPITAL_STANDART.sicStandartLinkRoutes,
                                STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification),
                            new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                                HOSPITAL_STANDART.sicStandartLinkRoutes,
                                STANDART_LINK_ROUTE.sichRouteType),

                            new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                                HOSPITAL_STANDART.sicStandartLinkRoutes,
                                STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification),
                            new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                                HOSPITAL_STANDART.sicStandartLinkRoutes,
                                STANDART_LINK_ROUTE.siaSigna),
                            new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                                HOSPITAL_STANDART.sicStandartLinkRoutes,
                                STANDART_LINK_ROUTE.siaIsRequered),
                            new Path(HOSPITAL_STANDART_APPLICATION_HISTORY.sipHospitalStandart,
                                HOSPITAL_STANDART.sicStandartLinkRoutes,
                                STANDART_LINK_ROUTE.siaRecipe)
                        };
            hsah.Fetch();

            // Maps each route to the route link that records it. Dictionary.Add throws
            // ArgumentException if two links point to the same STANDART_LINK_ROUTE.
            Dictionary<STANDART_LINK_ROUTE, HOSPITAL_STANDART_ROUTE_LINK> hospitalStandartRouteLinks =
                new Dictionary<STANDART_LINK_ROUTE, HOSPITAL_STANDART_ROUTE_LINK>();
            foreach (HOSPITAL_STANDART_ROUTE_LINK hspl in hsah.HospitalStandartRouteLinks)
            {
                hospitalStandartRouteLinks.Add(hspl.StandartLinkRoute, hspl);
            }

            VCLibListView listView = new VCLibListView();
            listView.Columns.AddRange(new ColumnHeader[] {
                    new ColumnHeader(){Text = "Тип", Width = 150},
                    new ColumnHeader(){Text = "День от начала периода", Width = 150},
                    new ColumnHeader(){Text = "Сигна", Width = 150},
                    new ColumnHeader(){Text = "Обязательность", Width = 150},
                    new ColumnHeader(){Text = "Состояние", Width = 150},
                });

            listView.Dock = DockStyle.Fill;
            listView.Location = new Point(0, 0);
            listView.Name = "AppDbcListView";
            listView.TabIndex = 1;
            listView.BorderStyle = BorderStyle.FixedSingle;
            // ListView_DoubleClick reads this Tag to find which application history a new route
            // link belongs to.
            listView.Tag = hsah;

            // Only applied lists get the double-click handler, which creates referrals or opens
            // record content.
            listView.DoubleClick += ListView_DoubleClick;

            // Sorts the standard's routes by DayAfterDiagnosisIdentification in place on the
            // fetched collection, so rows appear in day order.
            hsah.HospitalStandart.StandartLinkRoutes.Sort(new LexemList
                {
                    new Path(STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification),
                });

            foreach (STANDART_LINK_ROUTE hspl in hsah.HospitalStandart.StandartLinkRoutes)
            {
                var lvi = new ListViewItem();

                lvi.Text = hspl.RouteType.ToString(null, null);
                lvi.SubItems.Add(hspl.DayAfterDiagnosisIdentification.Value.ToString());
                lvi.SubItems.Add(hspl.Signa.Value);
                lvi.SubItems.Add(hspl.IsRequered.Value ? "да" : "нет");

                // "???" remains the status, and the item Tag stays null, when a route has a linked
                // record whose Relationships collection is empty.
                string status = "???";

                // A route with a link has already had a referral created. A route without one is
                // still awaiting assignment.
                if (hospitalStandartRouteLinks.ContainsKey(hspl))
                {
                    AMBULANCE_CARD_RECORD ace = hospitalStandartRouteLinks[hspl].AmbulanceCardRecord;

                    // Every relationship overwrites status and Tag, so the last relationship in
                    // the collection decides what the row shows.
                    foreach (var relation in ace.Relationships)
                    {
                        switch (relation.RelationshipType.Value)
                        {
                            // Relationship type _2 shows "Выполнено" in dark green, and the Tag
                            // becomes the linked medical record instead of the referral record.
                            case (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2:
                                status = "Выполнено";
                                lvi.Tag = relation.MedicalRecordLink;
                                lvi.ForeColor = Color.DarkGreen;
                                break;
                            // Relationship type _3 shows "Отменено". The Tag stays the referral
                            // record, so a double-click opens its content.
                            case (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3:
                                status = "Отменено";
                                lvi.Tag = ace;
                                break;
                            // Any other relationship type shows "Ожидает выполнения". If the
                            // record is a ROUTE_RECORD, the status is refined from an appointment
                            // entry or the referral's ticket date.
                            default:
                                lvi.Tag = ace;
                                status = "Ожидает выполнения";
                                // Records that are not ROUTE_RECORD keep the "awaiting execution"
                                // text.
                                var routeRecord = ace as ROUTE_RECORD;
                                if (routeRecord != null)
                                {
                                    // Looks up at most one ENTRY_AMBULANCE whose ambulance record
                                    // is this referral, returning only its entry date.
                                    var qEntryAmb = new Query("AKUZ.ENTRY_AMBULANCE");
                                    qEntryAmb.Condition = new Criterion(
                                        ENTRY_AMBULANCE.sipAmbulanceRecord, new BaseObjectOperand(routeRecord));
                                    qEntryAmb.Top = 1;
                                    qEntryAmb.ReturnAttributes = new PathsCollection
                                    {
                                         ENTRY_BASE.siaEntryDate
                                    };
                                    var resEntryAmb =
                                        qEntryAmb.Run();
                                    // A found entry shows "Запись", with " на dd.MM.yyyy" appended
                                    // when its entry date is not null. Only when no entry exists
                                    // does the referral's own ticket date produce "Направление на
                                    // dd.MM.yyyy".
                                    if (resEntryAmb != null && resEntryAmb.Count > 0)
                                    {
                                        ENTRY_AMBULANCE entryAmb = resEntryAmb[0] as ENTRY_AMBULANCE;
                                        status = "Запись";
                                        if (!entryAmb.EntryDate.IsNull)
                                        {
                                            status += string.Format(" на {0:dd.MM.yyyy}", entryAmb.EntryDate.Value);
                                        }
                                    }
                                    else if (!routeRecord.TicketDateTime.IsNull)
                                    {
                                        status = string.Format("Направление на {0:dd.MM.yyyy}", routeRecord.TicketDateTime.Value);
                                    }
                                }
                                break;
                        }
                    }
                }
                else
                {
                    // No link yet: the row is tagged with the route itself, so a double-click
                    // generates a referral for it.
                    status = "Ожидает назначения";
                    lvi.Tag = hspl;
                    // Overdue when whole days since the application date exceed the route's day.
                    // Example: applied 12 days before CurrentDate, so a route on day 10 is overdue
                    // (12 > 10) and a route on day 12 is not.
                    if ((CurrentDate - hsah.ApplicationDate.Value).Days > hspl.DayAfterDiagnosisIdentification.Value)
                    {
                        status += " (просрочено)";
                        lvi.ForeColor = Color.DarkRed;
                    }

                }

                lvi.SubItems.Add(status);
                listView.Items.Add(lvi);
            }

            return listView;
        }

        /// <summary>
        /// Lists a standard's routes sorted by day, each row tagged with its STANDART_LINK_ROUTE.
        /// The status column, list view Tag and double-click handler that GetAppliedListView adds
        /// are all absent here.
        /// </summary>
        private VCLibListView GetListView(HOSPITAL_STANDART st)
        {
            VCLibListView listView = new VCLibListView();
            listView.Columns.AddRange(new ColumnHeader[] {
                    new ColumnHeader(){Text = "Тип", Width = 150},
                    new ColumnHeader(){Text = "На какой день", Width = 150},
                    new ColumnHeader(){Text = "Сигна", Width = 150},
                    new ColumnHeader(){Text = "Обязательность", Width = 150},
                });

            listView.Dock = DockStyle.Fill;
            listView.Location = new Point(0, 0);
            listView.Name = "AppDbcListView";
            listView.TabIndex = 1;
            listView.BorderStyle = BorderStyle.FixedSingle;

            // Sorts st.StandartLinkRoutes in place by DayAfterDiagnosisIdentification, so the row
            // order follows the route day.
            st.StandartLinkRoutes.Sort(new LexemList
                {
                    new Path(STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification),
                });

            foreach (STANDART_LINK_ROUTE hspl in st.StandartLinkRoutes)
            {
                var lvi = new ListViewItem();
                lvi.Text = hspl.RouteType.ToString(null, null);
                lvi.SubItems.Add(hspl.DayAfterDiagnosisIdentification.Value.ToString());
                lvi.SubItems.Add(hspl.Signa.Value);
                lvi.SubItems.Add(hspl.IsRequered.Value ? "да" : "нет");
                // Each row carries the route object in its Tag.
                lvi.Tag = hspl;
                listView.Items.Add(lvi);
            }

            return listView;
        }

        #region обработчики событий
        /// <summary>
        /// Обработчик двойного щелчка: создание направления на исследование или консультацию либо просмотр записи
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            // Branches on the selected object's type. A STANDART_LINK_ROUTE generates a referral
            // from today's examination and records it as a new route link on the list's history.
            // An AMBULANCE_CARD_RECORD is rendered to HTML and shown in a browser form. Anything
            // else does nothing.
            BaseObject selectedObj = (sender as VCLibListView).SelectedObject;

            // Route rows are the "awaiting assignment" rows tagged in GetAppliedListView.
            STANDART_LINK_ROUTE sLR = selectedObj as STANDART_LINK_ROUTE;
            if (sLR != null)
            {
                // The list's Tag is the application history set in GetAppliedListView. Its
                // ApplicationDate anchors the referral date.
                HOSPITAL_STANDART_APPLICATION_HISTORY hsah = (sender as VCLibListView).Tag as HOSPITAL_STANDART_APPLICATION_HISTORY;

                // A referral needs an examination from today for the current post and pregnancy
                // event. Without one the double-click does nothing and shows no message.
                MEDICAL_EXAMINATION medEx = ArmExtension.GetLastTodayExamination(null, CurrentPost, CurrentDate, PregnancyEvent);

                // Returning here leaves the history unchanged, so the row stays "awaiting
                // assignment".
                if (medEx == null)
                {
                    return;
                }

                // Loads the diagnosis, event, card and post data before cloning, so the clone
                // carries them into the referral generators and the appointment form.
                medEx.FetchAttributes = new PathsCollection
                    {
                        MEDICAL_EXAMINATION.siaMkb,
                        MEDICAL_EXAMINATION.siaDiagnosis,
                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        MEDICAL_RECORD.sipPost
                    };
                medEx.Fetch();

                // The generators and the appointment form work on this clone. The original medEx
                // changes only through MergeFrom after success.
                MEDICAL_EXAMINATION me = medEx.Clone() as MEDICAL_EXAMINATION;

                ROUTE_RECORD rr = null;

                // The route's day offset is added to the history's application date to get the
                // referral date. Example: applied on day D with diagDay 5 gives a referral dated D
                // + 5.
                int diagDay = sLR.DayAfterDiagnosisIdentification.Value;
                switch (sLR.RouteType.Value)
                {
                    // Route type _0 stores its recipe as XML. The recipe is deserialized into
                    // HospitalRouteToDiagnostickObjectSerialise and passed to
                    // GenerateRouteToDiagnostics. Malformed XML makes Deserialize throw
                    // InvalidOperationException.
                    case STANDART_LINK_ROUTE._RouteType._0:
                        {
                            // The reader is disposed when the using block ends, after the referral
                            // has been generated.
                            Serialise.XmlSerializer serRecipe = new XmlSerializer(typeof(HospitalRouteToDiagnostickObjectSerialise));
                            using (IO.TextReader reader = new IO.StringReader(sLR.Recipe.Value))
                            {
                                HospitalRouteToDiagnostickObjectSerialise dataObjRecipe = (HospitalRouteToDiagnostickObjectSerialise)serRecipe.Deserialize(reader);

                                int addDiagDay = diagDay;

                                // A null result shows a message meaning "could not create a
                                // referral for examination on day N" and ends the handler without
                                // adding a route link.
                                rr = ArmExtension.GenerateRouteToDiagnostics(dataObjRecipe, hsah.ApplicationDate.Value.AddDays(addDiagDay), me, CurrentDate, CurrentDivision);
                                if (rr == null)
                                {
                                    MessageBox.Show($"Не удалось создать направление на исследование на {diagDay} день");
                                    return;
                                }

                            }
                            break;
                        }
                    // Route type _1 passes the recipe string unparsed to
                    // GenerateRouteToDoctorInspection. A null result shows a consultation-specific
                    // failure message.
                    case STANDART_LINK_ROUTE._RouteType._1:
                        {
                            rr = ArmExtension.GenerateRouteToDoctorInspection(
                                sLR.Recipe.Value, hsah.ApplicationDate.Value.AddDays(diagDay), me, CurrentDate, CurrentDivision);
                            if (rr == null)
                            {
                                MessageBox.Show($"Не удалось создать направление на консультацию на {diagDay} день");
                                return;
                            }

                            break;
                        }
                }

                // The new route link is added to the history only after a referral was generated.
                if (rr == null)
                {
                    return;
                }

                // The new route link is added as a child of the history and binds the route to the
                // created referral. That row becomes "applied" after the next refresh.
                var hspl = (HOSPITAL_STANDART_ROUTE_LINK)hsah.HospitalStandartRouteLinks.AddNewChild();
                hspl.StandartLinkRoute = sLR;
                hspl.AmbulanceCardRecord = rr;

                // With the appointment-selection option on, the new referral is offered for
                // booking first. The route link above is already added before the form opens.
                if (DoctorClientModule.UseBestAppointmentsForm)
                {
                    AppointmentSelectorForm form = new AppointmentSelectorForm(
                        me.MedicalRecordID.Value, me.AmbulanceEvent, CurrentDivision, me.Post,
                                    CurrentDate, null, null, new List<MEDICAL_RECORD>() { rr });

                    // The appointment form is opened with this form's schema component and the
                    // workspace form as owner.
                    form.SchemaComponent = SchemaComponent;
                    OpenFormProcess.Run(form, true, null, this.ArmDataForm, null);

                    // Only a confirmed appointment form merges the clone back into the examination
                    // and marks this form dirty. Closing with discard skips the merge, but the
                    // route link added above remains on the history.
                    if (!form.DiscardData)
                    {
                        medEx.MergeFrom(me, MergeOverwriteMode.Overwrite);
                        this.SetDirty();
                        this.RefreshData();
                    }
                }
                else
                {
                    // Without the appointment form, the clone is merged at once. Overwrite mode
                    // copies the clone's changes over medEx, then the form is marked dirty and
                    // refreshed.
                    medEx.MergeFrom(me, MergeOverwriteMode.Overwrite);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
            {
                // Record rows come from relationship types other than _2. Their Tag is the
                // ambulance card record.
                AMBULANCE_CARD_RECORD amb = selectedObj as AMBULANCE_CARD_RECORD;
                if (amb != null)
                {
                    // CreateObjectContent returns an empty string when the record matches none of
                    // the types it renders, and the viewer then shows an empty body.
                    string html_data = CreateObjectContent(amb);
                    html_data = BrowserHtmlVisualizerExtension.GetHTMLFromBody("", html_data);

                    // The viewer gets a single tab titled "Осмотры" holding the generated HTML.
                    BrowserViewerForm watchForm = new BrowserViewerForm(
                        new Dictionary<string, string> {
                                { "Осмотры", html_data}
                            });
                    watchForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
                    OpenFormProcess.Run(watchForm, true);
                }

            }

        }
        #endregion обработчики событий

        /// <summary>
        /// Renders one medical object to HTML using the first matching type check. The order is
        /// event, main examination, examination, diagnostics result, epicrisis, emergency
        /// ambulance, surgical operation, referral to diagnostics. If nothing matches, an empty
        /// string is returned. Because the first matching cast wins, an object that is more than
        /// one of these types is rendered by the earliest branch.
        /// </summary>
        private string CreateObjectContent(BaseObject mainBaseObject)
        {
            StringBuilder content = new StringBuilder();
            // The global IsLock flag is saved and forced true while the HTML is built, then set
            // back to the saved value at the end.
            bool isLockOld = BrowserHtmlVisualizerExtension.IsLock;
            BrowserHtmlVisualizerExtension.IsLock = true;

            // Each branch passes the post from LocalConfiguration, not the workspace's CurrentPost
            // attribute. The out parameters are received and not used further.
            AMBULANCE_EVENT amb = mainBaseObject as AMBULANCE_EVENT;
            if (amb != null)
            {
                AMBULANCE_EVENT existent;

                content.AppendLine(BrowserHtmlVisualizerExtension.GetEventHtml(
                    amb, LocalConfiguration.CurrentPost, Context, false, null, false, out existent));
            }
            else
            {
                MEDICAL_EXAMINATION_MAIN medExMain = mainBaseObject as MEDICAL_EXAMINATION_MAIN;
                if (medExMain != null)
                {
                    MEDICAL_EXAMINATION_MAIN existent;

                    content.AppendLine(BrowserHtmlVisualizerExtension.GetMedicalExaminationMainHtml(medExMain, LocalConfiguration.CurrentPost,
                        out existent, "AKUZ.MEDICAL_EXAMINATION_MAIN", false, false));
                }
                else
                {
                    MEDICAL_EXAMINATION medEx = mainBaseObject as MEDICAL_EXAMINATION;
                    if (medEx != null)
                    {
                        MEDICAL_EXAMINATION existent;

                        content.AppendLine(BrowserHtmlVisualizerExtension.GetMedicalExaminationHtml(medEx, LocalConfiguration.CurrentPost, 
                            out existent, false, false));
                    }
                    else
                    {
                        DIAGNOSTICS_RESULTS res = mainBaseObject as DIAGNOSTICS_RESULTS;
                        if (res != null)
                        {
                            DIAGNOSTICS_RESULTS existent;

                            content.AppendLine(BrowserHtmlVisualizerExtension.GetDiagnosticResultHtml(res, LocalConfiguration.CurrentPost, out existent, false, false));
                        }
                        else
                        {
                            HOSPITAL_SUMMARY_EPICRIS epicicr = mainBaseObject as HOSPITAL_SUMMARY_EPICRIS;
                            if (epicicr != null)
                            {
                                HOSPITAL_SUMMARY_EPICRIS existent;

                                content.AppendLine(BrowserHtmlVisualizerExtension.GetEpicrisisHtml(epicicr, LocalConfiguration.CurrentPost, out existent, false, false));
                            }
                            else
                            {
                                EMERGENCY_AMBULANCE ambulance = mainBaseObject as EMERGENCY_AMBULANCE;
                                if (ambulance != null)
                                {
                                    EMERGENCY_AMBULANCE existent;

                                    content.AppendLine(BrowserHtmlVisualizerExtension.GetEmergencyAmbulanceHtml(ambulance, LocalConfiguration.CurrentPost, out existent, false, false));
                                }
                                else
                                {
                                    SURGICAL_OPERATION op = mainBaseObject as SURGICAL_OPERATION;
                                    if (op != null)
                                    {
                                        SURGICAL_OPERATION existent;

                                        content.AppendLine(BrowserHtmlVisualizerExtension.GetSurgicalOperationHtml(op, LocalConfiguration.CurrentPost, out existent, false, false));
                                    }
                                    else
                                    {
                                        ROUTE_TO_DIAGNOSTICS rtd = mainBaseObject as ROUTE_TO_DIAGNOSTICS;
                                        if (rtd != null)
                                        {
                                            ROUTE_TO_DIAGNOSTICS existent;

                                            content.AppendLine(BrowserHtmlVisualizerExtension.GetRouteToDiagnosticHtml(rtd, LocalConfiguration.CurrentPost, out existent, false, false));
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }

            // Restores the IsLock value saved at the start so the flag is not left changed for
            // other callers.
            BrowserHtmlVisualizerExtension.IsLock = isLockOld;
            return content.ToString();
        }
        #endregion Методы формирования элементов формы

        /// <summary>
        /// Releases the designer container, and with it ToolTip1, before the base dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. A split container puts StandartsTreeView on the left and a page control
        /// on the right. The page control holds vcPage1 (groupBox1 for a single standard's routes),
        /// vcPage2 (scrollable panel4 for collection panels) and vcPage3 (the prompt label), with
        /// vcPage3 shown first. It also wires AfterSelect and sets base.FetchMode to None.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ToolTip1 = new ToolTip(components);
            panel2 = new Panel();
            splitContainer1 = new SplitContainer();
            StandartsTreeView = new TreeView();
            panel1 = new Panel();
            vcPageControl1 = new VCPageControl();
            vcPage3 = new VCPage();
            label1 = new Label();
            vcPage2 = new VCPage();
            panel3 = new Panel();
            groupBox2 = new GroupBox();
            panel4 = new Panel();
            vcPage1 = new VCPage();
            groupBox1 = new GroupBox();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)presetProvider).BeginInit();
            panel2.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel1.SuspendLayout();
            vcPageControl1.SuspendLayout();
            vcPage3.SuspendLayout();
            vcPage2.SuspendLayout();
            panel3.SuspendLayout();
            groupBox2.SuspendLayout();
            vcPage1.SuspendLayout();
            base.SuspendLayout();
            panel2.Controls.Add(splitContainer1);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(1095, 563);
            panel2.TabIndex = 7;
            splitContainer1.BackColor = SystemColors.ControlLight;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(StandartsTreeView);
            splitContainer1.Panel2.Controls.Add(panel1);
            splitContainer1.Size = new Size(1095, 563);
            splitContainer1.SplitterDistance = 274;
            splitContainer1.SplitterWidth = 10;
            splitContainer1.TabIndex = 0;
            StandartsTreeView.BorderStyle = BorderStyle.FixedSingle;
            StandartsTreeView.Dock = DockStyle.Fill;
            StandartsTreeView.Location = new Point(0, 0);
            StandartsTreeView.Name = "StandartsTreeView";
            StandartsTreeView.Size = new Size(274, 563);
            StandartsTreeView.TabIndex = 0;
            StandartsTreeView.AfterSelect += StandartsTreeView_AfterSelect;
            panel1.Controls.Add(vcPageControl1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(811, 563);
            panel1.TabIndex = 6;
            vcPageControl1.BackColor = Color.Gainsboro;
            vcPageControl1.Controls.Add(vcPage3);
            vcPageControl1.Controls.Add(vcPage2);
            vcPageControl1.Controls.Add(vcPage1);
            vcPageControl1.Dock = DockStyle.Fill;
            vcPageControl1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            vcPageControl1.Location = new Point(0, 0);
            vcPageControl1.Margin = new Padding(4, 4, 4, 4);
            vcPageControl1.Name = "vcPageControl1";
            vcPageControl1.Pages.AddRange(new VCPage[] {
            vcPage1,
            vcPage2,
            vcPage3});
            vcPageControl1.Size = new Size(811, 563);
            vcPageControl1.TabIndex = 6;
            vcPageControl1.VCPage = vcPage3;
            vcPage3.Controls.Add(label1);
            vcPage3.Dock = DockStyle.Fill;
            vcPage3.Location = new Point(0, 0);
            vcPage3.Margin = new Padding(8, 12, 8, 12);
            vcPage3.Name = "vcPage3";
            vcPage3.Size = new Size(811, 563);
            vcPage3.TabIndex = 2;
            label1.BackColor = Color.White;
            label1.BorderStyle = BorderStyle.FixedSingle;
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("Segoe UI", 11.25F, FontStyle.Italic, GraphicsUnit.Point, 204);
            label1.ForeColor = SystemColors.ControlDarkDark;
            label1.Location = new Point(0, 0);
            label1.Margin = new Padding(8, 0, 8, 0);
            label1.Name = "label1";
            label1.Size = new Size(811, 563);
            label1.TabIndex = 0;
            label1.Text = "Выберите схему для просмотра подробной информации";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            vcPage2.Controls.Add(panel3);
            vcPage2.Dock = DockStyle.Fill;
            vcPage2.Location = new Point(0, 0);
            vcPage2.Margin = new Padding(8, 12, 8, 12);
            vcPage2.Name = "vcPage2";
            vcPage2.Size = new Size(4345, 11183);
            vcPage2.TabIndex = 1;
            panel3.BackColor = Color.White;
            panel3.Controls.Add(groupBox2);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 0);
            panel3.Margin = new Padding(8, 12, 8, 12);
            panel3.Name = "panel3";
            panel3.Size = new Size(4345, 11183);
            panel3.TabIndex = 0;
            groupBox2.Controls.Add(panel4);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new Point(0, 0);
            groupBox2.Margin = new Padding(8, 12, 8, 12);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(8, 12, 8, 12);
            groupBox2.Size = new Size(4345, 11183);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "Стандарты, включенные в данную схему:";
            panel4.AutoScroll = true;
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(8, 30);
            panel4.Margin = new Padding(8, 12, 8, 12);
            panel4.Name = "panel4";
            panel4.Size = new Size(4329, 11141);
            panel4.TabIndex = 0;
            vcPage1.Controls.Add(groupBox1);
            vcPage1.Dock = DockStyle.Fill;
            vcPage1.Location = new Point(0, 0);
            vcPage1.Margin = new Padding(8, 12, 8, 12);
            vcPage1.Name = "vcPage1";
            vcPage1.Size = new Size(6900, 35040);
            vcPage1.TabIndex = 0;
            groupBox1.BackColor = Color.White;
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Margin = new Padding(8, 12, 8, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(8, 12, 8, 12);
            groupBox1.Size = new Size(6900, 35040);
            groupBox1.TabIndex = 8;
            groupBox1.TabStop = false;
            groupBox1.Text = "Мероприятия по стандарту";
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            base.Controls.Add(panel2);
            base.FetchMode = FetchMode.None;
            base.Name = "PregnantStandartRoutesDataFormPattern";
            base.Size = new Size(1095, 563);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)presetProvider).EndInit();
            panel2.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            vcPageControl1.ResumeLayout(false);
            vcPage3.ResumeLayout(false);
            vcPage2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            vcPage1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }

    #endregion методы

}
