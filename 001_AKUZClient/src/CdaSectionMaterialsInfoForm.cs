/*
 * Shows the study sample records of a blood-sampling section in a list view on a fixed-size form.
 * The list is bound to the section's sample collection with four attributes given in column order,
 * and its designer settings switch off adding and deleting rows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма секции "Данные о заборе образцов крови у новорожденного"
	/// </summary>
	public class CdaSectionMaterialsInfoForm : AKUZDataForm
	{
		#region Конструкторы и поля

		private System.ComponentModel.IContainer components;
		private Label CdaStudySampleInfosLabel;
		private DbcListView CdaStudySampleInfosDbcListView;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;

		/// <summary>
		/// Конструктор класса
		/// </summary>
		public CdaSectionMaterialsInfoForm()
		{
			InitializeComponent();
		}

		#endregion
		
		#region CdaSectionMaterialsInfo

		/// <summary>
		/// CdaSectionMaterialsInfo
		/// </summary>
		private CDA_SECTION_MATERIALS_INFO CdaSectionMaterialsInfo
		{
			get
			{
				// Throws on the cast if the form is opened on an object of another type.
				return (CDA_SECTION_MATERIALS_INFO) ((BaseForm) this).DataObjectAtPath;
			}
		}

		#endregion CdaSectionMaterialsInfo

		#region Реализация необходимых методов класса BaseForm
		/// <summary>
		/// Метод инициализации данных для формы
		/// </summary>
		protected override void CustomInitControls()
		{
			// The path is relative to the bound section, and the four attributes fill the four
			// columns in order: sampling date, sample identifier, days of life and re-sampling
			// sign; Connect runs only after both are set.
			CdaStudySampleInfosDbcListView.SetDataPath(new Path(CDA_SECTION_MATERIALS_INFO.sicCdaStudySampleInfos));
			CdaStudySampleInfosDbcListView.Attributes = new PathsList { CDA_STUDY_SAMPLE_INFO.siaSamplingDateTime, CDA_STUDY_SAMPLE_INFO.siaSampleId, CDA_STUDY_SAMPLE_INFO.siaNewbornDays, CDA_STUDY_SAMPLE_INFO.siaReSamplingSign }; 
			
			Connect(CdaStudySampleInfosDbcListView);
		}

		#endregion

		#region Код конструктора форм

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Column headers are added in the same order as the Attributes list in CustomInitControls,
		/// and because MinimumSize and MaximumSize equal Size, the form stays fixed at 624×253.
		/// </summary>
		private void InitializeComponent()
		{
			this.CdaStudySampleInfosLabel = new Label();
			this.CdaStudySampleInfosDbcListView = new DbcListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.columnHeader5 = new ColumnHeader();
			this.columnHeader6 = new ColumnHeader();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			((ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaStudySampleInfosLabel
			// 
			this.CdaStudySampleInfosLabel.AutoSize = true;
			this.CdaStudySampleInfosLabel.BackColor = Color.Transparent;
			this.CdaStudySampleInfosLabel.Location = new Point(10, 14);
			this.CdaStudySampleInfosLabel.Name = "CdaStudySampleInfosLabel";
			this.CdaStudySampleInfosLabel.Size = new Size(211, 13);
			this.CdaStudySampleInfosLabel.TabIndex = 3;
			this.CdaStudySampleInfosLabel.Text = "Информация об образце исследования:";
			// 
			// CdaStudySampleInfosDbcListView
			// 
			this.CdaStudySampleInfosDbcListView.CanAddObjects = false;
			this.CdaStudySampleInfosDbcListView.CanDeleteObjects = false;
			this.CdaStudySampleInfosDbcListView.Columns.AddRange(new ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader4,
				this.columnHeader5,
				this.columnHeader6});
			this.CdaStudySampleInfosDbcListView.FullRowSelect = true;
			this.CdaStudySampleInfosDbcListView.GridLines = true;
			this.CdaStudySampleInfosDbcListView.HeaderImages = null;
			this.CdaStudySampleInfosDbcListView.HideSelection = false;
			this.CdaStudySampleInfosDbcListView.Location = new Point(13, 30);
			this.CdaStudySampleInfosDbcListView.MultiSelect = false;
			this.CdaStudySampleInfosDbcListView.Name = "CdaStudySampleInfosDbcListView";
			this.CdaStudySampleInfosDbcListView.OwnerDraw = true;
			this.CdaStudySampleInfosDbcListView.SelectedObject = null;
			this.CdaStudySampleInfosDbcListView.ShowItemToolTips = true;
			this.CdaStudySampleInfosDbcListView.Size = new Size(591, 203);
			this.CdaStudySampleInfosDbcListView.StyleType = null;
			this.CdaStudySampleInfosDbcListView.TabIndex = 127;
			this.CdaStudySampleInfosDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaStudySampleInfosDbcListView.View = View.Details;
			this.CdaStudySampleInfosDbcListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата забора";
			this.columnHeader1.Width = 150;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Уникальный идентификатор";
			this.columnHeader4.Width = 150;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Сутки жизни";
			this.columnHeader5.Width = 150;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Признак повторного забора";
			this.columnHeader6.Width = 150;
			// 
			// CdaSectionMaterialsInfoForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaStudySampleInfosDbcListView);
			this.Controls.Add(this.CdaStudySampleInfosLabel);
			this.FetchMode = FetchMode.Default;
			this.MaximumSize = new Size(624, 253);
			this.MinimumSize = new Size(624, 253);
			this.Name = "CdaSectionMaterialsInfoForm";
			this.Size = new Size(624, 253);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			((ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
