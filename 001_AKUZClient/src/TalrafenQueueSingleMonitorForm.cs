/*
 * Edits a single queue monitor record in a data form. InitializeComponent builds labels, text
 * boxes and a link box. CustomInitControls gives the code, name and queue fields and the
 * visit-place link their attribute paths and registers each one with Connect.
 * GetRequiredAttributes adds the branch, reached through the panel controller, to the paths the
 * base form requires.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Utils;
using AKUZ.Entities;
using PriteTra.UI.Common;
using PriteTra.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма монитора в виде панели
	/// </summary>
	public class TalrafenQueueSingleMonitorForm : AKUZDataForm
	{
		#region Designer generated code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label VisitPlaceLabel;
		private PriteTra.UI.VCLibLinkBox VisitPlaceAKUZLinkBox;
		private System.Windows.Forms.Label NameLabel;
		private PriteTra.UI.DbcTextBox dbcTextBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label ServiceAddressLabel;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private PriteTra.UI.DbcTextBox CodeDbcTextBox;
		private PriteTra.UI.DbcTextBox RabbitQueueDbcTextBox;
		#endregion
		/// <summary>
		/// Структура открытого в форме объекта данных.
		/// </summary>
		private VITAQUEUE_SINGLE_MONITOR TalrafenQueueSingleMonitor
		{
			get
			{
				// This is an explicit cast, so an object of another type throws
				// InvalidCastException.
				return (VITAQUEUE_SINGLE_MONITOR)DataObjectAtPath;
			}
		}

		/// <summary>
		/// Конструктор формы.
		/// </summary>
		public TalrafenQueueSingleMonitorForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализировать элементы управления.
		/// Переопределение функции дает возможность добавить дополнительные установки
		/// при инициализации элементов управления на форме.
		/// </summary>
		protected override void CustomInitControls()
		{
			CodeDbcTextBox.SetDataPath(INDICATOR_PANEL.siaPanelAddress);
			Connect(CodeDbcTextBox);

			NameDbcTextBox.SetDataPath(VITAQUEUE_SINGLE_MONITOR.siaName);
			Connect(NameDbcTextBox);

			RabbitQueueDbcTextBox.SetDataPath(VITAQUEUE_SINGLE_MONITOR.siaRabbitQueue);
			Connect(RabbitQueueDbcTextBox);

			// The link box holds a reference to the visit place rather than plain text.
			VisitPlaceAKUZLinkBox.SetDataPath(INDICATOR_SMALL_PANEL.sipVisitPlace);
			Connect(VisitPlaceAKUZLinkBox);

			// This uses the same context string that the group monitor form gives its links list.
			VisitPlaceAKUZLinkBox.ListContext = "indicator_panel";


		}

		/// <summary>
		/// Требуемые для работы атрибуты
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// The method starts from the base collection, appends one two-step path (controller,
			// then branch) and returns that same collection.
			PathsCollection paths = base.GetRequiredAttributes(context);
			paths.Add(new Path(
				INDICATOR_PANEL.sipIndicatorPanelController,
				INDICATOR_PANEL_CONTROLLER.sipBranch));
			return paths;
		}

		protected override void Dispose(bool disposing)
		{
			// The designer container is released only on an explicit dispose, and the base form is
			// always disposed afterwards.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код разработчика
		/// <summary>
		/// The name, queue and visit-place rows sit at y 6, 32 and 55; the minimum and initial
		/// sizes are both 370 by 151.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalrafenQueueSingleMonitorForm));
			this.VisitPlaceLabel = new System.Windows.Forms.Label();
			this.VisitPlaceAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NameLabel = new System.Windows.Forms.Label();
			this.dbcTextBox2 = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.ServiceAddressLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RabbitQueueDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// VisitPlaceLabel
			// 
			this.VisitPlaceLabel.AutoSize = true;
			this.VisitPlaceLabel.Location = new System.Drawing.Point(4, 57);
			this.VisitPlaceLabel.Name = "VisitPlaceLabel";
			this.VisitPlaceLabel.Size = new System.Drawing.Size(83, 13);
			this.VisitPlaceLabel.TabIndex = 3;
			this.VisitPlaceLabel.Text = "Место приема:";
			// 
			// VisitPlaceAKUZLinkBox
			// 
			this.VisitPlaceAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.VisitPlaceAKUZLinkBox.EnteredText = "";
			this.VisitPlaceAKUZLinkBox.Location = new System.Drawing.Point(93, 55);
			this.VisitPlaceAKUZLinkBox.Name = "VisitPlaceAKUZLinkBox";
			this.VisitPlaceAKUZLinkBox.Size = new System.Drawing.Size(274, 20);
			this.VisitPlaceAKUZLinkBox.TabIndex = 5;
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(4, 6);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(83, 13);
			this.NameLabel.TabIndex = 18;
			this.NameLabel.Text = "Наименование";
			// 
			// dbcTextBox2
			// 
			this.dbcTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dbcTextBox2.Location = new System.Drawing.Point(93, 3);
			this.dbcTextBox2.Name = "dbcTextBox2";
			this.dbcTextBox2.Size = new System.Drawing.Size(0, 20);
			this.dbcTextBox2.TabIndex = 17;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(285, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(26, 13);
			this.label1.TabIndex = 16;
			this.label1.Text = "Код";
			// 
			// ServiceAddressLabel
			// 
			this.ServiceAddressLabel.AutoSize = true;
			this.ServiceAddressLabel.Location = new System.Drawing.Point(4, 32);
			this.ServiceAddressLabel.Name = "ServiceAddressLabel";
			this.ServiceAddressLabel.Size = new System.Drawing.Size(82, 13);
			this.ServiceAddressLabel.TabIndex = 14;
			this.ServiceAddressLabel.Text = "Очередь rabbit:";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.NameDbcTextBox.Location = new System.Drawing.Point(93, 6);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(186, 20);
			this.NameDbcTextBox.TabIndex = 21;
			// 
			// CodeDbcTextBox
			// 
			this.CodeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.CodeDbcTextBox.Location = new System.Drawing.Point(317, 7);
			this.CodeDbcTextBox.Name = "CodeDbcTextBox";
			this.CodeDbcTextBox.Size = new System.Drawing.Size(50, 20);
			this.CodeDbcTextBox.TabIndex = 20;
			// 
			// RabbitQueueDbcTextBox
			// 
			this.RabbitQueueDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.RabbitQueueDbcTextBox.Location = new System.Drawing.Point(93, 32);
			this.RabbitQueueDbcTextBox.Name = "RabbitQueueDbcTextBox";
			this.RabbitQueueDbcTextBox.Size = new System.Drawing.Size(274, 20);
			this.RabbitQueueDbcTextBox.TabIndex = 19;
			// 
			// TalrafenQueueSingleMonitorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.CodeDbcTextBox);
			this.Controls.Add(this.RabbitQueueDbcTextBox);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.dbcTextBox2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ServiceAddressLabel);
			this.Controls.Add(this.VisitPlaceLabel);
			this.Controls.Add(this.VisitPlaceAKUZLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MinimumSize = new System.Drawing.Size(370, 151);
			this.Name = "TalrafenQueueSingleMonitorForm";
			this.Size = new System.Drawing.Size(370, 151);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
