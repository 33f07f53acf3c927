/*
 * Form for a postvaccination-complication document with two optional sections: document info
 * (section 1) and linked documents (section 2). Each section has an Add and a Delete button, and
 * every click goes to OnObjectEdition. That method reads the section number and the action from
 * the button's name. An Add edits a clone of the document and merges it back only when the
 * sub-form returns an object; a Delete clears the section after the user confirms.
 * GetRequiredAttributes and ValidationBeforeCreation decide which sections must be present before
 * the document is created.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

using AKUZ.Entities;
using AKUZ.Client.CustomControls;

namespace AKUZ.Client
{
	public class CdaPostvaccinationComplicationsDocumentForm : CDAGreenBaseForm
	{
		private IContainer components;

		private CDAAddButton button2Add;

		private Label label3;

		private CDADeleteButton button2Delete;

		private CDADeleteButton button1Delete;

		private CDAAddButton button1Add;

		private Label label1;

		/// <summary>
		/// Casts the base form's data object, so an object of any other type raises
		/// InvalidCastException here.
		/// </summary>
		private CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT CdaPostvaccinationComplicationsDocument
		{
			get
			{
				return (CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT)base.DataObjectAtPath;
			}
		}

		public CdaPostvaccinationComplicationsDocumentForm()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Pairs each section's Add button with the Delete button of the same section number.
			this.SetConnectedControls(this.button1Add, this.button1Delete);
			this.SetConnectedControls(this.button2Add, this.button2Delete);
			base.CustomInitControls();
		}

		public override void RefreshData()
		{
			try
			{
				// Any exception from the base refresh is caught and written, with message and
				// stack trace, into the form's browser area instead of propagating.
				base.RefreshData();
			}
			catch (Exception ex)
			{
				this.SetTextToWebBrowser("Критическая ошибка! Обратитесь в техподдержку. (" + ex.Message + ") Stack trace: " + ex.StackTrace);
			}
		}

		protected override void ValidationBeforeCreation()
		{
			base.ValidationBeforeCreation();
			// Only the document-info section is checked; per their text, the first message covers
			// a missing section and the second a section with unfilled fields.
			this.SectionValidation(this.CdaPostvaccinationComplicationsDocument.CdaPostvaccinationComplicationsDocinfo, "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"", null);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pathsCollection = new PathsCollection();
			// Both section paths are required, in addition to whatever the base form reports.
			pathsCollection.Add(CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT.silCdaPostvaccinationComplicationsDocinfo);
			pathsCollection.Add(CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT.silCdaPostvaccinationLinkdocs);
			pathsCollection.Add(base.GetRequiredAttributes(context));
			return pathsCollection;
		}

		protected override void OnObjectEdition(object sender, EventArgs e)
		{
			BaseObject baseObject = null;
			GlassButton glassButton = sender as GlassButton;
			if (glassButton != null)
			{
				// Button names are "button" plus one digit plus "Add" or "Delete", so index 6
				// holds the section digit: "button2Add" gives "2".
				string sectionId = glassButton.Name.Substring(6, 1);
				// Edits go to a clone, so a sub-form that returns nothing leaves the live document
				// untouched.
				CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT documentCopy = this.CdaPostvaccinationComplicationsDocument.Clone() as CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT;
				// Length 10 matches "button1Add" and "button2Add"; the Delete names have 13
				// characters and take the else branch.
				if (glassButton.Name.Length == 10)
				{
					if (sectionId != null)
					{
						if (!(sectionId == "1"))
						{
							if (sectionId == "2")
							{
								if (documentCopy.CdaPostvaccinationLinkdocs == null)
								{
									// A missing section is created on the clone before its form
									// opens.
									documentCopy.CdaPostvaccinationLinkdocs = CDA_POSTVACCINATION_LINKDOCS.GetInstance(true, documentCopy.Apartment);
								}
								baseObject = (OpenFormProcess.Run(documentCopy.CdaPostvaccinationLinkdocs, true, null, this, null) as CDA_POSTVACCINATION_LINKDOCS);
							}
						}
						else
						{
							if (documentCopy.CdaPostvaccinationComplicationsDocinfo == null)
							{
								documentCopy.CdaPostvaccinationComplicationsDocinfo = CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO.GetInstance(true, documentCopy.Apartment);
							}
							baseObject = (OpenFormProcess.Run(documentCopy.CdaPostvaccinationComplicationsDocinfo, true, null, this, null) as CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO);
						}
					}
					// A null result from the sub-form, including a result of another type turned
					// to null by the "as" cast, skips the merge and leaves the button states
					// unchanged.
					if (baseObject != null)
					{
						// Overwrite mode copies the clone's edited section back into the live
						// document before the button pair switches state.
						this.CdaPostvaccinationComplicationsDocument.MergeFrom(documentCopy, MergeOverwriteMode.Overwrite, null);
						this.OnSectionEditionButtonChange(TypeOfAction.Addition, glassButton);
					}
				}
				else
				{
					string sectionName = string.Empty;
					Step step = null;
					if (sectionId != null)
					{
						if (!(sectionId == "1"))
						{
							if (sectionId == "2")
							{
								sectionName = "Связанные документы";
								baseObject = documentCopy.CdaPostvaccinationLinkdocs;
								step = CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT.silCdaPostvaccinationLinkdocs;
							}
						}
						else
						{
							sectionName = "Сведения о документе";
							baseObject = documentCopy.CdaPostvaccinationComplicationsDocinfo;
							step = CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT.silCdaPostvaccinationComplicationsDocinfo;
						}
					}
					// Deletion needs an existing section and an OK answer; otherwise baseObject is
					// reset to null so no edit event is raised.
					if (baseObject != null && MessageBox.Show("Удалить " + sectionName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
					{
						// Clears the section on the live document, not on the clone.
						this.CdaPostvaccinationComplicationsDocument.SetAttribute(step, null);
						this.OnSectionEditionButtonChange(TypeOfAction.Deletion, glassButton);
					}
					else
						baseObject = null;
				}
			}
			else if (sender is VCLibLinkBox)
			{
				// Link boxes always get edited-event args, even without a section change.
				e = new CDAGreenBaseForm.OnEditedEventArgs();
			}
			if (baseObject != null)
			{
				// Any completed add or delete replaces e, so the base form treats the click as an
				// edit; otherwise the original args pass through unchanged.
				e = new CDAGreenBaseForm.OnEditedEventArgs();
			}
			base.OnObjectEdition(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Add buttons carry their section's entity type name in Tag, and both Delete buttons start
		/// disabled; renaming any button breaks the name parsing in OnObjectEdition.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.button2Add = new CDAAddButton(this.components);
			this.label3 = new Label();
			this.button2Delete = new CDADeleteButton(this.components);
			this.button1Delete = new CDADeleteButton(this.components);
			this.button1Add = new CDAAddButton(this.components);
			this.label1 = new Label();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((ISupportInitialize)this.errorProvider).BeginInit();
			((ISupportInitialize)this.presetProvider).BeginInit();
			base.SuspendLayout();
			this.label13.Size = new Size(511, 25);
			this.label13.Text = "Заключение об установлении факта поствакцинального осложнения";
			this.splitContainer1.Panel2.Controls.Add(this.button2Add);
			this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button1Add);
			this.splitContainer1.Panel2.Controls.Add(this.label3);
			this.splitContainer1.Panel2.Controls.Add(this.label1);
			this.button2Add.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.button2Add.BackColor = Color.White;
			this.button2Add.CornerRadius = 1;
			this.button2Add.Font = new Font("Segoe UI", 8.25f);
			this.button2Add.ForeColor = Color.FromArgb(85, 85, 85);
			this.button2Add.GlowColor = Color.FromArgb(201, 201, 201);
			this.button2Add.Location = new Point(393, 189);
			this.button2Add.Name = "button2Add";
			this.button2Add.Size = new Size(75, 23);
			this.button2Add.TabIndex = 6;
			this.button2Add.Tag = "CDA_POSTVACCINATION_LINKDOCS";
			this.button2Add.Text = "Добавить";
			this.button2Add.Click += new EventHandler(this.OnObjectEdition);
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Location = new Point(12, 194);
			this.label3.Name = "label3";
			this.label3.Size = new Size(152, 13);
			this.label3.TabIndex = 69;
			this.label3.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
			this.button2Delete.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.button2Delete.BackColor = Color.White;
			this.button2Delete.CornerRadius = 1;
			this.button2Delete.Enabled = false;
			this.button2Delete.Image = (Image)AKUZ.Client.Properties.Resources.delete1;
			this.button2Delete.Location = new Point(474, 189);
			this.button2Delete.Name = "button2Delete";
			this.button2Delete.Size = new Size(30, 23);
			this.button2Delete.TabIndex = 76;
			this.button2Delete.Text = " ";
			this.button2Delete.Click += new EventHandler(this.OnObjectEdition);
			this.button1Delete.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.button1Delete.BackColor = Color.White;
			this.button1Delete.CornerRadius = 1;
			this.button1Delete.Enabled = false;
			this.button1Delete.Image = (Image)AKUZ.Client.Properties.Resources.delete1;
			this.button1Delete.Location = new Point(474, 160);
			this.button1Delete.Name = "button1Delete";
			this.button1Delete.Size = new Size(30, 23);
			this.button1Delete.TabIndex = 76;
			this.button1Delete.Text = " ";
			this.button1Delete.Click += new EventHandler(this.OnObjectEdition);
			this.button1Add.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.button1Add.BackColor = Color.White;
			this.button1Add.CornerRadius = 1;
			this.button1Add.Font = new Font("Segoe UI", 8.25f);
			this.button1Add.ForeColor = Color.FromArgb(85, 85, 85);
			this.button1Add.GlowColor = Color.FromArgb(201, 201, 201);
			this.button1Add.Location = new Point(393, 160);
			this.button1Add.Name = "button1Add";
			this.button1Add.Size = new Size(75, 23);
			this.button1Add.TabIndex = 5;
			this.button1Add.Tag = "CDA_POSTVACCINATION_COMPLICATIONS_DOCINFO";
			this.button1Add.Text = "Добавить";
			this.button1Add.Click += new EventHandler(this.OnObjectEdition);
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(12, 165);
			this.label1.Name = "label1";
			this.label1.Size = new Size(152, 13);
			this.label1.TabIndex = 68;
			this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.FetchMode = FetchMode.None;
			base.Name = "CdaPostvaccinationComplicationsDocumentForm";
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((ISupportInitialize)this.errorProvider).EndInit();
			((ISupportInitialize)this.presetProvider).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
