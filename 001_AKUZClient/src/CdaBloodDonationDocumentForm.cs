/*
 * Edits a CDA certificate of the number of blood and plasma donations, which has two sections:
 * document info and linked documents. Each section has an add button and a delete button, and all
 * four send their clicks to OnObjectEdition, which reads the section and the action from the
 * button name. Editing opens the section's own form on a clone of the document and merges the
 * clone back when that form returns an object. Deleting asks for confirmation and sets the section
 * attribute to null. Both sections are reported as required attributes, but the check before
 * creation covers only the document info section.
 */
using System;
using System.Windows.Forms;
using AKUZ.Client.CustomControls;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Server;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Presentation;
using VCLib.WinForms.Controls;
using System.Collections.Generic;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для редактирования справки о количестве кроводач, плазмодач
	/// </summary>
	public class CdaBloodDonationDocumentForm : CDAGreenBaseForm
	{
		#region Fields
		/// <summary>
		/// Holds the designer components that get a container, such as the add and delete buttons,
		/// and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private CDAAddButton button2Add;
		private System.Windows.Forms.Label label3;
		private CDADeleteButton button2Delete;
		private CDADeleteButton button1Delete;
		private CDAAddButton button1Add;
		private System.Windows.Forms.Label label1;

		#endregion

		#region Constructor

		/// <summary>
		/// Конструктор формы
		/// </summary>
		public CdaBloodDonationDocumentForm()
		{
			// Creates the two add and two delete buttons and wires their Click events to
			// OnObjectEdition.
			InitializeComponent();
		}

		#endregion

		#region Properties
		private CDA_BLOOD_DONATION_DOCUMENT CdaBloodDonationDocument
		{
			// Casts the form's bound data object, so a bound object of another type throws
			// InvalidCastException when this property is read.
			get { return (CDA_BLOOD_DONATION_DOCUMENT) this.DataObjectAtPath; }
		}
		#endregion

		#region Public Methods

		#endregion

		#region Protected Methods
		/// <summary>
		/// Пользовательская инициализация контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			//
			// ------------ Устанавливаем связанные контролы -----------
			this.SetConnectedControls(this.button1Add, this.button1Delete);
			// Each add button is paired with the delete button for the same section, and base
			// initialization runs after the pairs are set.
			this.SetConnectedControls(this.button2Add, this.button2Delete);
			//

			base.CustomInitControls();
		}

		/// <summary>
		/// Обновление данных на форме
		/// </summary>
		public override void RefreshData()
		{
			try
			{
				base.RefreshData();
			}
			catch (Exception exc)
			{
				// An exception from the base refresh is not rethrown; its message and stack trace
				// are shown as text in the form's browser area.
				this.SetTextToWebBrowser("Критическая ошибка! Обратитесь в техподдержку. " + "(" + exc.Message + ") Stack trace: " + exc.StackTrace);
			}

			return;
		}

		/// <summary>
		/// Выполнение пользовательских проверок корректности введенных данных перед формирование документа
		/// </summary>
		protected override void ValidationBeforeCreation()
		{
			base.ValidationBeforeCreation();
			// Only the document info section is validated; the first message covers a missing
			// section and the second covers unfilled fields in it.
			base.SectionValidation(this.CdaBloodDonationDocument.CdaSectionBloodDonationDocinfo,"Для формирования документа необходимо заполнить секцию \"Сведения о документе\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"", null);
		}

		/// <summary>
		/// Получить обязательные для заполнения атрибуты объекта CDA справки о количестве кроводач, плазмодач
		/// </summary>
		/// <returns></returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = new PathsCollection();
			//
			// --------- Добавляем обязательные атрибуты объекта CDA_BLOOD_DONATION_DOCUMENT ---
			paths.Add(CDA_BLOOD_DONATION_DOCUMENT.silCdaSectionBloodDonationDocinfo);
			// The base class's required paths are added after the two section paths.
			paths.Add(CDA_BLOOD_DONATION_DOCUMENT.silCdaSectionBloodDonationLinkdocs);
			paths.Add(base.GetRequiredAttributes(context));

			return paths;
		}

		/// <summary>
		/// Изменение объекта
		/// </summary>
		/// <param name="sender">Кнопка на форме</param>
		/// <param name="e">Аргументы события</param>
		protected override void OnObjectEdition(object sender, EventArgs e)
		{
			BaseObject obj = null;
			if (sender is GlassButton)
			{
				GlassButton button = sender as GlassButton;
				// The character at index 6 selects the section, so "button1Add" gives "1" and
				// "button2Delete" gives "2".
				string name = button.Name.Substring(6, 1);
				//сведения о документе и связанные документы
				CDA_BLOOD_DONATION_DOCUMENT clone = this.CdaBloodDonationDocument.Clone() as CDA_BLOOD_DONATION_DOCUMENT;
				// Add buttons have 10-character names ("button1Add") and delete buttons have 13
				// ("button1Delete"), so the name length separates edit from delete.
				if (button.Name.Length == 10) //редактирование
				{
					switch (name)
					{
						case "1":
							// A missing section is created on the clone first, so the opened form
							// always has an object to edit.
							if (clone.CdaSectionBloodDonationDocinfo == null)
							{
								clone.CdaSectionBloodDonationDocinfo = CDA_SECTION_BLOOD_DONATION_DOCINFO.GetInstance(true, clone.Apartment);
							}
							obj = OpenFormProcess.Run(clone.CdaSectionBloodDonationDocinfo, true, null, this, null) as CDA_SECTION_BLOOD_DONATION_DOCINFO;
							break;
                        case "2":
                            if (clone.CdaSectionBloodDonationLinkdocs == null)
							{
								clone.CdaSectionBloodDonationLinkdocs = CDA_SECTION_BLOOD_DONATION_LINKDOCS.GetInstance(true, clone.Apartment);
                             }
                            obj = OpenFormProcess.Run(clone.CdaSectionBloodDonationLinkdocs, true, null, this, null) as CDA_SECTION_BLOOD_DONATION_LINKDOCS;
                            break;
					}

					// Changes were made on a clone and reach the live document only when the
					// opened form returns an object; otherwise the document is left as it was.
					if (obj != null)
					{
						this.CdaBloodDonationDocument.MergeFrom(clone);
						OnSectionEditionButtonChange(TypeOfAction.Addition, button);
					}
				}
				else //удаление объекта - заменяем его null
				{
					string blockName = string.Empty;
					Step editAttribute = null;

					switch (name)
					{
						case "1":
							blockName = "Сведения о документе";
							obj = clone.CdaSectionBloodDonationDocinfo;
							editAttribute = CDA_BLOOD_DONATION_DOCUMENT.silCdaSectionBloodDonationDocinfo;
							break;
                        case "2":
                            blockName = "Связанные документы";
							obj = clone.CdaSectionBloodDonationLinkdocs;
							editAttribute = CDA_BLOOD_DONATION_DOCUMENT.silCdaSectionBloodDonationLinkdocs;
                            break;
					}

					// The section is read from the clone but cleared on the live document. obj is
					// reset to null when the section is absent or the user cancels, so the base
					// call below does not count the click as an edit.
					if (obj != null && MessageBox.Show("Удалить " + blockName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
					{
							this.CdaBloodDonationDocument.SetAttribute(editAttribute, null);
							OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
					}
					else
						obj = null;
				}
			}
			else if (sender is VCLibLinkBox)
			{
				// A click on a link box always counts as an edit, even though no section object is
				// involved.
				e = new OnEditedEventArgs();
			}

			// Any non-null obj, from a completed edit or a confirmed delete, makes the
			// base class treat this click as an edit.
			if (obj != null)
			{
				e = new OnEditedEventArgs();
			}
			// The base handler gets OnEditedEventArgs after a change and the original event
			// arguments otherwise.
			base.OnObjectEdition(sender, e);

		}
		#endregion

		#region Private Methods

		#endregion

		#region Inherited Methods
		/// <summary>
		/// Освобождение ресурсов
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Designer Methods and Fields


		/// <summary>
		/// Initializes the component.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.button2Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.button2Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(511, 25);
            this.label13.Text = "Справка о количестве кроводач, плазмодач";
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button2Add);
            this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button2Add.Location = new System.Drawing.Point(393, 189);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 6;
            this.button2Add.Tag = "CDA_SECTION_BLOOD_DONATION_LINKDOCS";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 194);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 13);
            this.label3.TabIndex = 69;
            this.label3.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            // 
            // button2Delete
            // 
            this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Delete.BackColor = System.Drawing.Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button2Delete.Location = new System.Drawing.Point(474, 189);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new System.Drawing.Size(30, 23);
            this.button2Delete.TabIndex = 76;
            this.button2Delete.Text = " ";
            this.button2Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(474, 160);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 76;
            this.button1Delete.Text = " ";
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(393, 160);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 5;
            this.button1Add.Tag = "CDA_SECTION_BLOOD_DONATION_DOCINFO";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 165);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 68;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            // 
            // CdaBloodDonationDocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaBloodDonationDocumentForm";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
