/*
 * Binds the fields of a CDA_LAB_GROUP_RENMEZO object to the form's controls and manages the
 * group's optional author, CdaExecutorRenmezo, through two buttons. To add an author, the whole
 * group is cloned and a new author instance is created from the clone's Apartment. That author is
 * edited in a nested form through OpenFormProcess.Run and merged back with overwrite only when the
 * editor returns non-null, so a cancelled edit leaves the bound object untouched. To edit an
 * existing author, only the author is cloned and merged back the same way. Each accepted change
 * calls SetDirty, and adding or deleting also calls RefreshData, which sets the add button's
 * caption to "Добавить" or "Изменить" and enables delete only while an author is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Interfaces;
using PriteTra.UI.Common;
using PriteTra.Processes;
using PriteTra.Processes.UI;

using PriteTra.Expression;
using PriteTra.Expression.Functions;
using PriteTra.Modules;

using VCLib.Client;
using VCLib.Expressions;

using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client			
{
	/// <summary>
	/// Форма примечания к группе результатов лабораторного исследования.
	/// </summary>
	public class CdaLabGroupRenmezoForm : AKUZDataForm
	{
		#region Designer
		/// <summary>
		/// Designer container released in Dispose; InitializeComponent never assigns it, so it
		/// stays null here.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DbcTextBox StudiesGroupDbcTextBox;
		private DbcTextBox ResultNoteDbcTextBox;
		private Label StudiesGroupLabel;
		private Label ResultNoteLabel;
		private Label CdaExecutorRenmezoLabel;
		private Label CdaLabIndicatorAkeneosLabel;
		private GroupBox groupBox1;
		private VCLibListView CdaLabIndicatorAkeneosVcLibListView;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private GlassButton ExecutorButtonDelete;
		private GlassButton ExecutorButtonAdd;
		private PriteTra.UI.VCLibDateBox NoteTimeVcLibDateBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibDateBox NoteDateVcLibDateBox;
		#endregion

		/// <summary>
		/// Typed view of the bound data object; the cast throws if the form is bound to anything
		/// other than CDA_LAB_GROUP_RENMEZO.
		/// </summary>
		private CDA_LAB_GROUP_RENMEZO CdaLabGroupRenmezo { get { return (CDA_LAB_GROUP_RENMEZO)DataObjectAtPath; } }

		/// <summary>Конструктор по умолчанию.</summary>
		public CdaLabGroupRenmezoForm()
		{
			// Only creates and lays out the controls; their data bindings are set later in
			// CustomInitControls.
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Each control is pointed at an attribute of the bound group and then registered with
			// Connect.
			StudiesGroupDbcTextBox.SetDataPath(CDA_LAB_GROUP_RENMEZO.siaStudiesGroup);
			Connect(StudiesGroupDbcTextBox);

			ResultNoteDbcTextBox.SetDataPath(CDA_LAB_GROUP_RENMEZO.siaResultNote);
			Connect(ResultNoteDbcTextBox);

			// The date box and the time box below share the same siaResultSetDate attribute, so
			// both edit one stored value.
			NoteDateVcLibDateBox.SetDataPath(CDA_LAB_GROUP_RENMEZO.siaResultSetDate);
			Connect(NoteDateVcLibDateBox);

			// Same attribute as the date box; this box shows it in the HH:mm format set in
			// InitializeComponent.
			NoteTimeVcLibDateBox.SetDataPath(CDA_LAB_GROUP_RENMEZO.siaResultSetDate);
			Connect(NoteTimeVcLibDateBox);

			// Bound to the group's indicator collection rather than a single attribute, so each
			// row is one CDA_LAB_INDICATOR_RENMEZO.
			CdaLabIndicatorAkeneosVcLibListView.SetDataPath(new Path(CDA_LAB_GROUP_RENMEZO.sicCdaLabIndicatorAkeneos));
			// The two paths fill the two columns in header order: the name reached through the
			// indicator's EHR_RUS_TTN3RJ4BCG reference, then the indicator's result.
			CdaLabIndicatorAkeneosVcLibListView.Attributes =
				new PathsList(
					new Path(CDA_LAB_INDICATOR_RENMEZO.sipEhrRusTtn3rj4bcg, EHR_RUS_TTN3RJ4BCG.siaNameEHR),
					new Path(CDA_LAB_INDICATOR_RENMEZO.siaResult));
			// Connected last, after its collection path and column attributes are both set.
			Connect(CdaLabIndicatorAkeneosVcLibListView);
		}

		// обновить данные
		public override void RefreshData()
		{
			// если данные автора есть
			if (CdaLabGroupRenmezo.CdaExecutorRenmezo != null)
			{
				// выводим кнопку "Изменить" и включим кнопку "Удалить"
				ExecutorButtonAdd.Text = "Изменить";
				// The button state follows whether an author is set; RefreshData must run after
				// any change to CdaExecutorRenmezo or the buttons go stale.
				ExecutorButtonDelete.Enabled = true;
			}
			else
			{
				// выводим кнопку "Добавить", а кнопку "Удалить" отключим
				ExecutorButtonAdd.Text = "Добавить";
				// Matches the designer's initial Enabled = false, so a group with no author starts
				// with delete disabled.
				ExecutorButtonDelete.Enabled = false;
			}
			// Button state is set first, then the base refresh runs for the connected controls.
			base.RefreshData();
		}

		// нажатие на кнопку "Добавить"/"Изменить"
		private void ExecutorButtonAdd_Click(object sender, EventArgs e)
		{
			// если нет автора
			if (CdaLabGroupRenmezo.CdaExecutorRenmezo == null)
			{
				// создаем копию группы
				CDA_LAB_GROUP_RENMEZO group = CdaLabGroupRenmezo.Clone() as CDA_LAB_GROUP_RENMEZO;
				// создаем нового автора
				group.CdaExecutorRenmezo = group.Apartment.GetInstance("AKUZ.CDA_EXECUTOR_RENMEZO", true) as CDA_EXECUTOR_RENMEZO;
				// открываем редактор автора
				group.CdaExecutorRenmezo = OpenFormProcess.Run(group.CdaExecutorRenmezo, true, null, this,
					new Path(CDA_LAB_GROUP_RENMEZO.sipCdaExecutorRenmezo)) as CDA_EXECUTOR_RENMEZO;
				// если данные не пустые
				if (group.CdaExecutorRenmezo != null)
				{
					// объединяем данные с исходной группой
					CdaLabGroupRenmezo.MergeFrom(group, MergeOverwriteMode.Overwrite, null);
					// обозначаем форму как измененную
					SetDirty();
					// обновляем данные
					RefreshData();
				}
			}
			else
			{
				// создаем копию автора
				CDA_EXECUTOR_RENMEZO executor = CdaLabGroupRenmezo.CdaExecutorRenmezo.Clone() as CDA_EXECUTOR_RENMEZO;
				// открываем редактор автора
				executor = OpenFormProcess.Run(executor, true, null, this,
					new Path(CDA_LAB_GROUP_RENMEZO.sipCdaExecutorRenmezo)) as CDA_EXECUTOR_RENMEZO;
				// если данные не пустые
				if (executor != null)
				{
					// объединяем данные с исходным автором
					CdaLabGroupRenmezo.CdaExecutorRenmezo.MergeFrom(executor, MergeOverwriteMode.Overwrite, null);
					// обозначаем форму как измененную
					SetDirty();
				}
			}
		}

		// нажатие на кнопку "Удалить"
		private void ExecutorButtonDelete_Click(object sender, EventArgs e)
		{
			// удаляем ссылку на автора
			CdaLabGroupRenmezo.CdaExecutorRenmezo = null;
			// обозначаем форму как измененную
			SetDirty();
			// обновляем данные
			RefreshData();
		}

		#region Designer
		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only when called from Dispose() with disposing true, not
			// from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором форм Windows

		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaLabGroupRenmezoForm));
			this.StudiesGroupLabel = new System.Windows.Forms.Label();
			this.ResultNoteLabel = new System.Windows.Forms.Label();
			this.CdaExecutorRenmezoLabel = new System.Windows.Forms.Label();
			this.CdaLabIndicatorAkeneosLabel = new System.Windows.Forms.Label();
			this.StudiesGroupDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ResultNoteDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ExecutorButtonDelete = new PriteTra.UI.GlassButton();
			this.ExecutorButtonAdd = new PriteTra.UI.GlassButton();
			this.CdaLabIndicatorAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.NoteDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.NoteTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// StudiesGroupLabel
			// 
			this.StudiesGroupLabel.AutoSize = true;
			this.StudiesGroupLabel.BackColor = System.Drawing.Color.Transparent;
			this.StudiesGroupLabel.Location = new System.Drawing.Point(7, 13);
			this.StudiesGroupLabel.Name = "StudiesGroupLabel";
			this.StudiesGroupLabel.Size = new System.Drawing.Size(226, 13);
			this.StudiesGroupLabel.TabIndex = 0;
			this.StudiesGroupLabel.Text = "Произвольная группировка исследований:";
			// 
			// ResultNoteLabel
			// 
			this.ResultNoteLabel.AutoSize = true;
			this.ResultNoteLabel.BackColor = System.Drawing.Color.Transparent;
			this.ResultNoteLabel.Location = new System.Drawing.Point(4, 22);
			this.ResultNoteLabel.Name = "ResultNoteLabel";
			this.ResultNoteLabel.Size = new System.Drawing.Size(172, 13);
			this.ResultNoteLabel.TabIndex = 2;
			this.ResultNoteLabel.Text = "Текст примечания к результату:";
			// 
			// CdaExecutorRenmezoLabel
			// 
			this.CdaExecutorRenmezoLabel.AutoSize = true;
			this.CdaExecutorRenmezoLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaExecutorRenmezoLabel.Location = new System.Drawing.Point(4, 98);
			this.CdaExecutorRenmezoLabel.Name = "CdaExecutorRenmezoLabel";
			this.CdaExecutorRenmezoLabel.Size = new System.Drawing.Size(104, 13);
			this.CdaExecutorRenmezoLabel.TabIndex = 4;
			this.CdaExecutorRenmezoLabel.Text = "Автор примечания:";
			// 
			// CdaLabIndicatorAkeneosLabel
			// 
			this.CdaLabIndicatorAkeneosLabel.AutoSize = true;
			this.CdaLabIndicatorAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaLabIndicatorAkeneosLabel.Location = new System.Drawing.Point(7, 91);
			this.CdaLabIndicatorAkeneosLabel.Name = "CdaLabIndicatorAkeneosLabel";
			this.CdaLabIndicatorAkeneosLabel.Size = new System.Drawing.Size(147, 13);
			this.CdaLabIndicatorAkeneosLabel.TabIndex = 8;
			this.CdaLabIndicatorAkeneosLabel.Text = "Лабораторные показатели:";
			// 
			// StudiesGroupDbcTextBox
			// 
			this.StudiesGroupDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.StudiesGroupDbcTextBox.Location = new System.Drawing.Point(240, 10);
			this.StudiesGroupDbcTextBox.Name = "StudiesGroupDbcTextBox";
			this.StudiesGroupDbcTextBox.Size = new System.Drawing.Size(340, 20);
			this.StudiesGroupDbcTextBox.TabIndex = 0;
			// 
			// ResultNoteDbcTextBox
			// 
			this.ResultNoteDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ResultNoteDbcTextBox.Location = new System.Drawing.Point(232, 19);
			this.ResultNoteDbcTextBox.Multiline = true;
			this.ResultNoteDbcTextBox.Name = "ResultNoteDbcTextBox";
			this.ResultNoteDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ResultNoteDbcTextBox.Size = new System.Drawing.Size(345, 42);
			this.ResultNoteDbcTextBox.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.NoteTimeVcLibDateBox);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.NoteDateVcLibDateBox);
			this.groupBox1.Controls.Add(this.ExecutorButtonDelete);
			this.groupBox1.Controls.Add(this.ExecutorButtonAdd);
			this.groupBox1.Controls.Add(this.ResultNoteDbcTextBox);
			this.groupBox1.Controls.Add(this.CdaExecutorRenmezoLabel);
			this.groupBox1.Controls.Add(this.ResultNoteLabel);
			this.groupBox1.Location = new System.Drawing.Point(3, 162);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(583, 126);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "примечание к результату исследования";
			// 
			// ExecutorButtonDelete
			// 
			this.ExecutorButtonDelete.BackColor = System.Drawing.Color.White;
			this.ExecutorButtonDelete.CornerRadius = 1;
			this.ExecutorButtonDelete.Enabled = false;
			this.ExecutorButtonDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.ExecutorButtonDelete.Location = new System.Drawing.Point(322, 93);
			this.ExecutorButtonDelete.Name = "ExecutorButtonDelete";
			this.ExecutorButtonDelete.Size = new System.Drawing.Size(30, 23);
			this.ExecutorButtonDelete.TabIndex = 4;
			this.ExecutorButtonDelete.Click += new System.EventHandler(this.ExecutorButtonDelete_Click);
			// 
			// ExecutorButtonAdd
			// 
			this.ExecutorButtonAdd.BackColor = System.Drawing.Color.White;
			this.ExecutorButtonAdd.CornerRadius = 1;
			this.ExecutorButtonAdd.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.ExecutorButtonAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.ExecutorButtonAdd.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.ExecutorButtonAdd.Location = new System.Drawing.Point(232, 93);
			this.ExecutorButtonAdd.Name = "ExecutorButtonAdd";
			this.ExecutorButtonAdd.Size = new System.Drawing.Size(84, 23);
			this.ExecutorButtonAdd.TabIndex = 3;
			this.ExecutorButtonAdd.Tag = "";
			this.ExecutorButtonAdd.Text = "Добавить";
			this.ExecutorButtonAdd.Click += new System.EventHandler(this.ExecutorButtonAdd_Click);
			// 
			// CdaLabIndicatorAkeneosVcLibListView
			// 
			this.CdaLabIndicatorAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaLabIndicatorAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.CdaLabIndicatorAkeneosVcLibListView.FullRowSelect = true;
			this.CdaLabIndicatorAkeneosVcLibListView.GridLines = true;
			this.CdaLabIndicatorAkeneosVcLibListView.HideSelection = false;
			this.CdaLabIndicatorAkeneosVcLibListView.Location = new System.Drawing.Point(240, 36);
			this.CdaLabIndicatorAkeneosVcLibListView.MultiSelect = false;
			this.CdaLabIndicatorAkeneosVcLibListView.Name = "CdaLabIndicatorAkeneosVcLibListView";
			this.CdaLabIndicatorAkeneosVcLibListView.SelectedObject = null;
			this.CdaLabIndicatorAkeneosVcLibListView.Size = new System.Drawing.Size(340, 120);
			this.CdaLabIndicatorAkeneosVcLibListView.StyleType = null;
			this.CdaLabIndicatorAkeneosVcLibListView.TabIndex = 1;
			this.CdaLabIndicatorAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaLabIndicatorAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaLabIndicatorAkeneosVcLibListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Лабораторный показатель";
			this.columnHeader1.Width = 149;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Результат";
			this.columnHeader2.Width = 79;
			// 
			// NoteDateVcLibDateBox
			// 
			this.NoteDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.NoteDateVcLibDateBox.Location = new System.Drawing.Point(232, 67);
			this.NoteDateVcLibDateBox.Name = "NoteDateVcLibDateBox";
			this.NoteDateVcLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.NoteDateVcLibDateBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(4, 70);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(199, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Дата и время установки примечания:";
			// 
			// NoteTimeVcLibDateBox
			// 
			this.NoteTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.NoteTimeVcLibDateBox.ButtonVisible = false;
			this.NoteTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.NoteTimeVcLibDateBox.EditTextInShortDateFromat = true;
			this.NoteTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.NoteTimeVcLibDateBox.Location = new System.Drawing.Point(358, 67);
			this.NoteTimeVcLibDateBox.Name = "NoteTimeVcLibDateBox";
			this.NoteTimeVcLibDateBox.Size = new System.Drawing.Size(80, 20);
			this.NoteTimeVcLibDateBox.TabIndex = 2;
			// 
			// CdaLabGroupRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.CdaLabIndicatorAkeneosVcLibListView);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.StudiesGroupLabel);
			this.Controls.Add(this.StudiesGroupDbcTextBox);
			this.Controls.Add(this.CdaLabIndicatorAkeneosLabel);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MinimumSize = new System.Drawing.Size(589, 258);
			this.Name = "CdaLabGroupRenmezoForm";
			this.Size = new System.Drawing.Size(589, 291);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
