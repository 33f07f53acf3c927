/*
 * Two WinForms data forms bind their controls to objects reached through DataObjectAtPath: a
 * CDA_VP_RENMEZO in the first form and a CDA_VP_IN_SECTION_RENMEZO in the second. The first form
 * binds a measurement result and a vital-parameter reference link. It shows the unit name by
 * querying EHR.EHR_RUS_S0JLHGTLBJ with the linked item's UnitCode, on the first RefreshData and
 * after each edit of the link. The second form binds a measurement date and a list of vital
 * parameters. On its first refresh it decides whether that list is capped at two entries, and its
 * add and delete handlers then switch CanAddObjects.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using SELSARIA.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Контрол редактирования витального параметра
	/// </summary>
	public class CdaVpRenmezoForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox MeasurmentResultDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRus672CB5S1Q8VCLibLinkBox;
		private Label MeasurmentResultLabel;
		private Label EhrRus672CB5S1Q8Label;
		private Label UnitLabel;
		/// <summary>
		/// Starts true so the unit label is worked out once, on the first RefreshData; later link
		/// changes reach the label through the OnEdited handler instead.
		/// </summary>
		private bool _firstRefresh = true; 

		/// <summary>
		/// The as cast yields null when the bound object is of another type.
		/// </summary>
		CDA_VP_RENMEZO CdaVpRenmezo
		{
			get
			{
				return DataObjectAtPath as CDA_VP_RENMEZO;
			}
		}

		public CdaVpRenmezoForm()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			MeasurmentResultDbcTextBox.SetDataPath(CDA_VP_RENMEZO.siaMeasurmentResult);
			Connect(MeasurmentResultDbcTextBox);

			EhrRus672CB5S1Q8VCLibLinkBox.SetDataPath(CDA_VP_RENMEZO.sipEhrRus672CB5S1Q8);
			Connect(EhrRus672CB5S1Q8VCLibLinkBox);
		}
		
		/// <summary>
		/// Возвращает список входных параметров 
		/// (АТРИБУТЫ С СОХРАНЕНИЕМ НЕОБХОДИМО УКАЗЫВАТЬ В СПРАВОЧНИКЕ RequiredAttribute)
		/// </summary>
		/// <param name="context">Контекст, в котором используются входные параметры</param>
		/// <returns>Список входных атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			// Extends the base collection with the linked reference item's UnitCode, which
			// FillUnitLabel reads through EhrRus672CB5S1Q8.UnitCode.
			paths.Add(new Path(CDA_VP_RENMEZO.sipEhrRus672CB5S1Q8, EHR.Entities.EHR_RUS_672CB5S1Q8.siaUnitCode));			

			return paths;
		}

		public override void RefreshData()
		{
			// Later refreshes skip this block and leave UnitLabel as it is.
			if (_firstRefresh)
			{
				if (CdaVpRenmezo.EhrRus672CB5S1Q8 != null)
				{
					FillUnitLabel();
				}
				else
				{
					// Replaces the designer's placeholder text "Ед измерения" when no reference
					// item is linked.
					UnitLabel.Text = "";
				}
				_firstRefresh = false;
			}
			base.RefreshData();
		}

		private void EhrRus672CB5S1Q8VCLibLinkBox_OnEdited(object sender, EventArgs e)
		{			
			// Re-evaluates the unit label after the user changes the link, then refreshes the base
			// form so the bound controls show the new state.
			if (CdaVpRenmezo.EhrRus672CB5S1Q8 != null)
				FillUnitLabel();
			else
				UnitLabel.Text = "";
			base.RefreshData();
		}

		private void FillUnitLabel()
		{
			// Asks for at most one row whose IdEHR equals the linked item's UnitCode, returning
			// only NameEHR.
			Query q = new Query("EHR.EHR_RUS_S0JLHGTLBJ");			
			q.Top = 1;
			q.ReturnAttributes = new PathsCollection(EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaNameEHR);					
			q.Condition = new Criterion(EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaIdEHR, new ConstOperand(CdaVpRenmezo.EhrRus672CB5S1Q8.UnitCode.Value));			
			PriteTra.Common.QueryResult result = q.Run();
			// With no match, or a row of another type, the label is left empty.
			UnitLabel.Text = "";
			if (result.Count > 0)
			{
				EHR.Entities.EHR_RUS_S0JLHGTLBJ unit = result[0] as EHR.Entities.EHR_RUS_S0JLHGTLBJ;
				if (unit != null)
				{
					UnitLabel.Text = unit.NameEHR.Value;
				}				
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing & components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// 
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// 
		private void InitializeComponent()
		{
			this.MeasurmentResultLabel = new System.Windows.Forms.Label();
			this.EhrRus672CB5S1Q8Label = new System.Windows.Forms.Label();
			this.MeasurmentResultDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRus672CB5S1Q8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.UnitLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// MeasurmentResultLabel
			// 
			this.MeasurmentResultLabel.AutoSize = true;
			this.MeasurmentResultLabel.BackColor = System.Drawing.Color.Transparent;
			this.MeasurmentResultLabel.Location = new System.Drawing.Point(3, 6);
			this.MeasurmentResultLabel.Name = "MeasurmentResultLabel";
			this.MeasurmentResultLabel.Size = new System.Drawing.Size(121, 13);
			this.MeasurmentResultLabel.TabIndex = 0;
			this.MeasurmentResultLabel.Text = "Результат измерения:";
			// 
			// EhrRus672CB5S1Q8Label
			// 
			this.EhrRus672CB5S1Q8Label.AutoSize = true;
			this.EhrRus672CB5S1Q8Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus672CB5S1Q8Label.Location = new System.Drawing.Point(3, 28);
			this.EhrRus672CB5S1Q8Label.Name = "EhrRus672CB5S1Q8Label";
			this.EhrRus672CB5S1Q8Label.Size = new System.Drawing.Size(191, 13);
			this.EhrRus672CB5S1Q8Label.TabIndex = 2;
			this.EhrRus672CB5S1Q8Label.Text = "Справочник витальных параметров:";
			// 
			// MeasurmentResultDbcTextBox
			// 
			this.MeasurmentResultDbcTextBox.Location = new System.Drawing.Point(232, 3);
			this.MeasurmentResultDbcTextBox.Name = "MeasurmentResultDbcTextBox";
			this.MeasurmentResultDbcTextBox.Size = new System.Drawing.Size(84, 20);
			this.MeasurmentResultDbcTextBox.TabIndex = 0;
			// 
			// EhrRus672CB5S1Q8VCLibLinkBox
			// 
			this.EhrRus672CB5S1Q8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus672CB5S1Q8VCLibLinkBox.EnteredText = "";
			this.EhrRus672CB5S1Q8VCLibLinkBox.Location = new System.Drawing.Point(232, 28);
			this.EhrRus672CB5S1Q8VCLibLinkBox.Name = "EhrRus672CB5S1Q8VCLibLinkBox";
			this.EhrRus672CB5S1Q8VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus672CB5S1Q8VCLibLinkBox.TabIndex = 1;
			this.EhrRus672CB5S1Q8VCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRus672CB5S1Q8VCLibLinkBox_OnEdited);
			// 
			// UnitLabel
			// 
			this.UnitLabel.AutoSize = true;
			this.UnitLabel.BackColor = System.Drawing.Color.Transparent;
			this.UnitLabel.Location = new System.Drawing.Point(322, 6);
			this.UnitLabel.Name = "UnitLabel";
			this.UnitLabel.Size = new System.Drawing.Size(79, 13);
			this.UnitLabel.TabIndex = 6;
			this.UnitLabel.Text = "Ед измерения";
			// 
			// CdaVpRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.UnitLabel);
			this.Controls.Add(this.MeasurmentResultLabel);
			this.Controls.Add(this.MeasurmentResultDbcTextBox);
			this.Controls.Add(this.EhrRus672CB5S1Q8Label);
			this.Controls.Add(this.EhrRus672CB5S1Q8VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(458, 53);
			this.MinimumSize = new System.Drawing.Size(458, 53);
			this.Name = "CdaVpRenmezoForm";
			this.Size = new System.Drawing.Size(458, 53);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}

	/// <summary>
	/// Контрол редактирования витального параметра в случае эпикриза роженицы (не новорожденного)
	/// </summary>
	public class CdaVpInSectionRenmezoForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibListView CdaVpAkeneosVcLibListView;
		private PriteTra.UI.VCLibDateBox MeasurementDateVCLibDateBox;
		private Label MeasurementDateLabel;
		private Label CdaVpAkeneosLabel;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private Label MathrinityEpicrisisConstraintLabel;
		/// <summary>
		/// True when the list may hold at most two vital parameters; set once on the first refresh
		/// and read by the OnAdded handler.
		/// </summary>
		private bool Only2VP=false;
	
		CDA_VP_IN_SECTION_RENMEZO CdaVpInSectionRenmezo
		{
			get
			{
				return DataObjectAtPath as CDA_VP_IN_SECTION_RENMEZO;
			}
		}

		/// <summary>
		/// Guards the one-time choice between the limited and unlimited modes.
		/// </summary>
		private bool firstRefresh = true;
		public CdaVpInSectionRenmezoForm()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Инициализация связей с элементами управления и нередактируемыми контролами формы
		/// </summary>
		protected override void CustomInitControls()
		{
			MeasurementDateVCLibDateBox.SetDataPath(CDA_VP_IN_SECTION_RENMEZO.siaMeasurementDate);
			Connect(MeasurementDateVCLibDateBox);

			CdaVpAkeneosVcLibListView.SetDataPath(new Path(CDA_VP_IN_SECTION_RENMEZO.sicCdaVpAkeneos));
			// Passes this form's Context on to the list view.
			CdaVpAkeneosVcLibListView.FormContext = this.Context;
			// Attribute order gives the reference item's NameEHR first and the measurement result
			// second, matching the column headers "Наименование" and "Результат".
			CdaVpAkeneosVcLibListView.Attributes = new PathsList(new Path(CDA_VP_RENMEZO.sipEhrRus672CB5S1Q8, EHR.Entities.EHR_RUS_672CB5S1Q8.siaNameEHR), new Path(CDA_VP_RENMEZO.siaMeasurmentResult));
			Connect(CdaVpAkeneosVcLibListView);
		}

		public override void RefreshData()
		{
			if (firstRefresh)
			{
				firstRefresh = false;				
				//видимость и доступность компонентов управления связанных с мотри
				//если КАС заполняется для роженицы то можно заполинть паказатели в неограниченном количестве и сообщение (mathrinity эпикризисный концстрайт)не видимо
				if (CdaVpInSectionRenmezo.CdaSectionVitalparamEpicrisisRenmezo != null && CdaVpInSectionRenmezo.CdaSectionVitalparamEpicrisisRenmezo.CdaNorviNex != null && this.Context != "NewbornKAS")
				{
					Only2VP = false;
					MathrinityEpicrisisConstraintLabel.Visible = false;
				}
				//если заполняется эпикриз новорожденного и только 2 витальных параметра можно ограничить количество введенных вит. параметров
				else
				{
					// The constraint label is not hidden on this path, so its two-item notice
					// stays on screen.
					Only2VP = true;
					// Two or more parameters lock adding.
					if (CdaVpInSectionRenmezo.CdaVpAkeneos.Count >= 2)
						CdaVpAkeneosVcLibListView.CanAddObjects = false;
					else
						CdaVpAkeneosVcLibListView.CanAddObjects = true;
				}
			}
			base.RefreshData();
		}

		private void CdaVpAkeneosVcLibListView_OnAdded(object sender, DbcListViewEventArgs e)
		{
			//добавление ограничивается 2 витальными параметрами
			if (Only2VP && (CdaVpInSectionRenmezo.CdaVpAkeneos.Count == 2))
				CdaVpAkeneosVcLibListView.CanAddObjects = false;
			CdaVpAkeneosVcLibListView.RefreshData();
		}
		private void CdaVpAkeneosVcLibListView_OnDeleted(object sender, DbcListViewEventArgs e)
		{
			//добавление ограничивается 2 витальными параметрами
			CdaVpAkeneosVcLibListView.CanAddObjects = true;
			CdaVpAkeneosVcLibListView.RefreshData();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing & components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// 
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// 
		private void InitializeComponent()
		{
			this.MeasurementDateLabel = new System.Windows.Forms.Label();
			this.CdaVpAkeneosLabel = new System.Windows.Forms.Label();
			this.MeasurementDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CdaVpAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.MathrinityEpicrisisConstraintLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// MeasurementDateLabel
			// 
			this.MeasurementDateLabel.AutoSize = true;
			this.MeasurementDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.MeasurementDateLabel.Location = new System.Drawing.Point(3, 3);
			this.MeasurementDateLabel.Name = "MeasurementDateLabel";
			this.MeasurementDateLabel.Size = new System.Drawing.Size(95, 13);
			this.MeasurementDateLabel.TabIndex = 0;
			this.MeasurementDateLabel.Text = "Дата измерения:";
			// 
			// CdaVpAkeneosLabel
			// 
			this.CdaVpAkeneosLabel.AutoSize = true;
			this.CdaVpAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaVpAkeneosLabel.Location = new System.Drawing.Point(3, 29);
			this.CdaVpAkeneosLabel.Name = "CdaVpAkeneosLabel";
			this.CdaVpAkeneosLabel.Size = new System.Drawing.Size(126, 13);
			this.CdaVpAkeneosLabel.TabIndex = 4;
			this.CdaVpAkeneosLabel.Text = "Витальные параметры:";
			// 
			// MeasurementDateVCLibDateBox
			// 
			this.MeasurementDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MeasurementDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.MeasurementDateVCLibDateBox.Location = new System.Drawing.Point(135, 3);
			this.MeasurementDateVCLibDateBox.Name = "MeasurementDateVCLibDateBox";
			this.MeasurementDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.MeasurementDateVCLibDateBox.TabIndex = 0;
			// 
			// CdaVpAkeneosVcLibListView
			// 
			this.CdaVpAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.CdaVpAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.CdaVpAkeneosVcLibListView.FullRowSelect = true;
			this.CdaVpAkeneosVcLibListView.GridLines = true;
			this.CdaVpAkeneosVcLibListView.HideSelection = false;
			this.CdaVpAkeneosVcLibListView.Location = new System.Drawing.Point(135, 29);
			this.CdaVpAkeneosVcLibListView.MultiSelect = false;
			this.CdaVpAkeneosVcLibListView.Name = "CdaVpAkeneosVcLibListView";
			this.CdaVpAkeneosVcLibListView.SelectedObject = null;
			this.CdaVpAkeneosVcLibListView.Size = new System.Drawing.Size(229, 121);
			this.CdaVpAkeneosVcLibListView.StyleType = null;
			this.CdaVpAkeneosVcLibListView.TabIndex = 1;
			this.CdaVpAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaVpAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaVpAkeneosVcLibListView.ViewFilter = null;
			this.CdaVpAkeneosVcLibListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.CdaVpAkeneosVcLibListView_OnAdded);
			this.CdaVpAkeneosVcLibListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.CdaVpAkeneosVcLibListView_OnDeleted);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Результат";
			// 
			// MathrinityEpicrisisConstraintLabel
			// 
			this.MathrinityEpicrisisConstraintLabel.BackColor = System.Drawing.Color.Transparent;
			this.MathrinityEpicrisisConstraintLabel.Location = new System.Drawing.Point(3, 42);
			this.MathrinityEpicrisisConstraintLabel.Name = "MathrinityEpicrisisConstraintLabel";
			this.MathrinityEpicrisisConstraintLabel.Size = new System.Drawing.Size(126, 45);
			this.MathrinityEpicrisisConstraintLabel.TabIndex = 5;
			this.MathrinityEpicrisisConstraintLabel.Text = "(Можно добавить только 2 витальных параметра)";
			// 
			// CdaVpInSectionRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.MathrinityEpicrisisConstraintLabel);
			this.Controls.Add(this.CdaVpAkeneosVcLibListView);
			this.Controls.Add(this.MeasurementDateLabel);
			this.Controls.Add(this.MeasurementDateVCLibDateBox);
			this.Controls.Add(this.CdaVpAkeneosLabel);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MinimumSize = new System.Drawing.Size(355, 153);
			this.Name = "CdaVpInSectionRenmezoForm";
			this.Size = new System.Drawing.Size(367, 153);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}


	}
}
