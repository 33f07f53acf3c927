#region Using directives
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Client;
#endregion

namespace AKUZ.Client
{
	public class RehabilitationTargetForm : AKUZ.Client.AKUZDataForm
	{
		#region Fields

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox PostingDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox CommentsDbcTextBox;
		private PriteTra.UI.VCLibLinkBox RehabilitationTargetDictionaryVCLibLinkBox;
		private PriteTra.UI.DbcListView RehabilitationTasksDbcListView2;
		private System.Windows.Forms.Label CommentsLabel;
		private System.Windows.Forms.Label RecordPostLabel;
		private System.Windows.Forms.Label RehabilitationTargetDictionaryLabel;
		private System.Windows.Forms.Label RehabilitationTasksLabel;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcLabel RecordPostVCLibLinkBox;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label SpecificationLabel;
		private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;

		#endregion

		#region Methods

		public override PriteTra.Common.CommandCollection FormCommands
		{
			get
			{
				PriteTra.Common.CommandCollection commands = new PriteTra.Common.CommandCollection();
				commands.Add(PriteTra.UI.Common.FormCommand.CreateDefault("OK", "DefaultCommandOK"));
				commands.Add(PriteTra.UI.Common.FormCommand.CreateDefault("Посмотреть связанный осмотр пациента", "ViewExamination"));
				return commands;
			}
		}

		public override object ExecCommand(PriteTra.Common.Command command)
		{
			PriteTra.UI.Common.FormCommand fc = command as PriteTra.UI.Common.FormCommand;
			if (fc != null)
			{
				switch (fc.Code)
				{
					case "ViewExamination":
						if(this.RehabilitationTarget.MedicalExamination != null)
						{
							var obj = (AKUZ.Entities.MEDICAL_EXAMINATION)this.RehabilitationTarget.MedicalExamination.Clone();
							if(this.Context == null)
							{
								PriteTra.Processes.UI.OpenFormProcess.Run(obj, true, "OpenRehabMedExFromDiary", true);
							}
							else
							{
								PriteTra.Processes.UI.OpenFormProcess.Run(obj, true, this.Context, true);
							}
						}
						else
						{
							MessageBox.Show("Для этой записи осмотр отсутствует", "Осмотр не найден", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						break;
				}
			}

			return base.ExecCommand(command);
		}


		#endregion

		public AKUZ.Entities.MEDICAL_EXAMINATION Examination;
		public AKUZ.Entities.POST CurrentPost;
		public DateTime? CurrentDateTime;
		public bool IsSystemDoctor;


		AKUZ.Entities.REHABILITATION_TARGET RehabilitationTarget
		{
			get
			{
				return (AKUZ.Entities.REHABILITATION_TARGET)DataObjectAtPath;
			}
		}

		bool firstRefresh = true;
		public override void RefreshData()
		{
			base.RefreshData();
			if (firstRefresh)
			{
				if (this.RehabilitationTarget.MkfDiagnosis.MkfDiagnosisState.Value > 0)
				{
					this.SetReadOnly(this, true);
				}
				else if (this.Examination != null)
				{
					if (!this.IsSystemDoctor)
					{
						if (this.CurrentPost == null | (this.CurrentPost != null && !BaseObject.Equals(CurrentPost, this.RehabilitationTarget.RecordPost)))
						{
							this.SetReadOnly(this, true);
						}
						else if (!BaseObject.Equals(this.Examination.Post, this.RehabilitationTarget.RecordPost))
						{
							this.SetReadOnly(this, true);
						}
					}
				}
				else
				{
					this.SetReadOnly(this, true);
				}
				firstRefresh = false;
			}
		}

		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
			paths.Add(new PriteTra.Expression.Path(REHABILITATION_TARGET.sipMkfDiagnosis, MKF_DIAGNOSIS.sichMkfDiagnosisState));
			paths.Add(new PriteTra.Expression.Path(REHABILITATION_TARGET.sipMedicalExamination));
			paths.Add(new PriteTra.Expression.Path(REHABILITATION_TARGET.sipRecordPost, BaseObject.SSDisplayName));
			paths.Add(new PriteTra.Expression.Path(REHABILITATION_TARGET.sipRecordPost, POST.sipWorker));
			paths.Add(new PriteTra.Expression.Path(REHABILITATION_TARGET.sipRecordPost, RESOURCE.sipDivision, DIVISION.sipPost));
            paths.Add(new PriteTra.Expression.Path(REHABILITATION_TARGET.sipMkfDiagnosis, MKF_DIAGNOSIS.sicRehabilitationTargets, REHABILITATION_TARGET.sipRehabilitationTargetDictionary));
            paths.Add(new PriteTra.Expression.Path(REHABILITATION_TARGET.sipRehabilitationTargetDictionary, REHABILITATION_TARGET_DICTIONARY.siaDescription));
			return paths;
		}

		void SetReadOnly(System.Windows.Forms.Control control, bool onlyRead)
		{
			PriteTra.UI.Common.IDataControl dbc = control as PriteTra.UI.Common.IDataControl;
			if (dbc != null)
			{
				dbc.ForceReadOnly = onlyRead;
			}
			else if (control != this && !(control.Parent is PriteTra.UI.Common.IDataControl))
				control.Enabled = !onlyRead;

			foreach (System.Windows.Forms.Control child in control.Controls)
			{
				SetReadOnly(child, onlyRead);
			}
		}
		public RehabilitationTargetForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.PostingDateVCLibDateBox.SetDataPath(MKF_DIAGNOSIS_RECORD.siaPostingDate);
			this.Connect(this.PostingDateVCLibDateBox);
			this.CommentsDbcTextBox.SetDataPath(MKF_DIAGNOSIS_RECORD.siaComments);
			this.Connect(this.CommentsDbcTextBox);
			this.RecordPostVCLibLinkBox.SetDataPath(MKF_DIAGNOSIS_RECORD.sipRecordPost);
			this.Connect(this.RecordPostVCLibLinkBox);
			((PriteTra.UI.DbcLinkBox2)this.RehabilitationTargetDictionaryVCLibLinkBox).SetDataPath(REHABILITATION_TARGET.sipRehabilitationTargetDictionary);
			this.Connect(this.RehabilitationTargetDictionaryVCLibLinkBox);
			this.DescriptionDbcTextBox.SetDataPath(new PriteTra.Expression.Step[] { REHABILITATION_TARGET.sipRehabilitationTargetDictionary, REHABILITATION_TARGET_DICTIONARY.siaDescription });
			this.Connect(this.DescriptionDbcTextBox);
			this.RehabilitationTasksDbcListView2.SetDataPath(REHABILITATION_TARGET.sicRehabilitationTasks);
			PriteTra.Expression.PathsList columns = new PriteTra.Expression.PathsList();
			columns.Add(new PriteTra.Expression.Path(REHABILITATION_TASK.sipRehabilitationTaskDictionary, REHABILITATION_TASK_DICTIONARY.siaTaskName));
			columns.Add(new PriteTra.Expression.Path(REHABILITATION_TASK.sipMkfDiagnosisElement, MKF_DIAGNOSIS_ELEMENT.siaMkf));
			columns.Add(new PriteTra.Expression.Path(REHABILITATION_TASK.sipMdkPost, MDK_POST.siaDisplayPost));
			this.RehabilitationTasksDbcListView2.Attributes = columns;
			this.Connect(this.RehabilitationTasksDbcListView2);
		}

		private void RehabilitationTargetDictionaryVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			PriteTra.Expression.Criteria crit = new PriteTra.Expression.Criteria();
			crit.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.REHABILITATION_TARGET_DICTIONARY.sipDivision, new PriteTra.Expression.BaseObjectOperand(((AKUZ.Entities.RESOURCE)this.RehabilitationTarget.RecordPost).Division, null)));
			foreach (AKUZ.Entities.REHABILITATION_TARGET item in this.RehabilitationTarget.MkfDiagnosis.RehabilitationTargets)
			{
				if (item.RehabilitationTargetDictionary != null)
				{
					crit.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.REHABILITATION_TARGET_DICTIONARY.siaRehabilitationTargetDictionaryID, new PriteTra.Expression.ConstOperand(item.RehabilitationTargetDictionary.RehabilitationTargetDictionaryID.Value), true));
				}
			}
            this.RehabilitationTargetDictionaryVCLibLinkBox.HiddenFilter = crit;
		}

		private void RehabilitationTargetDictionaryVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
            if (this.RehabilitationTarget.RehabilitationTargetDictionary != null)
            {
                this.DescriptionDbcTextBox.Text = this.RehabilitationTarget.RehabilitationTargetDictionary.Description.Value;
			}
			RefreshData();
		}

		private void RehabilitationTasksDbcListView2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				AKUZ.Entities.REHABILITATION_TASK entry = this.RehabilitationTasksDbcListView2.SelectedObject as AKUZ.Entities.REHABILITATION_TASK;
				if (entry != null)
				{
					this.RehabilitationTarget.RehabilitationTasks.Remove(entry);
					entry.RehabilitationTarget = null;
					SetDirty();
                    RefreshData();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CommentsLabel = new System.Windows.Forms.Label();
			this.RecordPostLabel = new System.Windows.Forms.Label();
			this.RehabilitationTargetDictionaryLabel = new System.Windows.Forms.Label();
			this.RehabilitationTasksLabel = new System.Windows.Forms.Label();
			this.PostingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CommentsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RehabilitationTargetDictionaryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RehabilitationTasksDbcListView2 = new PriteTra.UI.DbcListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.RecordPostVCLibLinkBox = new PriteTra.UI.DbcLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SpecificationLabel = new System.Windows.Forms.Label();
			this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// CommentsLabel
			// 
			this.CommentsLabel.AutoSize = true;
			this.CommentsLabel.Font = new System.Drawing.Font("Segoe UI", 11F);
			this.CommentsLabel.Location = new System.Drawing.Point(6, 103);
			this.CommentsLabel.Name = "CommentsLabel";
			this.CommentsLabel.Size = new System.Drawing.Size(107, 20);
			this.CommentsLabel.TabIndex = 8;
			this.CommentsLabel.Text = "Комментарий";
			// 
			// RecordPostLabel
			// 
			this.RecordPostLabel.AutoSize = true;
			this.RecordPostLabel.Font = new System.Drawing.Font("Segoe UI", 11F);
			this.RecordPostLabel.Location = new System.Drawing.Point(4, 413);
			this.RecordPostLabel.Name = "RecordPostLabel";
			this.RecordPostLabel.Size = new System.Drawing.Size(82, 20);
			this.RecordPostLabel.TabIndex = 10;
			this.RecordPostLabel.Text = "Сотрудник";
			// 
			// RehabilitationTargetDictionaryLabel
			// 
			this.RehabilitationTargetDictionaryLabel.AutoSize = true;
			this.RehabilitationTargetDictionaryLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
			this.RehabilitationTargetDictionaryLabel.Location = new System.Drawing.Point(6, 8);
			this.RehabilitationTargetDictionaryLabel.Name = "RehabilitationTargetDictionaryLabel";
			this.RehabilitationTargetDictionaryLabel.Size = new System.Drawing.Size(267, 21);
			this.RehabilitationTargetDictionaryLabel.TabIndex = 14;
			this.RehabilitationTargetDictionaryLabel.Text = "Справочник целей реабилитации";
			// 
			// RehabilitationTasksLabel
			// 
			this.RehabilitationTasksLabel.AutoSize = true;
			this.RehabilitationTasksLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
			this.RehabilitationTasksLabel.Location = new System.Drawing.Point(5, 204);
			this.RehabilitationTasksLabel.Name = "RehabilitationTasksLabel";
			this.RehabilitationTasksLabel.Size = new System.Drawing.Size(177, 21);
			this.RehabilitationTasksLabel.TabIndex = 16;
			this.RehabilitationTasksLabel.Text = "Задачи реабилитации";
			// 
			// PostingDateVCLibDateBox
			// 
			this.PostingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.PostingDateVCLibDateBox.Location = new System.Drawing.Point(282, 386);
			this.PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
			this.PostingDateVCLibDateBox.Size = new System.Drawing.Size(251, 20);
			this.PostingDateVCLibDateBox.TabIndex = 3;
			// 
			// CommentsDbcTextBox
			// 
			this.CommentsDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CommentsDbcTextBox.Location = new System.Drawing.Point(282, 105);
			this.CommentsDbcTextBox.Multiline = true;
			this.CommentsDbcTextBox.Name = "CommentsDbcTextBox";
			this.CommentsDbcTextBox.Size = new System.Drawing.Size(548, 88);
			this.CommentsDbcTextBox.TabIndex = 9;
			// 
			// RehabilitationTargetDictionaryVCLibLinkBox
			// 
			this.RehabilitationTargetDictionaryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RehabilitationTargetDictionaryVCLibLinkBox.EnteredText = "";
			this.RehabilitationTargetDictionaryVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.RehabilitationTargetDictionaryVCLibLinkBox.Location = new System.Drawing.Point(282, 9);
			this.RehabilitationTargetDictionaryVCLibLinkBox.Name = "RehabilitationTargetDictionaryVCLibLinkBox";
			this.RehabilitationTargetDictionaryVCLibLinkBox.Size = new System.Drawing.Size(548, 20);
			this.RehabilitationTargetDictionaryVCLibLinkBox.TabIndex = 15;
			this.RehabilitationTargetDictionaryVCLibLinkBox.OnEdited += new System.EventHandler(this.RehabilitationTargetDictionaryVCLibLinkBox_OnEdited);
			this.RehabilitationTargetDictionaryVCLibLinkBox.OnSelecting += new System.EventHandler(this.RehabilitationTargetDictionaryVCLibLinkBox_OnSelecting);
			// 
			// RehabilitationTasksDbcListView2
			// 
			this.RehabilitationTasksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RehabilitationTasksDbcListView2.CanAddObjects = false;
			this.RehabilitationTasksDbcListView2.CanDeleteObjects = false;
			this.RehabilitationTasksDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3});
			this.RehabilitationTasksDbcListView2.FullRowSelect = true;
			this.RehabilitationTasksDbcListView2.GridLines = true;
			this.RehabilitationTasksDbcListView2.HeaderImages = null;
			this.RehabilitationTasksDbcListView2.Location = new System.Drawing.Point(282, 199);
			this.RehabilitationTasksDbcListView2.MultiSelect = false;
			this.RehabilitationTasksDbcListView2.Name = "RehabilitationTasksDbcListView2";
			this.RehabilitationTasksDbcListView2.OwnerDraw = true;
			this.RehabilitationTasksDbcListView2.SelectedObject = null;
			this.RehabilitationTasksDbcListView2.ShowItemToolTips = true;
			this.RehabilitationTasksDbcListView2.Size = new System.Drawing.Size(548, 181);
			this.RehabilitationTasksDbcListView2.StyleType = null;
			this.RehabilitationTasksDbcListView2.TabIndex = 17;
			this.RehabilitationTasksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.RehabilitationTasksDbcListView2.View = System.Windows.Forms.View.Details;
			this.RehabilitationTasksDbcListView2.ViewFilter = null;
			this.RehabilitationTasksDbcListView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RehabilitationTasksDbcListView2_KeyDown);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Задача";
			this.columnHeader1.Width = 247;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Домен МКФ";
			this.columnHeader2.Width = 223;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Ответственный";
			this.columnHeader3.Width = 200;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Segoe UI", 11F);
			this.label1.Location = new System.Drawing.Point(5, 387);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 20);
			this.label1.TabIndex = 2;
			this.label1.Text = "Дата ";
			// 
			// RecordPostVCLibLinkBox
			// 
			this.RecordPostVCLibLinkBox.AutoSize = true;
			this.RecordPostVCLibLinkBox.Font = new System.Drawing.Font("Segoe UI", 11F);
			this.RecordPostVCLibLinkBox.Location = new System.Drawing.Point(279, 414);
			this.RecordPostVCLibLinkBox.Name = "RecordPostVCLibLinkBox";
			this.RecordPostVCLibLinkBox.Size = new System.Drawing.Size(78, 20);
			this.RecordPostVCLibLinkBox.TabIndex = 19;
			this.RecordPostVCLibLinkBox.Text = "dbcLabel2";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = AKUZ.Client.Properties.Resources.green_info;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Help;
			this.pictureBox1.Location = new System.Drawing.Point(188, 204);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(23, 21);
			this.pictureBox1.TabIndex = 20;
			this.pictureBox1.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBox1, "Постановка задач проходит на следущих этапах\r\nпостроения МКФ диагноза\r\n");
			// 
			// SpecificationLabel
			// 
			this.SpecificationLabel.AutoSize = true;
			this.SpecificationLabel.Font = new System.Drawing.Font("Segoe UI", 11F);
			this.SpecificationLabel.Location = new System.Drawing.Point(6, 35);
			this.SpecificationLabel.Name = "SpecificationLabel";
			this.SpecificationLabel.Size = new System.Drawing.Size(120, 20);
			this.SpecificationLabel.TabIndex = 22;
			this.SpecificationLabel.Text = "Описание цели:";
			// 
			// DescriptionDbcTextBox
			// 
			this.DescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DescriptionDbcTextBox.ForceReadOnly = true;
			this.DescriptionDbcTextBox.Location = new System.Drawing.Point(282, 35);
			this.DescriptionDbcTextBox.Multiline = true;
			this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
			this.DescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DescriptionDbcTextBox.Size = new System.Drawing.Size(548, 64);
			this.DescriptionDbcTextBox.TabIndex = 21;
			// 
			// RehabilitationTargetForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.SpecificationLabel);
			this.Controls.Add(this.DescriptionDbcTextBox);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.RecordPostVCLibLinkBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PostingDateVCLibDateBox);
			this.Controls.Add(this.CommentsLabel);
			this.Controls.Add(this.CommentsDbcTextBox);
			this.Controls.Add(this.RecordPostLabel);
			this.Controls.Add(this.RehabilitationTargetDictionaryLabel);
			this.Controls.Add(this.RehabilitationTargetDictionaryVCLibLinkBox);
			this.Controls.Add(this.RehabilitationTasksLabel);
			this.Controls.Add(this.RehabilitationTasksDbcListView2);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.MaximumSize = new System.Drawing.Size(848, 442);
			this.MinimumSize = new System.Drawing.Size(848, 442);
			this.Name = "RehabilitationTargetForm";
			this.Size = new System.Drawing.Size(848, 442);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
