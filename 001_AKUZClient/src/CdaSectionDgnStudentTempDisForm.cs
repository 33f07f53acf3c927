/*
 * Binds a form to a section object that holds an MKB code and its description. CustomInitControls
 * connects the code link box and the read-only description box to their attribute paths. When the
 * code is edited, the handler writes the chosen record's NameEHR into the description, or nulls
 * the description when no record is chosen, and then refreshes the description box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Интерфейс для работы с электронной формой секции ЭМЗК «Диагноз студента для справки о временной нетрудоспособности»
	/// </summary>
	public class CdaSectionDgnStudentTempDisForm : AKUZDataForm
	{
		#region Атокод

		IContainer components;
		Label label11;
		Label label12;
		PriteTra.UI.DbcTextBox MkbDescTextBox;
		EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;

		#endregion Атокод

		#region Свойства

		/// <summary>
		/// Casts the form's bound object; binding this form to any other type fails here with an
		/// InvalidCastException.
		/// </summary>
		CDA_SECTION_DGN_STUDENTTEMPDIS CdaSectionDgnStudentTempDis
		{
			get
			{
				return (CDA_SECTION_DGN_STUDENTTEMPDIS)DataObjectAtPath;
			}
		}

		#endregion Свойства

		#region Конструкторы

		/// <summary>
		/// Создает новый объект CdaSectionDgnStudentTempDisForm
		/// </summary>
		public CdaSectionDgnStudentTempDisForm()
		{
			InitializeComponent();
		}

		#endregion Конструкторы

		#region Основные методы

		/// <summary>
		/// Особые процессы при инициализации компонентов данной формы
		/// </summary>
		protected override void CustomInitControls()
		{
			MkbCodeLinkBox.SetDataPath(CDA_SECTION_DGN_STUDENTTEMPDIS.siaMKBCode);
			Connect(MkbCodeLinkBox);

			MkbDescTextBox.SetDataPath(CDA_SECTION_DGN_STUDENTTEMPDIS.siaMKBDescription);
			Connect(MkbDescTextBox);
		}

		/// <summary>
		/// Keeps the description derived from the code: the description box is ForceReadOnly, so
		/// this handler is the only code shown that writes MKBDescription.
		/// </summary>
		private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
		{
			EHR_RUS_MKB308 mKBCode = MkbCodeLinkBox.DataObject as EHR_RUS_MKB308;
			if (mKBCode != null)
			{
				CdaSectionDgnStudentTempDis.MKBDescription.Value = mKBCode.NameEHR.Value;
			}
			else
			{
				CdaSectionDgnStudentTempDis.MKBDescription.IsNull = true;
			}

			// Re-reads the bound value so the read-only box shows the description just written or
			// cleared.
			MkbDescTextBox.RefreshData();
		}

		#endregion Основные методы

		#region Код конструктора форм

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label11 = new Label();
			label12 = new Label();
			MkbDescTextBox = new PriteTra.UI.DbcTextBox();
			MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			((ISupportInitialize)errorProvider).BeginInit();
			SuspendLayout();
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.BackColor = Color.Transparent;
			label11.Location = new Point(9, 8);
			label11.Name = "label11";
			label11.Size = new Size(55, 13);
			label11.TabIndex = 24;
			label11.Text = "Код МКБ:";
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.BackColor = Color.Transparent;
			label12.Location = new Point(9, 51);
			label12.Name = "label12";
			label12.Size = new Size(86, 13);
			label12.TabIndex = 26;
			label12.Text = "Описание МКБ:";
			// 
			// MkbDescTextBox
			// 
			MkbDescTextBox.ForceReadOnly = true;
			MkbDescTextBox.Location = new Point(12, 67);
			MkbDescTextBox.Multiline = true;
			MkbDescTextBox.Name = "MkbDescTextBox";
			MkbDescTextBox.Size = new Size(361, 60);
			MkbDescTextBox.TabIndex = 27;
			// 
			// MkbCodeLinkBox
			// 
			MkbCodeLinkBox.BorderStyle = BorderStyle.Fixed3D;
			MkbCodeLinkBox.EnteredText = "";
			MkbCodeLinkBox.Location = new Point(12, 24);
			MkbCodeLinkBox.Name = "MkbCodeLinkBox";
			MkbCodeLinkBox.Size = new Size(73, 20);
			MkbCodeLinkBox.TabIndex = 30;
			MkbCodeLinkBox.OnEdited += MkbCodeLinkBox_OnEdited;
			// 
			// CdaSectionDgnStudentTempDisForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImage = Properties.Resources.blueCDAFormFon;
			Controls.Add(MkbCodeLinkBox);
			Controls.Add(MkbDescTextBox);
			Controls.Add(label12);
			Controls.Add(label11);
			FetchMode = default(FetchMode);
			MaximumSize = new Size(435, 526);
			Name = "CdaSectionDgnStudentTempDisForm";
			Size = new Size(382, 135);
			((ISupportInitialize)errorProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion Код конструктора форм
	}
}
