/*
 * Edits a queue-group monitor record in a data form. InitializeComponent builds the layout, and
 * the overridden CustomInitControls then gives each text box and the links list an attribute path
 * and registers each one with Connect. The list shows one row per link with its order, visit-place
 * code and description. It is sorted on the order attribute and gets its add and delete actions
 * from the two link labels. Dispose releases the designer container before the base form.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Utils;
using AKUZ.Entities;
using PriteTra.UI.Common;
using PriteTra.Common;
using System.Collections.Generic;
using PriteTra.Data;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма общего монитора в виде панели
	/// </summary>
	public class TalrafenQueueGroupMonitorForm : AKUZDataForm
	{
		#region Designer generated code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox PanelLinksGroupBox;
		/// <summary>
		/// Панель привязок к кабинетам
		/// </summary>
		private PriteTra.UI.VCLibListView IndicatorPanelLinksAkuzListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		/// <summary>
		/// Удалить привязку
		/// </summary>
		private System.Windows.Forms.LinkLabel DelLinkLabel;
		/// <summary>
		/// Добавить привязку
		/// </summary>
		private System.Windows.Forms.LinkLabel AddLinkLabel;
		private System.Windows.Forms.Label ServiceAddressLabel;
		private PriteTra.UI.DbcTextBox RabbitQueueDbcTextBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox CodeDbcTextBox;
		private System.Windows.Forms.Label NameLabel;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		#endregion

		/// <summary>
		/// Структура открытого в форме объекта данных.
		/// </summary>
		private VITAQUEUE_GROUP_MONITOR TalrafenQueueGroupMonitor
		{
			get
			{
				// This is an explicit cast, so a data object of another type throws
				// InvalidCastException, while null passes through as null.
				return (VITAQUEUE_GROUP_MONITOR)DataObjectAtPath;
			}
		}

		/// <summary>
		/// Конструктор формы.
		/// </summary>
		public TalrafenQueueGroupMonitorForm()
		{
			// CustomInitControls uses the controls created here, so they must exist before paths
			// are set on them.
			InitializeComponent();
		}

		/// <summary>
		/// Инициализировать элементы управления.
		/// Переопределение функции дает возможность добавить дополнительные установки
		/// при инициализации элементов управления на форме.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Очередь rabbit.
			RabbitQueueDbcTextBox.SetDataPath(VITAQUEUE_GROUP_MONITOR.siaRabbitQueue);
			Connect(RabbitQueueDbcTextBox);

			CodeDbcTextBox.SetDataPath(INDICATOR_PANEL.siaPanelAddress);
			Connect(CodeDbcTextBox);

			NameDbcTextBox.SetDataPath(VITAQUEUE_GROUP_MONITOR.siaName);
			Connect(NameDbcTextBox);


			// Привязки на кабинетах.
			IndicatorPanelLinksAkuzListView.SetDataPath(
				new Path(GROUP_PANEL.sicIndicatorPanelLinks));
			// The three paths line up in order with the three column headers №, Код and Место
			// приема; the last two reach the visit place through the sipVisitPlace link.
			IndicatorPanelLinksAkuzListView.Attributes = new PathsList(new Path[]
			{
				new Path(INDICATOR_PANEL_LINK.siaPanelOrder),
				new Path(INDICATOR_PANEL_LINK.sipVisitPlace, VISIT_PLACE.siaCode),
				new Path(INDICATOR_PANEL_LINK.sipVisitPlace, VISIT_PLACE.siaPlaceDescription)
			});

			// Также добавляем кнопки.
			IndicatorPanelLinksAkuzListView.SetAddButton(AddLinkLabel);
			IndicatorPanelLinksAkuzListView.SetDelButton(DelLinkLabel);

			// Устанавливаем сортировку по номеру панели.
			IndicatorPanelLinksAkuzListView.ListViewItemSorter =
				new VCLibListViewComparer(
				new OrderBy(new Path(INDICATOR_PANEL_LINK.siaPanelOrder), false));
			// The list is registered only after its path, columns, buttons and sorter are all set.
			Connect(IndicatorPanelLinksAkuzListView);

			// With false, deleting a link from the list is not done silently.
			IndicatorPanelLinksAkuzListView.DeleteWithoutConfirming = false;
			// No image list is given for the rows.
			IndicatorPanelLinksAkuzListView.SmallImageList = null;
			// Пиктограммы для типов отображаемых элементов.
			IndicatorPanelLinksAkuzListView.FormContext = "indicator_panel";

		}

		/// <summary>
		/// The container is disposed only when disposing is true and it exists, and the base form
		/// is always disposed afterwards.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код разработчика
		/// <summary>
		/// The links group box is anchored on all four sides, so the list grows with the form,
		/// while the name, code and queue fields keep the top rows; the minimum and initial sizes
		/// are both 401 by 285.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalrafenQueueGroupMonitorForm));
			this.PanelLinksGroupBox = new System.Windows.Forms.GroupBox();
			this.IndicatorPanelLinksAkuzListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ServiceAddressLabel = new System.Windows.Forms.Label();
			this.RabbitQueueDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NameLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.PanelLinksGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelLinksGroupBox
			// 
			this.PanelLinksGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.PanelLinksGroupBox.Controls.Add(this.IndicatorPanelLinksAkuzListView);
			this.PanelLinksGroupBox.Controls.Add(this.DelLinkLabel);
			this.PanelLinksGroupBox.Controls.Add(this.AddLinkLabel);
			this.PanelLinksGroupBox.Location = new System.Drawing.Point(3, 55);
			this.PanelLinksGroupBox.Name = "PanelLinksGroupBox";
			this.PanelLinksGroupBox.Size = new System.Drawing.Size(395, 224);
			this.PanelLinksGroupBox.TabIndex = 7;
			this.PanelLinksGroupBox.TabStop = false;
			this.PanelLinksGroupBox.Text = "Обслуживаемые кабинеты";
			// 
			// IndicatorPanelLinksAkuzListView
			// 
			this.IndicatorPanelLinksAkuzListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.IndicatorPanelLinksAkuzListView.BackColor = System.Drawing.SystemColors.Window;
			this.IndicatorPanelLinksAkuzListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
			this.IndicatorPanelLinksAkuzListView.FocusColor = System.Drawing.SystemColors.Window;
			this.IndicatorPanelLinksAkuzListView.ForeColor = System.Drawing.SystemColors.WindowText;
			this.IndicatorPanelLinksAkuzListView.FullRowSelect = true;
			this.IndicatorPanelLinksAkuzListView.GridLines = true;
			this.IndicatorPanelLinksAkuzListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.IndicatorPanelLinksAkuzListView.HideSelection = false;
			this.IndicatorPanelLinksAkuzListView.Location = new System.Drawing.Point(6, 30);
			this.IndicatorPanelLinksAkuzListView.MultiSelect = false;
			this.IndicatorPanelLinksAkuzListView.Name = "IndicatorPanelLinksAkuzListView";
			this.IndicatorPanelLinksAkuzListView.SelectedObject = null;
			this.IndicatorPanelLinksAkuzListView.ShowItemToolTips = true;
			this.IndicatorPanelLinksAkuzListView.Size = new System.Drawing.Size(383, 188);
			this.IndicatorPanelLinksAkuzListView.StyleType = null;
			this.IndicatorPanelLinksAkuzListView.TabIndex = 2;
			this.IndicatorPanelLinksAkuzListView.UseCompatibleStateImageBehavior = false;
			this.IndicatorPanelLinksAkuzListView.View = System.Windows.Forms.View.Details;
			this.IndicatorPanelLinksAkuzListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "№";
			this.columnHeader1.Width = 40;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Код";
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Место приема";
			this.columnHeader3.Width = 220;
			// 
			// DelLinkLabel
			// 
			this.DelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelLinkLabel.AutoSize = true;
			this.DelLinkLabel.Location = new System.Drawing.Point(339, 13);
			this.DelLinkLabel.Name = "DelLinkLabel";
			this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelLinkLabel.TabIndex = 1;
			this.DelLinkLabel.TabStop = true;
			this.DelLinkLabel.Text = "Удалить";
			// 
			// AddLinkLabel
			// 
			this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddLinkLabel.AutoSize = true;
			this.AddLinkLabel.Location = new System.Drawing.Point(276, 13);
			this.AddLinkLabel.Name = "AddLinkLabel";
			this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddLinkLabel.TabIndex = 0;
			this.AddLinkLabel.TabStop = true;
			this.AddLinkLabel.Text = "Добавить";
			// 
			// ServiceAddressLabel
			// 
			this.ServiceAddressLabel.AutoSize = true;
			this.ServiceAddressLabel.Location = new System.Drawing.Point(6, 32);
			this.ServiceAddressLabel.Name = "ServiceAddressLabel";
			this.ServiceAddressLabel.Size = new System.Drawing.Size(82, 13);
			this.ServiceAddressLabel.TabIndex = 8;
			this.ServiceAddressLabel.Text = "Очередь rabbit:";
			// 
			// RabbitQueueDbcTextBox
			// 
			this.RabbitQueueDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.RabbitQueueDbcTextBox.Location = new System.Drawing.Point(95, 29);
			this.RabbitQueueDbcTextBox.Name = "RabbitQueueDbcTextBox";
			this.RabbitQueueDbcTextBox.Size = new System.Drawing.Size(297, 20);
			this.RabbitQueueDbcTextBox.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(310, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(26, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Код";
			// 
			// CodeDbcTextBox
			// 
			this.CodeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.CodeDbcTextBox.Location = new System.Drawing.Point(342, 3);
			this.CodeDbcTextBox.Name = "CodeDbcTextBox";
			this.CodeDbcTextBox.Size = new System.Drawing.Size(50, 20);
			this.CodeDbcTextBox.TabIndex = 9;
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(6, 6);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(83, 13);
			this.NameLabel.TabIndex = 12;
			this.NameLabel.Text = "Наименование";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.NameDbcTextBox.Location = new System.Drawing.Point(95, 3);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(209, 20);
			this.NameDbcTextBox.TabIndex = 11;
			// 
			// TalrafenQueueGroupMonitorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CodeDbcTextBox);
			this.Controls.Add(this.PanelLinksGroupBox);
			this.Controls.Add(this.ServiceAddressLabel);
			this.Controls.Add(this.RabbitQueueDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MinimumSize = new System.Drawing.Size(401, 285);
			this.Name = "TalrafenQueueGroupMonitorForm";
			this.Size = new System.Drawing.Size(401, 285);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.PanelLinksGroupBox.ResumeLayout(false);
			this.PanelLinksGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
