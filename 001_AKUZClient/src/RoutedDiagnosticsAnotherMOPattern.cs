/*
 * Lists incoming diagnostic routes addressed to the user's institution from the last 30 days in an
 * iGrid, and opens a chosen route in a form. GetData rebuilds the rows through
 * SetRouteToDiagnosticsListView, which runs the filtered query in GetRouteToDiagnostics. It then
 * tries to reselect the object held in BuffSelectedObject, and calls base.GetData only when no row
 * matches. The designer list view and the iGrid created in the constructor send selection and
 * double-click events to the same handlers. RefreshPattern points the search control at whichever
 * of the two lists is on screen. The post, date and division come from ARM attributes, read fresh
 * on each access.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using PriteTra.Common;
using VCLib.Expressions;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;
namespace AKUZ.Client
{
    public partial class RoutedDiagnosticsAnotherMOPattern : MainPattern
    {

        private AKUZ.Entities.POST CurrentPost
        {
            get { return (AKUZ.Entities.POST)GetArmAttribute("CurrentPost"); }
        }
        private DateTime CurrentDate
        {
            get { return (DateTime)GetArmAttribute("CurrentDate"); }
        }
        private DateTime CurrentDateTime
        {
            get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
        }

        private AKUZ.Entities.DIVISION CurrentDivision
        {
            get { return (AKUZ.Entities.DIVISION)GetArmAttribute("CurrentDivision"); }
        }

        private bool IsTreatingDoctor
        {
            // Convert.ToBoolean returns false when the attribute is null.
            get { return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor")); }
        }

        /// <summary>
        /// GetData looks for a row whose Tag equals this object; if no row matches, the field is
        /// cleared.
        /// </summary>
        public PriteTra.Common.BaseObject BuffSelectedObject;

        public RoutedDiagnosticsAnotherMOPattern()
        {
            InitializeComponent();
            // Rows are added to this grid, not to the designer list view, by
            // SetRouteToDiagnosticsListView.
            NetGrid = new iGrid();
            NetGrid.Name = "IncomingRoutesUnCheckedView";
            NetGrid.SelectionChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            NetGrid.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            ArmExtension.SetNetGridEvents(this);
        }

        public override void GetData()
        {
            SetRouteToDiagnosticsListView();
            bool GoodSaveSelected = false;
            try
            {
                if (BuffSelectedObject != null)
                {
                    foreach (iGRow Temp in NetGrid.Rows) 
                    {
                        // object.Equals uses the entity's Equals, so a freshly queried instance
                        // can match the buffered one.
                        if (object.Equals(Temp.Tag, BuffSelectedObject))
                        {
                            SelectedObject = Temp.Tag;
                            // The buffer now holds the instance from the new query result rather
                            // than the old one.
                            BuffSelectedObject = Temp.Tag as BaseObject;
                            Temp.Selected = true;
                            ARMMainForm.SetInfoPanel(SelectedObject);
                            // Passing false for needGetData refreshes the view without reading the
                            // list again.
                            RefreshPattern(false, true);
                            NetGrid.Select();
                            GoodSaveSelected = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The finally block also runs when an exception is propagating, so in that case
                // the buffer is cleared and base.GetData runs as well.
                if (!GoodSaveSelected)
                {
                    BuffSelectedObject = null;
                    base.GetData();
                }
            }
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // A list view with no parent is not on screen, so the search control is bound to the
            // grid instead.
            if (RoutesToDiagnostickView.Parent == null)
            {
                searchControl1.SetSearchTypesCollection(NetGrid);
            }
            else
            {
                searchControl1.SetSearchTypesCollection(RoutesToDiagnostickView);
            }
        }

        /// <summary>
        /// Получение списка маршрутов на обследования
        /// </summary>
        /// <returns></returns>
        private QueryResult GetRouteToDiagnostics()
        {
            Query query = new Query("AKUZ.INCOMING_ROUTE_TO_DIAGNOSTICS");
            Criteria criteria = new Criteria();
            //Выбор по учреждению                      
            criteria.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRecieverLpu), new BaseObjectOperand(CurrentPost.Division.Branch.LpuMain, null)));
            //Исключение маршрутов, для которых создан маршрут просповедующего
            CriterionExists critleafExists = new CriterionExists();
            // Not turns this into a NOT EXISTS check over the same entity.
            critleafExists.Not = true;
            critleafExists.EntityName = "AKUZ.INCOMING_ROUTE_TO_DIAGNOSTICS";
            Criteria critleajCond = new Criteria();
            // Paths with OwnerQueryLevel = 1 refer to the outer route row. The check removes a
            // route when another route has the same OriginalRouteId and a later IncomingDateTime.
            // Example: routes A (day 1) and B (day 3) share an original ID, so A is dropped and B
            // stays.
            critleajCond.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingRouteToDiagnosticsID), new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingRouteToDiagnosticsID) { OwnerQueryLevel = 1 }, true));
            critleajCond.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaOriginalRouteId), new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaOriginalRouteId) { OwnerQueryLevel = 1 }));
            critleajCond.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingDateTime), new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingDateTime) { OwnerQueryLevel = 1 }, CriterionOperator.Greater));
            critleafExists.Condition = critleajCond;
            criteria.Add(critleafExists);
            //Исключить исследования не относящиеся к выполняемым
            criteria.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sichResearchKind), new ConstOperand(0)));
            //Выбор только тех исследований За последние n дней
            criteria.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingDateTime),
                                                            new ConstOperand(CurrentDate.AddDays(-30)), CriterionOperator.Greater));
            //Фильтр ненайденных маршрутов
            //Фильтр на найденные маршруты без исследований
            Criteria criteriaftr = new Criteria(ConditionType.Or);
            // The OR group keeps a route when it has no linked RouteToDiagnostics.
            criteriaftr.Add(new Criterion(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics), new ConstOperand(null)));
            Criteria criteriafareaol = new Criteria(ConditionType.And);
            // The group also keeps a linked record when it has no relationship of choice values 2
            // or 3.
            CriterionChildExists mk = new CriterionChildExists();
            mk.Not = true;
            mk.EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP";
            mk.Path = new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipRouteToDiagnostics, MEDICAL_RECORD.sicRelationships);
            Criteria crmkk = new Criteria(ConditionType.Or);
            crmkk.Add(new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType), new ChoiceOperand(2, "AKUZ.MEDICAL_RECORD_RELATIONSHIP", "RelationshipType")));
            crmkk.Add(new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType), new ChoiceOperand(3, "AKUZ.MEDICAL_RECORD_RELATIONSHIP", "RelationshipType")));
            mk.Condition = crmkk;
            criteriafareaol.Add(mk);
            criteriaftr.Add(criteriafareaol);
            criteria.Add(criteriaftr);
            //Фильтр по исследованиям, выполняемым на должности пользователя или в его кабинетах
            CriterionChildExists grs = new CriterionChildExists();
            // The route's research must have a resource service whose resource is the current post
            // or one of the post's rooms.
            grs.EntityName = "AKUZ.RESOURCE_SERVICE";
            grs.Path = new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sicResourceServices);
            Criteria cartgo12 = new Criteria(ConditionType.Or);
            cartgo12.Add(new Criterion(new Path(RESOURCE_SERVICE.sipResource), new BaseObjectOperand(CurrentPost, null)));
            //Получение кабинетов пользователя
            CurrentPost.FetchAttributes = new PathsCollection();
            CurrentPost.FetchAttributes.Add(new Path(POST.sicPostRooms, POST_ROOM.sipRoom, RESOURCE.siaResourceID));
            CurrentPost.Fetch();
            List<int> IdCollection = new List<int>();
            foreach (POST_ROOM postRoom in CurrentPost.PostRooms)
            {
                // Сохранение id
                IdCollection.Add(postRoom.Room.ResourceID.Value);
            }
            // The room clause is added only when the post has rooms; without rooms, only the post
            // itself matches.
            if (IdCollection.Count > 0)
                cartgo12.Add(new Criterion(new Path(RESOURCE_SERVICE.sipResource, RESOURCE.siaResourceID), new ConstOperand(IdCollection.ToArray()), CriterionOperator.In));
            grs.Condition = cartgo12;
            criteria.Add(grs);
            //Добавим критерий всех фильтров
            query.Condition = criteria;

            query.TempTableMode = true;
            // Only the attributes shown in the list are requested.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingDateTime));
            query.ReturnAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipSenderLpu, LPU_MAIN.siaName));

            query.ReturnAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaPatientFIO));
            query.ReturnAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaPatientBirthDay));
            query.ReturnAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaMkbCode));
            query.ReturnAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.siaMkbDiagnosis));
            query.ReturnAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode));
            query.ReturnAttributes.Add(new Path(INCOMING_ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName));

            QueryResult result = query.Run();
            // Rows are ordered by IncomingDateTime before they reach the grid.
            result.Sort(new LexemList(INCOMING_ROUTE_TO_DIAGNOSTICS.siaIncomingDateTime));
            return result;
        }

        /// <summary>
        /// Создание списка маршрутов на обследование
        /// </summary>
        private void SetRouteToDiagnosticsListView()
        {
            // Preferences are applied before any rows are added.
            ArmExtension.SetPreferenceNetGrid(this, RoutesToDiagnostickView);
            foreach (INCOMING_ROUTE_TO_DIAGNOSTICS routeToDiagnostic in GetRouteToDiagnostics())
            {
                System.Windows.Forms.ListViewItem item;

                // Column order follows the designer headers. The second column is always "---",
                // and the age column shows the birth date.
                item = new System.Windows.Forms.ListViewItem(routeToDiagnostic.IncomingDateTime.Value.ToString("dd.MM.yyyy"));

                item.SubItems.Add("---");

                if (routeToDiagnostic.SenderLpu != null)
                    item.SubItems.Add(routeToDiagnostic.SenderLpu.Name.Value);
                else
                    item.SubItems.Add("---");

                if (!routeToDiagnostic.PatientFIO.IsEmpty)
                    item.SubItems.Add(routeToDiagnostic.PatientFIO.Value);
                else
                    item.SubItems.Add("---");

                if (!routeToDiagnostic.PatientBirthDay.IsNull)
                    item.SubItems.Add(routeToDiagnostic.PatientBirthDay.Value.ToShortDateString());
                else
                    item.SubItems.Add("---");

                // Code and text are joined with ".". Code "A1" with text "x" gives "A1.x", code
                // alone gives "A1", and neither gives "---".
                StringBuilder sb = new StringBuilder();
                if (!routeToDiagnostic.MkbCode.IsEmpty) sb.Append(routeToDiagnostic.MkbCode.Value);
                if (!routeToDiagnostic.MkbDiagnosis.IsEmpty)
                {
                    if (sb.Length > 0) sb.Append(".");
                    sb.Append(routeToDiagnostic.MkbDiagnosis.Value);
                }
                if (sb.Length > 0)
                    item.SubItems.Add(sb.ToString());
                else
                    item.SubItems.Add("---");

                if (routeToDiagnostic.Research != null)
                    item.SubItems.Add(routeToDiagnostic.Research.Code.Value + "." + routeToDiagnostic.Research.Name.Value);
                else
                    item.SubItems.Add("---");

                // The entity stored in Tag is what GetSelectedObject and GetData's reselection
                // read back.
                item.Tag = routeToDiagnostic;
                NetGrid.AddRowNetGrid(item);
            }
            // The grid's table is built once, after all rows are queued.
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this, null);
            // The space is assigned first so the next assignment is always a change, and the box's
            // current text is applied to the new rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }
        /// <summary>
        /// Нажатие ЛКМ на маршрут на обследования
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null result, or one that is not an INCOMING_ROUTE_TO_DIAGNOSTICS, leads to the
            // null path or an invalid cast.
            SelectedObject = NetGrid.GetSelectedObject();
            if (SelectedObject != null)
            {
                INCOMING_ROUTE_TO_DIAGNOSTICS rtd = (INCOMING_ROUTE_TO_DIAGNOSTICS)SelectedObject;
                ARMMainForm.SetInfoPanel(SelectedObject);
            }
            else
                SelectedObject = null;

            // Passing false for needGetData updates the view without re-running the query.
            RefreshPattern(false, true);
        }
        /// <summary>
        /// Двойное нажатие на маршрут на обследования
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ListView_DoubleClick(object sender, EventArgs e)
        {

            INCOMING_ROUTE_TO_DIAGNOSTICS incoutd = SelectedObject as INCOMING_ROUTE_TO_DIAGNOSTICS;
            if (incoutd != null)
            {
                // The form's return value is ignored, and the list is reloaded afterwards to show
                // any changes.
                OpenFormProcess.Run(incoutd, true, Context);
            }
            RefreshPattern(true, true);
        }
    }
}
