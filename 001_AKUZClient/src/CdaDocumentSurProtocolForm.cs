/*
 * Provides the data-entry form for a surgical operation protocol document with five sections:
 * planned operation, surgical intervention, post-operative diagnoses, prescriptions and linked
 * documents. Each section has an Add and Delete button pair, and all of them are wired to
 * OnObjectEdition. That handler reads the section key from the clicked button's name. An add edits
 * a clone of the bound document and merges it back only on success, while a confirmed delete
 * clears the section on the bound document. Before creation three sections are validated, and
 * RefreshData turns any refresh exception into text for SetTextToWebBrowser.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;
using System.Collections;
using PriteTra.Entities;
using VCLib.Common;
using AKUZ.Common;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    /// <summary>
    /// Представляет собой экранную форму, предназначенную для ввода информации
    /// по "Протоколу хирургической операции", и сохранения результата в виде
    /// объекта класса CDA_DOCUMENT_SUR_PROTOCOL 
    /// </summary>
    public class CdaDocumentSurProtocolForm : CDAGreenBaseForm
    {
        /// <summary>
        /// Casts the base form's bound object through object to the protocol type with an explicit
        /// cast, so a bound object of another type throws InvalidCastException on each access,
        /// while null passes through as null.
        /// </summary>
        private CDA_DOCUMENT_SUR_PROTOCOL CdaDocumentSurProtocol { get { return (CDA_DOCUMENT_SUR_PROTOCOL)(object)DataObjectAtPath; } }
     
        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaDocumentSurProtocolForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pairs each section's Add button with its Delete button before the base initialisation
        /// runs; the section digits used are 0, 2, 3, 4 and 5, the same keys the switch statements
        /// in OnObjectEdition handle.
        /// </summary>
        protected override void CustomInitControls()
        {
            SetConnectedControls(button0Add, button0Delete);
            SetConnectedControls(button2Add, button2Delete);
            SetConnectedControls(button3Add, button3Delete);
            SetConnectedControls(button4Add, button4Delete);
            SetConnectedControls(button5Add, button5Delete);
            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            // Any exception from the base refresh is caught and not rethrown; its message and
            // stack trace go to SetTextToWebBrowser, so the caller never sees the error.
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(String.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        protected override void ValidationBeforeCreation()
        {
            // Base checks run first, then three sections in a fixed order, each with one message
            // for a missing section and one for unfilled fields; the drug and linked-documents
            // sections are not checked here, although GetRequiredAttributes lists them.
            base.ValidationBeforeCreation();

            SectionValidation(CdaDocumentSurProtocol.CdaSectionPlansur, "Для формирования документа необходимо заполнить секцию \"Планируемая хирургическая операция\"",
                                       "Для формирования документа необходимо заполнить незаполенные поля в секции \"Планируемая хирургическая операция\"", null);

            SectionValidation(CdaDocumentSurProtocol.CdaSectionSur, "Для формирования документа необходимо заполнить секцию \"Хирургическое вмешательство\"",
                                        "Для формирования документа необходимо заполнить незаполенные поля в секции \"Хирургическое вмешательство\"", null);

            SectionValidation(CdaDocumentSurProtocol.CdaSectionDgnSurProtocol, "Для формирования документа необходимо заполнить секцию \"Диагнозы после хирургического вмешательства\"",
                                                     "Для формирования документа необходимо заполнить незаполенные поля в секции \"Диагнозы после хирургического вмешательства\"",
                                                     null);
        }

        /// <summary>
        /// Возвращает атрибуты, значения которых обязательны к заполнению
        /// для заданного контекста формы.
        /// </summary>
        /// <param name="context">контекст</param>
        /// <returns>атрибуты</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The five section paths are added whatever the context is; context only reaches the
            // base call, whose paths are appended after them.
            PathsCollection requiredAttributes = new PathsCollection();

            requiredAttributes.Add(CDA_DOCUMENT_SUR_PROTOCOL.silCdaSectionDgnSurProtocol);
            requiredAttributes.Add(CDA_DOCUMENT_SUR_PROTOCOL.silCdaSectionDrugSurProtocol);
            requiredAttributes.Add(CDA_DOCUMENT_SUR_PROTOCOL.silCdaSectionLinkdocsSurProtocol);
            requiredAttributes.Add(CDA_DOCUMENT_SUR_PROTOCOL.silCdaSectionPlansur);
            requiredAttributes.Add(CDA_DOCUMENT_SUR_PROTOCOL.silCdaSectionSur);
            
            requiredAttributes.Add(base.GetRequiredAttributes(context));

            return requiredAttributes;
        }

        /// <summary>
        /// Обработчик события нажатия кнопок добавления и удаления секций
        /// </summary>
        /// <param name="sender">объект вызова</param>
        /// <param name="e">событие</param>
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            //Редактируемый объект
            BaseObject editedObject = null;
                       
            // Only GlassButton clicks carry a section action; the section is chosen by the
            // characters right after the six-letter prefix "button" in the control name, so
            // renaming a button changes which case it reaches.
            if (sender is GlassButton)
            {
                GlassButton curButton = sender as GlassButton;
                // All edits go to a clone of the document, so a cancelled section form leaves the
                // bound document untouched, including any section created just for that form
                // below; only a successful edit is merged back.
                CDA_DOCUMENT_SUR_PROTOCOL tempCdaDocumentSurProtocol = (BaseObject)CdaDocumentSurProtocol.Clone() as CDA_DOCUMENT_SUR_PROTOCOL;
                // Names of length 10 or 11 are read as Add buttons: "button0Add" has 10 characters
                // and Substring(6, 1) gives "0", while an 11-character name gives two characters.
                // Every other GlassButton name falls into the delete branch.
                if (curButton.Name.Length == 10 || curButton.Name.Length == 11)
                {
                    switch (curButton.Name.Length == 10 ? curButton.Name.Substring(6, 1) : curButton.Name.Substring(6, 2))
                    {
                        case "0": //Планируемая хирургическая операция
                            // A missing section is created on the clone so the section form has an
                            // object to edit.
                            if (tempCdaDocumentSurProtocol.CdaSectionPlansur == null)
                            {
                                tempCdaDocumentSurProtocol.CdaSectionPlansur = CDA_SECTION_PLANSUR.GetInstance(true,
                                    tempCdaDocumentSurProtocol.Apartment);
                            }
                            // The result is cast with as, so a null result or an object of another
                            // type leaves editedObject null and skips the merge.
                            editedObject = OpenFormProcess.Run(tempCdaDocumentSurProtocol.CdaSectionPlansur, true, (String)null, this, (Path)null) as CDA_SECTION_PLANSUR;
                            break;
                        case "2": //Хирургическое вмешательство
                            if (tempCdaDocumentSurProtocol.CdaSectionSur == null)
                            {
                                tempCdaDocumentSurProtocol.CdaSectionSur = CDA_SECTION_SUR.GetInstance(true,
                                    tempCdaDocumentSurProtocol.Apartment);
                            }
                            editedObject = OpenFormProcess.Run(tempCdaDocumentSurProtocol.CdaSectionSur, true, (String)null, this, (Path)null) as CDA_SECTION_SUR;
                            break;
                        case "3": //Диагнозы после хирургического вмешательства
                            if (tempCdaDocumentSurProtocol.CdaSectionDgnSurProtocol == null)
                            {
                                tempCdaDocumentSurProtocol.CdaSectionDgnSurProtocol = CDA_SECTION_DGN_SUR_PROTOCOL.GetInstance(true,
                                    tempCdaDocumentSurProtocol.Apartment);
                            }
                            editedObject = OpenFormProcess.Run(tempCdaDocumentSurProtocol.CdaSectionDgnSurProtocol, true, (String)null, this, (Path)null) as CDA_SECTION_DGN_SUR_PROTOCOL;
                            break;
                        case "4": //Назначения
                            if (tempCdaDocumentSurProtocol.CdaSectionDrugSurProtocol == null)
                            {
                                tempCdaDocumentSurProtocol.CdaSectionDrugSurProtocol = CDA_SECTION_DRUG_SUR_PROTOCOL.GetInstance(true,
                                    tempCdaDocumentSurProtocol.Apartment);
                            }
                            editedObject = OpenFormProcess.Run(tempCdaDocumentSurProtocol.CdaSectionDrugSurProtocol, true, (String)null, this, (Path)null) as CDA_SECTION_DRUG_SUR_PROTOCOL;
                            break;
                        case "5": //Связанные документы
                            if (tempCdaDocumentSurProtocol.CdaSectionLinkdocsSurProtocol == null)
                            {
                                tempCdaDocumentSurProtocol.CdaSectionLinkdocsSurProtocol = CDA_SECTION_LINKDOCS_SUR_PROTOCOL.GetInstance(true,
                                    tempCdaDocumentSurProtocol.Apartment);
                            }
                            editedObject = OpenFormProcess.Run(tempCdaDocumentSurProtocol.CdaSectionLinkdocsSurProtocol, true, (String)null, this, (Path)null) as CDA_SECTION_LINKDOCS_SUR_PROTOCOL;
                            break;
                    }
                    
                    // Non-null only when a case matched and the section form returned an object of
                    // the right type; an unmatched key such as "1" also leaves it null.
                    if (editedObject != null)
                    {
                        // The overwrite merge copies the clone's sections, including the new or
                        // edited one, into the bound document; only after that is the button pair
                        // told that an addition happened.
                        CdaDocumentSurProtocol.MergeFrom(tempCdaDocumentSurProtocol, MergeOverwriteMode.Overwrite);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, curButton);
                    }
                }
                else
                {
                    string neededName = string.Empty ;
                    // Delete names: "button0Delete" has 13 characters and gives "0"; any other
                    // length takes two characters from index 6, so Substring throws
                    // ArgumentOutOfRangeException for names shorter than 8 characters.
                    string buttonNameSubstring = curButton.Name.Length == 13 ? curButton.Name.Substring(6, 1) : curButton.Name.Substring(6, 2);
                    Step stepToSet = null;
                    switch (buttonNameSubstring)
                    {                        
                        case "0": //Планируемая хирургическая операция
                            neededName = "Планируемая хирургическая операция";
                            // The clone is read here only to see whether the section exists; the
                            // deletion itself is applied to the bound document through stepToSet.
                            editedObject = tempCdaDocumentSurProtocol.CdaSectionPlansur;
                            stepToSet = CDA_DOCUMENT_SUR_PROTOCOL.silCdaSectionPlansur;
                            break;
                        case "2": //Хирургическое вмешательство
                            neededName = "Хирургическое вмешательство";
                            editedObject = tempCdaDocumentSurProtocol.CdaSectionSur;
                            stepToSet = CDA_DOCUMENT_SUR_PROTOCOL.silCdaSectionSur;
                            break;
                        case "3": //Диагнозы после хирургического вмешательства
                            neededName = "Диагнозы после хирургического вмешательства";
                            editedObject = tempCdaDocumentSurProtocol.CdaSectionDgnSurProtocol;
                            stepToSet = CDA_DOCUMENT_SUR_PROTOCOL.silCdaSectionDgnSurProtocol;
                            break;
                        case "4": //Назначения
                            neededName = "Назначения";
                            editedObject = tempCdaDocumentSurProtocol.CdaSectionDrugSurProtocol;
                            stepToSet = CDA_DOCUMENT_SUR_PROTOCOL.silCdaSectionDrugSurProtocol;
                            break;
                        case "5": //Связанные документы
                            neededName = "Связанные документы";
                            editedObject = tempCdaDocumentSurProtocol.CdaSectionLinkdocsSurProtocol;
                            stepToSet = CDA_DOCUMENT_SUR_PROTOCOL.silCdaSectionLinkdocsSurProtocol;
                            break;
                    }
                    // An absent section produces no prompt; editedObject stays null and the base
                    // handler gets the original click arguments.
                    if (editedObject != null)
                    {
                        if (MessageBox.Show("Удалить " + neededName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // Clears the section attribute on the bound document by its path, not
                            // on the clone, so no merge is needed for a deletion.
                            CdaDocumentSurProtocol.SetAttribute(stepToSet, null);
                            OnSectionEditionButtonChange(TypeOfAction.Deletion, curButton);
                        }
                        else
                            editedObject = null;
                    }
                }
            }
            else if (sender is VCLibLinkBox)
            {
                // Link box edits always reach the base handler as OnEditedEventArgs, whatever
                // editedObject holds.
                e = new OnEditedEventArgs();
            }

            // After a confirmed add, or a confirmed delete, the base handler receives
            // OnEditedEventArgs instead of the original click arguments.
            if (editedObject != null)
            {
                e = new OnEditedEventArgs();
            }
            // The base handler runs on every call, including cancelled adds and deletes, in which
            // case it receives the original event arguments.
            base.OnObjectEdition(sender, e);
        }


        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Button field names carry the section key at index 6, "button" followed by the digit;
        /// OnObjectEdition parses the Name values set in InitializeComponent, so they must keep
        /// that shape.
        /// </summary>
        private PriteTra.UI.GlassButton button2Add;
        private PriteTra.UI.GlassButton button3Add;
        private PriteTra.UI.GlassButton button4Add;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.GlassButton button2Delete;
        private PriteTra.UI.GlassButton button3Delete;
        private PriteTra.UI.GlassButton button4Delete;
        private System.Windows.Forms.Label IdentityDocLabel;
        private PriteTra.UI.GlassButton button0Add;
        private PriteTra.UI.GlassButton button0Delete;
        private PriteTra.UI.GlassButton button5Add;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.GlassButton button5Delete;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, and the base form then
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            button2Delete = new PriteTra.UI.GlassButton();
            label1 = new System.Windows.Forms.Label();
            button2Add = new PriteTra.UI.GlassButton();
            button3Delete = new PriteTra.UI.GlassButton();
            label2 = new System.Windows.Forms.Label();
            button3Add = new PriteTra.UI.GlassButton();
            button4Delete = new PriteTra.UI.GlassButton();
            label5 = new System.Windows.Forms.Label();
            button4Add = new PriteTra.UI.GlassButton();
            IdentityDocLabel = new System.Windows.Forms.Label();
            button0Delete = new PriteTra.UI.GlassButton();
            button0Add = new PriteTra.UI.GlassButton();
            button5Delete = new PriteTra.UI.GlassButton();
            label7 = new System.Windows.Forms.Label();
            button5Add = new PriteTra.UI.GlassButton();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
            SuspendLayout();
            // 
            // label13
            // 
            label13.Size = new System.Drawing.Size(514, 41);
            label13.Text = "ПРОТОКОЛ ХИРУРГИЧЕСКОЙ ОПЕРАЦИИ";
            // 
            // splitContainer1
            // 
            splitContainer1.Location = new System.Drawing.Point(4, 22);
            splitContainer1.Panel2.Controls.Add(IdentityDocLabel);
            splitContainer1.Panel2.Controls.Add(button0Add);
            splitContainer1.Panel2.Controls.Add(button5Add);
            splitContainer1.Panel2.Controls.Add(button4Add);
            splitContainer1.Panel2.Controls.Add(label7);
            splitContainer1.Panel2.Controls.Add(label5);
            splitContainer1.Panel2.Controls.Add(button3Add);
            splitContainer1.Panel2.Controls.Add(button0Delete);
            splitContainer1.Panel2.Controls.Add(label2);
            splitContainer1.Panel2.Controls.Add(button2Add);
            splitContainer1.Panel2.Controls.Add(button5Delete);
            splitContainer1.Panel2.Controls.Add(button4Delete);
            splitContainer1.Panel2.Controls.Add(label1);
            splitContainer1.Panel2.Controls.Add(button3Delete);
            splitContainer1.Panel2.Controls.Add(button2Delete);
            splitContainer1.Size = new System.Drawing.Size(1113, 552);
            splitContainer1.SplitterDistance = 587;
            // 
            // PrintEpicrisbutton
            // 
            PrintEpicrisbutton.Location = new System.Drawing.Point(11, 513);
            // 
            // AdditionalDataButton
            // 
            AdditionalDataButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            AdditionalDataButton.Location = new System.Drawing.Point(10, 139);
            AdditionalDataButton.TabIndex = 0;
            // 
            // button2Delete
            // 
            button2Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button2Delete.BackColor = System.Drawing.Color.White;
            button2Delete.CornerRadius = 1;
            button2Delete.Enabled = false;
            button2Delete.Image = AKUZ.Client.Properties.Resources.delete1;
            button2Delete.Location = new System.Drawing.Point(474, 197);
            button2Delete.Name = "button2Delete";
            button2Delete.Size = new System.Drawing.Size(30, 23);
            button2Delete.TabIndex = 6;
            button2Delete.Click += new System.EventHandler(OnObjectEdition);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(15, 202);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(202, 13);
            label1.TabIndex = 0;
            label1.Text = "ХИРУРГИЧЕСКОЕ ВМЕШАТЕЛЬСТВО";
            // 
            // button2Add
            // 
            button2Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button2Add.BackColor = System.Drawing.Color.White;
            button2Add.CornerRadius = 1;
            button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            button2Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            button2Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            button2Add.Location = new System.Drawing.Point(394, 197);
            button2Add.Name = "button2Add";
            button2Add.Size = new System.Drawing.Size(75, 23);
            button2Add.TabIndex = 5;
            button2Add.Tag = "CDA_SECTION_SUR";
            button2Add.Text = "Добавить";
            button2Add.Click += new System.EventHandler(OnObjectEdition);
            // 
            // button3Delete
            // 
            button3Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button3Delete.BackColor = System.Drawing.Color.White;
            button3Delete.CornerRadius = 1;
            button3Delete.Enabled = false;
            button3Delete.Image = AKUZ.Client.Properties.Resources.delete1;
            button3Delete.Location = new System.Drawing.Point(474, 226);
            button3Delete.Name = "button3Delete";
            button3Delete.Size = new System.Drawing.Size(30, 23);
            button3Delete.TabIndex = 10;
            button3Delete.Click += new System.EventHandler(OnObjectEdition);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(15, 231);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(315, 13);
            label2.TabIndex = 0;
            label2.Text = "ДИАГНОЗЫ ПОСЛЕ ХИРУРГИЧЕСКОГО ВМЕШАТЕЛЬСТВА";
            // 
            // button3Add
            // 
            button3Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button3Add.BackColor = System.Drawing.Color.White;
            button3Add.CornerRadius = 1;
            button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            button3Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            button3Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            button3Add.Location = new System.Drawing.Point(394, 226);
            button3Add.Name = "button3Add";
            button3Add.Size = new System.Drawing.Size(75, 23);
            button3Add.TabIndex = 9;
            button3Add.Tag = "CDA_SECTION_DGN_SUR_PROTOCOL";
            button3Add.Text = "Добавить";
            button3Add.Click += new System.EventHandler(OnObjectEdition);
            // 
            // button4Delete
            // 
            button4Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button4Delete.BackColor = System.Drawing.Color.White;
            button4Delete.CornerRadius = 1;
            button4Delete.Enabled = false;
            button4Delete.Image = AKUZ.Client.Properties.Resources.delete1;
            button4Delete.Location = new System.Drawing.Point(474, 255);
            button4Delete.Name = "button4Delete";
            button4Delete.Size = new System.Drawing.Size(30, 23);
            button4Delete.TabIndex = 14;
            button4Delete.Click += new System.EventHandler(OnObjectEdition);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Location = new System.Drawing.Point(15, 260);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(83, 13);
            label5.TabIndex = 0;
            label5.Text = "НАЗНАЧЕНИЯ";
            // 
            // button4Add
            // 
            button4Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button4Add.BackColor = System.Drawing.Color.White;
            button4Add.CornerRadius = 1;
            button4Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            button4Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            button4Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            button4Add.Location = new System.Drawing.Point(394, 255);
            button4Add.Name = "button4Add";
            button4Add.Size = new System.Drawing.Size(75, 23);
            button4Add.TabIndex = 13;
            button4Add.Tag = "CDA_SECTION_APPOINTMENT";
            button4Add.Text = "Добавить";
            button4Add.Click += new System.EventHandler(OnObjectEdition);
            // 
            // IdentityDocLabel
            // 
            IdentityDocLabel.AutoSize = true;
            IdentityDocLabel.BackColor = System.Drawing.Color.Transparent;
            IdentityDocLabel.Location = new System.Drawing.Point(15, 173);
            IdentityDocLabel.Name = "IdentityDocLabel";
            IdentityDocLabel.Size = new System.Drawing.Size(254, 13);
            IdentityDocLabel.TabIndex = 102;
            IdentityDocLabel.Text = "ПЛАНИРУЕМАЯ ХИРУРГИЧЕСКАЯ ОПЕРАЦИЯ";
            // 
            // button0Delete
            // 
            button0Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button0Delete.BackColor = System.Drawing.Color.White;
            button0Delete.CornerRadius = 1;
            button0Delete.Enabled = false;
            button0Delete.Image = AKUZ.Client.Properties.Resources.delete1;
            button0Delete.Location = new System.Drawing.Point(474, 168);
            button0Delete.Name = "button0Delete";
            button0Delete.Size = new System.Drawing.Size(30, 23);
            button0Delete.TabIndex = 2;
            button0Delete.Click += new System.EventHandler(OnObjectEdition);
            // 
            // button0Add
            // 
            button0Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button0Add.BackColor = System.Drawing.Color.White;
            button0Add.CornerRadius = 1;
            button0Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            button0Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            button0Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            button0Add.Location = new System.Drawing.Point(394, 168);
            button0Add.Name = "button0Add";
            button0Add.Size = new System.Drawing.Size(75, 23);
            button0Add.TabIndex = 1;
            button0Add.Tag = "CDA_SECTION_PLANSUR";
            button0Add.Text = "Добавить";
            button0Add.Click += new System.EventHandler(OnObjectEdition);
            // 
            // button5Delete
            // 
            button5Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button5Delete.BackColor = System.Drawing.Color.White;
            button5Delete.CornerRadius = 1;
            button5Delete.Enabled = false;
            button5Delete.Image = AKUZ.Client.Properties.Resources.delete1;
            button5Delete.Location = new System.Drawing.Point(475, 284);
            button5Delete.Name = "button5Delete";
            button5Delete.Size = new System.Drawing.Size(30, 23);
            button5Delete.TabIndex = 14;
            button5Delete.Click += new System.EventHandler(OnObjectEdition);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Location = new System.Drawing.Point(15, 289);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(152, 13);
            label7.TabIndex = 0;
            label7.Text = "СВЯЗАННЫЕ ДОКУМЕНТЫ";
            // 
            // button5Add
            // 
            button5Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button5Add.BackColor = System.Drawing.Color.White;
            button5Add.CornerRadius = 1;
            button5Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            button5Add.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            button5Add.GlowColor = System.Drawing.Color.FromArgb(201, 201, 201);
            button5Add.Location = new System.Drawing.Point(395, 284);
            button5Add.Name = "button5Add";
            button5Add.Size = new System.Drawing.Size(75, 23);
            button5Add.TabIndex = 13;
            button5Add.Tag = "CDA_SECTION_LINKDOCS_SUR_PROTOCOL";
            button5Add.Text = "Добавить";
            button5Add.Click += new System.EventHandler(OnObjectEdition);
            // 
            // CdaDocumentSurProtocolForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            FetchMode = PriteTra.UI.FetchMode.None;
            MinimumSize = new System.Drawing.Size(1120, 580);
            Name = "CdaDocumentSurProtocolForm";
            Size = new System.Drawing.Size(1120, 580);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();

		}
        #endregion

    }
}
