/*
 * Shows and edits one CDA_ONKO_PROC_RESMOR object, which the private property gets by casting
 * DataObjectAtPath. The constructor builds a fixed 518×410 layout through InitializeComponent.
 * CustomInitControls then binds each editor to an attribute or collection path of that entity and
 * passes it to Connect. The post-links list shows two columns per linked row, each reached by
 * walking from the row through its post.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Сгенерированное подключение пространств имен
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для визуализации объекта CDA_ONKO_PROC_RESMOR
	/// </summary>
	public class CdaOnkoProcResmorForm : AKUZDataForm
	{
		/// <summary>
		/// Объект для визуализации
		/// </summary>
		private AKUZ.Entities.CDA_ONKO_PROC_RESMOR CdaOnkoProcResmor { get { return (AKUZ.Entities.CDA_ONKO_PROC_RESMOR)DataObjectAtPath; } }

		/// <summary>
		/// Конструктор формы
		/// </summary>
		public CdaOnkoProcResmorForm()
			: base()
		{
			// CustomInitControls reads these control fields, so they must be created here first,
			// or it would dereference null fields.
			InitializeComponent();
		}

		/// <summary>
		/// Функция инициализации дополнительных свойств элементов управления.
		/// Выполняется, когда данные установлены, но форма еще не визуализирована
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each scalar editor follows the same two steps: its attribute path is set first, and
			// then the editor is passed to Connect.
			MorphExaminationTypeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESMOR.siaMorphExaminationType);
			Connect(MorphExaminationTypeDbcTextBox);

			MorphExaminationDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESMOR.siaMorphExaminationDateTime);
			Connect(MorphExaminationDateTimeVCLibDateBox);

			EhrRusUunfhrvblkVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESMOR.sipEhrRusUunfhrvblk);
			Connect(EhrRusUunfhrvblkVCLibLinkBox);

			ResearchDocumentLinkDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESMOR.siaResearchDocumentLink);
			Connect(ResearchDocumentLinkDbcTextBox);

			ResultsDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_PROC_RESMOR.siaResults);
			Connect(ResultsDbcTextBox);

			CdaOnkoResmorPostLinksDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_PROC_RESMOR.sicCdaOnkoResmorPostLinks));
			// Attributes holds one path per column, in the same order as columnHeader1 (ФИО) and
			// columnHeader2 (Должность) from InitializeComponent. Adding a column therefore needs
			// both a new path here and a new header. Each path starts at a
			// CDA_ONKO_RESMOR_POST_LINK row, steps through sipPost, and ends at an attribute of
			// the worker or of the post.
			CdaOnkoResmorPostLinksDbcListView2.Attributes = new PriteTra.Expression.PathsList(
				new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_RESMOR_POST_LINK.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO),
				new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_RESMOR_POST_LINK.sipPost, AKUZ.Entities.POST.sipEhrRus7pjsam6gjm));
			// ParentPath is set to the same sipPost step that both column paths begin with.
			CdaOnkoResmorPostLinksDbcListView2.ParentPath = new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_RESMOR_POST_LINK.sipPost);
			Connect(CdaOnkoResmorPostLinksDbcListView2);

			// Unlike the post list, this list gets only its collection path, with no Attributes or
			// ParentPath. InitializeComponent also adds no columns to it.
			CdaOnkoResmorServiceLinksDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_PROC_RESMOR.sicCdaOnkoResmorServiceLinks));

			Connect(CdaOnkoResmorServiceLinksDbcListView2);
		}

		#region Designer Code

		/// <summary>
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			// components is created in InitializeComponent, so the null check covers disposal of a
			// form where it was never assigned.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base class is disposed on both paths, whether or not components existed.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.MorphExaminationTypeLabel = new System.Windows.Forms.Label();
			this.MorphExaminationDateTimeLabel = new System.Windows.Forms.Label();
			this.EhrRusUunfhrvblkLabel = new System.Windows.Forms.Label();
			this.ResearchDocumentLinkLabel = new System.Windows.Forms.Label();
			this.ResultsLabel = new System.Windows.Forms.Label();
			this.CdaOnkoResmorPostLinksLabel = new System.Windows.Forms.Label();
			this.CdaOnkoResmorServiceLinksLabel = new System.Windows.Forms.Label();
			this.MorphExaminationTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MorphExaminationDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusUunfhrvblkVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ResearchDocumentLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ResultsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaOnkoResmorPostLinksDbcListView2 = new PriteTra.UI.VCLibListView();
			this.CdaOnkoResmorServiceLinksDbcListView2 = new PriteTra.UI.DbcListView2();
			this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// MorphExaminationTypeLabel
			// 
			this.MorphExaminationTypeLabel.AutoSize = true;
			this.MorphExaminationTypeLabel.Location = new System.Drawing.Point(3, 6);
			this.MorphExaminationTypeLabel.Name = "MorphExaminationTypeLabel";
			this.MorphExaminationTypeLabel.Size = new System.Drawing.Size(201, 13);
			this.MorphExaminationTypeLabel.TabIndex = 0;
			this.MorphExaminationTypeLabel.Text = "Тип морфологического исследования";
			// 
			// MorphExaminationDateTimeLabel
			// 
			this.MorphExaminationDateTimeLabel.AutoSize = true;
			this.MorphExaminationDateTimeLabel.Location = new System.Drawing.Point(3, 31);
			this.MorphExaminationDateTimeLabel.Name = "MorphExaminationDateTimeLabel";
			this.MorphExaminationDateTimeLabel.Size = new System.Drawing.Size(280, 13);
			this.MorphExaminationDateTimeLabel.TabIndex = 2;
			this.MorphExaminationDateTimeLabel.Text = "Время выполнения морфологического исследования";
			// 
			// EhrRusUunfhrvblkLabel
			// 
			this.EhrRusUunfhrvblkLabel.AutoSize = true;
			this.EhrRusUunfhrvblkLabel.Location = new System.Drawing.Point(3, 56);
			this.EhrRusUunfhrvblkLabel.Name = "EhrRusUunfhrvblkLabel";
			this.EhrRusUunfhrvblkLabel.Size = new System.Drawing.Size(61, 13);
			this.EhrRusUunfhrvblkLabel.TabIndex = 4;
			this.EhrRusUunfhrvblkLabel.Text = "Приоритет";
			// 
			// ResearchDocumentLinkLabel
			// 
			this.ResearchDocumentLinkLabel.AutoSize = true;
			this.ResearchDocumentLinkLabel.Location = new System.Drawing.Point(3, 81);
			this.ResearchDocumentLinkLabel.Name = "ResearchDocumentLinkLabel";
			this.ResearchDocumentLinkLabel.Size = new System.Drawing.Size(274, 13);
			this.ResearchDocumentLinkLabel.TabIndex = 6;
			this.ResearchDocumentLinkLabel.Text = "Идентификатор исходного документа-исследования";
			// 
			// ResultsLabel
			// 
			this.ResultsLabel.AutoSize = true;
			this.ResultsLabel.Location = new System.Drawing.Point(3, 106);
			this.ResultsLabel.Name = "ResultsLabel";
			this.ResultsLabel.Size = new System.Drawing.Size(166, 13);
			this.ResultsLabel.TabIndex = 8;
			this.ResultsLabel.Text = "Результаты и/или заключения:";
			// 
			// CdaOnkoResmorPostLinksLabel
			// 
			this.CdaOnkoResmorPostLinksLabel.AutoSize = true;
			this.CdaOnkoResmorPostLinksLabel.Location = new System.Drawing.Point(3, 194);
			this.CdaOnkoResmorPostLinksLabel.Name = "CdaOnkoResmorPostLinksLabel";
			this.CdaOnkoResmorPostLinksLabel.Size = new System.Drawing.Size(367, 13);
			this.CdaOnkoResmorPostLinksLabel.TabIndex = 10;
			this.CdaOnkoResmorPostLinksLabel.Text = "Связка результатов морфологических исследований с исполнителем:";
			// 
			// CdaOnkoResmorServiceLinksLabel
			// 
			this.CdaOnkoResmorServiceLinksLabel.AutoSize = true;
			this.CdaOnkoResmorServiceLinksLabel.Location = new System.Drawing.Point(3, 302);
			this.CdaOnkoResmorServiceLinksLabel.Name = "CdaOnkoResmorServiceLinksLabel";
			this.CdaOnkoResmorServiceLinksLabel.Size = new System.Drawing.Size(404, 13);
			this.CdaOnkoResmorServiceLinksLabel.TabIndex = 12;
			this.CdaOnkoResmorServiceLinksLabel.Text = "Связка результата морфологического исследования с медицинской услугой:";
			// 
			// MorphExaminationTypeDbcTextBox
			// 
			this.MorphExaminationTypeDbcTextBox.Location = new System.Drawing.Point(292, 3);
			this.MorphExaminationTypeDbcTextBox.Name = "MorphExaminationTypeDbcTextBox";
			this.MorphExaminationTypeDbcTextBox.Size = new System.Drawing.Size(223, 20);
			this.MorphExaminationTypeDbcTextBox.TabIndex = 1;
			// 
			// MorphExaminationDateTimeVCLibDateBox
			// 
			this.MorphExaminationDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MorphExaminationDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.MorphExaminationDateTimeVCLibDateBox.Location = new System.Drawing.Point(292, 28);
			this.MorphExaminationDateTimeVCLibDateBox.Name = "MorphExaminationDateTimeVCLibDateBox";
			this.MorphExaminationDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.MorphExaminationDateTimeVCLibDateBox.TabIndex = 3;
			// 
			// EhrRusUunfhrvblkVCLibLinkBox
			// 
			this.EhrRusUunfhrvblkVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusUunfhrvblkVCLibLinkBox.EnteredText = "";
			this.EhrRusUunfhrvblkVCLibLinkBox.Location = new System.Drawing.Point(292, 53);
			this.EhrRusUunfhrvblkVCLibLinkBox.Name = "EhrRusUunfhrvblkVCLibLinkBox";
			this.EhrRusUunfhrvblkVCLibLinkBox.Size = new System.Drawing.Size(223, 20);
			this.EhrRusUunfhrvblkVCLibLinkBox.TabIndex = 5;
			// 
			// ResearchDocumentLinkDbcTextBox
			// 
			this.ResearchDocumentLinkDbcTextBox.Location = new System.Drawing.Point(292, 78);
			this.ResearchDocumentLinkDbcTextBox.Name = "ResearchDocumentLinkDbcTextBox";
			this.ResearchDocumentLinkDbcTextBox.Size = new System.Drawing.Size(223, 20);
			this.ResearchDocumentLinkDbcTextBox.TabIndex = 7;
			// 
			// ResultsDbcTextBox
			// 
			this.ResultsDbcTextBox.Location = new System.Drawing.Point(3, 122);
			this.ResultsDbcTextBox.Multiline = true;
			this.ResultsDbcTextBox.Name = "ResultsDbcTextBox";
			this.ResultsDbcTextBox.Size = new System.Drawing.Size(512, 69);
			this.ResultsDbcTextBox.TabIndex = 9;
			// 
			// CdaOnkoResmorPostLinksDbcListView2
			// 
			this.CdaOnkoResmorPostLinksDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.CdaOnkoResmorPostLinksDbcListView2.FullRowSelect = true;
			this.CdaOnkoResmorPostLinksDbcListView2.GridLines = true;
			this.CdaOnkoResmorPostLinksDbcListView2.HideSelection = false;
			this.CdaOnkoResmorPostLinksDbcListView2.Location = new System.Drawing.Point(3, 210);
			this.CdaOnkoResmorPostLinksDbcListView2.MultiSelect = false;
			this.CdaOnkoResmorPostLinksDbcListView2.Name = "CdaOnkoResmorPostLinksDbcListView2";
			this.CdaOnkoResmorPostLinksDbcListView2.SelectedObject = null;
			this.CdaOnkoResmorPostLinksDbcListView2.ShowItemToolTips = true;
			this.CdaOnkoResmorPostLinksDbcListView2.Size = new System.Drawing.Size(512, 89);
			this.CdaOnkoResmorPostLinksDbcListView2.StyleType = null;
			this.CdaOnkoResmorPostLinksDbcListView2.TabIndex = 11;
			this.CdaOnkoResmorPostLinksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOnkoResmorPostLinksDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaOnkoResmorPostLinksDbcListView2.ViewFilter = null;
			// 
			// CdaOnkoResmorServiceLinksDbcListView2
			// 
			this.CdaOnkoResmorServiceLinksDbcListView2.ForceReadOnly = false;
			this.CdaOnkoResmorServiceLinksDbcListView2.FullRowSelect = true;
			this.CdaOnkoResmorServiceLinksDbcListView2.GridLines = true;
			this.CdaOnkoResmorServiceLinksDbcListView2.HideSelection = false;
			this.CdaOnkoResmorServiceLinksDbcListView2.Location = new System.Drawing.Point(3, 318);
			this.CdaOnkoResmorServiceLinksDbcListView2.Name = "CdaOnkoResmorServiceLinksDbcListView2";
			this.CdaOnkoResmorServiceLinksDbcListView2.OwnerDraw = true;
			this.CdaOnkoResmorServiceLinksDbcListView2.SelectedObject = null;
			this.CdaOnkoResmorServiceLinksDbcListView2.ShowItemToolTips = true;
			this.CdaOnkoResmorServiceLinksDbcListView2.Size = new System.Drawing.Size(512, 89);
			this.CdaOnkoResmorServiceLinksDbcListView2.StyleType = null;
			this.CdaOnkoResmorServiceLinksDbcListView2.TabIndex = 13;
			this.CdaOnkoResmorServiceLinksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOnkoResmorServiceLinksDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "ФИО";
			this.columnHeader1.Width = 320;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Должность";
			this.columnHeader2.Width = 150;
			// 
			// CdaOnkoProcResmorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.MorphExaminationDateTimeVCLibDateBox);
			this.Controls.Add(this.CdaOnkoResmorServiceLinksDbcListView2);
			this.Controls.Add(this.CdaOnkoResmorPostLinksDbcListView2);
			this.Controls.Add(this.ResultsDbcTextBox);
			this.Controls.Add(this.MorphExaminationTypeLabel);
			this.Controls.Add(this.MorphExaminationTypeDbcTextBox);
			this.Controls.Add(this.MorphExaminationDateTimeLabel);
			this.Controls.Add(this.EhrRusUunfhrvblkLabel);
			this.Controls.Add(this.EhrRusUunfhrvblkVCLibLinkBox);
			this.Controls.Add(this.ResearchDocumentLinkLabel);
			this.Controls.Add(this.ResearchDocumentLinkDbcTextBox);
			this.Controls.Add(this.ResultsLabel);
			this.Controls.Add(this.CdaOnkoResmorPostLinksLabel);
			this.Controls.Add(this.CdaOnkoResmorServiceLinksLabel);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(518, 410);
			this.MinimumSize = new System.Drawing.Size(518, 410);
			this.Name = "CdaOnkoProcResmorForm";
			this.Size = new System.Drawing.Size(518, 410);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private PriteTra.UI.DbcTextBox MorphExaminationTypeDbcTextBox;
		private PriteTra.UI.VCLibDateBox MorphExaminationDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusUunfhrvblkVCLibLinkBox;
		private PriteTra.UI.DbcTextBox ResearchDocumentLinkDbcTextBox;
		private PriteTra.UI.DbcTextBox ResultsDbcTextBox;
		private PriteTra.UI.VCLibListView CdaOnkoResmorPostLinksDbcListView2;
		private PriteTra.UI.DbcListView2 CdaOnkoResmorServiceLinksDbcListView2;
		private System.Windows.Forms.Label MorphExaminationTypeLabel;
		private System.Windows.Forms.Label MorphExaminationDateTimeLabel;
		private System.Windows.Forms.Label EhrRusUunfhrvblkLabel;
		private System.Windows.Forms.Label ResearchDocumentLinkLabel;
		private System.Windows.Forms.Label ResultsLabel;
		private System.Windows.Forms.Label CdaOnkoResmorPostLinksLabel;
		private System.Windows.Forms.Label CdaOnkoResmorServiceLinksLabel;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
	}
	#endregion
}
