/*
 * A WinForms data form edits one OPERATION_ROOM_LINK_DIVISION object, which links an operating
 * room to a division and holds its work days, validity dates and linked procedures.
 * CustomInitControls binds each control to an attribute path and connects it to the form.
 * GetRequiredAttributes asks for the room's other links and their divisions, and RefreshData uses
 * them once to build the division picker's filter. The add handler picks division services in a
 * modal multi-select list and merges new ones in through a clone. The delete handler removes the
 * selected row, and both handlers mark the form dirty and refresh it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Common.UI.Controls;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using System.Collections.Generic;
using PriteTra.Controls.ObjectList;
using PriteTra.Processes.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Автоформа справочника "Операционный блок"
	/// </summary>
	public class DicOperationDivisionForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private VCLibLinkBox OperBlockLinkBox;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label label1;
		private VCLibLinkBox DivisionLinkBox;
		private DbcListView2 ResearchListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private DbcBitCheckedListBox WorkDateListBox;
		private System.Windows.Forms.Label label2;
		private VCLibDateBox DateEndDateBox;
		private VCLibDateBox DateBeginDateBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private ColumnHeader columnHeader1;

		/// <summary>
		/// Конструктор. Создание экземпляра класса.
		/// </summary>
		public DicOperationDivisionForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// СВойство-проекция на тип объекта данных
		/// </summary>
		private OPERATION_ROOM_LINK_DIVISION OperationRoomDivision { get { return (OPERATION_ROOM_LINK_DIVISION)this.DataObjectAtPath; } }

		//признак того, что происходит первое обновление данных
		private bool firstRefresh = true;


		/// <summary>
		/// Реализация абстрактного метода инициализации контролов на форме
		/// Начальная инициализация элементов управления вводом/выводом данных
		/// </summary>
		protected override void CustomInitControls()
		{
			// The designer sets this box to ForceReadOnly, so the operating room is shown here but
			// cannot be changed.
			OperBlockLinkBox.SetDataPath(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom);
			this.Connect(OperBlockLinkBox);

			DivisionLinkBox.SetDataPath(OPERATION_ROOM_LINK_DIVISION.sipDivision);
			DivisionLinkBox.DisplayLexem = new Path(DIVISION.siaName);
			// This first filter only limits divisions to branches of LocalConfiguration.LpuMain,
			// and RefreshData replaces it on the first refresh.
			DivisionLinkBox.HiddenFilter = 
				new Criterion( 
					new Path( DIVISION.sipBranch, BRANCH.sipLpuMain), 
					new BaseObjectOperand(LocalConfiguration.LpuMain));
			this.Connect(DivisionLinkBox);

			WorkDateListBox.SetDataPath(OPERATION_ROOM_LINK_DIVISION.sichWorkDays);
			this.Connect(WorkDateListBox);

			ResearchListView.SetDataPath(OPERATION_ROOM_LINK_DIVISION.sicOperationDivisionLinkResearchs);
			this.Connect(ResearchListView);

			DateBeginDateBox.SetDataPath(OPERATION_ROOM_LINK_DIVISION.siaDateBegin);
			this.Connect(DateBeginDateBox);

			DateEndDateBox.SetDataPath(OPERATION_ROOM_LINK_DIVISION.siaDateEnd);
			this.Connect(DateEndDateBox);
		}

		/// <summary>
		/// Требуется затянуть отделения, уже связанные с операционной, чтобы исключить их из выбора
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			// The path runs from the room through all of its links to each link's division, so the
			// loop in RefreshData can read the divisions of sibling links.
			res.Add(new Path(OPERATION_ROOM_LINK_DIVISION.sipOperationRoom, OPERATION_ROOM.sicOperationRoomLinkDivisions, OPERATION_ROOM_LINK_DIVISION.sipDivision));
			return res;
		}

		/// <summary>
		/// Ограничение справочника отделениями учреждения, ещё не связанными с операционной
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();

			if (this.firstRefresh)
			{
				//ищем, какие еще отделения уже привязаны к этой операционной
				List<Guid> usedDivisions = new List<Guid>();

				// For example, if the room has links A (this one), B (division X) and C (division
				// Y), usedDivisions ends as [X, Y]; every sibling link must have a division with a
				// non-null ID.
				foreach (OPERATION_ROOM_LINK_DIVISION otherLink in this.OperationRoomDivision.OperationRoom.OperationRoomLinkDivisions)
				{
					// The current link is skipped so that its own division stays out of the
					// collected IDs.
					if (BaseObject.Equals( otherLink, this.OperationRoomDivision ) )
						continue;

					usedDivisions.Add( otherLink.Division.DivisionID.Value );
				}

				Criteria filter = new Criteria();

				//Ограничиваем списком отделения учреждения
				filter.Add(
					new Criterion(
					new Path(DIVISION.sipBranch, BRANCH.sipLpuMain),
					new BaseObjectOperand(LocalConfiguration.LpuMain)));


				//ставим ограничение списка привязываемых отделений, если есть существующие отделения
				if (usedDivisions.Count > 0)
				{
					// The criterion is added only when IDs were found, so no In criterion is built
					// over an empty array.
					filter.Add(new Criterion(new Path(DIVISION.siaDivisionID), new ConstOperand(usedDivisions.ToArray()), CriterionOperator.In, true));
				}


				// The whole hidden filter is replaced, which is why the branch criterion is added
				// again above.
				this.DivisionLinkBox.HiddenFilter = filter;
				
				this.firstRefresh = false;

				// The link box is refreshed so it applies the new filter at once.
				this.DivisionLinkBox.RefreshData();
			}
		}



		private void ResearchListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// Nothing happens until a division is chosen, because the services list is filtered by
			// that division's ID.
			if (this.OperationRoomDivision.Division != null)
			{
				StandardListFormParameters paralist = new StandardListFormParameters();
				paralist.Entity = "AKUZ.DIVISION_SERVICE";
				paralist.Context = "Операции отделения";

				PathsCollection col = new PathsCollection();
				// Code, name and display name are fetched for the list columns and for the
				// duplicate check below.
				col.Add(new Path(DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
				col.Add(new Path(DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
				col.Add(new Path(BaseObject.SSDisplayName));
				paralist.FetchAttributes = col;

				Criteria filter = new Criteria();
				filter.Add(
					new Criterion(
					new Path(DIVISION_SERVICE.sipDivision, DIVISION.siaDivisionID),
					new ConstOperand(this.OperationRoomDivision.Division.DivisionID.Value)));

				// The service must still be valid, meaning its end date is null or later than the
				// current date, so a service ending today is left out and one ending tomorrow is
				// kept.
				Criteria subFilter = new Criteria(ConditionType.Or);
				subFilter.Add(
					new Criterion(
					new Path(DIVISION_SERVICE.siaDateEnd),
					new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater));

				subFilter.Add(
					new Criterion(
					new Path(DIVISION_SERVICE.siaDateEnd),
					new ConstOperand(null)));

				filter.Add(subFilter);

				// The medical service must be of type AKUZ.VMP_SERVICE or AKUZ.OPERATIONS, or of a
				// type inherited from either.
				Criteria typeSubFilter = new Criteria(ConditionType.Or);
				typeSubFilter.Add(new Criterion(
					new Path(DIVISION_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID),
					new ConstOperand("AKUZ.VMP_SERVICE"), CriterionOperator.InheritedFrom));//текущий или потомки

				typeSubFilter.Add(new Criterion(
					new Path(DIVISION_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID),
					new ConstOperand("AKUZ.OPERATIONS"), CriterionOperator.InheritedFrom));//текущий или потомки
				filter.Add(typeSubFilter);
				
				paralist.HiddenFilterLexem = filter;
				paralist.MultiSelect = true;
				// Multi-select is on and the list state is not saved between openings.
				paralist.SaveListState = false;

				QueryResult res = OpenListProcess.OpenListModalMultiSelect(paralist);

				//res содержит список выбранных объектов в качестве услуг
				//необходимо проверить их на предмет существования в выбранной опер. блоке

				if (res != null && res.Count > 0)
				{
					List<string> existsCodes = new List<string>();

					// Existing procedures are read from the edited collection, so duplicates
					// are checked by service code against the current, possibly unsaved, rows.
					foreach (OPERATION_DIVISION_LINK_RESEARCH obj in this.OperationRoomDivision.OperationDivisionLinkResearchs)
					{
						existsCodes.Add(obj.DivisionService.MedicalService.Code.Value);
					}

					// New rows are added to a clone, and the clone is then merged back into the
					// edited object with Overwrite.
					OPERATION_ROOM_LINK_DIVISION roomDivisionCopy = (OPERATION_ROOM_LINK_DIVISION)this.OperationRoomDivision.Clone();

                    foreach (DIVISION_SERVICE newService in res)
                    {
                        // Selected services whose code is already linked are skipped; of several
                        // selected services with the same code only the first is added.
                        if (!existsCodes.Contains(newService.MedicalService.Code.Value))
                        {
                            existsCodes.Add(newService.MedicalService.Code.Value);
                            ((OPERATION_DIVISION_LINK_RESEARCH)roomDivisionCopy.OperationDivisionLinkResearchs.AddNewChild()).DivisionService = (DIVISION_SERVICE)newService;
                        }
                    }
                    this.OperationRoomDivision.MergeFrom(roomDivisionCopy, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
 					// The form is reloaded so the list view shows the merged rows, while the
 					// division filter stays unchanged.
 					RefreshData();
				}
			}
		}

		/// <summary>
		/// The designer turns MultiSelect off, so at most one row is selected and only the first
		/// selected row is removed.
		/// </summary>
		private void ResearchListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			if (this.ResearchListView.SelectedItems.Count > 0)
			{
				// The row's Tag is read with as, so a Tag of any other type gives null, and that
				// null is passed to Remove.
				OPERATION_DIVISION_LINK_RESEARCH selected = this.ResearchListView.SelectedItems[0].Tag as OPERATION_DIVISION_LINK_RESEARCH;
				this.OperationRoomDivision.OperationDivisionLinkResearchs.Remove(selected);
				this.SetDirty();
				this.RefreshData();
			}
		}

		#region Auto-generated code
		/// <summary>
		/// The designer container is disposed only when disposing is true, and the base class is
		/// disposed in every case.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.NameLabel = new System.Windows.Forms.Label();
			this.OperBlockLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ResearchListView = new PriteTra.UI.DbcListView2();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.WorkDateListBox = new PriteTra.UI.DbcBitCheckedListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateBeginDateBox = new PriteTra.UI.VCLibDateBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(3, 32);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(62, 13);
			this.NameLabel.TabIndex = 0;
			this.NameLabel.Text = "Отделение";
			// 
			// OperBlockLinkBox
			// 
			this.OperBlockLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.OperBlockLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OperBlockLinkBox.EnteredText = "";
			this.OperBlockLinkBox.ForceReadOnly = true;
			this.OperBlockLinkBox.Location = new System.Drawing.Point(92, 3);
			this.OperBlockLinkBox.Name = "OperBlockLinkBox";
			this.OperBlockLinkBox.Size = new System.Drawing.Size(408, 20);
			this.OperBlockLinkBox.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(81, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Операционная";
			// 
			// DivisionLinkBox
			// 
			this.DivisionLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DivisionLinkBox.EnteredText = "";
			this.DivisionLinkBox.Location = new System.Drawing.Point(92, 29);
			this.DivisionLinkBox.Name = "DivisionLinkBox";
			this.DivisionLinkBox.Size = new System.Drawing.Size(408, 20);
			this.DivisionLinkBox.TabIndex = 1;
			this.DivisionLinkBox.TabStop = false;
			// 
			// ResearchListView
			// 
			this.ResearchListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ResearchListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
			this.ResearchListView.ForceReadOnly = false;
			this.ResearchListView.FullRowSelect = true;
			this.ResearchListView.GridLines = true;
			this.ResearchListView.HideSelection = false;
			this.ResearchListView.Location = new System.Drawing.Point(6, 252);
			this.ResearchListView.MultiSelect = false;
			this.ResearchListView.Name = "ResearchListView";
			this.ResearchListView.SelectedObject = null;
			this.ResearchListView.ShowItemToolTips = true;
			this.ResearchListView.Size = new System.Drawing.Size(494, 260);
			this.ResearchListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.ResearchListView.StyleType = null;
			this.ResearchListView.TabIndex = 5;
			this.ResearchListView.UseCompatibleStateImageBehavior = false;
			this.ResearchListView.View = System.Windows.Forms.View.Details;
			this.ResearchListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ResearchListView_OnAdd);
			this.ResearchListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.ResearchListView_OnDel);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Код услуги";
			this.columnHeader6.Width = 132;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование процедуры";
			this.columnHeader1.Width = 267;
			// 
			// WorkDateListBox
			// 
			this.WorkDateListBox.FormattingEnabled = true;
			this.WorkDateListBox.ItemsList = null;
			this.WorkDateListBox.Location = new System.Drawing.Point(92, 55);
			this.WorkDateListBox.Name = "WorkDateListBox";
			this.WorkDateListBox.Size = new System.Drawing.Size(224, 139);
			this.WorkDateListBox.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 58);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(70, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Рабочие дни";
			// 
			// DateEndDateBox
			// 
			this.DateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateEndDateBox.Location = new System.Drawing.Point(92, 226);
			this.DateEndDateBox.Name = "DateEndDateBox";
			this.DateEndDateBox.Size = new System.Drawing.Size(224, 20);
			this.DateEndDateBox.TabIndex = 4;
			// 
			// DateBeginDateBox
			// 
			this.DateBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateBeginDateBox.Location = new System.Drawing.Point(92, 200);
			this.DateBeginDateBox.Name = "DateBeginDateBox";
			this.DateBeginDateBox.Size = new System.Drawing.Size(224, 20);
			this.DateBeginDateBox.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 230);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 13);
			this.label3.TabIndex = 15;
			this.label3.Text = "Дата по";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 204);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(42, 13);
			this.label4.TabIndex = 16;
			this.label4.Text = "Дата с";
			// 
			// DicOperationDivisionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DateEndDateBox);
			this.Controls.Add(this.DateBeginDateBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.WorkDateListBox);
			this.Controls.Add(this.ResearchListView);
			this.Controls.Add(this.DivisionLinkBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.OperBlockLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MinimumSize = new System.Drawing.Size(503, 515);
			this.Name = "DicOperationDivisionForm";
			this.Size = new System.Drawing.Size(503, 515);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
