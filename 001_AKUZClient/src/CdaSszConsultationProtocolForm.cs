/*
 * Edits a consultation protocol document made of a consultation type and three optional sections:
 * document info, vital parameters and the specialist's conclusion. GetRequiredAttributes names the
 * paths to fetch, including every chain that ValidationBeforeCreation walks. OnObjectEdition
 * serves all six section buttons and the type link box. It reads the section number and the action
 * from the button name, adds a section by editing a clone and merging it back, and deletes a
 * section only after confirmation. Every path then reaches the base handler, which receives
 * OnEditedEventArgs whenever something changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Интерфейс для работы с электронной формой "Протокол консультации в формате CDA"
	/// </summary>
	public class CdaSszConsultationProtocolForm : CDAGreenBaseForm
	{
		#region Автокод

		IContainer components;
		Label label3;
		Label label1;
		Label label5;
		/// <summary>
		/// Its OnEdited is wired to OnObjectEdition, which recognises it by Name.
		/// </summary>
		VCLibLinkBox ConsultationTypeLinkBox;
		Label label2;
		/// <summary>
		/// Button names carry meaning: the digit at index 6 picks the section, and a name longer
		/// than 10 characters means Delete.
		/// </summary>
		CustomControls.CDADeleteButton button2Delete;
		CustomControls.CDAAddButton button2Add;
		CustomControls.CDADeleteButton button3Delete;
		CustomControls.CDAAddButton button3Add;
		CustomControls.CDADeleteButton button1Delete;
		CustomControls.CDAAddButton button1Add;

		#endregion Автокод

		#region Свойства

		/// <summary> 
		/// Необходимая обертка объекта
		/// </summary>
		CDA_CONSULTATION_DOCUMENT CdaConsultation
		{
			get
			{
				return (CDA_CONSULTATION_DOCUMENT)DataObjectAtPath;
			}
		}

		#endregion Свойства

		#region Конструкторы

		/// <summary>
		/// Создает новый объект CdaSszConsultationProtocolForm
		/// </summary>
		public CdaSszConsultationProtocolForm()
		{
			InitializeComponent();
		}

		#endregion Конструкторы

		#region Основные методы

		protected override void CustomInitControls()
		{
			base.CustomInitControls();

			ConsultationTypeLinkBox.SetDataPath(CDA_CONSULTATION_DOCUMENT.sipEhrRusCncm76clke);
			Connect(ConsultationTypeLinkBox);

			// Groups each Add button with the Delete button of the same section; the Delete
			// buttons start disabled in InitializeComponent.
			SetConnectedControls(button1Add, button1Delete);
			SetConnectedControls(button2Add, button2Delete);
			SetConnectedControls(button3Add, button3Delete);
		}

		/// <summary>
		/// Returns the three section paths, then the base paths, then the paths that validation
		/// reads; the vital parameters section is fetched but not checked by
		/// ValidationBeforeCreation.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection ppc = new PathsCollection();

			ppc.Add(new Path (CDA_CONSULTATION_DOCUMENT.silCdaSectionDocinfoProtocolConsultation));
			ppc.Add(new Path (CDA_CONSULTATION_DOCUMENT.silCdaSectionResinfoConsultation));
			ppc.Add(new Path (CDA_CONSULTATION_DOCUMENT.silCdaSectionVitalparam));

			ppc.Add(base.GetRequiredAttributes(context));

			// Подхват данных для валидации
			ppc.Add (new Path (CDA_CONSULTATION_DOCUMENT.sipEhrRusCncm76clke));
			// Loads the author's post and its reference so the specialty check can read them.
			ppc.Add (new Path (
				CDA_CONSULTATION_DOCUMENT.sipCardNote, MEDICAL_RECORD.sipPost, POST.sipEhrRusLS9R0Q4VR4));
			
			// Loads the legal address chain down to the region code for the validation below.
			ppc.Add (new Path (
				CDA_CONSULTATION_DOCUMENT.sipCardNote,
				AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal,
				PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaCode
			        ));
			
			// The patient's FIO is fetched only to name the patient in the address error messages.
			ppc.Add (new Path (
				CDA_CONSULTATION_DOCUMENT.sipCardNote,
				AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO
			        ));
			
			// Matches the GetAttribute(PATIENT.sipOmsPolicy) check at the end of validation.
			ppc.Add (new Path (
				CDA_CONSULTATION_DOCUMENT.sipCardNote, 
				AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy
				));
			
			return ppc;
		}

		/// <summary>
		/// The base checks run first. Each later check appends to Errors instead of returning, so
		/// all problems are reported together.
		/// </summary>
		protected override void ValidationBeforeCreation()
		{
			base.ValidationBeforeCreation();
			
			if (CdaConsultation.EhrRusCncm76clke == null)
			{
				Errors.Add ("Для формирования документа необходимо заполнить справочник типов консультаций.");
			}
			
			// The message formats the Post object itself into {0}, so its text comes from the
			// post's string conversion.
			if (CdaConsultation.CardNote.Post.EhrRusLS9R0Q4VR4 == null)
			{
				Errors.Add (
					string.Format (
						"У автора документа {0} не заполнен справочник специальностей специалистов со средним, высшим и послевузовским медицинским и фармацевтическим образованием в сфере здравоохранения",
						CdaConsultation.CardNote.Post)
					);
			}
			
			// Takes one message for an absent section and one for a section with unfilled fields.
			SectionValidation (
				CdaConsultation.CdaSectionDocinfoProtocolConsultation,
				"Для формирования документа необходимо заполнить секцию сведений о документе.",
				"Для формирования документа необходимо заполнить незаполенные поля в секции сведений о документе."
			        );

			SectionValidation (
				CdaConsultation.CdaSectionResinfoConsultation,
				"Для формирования документа необходимо заполнить секцию заключения врача-специалиста.",
				"Для формирования документа необходимо заполнить незаполенные поля в секции заключения врача-специалиста."
			        );

			// The address checks form a single chain in which only the first missing link (city,
			// then region, then the region's reference) is reported. The later branches
			// dereference directly because this first test has already passed. A missing FIO gives
			// the message "(...)" with nothing between the brackets.
			if (CdaConsultation.CardNote.AmbulanceCard?.Patient?.AddressLegal?.City == null)
			{
				Errors.Add (
					"Не заполнен город у адреса постоянной регистрации пациента (" +
					(CdaConsultation.CardNote.AmbulanceCard?.Patient?.FIO?.Value ?? string.Empty) + ")"
				        );
			}
			else if (CdaConsultation.CardNote.AmbulanceCard.Patient.AddressLegal.City.Region == null)
			{
				Errors.Add (
					"Не заполнен регион у адреса постоянной регистрации пациента (" +
					(CdaConsultation.CardNote.AmbulanceCard.Patient.FIO?.Value ?? string.Empty) + ")"
				        );
			}
			else if (CdaConsultation.CardNote.AmbulanceCard.Patient.AddressLegal.City.Region.EhrRusJ5PHS5F9RA == null)
			{
				Errors.Add ("Не заполнен справочник субъектов РФ адреса постоянной регистрации пациента (" +
				            (CdaConsultation.CardNote.AmbulanceCard.Patient.FIO?.Value ?? string.Empty) + ")");
			}

			// Like the address checks above, a missing AmbulanceCard or Patient is reported as an
			// error.
			if (
				CdaConsultation.CardNote.AmbulanceCard?.Patient?.GetAttribute(PATIENT.sipOmsPolicy) == null
				)
			{
				Errors.Add ("Для формирования сведений об источнике оплаты у пациента необходимо указать полис ОМС.");
			}
		}

		protected override void OnObjectEdition(object sender, EventArgs e)
		{
			// Для вызова базового метода, нам обязательно нужен объект
			// Если при редактировании секции Создание нового объекта прошло успешно, то по окончании имеется обертка и мы можем вызвать базовый метод
			// Если происходило удаление - то необходимо объект взять из обертки

			BaseObject bo = null;

			// Any sender that is not a GlassButton skips the section logic and is treated as a
			// possible link-box edit.
			var btn = sender as GlassButton;
			if (btn != null)
			{
				// Worked example: "button2Delete" has 13 characters (>10), and Substring(6,1) is
				// "2", so vital parameters are deleted; "button3Add" has exactly 10 characters and
				// takes the add branch for section "3".
				if (btn.Name.Length > 10)
				{
					switch (btn.Name.Substring (6, 1))
					{
					case "1":
						bo = CdaConsultation.CdaSectionDocinfoProtocolConsultation;
						// A missing section or a cancelled prompt leaves the section in place; bo
						// is then reset to null, so no edit event is raised.
						if (bo == null || MessageBox.Show (
							"Удалить сведения о документе?", "Пользовательские действия", MessageBoxButtons.OKCancel) !=
						    DialogResult.OK) { bo = null; break; }
						// Detaches the section only after OK; OnSectionEditionButtonChange then
						// receives Deletion together with the pressed button.
						CdaConsultation.CdaSectionDocinfoProtocolConsultation = null;
						OnSectionEditionButtonChange (TypeOfAction.Deletion, btn);
						break;
					case "2":
						bo = CdaConsultation.CdaSectionVitalparam;
						if (bo == null || MessageBox.Show (
							"Удалить сведения о витальных параметрах?", "Пользовательские действия",
							MessageBoxButtons.OKCancel) !=
						    DialogResult.OK) { bo = null; break; }
						CdaConsultation.CdaSectionVitalparam = null;
						OnSectionEditionButtonChange (TypeOfAction.Deletion, btn);
						break;
					case "3":
						bo = CdaConsultation.CdaSectionResinfoConsultation;
						if (bo == null || MessageBox.Show (
							"Удалить сведения о результате телеконсультации?", "Пользовательские действия",
							MessageBoxButtons.OKCancel) !=
						    DialogResult.OK) { bo = null; break; }
						CdaConsultation.CdaSectionResinfoConsultation = null;
						OnSectionEditionButtonChange (TypeOfAction.Deletion, btn);
						break;
					}
				}
				else
				{
					// Add edits a clone. The result reaches CdaConsultation only through
					// MergeFrom, and only when OpenFormProcess.Run returns a BaseObject.
					CDA_CONSULTATION_DOCUMENT cdacons = CdaConsultation.Clone() as CDA_CONSULTATION_DOCUMENT;
					
					switch (btn.Name.Substring (6, 1))
					{
					case "1":
						// Creates an empty section in the clone's Apartment only when none exists;
						// otherwise the existing section is reopened for editing.
						if (cdacons.CdaSectionDocinfoProtocolConsultation == null)
						{
							cdacons.CdaSectionDocinfoProtocolConsultation =
								CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION.GetInstance (true, cdacons.Apartment);
						}
						
						bo = OpenFormProcess.Run (cdacons.CdaSectionDocinfoProtocolConsultation, true, Context, this) as BaseObject;
						break;
					case "2":
						if (cdacons.CdaSectionVitalparam == null)
						{
							cdacons.CdaSectionVitalparam = CDA_SECTION_VITALPARAM.GetInstance (true, cdacons.Apartment);
						}
						
						// The vital parameters form receives the string "needMeasuringForm" where
						// the other sections pass Context.
						bo = OpenFormProcess.Run (
							cdacons.CdaSectionVitalparam, true, "needMeasuringForm", this) as BaseObject;
						break;
					case "3":
						if (cdacons.CdaSectionResinfoConsultation == null)
						{
							cdacons.CdaSectionResinfoConsultation = CDA_SECTION_RESINFO_CONSULTATION.GetInstance (
								true, cdacons.Apartment);
						}
						
						bo = OpenFormProcess.Run (cdacons.CdaSectionResinfoConsultation, true, Context, this) as BaseObject;
						break;
					}
					
					if (bo != null)
					{
						// Overwrite mode lets the clone's values replace those in the document,
						// including the newly attached section.
						CdaConsultation.MergeFrom (
							cdacons,
							MergeOverwriteMode.Overwrite
						        );
						
						// Runs only when the sub-form returned an object, so a cancelled add
						// leaves the document and the buttons untouched.
						OnSectionEditionButtonChange (TypeOfAction.Addition, btn);
					}
				}
			}
			else
			{
				var vcb = sender as VCLibLinkBox;
				// Matched by Name rather than by reference; other link boxes keep their original
				// arguments.
				if (vcb != null && vcb.Name == ConsultationTypeLinkBox.Name)
				{
					e = new OnEditedEventArgs ();
				}
			}

			// Any non-null section object, whether edited, added or deleted,
			// replaces the arguments so the base treats this as an edit.
			if (bo != null)
			{
				// On a cancelled delete, or when the sub-form returns nothing, bo is null and the
				// original arguments pass through unchanged.
				e = new OnEditedEventArgs ();
			}
			
			// Reached on every path, including cancellations, so the base always sees the event.
			base.OnObjectEdition (sender, e);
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
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CdaSszConsultationProtocolForm));
			label3 = new Label();
			label1 = new Label();
			label5 = new Label();
			label2 = new Label();
			ConsultationTypeLinkBox = new VCLibLinkBox();
			button1Add = new CustomControls.CDAAddButton(components);
			button1Delete = new CustomControls.CDADeleteButton(components);
			button3Delete = new CustomControls.CDADeleteButton(components);
			button3Add = new CustomControls.CDAAddButton(components);
			button2Delete = new CustomControls.CDADeleteButton(components);
			button2Add = new CustomControls.CDAAddButton(components);
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			((ISupportInitialize)errorProvider).BeginInit();
			SuspendLayout();
			// 
			// label13
			// 
			label13.Size = new Size(524, 41);
			label13.Text = "ПРОТОКОЛ КОНСУЛЬТАЦИИ В ФОРМАТЕ CDA";
			// 
			// splitContainer1
			// 
			splitContainer1.Panel2.Controls.Add(button2Delete);
			splitContainer1.Panel2.Controls.Add(button2Add);
			splitContainer1.Panel2.Controls.Add(button3Delete);
			splitContainer1.Panel2.Controls.Add(button3Add);
			splitContainer1.Panel2.Controls.Add(button1Delete);
			splitContainer1.Panel2.Controls.Add(button1Add);
			splitContainer1.Panel2.Controls.Add(ConsultationTypeLinkBox);
			splitContainer1.Panel2.Controls.Add(label2);
			splitContainer1.Panel2.Controls.Add(label5);
			splitContainer1.Panel2.Controls.Add(label3);
			splitContainer1.Panel2.Controls.Add(label1);
			splitContainer1.SplitterDistance = 568;
			// 
			// PrintEpicrisbutton
			// 
			PrintEpicrisbutton.Location = new Point(10, 635);
			// 
			// AdditionalDataButton
			// 
			AdditionalDataButton.Location = new Point(10, 179);
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.BackColor = Color.Transparent;
			label3.Location = new Point(12, 242);
			label3.Name = "label3";
			label3.Size = new Size(148, 13);
			label3.TabIndex = 40;
			label3.Text = "ВИТАЛЬНЫЕ ПАРАМЕТРЫ";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = Color.Transparent;
			label1.Location = new Point(12, 213);
			label1.Name = "label1";
			label1.Size = new Size(152, 13);
			label1.TabIndex = 34;
			label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.BackColor = Color.Transparent;
			label5.Location = new Point(12, 271);
			label5.Name = "label5";
			label5.Size = new Size(207, 13);
			label5.TabIndex = 48;
			label5.Text = "ЗАКЛЮЧЕНИЕ ВРАЧА-СПЕЦИАЛИСТА";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new Point(12, 137);
			label2.Name = "label2";
			label2.Size = new Size(124, 13);
			label2.TabIndex = 49;
			label2.Text = "ТИП КОНСУЛЬТАЦИИ";
			// 
			// ConsultationTypeLinkBox
			// 
			ConsultationTypeLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			ConsultationTypeLinkBox.BorderStyle = BorderStyle.FixedSingle;
			ConsultationTypeLinkBox.EnteredText = "";
			ConsultationTypeLinkBox.Location = new Point(10, 153);
			ConsultationTypeLinkBox.Name = "ConsultationTypeLinkBox";
			ConsultationTypeLinkBox.Size = new Size(494, 20);
			ConsultationTypeLinkBox.TabIndex = 50;
			ConsultationTypeLinkBox.OnEdited += OnObjectEdition;
			// 
			// button1Add
			// 
			button1Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			button1Add.BackColor = Color.White;
			button1Add.CornerRadius = 1;
			button1Add.Font = new Font("Segoe UI", 8.25F);
			button1Add.ForeColor = Color.FromArgb(85, 85, 85);
			button1Add.GlowColor = Color.FromArgb(201, 201, 201);
			button1Add.Location = new Point(393, 208);
			button1Add.Name = "button1Add";
			button1Add.Size = new Size(75, 23);
			button1Add.TabIndex = 54;
			button1Add.Tag = "CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION";
			button1Add.Text = "Добавить";
			button1Add.Click += OnObjectEdition;
			// 
			// button1Delete
			// 
			button1Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			button1Delete.BackColor = Color.White;
			button1Delete.CornerRadius = 1;
			button1Delete.Enabled = false;
			button1Delete.Image = (Image)resources.GetObject("button1Delete.Image");
			button1Delete.Location = new Point(474, 208);
			button1Delete.Name = "button1Delete";
			button1Delete.Size = new Size(30, 23);
			button1Delete.TabIndex = 55;
			button1Delete.Text = " ";
			button1Delete.Click += OnObjectEdition;
			// 
			// button3Delete
			// 
			button3Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			button3Delete.BackColor = Color.White;
			button3Delete.CornerRadius = 1;
			button3Delete.Enabled = false;
			button3Delete.Image = (Image)resources.GetObject("button3Delete.Image");
			button3Delete.Location = new Point(474, 266);
			button3Delete.Name = "button3Delete";
			button3Delete.Size = new Size(30, 23);
			button3Delete.TabIndex = 63;
			button3Delete.Text = " ";
			button3Delete.Click += OnObjectEdition;
			// 
			// button3Add
			// 
			button3Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			button3Add.BackColor = Color.White;
			button3Add.CornerRadius = 1;
			button3Add.Font = new Font("Segoe UI", 8.25F);
			button3Add.ForeColor = Color.FromArgb(85, 85, 85);
			button3Add.GlowColor = Color.FromArgb(201, 201, 201);
			button3Add.Location = new Point(393, 266);
			button3Add.Name = "button3Add";
			button3Add.Size = new Size(75, 23);
			button3Add.TabIndex = 62;
			button3Add.Tag = "CDA_SECTION_RESINFO_CONSULTATION";
			button3Add.Text = "Добавить";
			button3Add.Click += OnObjectEdition;
			// 
			// button2Delete
			// 
			button2Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			button2Delete.BackColor = Color.White;
			button2Delete.CornerRadius = 1;
			button2Delete.Enabled = false;
			button2Delete.Image = (Image)resources.GetObject("button2Delete.Image");
			button2Delete.Location = new Point(474, 237);
			button2Delete.Name = "button2Delete";
			button2Delete.Size = new Size(30, 23);
			button2Delete.TabIndex = 65;
			button2Delete.Text = " ";
			button2Delete.Click += OnObjectEdition;
			// 
			// button2Add
			// 
			button2Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			button2Add.BackColor = Color.White;
			button2Add.CornerRadius = 1;
			button2Add.Font = new Font("Segoe UI", 8.25F);
			button2Add.ForeColor = Color.FromArgb(85, 85, 85);
			button2Add.GlowColor = Color.FromArgb(201, 201, 201);
			button2Add.Location = new Point(393, 237);
			button2Add.Name = "button2Add";
			button2Add.Size = new Size(75, 23);
			button2Add.TabIndex = 64;
			button2Add.Tag = "CDA_SECTION_VITALPARAM";
			button2Add.Text = "Добавить";
			button2Add.Click += OnObjectEdition;
			// 
			// CdaSszConsultationProtocolForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImage = Properties.Resources.blueCDAFormFon;
			FetchMode = default(FetchMode);
			Name = "CdaSszConsultationProtocolForm";
			splitContainer1.Panel2.ResumeLayout(false);
			splitContainer1.Panel2.PerformLayout();
			splitContainer1.ResumeLayout(false);
			((ISupportInitialize)errorProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion Код конструктора форм
	}
}
