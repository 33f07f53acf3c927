/*
 * Lets the user edit the dispensary-status document through its two sections, document info and
 * linked documents. Each section has an Add and a Delete button, and all four buttons route to
 * OnObjectEdition. Adding works on a clone of the document: the section is created on the clone if
 * missing, edited in a child form, and merged back only when that form returns an object. Deleting
 * asks for confirmation and clears the section on the live document. Before creation the document
 * info section must be filled and, when the card record has an ambulance card, the patient's OMS
 * policy and its form must be set.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма документа "Справка о состоянии на учете в диспансере"
	/// </summary>
	public class CdaDispensaryStatusForm : CDAGreenBaseForm
	{
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.GlassButton button1Delete;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.GlassButton button2Delete;
		private PriteTra.UI.GlassButton button2Add;
		private PriteTra.UI.GlassButton button1Add;

		/// <summary>
		/// The document being edited; the explicit cast throws if the bound object is of another
		/// type.
		/// </summary>
		private AKUZ.Entities.CDA_DISPENSARY_STATUS CdaDispensaryStatus
		{
			get { return (AKUZ.Entities.CDA_DISPENSARY_STATUS) this.DataObjectAtPath; }
		}

		public CdaDispensaryStatusForm() : base()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Pairs each Add button with its Delete button before the base setup runs; the
			// designer starts both Delete buttons disabled.
			SetConnectedControls(this.button1Add, this.button1Delete);
			SetConnectedControls(this.button2Add, this.button2Delete);
			base.CustomInitControls();
		}

		public override void RefreshData()
		{
			try
			{
				base.RefreshData();
			}
			catch (Exception ex)
			{
				// A refresh failure is shown in the browser pane with its message and stack trace
				// instead of being rethrown.
				SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
			}
		}

		protected override void ValidationBeforeCreation()
		{
			base.ValidationBeforeCreation();
			// The first message covers a missing section, the second a section with unfilled
			// fields.
			SectionValidation(this.CdaDispensaryStatus.CdaSectionDocinfoDispStatus, "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"", null);

			// A card note of any other type throws at this cast; the policy checks run only when
			// the record is linked to an ambulance card.
			AMBULANCE_CARD_RECORD cardRecord = (AMBULANCE_CARD_RECORD)this.CdaDispensaryStatus.CardNote;
			if (cardRecord.AmbulanceCard != null)
			{
				// A value that is not an OMS_POLICY is treated as no policy, because of the as
				// cast.
				OMS_POLICY policy = cardRecord.AmbulanceCard.Patient.GetAttribute(new Path(PATIENT.sipPolicyOMS)) as OMS_POLICY;
				if (policy != null)
				{
					if (policy.PolicyForm.IsNull)
					{
						Errors.Add("У пациента не указан вид полиса ОМС!");
						return;
					}
				}
				else
				{
					Errors.Add("У пациента не указан полис ОМС!");
				}
			}
		}

		/// <summary>
		/// Asks for both sections, the base form's paths, and each step of the chain from the card
		/// note down to the policy form, so that ValidationBeforeCreation can read them.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection paths = new PathsCollection();
			paths.Add(CDA_DISPENSARY_STATUS.silCdaSectionDocinfoDispStatus);
			paths.Add(CDA_DISPENSARY_STATUS.silCdaSectionLinkdocs);
			paths.Add(base.GetRequiredAttributes(context));
			paths.Add(new Path(new ILexem[] { CDA_DISPENSARY_STATUS.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard }));
			paths.Add(new Path(new ILexem[] { CDA_DISPENSARY_STATUS.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient }));
			paths.Add(new Path(new ILexem[] { CDA_DISPENSARY_STATUS.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS }));
			paths.Add(new Path(new ILexem[] { CDA_DISPENSARY_STATUS.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm }));
			return paths;
		}

		protected override void OnObjectEdition(object sender, EventArgs e)
		{
			BaseObject editedObject = null;
			GlassButton button = sender as GlassButton;
			if (button != null)
			{
				// The section number is the seventh character of the button name: "button1Add"
				// gives "1" and "button2Delete" gives "2".
				string sectionNumber = button.Name.Substring(6, 1);
				// Add edits this clone so that a cancelled child form leaves the document
				// unchanged; deletion reads the section from the clone as well.
				CDA_DISPENSARY_STATUS statusCopy = this.CdaDispensaryStatus.Clone() as CDA_DISPENSARY_STATUS;
				// Only the Add names are ten characters long; "button1Delete" has thirteen, so it
				// takes the delete branch.
				if (button.Name.Length == 10)
				{
					switch (sectionNumber)
					{
						case "1":
							if (statusCopy.CdaSectionDocinfoDispStatus == null)
							{
								statusCopy.CdaSectionDocinfoDispStatus = CDA_SECTION_DOCINFO_DISP_STATUS.GetInstance(true, statusCopy.Apartment);
							}
							editedObject = OpenFormProcess.Run(statusCopy.CdaSectionDocinfoDispStatus, true, null, this, null) as CDA_SECTION_DOCINFO_DISP_STATUS;
							break;
						case "2":
							if (statusCopy.CdaSectionLinkdocs == null)
							{
								statusCopy.CdaSectionLinkdocs = CDA_SECTION_LINKDOCS.GetInstance(true, statusCopy.Apartment);
							}
							editedObject = OpenFormProcess.Run(statusCopy.CdaSectionLinkdocs, true, null, this, null) as CDA_SECTION_LINKDOCS;
							break;
					}
					// A null result from the child form means nothing is merged and the buttons
					// are left as they were.
					if (editedObject != null)
					{
						// Copies the edited clone back into the live document, then updates the
						// button pair for an added section.
						this.CdaDispensaryStatus.MergeFrom(statusCopy, (MergeOverwriteMode)2, null);
						OnSectionEditionButtonChange(TypeOfAction.Addition, button);
					}
				}
				else
				{
					string sectionName = string.Empty;
					Step sectionStep = null;
					switch (sectionNumber)
					{
						case "1":
							sectionName = "Сведения о документе";
							editedObject = statusCopy.CdaSectionDocinfoDispStatus;
							sectionStep = CDA_DISPENSARY_STATUS.silCdaSectionDocinfoDispStatus;
							break;
						case "2":
							sectionName = "Связанные документы";
							editedObject = statusCopy.CdaSectionLinkdocs;
							sectionStep = CDA_DISPENSARY_STATUS.silCdaSectionLinkdocs;
							break;
					}
					// No question is asked when the section is already empty; that case and a
					// cancel both reset editedObject.
					if (editedObject != null && System.Windows.Forms.MessageBox.Show("Удалить " + sectionName + "?", "Пользовательские действия", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
					{
						// Clears the section on the live document, not on the clone.
						this.CdaDispensaryStatus.SetAttribute(sectionStep, null);
						OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
					}
					else
						editedObject = null;
				}
			}
			else if (sender is VCLibLinkBox)
			{
				// Edits made in a link box are always passed on as OnEditedEventArgs.
				e = new CDAGreenBaseForm.OnEditedEventArgs();
			}
			// A confirmed add or delete also swaps in OnEditedEventArgs; otherwise the original
			// arguments reach the base handler.
			if (editedObject != null)
			{
				e = new CDAGreenBaseForm.OnEditedEventArgs();
			}
			base.OnObjectEdition(sender, e);
		}

		/// <summary>
		/// Освобождение ресурсов на используемые визуальные элементы.
		/// </summary>
		/// <param name="disposing">Признак для очистки ресурсов. True, если управляемые ресурсы должны быть освобождены, иначе False.</param>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here; base disposal runs in both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Создание формы и визуальных элементов.
		/// </summary>
		private void InitializeComponent()
		{
            this.button2Delete = new PriteTra.UI.GlassButton();
            this.button1Delete = new PriteTra.UI.GlassButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button1Add = new PriteTra.UI.GlassButton();
            this.button2Add = new PriteTra.UI.GlassButton();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new System.Drawing.Size(514, 41);
            this.label13.Text = "СПРАВКА О СОСТОЯНИИ НА УЧЕТЕ В ДИСПАНСЕРЕ";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(4, 22);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button2Add);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
            this.splitContainer1.Size = new System.Drawing.Size(1113, 667);
            this.splitContainer1.SplitterDistance = 587;
            // 
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 636);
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
            this.button2Delete.TabIndex = 2;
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
            this.button1Delete.TabIndex = 2;
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button1Add.Location = new System.Drawing.Point(394, 160);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 43;
            this.button1Add.Tag = "CDA_SECTION_DOCINFO_DISP_STATUS";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.button2Add.Location = new System.Drawing.Point(394, 189);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 44;
            this.button2Add.Tag = "CDA_SECTION_LINKDOCS";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaDispensaryStatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(1120, 695);
            this.Name = "CdaDispensaryStatusForm";
            this.Size = new System.Drawing.Size(1120, 695);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		//End of component 
	}
}
