/*
 * Edits a neonatal screening referral document through one form. It pairs each of four section Add
 * buttons with its Delete button and sends all eight button clicks to one handler. For Add, the
 * handler stages edits on a clone of the document, opens that section's own form and merges the
 * clone back only when the form returns the section. For Delete, it asks for confirmation and then
 * clears the section attribute on the live document. Before the document is created, three
 * sections are checked for presence and completeness. Errors thrown while refreshing data are
 * written into the form's web browser area.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Internals.Expression.UI;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VMP.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Diagnostics.ExceptionHandling;
using PriteTra.Processes;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма направления в клиническую лабораторию для неонатального скрининга
	/// </summary>
	public class CdaDocumentNeonatalScreeningForm : CDAGreenBaseForm
	{
		#region Конструкторы и поля

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The buttons are named buttonNAdd and buttonNDelete, and OnObjectEdition reads both the
		/// digit N and the name length from these names, so renaming a button changes which section
		/// and which action its click maps to.
		/// </summary>
		private GlassButton button5Add;
		private GlassButton button4Add;
		private Label label5;
		private Label label4;
		private GlassButton button3Add;
		private Label label3;
		private GlassButton button2Add;
		private GlassButton button5Delete;
		private GlassButton button4Delete;
		private Label label2;
		private GlassButton button3Delete;
		private GlassButton button2Delete;

		/// <summary>
		/// Конструктор класса
		/// </summary>
		public CdaDocumentNeonatalScreeningForm()
		{
			InitializeComponent();
		}
		
		#endregion

 		#region CdaDocumentNeonatalScreening

        /// <summary>
        /// CdaDocumentNeonatalScreening
        /// </summary>
        private CDA_DOCUMENT_NEONATAL_SCREENING CdaDocumentNeonatalScreening
        {
			get
            {
                // The handlers below read and write the live document through this property, while
                // Add edits are staged on a clone of it; the cast throws if the form is bound to
                // another type.
                return (CDA_DOCUMENT_NEONATAL_SCREENING) ((BaseForm)this).DataObjectAtPath;
            }
        }

		#endregion CdaDocumentNeonatalScreening
		

		/// <summary>
		/// Метод инициализации данных для формы
		/// </summary>
		protected override void CustomInitControls()
		{
			// Registers each section's Add button with its own Delete button through the base
			// form, before the base initialization runs.
			SetConnectedControls(button2Add, button2Delete);
			SetConnectedControls(button3Add, button3Delete);
			SetConnectedControls(button4Add, button4Delete);
			SetConnectedControls(button5Add, button5Delete);
			base.CustomInitControls();
		}

		public override void RefreshData()
		{
			// Any exception from the base refresh is caught here, and its message and stack trace
			// are shown in the form's web browser area instead of propagating to the caller.
			try
			{
				base.RefreshData();
			}
			catch (Exception ex)
			{
				SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
			}
		}

		/// <summary>
		/// Метод проверки данных на заполнение при нажатии на кнопку "Сформировать".
		/// </summary>
		protected override void ValidationBeforeCreation()
		{
			base.ValidationBeforeCreation();

			// Each call passes the section, a message for when the section is missing and a
			// message for unfilled fields; the mother-data section is not one of the three checked
			// here.
			SectionValidation(CdaDocumentNeonatalScreening.CdaSectionNewbornData, "Для формирования документа необходимо заполнить секцию \"Данные новорожденного\".", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Данные новорожденного\".", null);
			SectionValidation(CdaDocumentNeonatalScreening.CdaSectionMaterialsInfo, "Для формирования документа необходимо заполнить секцию \"Данные о заборе образцов крови у новорожденного\".", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Данные о заборе образцов крови у новорожденного\".", null);
			SectionValidation(CdaDocumentNeonatalScreening.CdaSectionNewbornTransfusion, "Для формирования документа необходимо заполнить секцию \"Сведения о переливании крови новорожденному\".", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о переливании крови новорожденному\".", null);   
		}

		#region OnObjectEdition

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Collects the four section attributes, the base form's paths and a five-step path
			// that runs from the card note through the ambulance card, patient and OMS policy to
			// the policy form.
			PathsCollection collection = new PathsCollection();
			collection.Add(CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionPregnancyChildbirth);
			collection.Add(CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionNewbornData);
			collection.Add(CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionMaterialsInfo);
			collection.Add(CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionNewbornTransfusion);
			collection.Add(base.GetRequiredAttributes(context));
			collection.Add(new Path(new ILexem[] { CDA_DOCUMENT_NEONATAL_SCREENING.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm }));
			return collection;
		}

		/// <summary>
		/// Метод типового редактирования объекта
		/// </summary>
		/// <param name="sender">Объект, редактирующий объект</param>
		/// <param name="e">Аргументы прослушивателя события</param>
		protected override void OnObjectEdition(object sender, EventArgs e)
		{
			// Stays null unless a section was saved in its form or an existing section was
			// confirmed for deletion; a non-null value at the end replaces e with
			// OnEditedEventArgs.
			BaseObject targetObject = null;
			// A sender that is not a GlassButton skips all section logic, and only a VCLibLinkBox
			// sender still turns e into an edit event.
			GlassButton button = sender as GlassButton;
			if (button != null)
			{
				//Определяем тип блока
				string sectionType = button.Name.Substring(6, 1);

				//Создание клона объекта выделенного направления
				CDA_DOCUMENT_NEONATAL_SCREENING cloneObject = this.CdaDocumentNeonatalScreening.Clone() as CDA_DOCUMENT_NEONATAL_SCREENING;

				// Если длина имени вызывающего объекта кнопки равняется 10, то это кнопка "Добавить"
				if (button.Name.Length == 10)
				
				{
					// sectionType is the character at index 6 of the button name, so "button4Add"
					// gives "4"; "button4Add" has 10 characters and takes the Add branch, while
					// "button4Delete" has 13 and takes the Delete branch.
					switch (sectionType)
					{
						// Each case first creates the missing section on the clone in the clone's
						// Apartment, then opens it through OpenFormProcess.Run; the as-cast also
						// gives null if Run returns an object of another type.
						case "2":
							//Проверка наличия объекта "CdaSectionPregnancyChildbirth" (Данные матери)
							if (cloneObject.CdaSectionPregnancyChildbirth == null)
							{
								//Добавляем объект "CdaSectionPregnancyChildbirth" (Данные матери)
								cloneObject.CdaSectionPregnancyChildbirth = CDA_SECTION_PREGNANCY_CHILDBIRTH.GetInstance(true, cloneObject.Apartment);
							}
							//Открываем форму CdaSectionPregnancyChildbirthForm 
							targetObject = OpenFormProcess.Run(cloneObject.CdaSectionPregnancyChildbirth, true, null, this, null) as CDA_SECTION_PREGNANCY_CHILDBIRTH;
							break;
						case "3":
							//Проверка наличия объекта "CdaSectionNewbornData" (Данные новорожденного)
							if (cloneObject.CdaSectionNewbornData == null)
							{
								//Добавляем объект "CdaSectionNewbornData" (Данные новорожденного)
								cloneObject.CdaSectionNewbornData = CDA_SECTION_NEWBORN_DATA.GetInstance(true, cloneObject.Apartment);
							}
							//Открываем форму CdaSectionNewbornDataForm 
							targetObject = OpenFormProcess.Run(cloneObject.CdaSectionNewbornData, true, null, this, null) as CDA_SECTION_NEWBORN_DATA;
							break;
						// This check reads the live document, not the clone, so it passes only
						// when a newborn-data section has already been merged in.
						case "4":
							//Проверка наличия объекта "Данные новорожденного"
							if (CdaDocumentNeonatalScreening.GetAttribute(CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionNewbornData) == null)
							{
								// Returning here skips base.OnObjectEdition, so no edit event is
								// raised for this click.
								MessageBox.Show("Перед заполнением данной секции необходимо заполнить секцию \"Данные новорожденного\"", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								return;
							}
							//Проверка наличия объекта "CdaSectionMaterialsInfo" ("Данные о заборе образцов крови у новорожденного")
							if (cloneObject.CdaSectionMaterialsInfo == null)
							{
								//Добавляем объект "CdaSectionMaterialsInfo" ("Данные о заборе образцов крови у новорожденного")
								cloneObject.CdaSectionMaterialsInfo = CDA_SECTION_MATERIALS_INFO.GetInstance(true, cloneObject.Apartment);
							}
							//Открываем форму CdaSectionMaterialsInfoForm 
							targetObject = OpenFormProcess.Run(cloneObject.CdaSectionMaterialsInfo, true, null, this, null) as CDA_SECTION_MATERIALS_INFO;
							break;
						case "5":
							//Проверка наличия объекта "CdaSectionNewbornTransfusion" ("Сведения о переливании крови новорожденному")
							if (cloneObject.CdaSectionNewbornTransfusion == null)
							{
								//Добавляем объект "CdaSectionNewbornTransfusion" ("Сведения о переливании крови новорожденному")
								cloneObject.CdaSectionNewbornTransfusion = CDA_SECTION_NEWBORN_TRANSFUSION.GetInstance(true, cloneObject.Apartment);
							}
							//Открываем форму CdaSectionNewbornTransfusionForm 
							targetObject = OpenFormProcess.Run(cloneObject.CdaSectionNewbornTransfusion, true, null, this, null) as CDA_SECTION_NEWBORN_TRANSFUSION;
							break;
					}


					//Если targetObject не создан, следовательно, была нажата кнопка "Отмена" и форма закрылась
					if (targetObject != null)
					{
						//Записываем изменения в текущий объект
						CdaDocumentNeonatalScreening.MergeFrom(cloneObject);

						//Если заполнились данные новорожденного, то в секцию забора образцов можно сразу добавить запись об образце
						if ((targetObject is CDA_SECTION_NEWBORN_DATA) && CdaDocumentNeonatalScreening.GetAttribute(CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionMaterialsInfo) == null)
						{
							// Runs only right after a newborn-data section was saved while no
							// materials section exists yet: a materials section holding one new
							// sample record is attached straight to the live document, without the
							// clone, and then UpdateCreateOrOpenButtons is called.
							CDA_SECTION_MATERIALS_INFO section = CDA_SECTION_MATERIALS_INFO.GetInstance(true, CdaDocumentNeonatalScreening.Apartment);
							CdaDocumentNeonatalScreening.CdaSectionMaterialsInfo = section;
							CDA_STUDY_SAMPLE_INFO studySample = CDA_STUDY_SAMPLE_INFO.GetInstance(true, CdaDocumentNeonatalScreening.Apartment);
							section.CdaStudySampleInfos.Add(studySample);
							UpdateCreateOrOpenButtons();
						}

						//Вызов бизнес логики
						OnSectionEditionButtonChange(TypeOfAction.Addition, button);
					}
				}
				
				// Если длина имени вызывающего объекта кнопки не равняется 10, то это кнопка "Удалить"
				else
				{
					string actionName = String.Empty;
					// For a digit that matches no case, deleteAttribute stays null, but
					// targetObject also stays null, so SetAttribute is never reached.
					Step deleteAttribute = null;

					// Here targetObject is taken from the clone only to test that the section
					// exists; the removal itself is made on the live document through the
					// attribute path.
					switch (sectionType)
					{
						case "2":
							//Имя удаляемой секции
							actionName = "Данные матери";
							//Определяем удаляемый объект
							targetObject = cloneObject.CdaSectionPregnancyChildbirth;
							//Определяем удаляемый атрибут
							deleteAttribute = CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionPregnancyChildbirth;
							break;
						case "3":
							//Имя удаляемой секции
							actionName = "Данные новорожденного";
							//Определяем удаляемый объект
							targetObject = cloneObject.CdaSectionNewbornData;
							//Определяем удаляемый атрибут
							deleteAttribute = CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionNewbornData;
							break;
						case "4":
							//Имя удаляемой секции
							actionName = "Данные о заборе крови";
							//Определяем удаляемый объект
							targetObject = cloneObject.CdaSectionMaterialsInfo;
							//Определяем удаляемый атрибут
							deleteAttribute = CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionMaterialsInfo;
							break;
						case "5":
							//Имя удаляемой секции
							actionName = "Сведения о переливании крови новорожденному";
							//Определяем удаляемый объект
							targetObject = cloneObject.CdaSectionNewbornTransfusion;
							//Определяем удаляемый атрибут
							deleteAttribute = CDA_DOCUMENT_NEONATAL_SCREENING.silCdaSectionNewbornTransfusion;
							break;
					}

					//Удаление объекта только при наличии объекта в атрибуте
					if (targetObject != null)
					{
						//Просим подтвердить действие пользователя
						if (MessageBox.Show("Удалить " + actionName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
						{
							//Производим удаление
							CdaDocumentNeonatalScreening.SetAttribute(deleteAttribute, null);

							//Вызов бизнес логики
							OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
						}
						else
							targetObject = null;
					}
				}

			}
			else
				//Если вызывающим объектом является VCLibLinkBox, то это является событием для обновления формы
				if (sender is VCLibLinkBox)
					e = new OnEditedEventArgs();

			//Выбрасываем стандартное событие обновления при изменение объекта
			if (targetObject != null)
				e = new OnEditedEventArgs();

			// Reached on every path except the early return in case "4"; e is OnEditedEventArgs
			// after a saved Add, a confirmed Delete or a VCLibLinkBox sender, and otherwise keeps
			// the original arguments, including when the Delete confirmation is cancelled.
			base.OnObjectEdition(sender, e);
		}
		#endregion OnObjectEdition

		#region Код конструктора форм

		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true, while base disposal runs in both
			// cases.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Adds the four label, Add and Delete rows to splitContainer1.Panel2 at 29-pixel steps (y
		/// = 160, 189, 218, 247). It sets each Add button's Tag to its section type name, wires all
		/// eight buttons to OnObjectEdition and leaves the Delete buttons disabled at start.
		/// </summary>
		private void InitializeComponent()
		{
			this.button2Delete = new GlassButton();
			this.label2 = new Label();
			this.button2Add = new GlassButton();
			this.button3Delete = new GlassButton();
			this.label3 = new Label();
			this.button3Add = new GlassButton();
			this.button4Delete = new GlassButton();
			this.label4 = new Label();
			this.button4Add = new GlassButton();
			this.button5Delete = new GlassButton();
			this.label5 = new Label();
			this.button5Add = new GlassButton();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			((ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label13
			// 
			this.label13.Size = new Size(514, 41);
			this.label13.Text = "НАПРАВЛЕНИЕ НА НЕОНАТАЛЬНЫЙ СКРИНИНГ";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Location = new Point(4, 22);
			this.splitContainer1.Panel2.Controls.Add(this.button5Add);
			this.splitContainer1.Panel2.Controls.Add(this.button4Add);
			this.splitContainer1.Panel2.Controls.Add(this.label5);
			this.splitContainer1.Panel2.Controls.Add(this.label4);
			this.splitContainer1.Panel2.Controls.Add(this.button3Add);
			this.splitContainer1.Panel2.Controls.Add(this.label3);
			this.splitContainer1.Panel2.Controls.Add(this.button2Add);
			this.splitContainer1.Panel2.Controls.Add(this.button5Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button4Delete);
			this.splitContainer1.Panel2.Controls.Add(this.label2);
			this.splitContainer1.Panel2.Controls.Add(this.button3Delete);
			this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
			this.splitContainer1.Size = new Size(1113, 667);
			this.splitContainer1.SplitterDistance = 587;
			// 
			// PrintEpicrisbutton
			// 
			this.PrintEpicrisbutton.Location = new Point(10, 636);
			// 
			// AdditionalDataButton
			// 
			this.AdditionalDataButton.Size = new Size(493, 23);
			// 
			// button2Delete
			// 
			this.button2Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button2Delete.BackColor = Color.White;
			this.button2Delete.CornerRadius = 1;
			this.button2Delete.Enabled = false;
			this.button2Delete.Image = Properties.Resources.delete1;
			this.button2Delete.Location = new Point(477, 160);
			this.button2Delete.Name = "button2Delete";
			this.button2Delete.Size = new Size(30, 23);
			this.button2Delete.TabIndex = 2;
			this.button2Delete.Click += new EventHandler(this.OnObjectEdition);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Location = new Point(16, 167);
			this.label2.Name = "label2";
			this.label2.Size = new Size(279, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "ДАННЫЕ МАТЕРИ/ ЗАКОННОГО ПРЕДСТАВИТЕЛЯ";
			// 
			// button2Add
			// 
			this.button2Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button2Add.BackColor = Color.White;
			this.button2Add.CornerRadius = 1;
			this.button2Add.Font = new Font("Segoe UI", 8.25F);
			this.button2Add.ForeColor = Color.FromArgb(85, 85, 85);
			this.button2Add.GlowColor = Color.FromArgb(201, 201, 201);
			this.button2Add.Location = new Point(397, 160);
			this.button2Add.Name = "button2Add";
			this.button2Add.Size = new Size(75, 23);
			this.button2Add.TabIndex = 43;
			this.button2Add.Tag = "CDA_SECTION_PREGNANCY_CHILDBIRTH";
			this.button2Add.Text = "Добавить";
			this.button2Add.Click += new EventHandler(this.OnObjectEdition);
			// 
			// button3Delete
			// 
			this.button3Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button3Delete.BackColor = Color.White;
			this.button3Delete.CornerRadius = 1;
			this.button3Delete.Enabled = false;
			this.button3Delete.Image = Properties.Resources.delete1;
			this.button3Delete.Location = new Point(477, 189);
			this.button3Delete.Name = "button3Delete";
			this.button3Delete.Size = new Size(30, 23);
			this.button3Delete.TabIndex = 2;
			this.button3Delete.Click += new EventHandler(this.OnObjectEdition);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Location = new Point(16, 196);
			this.label3.Name = "label3";
			this.label3.Size = new Size(170, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "ДАННЫЕ НОВОРОЖДЕННОГО";
			// 
			// button3Add
			// 
			this.button3Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button3Add.BackColor = Color.White;
			this.button3Add.CornerRadius = 1;
			this.button3Add.Font = new Font("Segoe UI", 8.25F);
			this.button3Add.ForeColor = Color.FromArgb(85, 85, 85);
			this.button3Add.GlowColor = Color.FromArgb(201, 201, 201);
			this.button3Add.Location = new Point(397, 189);
			this.button3Add.Name = "button3Add";
			this.button3Add.Size = new Size(75, 23);
			this.button3Add.TabIndex = 43;
			this.button3Add.Tag = "CDA_SECTION_NEWBORN_DATA";
			this.button3Add.Text = "Добавить";
			this.button3Add.Click += new EventHandler(this.OnObjectEdition);
			// 
			// button4Delete
			// 
			this.button4Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button4Delete.BackColor = Color.White;
			this.button4Delete.CornerRadius = 1;
			this.button4Delete.Enabled = false;
			this.button4Delete.Image = Properties.Resources.delete1;
			this.button4Delete.Location = new Point(477, 218);
			this.button4Delete.Name = "button4Delete";
			this.button4Delete.Size = new Size(30, 23);
			this.button4Delete.TabIndex = 2;
			this.button4Delete.Click += new EventHandler(this.OnObjectEdition);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.Transparent;
			this.label4.Location = new Point(16, 225);
			this.label4.Name = "label4";
			this.label4.Size = new Size(340, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "ДАННЫЕ О ЗАБОРЕ ОБРАЗЦОВ КРОВИ У НОВОРОЖДЕННОГО";
			// 
			// button4Add
			// 
			this.button4Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button4Add.BackColor = Color.White;
			this.button4Add.CornerRadius = 1;
			this.button4Add.Font = new Font("Segoe UI", 8.25F);
			this.button4Add.ForeColor = Color.FromArgb(85, 85, 85);
			this.button4Add.GlowColor = Color.FromArgb(201, 201, 201);
			this.button4Add.Location = new Point(397, 218);
			this.button4Add.Name = "button4Add";
			this.button4Add.Size = new Size(75, 23);
			this.button4Add.TabIndex = 43;
			this.button4Add.Tag = "CDA_SECTION_MATERIALS_INFO";
			this.button4Add.Text = "Добавить";
			this.button4Add.Click += new EventHandler(this.OnObjectEdition);
			// 
			// button5Delete
			// 
			this.button5Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button5Delete.BackColor = Color.White;
			this.button5Delete.CornerRadius = 1;
			this.button5Delete.Enabled = false;
			this.button5Delete.Image = Properties.Resources.delete1;
			this.button5Delete.Location = new Point(475, 247);
			this.button5Delete.Name = "button5Delete";
			this.button5Delete.Size = new Size(30, 23);
			this.button5Delete.TabIndex = 2;
			this.button5Delete.Click += new EventHandler(this.OnObjectEdition);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Location = new Point(14, 254);
			this.label5.Name = "label5";
			this.label5.Size = new Size(322, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "СВЕДЕНИЯ О ПЕРЕЛИВАНИИ КРОВИ НОВОРОЖДЕННОМУ";
			// 
			// button5Add
			// 
			this.button5Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.button5Add.BackColor = Color.White;
			this.button5Add.CornerRadius = 1;
			this.button5Add.Font = new Font("Segoe UI", 8.25F);
			this.button5Add.ForeColor = Color.FromArgb(85, 85, 85);
			this.button5Add.GlowColor = Color.FromArgb(201, 201, 201);
			this.button5Add.Location = new Point(395, 247);
			this.button5Add.Name = "button5Add";
			this.button5Add.Size = new Size(75, 23);
			this.button5Add.TabIndex = 43;
			this.button5Add.Tag = "CDA_SECTION_NEWBORN_TRANSFUSION";
			this.button5Add.Text = "Добавить";
			this.button5Add.Click += new EventHandler(this.OnObjectEdition);
			// 
			// CdaDocumentNeonatalScreeningForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.FetchMode = FetchMode.Default;
			this.MinimumSize = new Size(1120, 695);
			this.Name = "CdaDocumentNeonatalScreeningForm";
			this.Size = new Size(1120, 695);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			((ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
