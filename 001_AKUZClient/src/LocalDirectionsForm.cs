/*
 * Shows, for a chosen organization (LpuCode), branch, month and year, the LOCAL_REMOTE_DIRECTION
 * records that the "GetLocalDirections" process returns for the bound LOCAL_DIRECTIONS object, and
 * deletes one through the "DeleteLocalDirection" process with a reason. The filter controls write
 * their values into that bound object. Choosing an organization fills its code and name and
 * rebuilds the branch combo from the "RemoteLpus" list. Branch, month and year changes then store
 * their values and trigger a refresh, which ends in FetchNeededData. Before deleting, the form
 * looks up an ambulance record linked to the direction and asks for extra confirmation naming its
 * post.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

using VCLib.Common;
using VCLib.SDProcessing;

using AKUZ.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Направления в другие МО
	/// </summary>
	public class LocalDirectionsForm : AKUZDataForm
	{
		/// <summary>
		/// Filled in the constructor from the "RemoteLpus" entry; it stays null when TryGetList
		/// finds nothing, and RefreshBranchComboBox checks for that.
		/// </summary>
		private VCLib.SDProcessing.DataObjectList lpuList;
		
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripTextBox LpuMainStripTextBox;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripComboBox BranchStripComboBox;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton SelectBranchToolStripButton;
		private VCLibListView DirectionsListView;
		private System.Windows.Forms.LinkLabel DelLinkLabel;
		private System.Windows.Forms.ComboBox MonthComboBox;
		private System.Windows.Forms.ComboBox YearComboBox;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		
		/// <summary>
		/// Объект направлений
		/// </summary>
		private LOCAL_DIRECTIONS LocalDirections
		{
			// A direct cast of the base form's object, so it gives null while nothing is bound,
			// and the event handlers test for that.
			get{return (LOCAL_DIRECTIONS)DataObjectAtPath;}
		}
		
		public LocalDirectionsForm() : base()
		{
			InitializeComponent();
			
			RegistryClientModule.LpuList.TryGetList("RemoteLpus", out this.lpuList);
		}
		
		/// <summary>
		/// Занимается инициализацией отображаемых на форме данных.
		/// </summary>
		protected override void CustomInitControls()
		{
			//-- Справочник направлений
			this.DirectionsListView.SetDataPath(new Path(LOCAL_DIRECTIONS.sicLocalRemoteDirections));
			// The eight paths match, in order, the eight column headers added in
			// InitializeComponent (number through SNILS); adding or removing a path needs the
			// matching column change.
			this.DirectionsListView.Attributes = 
				new PathsList(
						new Path(LOCAL_REMOTE_DIRECTION.siaNumber),
						new Path(LOCAL_REMOTE_DIRECTION.siaDate),
						new Path(LOCAL_REMOTE_DIRECTION.siaFIO),
						new Path(LOCAL_REMOTE_DIRECTION.siaBirthday),
						new Path(LOCAL_REMOTE_DIRECTION.siaSex),
						new Path(LOCAL_REMOTE_DIRECTION.siaDocument),
						new Path(LOCAL_REMOTE_DIRECTION.siaPolicy),
						new Path(LOCAL_REMOTE_DIRECTION.siaSnils)
									);
			DirectionsListView.SetDelButton(DelLinkLabel);
			DirectionsListView.FormContext = "registry";
			
			this.Connect(DirectionsListView);
			DirectionsListView.DeleteWithoutConfirming = false;
			DirectionsListView.SmallImageList = null;
			DirectionsListView.ListViewItemSorter = new ListViewSorter(DirectionsListView, 2, false);
		}
		
		/// <summary>
		/// Команды формы.
		/// </summary>
		public override CommandCollection FormCommands
		{
			get
			{
				// A new empty collection on every call, so the form offers no commands of its own.
				CommandCollection cmd = new CommandCollection();
				return cmd;
			}
		}
		
		/// <summary>
		/// Обновляет данные на форме.
		/// </summary>
		public override void RefreshData()
		{
			// The combos are filled only on the first refresh, so later refreshes keep the user's
			// year and month.
			if(YearComboBox.Items.Count == 0)
			{
				//-- Диапазон лет для отображаемых записей
				for(int i = LocalConfiguration.GetDateTime().Year - 5; i <= LocalConfiguration.GetDateTime().Year; i++)
				{
					YearComboBox.Items.Add(i);
				}
				// The year list holds six entries, from five years back to the current year, and
				// the last one is selected. Setting SelectedIndex raises the SelectedIndexChanged
				// handlers, which copy the value into LocalDirections and may call DoRefresh.
				YearComboBox.SelectedIndex = YearComboBox.Items.Count - 1;
				//-- Названия месяцев
				for(int i = 1; i <= 12; i++)
				{
					// Item index i-1 holds month i; MonthComboBox_SelectedIndexChanged adds 1
					// back.
					MonthComboBox.Items.Add(System.Globalization.CultureInfo.CurrentUICulture.DateTimeFormat.GetMonthName(i));
				}
				//-- Выделяем текущий месяц
				MonthComboBox.SelectedIndex = LocalConfiguration.GetDateTime().Month - 1;
			}
			
			base.RefreshData();
		}
		
		/// <summary>
		/// Возвращает или задает заголовок формы.
		/// </summary>
		public override string Caption
		{
			get
			{
				return "Направления в другие МО";
			}
		}
		
		/// <summary>
		/// Сохранение данных на форме
		/// </summary>
		protected override void Save()
		{
		}
		
		/// <summary>
		/// Возвращает или задает значение, указывающее, нужно игнорировать сделанные изменения 
		/// и перечитать данные с источника (true) или сохранить данные (false).
		/// </summary>
		/// <param name="overwriteChanges">true, если нужно перезаписать сделанные изменения; 
		/// false, если нужно проверить наличие сделанных изменений и выдать вопрос о сохранении данных.</param>
		protected override bool FetchNeededData(bool overwriteChanges)
		{
			// The list is cleared first. With no LpuCode, or when the process reports an error,
			// the view ends up empty rather than showing stale rows. The method returns true in
			// every case.
			LocalDirections.LocalRemoteDirections.Clear();
			
			if(!LocalDirections.LpuCode.IsEmpty)
			{
				Process p =
					new Process("GetLocalDirections", LocalDirections);
				
				this.Cursor = Cursors.WaitCursor;
				ProcessOutput output;
				try
				{
					output = p.Run();
				}
				finally
				{
					// The cursor is restored in finally even if Run throws; the exception still
					// propagates.
					this.Cursor = Cursors.Default;
				}
				
				// Failure comes back as a string under "error". Otherwise output[p] is the fetched
				// object, which replaces the form's DataObject.
				if(output["error"] is string)
				{
					MessageBox.Show((string)output["error"], "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					DataObject = (BaseObject)output[p];
				}
			}
			
			return true;
		}
		
		/// <summary>
		/// Выбор ЛПУ
		/// </summary>
		private void SelectBranchToolStripButton_Click(object sender, EventArgs e)
		{
			using(ChooseLpuForm form = new ChooseLpuForm(LocalDirections.LpuCode.Value, LocalDirections.BranchCode.Value, true, true))
			{
				form.SchemaComponent = this.GetSchemaComponent();
				// Values are copied only when the dialog returns a result and RegistryData is set,
				// so cancelling leaves every filter unchanged.
				if(OpenFormProcess.Run(form, true) != null && form.RegistryData != null)
				{
					LocalDirections.LpuCode.Value = form.RegistryData.LpuCode;
					LocalDirections.LpuName.Value = form.RegistryData.LpuName;
					LpuMainStripTextBox.Text = LocalDirections.LpuName.Value;
					
					LocalDirections.BranchCode.Value = form.RegistryData.BranchCode;
					LocalDirections.BranchName.Value = form.RegistryData.BranchName;
					
					// After the combo is rebuilt, setting its SelectedIndex raises
					// BranchStripComboBox_SelectedIndexChanged, which stores the branch and
					// reloads the list. Picking an organization therefore refreshes through that
					// handler.
					RefreshBranchComboBox();
				}
			}
		}
		
		/// <summary>
		/// Обновление списка филиалов
		/// </summary>
		private void RefreshBranchComboBox()
		{
			// If lpuList is null or no entry has the current LpuCode, the combo stays empty with
			// no selection, and nothing is refreshed from here.
			BranchStripComboBox.Items.Clear();
			
			if (this.lpuList != null)
			foreach (VCLib.SDProcessing.DataObject lpu in this.lpuList)
			{
				string code = lpu.GetString("Code");
				if (LocalDirections.LpuCode.Value == code)
				{
					// Index 0 is the "all branches" item with a null code. When the stored
					// BranchCode matches no branch, that item is selected, and the handler then
					// writes null into BranchCode.
					int defaultItemIndex = 0;
					
					this.BranchStripComboBox.Items.Add(new LpuBranchComboItem("Все филиалы", null));
					
					DataObjectList Branches;
					if (lpu.TryGetList("Branches", out Branches))
					{
						// Branches are sorted by Name before being added, so the combo order
						// follows names while the codes are matched separately.
						LexemList sortList = new LexemList();
						sortList.Add(new Path(new StepString("Name")));
						((ISortable)Branches).Sort(sortList);
						for (int i = 0; i < Branches.Count; i++)
						{
							VCLib.SDProcessing.DataObject branch = Branches[i];
							
							string branchCode = branch.GetString("Code");
							string branchName = branch.GetString("Name");
							
							int idx = this.BranchStripComboBox.Items.Add(new LpuBranchComboItem(branchName, branchCode));
							// If several branches share a code, the last one added is selected.
							if (LocalDirections.BranchCode.Value == branchCode)
								defaultItemIndex = idx;
						}
					}
					
					this.BranchStripComboBox.SelectedIndex = defaultItemIndex;
					// Without a branch list only "all branches" is added, and it is selected.
					break;
				}
			}
		}
		
		/// <summary>
		/// Изменение выбранного элемента ComboBox
		/// </summary>
		private void BranchStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The as-cast gives null when the selection is cleared (index -1), so clearing the
			// combo changes nothing. Choosing "all branches" stores a null BranchCode.
			LpuBranchComboItem branch = BranchStripComboBox.SelectedItem as LpuBranchComboItem;
			if (branch != null)
			{
				LocalDirections.BranchCode.Value = branch.Code;
				LocalDirections.BranchName.Value = branch.Text;
				base.DoRefresh();
			}
		}
		
		/// <summary>
		/// Overrides the ProcessCmdKey() method of the base class.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Кнопка выбора филиала
			if (keyData == Keys.F9)
			{
				// F9 acts as a click on the select button; the key still goes to the base handler,
				// whose result is returned.
				SelectBranchToolStripButton.PerformClick();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		/// <summary>
		/// Изменение месяца
		/// </summary>
		private void MonthComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(LocalDirections != null)
			{
				if(MonthComboBox.SelectedIndex == -1)
				{
					LocalDirections.Month.IsNull = true;
				}
				else
				{
					// Stored 1-based: index 0 gives 1, index 11 gives 12.
					LocalDirections.Month.Value = MonthComboBox.SelectedIndex + 1;
				}
			}
			
			// A refresh runs only when organization, month and year are all set. Until an
			// organization is chosen, month and year changes are only recorded.
			if(LocalDirections == null || LocalDirections.LpuCode.IsEmpty || LocalDirections.Month.IsNull || LocalDirections.Year.IsNull)
			{
				return;
			}
			
			DoRefresh();
		}
		
		/// <summary>
		/// Изменение года
		/// </summary>
		private void YearComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(LocalDirections != null)
			{
				if(YearComboBox.SelectedIndex == -1)
				{
					LocalDirections.Year.IsNull = true;
				}
				else
				{
					// The items are the boxed ints added in RefreshData, so the unboxing cast
					// matches.
					LocalDirections.Year.Value = (int)YearComboBox.SelectedItem;
				}
			}
			
			if(LocalDirections == null || LocalDirections.LpuCode.IsEmpty || LocalDirections.Month.IsNull || LocalDirections.Year.IsNull)
			{
				return;
			}
			
			DoRefresh();
		}
		
		/// <summary>
		/// Удаление направления
		/// </summary>
		private void DirectionsListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			// With no selection, or a selected object of another type, nothing happens.
			LOCAL_REMOTE_DIRECTION direction = DirectionsListView.SelectedObject as LOCAL_REMOTE_DIRECTION;
			if(direction != null)
			{
				#region Проверяем, не было ли создано данное направление не медсестрой
				MEDICAL_RECORD amb;
				// Two TOP 1 subqueries return the medical record ID from a route and from a
				// referral linked to this direction's ID. The referral one compares against the ID
				// as a string. Joined with In, they select AMBULANCE_RECORD rows and fetch the
				// post's display name.
				QueryValue qv_routes1 = new QueryValue();
				qv_routes1.Top = 1;
				qv_routes1.EntityName = "AKUZ.ROUTE_TO_DOCTOR_INSPECTION";
				qv_routes1.Value = new Path(MEDICAL_RECORD.siaMedicalRecordID);
				qv_routes1.Condition = new Criterion(new Path(ROUTE_TO_DOCTOR_INSPECTION.siaRemoteDirectionID), new ConstOperand(direction.LocalRemoteDirectionID.Value));
				
				QueryValue qv_refs2 = new QueryValue();
				qv_refs2.Top = 1;
				qv_refs2.EntityName = "AKUZ.REFERRAL";
				qv_refs2.Value = new Path(MEDICAL_RECORD.siaMedicalRecordID);
				qv_refs2.Condition = new Criterion(new Path(REFERRAL.siaRemoteDirectionID), new ConstOperand(direction.LocalRemoteDirectionID.Value.ToString()));
					
				Path pathM = new Path(MEDICAL_RECORD.siaMedicalRecordID);
				
				LexemList list2 = new LexemList();
				list2.Add(qv_routes1);
				list2.Add(qv_refs2);
				
				Criterion crM = new Criterion(pathM, list2, CriterionOperator.In);
				
				Query q = new Query("AKUZ.AMBULANCE_RECORD", crM);
				q.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
				QueryResult res = q.Run();
				amb = res.Count > 0 ? res[0] as AMBULANCE_RECORD : null;
				#endregion
				
				// One reason dialog serves both paths below and is disposed by the using block.
				using(DeleteReasonForm form = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteDirection))
				{
				
				if(amb != null)
				{
					// When a linked record exists, the user must answer Yes first. Because &&
					// short-circuits, the reason dialog opens only after that answer.
					if(DialogResult.Yes == MessageBox.Show(
				                                        string.Format("Данное направление было создано врачом {0}. Вы действительно хотите удалить?", 
				                                                      (res[0] as AMBULANCE_RECORD).Post.DisplayName),
				                                        "Удаление направления",
				                                        MessageBoxButtons.YesNo,
				                                        MessageBoxIcon.Question
				                                       )
					   && DialogResult.OK == form.ShowDialog())
					{
						// The entered reason goes to the process as "DeleteReason". On success,
						// the direction is removed from LocalDirections and from the event's
						// object list, and the view is redrawn.
						Process process = new Process("DeleteLocalDirection", direction);
						process.SetParameterValue("DeleteReason", form.ReasonTextBox.Text);
						var output = process.Run();
						
						if (output["error"] is string)
						{
							MessageBox.Show((string) output["error"], "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						else
						{
							MessageBox.Show("Удаление произведено успешно.", "Удаление направления", MessageBoxButtons.OK, MessageBoxIcon.Information);
							LocalDirections.LocalRemoteDirections.Remove(direction);
							e.DataObjects.Remove(direction);
							DirectionsListView.RefreshData();
						}
					}
				}
				else//Просто удаление направления
				{
					// With no linked record, confirming the reason dialog alone starts the
					// deletion.
					if( DialogResult.OK == form.ShowDialog() )
					{
						Process process = new Process("DeleteLocalDirection", direction);
						process.SetParameterValue("DeleteReason", form.ReasonTextBox.Text);
						var output = process.Run();
						
						if (output["error"] is string)
						{
							MessageBox.Show((string) output["error"], "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						else
						{
							MessageBox.Show("Удаление произведено успешно.", "Удаление направления", MessageBoxButtons.OK, MessageBoxIcon.Information);
							LocalDirections.LocalRemoteDirections.Remove(direction);
							e.DataObjects.Remove(direction);
							DirectionsListView.RefreshData();
						}
					}
				}
				}
			}
		}
		
		/// <summary>
		/// Looks up a ROUTE_TO_DOCTOR_INSPECTION by the direction's ID. On a hit it returns true,
		/// with warning text built from the first row's post name. Otherwise it returns false and
		/// text stays null.
		/// </summary>
		bool checkForRoute(LOCAL_REMOTE_DIRECTION lrd, out string text)
		{
			text = null;
			Criteria crit = new Criteria();
			crit.Add(new Criterion(new Path(ROUTE_TO_DOCTOR_INSPECTION.siaRemoteDirectionID), new ConstOperand(lrd.LocalRemoteDirectionID.Value)));
			Query q = new Query("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", crit);
			q.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
			QueryResult result = q.Run();
			if(result.Count > 0)
			{
				ROUTE_TO_DOCTOR_INSPECTION rd = result[0] as ROUTE_TO_DOCTOR_INSPECTION;
				text = string.Format("Данное направление было создано врачом {0}. Вы действительно хотите удалить?",
				                     rd.Post.DisplayName);
				return true;
			}
			return false;
		}
		
		#region Windows.Forms generated code
		/// <summary>
		/// Освобождение ресурсов
		/// </summary>
		/// <param name="disposing">true - необходимо освободить ресурсы; false - трогать ресурсы не нужно</param>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released, and only when called with disposing true; the
			// base class handles the rest.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Инициализация компонентов формы
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalDirectionsForm));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.LpuMainStripTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.BranchStripComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.SelectBranchToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.DirectionsListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
			this.MonthComboBox = new System.Windows.Forms.ComboBox();
			this.YearComboBox = new System.Windows.Forms.ComboBox();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripLabel1,
			this.LpuMainStripTextBox,
			this.toolStripSeparator1,
			this.toolStripLabel2,
			this.BranchStripComboBox,
			this.toolStripSeparator2,
			this.SelectBranchToolStripButton});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(757, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(27, 22);
			this.toolStripLabel1.Text = "МО";
			// 
			// LpuMainStripTextBox
			// 
			this.LpuMainStripTextBox.BackColor = System.Drawing.SystemColors.Info;
			this.LpuMainStripTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LpuMainStripTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.LpuMainStripTextBox.Name = "LpuMainStripTextBox";
			this.LpuMainStripTextBox.ReadOnly = true;
			this.LpuMainStripTextBox.Size = new System.Drawing.Size(260, 25);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(92, 22);
			this.toolStripLabel2.Text = "Подразделение";
			// 
			// BranchStripComboBox
			// 
			this.BranchStripComboBox.BackColor = System.Drawing.SystemColors.Info;
			this.BranchStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BranchStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BranchStripComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.BranchStripComboBox.Name = "BranchStripComboBox";
			this.BranchStripComboBox.Size = new System.Drawing.Size(220, 25);
			this.BranchStripComboBox.SelectedIndexChanged += new System.EventHandler(this.BranchStripComboBox_SelectedIndexChanged);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// SelectBranchToolStripButton
			// 
			this.SelectBranchToolStripButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.SelectBranchToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SelectBranchToolStripButton.Image")));
			this.SelectBranchToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SelectBranchToolStripButton.Name = "SelectBranchToolStripButton";
			this.SelectBranchToolStripButton.Size = new System.Drawing.Size(126, 22);
			this.SelectBranchToolStripButton.Text = "Выбрать МО (F9)";
			this.SelectBranchToolStripButton.Click += new System.EventHandler(this.SelectBranchToolStripButton_Click);
			// 
			// DirectionsListView
			// 
			this.DirectionsListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.DirectionsListView.BackColor = System.Drawing.SystemColors.Window;
			this.DirectionsListView.CanAddObjects = false;
			this.DirectionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader6,
			this.columnHeader7,
			this.columnHeader8});
			this.DirectionsListView.FocusColor = System.Drawing.SystemColors.Info;
			this.DirectionsListView.ForeColor = System.Drawing.SystemColors.WindowText;
			this.DirectionsListView.FullRowSelect = true;
			this.DirectionsListView.GridLines = true;
			this.DirectionsListView.HideSelection = false;
			this.DirectionsListView.Location = new System.Drawing.Point(0, 66);
			this.DirectionsListView.MultiSelect = false;
			this.DirectionsListView.Name = "DirectionsListView";
			this.DirectionsListView.SelectedObject = null;
			this.DirectionsListView.ShowItemToolTips = true;
			this.DirectionsListView.Size = new System.Drawing.Size(751, 349);
			this.DirectionsListView.Sorting = System.Windows.Forms.SortOrder.Descending;
			this.DirectionsListView.StyleType = null;
			this.DirectionsListView.TabIndex = 3;
			this.DirectionsListView.UseCompatibleStateImageBehavior = false;
			this.DirectionsListView.View = System.Windows.Forms.View.Details;
			this.DirectionsListView.ViewFilter = null;
			this.DirectionsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DirectionsListView_OnDel);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Tag = System.Windows.Forms.SortOrder.Descending;
			this.columnHeader1.Text = "Номер";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Дата";
			this.columnHeader2.Width = 70;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Пациент";
			this.columnHeader3.Width = 170;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Дата рождения";
			this.columnHeader4.Width = 70;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Пол";
			this.columnHeader5.Width = 50;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Документ";
			this.columnHeader6.Width = 140;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Полис";
			this.columnHeader7.Width = 160;
			// 
			// DelLinkLabel
			// 
			this.DelLinkLabel.AutoSize = true;
			this.DelLinkLabel.Location = new System.Drawing.Point(698, 50);
			this.DelLinkLabel.Name = "DelLinkLabel";
			this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelLinkLabel.TabIndex = 4;
			this.DelLinkLabel.TabStop = true;
			this.DelLinkLabel.Text = "Удалить";
			// 
			// MonthComboBox
			// 
			this.MonthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MonthComboBox.FormattingEnabled = true;
			this.MonthComboBox.Location = new System.Drawing.Point(3, 39);
			this.MonthComboBox.Name = "MonthComboBox";
			this.MonthComboBox.Size = new System.Drawing.Size(121, 21);
			this.MonthComboBox.TabIndex = 1;
			this.MonthComboBox.SelectedIndexChanged += new System.EventHandler(this.MonthComboBox_SelectedIndexChanged);
			// 
			// YearComboBox
			// 
			this.YearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.YearComboBox.FormattingEnabled = true;
			this.YearComboBox.Location = new System.Drawing.Point(130, 39);
			this.YearComboBox.Name = "YearComboBox";
			this.YearComboBox.Size = new System.Drawing.Size(87, 21);
			this.YearComboBox.TabIndex = 2;
			this.YearComboBox.SelectedIndexChanged += new System.EventHandler(this.YearComboBox_SelectedIndexChanged);
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "СНИЛС";
			// 
			// LocalDirectionsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.YearComboBox);
			this.Controls.Add(this.MonthComboBox);
			this.Controls.Add(this.DirectionsListView);
			this.Controls.Add(this.DelLinkLabel);
			this.Controls.Add(this.toolStrip1);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MinimumSize = new System.Drawing.Size(757, 418);
			this.Name = "LocalDirectionsForm";
			this.Size = new System.Drawing.Size(757, 418);
			((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
