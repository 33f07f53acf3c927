/*
 * Edits one DIVISION_SERVICE record. CustomInitControls binds each control to an attribute path of
 * the record. The first RefreshData sets search filters on the bed-profile and service link boxes.
 * IsValid adds a required-name check to the base validation. The room list handlers add and remove
 * OPERATION_DIVISION_LINK_RESEARCH children of the record. Both handlers mark the form dirty and
 * refresh, and that refresh reaches RefreshData after firstRefresh has been cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using AKUZ.Common;
using PriteTra.Common.UI;
using PriteTra.Common.Fields;
using PriteTra.Common;
using AKUZ;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public partial class DivisionServiceForm : AKUZDataForm
	{
		#region Поля сущности

		/// <summary>
		/// Casts DataObjectAtPath with as, so it is null when the bound object is not a
		/// DIVISION_SERVICE; every member below dereferences it without a check.
		/// </summary>
		private DIVISION_SERVICE DivisionService
		{
			get { return DataObjectAtPath as DIVISION_SERVICE; }
		}

		#endregion Поля сущности

		#region Инициализация

		public DivisionServiceForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// True until the first RefreshData has installed the HiddenFilter criteria; later
		/// refreshes, such as those after adding or removing rooms, skip rebuilding them.
		/// </summary>
		private bool firstRefresh = true;

		/// <summary>
		/// Окончательная инициализация
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each control is given its attribute path before it is passed to Connect, and every
			// pair below keeps that order.
			DivisionVCLibLinkBox.SetDataPath(DIVISION_SERVICE.sipDivision);
			Connect(DivisionVCLibLinkBox);

			MedicalServiceVCLibLinkBox.SetDataPath(DIVISION_SERVICE.sipMedicalService);
			Connect(MedicalServiceVCLibLinkBox);

            DivisionServiceNameTextBox.SetDataPath(DIVISION_SERVICE.siaDivisionServiceName);
            Connect(DivisionServiceNameTextBox);

			DurationTimeAKUZNumBox.SetDataPath(DIVISION_SERVICE.siaDurationTime);
			Connect(DurationTimeAKUZNumBox);

			PrepareDaysCountDbcComboBoxTbl.SetDataPath(DIVISION_SERVICE.sichPrepareDaysCount);
			Connect(PrepareDaysCountDbcComboBoxTbl);

			PostOperationPeriodAKUZNumBox.SetDataPath(DIVISION_SERVICE.siaPostOperationPeriod);
			Connect(PostOperationPeriodAKUZNumBox);

			CleanOperationPeriodAKUZNumBox.SetDataPath(DIVISION_SERVICE.siaCleanOperationPeriod);
			Connect(CleanOperationPeriodAKUZNumBox);

			DangerosTypeDbcComboBoxTbl.SetDataPath(DIVISION_SERVICE.sichDangerosType);
			Connect(DangerosTypeDbcComboBoxTbl);

			StructureBedVCLibLinkBox.SetDataPath(DIVISION_SERVICE.sipStructureBed);
			Connect(StructureBedVCLibLinkBox);

			DateBeginDateBox.SetDataPath(DIVISION_SERVICE.siaDateBegin);
			Connect(DateBeginDateBox);

			DateEndDateBox.SetDataPath(DIVISION_SERVICE.siaDateEnd);
			Connect(DateEndDateBox);

			// The room list is bound to the child collection, and its single column shows the
			// display name reached through each child's sipOperationRoom.
			RoomListView.SetDataPath(DIVISION_SERVICE.sicOperationDivisionLinkResearchs);
			PathsList roomAttributes = new PathsList();
			roomAttributes.Add(new Path(OPERATION_DIVISION_LINK_RESEARCH.sipOperationRoom, BaseObject.SSDisplayName));
			RoomListView.Attributes = roomAttributes;
			Connect(RoomListView);
		}

		#endregion Инициализация

		/// <summary>
		/// Обновление данных на экране
		/// </summary>
		public override void RefreshData()
		{
			// The base refresh runs first, so the filter below reads the division from the record
			// as it stands after that refresh.
			base.RefreshData();

			if (firstRefresh)
			{
				// Correlated EXISTS: a bed profile is offered only if a
				// DIVISION_LINK_STRUCTURE_BED row joins it to this record's division.
				// OwnerQueryLevel = 1 ties the inner STRUCTURE_BED id to the outer query's row.
				// DivisionService.Division.DivisionID.Value is read directly, so the division must
				// already be set.
				CriterionExists crExists = new CriterionExists()
				{
					EntityName = DIVISION_LINK_STRUCTURE_BED._Entity,
					Condition = new Criteria()
					{
						new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.siaDivisionID), new ConstOperand(DivisionService.Division.DivisionID.Value)),
						new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID), new Path((Step)(STRUCTURE_BED.siaStructureBedID))
						{
							OwnerQueryLevel = 1
						})
					}
				};

				StructureBedVCLibLinkBox.HiddenFilter = crExists;

				// The flag is cleared before the service filter is built; the braces that follow
				// only scope the local criteria.
				firstRefresh = false;
				{
					// Outer group: the service's performer LPU is either null or
					// LocalConfiguration.LpuMain.
					Criteria cr_Where = new Criteria(
						new Criteria(ConditionType.Or,
						new Criteria(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null))),
						new Criteria(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain))))
						);

					// A service passes if it began on or before today and either has no end date
					// or ends today or later. For example, a service that began yesterday with no
					// end passes the first branch, and one that ended yesterday fails both.
					Criteria cr_Date = new Criteria(ConditionType.Or,
						new Criteria(
							new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)),
							new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual)
							),

						new Criteria(
							new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual),
							new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual)
							)
						);

					cr_Where.Add(cr_Date);

					// Object-type criteria built with InheritedFrom against DENTIST_SERVICE and
					// RESEARCH; they are added as a third group beside the LPU and date groups.
					Criteria cr = new Criteria()
					{
						new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(AKUZ.Entities.DENTIST_SERVICE.SSObjectTypeID), CriterionOperator.InheritedFrom, true),
						new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(AKUZ.Entities.RESEARCH.SSObjectTypeID), CriterionOperator.InheritedFrom, true)
					};

					cr_Where.Add(cr);

					MedicalServiceVCLibLinkBox.HiddenFilter = cr_Where;
				}
			}
		}

		#region Валидация

		/// <summary>
		/// The base validation runs first, and the name check only runs when it passed. An empty
		/// DivisionServiceName shows a message and fails validation. RoomListView_OnAdd uses this
		/// method as its gate.
		/// </summary>
		public override bool IsValid()
		{
			bool valid = base.IsValid();

			if (valid && DivisionService.DivisionServiceName.IsEmpty)
			{
				MessageBox.Show("Не указано внутреннее наименование операции");
				return false;
			}

			return valid;
		}
		#endregion

		#region Операционные

		private void RoomListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Nothing happens unless the form validates. The criteria below read DateBegin.Value
			// directly.
			if (IsValid())
			{
				// Selects this division's OPERATION_ROOM_LINK_DIVISION rows whose link, room and
				// room block periods each cover the service's period.
				Query operationRoomLinkDivQuery = new Query(AKUZ.Entities.OPERATION_ROOM_LINK_DIVISION._Entity);

				Criteria cr = new Criteria();
				operationRoomLinkDivQuery.Condition = cr;
				cr.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipDivision), new BaseObjectOperand(DivisionService.Division)));
				cr.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.siaDateBegin), new ConstOperand(DivisionService.DateBegin.Value), CriterionOperator.LessOrEqual));

				// The link either has no end date or ends on or after the service's end; when the
				// service has no end date, the service begin takes its place. For example, with
				// begin D and no end, a link ending on D still passes.
				Criteria cr1 = new Criteria(ConditionType.Or);
				cr1.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.siaDateEnd), new ConstOperand(null)));
				if (!DivisionService.DateEnd.IsNull)
					cr1.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.siaDateEnd), new ConstOperand(DivisionService.DateEnd.Value), CriterionOperator.GreaterOrEqual));
				else
					cr1.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.siaDateEnd), new ConstOperand(DivisionService.DateBegin.Value), CriterionOperator.GreaterOrEqual));
				cr.Add(cr1);

				// The same begin and end test as above, applied to the operation room's own dates.
				cr.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaDateBegin), new ConstOperand(DivisionService.DateBegin.Value), CriterionOperator.LessOrEqual));

				Criteria cr2 = new Criteria(ConditionType.Or);
				cr2.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaDateEnd), new ConstOperand(null)));
				if (!DivisionService.DateEnd.IsNull)
					cr2.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaDateEnd), new ConstOperand(DivisionService.DateEnd.Value), CriterionOperator.GreaterOrEqual));
				else
					cr2.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaDateEnd), new ConstOperand(DivisionService.DateBegin.Value), CriterionOperator.GreaterOrEqual));
				cr.Add(cr2);

				// The same test again, applied to the dates of the room's operation block.
				cr.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sipOperationBlock, OPERATION_BLOCK.siaDateBegin), new ConstOperand(DivisionService.DateBegin.Value), CriterionOperator.LessOrEqual));
				Criteria cr3 = new Criteria(ConditionType.Or);
				cr3.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sipOperationBlock, OPERATION_BLOCK.siaDateEnd), new ConstOperand(null)));
				if (!DivisionService.DateEnd.IsNull)
					cr3.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sipOperationBlock, OPERATION_BLOCK.siaDateEnd), new ConstOperand(DivisionService.DateEnd.Value), CriterionOperator.GreaterOrEqual));
				else
					cr3.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sipOperationBlock, OPERATION_BLOCK.siaDateEnd), new ConstOperand(DivisionService.DateBegin.Value), CriterionOperator.GreaterOrEqual));
				cr.Add(cr3);

				// Room number, annotation and division names are requested with each link row.
				operationRoomLinkDivQuery.ReturnAttributes.Add(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaRoomNumber));
				operationRoomLinkDivQuery.ReturnAttributes.Add(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.siaAnnotation));
				operationRoomLinkDivQuery.ReturnAttributes.Add(new Path(OPERATION_ROOM_LINK_DIVISION.sipDivision, BaseObject.SSDisplayName));
				operationRoomLinkDivQuery.ReturnAttributes.Add(new Path(OPERATION_ROOM_LINK_DIVISION.sipDivision, DIVISION.siaName));
				QueryResult operationRoomLinkDivisions = operationRoomLinkDivQuery.Run();

				// With no matching rows the user gets a message and the dialog is not opened; the
				// form is not marked dirty.
				if (operationRoomLinkDivisions.Count == 0)
				{
					MessageBox.Show("Нет доступных операционных");
					return;
				}

				// Several link rows can point to the same room, so the Contains check keeps each
				// room id once.
				List<Guid> hideOperRooms = new List<Guid>();

				foreach (OPERATION_ROOM_LINK_DIVISION operationRoomLinkDiv in operationRoomLinkDivisions)
				{
					if (!hideOperRooms.Contains(operationRoomLinkDiv.OperationRoom.OperationRoomID.Value))
						hideOperRooms.Add(operationRoomLinkDiv.OperationRoom.OperationRoomID.Value);
				}

				StandardListFormParameters formPar = new StandardListFormParameters();
				formPar.Entity = OPERATION_ROOM._Entity;
				formPar.Context = "Назначение операционной";
				formPar.FetchAttributes = new PathsCollection();
				formPar.FetchAttributes.Add(BaseObject.SSDisplayName);
				// The collected room ids go in as a NotIn hidden filter, so the modal list leaves
				// those rooms out; several rooms can be picked and the list state is not saved.
				formPar.HiddenFilterLexem = new Criterion(OPERATION_ROOM.siaOperationRoomID, new ConstOperand(hideOperRooms.ToArray()), CriterionOperator.NotIn);
				formPar.MultiSelect = true;
				formPar.SaveListState = false;
				QueryResult result = OpenListProcess.OpenListModalMultiSelect(formPar);

				// Ids of rooms already linked through existing children; picked rooms found here
				// are skipped, so the same room is not linked twice.
				List<Guid> dupObjList = new List<Guid>();
				foreach (OPERATION_DIVISION_LINK_RESEARCH resp in DivisionService.OperationDivisionLinkResearchs)
				{
					dupObjList.Add(resp.OperationRoomLinkDivision.OperationRoom.OperationRoomID.Value);
				}

				foreach (OPERATION_ROOM operationRoom in result)
				{
					if (!dupObjList.Contains(operationRoom.OperationRoomID.Value))
					{
						// A new child is created in the service's collection and pointed back at
						// the service. The inner loop then assigns the queried link row for the
						// same room, and the last match wins if several share it.
						OPERATION_DIVISION_LINK_RESEARCH operationDivisionLinkResearch = (OPERATION_DIVISION_LINK_RESEARCH)DivisionService.OperationDivisionLinkResearchs.AddNewChild();
						operationDivisionLinkResearch.DivisionService = DivisionService;

						foreach (OPERATION_ROOM_LINK_DIVISION operationRoomLinkDiv in operationRoomLinkDivisions)
						{
							if (operationRoom.OperationRoomID.Value.Equals(operationRoomLinkDiv.OperationRoom.OperationRoomID.Value))
								operationDivisionLinkResearch.OperationRoomLinkDivision = operationRoomLinkDiv;
						}
					}
				}
				// Marking dirty and refreshing redraws the room list; firstRefresh is already
				// false, so the filters are left as they are.
				SetDirty();
				RefreshData();
			}
		}

		private void RoomListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			// The event is marked handled before the selection check, so when the selection count
			// is not one, nothing is removed.
			e.Handled = true;
			if (RoomListView.SelectedItems.Count == 1)
			{
				// The selected item's Tag is taken as the child. It is removed from the service's
				// collection and from its link row's underlying list, so it leaves both parent
				// collections.
				OPERATION_DIVISION_LINK_RESEARCH operationDivisionLinkResearch = RoomListView.SelectedItems[0].Tag as OPERATION_DIVISION_LINK_RESEARCH;
				DivisionService.OperationDivisionLinkResearchs.Remove(operationDivisionLinkResearch);
				operationDivisionLinkResearch.OperationRoomLinkDivision.OperationDivisionLinkResearchs.GetRealList().Remove(operationDivisionLinkResearch);
				SetDirty();
				RefreshData();
			}
		}

		#endregion
	}
}
