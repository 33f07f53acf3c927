/*
 * Binds the division movement card's edit controls to data paths, then on each refresh sets what
 * is visible, enabled and offered from the card's current data. CustomInitControls gives every
 * control a data path, and list views also get columns, a filter and a sort, before each is handed
 * to Connect. Some branches depend on whether HospitalARMSClientModule is loaded. OnLoad locks the
 * bed picker when the card has no source division. RefreshData runs a one-time block guarded by
 * firstRefresh, then on every call sets enabled states from the movement types and calls
 * base.RefreshData. After that it prunes the movement-type combo items and keeps label2's
 * visibility paired with the out-type combo's width.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Services;
using PriteTra.Services.Ambulance;
using PriteTra.Services.AKUZ;
using PriteTra.Services.Stock;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using VCLib.Entities;
using VCLib.Client;
using AKUZ.Common;
using STOR.Client;
using PriteTra.Common.Skins;
using PriteTra.Entities;
using Recipe.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Окно редактирования карточки движения в отделении
	/// </summary>
	public partial class MovementsDivisionCardForm : AKUZDataForm
	{
        #region Вспомогательные методы

        /// <summary>
        /// Every control is bound the same way: SetDataPath tells it which attribute of the edited
        /// object it shows, and Connect registers it with the form. A control bound but not
        /// connected would not take part in the form's data handling.
        /// </summary>
        protected override void CustomInitControls()
        {
			ChamberNumberTextBox.SetDataPath(MOVEMENTS_DIVISION_CARD.siaChamber.GetStep());
			Connect(ChamberNumberTextBox);
            DateInVCLibDateBox.SetDataPath(MEDICAL_EPISODE.siaDateIn.GetStep());
            Connect(DateInVCLibDateBox);
            DateOutVCLibDateBox.SetDataPath(MEDICAL_EPISODE.siaDateOut.GetStep());
            Connect(DateOutVCLibDateBox);
			MovementTypeInDbcComboBoxTbl.SetDataPath(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn.GetStep());
            Connect(MovementTypeInDbcComboBoxTbl);
            MovementTypeOutDbcComboBoxTbl.SetDataPath(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut.GetStep());
            Connect(MovementTypeOutDbcComboBoxTbl);
            StructureBedVCLibLinkBox.SetDataPath(MOVEMENTS_DIVISION_CARD.sipStructureBed.GetStep());
            Connect(StructureBedVCLibLinkBox);
            AutoMovmentResultCheckBox.SetDataPath(MOVEMENTS_DIVISION_CARD.siaNeedAutoCreateResult.GetStep());
            Connect(AutoMovmentResultCheckBox);
            InArchiveDbcCheckBox.SetDataPath(MOVEMENTS_DIVISION_CARD.siaInArchive.GetStep());
            Connect(InArchiveDbcCheckBox);

            // The source and target division pickers search divisions by code or name and fetch
            // only the display name for the chosen object.
            DivisionToLinkBox.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.sipDivisionTo.GetStep()));
            DivisionToLinkBox.SetSearchPath(new Path(DIVISION.siaCode.GetStep()),new Path(DIVISION.siaName.GetStep()));
            DivisionToLinkBox.FetchAttributes = new PathsCollection(
                    new Path(BaseObject.SSDisplayName.GetStep()));
            Connect(DivisionToLinkBox);

            DivisionFromLinkBox.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.sipDivisionFrom.GetStep()));
            DivisionFromLinkBox.SetSearchPath(new Path(DIVISION.siaCode.GetStep()), new Path(DIVISION.siaName.GetStep()));
            DivisionFromLinkBox.FetchAttributes = new PathsCollection(
                    new Path(BaseObject.SSDisplayName.GetStep()));
            Connect(DivisionFromLinkBox);

            // Only reanimation cards whose back-reference points at this card are listed, so
            // entries of other cards in the same collection path are filtered out. They are sorted
            // by their date in.
            ReanimationListView.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards.GetStep()));
            PathsList reanimationAttributes = new PathsList();
            reanimationAttributes.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision.GetStep(),DIVISION.siaName.GetStep()));
            reanimationAttributes.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn.GetStep()));
            reanimationAttributes.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut.GetStep()));
            reanimationAttributes.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sichMovementTypeOut.GetStep()));
            ReanimationListView.Attributes = reanimationAttributes;
            Criteria reanimationFilter = new Criteria();
            reanimationFilter.Add(new Criterion(
                   new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipMovementsDivisionCard.GetStep()),
                   new BaseObjectOperand(MovementsDivisionCard)));
            ReanimationListView.ViewFilter = reanimationFilter;
            ReanimationListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn.GetStep()), false));
            Connect(ReanimationListView);

            // Temperature rows are reached through the card's movement rather than the card
            // itself. They are ordered first by posting date, then by examination time, with
            // different direction flags for the two keys.
            TempListView.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.sipMovement.GetStep(),
                            MOVEMENT.sicTemperatureListNews.GetStep()));
            PathsList TempList = new PathsList();
            TempList.Add(new Path(TEMPERATURE_LIST_NEW.siaPostingDate.GetStep()));
            TempList.Add(new Path(TEMPERATURE_LIST_NEW.siaTemperature.GetStep()));
            TempList.Add(new Path(TEMPERATURE_LIST_NEW.siaPulse.GetStep()));
            TempList.Add(new Path(TEMPERATURE_LIST_NEW.sichDayPeriod.GetStep()));
            TempListView.Attributes = TempList;
            TempListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(TEMPERATURE_LIST_NEW.siaPostingDate.GetStep()), true)
                    .Add(TEMPERATURE_LIST_NEW.siaExaminationTime, false));
            Connect(TempListView);

            // The same local PathsList variable is reused for several views. A fresh instance is
            // created before each assignment, so views do not share one attributes list.
            NewbornListView.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.sicNewbornCares.GetStep()));
            TempList = new PathsList();
            TempList.Add(new Path(NEWBORN_CARE.siaPostingDate.GetStep()));
            TempList.Add(new Path(NEWBORN_CARE.sichInspection.GetStep()));
            NewbornListView.Attributes = TempList;
            NewbornListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(NEWBORN_CARE.siaPostingDate.GetStep()), true)
                    .Add(NEWBORN_CARE.sichInspection, true));
            Connect(NewbornListView);

            PostTreatListView.SmallImageList = null;
			PostTreatListView.SetDataPath(new Path(MEDICAL_EPISODE.sicPostTreats.GetStep()));
            PostTreatListView.Attributes = new PathsList(
				new Path(POST_TREAT.sipPost.GetStep(), BaseObject.SSDisplayName.GetStep()),
				new Path(POST_TREAT.siaBeginCareDate.GetStep()),
				new Path(POST_TREAT.siaEndCareDate.GetStep()));
            PostTreatListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(POST_TREAT.siaBeginCareDate.GetStep()), false));
            // Коннекция
            Connect(PostTreatListView);

            // With HospitalARMSClientModule loaded, the box shows the movement's patient regimen,
            // disabled and without a search path. Otherwise it edits the movement's feeding table
            // and searches by number or name.
            if (HospitalARMSClientModule.IsLoaded())
            {
                EatTableLabel.Text = "Стол / Режим";
                EatTableLinkBox.Enabled = false;
                EatTableLinkBox.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.sipMovement.GetStep(), MOVEMENT.sipPatientRegimen.GetStep()));
                Connect(EatTableLinkBox);

            }
            else
            {
                EatTableLinkBox.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.sipMovement.GetStep(), MOVEMENT.sipTableOfFeed.GetStep()));
                EatTableLinkBox.SetSearchPath(new Path(TABLE_OF_FEED.siaNumber.GetStep()), new Path(TABLE_OF_FEED.siaName.GetStep()));
                EatTableLinkBox.FetchAttributes = new PathsCollection(
                    new Path(BaseObject.SSDisplayName.GetStep()));
                Connect(EatTableLinkBox);
            }

            // Outside the HospitalARMS branch, the label carries today's date from
            // LocalConfiguration, formatted as day.month.year.
            if (!HospitalARMSClientModule.IsLoaded())
                EatTableLabel.Text = string.Format("Стол питания на {0} :", LocalConfiguration.GetDateTime().Date.ToString("dd.MM.yyyy"));

			// The date and time boxes for each real date share one attribute. The time box
			// disables short-date editing so it can show the time part, and it defaults to
			// midnight of the local current date.
			RealDateInBox.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn.GetStep()));
			Connect(RealDateInBox);

            RealTimeInBox.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn.GetStep()));
            RealTimeInBox.EditTextInShortDateFromat = false;
            RealTimeInBox.DefaultDateTime = LocalConfiguration.GetDateTime().Date;

            Connect(RealTimeInBox);

			RealDateOutBox.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut.GetStep()));
			Connect(RealDateOutBox);

            RealTimeOutBox.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut.GetStep()));
            RealTimeOutBox.EditTextInShortDateFromat = false;
            RealTimeOutBox.DefaultDateTime = LocalConfiguration.GetDateTime().Date;

            Connect(RealTimeOutBox);

            toolTip1.SetToolTip(InfolabelPost, stringForToolTip);

			#region Подключение полей для вкладки маршруты
            // Route and operation lists are only bound when HospitalARMSClientModule is absent. In
            // the other case, their two tab pages are removed instead, so unbound lists are never
            // shown.
            if (!HospitalARMSClientModule.IsLoaded())
            {
                RouteToResVcLibListView.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.sipMovement.GetStep(),
                                MOVEMENT.sipEmergencyEvent.GetStep(),
                             AMBULANCE_EVENT.sicRouteToDiagnosticss.GetStep()));

                TempList = new PathsList();

                TempList.Add(new Path(PRESCRIPTION_RECORD.siaRouteDate.GetStep()));

                TempList.Add(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance.GetStep(), ENTRY_BASE.siaEntryDate.GetStep()));

                TempList.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch.GetStep(), new StepAs("AKUZ.MEDICAL_SERVICE"), BaseObject.SSDisplayName.GetStep()));

                TempList.Add(new Path(PRESCRIPTION_RECORD.sichResultExits.GetStep()));
                RouteToResVcLibListView.Attributes = TempList;

                //Filter
                Criteria routeFilter = new Criteria();
                routeFilter.Add(
                       new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement.GetStep()), new BaseObjectOperand(MovementsDivisionCard.Movement)));
                routeFilter.Add(
                             new CriterionChildExists()
                             {
                                 Condition = new Criterion(
                                     new Path(
                                         MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink.GetStep(),
                                         MEDICAL_RECORD.siaType.GetStep()),
                                     new ConstOperand(
                                         BaseObject.GetObjectDescription("AKUZ.CANCEL_DIAGNOSTICS").Index)),
                                 Path = MEDICAL_RECORD.sicRelationships.GetStep(),
                                 EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP",
                                 Not = true
                             });
                RouteToResVcLibListView.ViewFilter = routeFilter;

                RouteToResVcLibListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(PRESCRIPTION_RECORD.siaRouteDate.GetStep()), false));

                Connect(RouteToResVcLibListView);

                OperationListView.SetDataPath(new Path(MOVEMENTS_DIVISION_CARD.sipMovement.GetStep(),
                                MOVEMENT.sipEmergencyEvent.GetStep(),
                             EMERGENCY_EVENT.sicRouteToOperations.GetStep()));

                TempList = new PathsList();
                TempList.Add(new Path(ROUTE_TO_OPERATION.siaOperationPlannedDate.GetStep()));
                TempList.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService.GetStep(), MEDICAL_SERVICE.siaName.GetStep()));
                TempList.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation.GetStep(),
                                        PLANNED_OPERATION.sipDayOperationPlan.GetStep(),
                                        DAY_OPERATION_PLAN.sipDivisionDayOperationPlan.GetStep(),
                                        DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate.GetStep()));
                TempList.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation.GetStep(),
                                        PLANNED_OPERATION.siaOperationTime.GetStep()));
                OperationListView.Attributes = TempList;

                OperationListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(PRESCRIPTION_RECORD.siaRouteDate.GetStep()), false));
                Connect(OperationListView);

                toolTip1.SetToolTip(this.InfolabelPost, stringForToolTip);
            }
            else
            {
                this.tabControl1.TabPages.Remove(this.RouteTabPage);
                this.tabControl1.TabPages.Remove(this.tabPage1);
            }
			#endregion

            // Together with hiding label2, this puts the out-type combo into its wide state.
            // RefreshData only adds or subtracts 23 when label2's visibility actually flips, so
            // width and label stay paired.
            MovementTypeOutDbcComboBoxTbl.Width = MovementTypeOutDbcComboBoxTbl.Width + 23;
            this.label2.Visible = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            // With no source division, the structure bed picker is forced read-only for the
            // lifetime of the form, since nothing later in this code clears the flag.
            if(MovementsDivisionCard.DivisionFrom == null)
            {
                StructureBedVCLibLinkBox.ForceReadOnly = true;
            }
        }

        /// <summary>
        /// Обновить информацию на форме
        /// </summary>
        public override void RefreshData()
        {
            #region Первый refresh
            // The block runs once per form instance because firstRefresh is cleared at its end.
            // Later refreshes skip chamber setup, label hiding and the operation filter.
            if (firstRefresh)
            {
                // Chamber and bed combos are used only when the card's division is a beds-fund
                // division and the movement is not a CHILD_REGISTRATION. Otherwise the plain
                // chamber text box stays and the bed controls are hidden. The expression reads
                // IsBedsFund.Value directly, without an IsNull check.
                if (MovementsDivisionCard.Division.IsBedsFund.Value &&
                    !(MovementsDivisionCard.Movement is CHILD_REGISTRATION))
                {
                    ChamberNumberTextBox.Visible = false;

                    ChamberPrepare();
                    CreateChamberCollection();

                }
                else
                {
                    ChamberComboBox.Visible = false;
                    BedsComboBox.Visible = false;
                    BedsLabel.Visible = false;
                    NeedBedValidationCheckBox.Visible = false;
                }

                if(HospitalARMSClientModule.IsLoaded())
                {
                    this.StatisticLinkLabel.Visible = false;
                }

                // The calculated movement result is stored in _resultAttention before
                // CheckAutoResult runs below.
                _resultAttention = MovementsDivisionCard.GetCalcMovementResult();

                // The operation list is limited to ROUTE_TO_OPERATION objects whose routing
                // division is this card's division. This filter is set on the first refresh
                // whether or not the list was connected in CustomInitControls.
                Criteria opCrit = new Criteria();
                opCrit.Add(
                    new Criterion(
                        new Path(BaseObject.SSObjectTypeID.GetStep()), new ConstOperand("AKUZ.ROUTE_TO_OPERATION"),
                        CriterionOperator.Equal));
                opCrit.Add(
                    new Criterion(
                        new Path(
                            new StepAs("AKUZ.ROUTE_TO_OPERATION"),
                            PRESCRIPTION_RECORD.sipRoutingDivision.GetStep()),
                            new BaseObjectOperand(MovementsDivisionCard.Division)
                        )
                    );

                OperationListView.ViewFilter = opCrit;

                firstRefresh = false;

                if (!OperationBlockClientModule.IsLoaded())
                {
                    this.ReanimationTabControl.TabPages.Remove(this.DiagnosisPage);
                }
            }
            #endregion

            CheckAutoResult();
            // One of the two tabs is always removed: child registrations lose the temperature tab,
            // and other movements lose the newborn tab. This runs on every refresh, not only the
            // first.
            if (MovementsDivisionCard.Movement is CHILD_REGISTRATION)
            {
                tabControl1.TabPages.Remove(TempTabPage);
            }
            else
            {
                tabControl1.TabPages.Remove(NewbornTabPage);
            }

            // Only in the "new" context does the in-type combo become editable. The source
            // division picker is then enabled only when the in-type is set and equals 2.
            if(Context == "new")
            {
                MovementTypeInDbcComboBoxTbl.Enabled = true;
                MovementTypeInDbcComboBoxTbl.ForceReadOnly = false;

                if (!MovementsDivisionCard.MovementTypeIn.IsNull && MovementsDivisionCard.MovementTypeIn.Value == 2)
                {
                    DivisionFromLinkBox.Enabled = true;
                }
                else
                {
                    DivisionFromLinkBox.Enabled = false;
                }
            }

            // The target division picker is enabled only when the out-type is set and equals 1 or
            // 99. On each refresh it is re-evaluated from the card, so changing the out-type takes
            // effect here.
            if(!MovementsDivisionCard.MovementTypeOut.IsNull && 
                (MovementsDivisionCard.MovementTypeOut.Value == 1 || MovementsDivisionCard.MovementTypeOut.Value == 99))
            {
                DivisionToLinkBox.Enabled = true;
            }
            else
            {
                DivisionToLinkBox.Enabled = false;
            }

            base.RefreshData(); 

            // A card with an outcome record gets its real dates and out-type locked. This runs
            // after base.RefreshData, so these disabled states are the last ones set in this
            // method.
            if (this.MovementsDivisionCard.OutcomeRecord != null)
            {
                RealDateInBox.Enabled = false;
                RealTimeInBox.Enabled = false;
                RealDateOutBox.Enabled = false;
                RealTimeOutBox.Enabled = false;
                MovementTypeOutDbcComboBoxTbl.Enabled = false;
            }

            // The loop walks backwards so RemoveAt does not shift items not yet visited. For
            // example, with five items, removing index 3 leaves indexes 0 to 2 as they were. Items
            // whose Object is null are kept, and so are those with values 0, 2, 9, 10, 13 or 14.
            for (int i = MovementTypeInDbcComboBoxTbl.Items.Count - 1; i >= 0; i--)
			{
                DbcComboBoxItem item = (DbcComboBoxItem)MovementTypeInDbcComboBoxTbl.Items[i];
				
				if (item.Object != null && (int)item.Object != 0 && (int)item.Object != 2 && (int)item.Object != 9 && (int)item.Object != 10 && (int)item.Object != 13 && (int)item.Object != 14)
                {
                    MovementTypeInDbcComboBoxTbl.Items.RemoveAt(i);
                }
            }

            // For a new card, if any reanimation card still has no date out, every out-type choice
            // is cleared and the combo becomes read-only with an explanatory tooltip. The break
            // stops at the first such card.
            if (MovementsDivisionCard.IsNew)
            {
                if (MovementsDivisionCard.MovementsDivisionReanimationCards.Count > 0)
                {
                    foreach (BaseObject movementsDivisionReanimationCard in MovementsDivisionCard.MovementsDivisionReanimationCards)
                    {
                        if (((MOVEMENTS_DIVISION_REANIMATION_CARD)movementsDivisionReanimationCard).DateOut.IsNull)
                        {
                            MovementTypeOutDbcComboBoxTbl.Items.Clear();
                            this.MovementTypeOutDbcComboBoxTbl.ForceReadOnly = true;
                            toolTip1.SetToolTip(MovementTypeOutDbcComboBoxTbl, "Пациент находится в реанимации");
                            break;
                        }
                    }
                }
            }
            // When the out-type list was cleared above, this pruning is skipped. Otherwise only
            // items with a null Object or values 1, 3, 6, 7, 8, 11, 12, 15 or 99 survive, again
            // iterating backwards for safe removal.
            if (MovementTypeOutDbcComboBoxTbl.Items.Count > 0)
            {
                for (int i = MovementTypeOutDbcComboBoxTbl.Items.Count - 1; i >= 0; i--)
                {
                    DbcComboBoxItem item = (DbcComboBoxItem)MovementTypeOutDbcComboBoxTbl.Items[i];
                    if (item.Object != null && (int)item.Object != 1 && (int)item.Object != 3 && (int)item.Object != 6 &&
                        (int)item.Object != 7 && (int)item.Object != 8 && (int)item.Object != 11 && (int)item.Object != 12 &&
                        (int)item.Object != 15 && (int)item.Object != 99)
                    {
                        MovementTypeOutDbcComboBoxTbl.Items.RemoveAt(i);
                    }
                }
            }

            // label2 is shown only for out-type values 8, 11 or 12. Showing it narrows the combo
            // by 23 and enables the tooltip, and hiding it widens the combo back. The Visible
            // checks stop repeated refreshes from shrinking or growing the combo more than once.
            if (MovementsDivisionCard.MovementTypeOut.IsNull)
            {
                if (this.label2.Visible == true)
                {
                    MovementTypeOutDbcComboBoxTbl.Width = MovementTypeOutDbcComboBoxTbl.Width + 23;
                    this.label2.Visible = false;
                    this.toolTip1.Active = false;
                }
            }
            else
            {
                // The inner IsNull test repeats the outer condition, so this branch is reached
                // only with a set value. Unlike the null case, hiding the label here leaves
                // toolTip1.Active unchanged.
                if (!MovementsDivisionCard.MovementTypeOut.IsNull && MovementsDivisionCard.MovementTypeOut.Value != 8 &&
                    MovementsDivisionCard.MovementTypeOut.Value != 12 && MovementsDivisionCard.MovementTypeOut.Value != 11)
                {
                    if (this.label2.Visible == true)
                    {
                        MovementTypeOutDbcComboBoxTbl.Width = MovementTypeOutDbcComboBoxTbl.Width + 23;
                        this.label2.Visible = false;
                    }
                }
                else
                {
                    if (this.label2.Visible == false)
                    {
                        MovementTypeOutDbcComboBoxTbl.Width = MovementTypeOutDbcComboBoxTbl.Width - 23;
                        this.label2.Visible = true;
                        this.label2.BringToFront();
                        this.toolTip1.Active = true;
                    }                    
                }                
            }
            // История болезни может добавлять диагнозы благодаря этому методу
            RefreshDiagnosisBox();
            return;
        }
        #endregion
    }
}
