/*
 * Shows and prints a child health certificate document that is built from five optional sections,
 * each with an add/edit button and a delete button on the form. All ten buttons route their Click
 * to OnObjectEdition, which reads the section number and the action from the button's name. For
 * add/edit it works on a clone of the document and merges the clone back only when the section
 * form returns an object; for delete it clears the section after the user confirms.
 * GetRequiredAttributes names the five section paths so they are requested with the document, and
 * ValidationBeforeCreation checks four of them before the document is built.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Класс формы печати и просмотра мед. справки для готовящихся к выезду в детские оздоровительные учреждения
    /// </summary>
    public class CdaChildHealthStateForm : CDAGreenBaseForm
    {
        #region Область свойств
        /// <summary>
        /// Документ
        /// </summary>
        private CDA_CHILD_HEALTH_STATE CdaChildHealthState
        {
            // Null when the object at the form's data path is missing or is not a
            // CDA_CHILD_HEALTH_STATE, because the as cast yields null instead of throwing.
            get { return DataObjectAtPath as CDA_CHILD_HEALTH_STATE; }
        }

        #endregion

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaChildHealthStateForm()
        {
            InitializeComponent();
        }

        #region Переопределённые обработчики событий

        /// <summary>
        /// Инициализация привязки контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // Pairs each section's add button with its delete button, using the same numbering
            // that OnObjectEdition parses from the names; the delete buttons start disabled in
            // InitializeComponent.
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);
            SetConnectedControls(button3Add, button3Delete);
            SetConnectedControls(button4Add, button4Delete);
            SetConnectedControls(button5Add, button5Delete);

            base.CustomInitControls();
        }

        /// <summary>
        /// Обновление данных на форме
        /// </summary>
        public override void RefreshData()
        {
            // A failure anywhere in the base refresh is caught and shown as text, with its message
            // and stack trace, in the form's web browser pane instead of reaching the caller.
            try
            {
                base.RefreshData();
            }
            catch (Exception exc)
            {
                SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", exc.Message, exc.StackTrace));
            }
        }

        /// <summary>
        /// Логика проверки валидности полей перед формированием документа
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            // Base checks run first. Then each of four sections is checked with two messages: the
            // first for a section that is missing and the second for one with unfilled fields. The
            // linked documents section is not checked here, so it may stay empty.
            base.ValidationBeforeCreation();

            SectionValidation(CdaChildHealthState.CdaSectionDgnChild,
                "Для формирования документа необходимо заполнить секцию \"Диагнозы\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Диагнозы\"");

            SectionValidation(CdaChildHealthState.CdaSectionDocinfoChild,
                "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"");

            SectionValidation(CdaChildHealthState.CdaSectionVitalparamChild,
                "Для формирования документа необходимо заполнить секцию \"Витальные параметры\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Витальные параметры\"");

            SectionValidation(CdaChildHealthState.CdaSectionWorkChild,
                "Для формирования документа необходимо заполнить секцию \"Место учёбы\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Место учёбы\"");
        }

        /// <summary>
        /// Получение множества часто запрашиваемых свойств объекта
        /// </summary>
        /// <param name="context">Контекст запроса значений свойств</param>
        /// <returns>Множество часто запрашиваемых свойств объекта</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Lists all five section paths, including linked documents, and then appends whatever
            // the base form requires, so the sections are in the set of paths requested with the
            // document.
            PathsCollection paths = new PathsCollection();
            paths.Add(CDA_CHILD_HEALTH_STATE.silCdaSectionWorkChild);
            paths.Add(CDA_CHILD_HEALTH_STATE.silCdaSectionDocinfoChild);
            paths.Add(CDA_CHILD_HEALTH_STATE.silCdaSectionVitalparamChild);
            paths.Add(CDA_CHILD_HEALTH_STATE.silCdaSectionDgnChild);
            paths.Add(CDA_CHILD_HEALTH_STATE.silCdaSectionLinkdocs);
            paths.Add(base.GetRequiredAttributes(context));
            return paths;
        }

        /// <summary>
        /// Обработчик события нажатия на кнопку добавления/редактирования/удаления разделов
        /// </summary>
        /// <param name="sender">Объект-источник события</param>
        /// <param name="e">Аргументы события</param>
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            // Stays null unless a section was actually added, edited or deleted, and it decides
            // below whether the base handler receives OnEditedEventArgs.
            BaseObject editedObject = null;

            GlassButton button = sender as GlassButton;

            if (button != null)
            {
                // The character at index 6 is the digit after "button": for "button3Add" it is
                // "3", the vital parameters section.
                string buttonNumber = button.Name.Substring(6, 1);

                // All edits go to a clone, so cancelling a section form leaves the live document
                // unchanged.
                CDA_CHILD_HEALTH_STATE tempCDA_CHILD_HEALTH_STATE = CdaChildHealthState.Clone() as CDA_CHILD_HEALTH_STATE;

                // "buttonNAdd" has 10 characters and takes the add/edit path, while
                // "buttonNDelete" has 13 and takes the delete path, so the length of a button's
                // name decides its routing.
                if (button.Name.Length == 10)
                {
                    switch (buttonNumber)
                    {
                        case "1":
                            // A missing section is created on the clone before its form opens, so
                            // the same button both adds and edits.
                            if (tempCDA_CHILD_HEALTH_STATE.CdaSectionWorkChild == null)
                                tempCDA_CHILD_HEALTH_STATE.CdaSectionWorkChild = CDA_SECTION_WORK_CHILD.GetInstance(true, tempCDA_CHILD_HEALTH_STATE.Apartment);
                            // The section is edited in its own form; a null result, including one
                            // from a failed as cast, means nothing is merged.
                            editedObject = OpenFormProcess.Run(tempCDA_CHILD_HEALTH_STATE.CdaSectionWorkChild, true, null, this) as CDA_SECTION_WORK_CHILD;
                            break;
                        case "2":
                            if (tempCDA_CHILD_HEALTH_STATE.CdaSectionDocinfoChild == null)
                                tempCDA_CHILD_HEALTH_STATE.CdaSectionDocinfoChild = CDA_SECTION_DOCINFO_CHILD.GetInstance(true, tempCDA_CHILD_HEALTH_STATE.Apartment);
                            editedObject = OpenFormProcess.Run(tempCDA_CHILD_HEALTH_STATE.CdaSectionDocinfoChild, true, null, this) as CDA_SECTION_DOCINFO_CHILD;
                            break;
                        case "3":
                            if (tempCDA_CHILD_HEALTH_STATE.CdaSectionVitalparamChild == null)
                                tempCDA_CHILD_HEALTH_STATE.CdaSectionVitalparamChild = CDA_SECTION_VITALPARAM_CHILD.GetInstance(true, tempCDA_CHILD_HEALTH_STATE.Apartment);
                            editedObject = OpenFormProcess.Run(tempCDA_CHILD_HEALTH_STATE.CdaSectionVitalparamChild, true, null, this) as CDA_SECTION_VITALPARAM_CHILD;
                            break;
                        case "4":
                            if (tempCDA_CHILD_HEALTH_STATE.CdaSectionDgnChild == null)
                                tempCDA_CHILD_HEALTH_STATE.CdaSectionDgnChild = CDA_SECTION_DGN_CHILD.GetInstance(true, tempCDA_CHILD_HEALTH_STATE.Apartment);
                            editedObject = OpenFormProcess.Run(tempCDA_CHILD_HEALTH_STATE.CdaSectionDgnChild, true, null, this) as CDA_SECTION_DGN_CHILD;
                            break;
                        case "5":
                            if (tempCDA_CHILD_HEALTH_STATE.CdaSectionLinkdocs == null)
                                tempCDA_CHILD_HEALTH_STATE.CdaSectionLinkdocs = CDA_SECTION_LINKDOCS.GetInstance(true, tempCDA_CHILD_HEALTH_STATE.Apartment);
                            editedObject = OpenFormProcess.Run(tempCDA_CHILD_HEALTH_STATE.CdaSectionLinkdocs, true, null, this) as CDA_SECTION_LINKDOCS;
                            break;
                    }

                    // Only on a non-null result is the whole clone merged back into the live
                    // document with overwrite, and the button pair is then updated with
                    // TypeOfAction.Addition.
                    if (editedObject != null)
                    {
                        CdaChildHealthState.MergeFrom(tempCDA_CHILD_HEALTH_STATE, MergeOverwriteMode.Overwrite);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else
                {
                    // These descriptions match the labels beside the buttons and appear in the
                    // confirmation question.
                    string sectionDescription = string.Empty;
                    Step sectionAttributeName = null;

                    switch (buttonNumber)
                    {
                        case "1":
                            sectionDescription = "Место учёбы";
                            // The section is read from the clone only to see whether it exists;
                            // the clearing itself happens on the live document.
                            editedObject = tempCDA_CHILD_HEALTH_STATE.CdaSectionWorkChild;
                            sectionAttributeName = CDA_CHILD_HEALTH_STATE.silCdaSectionWorkChild;
                            break;
                        case "2":
                            sectionDescription = "Сведения о документе";
                            editedObject = tempCDA_CHILD_HEALTH_STATE.CdaSectionDocinfoChild;
                            sectionAttributeName = CDA_CHILD_HEALTH_STATE.silCdaSectionDocinfoChild;
                            break;
                        case "3":
                            sectionDescription = "Витальные параметры";
                            editedObject = tempCDA_CHILD_HEALTH_STATE.CdaSectionVitalparamChild;
                            sectionAttributeName = CDA_CHILD_HEALTH_STATE.silCdaSectionVitalparamChild;
                            break;
                        case "4":
                            sectionDescription = "Диагнозы";
                            editedObject = tempCDA_CHILD_HEALTH_STATE.CdaSectionDgnChild;
                            sectionAttributeName = CDA_CHILD_HEALTH_STATE.silCdaSectionDgnChild;
                            break;
                        case "5":
                            sectionDescription = "Связанные документы";
                            editedObject = tempCDA_CHILD_HEALTH_STATE.CdaSectionLinkdocs;
                            sectionAttributeName = CDA_CHILD_HEALTH_STATE.silCdaSectionLinkdocs;
                            break;
                    }
                    // Nothing is asked when the section is already empty, and editedObject then
                    // stays null.
                    if (editedObject != null)
                    {
                        if (MessageBox.Show("Удалить " + sectionDescription + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // Clearing sets the section attribute to null through its path step,
                            // and the button pair is then updated with TypeOfAction.Deletion.
                            CdaChildHealthState.SetAttribute(sectionAttributeName, null);
                            OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                        }
                        else
                        {
                            // Resetting to null on Cancel keeps the base handler from being told
                            // of an edit.
                            editedObject = null;
                        }
                    }
                }
            }
            else if (sender is VCLibLinkBox)
            {
                // A change made in a link box is always reported to the base as an edit.
                e = new OnEditedEventArgs();
            }

            // Any button action that changed the document replaces the incoming args with
            // OnEditedEventArgs; otherwise the original args pass through unchanged.
            if (editedObject != null)
            {
                e = new OnEditedEventArgs();
            }

            base.OnObjectEdition(sender, e);
        }
        #endregion

        #region Код конструктора форм

        private IContainer components;
        /// <summary>
        /// Button names follow "button&lt;N&gt;Add" and "button&lt;N&gt;Delete" with N from 1 to 5,
        /// a pattern that OnObjectEdition parses by position and length.
        /// </summary>
        private GlassButton button1Delete;
        private Label label3;
        private Label label2;
        private Label label1;
        private GlassButton button3Delete;
        private GlassButton button2Delete;
        private GlassButton button3Add;
        private GlassButton button2Add;
        private GlassButton button1Add;
        private GlassButton button4Add;
        private Label label4;
        private GlassButton button4Delete;
        private GlassButton button5Add;
        private GlassButton button5Delete;
        private Label label5;

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        /// <param name="disposing">Признак освобождения управляемых ресурсов</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout adds the ten section buttons and five labels to the second panel of the
        /// inherited split container. Each label sits on the same row as its button pair, and every
        /// button's Click is hooked to OnObjectEdition. The Tag of each add button holds the name
        /// of its section entity type.
        /// </summary>
        private void InitializeComponent()
        {
            this.button3Delete = new GlassButton();
            this.button2Delete = new GlassButton();
            this.button1Delete = new GlassButton();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.button1Add = new GlassButton();
            this.button2Add = new GlassButton();
            this.button3Add = new GlassButton();
            this.button4Add = new GlassButton();
            this.label4 = new Label();
            this.button4Delete = new GlassButton();
            this.button5Add = new GlassButton();
            this.button5Delete = new GlassButton();
            this.label5 = new Label();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Size = new Size(514, 41);
            this.label13.Text = "МЕДИЦИНСКАЯ СПРАВКА О СОСТОЯНИИ ЗДОРОВЬЯ РЕБЕНКА, ОТЪЕЗЖАЮЩЕГО В ОРГАНИЗАЦИЮ ОТДЫХА ДЕТЕЙ И ИХ ОЗДОРОВЛЕНИЯ";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new Point(4, 22);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button5Add);
            this.splitContainer1.Panel2.Controls.Add(this.button5Delete);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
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
            this.splitContainer1.Size = new Size(1113, 667);
            this.splitContainer1.SplitterDistance = 587;
            // 
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.Location = new Point(10, 636);
            this.PrintEpicrisbutton.TabIndex = 13;
            // 
            // button3Delete
            // 
            this.button3Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button3Delete.BackColor = Color.White;
            this.button3Delete.CornerRadius = 1;
            this.button3Delete.Enabled = false;
            this.button3Delete.Image = Properties.Resources.delete1;
            this.button3Delete.Location = new Point(474, 218);
            this.button3Delete.Name = "button3Delete";
            this.button3Delete.Size = new Size(30, 23);
            this.button3Delete.TabIndex = 6;
            this.button3Delete.Click += new EventHandler(this.OnObjectEdition);
            // 
            // button2Delete
            // 
            this.button2Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button2Delete.BackColor = Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = Properties.Resources.delete1;
            this.button2Delete.Location = new Point(474, 189);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new Size(30, 23);
            this.button2Delete.TabIndex = 4;
            this.button2Delete.Click += new EventHandler(this.OnObjectEdition);
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button1Delete.BackColor = Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = Properties.Resources.delete1;
            this.button1Delete.Location = new Point(474, 160);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new Size(30, 23);
            this.button1Delete.TabIndex = 2;
            this.button1Delete.Click += new EventHandler(this.OnObjectEdition);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(13, 252);
            this.label3.Name = "label3";
            this.label3.Size = new Size(70, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "ДИАГНОЗЫ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(13, 165);
            this.label2.Name = "label2";
            this.label2.Size = new Size(88, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "МЕСТО УЧЁБЫ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(13, 194);
            this.label1.Name = "label1";
            this.label1.Size = new Size(152, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            // 
            // button1Add
            // 
            this.button1Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button1Add.BackColor = Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = Color.FromArgb(85, 85, 85);
            this.button1Add.GlowColor = Color.FromArgb(201, 201, 201);
            this.button1Add.Location = new Point(394, 160);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new Size(75, 23);
            this.button1Add.TabIndex = 1;
            this.button1Add.Tag = "CDA_SECTION_WORK_CHILD";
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
            this.button2Add.Location = new Point(394, 189);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new Size(75, 23);
            this.button2Add.TabIndex = 3;
            this.button2Add.Tag = "CDA_SECTION_DOCINFO_CHILD";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new EventHandler(this.OnObjectEdition);
            // 
            // button3Add
            // 
            this.button3Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button3Add.BackColor = Color.White;
            this.button3Add.CornerRadius = 1;
            this.button3Add.Font = new Font("Segoe UI", 8.25F);
            this.button3Add.ForeColor = Color.FromArgb(85, 85, 85);
            this.button3Add.GlowColor = Color.FromArgb(201, 201, 201);
            this.button3Add.Location = new Point(394, 218);
            this.button3Add.Name = "button3Add";
            this.button3Add.Size = new Size(75, 23);
            this.button3Add.TabIndex = 5;
            this.button3Add.Tag = "CDA_SECTION_VITALPARAM_CHILD";
            this.button3Add.Text = "Добавить";
            this.button3Add.Click += new EventHandler(this.OnObjectEdition);
            // 
            // button4Add
            // 
            this.button4Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button4Add.BackColor = Color.White;
            this.button4Add.CornerRadius = 1;
            this.button4Add.Font = new Font("Segoe UI", 8.25F);
            this.button4Add.ForeColor = Color.FromArgb(85, 85, 85);
            this.button4Add.GlowColor = Color.FromArgb(201, 201, 201);
            this.button4Add.Location = new Point(394, 247);
            this.button4Add.Name = "button4Add";
            this.button4Add.Size = new Size(75, 23);
            this.button4Add.TabIndex = 7;
            this.button4Add.Tag = "CDA_SECTION_DGN_CHILD";
            this.button4Add.Text = "Добавить";
            this.button4Add.Click += new EventHandler(this.OnObjectEdition);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(13, 223);
            this.label4.Name = "label4";
            this.label4.Size = new Size(148, 13);
            this.label4.TabIndex = 46;
            this.label4.Text = "ВИТАЛЬНЫЕ ПАРАМЕТРЫ";
            // 
            // button4Delete
            // 
            this.button4Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button4Delete.BackColor = Color.White;
            this.button4Delete.CornerRadius = 1;
            this.button4Delete.Enabled = false;
            this.button4Delete.Image = Properties.Resources.delete1;
            this.button4Delete.Location = new Point(474, 247);
            this.button4Delete.Name = "button4Delete";
            this.button4Delete.Size = new Size(30, 23);
            this.button4Delete.TabIndex = 8;
            this.button4Delete.Click += new EventHandler(this.OnObjectEdition);
            // 
            // button5Add
            // 
            this.button5Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button5Add.BackColor = Color.White;
            this.button5Add.CornerRadius = 1;
            this.button5Add.Font = new Font("Segoe UI", 8.25F);
            this.button5Add.ForeColor = Color.FromArgb(85, 85, 85);
            this.button5Add.GlowColor = Color.FromArgb(201, 201, 201);
            this.button5Add.Location = new Point(394, 276);
            this.button5Add.Name = "button5Add";
            this.button5Add.Size = new Size(75, 23);
            this.button5Add.TabIndex = 9;
            this.button5Add.Tag = "CDA_SECTION_LINKDOCS";
            this.button5Add.Text = "Добавить";
            this.button5Add.Click += new EventHandler(this.OnObjectEdition);
            // 
            // button5Delete
            // 
            this.button5Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button5Delete.BackColor = Color.White;
            this.button5Delete.CornerRadius = 1;
            this.button5Delete.Enabled = false;
            this.button5Delete.Image = Properties.Resources.delete1;
            this.button5Delete.Location = new Point(474, 276);
            this.button5Delete.Name = "button5Delete";
            this.button5Delete.Size = new Size(30, 23);
            this.button5Delete.TabIndex = 10;
            this.button5Delete.Click += new EventHandler(this.OnObjectEdition);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(13, 281);
            this.label5.Name = "label5";
            this.label5.Size = new Size(152, 13);
            this.label5.TabIndex = 49;
            this.label5.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            // 
            // CdaChildHealthStateForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.FetchMode = default(FetchMode);
            this.MinimumSize = new Size(1120, 695);
            this.Name = "CdaChildHealthStateForm";
            this.Size = new Size(1120, 695);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
