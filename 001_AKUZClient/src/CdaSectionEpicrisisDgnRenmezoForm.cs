using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using AKUZ.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма записи CDA_SECTION_DGN_RENMEZO.
	/// </summary>
	public class CdaSectionEpicrisisDgnRenmezoForm : AKUZDataForm
	{
		#region Private fields

		private System.ComponentModel.IContainer components;

		private PriteTra.UI.GlassButton AddFinalDgnButton;
		private PriteTra.UI.GlassButton DeleteFinalDgnButton;
		private PriteTra.UI.GlassButton AddDgnButton;
		private PriteTra.UI.GlassButton DeleteDgnButton;
		private Label label1;
		private Label label2;

		#endregion //Private fields

		#region Private properties

		/// <summary>
		/// Объект типа CDA_SECTION_DGN_RENMEZO.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_DGN_RENMEZO CdaSectionDgnRenmezo
		{
			get
			{
				// The form's data object at its path is expected to be a CDA_SECTION_DGN_RENMEZO;
				// any other type makes this cast throw.
				return (AKUZ.Entities.CDA_SECTION_DGN_RENMEZO)(DataObjectAtPath);
			}
		}

		#endregion //Private properties

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CdaSectionEpicrisisDgnRenmezoForm()
		{
			InitializeComponent();

			// Validation runs against the discharge epicrisis context, not a context of this
			// section alone.
			ValidationContext = new AKUZ.Entities.CdaHospitalDischargeEpicrisisRenmezoContext();
		}

		/// <summary>
		/// Обновить данные на экранно формы.
		/// </summary>
		public override void RefreshData()
		{
			// Объект предварительного диагноза
			if(CdaSectionDgnRenmezo.GetAttribute(
				AKUZ.Entities.CDA_SECTION_DGN_RENMEZO.sipCdaDgnRenmezo) is AKUZ.Entities.CDA_DGN_RENMEZO)
			{
				AddDgnButton.Text = "Изменить";
				DeleteDgnButton.Enabled = true;
			}
			else
			{
				AddDgnButton.Text = "Добавить";
				DeleteDgnButton.Enabled = false;
			}
			// Объект заключительного диагноза
			if(CdaSectionDgnRenmezo.GetAttribute(
				AKUZ.Entities.CDA_SECTION_DGN_RENMEZO.sipCdaFinalDgnRenmezo) is AKUZ.Entities.CDA_FINAL_DGN_RENMEZO)
			{
				AddFinalDgnButton.Text = "Изменить";
				DeleteFinalDgnButton.Enabled = true;
			}
			else
			{
				AddFinalDgnButton.Text = "Добавить";
				DeleteFinalDgnButton.Enabled = false;
			}

			base.RefreshData();
		}

		/// <summary>
		/// Получить путь для загруки необходимых объектов в объект.
		/// </summary>
		/// <param name="context">Контекст.</param>
		/// <returns>Путь для загруки необходимых объектов в объект.</returns>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			// Both diagnosis paths must be loaded with the section, otherwise GetAttribute would
			// find no object and the form would show both as absent.
			paths.Add(new Path(
				AKUZ.Entities.CDA_SECTION_DGN_RENMEZO.sipCdaFinalDgnRenmezo));
			paths.Add(new Path(
				AKUZ.Entities.CDA_SECTION_DGN_RENMEZO.sipCdaDgnRenmezo));
			return paths;
		}

		#region Event handlers

		/// <summary>
		/// Нажатие на кнопку "Добавить/Изменить".
		/// </summary>
		private void AddDgnButton_Click(object sender, EventArgs e)
		{
			AKUZ.Entities.CDA_DGN_RENMEZO CdaDgnRenmezo = (AKUZ.Entities.CDA_DGN_RENMEZO)CdaSectionDgnRenmezo.GetAttribute(
				AKUZ.Entities.CDA_SECTION_DGN_RENMEZO.sipCdaDgnRenmezo);
			if (CdaDgnRenmezo == null)
			{
				// Если объект диагноза не заполнен то создаём его
				AKUZ.Entities.CDA_SECTION_DGN_RENMEZO CdaSectionTmp = (AKUZ.Entities.CDA_SECTION_DGN_RENMEZO)CdaSectionDgnRenmezo.Clone();
				// The new diagnosis must live in the clone's apartment, not the form's, so it is
				// created through CdaSectionTmp.Apartment before being attached.
				CdaDgnRenmezo = (AKUZ.Entities.CDA_DGN_RENMEZO)CdaSectionTmp.Apartment.GetInstance("AKUZ.CDA_DGN_RENMEZO", true);
				CdaSectionTmp.CdaDgnAkeneos.AddChild(CdaDgnRenmezo);
				CdaDgnRenmezo =
					PriteTra.Processes.UI.OpenFormProcess.Run(CdaDgnRenmezo, true, null, this,
					new Path(AKUZ.Entities.CDA_SECTION_DGN_RENMEZO.sipCdaDgnRenmezo)) as AKUZ.Entities.CDA_DGN_RENMEZO;
				if (CdaDgnRenmezo != null)
				{
					// Если нажата кнопка OK - записываем изменённую секцию в текущую
					CdaSectionDgnRenmezo.MergeFrom(CdaSectionTmp, MergeOverwriteMode.Overwrite, null);
					// Refresh before SetDirty so the caption switches to edit mode and the delete
					// button is enabled for the entry that now exists.
					RefreshData();
					SetDirty();
				}
			}
			else
			{
				// Если объект диагноза заполнен то редактируем его
				AKUZ.Entities.CDA_DGN_RENMEZO CdaDgnRenmezoTmp = (AKUZ.Entities.CDA_DGN_RENMEZO)CdaDgnRenmezo.Clone();
				CdaDgnRenmezoTmp =
					PriteTra.Processes.UI.OpenFormProcess.Run(CdaDgnRenmezoTmp, true, null, this,
					new Path(AKUZ.Entities.CDA_SECTION_DGN_RENMEZO.sipCdaDgnRenmezo)) as AKUZ.Entities.CDA_DGN_RENMEZO;
				if (CdaDgnRenmezoTmp != null)
				{
					// Если нажата кнопка OK - записываем измененный объект в основной
					CdaDgnRenmezo.MergeFrom(CdaDgnRenmezoTmp, MergeOverwriteMode.Overwrite, null);
					SetDirty();
				}
			}
		}

		/// <summary>
		/// Нажатие на кнопку "Удалить".
		/// </summary>
		private void DeleteDgnButton_Click(object sender, EventArgs e)
		{
			// The delete button is enabled only while RefreshData finds a diagnosis, so the
			// removed value is expected to be non-null.
			CdaSectionDgnRenmezo.CdaDgnAkeneos.Remove(
				(AKUZ.Entities.CDA_DGN_RENMEZO)CdaSectionDgnRenmezo.GetAttribute(
				AKUZ.Entities.CDA_SECTION_DGN_RENMEZO.sipCdaDgnRenmezo));
			// Refresh after removal turns the caption back to "Добавить" and disables this delete
			// button.
			RefreshData();
			SetDirty();
		}

		/// <summary>
		/// Нажатие на кнопку "Добавить/Изменить заключительный диагноз".
		/// </summary>
		private void AddFinalDgnButton_Click(object sender, EventArgs e)
		{
			AKUZ.Entities.CDA_FINAL_DGN_RENMEZO FinalDgnRenmezo = (AKUZ.Entities.CDA_FINAL_DGN_RENMEZO)CdaSectionDgnRenmezo.GetAttribute(
				AKUZ.Entities.CDA_SECTION_DGN_RENMEZO.sipCdaFinalDgnRenmezo);
			if (FinalDgnRenmezo == null)
			{
				// Если объект диагноза не заполнен то создаём его
				AKUZ.Entities.CDA_SECTION_DGN_RENMEZO CdaSectionTmp = (AKUZ.Entities.CDA_SECTION_DGN_RENMEZO)CdaSectionDgnRenmezo.Clone();
				AKUZ.Entities.CDA_FINAL_DGN_RENMEZO TmpFinalDgnRenmezo = (AKUZ.Entities.CDA_FINAL_DGN_RENMEZO)CdaSectionTmp.Apartment.GetInstance("AKUZ.CDA_FINAL_DGN_RENMEZO", true);
				// The final diagnosis is added to CdaDgnAkeneos, the same collection as the
				// preliminary one; it is told apart only by the sipCdaFinalDgnRenmezo path used to
				// read it back.
				CdaSectionTmp.CdaDgnAkeneos.AddChild(TmpFinalDgnRenmezo);
				TmpFinalDgnRenmezo =
					PriteTra.Processes.UI.OpenFormProcess.Run(TmpFinalDgnRenmezo, true, null, this,
					new Path(AKUZ.Entities.CDA_SECTION_DGN_RENMEZO.sipCdaFinalDgnRenmezo)) as AKUZ.Entities.CDA_FINAL_DGN_RENMEZO;
				if (TmpFinalDgnRenmezo != null)
				{
					// Если нажата кнопка OK - записываем изменённую секцию в текущую
					CdaSectionDgnRenmezo.MergeFrom(CdaSectionTmp, MergeOverwriteMode.Overwrite, null);
					RefreshData();
					SetDirty();
				}
			}
			else
			{
				// Если объект диагноза заполнен то редактируем его
				AKUZ.Entities.CDA_FINAL_DGN_RENMEZO TmpFinalDgnRenmezo = (AKUZ.Entities.CDA_FINAL_DGN_RENMEZO)FinalDgnRenmezo.Clone();
				TmpFinalDgnRenmezo =
					PriteTra.Processes.UI.OpenFormProcess.Run(TmpFinalDgnRenmezo, true, null, this,
					new Path(AKUZ.Entities.CDA_SECTION_DGN_RENMEZO.sipCdaFinalDgnRenmezo)) as AKUZ.Entities.CDA_FINAL_DGN_RENMEZO;
				if (TmpFinalDgnRenmezo != null)
				{
					// Если нажата кнопка OK - записываем измененный объект в основной
					FinalDgnRenmezo.MergeFrom(TmpFinalDgnRenmezo, MergeOverwriteMode.Overwrite, null);
					SetDirty();
				}
			}
		}

		/// <summary>
		/// Нажатие на кнопку "Удалить заключительный диагноз".
		/// </summary>
		private void DeleteFinalDgnButton_Click(object sender, EventArgs e)
		{
			// The final diagnosis is cast to CDA_DGN_RENMEZO here, so removal goes through the same
			// CdaDgnAkeneos collection that AddFinalDgnButton_Click adds into; both diagnosis
			// kinds share that one child list.
			CdaSectionDgnRenmezo.CdaDgnAkeneos.Remove(
				(AKUZ.Entities.CDA_DGN_RENMEZO)CdaSectionDgnRenmezo.GetAttribute(
				AKUZ.Entities.CDA_SECTION_DGN_RENMEZO.sipCdaFinalDgnRenmezo));
			RefreshData();
			SetDirty();
		}

		#endregion //Event handlers

		#region Component Designer generated code

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если controlled managed ресурсы должны быть освобождены; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Требуемый метод для поддержки конструктора - не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.AddFinalDgnButton = new PriteTra.UI.GlassButton();
			this.DeleteFinalDgnButton = new PriteTra.UI.GlassButton();
			this.AddDgnButton = new PriteTra.UI.GlassButton();
			this.DeleteDgnButton = new PriteTra.UI.GlassButton();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// AddFinalDgnButton
			// 
			this.AddFinalDgnButton.BackColor = System.Drawing.Color.White;
			this.AddFinalDgnButton.CornerRadius = 1;
			this.AddFinalDgnButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddFinalDgnButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddFinalDgnButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddFinalDgnButton.Location = new System.Drawing.Point(153, 32);
			this.AddFinalDgnButton.Name = "AddFinalDgnButton";
			this.AddFinalDgnButton.Size = new System.Drawing.Size(75, 23);
			this.AddFinalDgnButton.TabIndex = 2;
			this.AddFinalDgnButton.Tag = "";
			this.AddFinalDgnButton.Text = "Добавить";
			this.AddFinalDgnButton.Click += new System.EventHandler(this.AddFinalDgnButton_Click);
			// 
			// DeleteFinalDgnButton
			// 
			this.DeleteFinalDgnButton.BackColor = System.Drawing.Color.White;
			this.DeleteFinalDgnButton.CornerRadius = 1;
			this.DeleteFinalDgnButton.Enabled = false;
			this.DeleteFinalDgnButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteFinalDgnButton.Location = new System.Drawing.Point(233, 32);
			this.DeleteFinalDgnButton.Name = "DeleteFinalDgnButton";
			this.DeleteFinalDgnButton.Size = new System.Drawing.Size(30, 23);
			this.DeleteFinalDgnButton.TabIndex = 3;
			this.DeleteFinalDgnButton.Click += new System.EventHandler(this.DeleteFinalDgnButton_Click);
			// 
			// AddDgnButton
			// 
			this.AddDgnButton.BackColor = System.Drawing.Color.White;
			this.AddDgnButton.CornerRadius = 1;
			this.AddDgnButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AddDgnButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AddDgnButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AddDgnButton.Location = new System.Drawing.Point(153, 3);
			this.AddDgnButton.Name = "AddDgnButton";
			this.AddDgnButton.Size = new System.Drawing.Size(75, 23);
			this.AddDgnButton.TabIndex = 0;
			this.AddDgnButton.Tag = "";
			this.AddDgnButton.Text = "Добавить";
			this.AddDgnButton.Click += new System.EventHandler(this.AddDgnButton_Click);
			// 
			// DeleteDgnButton
			// 
			this.DeleteDgnButton.BackColor = System.Drawing.Color.White;
			this.DeleteDgnButton.CornerRadius = 1;
			this.DeleteDgnButton.Enabled = false;
			this.DeleteDgnButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteDgnButton.Location = new System.Drawing.Point(233, 3);
			this.DeleteDgnButton.Name = "DeleteDgnButton";
			this.DeleteDgnButton.Size = new System.Drawing.Size(30, 23);
			this.DeleteDgnButton.TabIndex = 1;
			this.DeleteDgnButton.Click += new System.EventHandler(this.DeleteDgnButton_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(144, 13);
			this.label1.TabIndex = 57;
			this.label1.Text = "Предварительный диагноз";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(3, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(138, 13);
			this.label2.TabIndex = 58;
			this.label2.Text = "Заключительный диагноз";
			// 
			// CdaSectionEpicrisisDgnRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.AddFinalDgnButton);
			this.Controls.Add(this.DeleteFinalDgnButton);
			this.Controls.Add(this.AddDgnButton);
			this.Controls.Add(this.DeleteDgnButton);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(268, 60);
			this.MinimumSize = new System.Drawing.Size(268, 60);
			this.Name = "CdaSectionEpicrisisDgnRenmezoForm";
			this.Size = new System.Drawing.Size(268, 60);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion //Component Designer generated code
	}
}
