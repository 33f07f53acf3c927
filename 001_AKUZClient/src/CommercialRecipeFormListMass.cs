/*
 * A batch form for a list of prescription forms. It shows each form as a row and lets the user
 * look at or edit the selected one in an embedded detail form, or drop it with Delete. Then it
 * saves the whole batch, or saves and prints it. CreatePrescriptions does both jobs in stages. It
 * validates and saves every new form in one process, then optionally builds and opens printable
 * files, then checks signatures and generates structured documents when those modules apply.
 * Finally it closes the form unless a generated document failed. State across repeated clicks
 * lives in listPrintRecipe, the cache of printable files, and AlreadyCreateSemd, which makes
 * document generation run once.
 */
namespace AKUZ.Client
{
    #region

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using AKUZ.Client.Chunks.Process;
    using AKUZ.Client.Holders;
    using AKUZ.Entities;
    using AKUZ.Processes;
    using PriteTra.Common;
    using PriteTra.Common.Runtime;
    using PriteTra.Controls;
    using PriteTra.Controls.Description;
    using PriteTra.Controls.ListViewControls.ColumnSets;
    using PriteTra.Controls.SimpleControls;
    using PriteTra.ContextProviders.IO;
    using PriteTra.Description;
    using PriteTra.Expression;
    using PriteTra.Processes;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using VCLib.Client;
    using VCLib.Client.Holders;
    using VCLib.Common;
    using VCLib.Common.Collections;
    using VCLib.Exceptions;
    using VCLib.Extensions.PriteTra;
    using VCLib.WinForms.Controls.ImportFieldsListView;
    using EHR.Client;
    using FIAS.Client;
    using FIAS.Entities;
    using Newtonsoft.Json;
    using OBSC.Client;
    using OBSC.Common;
    using OBSC.Entities;
    using PHARM.Client;
    using PHARM.Entities;
    using VCLib.Extensions.BaseObject;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    #endregion

    public class CommercialRecipeFormListMass : PriteTra.UI.BaseForm
    {
        /// <summary>
        /// Set to true right after the batch save has run, together with relabelling the Cancel
        /// button.
        /// </summary>
        public bool            CloseAll;
        /// <summary>
        /// Becomes true the first time structured documents are generated, so a later Save or Print
        /// click does not generate them again.
        /// </summary>
        private bool           AlreadyCreateSemd;
        private IContainer     components;
        private GroupBox RecipesGroupBox;
        private SmartListView RecipesListView;
        private GroupBox RecipeGroupBox;
        private CommercialRecipeForm CommercialRecipeForm;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader3;
        private CheckBox PrintCheckBox;
        private Button RecipePrintButton;
        private Button CancelButton;
        private Button SaveBbutton;
        /// <summary>
        /// Printable files built on the first print. Null or empty means the next print builds them
        /// anew. It is reset to null when any form fails to produce a report or the build throws.
        /// </summary>
        private List<CARD_NOTE_FILE> listPrintRecipe;

        public override void Initialize()
        {
            // The save button's caption switches to the signing wording when the module requires a
            // digital signature.
            SaveBbutton.Text = CommercialRecipeClientModule.RequireDigitalSignature ? "Подписать" : "Сохранить";
        }

        /// <summary>
        /// Each row shows the form's type and its number of elements. Tag holds the form object
        /// itself, and every later handler casts Tag back to RECIPE_FORM. The detail form starts
        /// read-only with no data until a row is selected.
        /// </summary>
        public CommercialRecipeFormListMass(List<AKUZ.Entities.RECIPE_FORM> listRecipe)
        {
            InitializeComponent();
            foreach (var recipeFormObject in listRecipe)
            {
                var                item = new ListViewItem(recipeFormObject.RecipeType.ToString());
                item.SubItems.Add(recipeFormObject.RecipeFormElements.Count.ToString());
                item.Tag = recipeFormObject;
                RecipesListView.Items.Add(item);
                
            }

            CommercialRecipeForm.ForceReadOnly   = true;
            CommercialRecipeForm.DataObject      = null;
            CommercialRecipeForm.Initialize();
        }

        /// <summary>
        /// The list is single-select, so index 0 is the only selected row. Removing the row drops
        /// that form from the batch, because CreatePrescriptions walks the rows that remain.
        /// </summary>
        private void RecipesListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (RecipesListView.SelectedIndices.Count>0 && 
                e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
               var item = RecipesListView.SelectedItems[0];
               RecipesListView.Items.Remove(item);
            }
        }

        /// <summary>
        /// Runs when either button is clicked; print is true only from the Print button. An early
        /// return leaves the form open. This happens on a validation error, on a failed report, or
        /// on a signature status that is still wrong. Forms already saved keep their saved state,
        /// so the next click resumes from the later stages.
        /// </summary>
        private void CreatePrescriptions(bool print)
        {
            // Clearing the selection and calling the handler by hand unbinds the detail form and
            // makes it read-only before the batch is processed.
            RecipesListView.SelectedItems.Clear();
            RecipesListView_SelectedIndexChanged(this, new EventArgs());
            // One process gathers the saves of all new forms so they run together at the Run call
            // below.
            Process process = new Process("BLANK_PROCESS");
            process.NeedReturn = false;
            var queuedForms = new List<AKUZ.Entities.RECIPE_FORM>();

            foreach (ListViewItem item in RecipesListView.Items)
            {
                var recipeFormObject = (AKUZ.Entities.RECIPE_FORM)item.Tag;
                // Only forms still flagged new are validated and saved. After the flag is dropped,
                // a second click skips them and goes straight to printing or signing.
                if (recipeFormObject.IsNew)
                {
                    // The attributes validation requires are fetched first, so Validate sees
                    // loaded values.
                    recipeFormObject.FetchAttributes = recipeFormObject.GetRequiredAttributes(new PriteTra.ValidationContext());
                    recipeFormObject.Fetch(false);
                    ValidateErrorsCollection validErrors = recipeFormObject.Validate();
                    // The first invalid form stops the whole batch before anything is run. Forms
                    // queued earlier in this loop are not saved and keep their new flag.
                    if (validErrors.Count > 0)
                    {
                        // One message line is built per failing attribute. Its caption comes from
                        // the object description of the entity named in the error key.
                        var s = new System.Text.StringBuilder();
                        foreach (var kp in validErrors)
                        {
                            IObjectDescription od;
                            var                kid = kp.Key;
                            od = BaseObject.GetObjectDescription(kid.Entity);
                            foreach (var pair in kp.Value)
                            {
                                var ad = od.Attributes[pair.Key];
                                s.AppendLine("Ошибка: " + ad.Description + " - " + pair.Value);
                            }
                        }
                        MessageBox.Show(s.ToString(), "Валидация", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        // The failing form is bound editable and its row is selected and focused,
                        // so the user can correct it and click again.
                        CommercialRecipeForm.ForceReadOnly = false;
                        CommercialRecipeForm.DataObject = recipeFormObject;
                        CommercialRecipeForm.Initialize();
                        RecipesListView.Focus();
                        item.Selected = true;
                        item.Focused = true;
                        return;
                    }
                    // A clone goes into the save process; the form in the row is the one whose
                    // flag is dropped after the run.
                    process.Add(PriteTra.Processes.SaveProcess.Create(recipeFormObject.Clone()));
                    // The new flag is dropped once the save has run, so the next pass will not
                    // save it again.
                    queuedForms.Add(recipeFormObject);
                }
               
            }

            // All queued saves run here. With an empty queue the process has nothing to save.
            process.Run();
            foreach (var queuedForm in queuedForms)
            {
                queuedForm.DropIsNewFlag();
            }
            CloseAll = true;
            CancelButton.Text = "Закрыть";

            // Stays true unless a generated document is invalid or carries an error flag.
            bool close = true;
            var apartment = new Apartment();
            if (print)
            {
                // The first print builds and saves card notes. Later prints only reopen the cached
                // files.
                if (listPrintRecipe == null || listPrintRecipe.Count == 0)
                {
                    try
                    {
                        listPrintRecipe = new List<CARD_NOTE_FILE>();
                        process = new Process("BLANK_PROCESS");
                        process.NeedReturn = false;
                        StringBuilder failedRecipe = new StringBuilder();
                        foreach (ListViewItem item in RecipesListView.Items)
                        {
                            var        recipeForm = (AKUZ.Entities.RECIPE_FORM)item.Tag;
                            // Each row gets its own report process with fetching enabled. The
                            // result is indexed by that process, and its first report is used.
                            var process1 = new Process("CreateRecipePrintForm", recipeForm);
                            process1.SetParameterValue("NEED_FETCH", true);
                            var report = ((ReportResults)process1.Run()[process1])[0];
                            if (report != null)
                            {
                                // The card note and its file are created in one shared apartment.
                                // GetTheSame brings the form's card record, card, event and post
                                // into that apartment before they are linked.
                                var        cardNote = CARD_NOTE.GetInstance(true, apartment);
                                cardNote.AmbulanceCardRecord = (AKUZ.Entities.AMBULANCE_CARD_RECORD)recipeForm.GetTheSame(apartment);
                                cardNote.DocumentType.Value = 1;
                                cardNote.Name.Value = recipeForm.Description.Description;
                                cardNote.Descr.Value = recipeForm.Description.Description;
                                cardNote.AmbulanceCard = (AKUZ.Entities.AMBULANCE_CARD)recipeForm.AmbulanceCard.GetTheSame(apartment);
                                cardNote.AmbulanceEvent = (AKUZ.Entities.AMBULANCE_EVENT)recipeForm.AmbulanceEvent.GetTheSame(apartment);
                                var        cardNoteFile = CARD_NOTE_FILE.GetInstance(true, apartment);
                                cardNote.CardNoteFile = cardNoteFile;
                                cardNoteFile.CardNote = cardNote;
                                cardNoteFile.Name.Value = report.FileName;
                                cardNoteFile.SetContent(report.Content, null);
                                
                                cardNote.PostingDate.Value =
                                LocalConfiguration.GetDateTime();
                                cardNote.Post = (POST)recipeForm.Post.GetTheSame(apartment);
                                cardNote.DocumentNumber.Value = recipeForm.Number.Value.ToString();
                                cardNote.Series.Value = recipeForm.Serial.Value;
                                
                                cardNote.EmdrBaseObjectID.Value = recipeForm.MedicalRecordID.Value.ToString();
                                cardNote.EmdrBaseObjectName.Value = "AKUZ.RECIPE_BASE";
                                // The file opens straight away. With the checkbox ticked it goes
                                // to the printer; otherwise the other flag is passed instead.
                                UIHelper.GetComponent<VCLib.Client.Holders.FilesWatcherHolder>(this, VCLib.Client.Holders.FilesWatcherHolder.Key).OpenFile(cardNoteFile, null, !PrintCheckBox.Checked, PrintCheckBox.Checked, cardNoteFile.Zipped.Value);
                                RECIPE.FillHistory((AKUZ.Entities.RECIPE_FORM)cardNote.AmbulanceCardRecord, false, false);
                                process.Add(PriteTra.Processes.SaveProcess.Create(cardNote));
                               
                                // The cache keeps a clone with the new flag dropped, so reopening
                                // it later does not treat it as unsaved.
                                var d = (CARD_NOTE_FILE)cardNoteFile.Clone();
                                d.DropIsNewFlag();
                                listPrintRecipe.Add(d);
                            }
                            else
                            {
                                failedRecipe.AppendLine(
                                    $"Не удалось сформировать бланк рецепта для рецепта - {recipeForm.Serial.Value}/{recipeForm.Number.Value}!");
                            }
                        }

                        // Card notes are saved only when every row produced a report. On any
                        // failure nothing is saved, the cache is cleared and the method returns
                        // with the form open.
                        if (failedRecipe.Length == 0)
                        {
                            process.Run();
                        }
                        else
                        {
                            listPrintRecipe = null;
                            MessageBox.Show($"{failedRecipe}. Обратитесь к администратору!", "Печать рецепта",
                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The cache is cleared before rethrowing, so the next print rebuilds from
                        // scratch instead of using a partial list.
                        listPrintRecipe = null;
                        throw;
                    }
                }
                else
                {
                    // Cached files are only reopened, honouring the current checkbox state. No
                    // card notes are created or saved again.
                    foreach (var cardNoteFile in listPrintRecipe)
                    {
                        UIHelper.GetComponent<VCLib.Client.Holders.FilesWatcherHolder>(this, VCLib.Client.Holders.FilesWatcherHolder.Key).OpenFile(cardNoteFile, null, !PrintCheckBox.Checked, PrintCheckBox.Checked, cardNoteFile.Zipped.Value);
                    }
                }
            }

            // This stage runs when signatures are required or the document module is loaded, and
            // there is at least one row.
            if (CommercialRecipeClientModule.RequireDigitalSignature || EMDRClientModule.IsLoaded)
            {
                if (RecipesListView.Items.Count > 0)
                {
                    if (CommercialRecipeClientModule.RequireDigitalSignature)
                    {
                        try
                        {
                            // If no certificate is held, the user picks one, searched by the
                            // current post worker's last, first and father name. The finally block
                            // clears it, so each run asks again.
                            if (RecipePrintHolder.CertForMass == null)
                            {
                                var subjectToSearch =
                                    $"{LocalConfiguration.CurrentPost.Worker.LastName.Value} {LocalConfiguration.CurrentPost.Worker.FirstName.Value} {LocalConfiguration.CurrentPost.Worker.FatherName.Value}";
                                RecipePrintHolder.CertForMass = SelectCertificateForm.SelectCertificate(UIHelper.GetSchemaComponent(this), "Подпись рецепта",
                                    "Выберите сертификат врача", "Post", subjectToSearch);
                            }

                            if (RecipePrintHolder.CertForMass != null)
                            {
                                foreach (ListViewItem item in RecipesListView.Items)
                                {
                                    var currentRecipe = (AKUZ.Entities.RECIPE_FORM)item.Tag;
                                    // Only status values 2 and -1 lead to rebuilding the form's
                                    // XML and merging it over the current form. Any other status
                                    // is left as is. After the merge the status must be 1,
                                    // otherwise the user is warned and the method returns with the
                                    // form open.
                                    var singaStatus = RECIPE_BASE.SignaStatus(currentRecipe, true);
                                    if (singaStatus == 2 || singaStatus == -1)
                                    {
                                        var freshRecipe =
                                            FormRecipeXmlProcess.Run((BaseObject)currentRecipe)["Recipe"] as AKUZ.Entities.RECIPE_FORM;
                                        currentRecipe.MergeFrom(freshRecipe, 
                                            PriteTra.Common.MergeOverwriteMode.Overwrite);
                                        if (RECIPE_BASE.SignaStatus(currentRecipe, true) != 1)
                                        {
                                            MessageBox.Show("Рецепт не подписан или требуется дополнительная подпись!", "Подпись рецепта",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            return;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Not choosing a certificate throws here. The catch below rewraps
                                // it with the same message, as it does any other failure in this
                                // block.
                                throw new ClientInformationException("Сертификат не выбран!", "Ошибка выполнения операции", PriteTra.Common.UI.MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ex)
                        {

                            throw new ClientInformationException(ex.Message,
                            "Ошибка", PriteTra.Common.UI.MessageBoxIcon.Error, ex);
                        }
                        finally
                        {
                            RecipePrintHolder.CertForMass = null;
                        }
                    }

                    // Generation happens once per form instance because of the flag set on the
                    // next line.
                    if (EMDRClientModule.IsLoaded && !AlreadyCreateSemd)
                    {
                        AlreadyCreateSemd   = true;
                        // Cancel is disabled before generation starts. The work runs in a fresh
                        // apartment and process, apart from the printing ones.
                        CancelButton.Enabled = false;
                        apartment           = new Apartment();
                        process             = new Process("BLANK_PROCESS");
                        process.NeedReturn  = false;
                        foreach (ListViewItem item in RecipesListView.Items)
                        {
                            // Each recipe is brought into the new apartment. Templates are
                            // searched along the card-notes path, and documents are generated only
                            // when at least one template is found.
                            var recipe = (AKUZ.Entities.RECIPE_FORM)((AKUZ.Entities.RECIPE_FORM)item.Tag).GetTheSame(apartment);
                            var path1  = new Path(AMBULANCE_CARD_RECORD.sicCardNotes);
                            var cdaTemplates =  DeathCertificateForm.FindTemplatesForDeathCertificateCardNote(recipe, Context, path1);
                            if (cdaTemplates.Count > 0)
                            {
                                var cardNotes = DeathCertificateForm.GenerateCdaDeathCertificate(cdaTemplates, recipe);
                                foreach (var cardNote in cardNotes)
                                {
                                    // Only notes that pass validation are queued, as clones. The
                                    // original loses its new flag so it is not saved twice.
                                    var apartmentIsValid = cardNote.Validate().Count == 0;
                                    if (apartmentIsValid)
                                    {
                                        process.Add(PriteTra.Processes.SaveProcess.Create(cardNote.Clone()));
                                        if (cardNote.IsNew)
                                        {
                                            cardNote.DropIsNewFlag();
                                        }
                                    }

                                    // An invalid note, or one marked with an error, turns its row
                                    // red and keeps the form open so the user can see which recipe
                                    // failed.
                                    if (cardNote.WithError.Value || !apartmentIsValid)
                                    {
                                        close = false;
                                        item.ForeColor = Color.Red;
                                    }
                                }
                            }
                        }

                        process.Run();
                    }
                }
            }

            // Reached after all stages complete with no document errors; the form then closes
            // itself.
            if (close)
            {
                CloseFormProcess.Run(this);
            }
        }

        /// <summary>
        /// Print path: the batch is saved and then printed.
        /// </summary>
        private void Print()
        {
            CreatePrescriptions(true);
        }

        private void RecipePrintButton_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Save path: the batch is saved and signed or turned into documents without printing.
        /// </summary>
        private void SaveBbutton_Click(object sender, EventArgs e)
        {
            CreatePrescriptions(false);
        }

        /// <summary>
        /// Closes without running any stage; new forms in the list are left unsaved.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            CloseFormProcess.Run(this);
        }

        /// <summary>
        /// A selected row binds its form editable in the detail form; no selection leaves it
        /// read-only with no data. Initialize is called in both cases so the detail form shows the
        /// change.
        /// </summary>
        private void RecipesListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            AKUZ.Entities.RECIPE_FORM recipeFormObject = null;
            if (RecipesListView.SelectedItems.Count > 0)
            {
                var item = RecipesListView.SelectedItems[0];
                if (item != null)
                {
                    recipeFormObject = item.Tag as AKUZ.Entities.RECIPE_FORM;
                }
            }

            if (recipeFormObject != null)
            {
                CommercialRecipeForm.ForceReadOnly = false;
                CommercialRecipeForm.DataObject = recipeFormObject;
            }
            else
            {
                CommercialRecipeForm.DataObject = null;
                CommercialRecipeForm.ForceReadOnly = true;
            }

            CommercialRecipeForm.Initialize();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal and only if the designer created
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form: the recipe list on top, the detail form below, Print and the checkbox
        /// at the top left, and Save and Cancel at the bottom. The checkbox starts ticked, and the
        /// form is fixed at 587 by 532.
        /// </summary>
        private void InitializeComponent()
        {
            RecipesGroupBox = new GroupBox();
            RecipesListView = new SmartListView();
            columnHeader1 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            RecipeGroupBox = new GroupBox();
            CommercialRecipeForm = new CommercialRecipeForm();
            PrintCheckBox = new CheckBox();
            RecipePrintButton = new Button();
            CancelButton = new Button();
            SaveBbutton = new Button();
            RecipesGroupBox.SuspendLayout();
            RecipeGroupBox.SuspendLayout();
            SuspendLayout();
            RecipesGroupBox.Controls.Add(RecipesListView);
            RecipesGroupBox.Location = new Point(5, 32);
            RecipesGroupBox.Name = "RecipesGroupBox";
            RecipesGroupBox.Size = new Size(577, 142);
            RecipesGroupBox.TabIndex = 2;
            RecipesGroupBox.TabStop = false;
            RecipesGroupBox.Text = "Новые назначения";
            RecipesListView.Columns.AddRange(new[] { columnHeader1, columnHeader3 });
            RecipesListView.Dock = DockStyle.Fill;
            RecipesListView.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            RecipesListView.FullRowSelect = true;
            RecipesListView.GridLines = true;
            RecipesListView.HeaderImages = null;
            RecipesListView.HideSelection = false;
            RecipesListView.Location = new Point(3, 16);
            RecipesListView.MultiSelect = false;
            RecipesListView.Name = "RecipesListView";
            RecipesListView.OwnerDraw = true;
            RecipesListView.ShowItemToolTips = true;
            RecipesListView.Size = new Size(571, 123);
            RecipesListView.TabIndex = 0;
            RecipesListView.UseCompatibleStateImageBehavior = false;
            RecipesListView.View = View.Details;
            RecipesListView.SelectedIndexChanged += new EventHandler(RecipesListView_SelectedIndexChanged);
            RecipesListView.KeyDown += new KeyEventHandler(RecipesListView_KeyDown);
            columnHeader1.Text = "Тип";
            columnHeader1.Width = 130;
            columnHeader3.Text = "Кол-во позиций";
            columnHeader3.Width = 131;
            RecipeGroupBox.Controls.Add(CommercialRecipeForm);
            RecipeGroupBox.Location = new Point(5, 180);
            RecipeGroupBox.Name = "RecipeGroupBox";
            RecipeGroupBox.Size = new Size(577, 318);
            RecipeGroupBox.TabIndex = 3;
            RecipeGroupBox.TabStop = false;
            RecipeGroupBox.Text = "Выбранное назначение";
            CommercialRecipeForm.DisplayAttributes = null;
            CommercialRecipeForm.DisplayFormat = null;
            CommercialRecipeForm.Dock = DockStyle.Fill;
            CommercialRecipeForm.InModalState = false;
            CommercialRecipeForm.IsolationLevel = IsolationLevel.Unspecified;
            CommercialRecipeForm.Location = new Point(3, 16);
            CommercialRecipeForm.MaximumSize = new Size(569, 351);
            CommercialRecipeForm.MinimumSize = new Size(569, 351);
            CommercialRecipeForm.Name = "CommercialRecipeForm";
            CommercialRecipeForm.ShowErrorsForm = true;
            CommercialRecipeForm.Size = new Size(569, 351);
            CommercialRecipeForm.TabIndex = 0;
            PrintCheckBox.AutoSize = true;
            PrintCheckBox.Checked = true;
            PrintCheckBox.CheckState = CheckState.Checked;
            PrintCheckBox.Location = new Point(114, 7);
            PrintCheckBox.Name = "PrintCheckBox";
            PrintCheckBox.Size = new Size(139, 17);
            PrintCheckBox.TabIndex = 4;
            PrintCheckBox.Text = "Отправить на принтер";
            PrintCheckBox.UseVisualStyleBackColor = true;
            RecipePrintButton.Location = new Point(5, 3);
            RecipePrintButton.Name = "RecipePrintButton";
            RecipePrintButton.Size = new Size(103, 23);
            RecipePrintButton.TabIndex = 7;
            RecipePrintButton.Text = "Печать";
            RecipePrintButton.UseVisualStyleBackColor = true;
            RecipePrintButton.Click += new EventHandler(RecipePrintButton_Click);
            CancelButton.Location = new Point(481, 506);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new Size(103, 23);
            CancelButton.TabIndex = 8;
            CancelButton.Text = "Отмена";
            CancelButton.UseVisualStyleBackColor = true;
            CancelButton.Click += new EventHandler(CancelButton_Click);
            SaveBbutton.Location = new Point(372, 506);
            SaveBbutton.Name = "SaveBbutton";
            SaveBbutton.Size = new Size(103, 23);
            SaveBbutton.TabIndex = 9;
            SaveBbutton.Text = "Сохранить";
            SaveBbutton.UseVisualStyleBackColor = true;
            SaveBbutton.Click += new EventHandler(SaveBbutton_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(SaveBbutton);
            Controls.Add(CancelButton);
            Controls.Add(PrintCheckBox);
            Controls.Add(RecipePrintButton);
            Controls.Add(RecipeGroupBox);
            Controls.Add(RecipesGroupBox);
            MaximumSize = new Size(587, 532);
            MinimumSize = new Size(587, 532);
            Name = "CommercialRecipeFormListMass";
            Size = new Size(587, 532);
            RecipesGroupBox.ResumeLayout(false);
            RecipeGroupBox.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
