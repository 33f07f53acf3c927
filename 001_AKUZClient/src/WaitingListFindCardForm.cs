/*
 * Extends the ambulance card search form with a panel that lists the found card's waiting-list
 * entries. CustomInitControls binds the list view to the card's waiting-lists collection and sets
 * its columns, sort order and default filter. GetRequiredAttributes asks for the same paths, so
 * the card fetch loads what the list shows. The Lpu, Branch, Spec and Resource values given to the
 * constructor are passed to the registration form opened on Add. Opening an entry edits and saves
 * it, and the checkbox switches between the default filter and no filter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Common;

namespace AKUZ.Client {
    public partial class WaitingListFindCardForm : FindAmbulanceCardForm2 {
        /// <summary>
        /// Set once by the constructor and read only by the Add handler; a non-null Lpu also makes
        /// that handler close this form afterwards.
        /// </summary>
        private AKUZ.Entities.LPU_MAIN Lpu;
        private AKUZ.Entities.BRANCH Branch;
        private AKUZ.Entities.SPECIALITY Spec;
        private AKUZ.Entities.RESOURCE Resource;
        public WaitingListFindCardForm(AKUZ.Entities.LPU_MAIN lpu, AKUZ.Entities.BRANCH branch, AKUZ.Entities.SPECIALITY spec, AKUZ.Entities.RESOURCE resource)
            : base("WaitingListAC") {
            Lpu = lpu;
            Branch = branch;
            Spec = spec;
            Resource = resource;
            InitializeComponent();
        }

        public override string Caption {
            get {
                return "Запись в лист ожидания";
            }
        }

        protected override void CustomInitControls() {
            WaitingListsListView.SetDataPath(AKUZ.Entities.AMBULANCE_CARD.sicWaitingLists);
            WaitingListsListView.ViewFilter = WaitingListCriteria;
            // The five paths line up in order with the designer's five columns: start date, end
            // date, then the display names of branch, speciality and resource.
            WaitingListsListView.Attributes = new LexemList {
                    AKUZ.Entities.WAITING_LIST.siaDateFrom,
                    AKUZ.Entities.WAITING_LIST.siaDateTo,
                    new Path(AKUZ.Entities.WAITING_LIST.sipBranch, BaseObject.SSDisplayName),
                    new Path(AKUZ.Entities.WAITING_LIST.sipSpeciality, BaseObject.SSDisplayName),
                    new Path(AKUZ.Entities.WAITING_LIST.sipResource, BaseObject.SSDisplayName)
                    };
            // Sorts by all five columns in column order, each added with the same false flag;
            // indices 0 to 4 depend on the attribute order above.
            OrderBy order = new OrderBy(WaitingListsListView.Attributes[0], false);
            order.Add(WaitingListsListView.Attributes[1], false);
            order.Add(WaitingListsListView.Attributes[2], false);
            order.Add(WaitingListsListView.Attributes[3], false);
            order.Add(WaitingListsListView.Attributes[4], false);
            WaitingListsListView.ListViewItemSorter = new VCLibListViewComparer(order);
            Connect(WaitingListsListView);
            base.CustomInitControls();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection attrs = base.GetRequiredAttributes(context);
            // Each path puts the card's waiting-lists collection in front of one list-view
            // attribute, so the card fetch loads every value the list shows; a column added to
            // Attributes needs its path added here too.
            attrs.Add(new Path(AKUZ.Entities.AMBULANCE_CARD.sicWaitingLists, AKUZ.Entities.WAITING_LIST.siaDateFrom));
            attrs.Add(new Path(AKUZ.Entities.AMBULANCE_CARD.sicWaitingLists, AKUZ.Entities.WAITING_LIST.siaDateTo));
            attrs.Add(new Path(
                AKUZ.Entities.AMBULANCE_CARD.sicWaitingLists,
                AKUZ.Entities.WAITING_LIST.sipBranch, 
                BaseObject.SSDisplayName));
            attrs.Add(new Path(
                AKUZ.Entities.AMBULANCE_CARD.sicWaitingLists,
                AKUZ.Entities.WAITING_LIST.sipSpeciality,
                BaseObject.SSDisplayName));
            attrs.Add(new Path(
                AKUZ.Entities.AMBULANCE_CARD.sicWaitingLists,
                AKUZ.Entities.WAITING_LIST.sipResource,
                BaseObject.SSDisplayName));
            return attrs;
        }


        public override void RefreshData() {
            // Without a found card there are no waiting lists to show or add to, so the whole
            // panel is disabled; the Add handler checks Card again.
            WaitingListGroupBox.Enabled = Card != null;
            base.RefreshData();
        }

        private void WaitingListsListView_OnOpen(object sender, DbcListViewCancelEventArgs e) {
            AKUZ.Entities.WAITING_LIST WaitingList = (AKUZ.Entities.WAITING_LIST)WaitingListsListView.SelectedObject;
            // The edit form returns the object to keep, or null; on null nothing is saved and the
            // list is not refreshed.
            WaitingList = (AKUZ.Entities.WAITING_LIST)OpenFormProcess.Run(WaitingList, true, "WaitingListClientModule.Context", this, WaitingListsListView.DataPath);
            if (WaitingList != null) {
                WaitingList.Save();
                DoRefresh();
            }
        }

        private void WaitingListsListView_OnAdd(object sender, DbcListViewCancelEventArgs e) {
            if (Card != null) {
                if (Spec != null) {
                    // Only the speciality's display name is fetched, refreshing it before it is
                    // handed to the registration form.
                    Spec.FetchAttributes = new PathsCollection(Step.SSDisplayName);
                    Spec.Fetch(false);
                }
                // The constructor's Lpu is used when given, otherwise CurrentLpuMain; the
                // registration form gets this form's schema component.
                OpenFormProcess.Run(new DoRegistryForm2(Card, null, Lpu ?? CurrentLpuMain, Branch, Spec, Resource) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
                // When opened with a preset Lpu, this form closes after registration; otherwise it
                // stays open and reloads so a new entry appears.
                if (Lpu != null) {
                    CloseFormProcess.Run(this);
                } else {
                    DoRefresh();
                }
            }
        }

        #region Критерии отображения
        private Criteria WaitingListCriteria {
            get {
                // Built anew on each read, so today's date is taken when the filter is applied:
                // among entries with status 0, one ending today is shown and one that ended
                // yesterday is hidden.
                Criteria result = new Criteria();
                result.Add(
                    new Criterion(AKUZ.Entities.WAITING_LIST.sichStatus,
                        new ConstOperand(0))
                    );
                result.Add(
                    new Criterion(AKUZ.Entities.WAITING_LIST.siaDateTo,
                         new ConstOperand(AKUZ.Entities.LocalConfiguration.GetDateTime().Date),
                         CriterionOperator.GreaterOrEqual)
                    );
                return result;
            }
        }
        #endregion

        private void ShowAllCheckBox_CheckedChanged(object sender, EventArgs e) {
            // A null filter shows every entry; unchecking rebuilds the default criteria with the
            // current date.
            WaitingListsListView.ViewFilter = ShowAllCheckBox.Checked ? null : WaitingListCriteria;
        }

        private class WaitingListsListViewItemComparer : System.Collections.IComparer {
            public WaitingListsListViewItemComparer() { }

            public int Compare(object x, object y) {
                AKUZ.Entities.WAITING_LIST wlX = GetWaitingList(x);
                AKUZ.Entities.WAITING_LIST wlY = GetWaitingList(y);

                // Orders by start date and, only on a tie, by end date, so two entries starting on
                // the same day compare by when they end.
                int result = DateTime.Compare((DateTime)wlX.DateFrom, (DateTime)wlY.DateFrom);
                if (result == 0) {
                    result = DateTime.Compare((DateTime)wlX.DateTo, (DateTime)wlY.DateTo);
                }
                return result;
            }

            private AKUZ.Entities.WAITING_LIST GetWaitingList(object o) {
                // Each item's Tag is expected to hold its WAITING_LIST object.
                return (AKUZ.Entities.WAITING_LIST)((ListViewItem)o).Tag;
            }
        }
    }
}
