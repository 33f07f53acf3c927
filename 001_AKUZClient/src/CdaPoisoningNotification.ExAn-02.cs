/*
 * Edits an emergency poisoning notification document made of four sections: document info, patient
 * info, diagnoses and linked documents. Each section has an Add and a Delete button, and every one
 * of these clicks goes to OnObjectEdition. That method reads the section number from the button's
 * name. It opens a section editor on a clone of the bound document and merges the clone back only
 * if the editor returns an object. Before the document is created, ValidationBeforeCreation
 * requires the first three sections and the patient's OMS policy. GetRequiredAttributes lists the
 * object paths that validation later reads.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using VCLib;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.CommonControls.ChoiceControl;
using AKUZ.Common;
using AKUZ.Entities;
using OBSC.Entities;
using PriteTra.Common.Fields;
using OBSC.Client;
using VCLib.Diagnostics;
using VCLib.Common;
using PriteTra.Common.Data;
using PriteTra.Processes.UI;
using VCLib.Common.ServerPart.BusinessProcessSettings;
using AKUZ.Client.CdaGen;
using System.Drawing;
using PHARM.Client;
using PHARM.Entities;
using PriteTra.Common.XPO.Types;
using VCLib.Crypto;
using VMP.Functions;
using VCLib.Entities;
using SELSARIA.Client;
using SELSARIA.Entities;
using VCLib.Client;
using VCLib.Client.Controls.AttachmentsControl;


namespace AKUZ.Client
{
	public class CdaPoisoningNotificationForm : CDAGreenBaseForm
	{
		private System.ComponentModel.IContainer components;

		private GlassButton button1Delete;

		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private GlassButton button3Delete;
		private GlassButton button2Delete;
		private PriteTra.UI.GlassButton button3Add;
		private PriteTra.UI.GlassButton button2Add;
		private PriteTra.UI.GlassButton button1Add;
		private PriteTra.UI.GlassButton button4Add;
		private System.Windows.Forms.Label label4;
		private GlassButton button4Delete;

		/// <summary>
		/// Casts the bound object, so binding this form to any other type throws
		/// InvalidCastException on first access.
		/// </summary>
		CDA_POISONING_NOTIFICATION CdaPoisoningNotification
		{
			get { return (CDA_POISONING_NOTIFICATION)DataObjectAtPath; }
		}

		public CdaPoisoningNotificationForm()
		{
			InitializeComponent();
		}
       
		protected override void CustomInitControls()
		{
			// The four Add/Delete pairs are registered before the base initialisation runs.
			SetConnectedControls(this.button1Add, this.button1Delete);
			SetConnectedControls(this.button2Add, this.button2Delete);
			SetConnectedControls(this.button3Add, this.button3Delete);
			SetConnectedControls(this.button4Add, this.button4Delete);

			base.CustomInitControls();
		}

		/// <summary>
		/// Any exception from the base refresh is caught and shown in the web browser pane, with
		/// its message and stack trace, instead of propagating.
		/// </summary>
		public override void RefreshData()
		{
			try
			{
				base.RefreshData();
			}
			catch(Exception e)
			{
				SetTextToWebBrowser(String.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", e.Message, e.StackTrace));
			}
		}


		protected override void ValidationBeforeCreation()
		{
			base.ValidationBeforeCreation();
			// Only the first three sections are checked here; the linked-documents section may
			// stay empty.
			SectionValidation(CdaPoisoningNotification.CdaSectionDocinfoPoisoning, 
				"Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
				"Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"", null);
			SectionValidation(CdaPoisoningNotification.CdaSectionPatinfo, 
				"Для формирования документа необходимо заполнить секцию \"Информация о пациенте\"",
				"Для формирования документа необходимо заполнить незаполенные поля в секции \"Информация о пациенте\"", null);
			SectionValidation(CdaPoisoningNotification.CdaSectionDgnPoisoning, 
				"Для формирования документа необходимо заполнить секцию \"Диагнозы\"",
				"Для формирования документа необходимо заполнить незаполенные поля в секции \"Диагнозы\"", null);

			// The OMS policy check runs only when the card note has an ambulance card. Either a
			// missing policy or a policy whose PolicyForm is null adds one error to Errors.
			if(((AMBULANCE_CARD_RECORD)CdaPoisoningNotification.CardNote).AmbulanceCard != null)
			{
				OMS_POLICY omsPolicy = ((AMBULANCE_CARD_RECORD)CdaPoisoningNotification.CardNote).AmbulanceCard.Patient.GetAttribute(new Path(PATIENT.sipPolicyOMS)) as OMS_POLICY;
				if(omsPolicy != null)
				{
					if(omsPolicy.PolicyForm.IsNull)
						Errors.Add("У пациента не указан вид полиса ОМС!");
				}
				else
				{
					Errors.Add("У пациента не указан полис ОМС!");
				}
			}
		}

		/// <summary>
		/// Besides the four section paths, every prefix of the chain from card note to ambulance
		/// card, patient, OMS policy and policy form is added. This matches the chain that
		/// ValidationBeforeCreation walks.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = new PathsCollection();

			result.Add(CDA_POISONING_NOTIFICATION.silCdaSectionDgnPoisoning);
			result.Add(CDA_POISONING_NOTIFICATION.silCdaSectionDocinfoPoisoning);
			result.Add(CDA_POISONING_NOTIFICATION.silCdaSectionLinkdocs);
			result.Add(CDA_POISONING_NOTIFICATION.silCdaSectionPatinfo);

			result.Add(base.GetRequiredAttributes(context));
			result.Add(new Path(new ILexem[] { CDA_POISONING_NOTIFICATION.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard }));
			result.Add(new Path(new ILexem[] { CDA_POISONING_NOTIFICATION.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient }));
			result.Add(new Path(new ILexem[] { CDA_POISONING_NOTIFICATION.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS }));
			result.Add(new Path(new ILexem[] { CDA_POISONING_NOTIFICATION.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm }));
			return result;
		}

		protected override void OnObjectEdition(object sender, EventArgs e)
		{
			GlassButton but = sender as GlassButton;
			BaseObject BaseObj = null;
			if(but != null)
			{
				// The character at index 6 follows the six letters of "button": for "button3Add"
				// it is "3". A sender whose name has fewer than seven characters throws here.
				var test = but.Name.Substring(6, 1);
				// Sections are edited on a clone, so the bound document stays unchanged until
				// MergeFrom copies the clone's state back.
				CDA_POISONING_NOTIFICATION CDAPoisoningNotification = CdaPoisoningNotification.Clone() as CDA_POISONING_NOTIFICATION;
				// Add buttons have 10-character names ("button1Add") and Delete buttons have 13
				// ("button1Delete"), so the name's length picks the branch.
				if(but.Name.Length == 10)
				{
					switch(test)
					{
						case "1":
							// A missing section is first created in the clone's Apartment, so the
							// editor always receives an object to fill.
							if(CDAPoisoningNotification.CdaSectionDocinfoPoisoning == null)
							{
								CDAPoisoningNotification.CdaSectionDocinfoPoisoning = CDA_SECTION_DOCINFO_POISONING.GetInstance(true, CDAPoisoningNotification.Apartment);
							}
							// The "as" cast leaves BaseObj null when Run returns nothing or a
							// different type; in that case nothing is merged.
							BaseObj = OpenFormProcess.Run(CDAPoisoningNotification.CdaSectionDocinfoPoisoning, true, null, this, null) as CDA_SECTION_DOCINFO_POISONING;
							break;

						case "2":
							if(CDAPoisoningNotification.CdaSectionPatinfo == null)
							{
								CDAPoisoningNotification.CdaSectionPatinfo = CDA_SECTION_PATINFO.GetInstance(true, CDAPoisoningNotification.Apartment);
							}
							BaseObj = OpenFormProcess.Run(CDAPoisoningNotification.CdaSectionPatinfo, true, null, this, null) as CDA_SECTION_PATINFO;
							break;

						case "3":
							if(CDAPoisoningNotification.CdaSectionDgnPoisoning == null)
							{
								CDAPoisoningNotification.CdaSectionDgnPoisoning = CDA_SECTION_DGN_POISONING.GetInstance(true, CDAPoisoningNotification.Apartment);
							}
							BaseObj = OpenFormProcess.Run(CDAPoisoningNotification.CdaSectionDgnPoisoning, true, null, this, null) as CDA_SECTION_DGN_POISONING;
							break;

						case "4":
							if(CDAPoisoningNotification.CdaSectionLinkdocs == null)
							{
								CDAPoisoningNotification.CdaSectionLinkdocs = CDA_SECTION_LINKDOCS.GetInstance(true, CDAPoisoningNotification.Apartment);
							}
							BaseObj = OpenFormProcess.Run(CDAPoisoningNotification.CdaSectionLinkdocs, true, null, this, null) as CDA_SECTION_LINKDOCS;
							break;
					}
					if(BaseObj != null) //если сохраняли
					{
						CdaPoisoningNotification.MergeFrom(CDAPoisoningNotification);
						// The button pair is told that a section was added only after the merge
						// has succeeded.
						OnSectionEditionButtonChange(TypeOfAction.Addition, but);
					}
				}
				else
				{
					// In the delete branch the clone is only read, to find the section and its
					// attribute step. The removal itself is applied to the bound document.
					string caption = String.Empty;
					Step removeStep = null;
					switch(test)
					{
						case "1":
							caption = "Сведения о документе";
							BaseObj = CDAPoisoningNotification.CdaSectionDocinfoPoisoning;
							removeStep = CDA_POISONING_NOTIFICATION.silCdaSectionDocinfoPoisoning;
							break;

						case "2":
							caption = "Информация о пациенте";
							BaseObj = CDAPoisoningNotification.CdaSectionPatinfo;
							removeStep = CDA_POISONING_NOTIFICATION.silCdaSectionPatinfo;
							break;

						case "3":
							caption = "Диагнозы";
							BaseObj = CDAPoisoningNotification.CdaSectionDgnPoisoning;
							removeStep = CDA_POISONING_NOTIFICATION.silCdaSectionDgnPoisoning;
							break;

						case "4":
							caption = "Связанные документы";
							BaseObj = CDAPoisoningNotification.CdaSectionLinkdocs;
							removeStep = CDA_POISONING_NOTIFICATION.silCdaSectionLinkdocs;
							break;
					}
					// When the chosen section is already empty, no confirmation is shown and
					// nothing changes.
					if(BaseObj != null)
					{
						if(System.Windows.Forms.MessageBox.Show("Удалить " + caption + "?", "Пользовательские действия", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
						{
							// Setting the section attribute to null on the bound document removes
							// the section. The button pair is then told about the deletion.
							CdaPoisoningNotification.SetAttribute(removeStep, null);
							OnSectionEditionButtonChange(TypeOfAction.Deletion, but);
						}
						else
							BaseObj = null;
					}
				}
			}
			else
				if(sender is VCLibLinkBox)
				{
					// A link-box click is always passed on to the base handler as an edit.
					e = new OnEditedEventArgs();
				}
			// A non-null BaseObj replaces the event args with OnEditedEventArgs so the base
			// handler treats the click as an edit; after a confirmed deletion the section
			// object is also non-null, so it is flagged too; a cancelled one resets it to null.
			if(BaseObj != null)
			{
				e = new OnEditedEventArgs();
			}
			// The base handler runs for every sender, with either the original or the replaced
			// event args.
			base.OnObjectEdition(sender, e);
		}

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components created by the designer are released only on an explicit dispose, not
			// during finalisation.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором Windows Form

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.button3Delete = new PriteTra.UI.GlassButton();
			this.button2Delete = new PriteTra.UI.GlassButton();
			this.button1Delete = new PriteTra.UI.GlassButton();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.button1Add = new PriteTra.UI.GlassButton();
			this.button2Add = new PriteTra.UI.GlassButton();
			this.button3Add = new PriteTra.UI.GlassButton();
			this.button4Add = new PriteTra.UI.GlassButton();
			this.label4 = new System.Windows.Forms.Label();
			this.button4Delete = new PriteTra.UI.GlassButton();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label13
			// 
			this.label13.Size = new System.Drawing.Size(514, 41);
			this.label13.Text = "ЭКСТРЕННОЕ ИЗВЕЩЕНИЕ ОБ ИНФЕКЦИОННОМ ЗАБОЛЕВАНИИ, ПИЩЕВОМ, ОСТРОМ ПРОФЕССИОНАЛЬНОМ ОТРАВЛЕНИИ, НЕОБЫЧНОЙ РЕАКЦИИ НА ПРИВИВКУ";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Location = new System.Drawing.Point(4, 22);
			this.splitContainer1.Panel2.Controls.Add(this.button4Add);
			this.splitContainer1.Panel2.Controls.Add(this.label4);
			this.splitContainer1.Panel2.Controls.Add(this.button4Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button3Add);
			this.splitContainer1.Panel2.Controls.Add(this.button2Add);
			this.splitContainer1.Panel2.Controls.Add(this.button1Add);
			this.splitContainer1.Panel2.Controls.Add(this.label2);
			this.splitContainer1.Panel2.Controls.Add(this.label3);
			this.splitContainer1.Panel2.Controls.Add(this.label1);
			this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button3Delete);
			this.splitContainer1.Size = new System.Drawing.Size(1113, 667);
			this.splitContainer1.SplitterDistance = 587;
			// 
			// PrintEpicrisbutton
			// 
			this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 636);
			// 
			// AdditionalDataButton
			// 
			this.AdditionalDataButton.Size = new System.Drawing.Size(493, 23);
			// 
			// button3Delete
			// 
			this.button3Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button3Delete.BackColor = System.Drawing.Color.White;
			this.button3Delete.CornerRadius = 1;
			this.button3Delete.Enabled = false;
			this.button3Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.button3Delete.Location = new System.Drawing.Point(474, 218);
			this.button3Delete.Name = "button3Delete";
			this.button3Delete.Size = new System.Drawing.Size(30, 23);
			this.button3Delete.TabIndex = 2;
			this.button3Delete.Click += new System.EventHandler(this.OnObjectEdition);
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
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(13, 225);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "ДИАГНОЗЫ";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(13, 196);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(163, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "ИНФОРМАЦИЯ О ПАЦИЕНТЕ";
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
			this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.button1Add.Location = new System.Drawing.Point(394, 160);
			this.button1Add.Name = "button1Add";
			this.button1Add.Size = new System.Drawing.Size(75, 23);
			this.button1Add.TabIndex = 43;
			this.button1Add.Tag = "CDA_SECTION_DOCINFO_POISONING";
			this.button1Add.Text = "Добавить";
			this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button2Add
			// 
			this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button2Add.BackColor = System.Drawing.Color.White;
			this.button2Add.CornerRadius = 1;
			this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.button2Add.Location = new System.Drawing.Point(394, 189);
			this.button2Add.Name = "button2Add";
			this.button2Add.Size = new System.Drawing.Size(75, 23);
			this.button2Add.TabIndex = 44;
			this.button2Add.Tag = "CDA_SECTION_PATINFO";
			this.button2Add.Text = "Добавить";
			this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button3Add
			// 
			this.button3Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button3Add.BackColor = System.Drawing.Color.White;
			this.button3Add.CornerRadius = 1;
			this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button3Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.button3Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.button3Add.Location = new System.Drawing.Point(394, 218);
			this.button3Add.Name = "button3Add";
			this.button3Add.Size = new System.Drawing.Size(75, 23);
			this.button3Add.TabIndex = 45;
			this.button3Add.Tag = "CDA_SECTION_DGN_POISONING";
			this.button3Add.Text = "Добавить";
			this.button3Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// button4Add
			// 
			this.button4Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button4Add.BackColor = System.Drawing.Color.White;
			this.button4Add.CornerRadius = 1;
			this.button4Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.button4Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.button4Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.button4Add.Location = new System.Drawing.Point(394, 247);
			this.button4Add.Name = "button4Add";
			this.button4Add.Size = new System.Drawing.Size(75, 23);
			this.button4Add.TabIndex = 48;
			this.button4Add.Tag = "CDA_SECTION_LINKDOCS";
			this.button4Add.Text = "Добавить";
			this.button4Add.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(13, 254);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(152, 13);
			this.label4.TabIndex = 46;
			this.label4.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
			// 
			// button4Delete
			// 
			this.button4Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button4Delete.BackColor = System.Drawing.Color.White;
			this.button4Delete.CornerRadius = 1;
			this.button4Delete.Enabled = false;
			this.button4Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.button4Delete.Location = new System.Drawing.Point(474, 247);
			this.button4Delete.Name = "button4Delete";
			this.button4Delete.Size = new System.Drawing.Size(30, 23);
			this.button4Delete.TabIndex = 47;
			this.button4Delete.Click += new System.EventHandler(this.OnObjectEdition);
			// 
			// CdaPoisoningNotificationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(1120, 695);
			this.Name = "CdaPoisoningNotificationForm";
			this.Size = new System.Drawing.Size(1120, 695);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
