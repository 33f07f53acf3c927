using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Classes;
using PriteTra.UI.ListStates;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма View объекта типа LEK_PREP
	/// </summary>
	public class LekPrepForm : AKUZDataForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private AKUZ.Entities.LEK_PREP LekPrep
		{
			get
			{
				return (AKUZ.Entities.LEK_PREP)DataObjectAtPath;
			}
		}


		//<GuidRef target="OAA">

		public LekPrepForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Инициализация элементов формы.
		/// </summary>
		/// <remarks>
		/// Метод вызывается при запуске и инициализирует элементы формы, производиться 
		/// связывание с данными, установка видимости и доступности, привязывается необходимый 
		/// обработчик событий.
		/// </remarks>
		protected override void CustomInitControls()
		{
			DateInjVCLibDateBox.SetDataPath(AKUZ.Entities.LEK_PREP.siaDateInj);
			this.Connect(DateInjVCLibDateBox);
			V032DrugGrRegVCLibLinkBox.SetDataPath(AKUZ.Entities.LEK_PREP.sipV032DrugGrReg);
			this.Connect(V032DrugGrRegVCLibLinkBox);
			CodeMarkDbcTextBox.SetDataPath(AKUZ.Entities.LEK_PREP.siaCodeMark);
			this.Connect(CodeMarkDbcTextBox);
			N020OnkLekpVCLibLinkBox.SetDataPath(AKUZ.Entities.LEK_PREP.sipN020OnkLekp);
			this.Connect(N020OnkLekpVCLibLinkBox);
			lekDoseForm1.SetDataPath(AKUZ.Entities.LEK_PREP.silLekDose);
			this.Connect(lekDoseForm1);
		}

		/// <summary>
		/// Функция, определяющая потребность в получение списка обязательных
		/// атрибутов для вызова полных форм экземпляров сущности.
		/// </summary>
		/// <param name="context">Контекст обязательных атрибутов, 
		/// см. <see cref="RequiredAttributeContext" /></param>
		///  <returns>
		/// Список обязательных атрибутов (значение != null), если этот список НЕ ПУСТОЙ, то вызывается метод
		/// <see cref="GetRequiredAttributesValues" /> для получения значений атрибутов, иначе просто вызывается форма.
		/// <seealso cref="PriteTra.Expression.PathsCollection"/>
		/// <seealso cref="PriteTra.RequiredAttributeContext"/>
		/// </returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection attributes = base.GetRequiredAttributes(context);
			attributes.Add(AKUZ.Entities.LEK_PREP.siaNeedMNN);
			return attributes;
		}

		public override void RefreshData()
		{
			if ((bool)LekPrep.GetAttribute(AKUZ.Entities.LEK_PREP.siaNeedMNN))
			{
				if (LekPrep.LekDose == null)
				{
					LekPrep.LekDose = (AKUZ.Entities.LEK_DOSE)LekPrep.Apartment.GetInstance("AKUZ.LEK_DOSE", true);
				}
			}
			else
			{
				LekPrep.LekDose = null;
			}
			base.RefreshData();
		}
		//</GuidRef>

		//<GuidRef target="bf251e23-f226-41d3-bdb1-60c0ca32099a">
		private void V032DrugGrRegVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			if ((bool)LekPrep.GetAttribute(AKUZ.Entities.LEK_PREP.siaNeedMNN))
			{
				if (LekPrep.LekDose == null)
				{
					LekPrep.LekDose = (AKUZ.Entities.LEK_DOSE)LekPrep.Apartment.GetInstance("AKUZ.LEK_DOSE", true);
				}
			}
			else
			{
				LekPrep.LekDose = null;
			}
			LekPrep.N020OnkLekp = null;
			N020OnkLekpVCLibLinkBox.RefreshData();
			lekDoseForm1.RefreshData();
		}

		private void N020OnkLekpVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			bool isDateInjDefined = !LekPrep.DateInj.IsNull;
			if (LekPrep.V032DrugGrReg != null && !LekPrep.V032DrugGrReg.ScheDrugGrCd.IsEmpty)
			{
				CriterionExists criterionExists = new CriterionExists();
				criterionExists.EntityName = "AKUZ.V033_SCHEM_COD_DRUG";
				Criteria criteria01 = new Criteria();
				criteria01.Add(new Criterion(new Path(AKUZ.Entities.V033_SCHEM_COD_DRUG.siaDrugCode),
					new Path(AKUZ.Entities.N020_OnkLekp.siaID_LEKP) { OwnerQueryLevel = 1 }));
				criteria01.Add(new Criterion(new Path(AKUZ.Entities.V033_SCHEM_COD_DRUG.siaScheDrugGrCd),
					new ConstOperand(LekPrep.V032DrugGrReg.ScheDrugGrCd.Value)));
				if (isDateInjDefined)
				{
					criteria01.Add(new Criterion(new Path(AKUZ.Entities.V033_SCHEM_COD_DRUG.siaDATEBEG),
						new ConstOperand(LekPrep.DateInj.Value), CriterionOperator.LessOrEqual));
					Criteria criteria02 = new Criteria(ConditionType.Or);
					criteria02.Add(new Criterion(new Path(AKUZ.Entities.V033_SCHEM_COD_DRUG.siaDATEEND),
						new ConstOperand(LekPrep.DateInj.Value), CriterionOperator.GreaterOrEqual));
					criteria02.Add(new Criterion(new Path(AKUZ.Entities.V033_SCHEM_COD_DRUG.siaDATEEND),
						new ConstOperand((ConstOperand)null)));
					criteria01.Add(criteria02);
				}
				criterionExists.Condition = criteria01;
				N020OnkLekpVCLibLinkBox.PreferredFilter = criterionExists;
			}

			if (isDateInjDefined)
			{
				Criteria criteria11 = new Criteria();
				criteria11.Add(new Criterion(new Path(AKUZ.Entities.N020_OnkLekp.siaDATEBEG),
					new ConstOperand(LekPrep.DateInj.Value), CriterionOperator.LessOrEqual));
				Criteria criteria12 = new Criteria(ConditionType.Or);
				criteria12.Add(new Criterion(new Path(AKUZ.Entities.N020_OnkLekp.siaDATEEND),
					new ConstOperand((ConstOperand)null)));
				criteria12.Add(new Criterion(new Path(AKUZ.Entities.N020_OnkLekp.siaDATEEND),
					new ConstOperand(LekPrep.DateInj.Value), CriterionOperator.GreaterOrEqual));
				criteria11.Add(criteria12);
				N020OnkLekpVCLibLinkBox.HiddenFilter = criteria11;
			}

		}

		private void V032DrugGrRegVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			if (!LekPrep.DateInj.IsNull)
			{
				Criteria criteria01 = new Criteria();
				criteria01.Add(new Criterion(new Path(AKUZ.Entities.V032_DRUG_GR_REG.siaDATEBEG),
					new ConstOperand(LekPrep.DateInj.Value), CriterionOperator.LessOrEqual));
				Criteria criteria02 = new Criteria(ConditionType.Or);
				criteria02.Add(new Criterion(new Path(AKUZ.Entities.V032_DRUG_GR_REG.siaDATEEND),
					new ConstOperand((ConstOperand)null)));
				criteria02.Add(new Criterion(new Path(AKUZ.Entities.V032_DRUG_GR_REG.siaDATEEND),
					new ConstOperand(LekPrep.DateInj.Value), CriterionOperator.GreaterOrEqual));
				criteria01.Add(criteria02);
				V032DrugGrRegVCLibLinkBox.HiddenFilter = criteria01;
			}
		}
		//</GuidRef>

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.DateInjLabel = new System.Windows.Forms.Label();
			this.V032DrugGrRegLabel = new System.Windows.Forms.Label();
			this.CodeMarkLabel = new System.Windows.Forms.Label();
			this.DateInjVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.V032DrugGrRegVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CodeMarkDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.N020OnkLekpVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.lekDoseForm1 = new AKUZ.Client.LekDoseForm();
			this.N020OnkLekpLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateInjLabel
			// 
			this.DateInjLabel.AutoSize = true;
			this.DateInjLabel.Location = new System.Drawing.Point(3, 6);
			this.DateInjLabel.Name = "DateInjLabel";
			this.DateInjLabel.Size = new System.Drawing.Size(225, 13);
			this.DateInjLabel.TabIndex = 0;
			this.DateInjLabel.Text = "Дата введения лекарственного препарата";
			
			// 
			// V032DrugGrRegLabel
			// 
			this.V032DrugGrRegLabel.AutoSize = true;
			this.V032DrugGrRegLabel.Location = new System.Drawing.Point(3, 32);
			this.V032DrugGrRegLabel.Name = "V032DrugGrRegLabel";
			this.V032DrugGrRegLabel.Size = new System.Drawing.Size(178, 13);
			this.V032DrugGrRegLabel.TabIndex = 2;
			this.V032DrugGrRegLabel.Text = "Схема лечения/группа препарата";
			
			// 
			// CodeMarkLabel
			// 
			this.CodeMarkLabel.AutoSize = true;
			this.CodeMarkLabel.Location = new System.Drawing.Point(3, 84);
			this.CodeMarkLabel.Name = "CodeMarkLabel";
			this.CodeMarkLabel.Size = new System.Drawing.Size(232, 13);
			this.CodeMarkLabel.TabIndex = 6;
			this.CodeMarkLabel.Text = "Код маркировки лекарственного препарата";
			
			// 
			// DateInjVCLibDateBox
			// 
			this.DateInjVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateInjVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateInjVCLibDateBox.Location = new System.Drawing.Point(400, 3);
			this.DateInjVCLibDateBox.Name = "DateInjVCLibDateBox";
			this.DateInjVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateInjVCLibDateBox.TabIndex = 1;
			
			// 
			// V032DrugGrRegVCLibLinkBox
			// 
			this.V032DrugGrRegVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.V032DrugGrRegVCLibLinkBox.EnteredText = "";
			this.V032DrugGrRegVCLibLinkBox.Location = new System.Drawing.Point(241, 29);
			this.V032DrugGrRegVCLibLinkBox.Name = "V032DrugGrRegVCLibLinkBox";
			this.V032DrugGrRegVCLibLinkBox.Size = new System.Drawing.Size(279, 20);
			this.V032DrugGrRegVCLibLinkBox.TabIndex = 3;
			this.V032DrugGrRegVCLibLinkBox.OnEdited += new System.EventHandler(this.V032DrugGrRegVCLibLinkBox_OnEdited);
			this.V032DrugGrRegVCLibLinkBox.OnSelecting += new System.EventHandler(this.V032DrugGrRegVCLibLinkBox_OnSelecting);
			// 
			// CodeMarkDbcTextBox
			// 
			this.CodeMarkDbcTextBox.Location = new System.Drawing.Point(241, 81);
			this.CodeMarkDbcTextBox.Name = "CodeMarkDbcTextBox";
			this.CodeMarkDbcTextBox.Size = new System.Drawing.Size(279, 20);
			this.CodeMarkDbcTextBox.TabIndex = 7;
			
			// 
			// N020OnkLekpVCLibLinkBox
			// 
			this.N020OnkLekpVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.N020OnkLekpVCLibLinkBox.EnteredText = "";
			this.N020OnkLekpVCLibLinkBox.Location = new System.Drawing.Point(241, 55);
			this.N020OnkLekpVCLibLinkBox.Name = "N020OnkLekpVCLibLinkBox";
			this.N020OnkLekpVCLibLinkBox.Size = new System.Drawing.Size(279, 20);
			this.N020OnkLekpVCLibLinkBox.TabIndex = 13;
			this.N020OnkLekpVCLibLinkBox.OnSelecting += new System.EventHandler(this.N020OnkLekpVCLibLinkBox_OnSelecting);
			
			// 
			// lekDoseForm1
			// 
			this.lekDoseForm1.DisplayAttributes = null;
			this.lekDoseForm1.DisplayFormat = null;
			this.lekDoseForm1.InModalState = false;
			this.lekDoseForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.lekDoseForm1.Location = new System.Drawing.Point(0, 107);
			this.lekDoseForm1.MinimumSize = new System.Drawing.Size(376, 78);
			this.lekDoseForm1.Name = "lekDoseForm1";
			this.lekDoseForm1.ShowErrorsForm = true;
			this.lekDoseForm1.Size = new System.Drawing.Size(523, 78);
			this.lekDoseForm1.TabIndex = 14;
			
			// 
			// N020OnkLekpLabel
			// 
			this.N020OnkLekpLabel.AutoSize = true;
			this.N020OnkLekpLabel.Location = new System.Drawing.Point(3, 58);
			this.N020OnkLekpLabel.Name = "N020OnkLekpLabel";
			this.N020OnkLekpLabel.Size = new System.Drawing.Size(223, 13);
			this.N020OnkLekpLabel.TabIndex = 12;
			this.N020OnkLekpLabel.Text = "Препарат, применяемый при лек. терапии";
			
			// 
			// LekPrepForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lekDoseForm1);
			this.Controls.Add(this.DateInjLabel);
			this.Controls.Add(this.DateInjVCLibDateBox);
			this.Controls.Add(this.CodeMarkDbcTextBox);
			this.Controls.Add(this.V032DrugGrRegLabel);
			this.Controls.Add(this.CodeMarkLabel);
			this.Controls.Add(this.N020OnkLekpVCLibLinkBox);
			this.Controls.Add(this.V032DrugGrRegVCLibLinkBox);
			this.Controls.Add(this.N020OnkLekpLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(523, 186);
			this.MinimumSize = new System.Drawing.Size(523, 186);
			this.Name = "LekPrepForm";
			this.Size = new System.Drawing.Size(523, 186);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.VCLibDateBox DateInjVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox V032DrugGrRegVCLibLinkBox;
		private PriteTra.UI.DbcTextBox CodeMarkDbcTextBox;
		private PriteTra.UI.VCLibLinkBox N020OnkLekpVCLibLinkBox;
		private System.Windows.Forms.Label DateInjLabel;
		private System.Windows.Forms.Label V032DrugGrRegLabel;
		private System.Windows.Forms.Label CodeMarkLabel;
		private AKUZ.Client.LekDoseForm lekDoseForm1;
		private System.Windows.Forms.Label N020OnkLekpLabel;
		#endregion
	}
}
