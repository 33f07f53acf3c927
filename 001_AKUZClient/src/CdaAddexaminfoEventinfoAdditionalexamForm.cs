/*
 * Edits one CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM record through three bound controls: a
 * comment text box, a link box that picks an EHR_RUS_4DTEE5D9QG record, and a list view of the
 * related child collection. The constructor builds the controls in InitializeComponent.
 * CustomInitControls then gives each control its attribute path and registers it with Connect, so
 * it needs those controls to exist already. Each time the link box starts a selection, its
 * OnSelecting handler replaces the hidden filter that narrows the records offered.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Common;
using AKUZ.Entities;

using EHR.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Класс формы редактирования экземпляра сущности 'Сведения об осмотрах (обследованиях, исследованиях, консультациях, лечении), проведенных в амбулаторных условиях' (CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM).
	/// </summary>
	public class CdaAddexaminfoEventinfoAdditionalexamForm : AKUZDataForm
	{
		/// <summary>
		/// Обязательная переменная конструктора.
		/// </summary>
		System.ComponentModel.IContainer components;

		/// <summary>
		/// Элемент управления для редактирования свойства 'Примечание' экземпляра ('COMMENT').
		/// </summary>
		private DbcTextBox CommentDbcTextBox;
		/// <summary>
		/// Элемент управления для выбора мероприятия ПДО.
		/// </summary>
		private VCLibLinkBox EhrRus4dtee5d9qgVCLibLinkBox;
		/// <summary>
		/// Элемент управления для отображения сведений о дополнительных обследованиях в рамках мероприятия ПДО.
		/// </summary>
		private DbcListView2 CdaEventinfoAddexameventAdditionalexamsDbcListView2;
		private System.Windows.Forms.Label CommentLabel;
		private System.Windows.Forms.Label EhrRus4dtee5d9qgLabel;
		private System.Windows.Forms.Label CdaEventinfoAddexameventAdditionalexamsLabel;
		/// <summary>
		/// Ссылка на экземпляр данных, отображаемый данной формой.
		/// </summary>
		private CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM CdaAddexaminfoEventinfoAdditionalexam
		{
			// A plain cast, so a DataObjectAtPath of another entity type throws
			// InvalidCastException, while null is returned as null.
			get { return ((CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM)DataObjectAtPath); }
		}

		/// <summary>
		/// Конструктор экземпляра контрола 'Форма редактирования экземпляра сущности 'Сведения об осмотрах (обследованиях, исследованиях, консультациях, лечении), проведенных в амбулаторных условиях' (CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM)'.
		/// </summary>
		public CdaAddexaminfoEventinfoAdditionalexamForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Выполняет инициализацию связанных с данным контрола объектов и элементов управления.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Весь раздел кода: 'Comment' ------------------------------------------------------
			CommentDbcTextBox.SetDataPath(CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.siaComment);

			// Each control has its attribute path set before Connect is called; keep this pairing
			// when adding fields.
			Connect(CommentDbcTextBox);
			// Весь раздел кода: 'Comment' ------------------------------------------------------

			// Весь раздел кода: 'EhrRus4DteE5D9qG' ------------------------------------------------------
			EhrRus4dtee5d9qgVCLibLinkBox.SetDataPath(CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.sipEhrRus4dtee5d9qg);

			Connect(EhrRus4dtee5d9qgVCLibLinkBox);
			// Весь раздел кода: 'EhrRus4DteE5D9qG' ------------------------------------------------------

			// Весь раздел кода: 'CdaEventinfoAddexameventAdditionalexams' ------------------------------------------------------
			CdaEventinfoAddexameventAdditionalexamsDbcListView2.SetDataPath(CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.sicCdaEventinfoAddexameventAdditionalexams);

			Connect(CdaEventinfoAddexameventAdditionalexamsDbcListView2);
			// Весь раздел кода: 'CdaEventinfoAddexameventAdditionalexams' ------------------------------------------------------
		}

		// Весь раздел кода: VCLibLinkBox - EhrRus4DteE5D9qG:
		#region

		private void EhrRus4dtee5d9qgVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// Настройка 'Скрытого фильтра'
			LexemList values = new LexemList();
			// The three constant identifiers below are the only siaIdEHR values the link box will
			// offer.
			values.Add(new ConstOperand(1));
			values.Add(new ConstOperand(35));
			values.Add(new ConstOperand(36));

			// A new Criterion is built on every selection and overwrites any earlier HiddenFilter;
			// it keeps only records whose siaIdEHR is In the list above.
			this.EhrRus4dtee5d9qgVCLibLinkBox.HiddenFilter = new Criterion(
				EHR_RUS_4DTEE5D9QG.siaIdEHR,
				values,
				CriterionOperator.In);
		}
		#endregion
		// Весь раздел кода: VCLibLinkBox - EhrRus4DteE5D9qG:

		/// <summary>
		/// Освобождает все используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on explicit disposal (disposing true) and only if the
			// designer created it.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base form is disposed on both paths, including finalization.
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором форм

		/// <summary>
		/// Labels sit at x=12 and editors at x=215. The OnSelecting subscription made here is what
		/// makes the hidden filter apply. The inherited errorProvider and presetProvider are
		/// bracketed by BeginInit and EndInit.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CommentLabel = new System.Windows.Forms.Label();
			this.EhrRus4dtee5d9qgLabel = new System.Windows.Forms.Label();
			this.CdaEventinfoAddexameventAdditionalexamsLabel = new System.Windows.Forms.Label();
			this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRus4dtee5d9qgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CommentLabel
			// 
			this.CommentLabel.AutoSize = true;
			this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
			this.CommentLabel.Location = new System.Drawing.Point(12, 10);
			this.CommentLabel.Name = "CommentLabel";
			this.CommentLabel.Size = new System.Drawing.Size(80, 13);
			this.CommentLabel.TabIndex = 0;
			this.CommentLabel.Text = "Комментарий:";
			// 
			// EhrRus4dtee5d9qgLabel
			// 
			this.EhrRus4dtee5d9qgLabel.AutoSize = true;
			this.EhrRus4dtee5d9qgLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus4dtee5d9qgLabel.Location = new System.Drawing.Point(12, 35);
			this.EhrRus4dtee5d9qgLabel.Name = "EhrRus4dtee5d9qgLabel";
			this.EhrRus4dtee5d9qgLabel.Size = new System.Drawing.Size(184, 13);
			this.EhrRus4dtee5d9qgLabel.TabIndex = 2;
			this.EhrRus4dtee5d9qgLabel.Text = "Наименование мероприятия ПДО:";
			// 
			// CdaEventinfoAddexameventAdditionalexamsLabel
			// 
			this.CdaEventinfoAddexameventAdditionalexamsLabel.AutoSize = true;
			this.CdaEventinfoAddexameventAdditionalexamsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaEventinfoAddexameventAdditionalexamsLabel.Location = new System.Drawing.Point(12, 62);
			this.CdaEventinfoAddexameventAdditionalexamsLabel.Name = "CdaEventinfoAddexameventAdditionalexamsLabel";
			this.CdaEventinfoAddexameventAdditionalexamsLabel.Size = new System.Drawing.Size(382, 13);
			this.CdaEventinfoAddexameventAdditionalexamsLabel.TabIndex = 6;
			this.CdaEventinfoAddexameventAdditionalexamsLabel.Text = "Сведения о дополнительных обследованиях в рамках мероприятия ПДО:";
			// 
			// CommentDbcTextBox
			// 
			this.CommentDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CommentDbcTextBox.Location = new System.Drawing.Point(215, 10);
			this.CommentDbcTextBox.Name = "CommentDbcTextBox";
			this.CommentDbcTextBox.Size = new System.Drawing.Size(254, 20);
			this.CommentDbcTextBox.TabIndex = 1;
			// 
			// EhrRus4dtee5d9qgVCLibLinkBox
			// 
			this.EhrRus4dtee5d9qgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus4dtee5d9qgVCLibLinkBox.EnteredText = "";
			this.EhrRus4dtee5d9qgVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.EhrRus4dtee5d9qgVCLibLinkBox.Location = new System.Drawing.Point(215, 35);
			this.EhrRus4dtee5d9qgVCLibLinkBox.Name = "EhrRus4dtee5d9qgVCLibLinkBox";
			this.EhrRus4dtee5d9qgVCLibLinkBox.Size = new System.Drawing.Size(254, 20);
			this.EhrRus4dtee5d9qgVCLibLinkBox.TabIndex = 3;
			this.EhrRus4dtee5d9qgVCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus4dtee5d9qgVCLibLinkBox_OnSelecting);
			// 
			// CdaEventinfoAddexameventAdditionalexamsDbcListView2
			// 
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2.CanOpenObjects = true;
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2.ForceReadOnly = false;
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2.FullRowSelect = true;
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2.GridLines = true;
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2.HideSelection = false;
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2.Location = new System.Drawing.Point(12, 81);
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2.Name = "CdaEventinfoAddexameventAdditionalexamsDbcListView2";
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2.SelectedObject = null;
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2.ShowItemToolTips = true;
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2.Size = new System.Drawing.Size(457, 120);
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2.StyleType = null;
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2.TabIndex = 7;
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaEventinfoAddexameventAdditionalexamsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaAddexaminfoEventinfoAdditionalexamForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CommentLabel);
			this.Controls.Add(this.CommentDbcTextBox);
			this.Controls.Add(this.EhrRus4dtee5d9qgLabel);
			this.Controls.Add(this.EhrRus4dtee5d9qgVCLibLinkBox);
			this.Controls.Add(this.CdaEventinfoAddexameventAdditionalexamsLabel);
			this.Controls.Add(this.CdaEventinfoAddexameventAdditionalexamsDbcListView2);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(640, 640);
			this.Name = "CdaAddexaminfoEventinfoAdditionalexamForm";
			this.Size = new System.Drawing.Size(490, 221);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
