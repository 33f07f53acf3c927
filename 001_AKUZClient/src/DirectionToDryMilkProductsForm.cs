/*
 * Edits a referral for dry milk products on a data-bound form. CustomInitControls binds each
 * control to an attribute path. It also parses the HTML report template once to learn which
 * attributes the template reads, and GetRequiredAttributes adds those to the fetch so the product
 * block can be rendered from loaded data. RefreshData sets editability from whether the record is
 * new and rebuilds the product block through GenerateHtml, which renders the template into a
 * WebBrowser whose links remove product lines. Products are picked from a filtered list into a
 * clone, then summed into an existing line or merged back; saving runs a named process, and
 * printing requires a save first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Report;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Web;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Crypto;
using VCLib.Entities;
using VCLib.Reporting;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    /// <summary>Форма редактирования рецепта на диаэтпитание</summary>
    public class DirectionToDryMilkProductsForm : AKUZDataForm
    {
        /// <summary>
        /// Attribute paths found in the HTML template. They are filled in CustomInitControls and
        /// appended to the fetch set by GetRequiredAttributes, which skips them while the field is
        /// still null.
        /// </summary>
        private PathsCollection _shablonAttributes;
        /// <summary>
        /// Конструктор поумолчанию
        /// </summary>
        public DirectionToDryMilkProductsForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Редактируемое направление на диэт. питание
        /// </summary>
        private DIRECTION_TO_DRY_MILK_PRODUCT DirectionToMilkRecipe
        {
            // The as cast yields null when the bound object is of another entity type.
            get { return DataObjectAtPath as DIRECTION_TO_DRY_MILK_PRODUCT; }
        }

        /// <summary>
        /// Выполняется пользовательская инициализация контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control first gets its data path and is then registered with Connect, so the
            // form refreshes and reads it together with the other bound controls.
            NumberAKUZNumBox.SetDataPath(MILK_DIRECTION.siaNumber);
            Connect(NumberAKUZNumBox);

            FirstNameDbcTextBox.SetDataPath(MILK_DIRECTION.siaFirstName);
            Connect(FirstNameDbcTextBox);

            LastNameDbcTextBox.SetDataPath(MILK_DIRECTION.siaLastName);
            Connect(LastNameDbcTextBox);

            FatherNameDbcTextBox.SetDataPath(MILK_DIRECTION.siaFatherName);
            Connect(FatherNameDbcTextBox);

            BirthdayVCLibDateBox.SetDataPath(MILK_DIRECTION.siaBirthday);
            Connect(BirthdayVCLibDateBox);

            SexDbcComboBoxTbl.SetDataPath(MILK_DIRECTION.sipSex);
            Connect(SexDbcComboBoxTbl);

            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(PostLinkBox);

            SNILSDbcTextBox.SetDataPath(MILK_DIRECTION.siaSNILS);
            Connect(SNILSDbcTextBox);

            CategoryDbcComboBoxTbl.SetDataPath(DIRECTION_TO_DRY_MILK_PRODUCT.sichCategory);
            Connect(CategoryDbcComboBoxTbl);

            MKBLinkBox.SetDataPath(MILK_DIRECTION.siaMKBCode);
            Connect(MKBLinkBox);

            RecipeDateDTP.SetDataPath(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate);
            Connect(RecipeDateDTP);

            // Bound to the MKB name and connected to MKBLinkBox rather than to the form, so it
            // shows a field of the linked diagnosis record instead of the direction itself.
            MkbTextBox.SetDataPath(AKUZ.Entities.MKB.siaName);
            MKBLinkBox.Connect(MkbTextBox);

            BeginDateAkuzDateBox3.SetDataPath(MILK_DIRECTION.siaBeginDate);
            Connect(BeginDateAkuzDateBox3);

            EndDateAkuzDateBox3.SetDataPath(MILK_DIRECTION.siaEndDate);
            Connect(EndDateAkuzDateBox3);

            daysLbl.SetDataPath(MILK_DIRECTION.siaAmountOfDays);
            Connect(daysLbl);

            // A two-step path through the discard link to its reason, so the label has a value
            // only once a discard record exists.
            DeleteReasonLabel.SetDataPath(new Path(
                MILK_DIRECTION.silDirectionToMilkRecipeDiscard, RECIPE_DISCARD.siaReason));
            Connect(DeleteReasonLabel);

            SocDateBox.SetDataPath(new Path(MILK_DIRECTION.siaSocialSupportDate));
            Connect(SocDateBox);

            // Only the first config returned for the template key is used, and the loop breaks
            // after one pass. Its relative TemplatePath is joined to the folder of the default
            // report file; for example, reports\main.htm and milk.htm give reports\milk.htm.
            string templatePath = null;

            foreach (REPORTS_CONFIG config in GetTemplateConfigProcess.Run("DirectionToDryMilkProductsHTM"))
            {
                templatePath = FileReaderHandler.GetDefaultReportFilePath();
                templatePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(templatePath), config.TemplatePath.Value);
                break;
            }

            // The template is read as raw bytes and wrapped as HTML report data, so ParseFile can
            // list the attribute paths it refers to for this entity. The result is stored in
            // _shablonAttributes.
            byte[] fileContent = File.ReadAllBytes(templatePath);
            Type reportFormatType = typeof(HtmlFormat);

            ReportData data = new ReportData(fileContent, System.IO.Path.GetFileName(templatePath), reportFormatType);

            ReportSaveHandler.ParseFile(BaseObject.GetObjectDescription("AKUZ.DIRECTION_TO_DRY_MILK_PRODUCT"), data, reportFormatType,
                    UIHelper.GetSchemaComponent(this).CI.Provider, out _shablonAttributes);
        }
        /// <summary>
        /// Обновить отображение данных на форме
        /// </summary>
        public override void RefreshData()
        {
            // Saved records are read-only and can no longer get products. The release button is
            // shown only for saved records, and printing is disabled once the record has a
            // discard.
            ForceReadOnly = !DirectionToMilkRecipe.IsNew;
            RecipePrintButton.Enabled = DirectionToMilkRecipe.DirectionToMilkRecipeDiscard == null;
            DeletedLabel.Visible = DirectionToMilkRecipe.DirectionToMilkRecipeDiscard != null;
            AddLinkLabel.Enabled = DirectionToMilkRecipe.IsNew;
            RealiseButton.Visible = !DirectionToMilkRecipe.IsNew;
            // The product block is rebuilt on every refresh, before the base refresh runs.
            GenerateHtml();
            base.RefreshData();
        }
        /// <summary>
        /// Возвращает атрибуты источника данных
        /// </summary>
        /// <param name="context">Контекст предоставления аттрибутов</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Beyond the base set, the fetch adds the discard link, the posting date, and the
            // patient's birthday and SNILS. It also adds the dairy-centre display name, reached
            // through the state of the patient's registration. The template paths are appended
            // when they exist.
            PathsCollection pc = base.GetRequiredAttributes(context);
            pc.Add(new Path(MILK_DIRECTION.silDirectionToMilkRecipeDiscard));
            pc.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            pc.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            pc.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS));
            pc.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration,
                REGISTRATION.sipState, STATE.sicStateDairyCenters, STATE_DAIRY_CENTER.sipDairyCenter, BaseObject.SSDisplayName));
            if (_shablonAttributes != null)
                pc.Add(_shablonAttributes);
            return pc;
        }
        /// <summary>
        /// При нажатии печати
        /// </summary>
        /// <param name="sender">Вызывающий объект</param>
       /// <param name="e">Аргумент события</param>
        private void RecipePrintButton_Click(object sender, EventArgs e)
        {
            // Printing works from the saved object, so unsaved changes must be saved first.
            // Declining the prompt, or a failed save, cancels the print.
            if (IsDirty)
            {
                if (MessageBox.Show("Перед печатью нужно сохранить данные. Выполнить?", "Сохранение",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (DoSave())
                    {
                        // Reloads the form after a successful save, so the print uses the stored
                        // data.
                        DoRefresh();
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            Utils.Print(DirectionToMilkRecipe, "DirectionToDryMilkProducts", false, true);
        }
        /// <summary>
        /// Выполнить сохранение
        /// </summary>
        /// <returns>Признак успешности выполнения сохранения</returns>
        public override bool DoSave()
        {
            // Validation runs first. When IsValid fails, base.DoSave is not called and false is
            // returned.
            return IsValid() && base.DoSave();
        }

        /// <summary>
        /// Выполняет сохранение редактируемого объекта
        /// </summary>
        protected override void Save()
        {
            // The named save process receives the edited object. When it succeeds, its output
            // under the process key is the saved object.
            var saveProcess = new Process("SaveDirectionToDryMilkProductsProcess", DirectionToMilkRecipe);
            ProcessOutput ret = saveProcess.Run();
            if (ret[saveProcess] is DIRECTION_TO_DRY_MILK_PRODUCT)
            {
                // The returned object replaces the form's data object. The dirty flag is cleared
                // directly and the state change is announced before the reload.
                DataObject = ret[saveProcess] as DIRECTION_TO_DRY_MILK_PRODUCT;
                _IsDirty = false;
                SendFormStateChanged();
                DoRefresh();
                return;
            }
            // Any other outcome shows the error text if the output carries one. Otherwise the
            // method returns silently and the form stays dirty.
            if (ret["error"] != null)
            {
                MessageBox.Show((string)ret["error"], "Ошибка сохранения рецепта", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Добавление продуктов
        /// </summary>
        /// <param name="sender">Вызывающий объект.</param>
        /// <param name="e">Аргумент события.</param>
        private void AddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A single-select list of milk products. It fetches name, issue norm and milk name,
            // because the issue norm is used below as the default amount.
            var p = new StandardListFormParameters();
            p.MultiSelect = false;
            p.Entity = "AKUZ.MILK_PRODUCTS";
            p.Caption = "Выберите сухую смесь";
            p.FetchAttributes = new PathsCollection();
            p.FetchAttributes.Add(new Path(MILK_PRODUCTS.siaName));
            p.FetchAttributes.Add(new Path(MILK_PRODUCTS.siaNormaIssue));
            p.FetchAttributes.Add(new Path(MILK_PRODUCTS.sipMilk, MILK.siaName));

            // The filter keeps products that are linked to this entity's short name and marked as
            // dry mix. They must also be either linked to no LPU at all or linked to the LPU held
            // in the CURRENT_LPU_MAIN parameter.
            Criteria crit = new Criteria();
            crit.Add(new Criterion(new Path(MILK_PRODUCTS.sipEntities, VCLib.Entities.ENTITIES.siaEntName),
                                   new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DIRECTION_TO_DRY_MILK_PRODUCT").ShortName)));
            crit.Add(new Criterion(new Path(MILK_PRODUCTS.siaDryMix),
                                   new ConstOperand(true)));
            // The Or group holds the two LPU alternatives and is added to the outer criteria as a
            // single term.
            Criteria critBig = new Criteria(ConditionType.Or);

            CriterionChildExists critex = new CriterionChildExists();
            critex.Not = true;
            critex.Path = new Path(MILK_PRODUCTS.sicMilkProductsLinkLpus);
            critex.EntityName = "AKUZ.MILK_PRODUCTS_LINK_LPU";
            critBig.Add(critex);

            CriterionChildExists crit_ex = new CriterionChildExists();
            crit_ex.Path = new Path(MILK_PRODUCTS.sicMilkProductsLinkLpus);
            crit_ex.EntityName = "AKUZ.MILK_PRODUCTS_LINK_LPU";
            crit_ex.Condition = new Criterion(new Path(MILK_PRODUCTS_LINK_LPU.sipLpuMain, LPU_MAIN.siaLpuID),
                new ParamHolderParam(new StepString("CURRENT_LPU_MAIN")));
            critBig.Add(crit_ex);
            crit.Add(critBig);
            p.HiddenFilterLexem = crit;
            // The list may return a single object or a QueryResult; for a QueryResult only its
            // first row is taken.
            var ret = OpenListProcess.Run(p, true);
            if (ret != null)
            {
                MILK_PRODUCTS selObject = null;
                MILK_PRODUCTS retobject = ret as MILK_PRODUCTS;
                if (retobject != null)
                    selObject = retobject;
                else
                {
                    var qr = ret as QueryResult;
                    if (qr != null)
                        selObject = qr[0] as MILK_PRODUCTS;
                }
                if (selObject != null)
                {
                    // The new line is built on a clone, so cancelling the line form leaves the
                    // edited record unchanged.
                    var drrecprod = DirectionToMilkRecipe.Clone() as DIRECTION_TO_DRY_MILK_PRODUCT;
                    var recipeProduct =
                        drrecprod.DirectionToDryMilkLinkProducts.AddNewChild() as DIRECTION_TO_DRY_MILK_LINK_PRODUCT;
                    recipeProduct.MilkProducts = selObject;

                    // The amount defaults to the product's issue norm, and the line form may
                    // change it before confirming.
                    recipeProduct.Amount.Value = selObject.NormaIssue.Value;
                    recipeProduct = OpenFormProcess.Run(recipeProduct, true, null, this,
                        new Path(DIRECTION_TO_DRY_MILK_PRODUCT.sicDirectionToDryMilkLinkProducts))
                        as DIRECTION_TO_DRY_MILK_LINK_PRODUCT;
                    if (recipeProduct != null)
                    {
                        // If the chosen product already has a line, the new amount is added to it;
                        // for example, 2 existing plus 3 new gives 5. The scan does not stop at
                        // the first match, so every matching line is increased.
                        bool found = false;
                        foreach (DIRECTION_TO_DRY_MILK_LINK_PRODUCT product in DirectionToMilkRecipe.DirectionToDryMilkLinkProducts)
                        {
                            if (BaseObject.Equals(product.MilkProducts, recipeProduct.MilkProducts))
                            {
                                product.Amount.Value += recipeProduct.Amount.Value;
                                found = true;
                            }
                        }

                        // With no existing line, the clone that holds the new line is merged into
                        // the edited record with overwrite, which brings the line across.
                        if (!found)
                            DirectionToMilkRecipe.MergeFrom(recipeProduct.DirectionToDryMilkProduct, MergeOverwriteMode.Overwrite);
                        // Marked dirty and re-rendered so the product block shows the change.
                        SetDirty();
                        GenerateHtml();
                    }
                }
            }
        }
        /// <summary>
        /// Заполнить блок формирования продуктов
        /// </summary>
        private void GenerateHtml()
        {
            // The old controls are copied out before Clear, so they can still be disposed after
            // they leave the group box.
            var oldControls = new Control[InfoGroupBox.Controls.Count];
            InfoGroupBox.Controls.CopyTo(oldControls, 0);
            InfoGroupBox.Controls.Clear();
            // Disposal waits until the current event ends: a link click in the old browser
            // re-renders from inside that browser's own handler.
            foreach (Control oldControl in oldControls)
                BeginInvoke((MethodInvoker)oldControl.Dispose);
            // The document process renders the template against the in-memory object. NEED_FETCH
            // set to false skips fetching, so the template's attributes must already be loaded
            // through GetRequiredAttributes.
            var createDocumentProcess = new Process("CREATE_DOCUMENT",
                                                    DirectionToMilkRecipe);
            createDocumentProcess.SetParameterValue("Template", "DirectionToDryMilkProductsHTM");
            createDocumentProcess.SetParameterValue("NEED_FETCH", false);

            ProcessOutput po = createDocumentProcess.Run();
            VCLib.Common.Collections.ReportResults results = (VCLib.Common.Collections.ReportResults)po[createDocumentProcess];

            // Only the first report result is used, decoded with its own encoding.
            VCLib.Common.Collections.ReportResult _report = results[0];
            string html = _report.Encoding.GetString(_report.Content);

            // An empty rendering leaves the group box with no browser.
            if (html.Length > 0)
            {
                var browser = new WebBrowser();
                browser.AllowNavigation = true;
                // A new WebBrowser has no Document until it loads a page. It is navigated to
                // about:blank and the message loop is pumped until the browser is idle and the
                // document exists.
                if (browser.Document == null)
                {
                    browser.Navigate("about:blank");
                    do
                    {
                        Application.DoEvents();
                    } while (browser.IsBusy || browser.Document == null);
                }
                // The blank document is replaced with the rendered HTML. Each link's click is
                // wired to Document_Click after the write, because the links exist only from then
                // on.
                browser.Document.OpenNew(true);
                browser.Document.Write(html);
                browser.Visible = true;
                browser.Dock = DockStyle.Fill;
                foreach (HtmlElement link in browser.Document.Links)
                {
                    link.Click += Document_Click;
                }
                InfoGroupBox.Controls.Add(browser);
            }
        }

        /// <summary>
        /// A clicked link's Id is read as the Guid of a product line. The line is looked up in the
        /// record's apartment by the line entity's index and that Guid; links without an Id are
        /// ignored.
        /// </summary>
        void Document_Click(object sender, HtmlElementEventArgs e)
        {
            var h = (HtmlElement)sender;
            if (!string.IsNullOrEmpty(h.Id))
            {
                var ds = DirectionToMilkRecipe.Apartment[BaseObject.GetObjectDescription("AKUZ.DIRECTION_TO_DRY_MILK_LINK_PRODUCT").Index, new Guid(h.Id)] as DIRECTION_TO_DRY_MILK_LINK_PRODUCT;
                if (ds != null)
                {
                    // Lines can be removed only from a new record, after confirmation. For a saved
                    // record the block is still re-rendered after the refusal message.
                    if (DirectionToMilkRecipe.IsNew)
                    {
                        DialogResult dialogResult = MessageBox.Show(this, "Удалить выбранный продукт?", "Удаление продукта",
                                                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.OK)
                        {
                            DirectionToMilkRecipe.DirectionToDryMilkLinkProducts.Remove(ds);
                            SetDirty();
                            GenerateHtml();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Удаление запрещено!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        GenerateHtml();
                    }
                }
            }
        }

        private void BeginDateAkuzDateBox3_OnEdited(object sender, EventArgs e)
        {
            // Setting a begin date sets the end date to one month later minus one day. Day 15
            // gives day 14 of the next month, and the last day of January gives the 27th of
            // February in a non-leap year, because AddMonths clamps to the month's end. Clearing
            // the begin date leaves the end date as it was.
            if (!DirectionToMilkRecipe.BeginDate.IsNull)
            {
                DirectionToMilkRecipe.EndDate.Value = DirectionToMilkRecipe.BeginDate.Value.AddMonths(1).AddDays(-1);
                SetDirty();
                EndDateAkuzDateBox3.RefreshData();
            }
        }

        private void RealiseButton_Click(object sender, EventArgs e)
        {
            if (!DirectionToMilkRecipe.IsNew)
            {
                // Release is done on a clone with the current post set as the release post, opened
                // in the "realization" form mode. The form is refreshed afterwards whatever the
                // outcome.
                var curs = DirectionToMilkRecipe.Clone() as DIRECTION_TO_DRY_MILK_PRODUCT;
                curs.ReleasePost = LocalConfiguration.CurrentPost;
                OpenFormProcess.Run(curs, true, "realization");
                DoRefresh();
            }
        }

        #region Дизайнер

        /// <summary>
        /// Container for designer components, disposed in Dispose.
        /// </summary>
        System.ComponentModel.IContainer components;
        private AKUZNumBox NumberAKUZNumBox;
        private Label NumberLabel;
        private DbcTextBox FirstNameDbcTextBox;
        private DbcTextBox LastNameDbcTextBox;
        private Label FIOLabel;
        private Label BirthdayLabel;
        private DbcTextBox FatherNameDbcTextBox;
        private VCLibDateBox BirthdayVCLibDateBox;
        private DbcComboBoxTbl SexDbcComboBoxTbl;
        private Label SexLabel;
        private DbcTextBox SNILSDbcTextBox;
        private Label SNILSLabel;
        private DbcComboBoxTbl CategoryDbcComboBoxTbl;
        private Label CategoryLabel;
        private DbcLabel daysLbl;
        private Label label3;
        private DbcTextBox MkbTextBox;
        private MKBCodeLinkBox MKBLinkBox;
        private Label label4;
        private Label label6;
        private Label label5;
        private VCLibDateBox EndDateAkuzDateBox3;
        private VCLibDateBox BeginDateAkuzDateBox3;
        private VCLibDateBox RecipeDateDTP;
        private PostLinkBox PostLinkBox;
        private Label label10;
        private DbcLabel DeleteReasonLabel;
        private Label DeletedLabel;
        private Button RecipePrintButton;
        private TabControl ProductsTabControl;
        private TabPage tabPage1;
        private GroupBox PatientGroupBox;
        private GroupBox DirectionGroupBox;
        private LinkLabel AddLinkLabel;
        private GroupBox InfoGroupBox;
        private VCLibDateBox SocDateBox;
        private Label label1;
        private Button RealiseButton;

        /// <summary>
        /// Освободить ресурсы управляемые ресурсы
        /// </summary>
        /// <param name="disposing">Признак того, нужно ли освобождать управляемые ресурсы</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base class
            // release the rest.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectionToDryMilkProductsForm));
            this.NumberLabel = new System.Windows.Forms.Label();
            this.FIOLabel = new System.Windows.Forms.Label();
            this.BirthdayLabel = new System.Windows.Forms.Label();
            this.SexLabel = new System.Windows.Forms.Label();
            this.SNILSLabel = new System.Windows.Forms.Label();
            this.CategoryLabel = new System.Windows.Forms.Label();
            this.NumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SNILSDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CategoryDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.daysLbl = new PriteTra.UI.DbcLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.MkbTextBox = new PriteTra.UI.DbcTextBox();
            this.MKBLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.EndDateAkuzDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.BeginDateAkuzDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.RecipeDateDTP = new PriteTra.UI.VCLibDateBox();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.label10 = new System.Windows.Forms.Label();
            this.DeleteReasonLabel = new PriteTra.UI.DbcLabel();
            this.DeletedLabel = new System.Windows.Forms.Label();
            this.RecipePrintButton = new System.Windows.Forms.Button();
            this.ProductsTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.InfoGroupBox = new System.Windows.Forms.GroupBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.DirectionGroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SocDateBox = new PriteTra.UI.VCLibDateBox();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RealiseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.ProductsTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.PatientGroupBox.SuspendLayout();
            this.DirectionGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(8, 22);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(72, 13);
            this.NumberLabel.TabIndex = 0;
            this.NumberLabel.Text = "Номер/дата:";
            // 
            // FIOLabel
            // 
            this.FIOLabel.AutoSize = true;
            this.FIOLabel.Location = new System.Drawing.Point(8, 22);
            this.FIOLabel.Name = "FIOLabel";
            this.FIOLabel.Size = new System.Drawing.Size(37, 13);
            this.FIOLabel.TabIndex = 2;
            this.FIOLabel.Text = "ФИО:";
            // 
            // BirthdayLabel
            // 
            this.BirthdayLabel.AutoSize = true;
            this.BirthdayLabel.Location = new System.Drawing.Point(8, 48);
            this.BirthdayLabel.Name = "BirthdayLabel";
            this.BirthdayLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthdayLabel.TabIndex = 8;
            this.BirthdayLabel.Text = "Дата рождения:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Location = new System.Drawing.Point(289, 48);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(30, 13);
            this.SexLabel.TabIndex = 12;
            this.SexLabel.Text = "Пол:";
            // 
            // SNILSLabel
            // 
            this.SNILSLabel.AutoSize = true;
            this.SNILSLabel.Location = new System.Drawing.Point(478, 48);
            this.SNILSLabel.Name = "SNILSLabel";
            this.SNILSLabel.Size = new System.Drawing.Size(41, 13);
            this.SNILSLabel.TabIndex = 18;
            this.SNILSLabel.Text = "Снилс:";
            // 
            // CategoryLabel
            // 
            this.CategoryLabel.AutoSize = true;
            this.CategoryLabel.Location = new System.Drawing.Point(8, 48);
            this.CategoryLabel.Name = "CategoryLabel";
            this.CategoryLabel.Size = new System.Drawing.Size(63, 13);
            this.CategoryLabel.TabIndex = 20;
            this.CategoryLabel.Text = "Категория:";
            // 
            // NumberAKUZNumBox
            // 
            this.NumberAKUZNumBox.Editing = false;
            this.NumberAKUZNumBox.ForceReadOnly = true;
            this.NumberAKUZNumBox.Location = new System.Drawing.Point(103, 19);
            this.NumberAKUZNumBox.MaxValue = new decimal(new int[] {
                                                                               100,
                                                                               0,
                                                                               0,
                                                                               0});
            this.NumberAKUZNumBox.MinValue = new decimal(new int[] {
                                                                               0,
                                                                               0,
                                                                               0,
                                                                               0});
            this.NumberAKUZNumBox.Name = "NumberAKUZNumBox";
            this.NumberAKUZNumBox.Size = new System.Drawing.Size(94, 20);
            this.NumberAKUZNumBox.TabIndex = 0;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.ForceReadOnly = true;
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(290, 19);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(181, 20);
            this.FirstNameDbcTextBox.TabIndex = 1;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.ForceReadOnly = true;
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(103, 19);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(181, 20);
            this.LastNameDbcTextBox.TabIndex = 0;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.ForceReadOnly = true;
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(477, 19);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(183, 20);
            this.FatherNameDbcTextBox.TabIndex = 2;
            // 
            // BirthdayVCLibDateBox
            // 
            this.BirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthdayVCLibDateBox.ForceReadOnly = true;
            this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(103, 45);
            this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
            this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(147, 20);
            this.BirthdayVCLibDateBox.TabIndex = 3;
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.EnumAutoFillMode = true;
            this.SexDbcComboBoxTbl.ForceReadOnly = true;
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(325, 45);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(146, 21);
            this.SexDbcComboBoxTbl.TabIndex = 4;
            // 
            // SNILSDbcTextBox
            // 
            this.SNILSDbcTextBox.ForceReadOnly = true;
            this.SNILSDbcTextBox.Location = new System.Drawing.Point(525, 45);
            this.SNILSDbcTextBox.Name = "SNILSDbcTextBox";
            this.SNILSDbcTextBox.Size = new System.Drawing.Size(135, 20);
            this.SNILSDbcTextBox.TabIndex = 5;
            // 
            // CategoryDbcComboBoxTbl
            // 
            this.CategoryDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CategoryDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CategoryDbcComboBoxTbl.FormattingEnabled = true;
            this.CategoryDbcComboBoxTbl.Location = new System.Drawing.Point(103, 45);
            this.CategoryDbcComboBoxTbl.Name = "CategoryDbcComboBoxTbl";
            this.CategoryDbcComboBoxTbl.Size = new System.Drawing.Size(220, 21);
            this.CategoryDbcComboBoxTbl.TabIndex = 2;
            // 
            // daysLbl
            // 
            this.daysLbl.AutoSize = true;
            this.daysLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.daysLbl.Location = new System.Drawing.Point(526, 100);
            this.daysLbl.Name = "daysLbl";
            this.daysLbl.Size = new System.Drawing.Size(0, 13);
            this.daysLbl.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(355, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(167, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Кол-во дней получения питания";
            // 
            // MkbTextBox
            // 
            this.MkbTextBox.ForceReadOnly = true;
            this.MkbTextBox.Location = new System.Drawing.Point(241, 72);
            this.MkbTextBox.Name = "MkbTextBox";
            this.MkbTextBox.Size = new System.Drawing.Size(419, 20);
            this.MkbTextBox.TabIndex = 5;
            // 
            // MKBLinkBox
            // 
            this.MKBLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MKBLinkBox.EnteredText = "";
            this.MKBLinkBox.Location = new System.Drawing.Point(103, 72);
            this.MKBLinkBox.Name = "MKBLinkBox";
            this.MKBLinkBox.Size = new System.Drawing.Size(108, 20);
            this.MKBLinkBox.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 35;
            this.label4.Text = "Заболевание:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(216, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 42;
            this.label6.Text = "по";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 40;
            this.label5.Text = "Действует с";
            // 
            // EndDateAkuzDateBox3
            // 
            this.EndDateAkuzDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateAkuzDateBox3.EditTextInShortDateFromat = true;
            this.EndDateAkuzDateBox3.ForceReadOnly = true;
            this.EndDateAkuzDateBox3.Location = new System.Drawing.Point(241, 98);
            this.EndDateAkuzDateBox3.Name = "EndDateAkuzDateBox3";
            this.EndDateAkuzDateBox3.Size = new System.Drawing.Size(108, 20);
            this.EndDateAkuzDateBox3.TabIndex = 7;
            // 
            // BeginDateAkuzDateBox3
            // 
            this.BeginDateAkuzDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateAkuzDateBox3.EditTextInShortDateFromat = true;
            this.BeginDateAkuzDateBox3.Location = new System.Drawing.Point(103, 98);
            this.BeginDateAkuzDateBox3.Name = "BeginDateAkuzDateBox3";
            this.BeginDateAkuzDateBox3.Size = new System.Drawing.Size(108, 20);
            this.BeginDateAkuzDateBox3.TabIndex = 6;
            this.BeginDateAkuzDateBox3.OnEdited += new System.EventHandler(this.BeginDateAkuzDateBox3_OnEdited);
            // 
            // RecipeDateDTP
            // 
            this.RecipeDateDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecipeDateDTP.EditTextInShortDateFromat = true;
            this.RecipeDateDTP.ForceReadOnly = true;
            this.RecipeDateDTP.Location = new System.Drawing.Point(203, 19);
            this.RecipeDateDTP.Name = "RecipeDateDTP";
            this.RecipeDateDTP.Size = new System.Drawing.Size(120, 20);
            this.RecipeDateDTP.TabIndex = 1;
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.ForceReadOnly = true;
            this.PostLinkBox.Location = new System.Drawing.Point(103, 124);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(557, 20);
            this.PostLinkBox.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 127);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 44;
            this.label10.Text = "Врач:";
            // 
            // DeleteReasonLabel
            // 
            this.DeleteReasonLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DeleteReasonLabel.AutoSize = true;
            this.DeleteReasonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DeleteReasonLabel.ForeColor = System.Drawing.Color.Red;
            this.DeleteReasonLabel.Location = new System.Drawing.Point(225, 509);
            this.DeleteReasonLabel.Name = "DeleteReasonLabel";
            this.DeleteReasonLabel.Size = new System.Drawing.Size(83, 17);
            this.DeleteReasonLabel.TabIndex = 50;
            this.DeleteReasonLabel.Text = "dbcLabel1";
            // 
            // DeletedLabel
            // 
            this.DeletedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DeletedLabel.AutoSize = true;
            this.DeletedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DeletedLabel.ForeColor = System.Drawing.Color.Red;
            this.DeletedLabel.Location = new System.Drawing.Point(9, 503);
            this.DeletedLabel.Name = "DeletedLabel";
            this.DeletedLabel.Size = new System.Drawing.Size(210, 26);
            this.DeletedLabel.TabIndex = 49;
            this.DeletedLabel.Text = "Рецепт отбракован";
            this.DeletedLabel.Visible = false;
            // 
            // RecipePrintButton
            // 
            this.RecipePrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RecipePrintButton.Location = new System.Drawing.Point(552, 506);
            this.RecipePrintButton.Name = "RecipePrintButton";
            this.RecipePrintButton.Size = new System.Drawing.Size(108, 23);
            this.RecipePrintButton.TabIndex = 12;
            this.RecipePrintButton.Text = "Печать";
            this.RecipePrintButton.UseVisualStyleBackColor = true;
            this.RecipePrintButton.Click += new System.EventHandler(this.RecipePrintButton_Click);
            // 
            // ProductsTabControl
            // 
            this.ProductsTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ProductsTabControl.Controls.Add(this.tabPage1);
            this.ProductsTabControl.Location = new System.Drawing.Point(3, 231);
            this.ProductsTabControl.Name = "ProductsTabControl";
            this.ProductsTabControl.SelectedIndex = 0;
            this.ProductsTabControl.Size = new System.Drawing.Size(666, 269);
            this.ProductsTabControl.TabIndex = 11;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.InfoGroupBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(658, 243);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Продукты";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // InfoGroupBox
            // 
            this.InfoGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfoGroupBox.Location = new System.Drawing.Point(3, 3);
            this.InfoGroupBox.Name = "InfoGroupBox";
            this.InfoGroupBox.Size = new System.Drawing.Size(652, 237);
            this.InfoGroupBox.TabIndex = 1;
            this.InfoGroupBox.TabStop = false;
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.Controls.Add(this.LastNameDbcTextBox);
            this.PatientGroupBox.Controls.Add(this.SNILSDbcTextBox);
            this.PatientGroupBox.Controls.Add(this.SNILSLabel);
            this.PatientGroupBox.Controls.Add(this.SexDbcComboBoxTbl);
            this.PatientGroupBox.Controls.Add(this.SexLabel);
            this.PatientGroupBox.Controls.Add(this.BirthdayVCLibDateBox);
            this.PatientGroupBox.Controls.Add(this.BirthdayLabel);
            this.PatientGroupBox.Controls.Add(this.FatherNameDbcTextBox);
            this.PatientGroupBox.Controls.Add(this.FirstNameDbcTextBox);
            this.PatientGroupBox.Controls.Add(this.FIOLabel);
            this.PatientGroupBox.Location = new System.Drawing.Point(3, 3);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(666, 69);
            this.PatientGroupBox.TabIndex = 0;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Информация о пациенте";
            // 
            // DirectionGroupBox
            // 
            this.DirectionGroupBox.Controls.Add(this.label1);
            this.DirectionGroupBox.Controls.Add(this.SocDateBox);
            this.DirectionGroupBox.Controls.Add(this.NumberAKUZNumBox);
            this.DirectionGroupBox.Controls.Add(this.NumberLabel);
            this.DirectionGroupBox.Controls.Add(this.CategoryDbcComboBoxTbl);
            this.DirectionGroupBox.Controls.Add(this.CategoryLabel);
            this.DirectionGroupBox.Controls.Add(this.label3);
            this.DirectionGroupBox.Controls.Add(this.daysLbl);
            this.DirectionGroupBox.Controls.Add(this.MkbTextBox);
            this.DirectionGroupBox.Controls.Add(this.label4);
            this.DirectionGroupBox.Controls.Add(this.PostLinkBox);
            this.DirectionGroupBox.Controls.Add(this.label10);
            this.DirectionGroupBox.Controls.Add(this.MKBLinkBox);
            this.DirectionGroupBox.Controls.Add(this.RecipeDateDTP);
            this.DirectionGroupBox.Controls.Add(this.label6);
            this.DirectionGroupBox.Controls.Add(this.EndDateAkuzDateBox3);
            this.DirectionGroupBox.Controls.Add(this.label5);
            this.DirectionGroupBox.Controls.Add(this.BeginDateAkuzDateBox3);
            this.DirectionGroupBox.Location = new System.Drawing.Point(3, 78);
            this.DirectionGroupBox.Name = "DirectionGroupBox";
            this.DirectionGroupBox.Size = new System.Drawing.Size(666, 147);
            this.DirectionGroupBox.TabIndex = 1;
            this.DirectionGroupBox.TabStop = false;
            this.DirectionGroupBox.Text = "Направление";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(407, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(251, 13);
            this.label1.TabIndex = 52;
            this.label1.Text = "Дата назначения меры социальной поддержки:";
            // 
            // SocDateBox
            // 
            this.SocDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SocDateBox.EditTextInShortDateFromat = true;
            this.SocDateBox.Location = new System.Drawing.Point(538, 41);
            this.SocDateBox.Name = "SocDateBox";
            this.SocDateBox.Size = new System.Drawing.Size(120, 20);
            this.SocDateBox.TabIndex = 51;
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(606, 228);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLinkLabel.TabIndex = 0;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить";
            this.AddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddLinkLabel_LinkClicked);
            // 
            // RealiseButton
            // 
            this.RealiseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RealiseButton.Location = new System.Drawing.Point(438, 506);
            this.RealiseButton.Name = "RealiseButton";
            this.RealiseButton.Size = new System.Drawing.Size(108, 23);
            this.RealiseButton.TabIndex = 54;
            this.RealiseButton.Text = "Выдача";
            this.RealiseButton.UseVisualStyleBackColor = true;
            this.RealiseButton.Click += new System.EventHandler(this.RealiseButton_Click);
            // 
            // DirectionToDryMilkProductsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RealiseButton);
            this.Controls.Add(this.DeletedLabel);
            this.Controls.Add(this.DeleteReasonLabel);
            this.Controls.Add(this.RecipePrintButton);
            this.Controls.Add(this.AddLinkLabel);
            this.Controls.Add(this.DirectionGroupBox);
            this.Controls.Add(this.PatientGroupBox);
            this.Controls.Add(this.ProductsTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(672, 536);
            this.Name = "DirectionToDryMilkProductsForm";
            this.Size = new System.Drawing.Size(672, 536);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ProductsTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.DirectionGroupBox.ResumeLayout(false);
            this.DirectionGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
