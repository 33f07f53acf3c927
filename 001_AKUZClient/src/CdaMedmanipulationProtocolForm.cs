/*
 * Edits a medical manipulation protocol document with three optional sections: non-drug
 * treatment/manipulations, immunization and linked documents. Each section has an Add button and a
 * Delete button, and all six call OnObjectEdition, which reads the section number and the action
 * from the button's Name. Adding edits a clone of the document in a separate form and merges the
 * clone back only when that form returns an object. Deleting clears the section on the document
 * after the user confirms. Before creation the non-drug section must be filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Processes.Client;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Compilers.ClientProcesses;
using AKUZ.Client.Properties;
using PriteTra.Data;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма-документ “Протокол медицинской манипуляции”
	/// </summary>
	public class CdaMedmanipulationProtocolForm : CDAGreenBaseForm
	{
		private IContainer components;
		/// <summary>
		/// The Name values of the button fields ("button" + digit + "Add"/"Delete") are parsed in
		/// OnObjectEdition, so renaming a button changes which section its click acts on.
		/// </summary>
		private GlassButton button1Delete;
		private Label label2;
		private Label label1;
		private GlassButton button2Delete;
		private GlassButton button2Add;
		private GlassButton button1Add;
		private GlassButton button3Add;
		private Label label3;
		private GlassButton button3Delete;

		/// <summary>
		/// Ссылка на документ
		/// </summary>
		private CDA_MEDMANIPULATION_PROTOCOL CdaMedmanipulationProtocol { get { return (CDA_MEDMANIPULATION_PROTOCOL)DataObjectAtPath; } }

		/// <summary>
		/// Конструктор класса
		/// </summary>
		public CdaMedmanipulationProtocolForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Each Add button is paired with the Delete button of the same section before the base
			// initialisation runs.
			this.SetConnectedControls(this.button1Add, this.button1Delete);
			this.SetConnectedControls(this.button2Add, this.button2Delete);
			this.SetConnectedControls(this.button3Add, this.button3Delete);
			
			base.CustomInitControls();
		}

		public override void RefreshData()
		{
			// Any exception from the base refresh is caught, and its message and stack trace are
			// shown in the form's browser pane instead of reaching the caller.
			try
			{
				base.RefreshData();
			}
			catch (Exception ex)
			{
				SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
			}
		}

		protected override void ValidationBeforeCreation()
		{
			base.ValidationBeforeCreation();
			// Creation is blocked with this message when the non-drug treatment section is empty;
			// the other two sections are not checked here.
			SectionValidation(CdaMedmanipulationProtocol.CdaSectionNondrugMedmanipulation, "Для формирования документа необходимо заполнить секцию \"Немедикаментозное лечение/манипуляции\"", null, null);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The three section paths are collected first, then the base form's required
			// attributes are appended to the same collection.
			PathsCollection result = new PathsCollection();
			result.Add(CDA_MEDMANIPULATION_PROTOCOL.silCdaSectionImmMedmanipulation);
            result.Add(CDA_MEDMANIPULATION_PROTOCOL.silCdaSectionLinkdocsMedprescriptions);
            result.Add(CDA_MEDMANIPULATION_PROTOCOL.silCdaSectionNondrugMedmanipulation);

            result.Add(base.GetRequiredAttributes(context));
			
			return result;
		}

		protected override void OnObjectEdition(object sender, EventArgs e)
		{
			BaseObject newObj = null;
			GlassButton button = sender as GlassButton;
			if (button != null)
			{
				// The character at index 6 is the section digit, e.g. "button2Delete" gives "2";
				// the name length then picks the action, since "button2Add" has 10 characters and
				// every Delete name has 13.
				string name = button.Name.Substring(6, 1);
				// Edits go to a clone so that a cancelled section form leaves the document
				// unchanged.
				CDA_MEDMANIPULATION_PROTOCOL cloneObject = CdaMedmanipulationProtocol.Clone() as CDA_MEDMANIPULATION_PROTOCOL;
				if (button.Name.Length == 10)
				{
					switch (name)
					{
						case "1":
							// A missing section is created in the clone's apartment so that the
							// section form has an object to fill.
							if (cloneObject.CdaSectionNondrugMedmanipulation == null)
							{
								cloneObject.CdaSectionNondrugMedmanipulation = CDA_SECTION_NONDRUG_MEDMANIPULATION.GetInstance(true, cloneObject.Apartment);
							}
							newObj = OpenFormProcess.Run(cloneObject.CdaSectionNondrugMedmanipulation, true, null, this, null) as CDA_SECTION_NONDRUG_MEDMANIPULATION;
							break;
						case "2":
							if (cloneObject.CdaSectionImmMedmanipulation == null)
							{
								cloneObject.CdaSectionImmMedmanipulation = CDA_SECTION_IMM_MEDMANIPULATION.GetInstance(true, cloneObject.Apartment);
							}
							newObj = OpenFormProcess.Run(cloneObject.CdaSectionImmMedmanipulation, true, null, this, null) as CDA_SECTION_IMM_MEDMANIPULATION;
							break;
                        case "3":
                            if (cloneObject.CdaSectionLinkdocsMedprescriptions == null)
                            {
                                cloneObject.CdaSectionLinkdocsMedprescriptions = CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS.GetInstance(true, cloneObject.Apartment);
                            }
                            newObj = OpenFormProcess.Run(cloneObject.CdaSectionLinkdocsMedprescriptions, true, null, this, null) as CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS;
                            break;
					}

					// A null result means the section form returned nothing or the digit matched
					// no case, and then nothing is merged.
					if (newObj != null)
					{
						this.CdaMedmanipulationProtocol.MergeFrom(cloneObject);
						OnSectionEditionButtonChange(TypeOfAction.Addition, button);
					}
				}
				else
				{
					Step obj = null;
					switch (name)
					{
						case "1":
							newObj = cloneObject.CdaSectionNondrugMedmanipulation;
							obj = CDA_MEDMANIPULATION_PROTOCOL.silCdaSectionNondrugMedmanipulation;
							break;
						case "2":
							newObj = cloneObject.CdaSectionImmMedmanipulation;
							obj = CDA_MEDMANIPULATION_PROTOCOL.silCdaSectionImmMedmanipulation;
							break;
                        case "3":
                            newObj = cloneObject.CdaSectionLinkdocsMedprescriptions;
				            obj = CDA_MEDMANIPULATION_PROTOCOL.silCdaSectionLinkdocsMedprescriptions;
							break;
					}
					// Deletion needs an existing section and an OK answer; otherwise newObj is
					// reset so that the base receives the original event arguments.
					if (newObj != null && MessageBox.Show("Удалить " + newObj.Description.Description + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
					{
						// The section is removed from the live document, not from the clone, by
						// setting its path to null.
						this.CdaMedmanipulationProtocol.SetAttribute(obj, null);
						OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
					}
					else
						newObj = null;
				}
			}
            else if (sender is VCLibLinkBox)
            {
                // Clicks from a link box always get fresh edited-event arguments, whatever newObj
                // holds.
                e = new OnEditedEventArgs();
            }

            // The edited-event arguments are replaced only after a completed add or a confirmed
            // delete; any other click hands the original arguments to the base.
            if (newObj != null)
            {
                e = new OnEditedEventArgs();
            }

            base.OnObjectEdition(sender, e);

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Delete buttons start disabled, and each Add button carries its section's type name in
		/// Tag.
		/// </summary>
		private void InitializeComponent()
		{
			this.button2Delete = new GlassButton();
			this.button1Delete = new GlassButton();
			this.label2 = new Label();
			this.label1 = new Label();
			this.button1Add = new GlassButton();
			this.button2Add = new GlassButton();
			this.button3Delete = new GlassButton();
			this.label3 = new Label();
			this.button3Add = new GlassButton();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			((ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label13
			// 
			this.label13.Size = new Size(514, 41);
			this.label13.Text = "ПРОТОКОЛ МЕДИЦИНСКОЙ МАНИПУЛЯЦИИ";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Location = new Point(4, 22);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.button3Add);
			this.splitContainer1.Panel2.Controls.Add(this.button2Add);
			this.splitContainer1.Panel2.Controls.Add(this.label3);
			this.splitContainer1.Panel2.Controls.Add(this.button1Add);
			this.splitContainer1.Panel2.Controls.Add(this.label2);
			this.splitContainer1.Panel2.Controls.Add(this.label1);
			this.splitContainer1.Panel2.Controls.Add(this.button3Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
			this.splitContainer1.Size = new Size(1113, 667);
			this.splitContainer1.SplitterDistance = 587;
			// 
			// PrintEpicrisbutton
			// 
			this.PrintEpicrisbutton.Location = new Point(10, 636);
			this.PrintEpicrisbutton.TabIndex = 25;
			// 
			// AdditionalDataButton
			// 
			this.AdditionalDataButton.Size = new Size(493, 23);
			this.AdditionalDataButton.TabIndex = 5;
			// 
			// button2Delete
			// 
			this.button2Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button2Delete.BackColor = Color.White;
			this.button2Delete.CornerRadius = 1;
			this.button2Delete.Enabled = false;
			this.button2Delete.Image = Resources.delete1;
			this.button2Delete.Location = new Point(474, 191);
			this.button2Delete.Name = "button2Delete";
			this.button2Delete.Size = new Size(30, 23);
			this.button2Delete.TabIndex = 11;
			this.button2Delete.Click += new EventHandler(this.OnObjectEdition);
			// 
			// button1Delete
			// 
			this.button1Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button1Delete.BackColor = Color.White;
			this.button1Delete.CornerRadius = 1;
			this.button1Delete.Enabled = false;
			this.button1Delete.Image = Resources.delete1;
			this.button1Delete.Location = new Point(474, 162);
			this.button1Delete.Name = "button1Delete";
			this.button1Delete.Size = new Size(30, 23);
			this.button1Delete.TabIndex = 8;
			this.button1Delete.Click += new EventHandler(this.OnObjectEdition);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Location = new Point(13, 196);
			this.label2.Name = "label2";
			this.label2.Size = new Size(95, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "ИММУНИЗАЦИЯ";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(13, 167);
			this.label1.Name = "label1";
			this.label1.Size = new Size(293, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "НЕМЕДИКАМЕНТОЗНОЕ ЛЕЧЕНИЕ / МАНИПУЛЯЦИИ";
			// 
			// button1Add
			// 
			this.button1Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button1Add.BackColor = Color.White;
			this.button1Add.CornerRadius = 1;
			this.button1Add.Font = new Font("Segoe UI", 8.25F);
			this.button1Add.ForeColor = Color.FromArgb(85, 85, 85);
			this.button1Add.GlowColor = Color.FromArgb(201, 201, 201);
			this.button1Add.Location = new Point(394, 162);
			this.button1Add.Name = "button1Add";
			this.button1Add.Size = new Size(75, 23);
			this.button1Add.TabIndex = 7;
			this.button1Add.Tag = "CDA_SECTION_NONDRUG_MEDMANIPULATION";
			this.button1Add.Text = "Добавить";
			this.button1Add.Click += new EventHandler(this.OnObjectEdition);
			// 
			// button2Add
			// 
			this.button2Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button2Add.BackColor = Color.White;
			this.button2Add.CornerRadius = 1;
			this.button2Add.Font = new Font("Segoe UI", 8.25F);
			this.button2Add.ForeColor = Color.FromArgb(85, 85, 85);
			this.button2Add.GlowColor = Color.FromArgb(201, 201, 201);
			this.button2Add.Location = new Point(394, 191);
			this.button2Add.Name = "button2Add";
			this.button2Add.Size = new Size(75, 23);
			this.button2Add.TabIndex = 10;
			this.button2Add.Tag = "CDA_SECTION_IMM_MEDMANIPULATION";
			this.button2Add.Text = "Добавить";
			this.button2Add.Click += new EventHandler(this.OnObjectEdition);
			// 
			// button3Delete
			// 
			this.button3Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button3Delete.BackColor = Color.White;
			this.button3Delete.CornerRadius = 1;
			this.button3Delete.Enabled = false;
			this.button3Delete.Image = Resources.delete1;
			this.button3Delete.Location = new Point(474, 220);
			this.button3Delete.Name = "button3Delete";
			this.button3Delete.Size = new Size(30, 23);
			this.button3Delete.TabIndex = 11;
			this.button3Delete.Click += new EventHandler(this.OnObjectEdition);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Location = new Point(13, 225);
			this.label3.Name = "label3";
			this.label3.Size = new Size(152, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
			// 
			// button3Add
			// 
			this.button3Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button3Add.BackColor = Color.White;
			this.button3Add.CornerRadius = 1;
			this.button3Add.Font = new Font("Segoe UI", 8.25F);
			this.button3Add.ForeColor = Color.FromArgb(85, 85, 85);
			this.button3Add.GlowColor = Color.FromArgb(201, 201, 201);
			this.button3Add.Location = new Point(394, 220);
			this.button3Add.Name = "button3Add";
			this.button3Add.Size = new Size(75, 23);
			this.button3Add.TabIndex = 10;
			this.button3Add.Tag = "CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS";
			this.button3Add.Text = "Добавить";
			this.button3Add.Click += new EventHandler(this.OnObjectEdition);
			// 
			// CdaMedmanipulationProtocolForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = Resources.blueCDAFormFon;
			this.FetchMode = FetchMode.None;
			this.MinimumSize = new Size(1120, 695);
			this.Name = "CdaMedmanipulationProtocolForm";
			this.Size = new Size(1120, 695);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			((ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
