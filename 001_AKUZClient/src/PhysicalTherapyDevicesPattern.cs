/*
 * Shows one row for each active device that is linked to a device-kind service and either to a
 * resource in the current division's branch or to a service performed by that branch's main LPU,
 * with counts of its occupied places on the current date. GetData leads to
 * GetPhysicalTherapyReferral, which clears the list view and applies grid preferences.
 * FillPhysicalTherapyReferral then queries the places, groups them by device and adds the rows to
 * NetGrid, after which the grid is built, saved settings are restored and the search is reapplied.
 * The device list comes from GetPrgDevices, which queries once and caches into two parallel lists.
 * Selecting a row publishes the selected place to the info panel and refreshes the pattern without
 * reloading data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VCLib.WinForms.Controls.NetGrid;
using VCLib.WinForms.Controls;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Common;
using OBSC.Entities;
using WebSource.Common;
using System.Collections.Generic;
using AKUZ.Common.ExpressionBehaviors;

namespace AKUZ.Client
{
    public class PhysicalTherapyDevicesPattern : MainPattern
    {
        #region Параметры шаблона
        #region Renames
        /// <summary>
        /// Device IDs cache, where null means not yet loaded. GetPrgDevices fills it once and
        /// nothing here resets it, so the device set stays fixed for the pattern's lifetime.
        /// </summary>
        private List<Guid> myDevices = null;
        /// <summary>
        /// Same devices as myDevices in the same order. FillPhysicalTherapyReferral uses it to seed
        /// one group per device.
        /// </summary>
        private List<PRG_DEVICE> myDevicesObjects = null;
        #endregion
        #endregion Параметры шаблона

        #region Дизайн
        #region Components
        private System.ComponentModel.IContainer components;
        #region Панель поиска
        private VCLib.WinForms.Controls.SearchControl searchControl1;
        #endregion
        #region Основной контрол
        private VCLib.WinForms.Controls.ScallableListView scallableListView1;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        #endregion
        #endregion
        #region Constructors
        public PhysicalTherapyDevicesPattern()
        {
            InitializeComponent();
			
			// Rows are shown in this grid. RefreshPattern checks whether scallableListView1 has a
			// parent to decide which control the search box filters.
			NetGrid = new iGrid();
			NetGrid.Name = "PhysicalTherapyServiceView";
            NetGrid.SelectionChanged += ListView_SelectedIndexChanged;
            NetGrid.DoubleClick += ListView_DoubleClick;
			
			ArmExtension.SetNetGridEvents(this);
        } 
        #endregion
        #endregion Дизайн

        #region События
        #region GetData
        public override void GetData()
        {
            GetPhysicalTherapyReferral();            
        } 
        #endregion
        #region RefreshPattern
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);

            // A list view that is not placed on the form means the grid is the visible control, so
            // the search targets NetGrid.
            if (scallableListView1.Parent == null)
            {
                searchControl1.SetSearchTypesCollection(NetGrid);
            }
            else
            {
                searchControl1.SetSearchTypesCollection(scallableListView1);
            }
        } 
        #endregion

        #region Доступность действий
        /// <summary>
        /// Установка активности для действий на основе построенных правил.
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();

            // Flattens every group and one level of IncludeItems; items nested deeper than that
            // are not visited.
            List<UpperMenuActions.ActionItem> allItems = new List<UpperMenuActions.ActionItem>();
            foreach (var group in UpperMenu.Groups)//добавили все действия
            {
                foreach (var item in group.Value.Items)
                {
                    allItems.Add(item);
                    if (item.IncludeItems != null)
                    {
                        allItems.AddRange(item.IncludeItems);
                    }
                }
            }

            foreach (UpperMenuActions.ActionItem item in allItems)
            {
                // Only the day-plan print action is forced on after the base rules; every other
                // action keeps the state base.SetActionEnable gave it.
                if (item.Type == typeof(PrintDayPlanPlacesAction))
                {
                    item.Enabled = true;
                }
            }
        } 
        #endregion

        #endregion События

        #region Методы
        #region GetRefferals
        private void GetPhysicalTherapyReferral()
        {
            // Order matters: preferences are applied before rows are added, the grid is built from
            // its data table after them, and saved settings are restored last.
            scallableListView1.Items.Clear();

            ArmExtension.SetPreferenceNetGrid(this, scallableListView1);

            FillPhysicalTherapyReferral();

            NetGrid.FillWithDataTable();

            ArmExtension.RestoreSettings(this, null);

            //обновление вьюхи, если выбран searchcontrol
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }
        /// <summary>
        /// Unboxing casts: an attribute of another type throws. A null division fails later when
        /// GetPrgDevices reads its Branch.
        /// </summary>
        private DIVISION CurrentDivision
        {
            get
            {
                return (DIVISION)GetArmAttribute("CurrentDivision");
            }
        }
        private DateTime CurrentDateTime
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDateTime");
            }
        }
        /// <summary>
        /// All conditions are ANDed: active, has a link whose service is device-kind, and one OR
        /// group. Each CriterionChildExists is checked on its own, so the device-kind link and the
        /// branch/LPU link may be different links. Only the name is requested.
        /// </summary>
        private List<Guid> GetPrgDevices()
        {
            if (myDevices == null)
            {
                myDevices = new List<Guid>();
                myDevicesObjects = new List<PRG_DEVICE>();
                Query q = new Query(PRG_DEVICE._Entity);
                Criteria c = new Criteria();
                c.Add(new Criterion(PRG_DEVICE.siaActive, new ConstOperand(true)));

                CriterionChildExists cceNew = new CriterionChildExists();
                cceNew.Path = new Path(PRG_DEVICE.sicMedicalServicePrgDeviceLinks);
                cceNew.EntityName = MEDICAL_SERVICE_PRG_DEVICE_LINK._Entity;
                cceNew.Condition = new Criterion(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipMedicalService, MEDICAL_SERVICE.sichResearchKind), new ConstOperand((int)ResearchKind.rkDevice));
                c.Add(cceNew);

                Criteria cOR = new Criteria(ConditionType.Or);
                CriterionChildExists cce = new CriterionChildExists();
                cce.Path = new Path(PRG_DEVICE.sicMedicalServicePrgDeviceLinks);
                cce.EntityName = MEDICAL_SERVICE_PRG_DEVICE_LINK._Entity;
                cce.Condition = new Criterion(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch), new BaseObjectOperand(CurrentDivision.Branch));
                cOR.Add(cce);

                CriterionChildExists cce2 = new CriterionChildExists();
                cce2.Path = new Path(PRG_DEVICE.sicMedicalServicePrgDeviceLinks);
                cce2.EntityName = MEDICAL_SERVICE_PRG_DEVICE_LINK._Entity;
                cce2.Condition = new Criterion(new Path(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipMedicalService, MEDICAL_SERVICE.sipPerformerLpu), new BaseObjectOperand(CurrentDivision.Branch.LpuMain));
                cOR.Add(cce2);

                c.Add(cOR);

                q.Condition = c;

                q.ReturnAttributes.Add(PRG_DEVICE.siaName);

                QueryResult qr = q.Run();
                // On an empty result both lists stay empty but non-null, so the query is not run
                // again.
                if (qr.Count > 0)
                {
                    foreach (PRG_DEVICE item in qr)
                    {
                        myDevices.Add(item.PrgDeviceID.Value);
                        myDevicesObjects.Add(item);
                    }
                }

                return myDevices;

            }

            return myDevices;
        }
        private void FillPhysicalTherapyReferral()
        {
           
            Query q = new Query(PHYSIOTHERAPY_OCCUPIED_PLACE._Entity);
            Criteria c = new Criteria();
            c.Add(new Criterion(PHYSIOTHERAPY_OCCUPIED_PLACE.siaRecordDate, new ConstOperand(CurrentDateTime.Date)));
            // Restricts places to the current date and to the cached device IDs; calling
            // GetPrgDevices here also fills myDevicesObjects before it is read below.
            c.Add(new Criterion(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sipPrgDevice, PRG_DEVICE.siaPrgDeviceID), new ConstOperand(GetPrgDevices().ToArray()), CriterionOperator.In));
            q.Condition = c;
            q.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sichStatus));
            q.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sipPrgDevice, PRG_DEVICE.siaName));
            // Status, device name and the referral reached through the prescribed procedure are
            // the only values read later in this class.
            q.ReturnAttributes.Add(new Path(PHYSIOTHERAPY_OCCUPIED_PLACE.sipPhysiotherapyPrescribedProcedures, PHYSIOTHERAPY_PRESCRIBED_PROCEDURE.sipPhysicalTherapyReferral));

            QueryResult qr = q.Run();
            // With no places at all, no rows are added, not even zero rows for the cached devices.
            if (qr.Count > 0)
            {
                Dictionary<PRG_DEVICE, List<PHYSIOTHERAPY_OCCUPIED_PLACE>> dict =
                    new Dictionary<PRG_DEVICE, List<PHYSIOTHERAPY_OCCUPIED_PLACE>>();

                // Seeding every cached device gives devices with no places that day a row showing
                // zeros.
                foreach (var item in myDevicesObjects)
                {
                    dict.Add((PRG_DEVICE)item, new List<PHYSIOTHERAPY_OCCUPIED_PLACE>());
                }

                foreach (PHYSIOTHERAPY_OCCUPIED_PLACE item in qr)
                {
                    List<PHYSIOTHERAPY_OCCUPIED_PLACE> innerList;

                    // A place joins a seeded group only if its PrgDevice is equal to that key
                    // under PRG_DEVICE's equality; otherwise the else branch adds a new key for
                    // it.
                    if (dict.TryGetValue((PRG_DEVICE)item.PrgDevice, out innerList))
                    {
                        innerList.Add(item);
                    }
                    else
                    {
                        innerList = new List<PHYSIOTHERAPY_OCCUPIED_PLACE>() { item };
                        dict.Add((PRG_DEVICE)item.PrgDevice, innerList);
                    }
                }
                foreach (var item in dict)
                {
                    ListViewItem lvi = new ListViewItem(item.Key.Name.Value);
                    // The tag holds the whole device-to-places pair, not a single place.
                    lvi.Tag = item;

                    int count = 0;
                    int confirmed = 0;
                    int cancelled = 0;
                    // Status 1 counts toward the third column and status 2 toward the fourth; any
                    // other status counts only in the total. For example, statuses 1, 2, 2, 0 give
                    // 4, 1 and 2.
                    foreach (var innerItem in item.Value)
                    {
                        count++;
                        if (innerItem.Status.Value == 2)
                        {
                            cancelled++;
                        }else if (innerItem.Status.Value == 1)
                        {
                            confirmed++;
                        }
                    }
                    lvi.SubItems.Add(count.ToString());
                    lvi.SubItems.Add(confirmed.ToString());
                    lvi.SubItems.Add(cancelled.ToString());

                    NetGrid.AddRowNetGrid(lvi, null);
                }
            }
        }
        #endregion
        #region Events
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection that is not a PHYSIOTHERAPY_OCCUPIED_PLACE leaves SelectedObject null.
            // With no selection at all, the grid's return value is kept as is.
            SelectedObject = NetGrid.GetSelectedObject();//выбрали PHYSIOTHERAPY_OCCUPIED_PLACE
            if (SelectedObject != null)
            {
                PHYSIOTHERAPY_OCCUPIED_PLACE queue = SelectedObject as PHYSIOTHERAPY_OCCUPIED_PLACE;//если это PHYSIOTHERAPY_OCCUPIED_PLACE
                if (queue != null)
                {
                    SelectedObject = queue;

                    this.ARMMainForm.SetInfoPanel(queue.PhysiotherapyPrescribedProcedures.PhysicalTherapyReferral);//информация о пациенте
                }
                else
                    SelectedObject = null;
            }
            // false skips GetData, so only action states and the search target are refreshed, not
            // the rows.
            RefreshPattern(false);
        }

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
        }
        #endregion
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion Методы

        /// <summary>
        /// Search bar docked at the top, the list view below it anchored on all sides, with four
        /// columns for device, booked today, status 1 and status 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 0);
            this.searchControl1.Margin = new System.Windows.Forms.Padding(4);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(1475, 27);
            this.searchControl1.TabIndex = 0;
            // 
            // scallableListView1
            // 
            this.scallableListView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scallableListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scallableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new System.Drawing.Point(0, 27);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new System.Drawing.Size(1472, 445);
            this.scallableListView1.TabIndex = 1;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Аппарат";
            this.columnHeader11.Width = 196;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Записано на сегодня";
            this.columnHeader12.Width = 248;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Прошло на текущее время";
            this.columnHeader13.Width = 239;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Отменено";
            this.columnHeader14.Width = 233;
            // 
            // PhysicalTherapyDevicesPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.scallableListView1);
            this.Controls.Add(this.searchControl1);
            this.Name = "PhysicalTherapyDevicesPattern";
            this.Size = new System.Drawing.Size(1475, 472);
            this.ResumeLayout(false);

        }
    }
}
