/*
 * Edits one prescription recipe through a header of serial, number, date, benefit and diagnosis
 * controls, laid over a body sub-form that the constructor picks from the recipe's class and the
 * configured region. TypeComboBox holds one candidate RECIPE per benefit type. After the first
 * paint, choosing an entry rebinds the whole form to that candidate and rebuilds the benefit
 * lookup filter. FormCommands derives the available commands from the recipe's state, and
 * ExecCommand routes them to handlers that run named processes to complete, print, discard, sign
 * and send. SetNumberAndSerial must run before completion or printing, and IsValid merges the
 * benefit's stored validation expression with the checks that digital signing needs. The
 * internalRefresh flag is shared between OnPaint and the combo handler, so the initial selection
 * does not rebind the form.
 */
namespace AKUZ.Client
{
    using PriteTra.Common;
    using PriteTra.Entities;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.UI.Commands;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using AKUZ.Entities;
    using VCLib.Common;
    using PriteTra.Processes.UI;
    using VCLib.Exceptions;
    using VCLib.Extensions.BaseObject;
    using System.Text;
    using System.Collections.Generic;
    using AKUZ.Client;
    using AKUZ.Processes;
    using Recipe.Common.Messages;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    /// <summary>
    /// Форма рецепта.
    /// </summary>
    public class RecipeHeaderForm : AKUZDataForm
    {
        /// <summary>
        /// Sub-form for the federal or general recipe body. The constructor picks which concrete
        /// form it is: the general form, the Zalnovex federal form or the plain federal form.
        /// </summary>
        private AKUZDataForm FRecipeForm;
        /// <summary>
        /// Regional body form. It is assigned only for non-general recipes and stays null for
        /// RECIPE_GENERAL, so every read of it sits behind a non-general branch.
        /// </summary>
        private AKUZDataForm RRecipeForm;
        private System.ComponentModel.IContainer components;
        private DbcCheckBox IsChronicDbcCheckBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label72;
        private DbcTextBox NumberTextBox;
        private DbcTextBox SerialTextBox;
        private System.Windows.Forms.Label label9;
        private DbcTextBox MkbTextBox;
        private MKBCodeLinkBox MKBLinkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel RecipeFormPanel;
        internal VCLibDateBox RecipeDateDTP;
        internal VCLibLinkBox BenefitLinkBox;
        /// <summary>
        /// The six body forms below are all created in InitializeComponent, added to
        /// RecipeFormPanel and start hidden. The constructor copies two of them into FRecipeForm
        /// and RRecipeForm, and the combo handler toggles their visibility.
        /// </summary>
        private RecipeForm FederalRecipeForm;
        private RecipeRegionalForm RegionalRecipeForm;
        private RecipeRegionalFormZalnovex RegionalRecipeZalnovexForm;
        private RecipeFormZalnovex FederalRecipeZalnovexForm;
        private RecipeGeneralForm FRecipeGeneralForm;
        private RecipeGeneralForm RRecipeGeneralForm;
        /// <summary>
        /// Its Checked state goes to the print process as the "Trn" parameter. RefreshData hides it
        /// for deleted recipes.
        /// </summary>
        private System.Windows.Forms.CheckBox TRNCheckBox;
        /// <summary>
        /// Its Checked state goes to the print process as the "Print" parameter. It starts checked
        /// and is hidden for deleted recipes.
        /// </summary>
        private System.Windows.Forms.CheckBox PrintCheckBox;
        private System.Windows.Forms.Label DeletedLabel;
        private DbcLabel DeleteReasonLabel;
        private System.Windows.Forms.Panel ResultPanel;
        private System.Windows.Forms.ComboBox TypeComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel ActiveRecipesLinkLabel;
        /// <summary>
        /// Host hook, raised after this form has reset the diagnosis for a benefit change. It
        /// receives the original sender, which is this form itself when the combo handler triggers
        /// the edit.
        /// </summary>
        public System.EventHandler BenefitLinkBoxOnEdited;
        /// <summary>
        /// Host hook, raised after the benefit box's hidden filter has been replaced, so a host can
        /// narrow it further.
        /// </summary>
        public System.EventHandler BenefitLinkBoxOnSelecting;
        /// <summary>
        /// Starts true. While it is true, combo selection changes only switch which body form is
        /// visible. OnPaint clears it after its first pass, and from then on a selection rebinds
        /// the form to another candidate recipe.
        /// </summary>
        private bool internalRefresh = true;
        /// <summary>
        /// Candidate recipes keyed by benefit type code, one per type. The empty default keeps the
        /// Count checks in SetNumberAndSerial valid when the constructor receives null.
        /// </summary>
        private Dictionary<int, RECIPE> recipes = new Dictionary<int, RECIPE>();

        /// <summary>
        /// Конструктор.
        /// </summary>
        public RecipeHeaderForm(VCLib.ISchemaComponent schemaComponent, RECIPE bo, Dictionary<int, RECIPE> recs)
        {
            // Must run first, because every statement below touches controls that it creates.
            this.InitializeComponent();
            this.SchemaComponent = schemaComponent;
            // With no candidates the combo stays empty. OnPaint then adds a single entry built
            // from the recipe's own benefit type.
            if (recs != null)
            {
                this.recipes = recs;
                foreach (KeyValuePair<int, RECIPE> rec in recipes)
                {
                    bool can = true;
                    // The keys are compared with BenefitType enum codes, so each key must be a
                    // benefit type code and not a list position.
                    EnumHolder enumHolder = schemaComponent.CI.Provider.GetComponentInfo(EnumHolder.Key).Get<EnumHolder>();
                    // Each listed BenefitType entry is paired with a RecipeClientModule flag. A
                    // key that matches an entry whose flag is off is still shown but marked
                    // unusable.
                    if ((rec.Key == enumHolder["BenefitType", 5].Code.Value && !RecipeClientModule.SpecRecipe)
                        || (rec.Key == enumHolder["BenefitType", 6].Code.Value && !RecipeClientModule.PallRecipe)
                        || (rec.Key == enumHolder["BenefitType", 7].Code.Value && !RecipeClientModule.BskRecipe)
                        || (rec.Key == enumHolder["BenefitType", 10].Code.Value && !RecipeClientModule.OrphRecipe)
                        || (rec.Key == enumHolder["BenefitType", 11].Code.Value && !RecipeClientModule.CovidRecipe))
                    {
                        //невозможно из за прав пользователя, но выводим в список
                        can = false;
                    }
                    // The entry's text comes from Rec.ToString. A false CanUse later makes the
                    // form read-only when the entry is chosen.
                    TypeComboBox.Items.Add(new Rec(rec.Value, enumHolder["BenefitType", rec.Key], can));
                }
            }
            // Binding and resizing are skipped in the designer, where the data path machinery is
            // not available.
            if (!DesignMode)
            {
                // General recipes use FRecipeGeneralForm for the body and no regional form. The
                // hint label is hidden and the form grows 59 px, from the designer height 582 to
                // 641, for both limits.
                if (bo is RECIPE_GENERAL)
                {
                    this.FRecipeForm = this.FRecipeGeneralForm;
                    this.FRecipeForm.Context = "RecipeContext";
                    this.label2.Visible = false;
                    this.MaximumSize = new Size(this.MaximumSize.Width, this.MaximumSize.Height + 59);
                    this.MinimumSize = new Size(this.MinimumSize.Width, this.MinimumSize.Height + 59);
                    // Size is set to the new minimum so that the resized limits take effect at
                    // once.
                    this.Size = this.MinimumSize;
                }
                else
                {
                    // The Zalnovex region keeps the designer size. Every other region shrinks the form
                    // by 32 px to fit the smaller federal and regional body forms.
                    if (LocalConfiguration.LpuSettings.Region == (int)VCLib.VarConsts.Regions.Zalnovex)
                    {
                        this.FRecipeForm = this.FederalRecipeZalnovexForm;
                        this.RRecipeForm = this.RegionalRecipeZalnovexForm;
                        // The regional body form is bound to the same current object as the
                        // header, so both forms edit one recipe.
                        this.RRecipeForm.SetDataPath(new Path(Step.CurrentObject));
                        // Both limits are reassigned unchanged, so the height stays at the
                        // designer's 582.
                        this.MaximumSize = new Size(this.MaximumSize.Width, this.MaximumSize.Height);
                        this.MinimumSize = new Size(this.MinimumSize.Width, this.MinimumSize.Height);
                        this.Size = this.MinimumSize;
                    }
                    else
                    {
                        this.FRecipeForm = this.FederalRecipeForm;
                        this.RRecipeForm = this.RegionalRecipeForm;
                        this.RRecipeForm.SetDataPath(new Path(Step.CurrentObject));
                        // 582 - 32 = 550 for both limits. Size follows the minimum.
                        this.MaximumSize = new Size(this.MaximumSize.Width, this.MaximumSize.Height - 32);
                        this.MinimumSize = new Size(this.MinimumSize.Width, this.MinimumSize.Height - 32);
                        this.Size = this.MinimumSize;
                    }
                }
                // The federal or general body is bound to the header's current object, in the same
                // way as the regional form above.
                this.FRecipeForm.SetDataPath(Step.CurrentObject);

                if (LocalConfiguration.LpuSettings.RecipeNumberGenerationType.Value == 1)
                {//формат рецепта "репозиторий" - номер рецепта сгенерируется позже 
                    // SetNumberAndSerial checks the same setting value to copy the generated
                    // number to the other candidate recipes.
                    NumberTextBox.ForceReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Every member reads the recipe through this property. After the combo handler rebinds
        /// DataObject, it returns the newly chosen candidate. A data object of any other type
        /// throws InvalidCastException in the cast.
        /// </summary>
        private RECIPE Recipe
        {
            get
            {
                return (RECIPE)this.DataObjectAtPath;
            }
        }


        #region AKUZComponent
        /// <summary>
        /// Binds each header control to its recipe attribute and registers it with the form, then
        /// connects exactly one body form. The controls become live only through Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.SerialTextBox.SetDataPath(RECIPE_BASE.siaSerial);
            this.Connect(SerialTextBox);
            this.NumberTextBox.SetDataPath(RECIPE_BASE.siaNumber);
            this.Connect(NumberTextBox);
            this.RecipeDateDTP.SetDataPath(RECIPE_BASE.siaRecipeDate);
            this.Connect(RecipeDateDTP);
            this.IsChronicDbcCheckBox.SetDataPath(RECIPE_BASE.siaIsChronic);
            this.Connect(IsChronicDbcCheckBox);

            this.BenefitLinkBox.SetDataPath(RECIPE.sipBenefits);
            this.BenefitLinkBox.ListContext = "Filter UI";

            // Preloads the benefit fields that the handlers read later: sickness group ranges for
            // the diagnosis filter, the validation expression for IsValid and PercentPay for the
            // discount.
            this.BenefitLinkBox.FetchAttributes = new PathsCollection(
                new Path(BENEFITS.sipBenefitViews, VCLib.Entities.ENUMS.siaCode),
                new Path(BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBN),
                new Path(BENEFITS.sicSicknessGroups, SICKNESS_GROUP.siaMKBK),
                new Path(BENEFITS.siaRecipeValidationLexem),
                new Path(BENEFITS.sichPercentPay)
            );
            this.Connect(BenefitLinkBox);

            this.MKBLinkBox.SetDataPath(RECIPE_BASE.siaMKBCode);
            this.MKBLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            this.Connect(MKBLinkBox);
            // The name box is bound relative to the diagnosis link box and connected to it, not to
            // the form, so it shows the name of the selected MKB row.
            this.MkbTextBox.SetDataPath(MKB.siaName);
            this.MKBLinkBox.Connect(MkbTextBox);

            // Federal and general recipes share FRecipeForm. Regional recipes use RRecipeForm, and
            // any other recipe class connects no body form.
            if (this.Recipe is RECIPE_FEDERAL)
                this.Connect(this.FRecipeForm);
            else if (this.Recipe is RECIPE_REGIONAL)
                this.Connect(this.RRecipeForm);
            else if (this.Recipe is RECIPE_GENERAL)
                this.Connect(this.FRecipeForm);


            DeleteReasonLabel.SetDataPath(RECIPE_BASE.siaDeleteReason);
            this.Connect(DeleteReasonLabel);
        }

        /// <summary>
        /// Builds a new collection on every read, from IsNew, Deleted, Consumed and the signature
        /// status. A saved, non-deleted general recipe that is consumed gets OK, New recipe, the
        /// consumption info command and Print. An unconsumed one gets Discard instead. A deleted
        /// saved recipe gets only OK, and a new recipe gets Issue and Print.
        /// </summary>
        public override PriteTra.Common.CommandCollection FormCommands
        {
            get
            {
                CommandCollection commands = new PriteTra.Common.CommandCollection();

                if (!this.Recipe.IsNew)
                {
                    commands.Add(FormCommand.CreateDefault("Ок", "DefaultCommandOK"));
                    if (!this.Recipe.Deleted.Value)
                    {
                        Command cmd = FormCommand.CreateDefault("Новый рецепт", "newRecipeButton");
                        // The name check keeps each command in the list only once.
                        if (!commands.ContainsName(cmd.Name)) commands.Add(cmd);
                        RECIPE_GENERAL g = this.Recipe as RECIPE_GENERAL;
                        if ((g != null) && (g.Consumed.Value))
                        {
                            cmd = FormCommand.CreateDefault("Реализация", "consumedInfoButton");
                            if (!commands.ContainsName(cmd.Name)) commands.Add(cmd);
                        }
                        else
                        {
                            cmd = FormCommand.CreateDefault("Отбраковать", "discardButton");
                            if (!commands.ContainsName(cmd.Name)) commands.Add(cmd);
                        }
                        cmd = FormCommand.CreateDefault("Печать бланка", "printButton");
                        if (!commands.ContainsName(cmd.Name)) commands.Add(cmd);

                        RECIPE_GENERAL ggg = this.Recipe as RECIPE_GENERAL;
                        if (ggg != null)
                        {
                            // A status of 2 or -1 is treated as still needing a signature.
                            // PrintButton_Click and SignCloseButton_Click use the same pair, and
                            // SignCloseButton_Click reads 1 as signed and 0 as issued without
                            // signing.
                            int signStatus = RECIPE_BASE.SignaStatus(ggg, true);
                            //если у рецепта еще нет подписи и включен режим обязательного исп. ЭЦП, то предлагаем подписать
                            if (RecipeClientModule.RequireDigitalSignature && (signStatus == 2 || signStatus == -1))
                            {
                                commands.Add(FormCommand.CreateDefault("signCloseButton", Properties.Resources.CustomActionsEditor_5850));
                                commands.Add(FormCommand.CreateDefault("sentButton", Properties.Resources.ok));
                            }
                        }
                    }
                }
                else
                {
                    Command cmd = FormCommand.CreateDefault("Выписать рецепт", "resultButton");
                    if (!commands.ContainsName(cmd.Name)) commands.Add(cmd);
                    cmd = FormCommand.CreateDefault("Печать бланка", "printButton");
                    if (!commands.ContainsName(cmd.Name)) commands.Add(cmd);
                }
                return commands;
            }
        }

        /// <summary>
        /// Dispatches by Code to the click handlers with null arguments, then passes every command
        /// to the base as well. Base handling therefore runs after the handler, and codes not
        /// listed here go to the base alone.
        /// </summary>
        public override object ExecCommand(Command command)
        {
            if (command is FormCommand)
            {
                FormCommand command2 = (FormCommand)command;
                switch (command2.Code)
                {
                    case "resultButton":
                        this.ResultButton_Click(null, null);
                        break;
                    case "printButton":
                        this.PrintButton_Click(null, null);
                        break;
                    case "discardButton":
                        this.DiscardButton_Click(null, null);
                        break;
                    case "newRecipeButton":
                        this.NewRecipeButton_Click(null, null);
                        break;
                    case "consumedInfoButton":
                        this.ConsumedInfoButton_Click(null, null);
                        break;
                    case "signCloseButton":
                        SignCloseButton_Click(null, null);
                        break;
                    case "sentButton":
                        SentButton_Click(null, null);
                        break;
                }
                return base.ExecCommand(command);
            }
            else
            {
                return base.ExecCommand(command);
            }
        }

        /// <summary>
        /// Adds the paths that the handlers walk, so they are loaded together with the recipe.
        /// These cover branch LPU settings for numbering, benefit fields, the patient's benefit
        /// records for the diagnosis lookup and the SNILS for the federal filter.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings, LPU_SETTINGS.siaRecipeNumberBegin));
            result.Add(new Path(RECIPE.sipBenefits, BENEFITS.sipBenefitViews, VCLib.Entities.ENUMS.siaCode));
            result.Add(new Path(RECIPE.sipBenefits, BENEFITS.sipBenefitType, VCLib.Entities.ENUMS.siaCode));
            result.Add(new Path(RECIPE.sipBenefits, BENEFITS.sichPercentPay));
            result.Add(new Path(RECIPE_BASE.sichStatus));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.siaDeleted));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.siaActive));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.siaBeginDate));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.siaEndDate));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.sipBenefits, BENEFITS.siaPrivate));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.siaLPU_INF));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.sichCreateType));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.sipMkb, MKB.siaMCBCode));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss, PATIENT_BENEFITS.sipMkb, MKB.siaName));
            // A StepAs path applies only when the object is of that entity, so one list serves
            // federal, general and regional recipes.
            result.Add(new Path(new StepAs("AKUZ.RECIPE_FEDERAL"), RECIPE_FEDERAL.sipPatientReference, PATIENT_REFERENCE.sipBenefits));
            result.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipPatientReference, PATIENT_REFERENCE.sipBenefits));
            // Loads exactly the organisation, patient and drug fields that IsValid checks in
            // signature mode.
            if (RecipeClientModule.RequireDigitalSignature)
            {
                result.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
                result.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                result.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode));
                result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
                result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
                result.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCMnn, PHARM.Entities.C_MNN.siaOtherID));
                result.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCMnn, PHARM.Entities.C_MNN.siaNameRus));
                result.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.sipCTrn, PHARM.Entities.C_TRN.siaOtherID));
                result.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_BASE.siaIntakeEndDate));
                result.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE.siaDoseView));
                result.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_GENERAL.siaProtokolKek));
                result.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_BASE.siaVKDate));
                result.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE_BASE.siaVKNumber));
                result.Add(new Path(new StepAs("AKUZ.RECIPE_GENERAL"), RECIPE.sipPharmacy));
            }
            return result;
        }

        /// <summary>
        /// This method only ever sets ForceReadOnly to true for a saved recipe. The combo handler
        /// is where it can go back to false. The type combo is enabled only for new recipes,
        /// because changing the type swaps the bound recipe.
        /// </summary>
        public override void RefreshData()
        {
            if (!this.Recipe.IsNew)
            {
                this.ForceReadOnly = true;
            }
            TypeComboBox.Enabled = this.Recipe.IsNew;
            // The discard banner appears only for a saved recipe that is marked deleted.
            DeletedLabel.Visible = !this.Recipe.IsNew && this.Recipe.Deleted.Value;
            TRNCheckBox.Visible = !this.Recipe.Deleted.Value;
            PrintCheckBox.Visible = !this.Recipe.Deleted.Value;
            base.RefreshData();
        }

        /// <summary>
        /// Chooses the initial combo entry on the first paint after the base paint. The finally
        /// block clears internalRefresh even on the early return inside the loop, so this block
        /// runs once.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (internalRefresh)
            {
                try
                {
                    // Selections made here fire the combo handler while internalRefresh is still
                    // true, so they switch body form visibility without rebinding the form.
                    if (this.TypeComboBox.SelectedItem == null && this.Recipe != null)
                    {
                        if (TypeComboBox.Items.Count == 0 && this.Recipe.Benefits != null)
                        {
                            // Without candidates, the recipe's own benefit type becomes the only
                            // entry and it is marked usable.
                            TypeComboBox.Items.Add(new Rec(this.Recipe, this.Recipe.Benefits.BenefitType, true));
                            TypeComboBox.SelectedIndex = 0;
                        }
                        else if (TypeComboBox.Items.Count > 1 && this.Recipe.Benefits != null)
                        {
                            // Selects the entry whose type equals the recipe's benefit type. With
                            // entries Federal and Regional and a Regional benefit, index 1 is
                            // selected. If nothing matches, nothing is selected.
                            int ind = 0;
                            foreach (object i in TypeComboBox.Items)
                            {
                                if (BaseObject.Equals(((Rec)i).GetRecipeType(), this.Recipe.Benefits.BenefitType))
                                {
                                    TypeComboBox.SelectedIndex = ind;
                                    return;
                                }
                                ind++;
                            }
                        }
                        else
                        {
                            // Covers a single entry, or a recipe that has no benefit yet. The
                            // first entry is selected.
                            TypeComboBox.SelectedIndex = 0;
                        }
                    }
                }
                finally
                {
                    internalRefresh = false;
                }
            }
        }

        /// <summary>
        /// Returns false with no message of its own when the base check fails. Otherwise any
        /// non-empty error text is shown in a warning box and false is returned.
        /// </summary>
        public override bool IsValid()
        {
            if (base.IsValid())
            {
                string validationErrors = string.Empty;
                //Проверим правила выписки статистического или федерального рецепта
                if (!this.Recipe.Benefits.RecipeValidationLexem.IsEmpty)
                {
                    // The benefit's stored expression is deserialized and evaluated against the
                    // recipe. Its string result is the error text, and an empty result means the
                    // rules pass.
                    validationErrors = (string)XmlHRSerializer.ReadString(this.Recipe.Benefits.RecipeValidationLexem.Value).Evaluate(this.Recipe, null);
                }
                //Проверки данных для ЭЦП
                if (RecipeClientModule.RequireDigitalSignature)
                {
                    // In signature mode, each missing field that a general recipe needs for
                    // signing appends one line to the builder.
                    RECIPE_GENERAL recGen = this.Recipe as RECIPE_GENERAL;
                    if (recGen != null)
                    {
                        StringBuilder sb = new StringBuilder();
                        if (recGen.Post.Division.Branch.LpuMain.EhrRusMdr308 == null || recGen.Post.Division.Branch.LpuMain.EhrRusMdr308.oid.IsNull)
                        {
                            sb.AppendLine("Не заполена ссылка на справочник \"Регистр медицинских организаций РФ\" у МО!");
                        }
                        // The branch registry link is required only when the branch has LPU
                        // settings.
                        if (recGen.Post.Division.Branch.LpuSettings != null && (recGen.Post.Division.Branch.EhrRusBr9ap1s2qb == null || recGen.Post.Division.Branch.EhrRusBr9ap1s2qb.CodeEHR.IsNull))
                        {
                            sb.AppendLine("Не заполена ссылка на справочник \"ФРМО. Справочник структурных подразделений\" у филиала!");
                        }
                        if (recGen.Post.Division.Branch.LpuMain.OGRNCode.IsNull)
                        {
                            sb.AppendLine("Не заполен ОГРН в справочнике у МО!");
                        }
                        // These read the same patient paths that GetRequiredAttributes loads in
                        // signature mode.
                        if (String.IsNullOrEmpty(recGen.GetAttributeAsString(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress))))
                        {
                            sb.AppendLine("Не указан адрес пациента!");
                        }
                        if (String.IsNullOrEmpty(recGen.GetAttributeAsString(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber))))
                        {
                            sb.AppendLine("У пациента не указан полис!");
                        }
                        if (recGen.CMnn != null && recGen.CMnn.OtherID.IsNull)
                        {
                            sb.AppendLine("Не заполен ID в других программах в справочнике \"МНН\"!");
                        }
                        if (recGen.CMnn != null && recGen.CMnn.NameRus.IsNull)
                        {
                            sb.AppendLine("Не заполнено наименование в справочнике \"МНН\"!");
                        }
                        if (recGen.CTrn != null && recGen.CTrn.OtherID.IsNull)
                        {
                            sb.AppendLine("Не заполнено наименование в справочнике \"ТРН\"!");
                        }

                        if (recGen.IntakeEndDate.IsNull)
                        {
                            sb.AppendLine("Не заполнено поле Дата окончания приема!");
                        }
                        if (String.IsNullOrEmpty(recGen.GetAttributeAsString(RECIPE.siaDoseView)))
                        {
                            sb.AppendLine("Не заполнено поле ед. изм. дозировки рецепта!");
                        }
                        // A VK number is required only when ProtokolKek is set.
                        if (recGen.ProtokolKek.Value && recGen.VKNumber.IsNull)
                        {
                            sb.AppendLine("Не заполнен номер вк в рецепте!");
                        }
                        if (recGen.Pharmacy == null)
                        {
                            sb.AppendLine("Не заполнено аптека в рецепте!");
                        }
                        // If the expression returned "A" and the builder holds "B", the result is
                        // "A Ошибки по ЭЦП:B". If the expression returned nothing, the signature
                        // lines stand alone.
                        if (string.IsNullOrEmpty(validationErrors))
                        {
                            validationErrors = sb.ToString();
                        }
                        else
                        {
                            validationErrors = validationErrors + " Ошибки по ЭЦП:" + sb.ToString();
                        }
                    }
                }

                if (String.IsNullOrEmpty(validationErrors))
                {
                    return true;
                }
                else
                {
                    MessageBox.Show(validationErrors, "Проверка данных рецепта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            return false;
        }


        /// <summary>
        /// The recipe XML is built during save only for EVVEVIK registers when signing is not
        /// mandatory, and only if the recipe changed. When signing is mandatory, the XML is built
        /// by FormRecipeXmlProcess in SignCloseButton_Click.
        /// </summary>
        protected override VCLib.Common.Process CreateSaveProcess()
        {
            VCLib.Common.Process p = base.CreateSaveProcess();
            if (LocalConfiguration.LpuSettings.UseEVVEVIKRegisters && !RecipeClientModule.RequireDigitalSignature && this.Recipe.IsModified(false))
            {
                p.SetParameterValue("FormRecipeXmlProcess", true);
            }
            return p;
        }

        /// <summary>
        /// A save process output that carries "error" is shown as a warning and not merged, so the
        /// form keeps its unsaved state. Otherwise the base merge runs.
        /// </summary>
        protected override void MergeSaveProcessResult(VCLib.Common.Process saveProcess, VCLib.Common.ProcessOutput saveProcessOutput)
        {
            if (saveProcessOutput["error"] != null)
            {
                MessageBox.Show((string)saveProcessOutput["error"], "Ошибка сохранения рецепта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                base.MergeSaveProcessResult(saveProcess, saveProcessOutput);
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the diagnosis filter each time the lookup opens. Starting from the base filter
        /// keeps criteria from piling up over repeated openings.
        /// </summary>
        private void MKBLinkBox_OnSelecting(object sender, EventArgs e)
        {
            this.MKBLinkBox.HiddenFilter = this.MKBLinkBox.SetBaseHiddenFilter();

            // With sickness groups, only rows with a null EndCode whose code falls inside any
            // group's inclusive range pass. With groups E10–E14 and I20–I25, E11 and I21 pass and
            // J45 does not. Without groups, only the base filter applies.
            if (Recipe.Benefits != null && Recipe.Benefits.SicknessGroups.Count > 0)
            {
                Criteria benFilter = new Criteria();
                benFilter.Add(new Criterion(new Path(MKB.siaEndCode), new ConstOperand(null)));
                Criteria benFilter2 = new Criteria(ConditionType.Or);
                foreach (SICKNESS_GROUP sg in Recipe.Benefits.SicknessGroups)
                {
                    Criteria _benFilter2 = new Criteria(ConditionType.And);
                    _benFilter2.Add(new Criterion(new Path(MKB.siaMCBCode), new ConstOperand(sg.MKBN.Value), CriterionOperator.GreaterOrEqual));
                    _benFilter2.Add(new Criterion(new Path(MKB.siaMCBCode), new ConstOperand(sg.MKBK.Value), CriterionOperator.LessOrEqual));
                    benFilter2.Add(_benFilter2);
                }
                benFilter.Add(benFilter2);
                ((Criteria)this.MKBLinkBox.HiddenFilter).Add(benFilter);
            }
        }


        /// <summary>
        /// Called by the link box when the user edits the benefit, and by the combo handler with
        /// sender set to this form. The diagnosis reset runs for a user edit, or for any call while
        /// the recipe is new.
        /// </summary>
        private void BenefitLinkBox_OnEdited(object sender, EventArgs e)
        {
            if ((sender != this) || (this.Recipe.IsNew))
            {
                // The old diagnosis is cleared first, so it stays empty when none of the patient's
                // benefit records matches.
                this.Recipe.MKBCode.IsNull = true;
                this.MKBLinkBox.SelectedObject = null;
                this.MkbTextBox.DataObject = null;
                if ((this.Recipe != null) && !this.Recipe.RecipeDate.IsNull && (this.Recipe.Benefits != null))
                {
                    // Looks for the patient's record of the chosen benefit that is valid on the
                    // recipe date, and takes its diagnosis. The first match that has an Mkb ends
                    // the search.
                    foreach (PATIENT_BENEFITS pat in this.Recipe.AmbulanceEvent.AmbulanceCard.Patient.PatientBenefitss)
                    {
                        if (!pat.Deleted.Value && pat.Active.Value)
                        {
                            // A record that starts after the recipe date is skipped, comparing by
                            // day. A start of 01.01 and a recipe date of 10.03 passes.
                            if ((pat.BeginDate.Value.Date > this.Recipe.RecipeDate.Value))
                            {
                                continue;
                            }

                            // An open-ended record passes. A record whose end date falls before
                            // the recipe date is skipped.
                            if (!pat.EndDate.IsNull)
                            {
                                if (pat.EndDate.IsNull)
                                {
                                    continue;
                                }
                                else if (pat.EndDate.Value.Date < this.Recipe.RecipeDate.Value)
                                {
                                    continue;
                                }
                            }

                            // A private benefit counts only if LPU_INF is set and equals the local
                            // LpuCode or TFomsCode. The same rule appears in GetFilter for regions
                            // other than Zalnovex.
                            if (pat.Benefits.Private.Value && (string.IsNullOrEmpty(pat.LPU_INF.Value) || (!object.Equals(pat.LPU_INF.Value, LocalConfiguration.LpuMain.LpuCode.Value) && !object.Equals(pat.LPU_INF.Value, LocalConfiguration.LpuMain.TFomsCode.Value))))
                            {
                                continue;
                            }

                            // With the regional register on, only locally created records are
                            // used.
                            if (LocalConfiguration.UseRegionalRegister && pat.CreateType.Value != (int)PATIENT_BENEFITS.CreateTypeEnum.LocalCreate)
                            {
                                continue;
                            }

                            if (BaseObject.Equals(this.Recipe.Benefits, pat.Benefits) && pat.Mkb != null)
                            {
                                this.Recipe.MKBCode.Value = pat.Mkb.MCBCode.Value;
                                break;
                            }
                        }
                    }
                }
                // Refreshes both diagnosis controls so that the cleared or newly filled code is
                // shown before the host hook runs.
                this.MKBLinkBox.RefreshData();
                this.MkbTextBox.RefreshData();
                if (this.BenefitLinkBoxOnEdited != null)
                    this.BenefitLinkBoxOnEdited(sender, e);
            }
            // Runs for every call. It drops a patient reference issued for a different benefit and
            // recomputes the discount.
            if ((this.Recipe != null) && (this.Recipe.Benefits != null))
            {
                //Обнулим PatientReferences при смене Benefits
                if (this.Recipe is RECIPE_GENERAL)
                {
                    RECIPE_GENERAL recg = (RECIPE_GENERAL)this.Recipe;
                    if (recg.PatientReference != null && !BaseObject.Equals(recg.Benefits, recg.PatientReference.Benefits))
                    {
                        recg.PatientReference = null;
                    }
                }
                else
                {
                    if (this.Recipe is RECIPE_FEDERAL)
                    {
                        RECIPE_FEDERAL recg = (RECIPE_FEDERAL)this.Recipe;
                        if (recg.PatientReference != null && !BaseObject.Equals(recg.Benefits, recg.PatientReference.Benefits))
                        {
                            recg.PatientReference = null;
                        }
                    }
                }

                // A PercentPay of 100 gives discount _1, and any other value gives _2. For
                // example, 50 gives _2.
                this.Recipe.Discount.Value = (this.Recipe.Benefits.PercentPay.Value == 100) ? RECIPE._Discount._1 : RECIPE._Discount._2;
                this.RefreshData();
            }
        }

        /// <summary>
        /// The filter depends on the current recipe date, patient and combo type, so it is rebuilt
        /// on every opening.
        /// </summary>
        private void BenefitLinkBox_OnSelecting(object sender, EventArgs e)
        {
            this.BenefitLinkBox.HiddenFilter = getBenefitFilter();
            if (this.BenefitLinkBoxOnSelecting != null)
                this.BenefitLinkBoxOnSelecting(sender, e);
        }

        /// <summary>
        /// Needs an entry selected in TypeComboBox. Every date window below is inclusive at both
        /// ends and open when its end is null, so a window of 01.01–31.03 accepts a recipe dated
        /// 31.03.
        /// </summary>
        private Lexem getBenefitFilter()
        {
            Criteria filter = new Criteria();
            VCLib.Entities.ENUMS selectedBenefitType = ((Rec)TypeComboBox.SelectedItem).GetRecipeType();
            filter.Add(new Criterion(new Path(BENEFITS.sipBenefitType), new BaseObjectOperand(selectedBenefitType)));
            // A federal benefit passes when either of two EXISTS holds. The first is a federal
            // register document for the patient's SNILS and this benefit. The second is an LD-type
            // patient reference valid on the recipe date.
            if (selectedBenefitType.Code.Value == (int)EnumHolder.BenefitTypeEnum.Federal_recipe)
            {
                Criteria _cond2 = new Criteria(ConditionType.Or);
                CriterionExists cExists3 = new CriterionExists();
                cExists3.EntityName = "AKUZ.FR_DOCUMENT";

                Criteria cond4 = new Criteria();
                CriterionExists cExists4 = new CriterionExists();
                cExists4.EntityName = "AKUZ.FR_RECORD";

                // The register record must match the SNILS, must not be deleted and must be in
                // force on the recipe date. NSU must equal "not palliative _1". A non-_1 recipe
                // also requires the NSU date window to cover the date, while a _1 recipe needs NSU
                // false and ignores the NSU dates.
                Criteria cond5 = new Criteria();
                cond5.Add(new Criterion(new Path(FR_RECORD.siaNSU), new ConstOperand(this.Recipe.Palliativ.Value != RECIPE._Palliativ._1)));
                cond5.Add(new Criterion(new Path(FR_RECORD.siaDateBegin), new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
                if (this.Recipe.Palliativ.Value != RECIPE._Palliativ._1)
                {
                    cond5.Add(new Criterion(new Path(FR_RECORD.siaDateNsuBegin), new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
                }
                cond5.Add(new Criterion(new Path(FR_RECORD.siaDeleted), new ConstOperand(false)));

                Criteria _cond3 = new Criteria(ConditionType.Or);
                _cond3.Add(new Criterion(new Path(FR_RECORD.siaDateEnd), new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
                _cond3.Add(new Criterion(new Path(FR_RECORD.siaDateEnd), new ConstOperand(null)));
                cond5.Add(_cond3);

                if (this.Recipe.Palliativ.Value != RECIPE._Palliativ._1)
                {
                    Criteria _cond4 = new Criteria(ConditionType.Or);
                    _cond4.Add(new Criterion(new Path(FR_RECORD.siaDateNsuEnd), new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
                    _cond4.Add(new Criterion(new Path(FR_RECORD.siaDateNsuEnd), new ConstOperand(null)));
                    cond5.Add(_cond4);
                }

                cond5.Add(new Criterion(new Path(FR_RECORD.sipSnils, SNILS.siaSnilsID), new ConstOperand(this.Recipe.AmbulanceEvent.AmbulanceCard.Patient.SNILS.Snils.Value)));
                // A NOT EXISTS over other FR_RECORD rows for the same SNILS, compared with the
                // enclosing record by Version and FrRecordID. OwnerQueryLevel = 1 addresses the
                // enclosing query.
                CriterionExists cExists5 = new CriterionExists();
                cExists5.Not = true;
                cExists5.EntityName = "AKUZ.FR_RECORD";
                Criteria cond6 = new Criteria();
                cond6.Add(new Criterion(new Path(FR_RECORD.siaVersion), new Path(FR_RECORD.siaVersion) { OwnerQueryLevel = 1 }, CriterionOperator.Less));
                cond6.Add(new Criterion(new Path(FR_RECORD.siaFrRecordID), new Path(FR_RECORD.siaFrRecordID) { OwnerQueryLevel = 1 }, true));
                cond6.Add(new Criterion(new Path(FR_RECORD.sipSnils), new ConstOperand(this.Recipe.AmbulanceEvent.AmbulanceCard.Patient.SNILS.Snils.Value)));
                cExists5.Condition = cond6;
                cond5.Add(cExists5);
                cExists4.Condition = cond5;
                cond4.Add(cExists4);

                cond4.Add(new Criterion(new Path(FR_DOCUMENT.sipSnils, SNILS.siaSnilsID), new ConstOperand(this.Recipe.AmbulanceEvent.AmbulanceCard.Patient.SNILS.Snils.Value)));
                // Ties the document to the BENEFITS row being listed, one query level up.
                cond4.Add(new Criterion(new Path(FR_DOCUMENT.sipBenefits, BENEFITS.siaBenefitsID), new Path(BENEFITS.siaBenefitsID) { OwnerQueryLevel = 1 }));
                cExists3.Condition = cond4;
                _cond2.Add(cExists3);

                Criteria cond2 = new Criteria();
                cond2.Add(new Criterion(new Path(PATIENT_REFERENCE.sichTypeOfReference), new ChoiceOperand((int)TypesOfReferences.LD, "AKUZ.PATIENT_REFERENCE", "TypeOfReference")));
                cond2.Add(new Criterion(new Path(PATIENT_REFERENCE.siaDateBegin), new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
                cond2.Add(new Criterion(PATIENT_REFERENCE.sipPatient, new BaseObjectOperand(this.Recipe.AmbulanceEvent.AmbulanceCard.Patient)));
                Criteria cond3 = new Criteria(ConditionType.Or);
                cond3.Add(new Criterion(PATIENT_REFERENCE.siaDateEnd, new ConstOperand(null)));
                cond3.Add(new Criterion(PATIENT_REFERENCE.siaDateEnd, new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
                cond2.Add(cond3);
                cond2.Add(new Criterion(new Path(PATIENT_REFERENCE.sipBenefits, BENEFITS.siaBenefitsID), new Path(BENEFITS.siaBenefitsID) { OwnerQueryLevel = 1 }));
                CriterionExists cExists = new CriterionExists("AKUZ.PATIENT_REFERENCE", cond2);
                _cond2.Add(cExists);

                filter.Add(_cond2);
            }
            else
            {
                // Non-federal types pass when the patient has a record of the selected type
                // through GetFilter. For general recipes of the Regional or Birth certificate
                // type, an RL patient reference valid on the date is also accepted.
                Criteria _filter = new Criteria(ConditionType.Or);
                _filter.Add(GetFilter(new Criterion(new Path(PATIENT_BENEFITS.sipBenefits, BENEFITS.sipBenefitType), new BaseObjectOperand(selectedBenefitType))));
                if (this.Recipe is RECIPE_GENERAL)
                {
                    if (selectedBenefitType.Code.Value == (int)EnumHolder.BenefitTypeEnum.Regional_recipe || selectedBenefitType.Code.Value == (int)EnumHolder.BenefitTypeEnum.Birth_сertificate)
                    {
                        Criteria _cond = new Criteria();
                        _cond.Add(new Criterion(new Path(PATIENT_REFERENCE.sichTypeOfReference), new ChoiceOperand((int)TypesOfReferences.RL, "AKUZ.PATIENT_REFERENCE", "TypeOfReference")));
                        _cond.Add(new Criterion(new Path(PATIENT_REFERENCE.siaDateBegin), new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
                        _cond.Add(new Criterion(PATIENT_REFERENCE.sipPatient, new BaseObjectOperand(this.Recipe.AmbulanceEvent.AmbulanceCard.Patient)));
                        Criteria _cond2 = new Criteria(ConditionType.Or);
                        _cond2.Add(new Criterion(PATIENT_REFERENCE.siaDateEnd, new ConstOperand(null)));
                        _cond2.Add(new Criterion(PATIENT_REFERENCE.siaDateEnd, new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
                        _cond.Add(_cond2);
                        _cond.Add(new Criterion(new Path(PATIENT_REFERENCE.sipBenefits, BENEFITS.siaBenefitsID), new Path(BENEFITS.siaBenefitsID) { OwnerQueryLevel = 1 }));
                        _cond.Add(new Criterion(new Path(PATIENT_REFERENCE.sipBenefits, BENEFITS.sipBenefitType), new BaseObjectOperand(selectedBenefitType)));
                        CriterionExists cExists = new CriterionExists("AKUZ.PATIENT_REFERENCE", _cond);
                        _filter.Add(cExists);
                    }
                }
                filter.Add(_filter);
            }
            return filter;
        }

        /// <summary>
        /// Fills the serial and number first, which can throw if no post is set, and then completes
        /// the recipe through the active body form. In signature mode, a true result moves straight
        /// to signing.
        /// </summary>
        private void ResultButton_Click(object sender, EventArgs e)
        {
            this.SetNumberAndSerial();
            VCLib.Common.Process CompleteProcess = new VCLib.Common.Process("ClientRecipeCompleteProcess", GetCurrentForm());
            // The process result is read under the process itself as the key. Only a boxed true
            // continues.
            object res = CompleteProcess.Run()[CompleteProcess];
            // Raised whatever the result, so the host can re-read FormCommands, which returns a
            // different set once the recipe is saved.
            this.SendFormCmdStateChanged();
            if (res != null && (bool)res == true)
            {
                if (RecipeClientModule.RequireDigitalSignature)
                {
                    this.SignCloseButton_Click(this, e);
                }
            }
        }

        /// <summary>
        /// A saved general recipe that still needs a signature cannot be printed. A new recipe
        /// prints without validation, and a saved one must pass IsValid first.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            //Если рецепт выписан и включен функционал обязательного проставления ЭЦП, то проверим подписанрецепт предварительно.
            //без подписи не даем ПЕЧАТАТЬ рецепт
            if (!this.Recipe.IsNew)
            {
                RECIPE_GENERAL recGen = this.Recipe as RECIPE_GENERAL;
                if (recGen != null)
                {
                    int signstatus = RECIPE_BASE.SignaStatus((RECIPE_BASE)recGen, true);
                    if (signstatus == 2
                        || signstatus == -1)
                    {
                        MessageBox.Show("Рецепт не подписан, печать запрещена!", "Печать рецепта", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            // конец проверки подпись при печати статистического или федерального рецепта

            if (this.Recipe.IsNew || this.IsValid())
            {
                // The serial and number are filled before the print process runs, so the printed
                // form carries them.
                SetNumberAndSerial();
                VCLib.Common.Process p = new VCLib.Common.Process("ClientPrintRecipeProcess", GetCurrentForm() as System.Windows.Forms.Control);
                p.SetParameterValue("Trn", this.TRNCheckBox.Checked);
                p.SetParameterValue("Print", this.PrintCheckBox.Checked);
                p.Run();
                this.SendFormCmdStateChanged();
                // When the CDA module is loaded, a general body form switches to its additional
                // signs tab after printing.
                if (CDADocumentClientModule.IsLoaded() == true)
                {
                    RecipeGeneralForm recGen = this.FRecipeForm as RecipeGeneralForm;
                    if (recGen != null)
                    {
                        recGen.SelectAdditionalSignsTabPage();
                    }
                }
            }
        }

        /// <summary>
        /// Throws ClientInformationException when no post is set. In the Vologda region it only
        /// assigns branch settings and skips all serial and number generation.
        /// </summary>
        private void SetNumberAndSerial()
        {
            if (this.Recipe.Post == null)
            {
                throw new ClientInformationException("Не указана должность!", "Ошибка выполнения операции", PriteTra.Common.UI.MessageBoxIcon.Error, null, null);
            }
            else if (this.Recipe.Post.Division.Branch.LpuSettings != null && !this.Recipe.Post.Division.Branch.LpuSettings.RecipeNumberBegin.IsNull)
            {
                this.Recipe.LpuSettings = this.Recipe.Post.Division.Branch.LpuSettings;
            }

            if (LocalConfiguration.LpuSettings.Region != (int)VCLib.VarConsts.Regions.Vologda)
            {
                if (this.Recipe.Serial.IsEmpty)
                {
                    this.Recipe.Serial.Value = RECIPE.GetSerial(this.Recipe);
                    this.SerialTextBox.RefreshData();
                }

                // A null number or -1 requests a new global number. The process output must hold a
                // boxed long, or the cast throws. For 1234, StringNumber becomes "000001234".
                if (this.Recipe.Number.IsNull || this.Recipe.Number.Value == -1)//new global numbering
                {
                    VCLib.Common.Process p = new VCLib.Common.Process("GenNewNumberForRecipeProcess", this.Recipe);
                    VCLib.Common.ProcessOutput output = p.Run();
                    this.Recipe.Number.Value = (long)output["Number"];
                    this.Recipe.StringNumber.Value = string.Format("{0:000000000}", this.Recipe.Number.Value);

                    this.NumberTextBox.RefreshData();
                }

                // In the setting-1 mode with several candidates, each other candidate that lacks a
                // serial or number receives this recipe's values. With three candidates, the two
                // unnumbered ones get 1234.
                if (this.recipes.Count > 1 && !this.Recipe.Serial.IsEmpty && !this.Recipe.Number.IsNull && this.Recipe.Number.Value != -1 && LocalConfiguration.LpuSettings.RecipeNumberGenerationType.Value == 1)
                {
                    foreach (KeyValuePair<int, RECIPE> rec in this.recipes)
                    {
                        if (!BaseObject.Equals(this.Recipe, rec.Value))
                        {
                            if (rec.Value.Serial.IsEmpty)
                            {
                                rec.Value.Serial.Value = this.Recipe.Serial.Value;
                            }

                            if (rec.Value.Number.IsNull || rec.Value.Number.Value == -1)
                            {
                                rec.Value.Number.Value = this.Recipe.Number.Value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing for a new recipe. Otherwise it closes this form first and then starts a new
        /// recipe from the current one.
        /// </summary>
        private void NewRecipeButton_Click(object sender, EventArgs e)
        {
            if ((this.Recipe == null) || (this.Recipe.IsNew))
            {
                return;
            }
            CloseFormProcess.Run(this);
            VCLib.Common.Process p = new VCLib.Common.Process("CreateRecipeProcess");
            p.SetParameterValue("Recipe", this.Recipe);
            p.Run();
        }

        private void DiscardButton_Click(object sender, EventArgs e)
        {
            // The cancel form edits a clone, so the bound recipe changes only when a non-null
            // result is merged back.
            VCLib.Common.Process p = PriteTra.Processes.UI.OpenFormProcess.Create(this.Recipe.Clone(), true, "CancelRecipeContext", null, null);
            RECIPE recipe = p.Run()[p] as RECIPE;
            if (recipe != null)
            {
                this.Recipe.MergeFrom(recipe);

                if (CDADocumentClientModule.IsLoaded() == true)
                {
                    // Replaces the fetch list with a single path, so the fetch reloads only the
                    // last card note's registration state.
                    this.Recipe.FetchAttributes = new PathsCollection();
                    this.Recipe.FetchAttributes.Add(new Path(RECIPE_BASE.sipLastCardNote, CARD_NOTE.silActualRemdEmdrMessage, EMDR_MESSAGE.sichRegistrationState));
                    this.Recipe.Fetch();
                    CARD_NOTE cnote = this.Recipe.GetAttribute(new Path(RECIPE_BASE.sipLastCardNote)) as CARD_NOTE;
                    if (cnote != null)
                    {
                        EMDR_MESSAGE msg = (EMDR_MESSAGE)cnote.GetAttribute(CARD_NOTE.silActualRemdEmdrMessage);
                        // The card note is deleted only when it has no registration message, or
                        // its state is NotNeeded or Registered. A failure while deleting leaves
                        // the note in place and does not stop the refresh below.
                        if (msg == null
                            || (int)msg.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.NotNeeded
                            || (int)msg.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.Registered)
                        {
                            try
                            {
                                p = PriteTra.Processes.DeleteProcess.Create(cnote.GetTheSame());
                                p.Run();
                                this.Recipe.CardNotes.GetRealList().Remove(cnote);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }

                this.RefreshData();
                this.SendFormCmdStateChanged();
            }
        }

        private void ConsumedInfoButton_Click(object sender, EventArgs e)
        {
            // The cast holds because this command is offered only for consumed general recipes.
            if (((RECIPE_GENERAL)this.Recipe).Consumed.Value)
            {
                PriteTra.Processes.UI.OpenFormProcess.Run(this.Recipe, true, "ConsumedInfoContext", this, null);
            }
        }

        /// <summary>
        /// Picks the body form for the chosen entry, then rebinds the form once the first paint is
        /// done. Regional, Birth certificate and Skk types show the regional form, and the rest
        /// show the federal form. GetCurrentForm uses the same rule, and the two must agree.
        /// </summary>
        private void TypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rec rec = (Rec)TypeComboBox.SelectedItem;
            if (this.Recipe is RECIPE_GENERAL)
            {
                FRecipeForm.Visible = true;
            }
            else
            {
                VCLib.Entities.ENUMS bt = rec.GetRecipeType();
                EnumHolder eh = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
                if (BaseObject.Equals(bt, eh["BenefitType", (int)EnumHolder.BenefitTypeEnum.Regional_recipe])
                    || BaseObject.Equals(bt, eh["BenefitType", (int)EnumHolder.BenefitTypeEnum.Birth_сertificate])
                    || BaseObject.Equals(bt, eh["BenefitType", (int)EnumHolder.BenefitTypeEnum.Skk]))
                {
                    FRecipeForm.Visible = false;
                    RRecipeForm.Visible = true;
                }
                else
                {
                    FRecipeForm.Visible = true;
                    RRecipeForm.Visible = false;
                }
            }
            if (!internalRefresh)
            {
                // Binds the chosen candidate, drops the previously connected controls and
                // reinitialises. The benefit handler then runs with sender set to this form, so
                // the diagnosis is reset only when the candidate is new.
                this.DataObject = rec.GetRecipe();
                this.dcp.ConnectedControls.Clear();
                this.Initialize();
                this.BenefitLinkBox_OnEdited(this, new EventArgs());
            }
            // A type the user may not issue makes the form read-only and explains why. Choosing a
            // usable type clears that state, although RefreshData then locks saved recipes again.
            if (rec.CanUse == false)
            {
                ForceReadOnly = true;
                MessageBox.Show("У пользователя недостаточно прав для выписки рецепта по выбранной льготе. Обратитесь к локальному администратору!", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                ForceReadOnly = false;
            }
            this.BenefitLinkBox.HiddenFilter = getBenefitFilter();
            this.RefreshData();
        }

        /// <summary>
        /// Wraps cBen in an EXISTS over the patient's benefits in effect on the recipe date. A
        /// private benefit must belong to this LPU, and in Zalnovex Code is matched, otherwise LpuCode
        /// or TFomsCode. Zalnovex also accepts a null LPU_INF.
        /// </summary>
        private Lexem GetFilter(Lexem cBen)
        {
            CriterionExists cExists1 = new CriterionExists();
            cExists1.EntityName = "AKUZ.PATIENT_BENEFITS";
            Criteria cond2 = new Criteria();

            // Matches the locally-created rule applied in BenefitLinkBox_OnEdited.
            if (LocalConfiguration.UseRegionalRegister)
            {
                cond2.Add(new Criterion(new Path(PATIENT_BENEFITS.sichCreateType),
                    new ChoiceOperand((int)PATIENT_BENEFITS.CreateTypeEnum.LocalCreate, "AKUZ.PATIENT_BENEFITS", "CreateType")));
            }

            cond2.Add(new Criterion(new Path(PATIENT_BENEFITS.siaBeginDate),
                new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.LessOrEqual));
            Criteria cond1 = new Criteria(ConditionType.Or);
            cond1.Add(new Criterion(new Path(PATIENT_BENEFITS.siaEndDate), new ConstOperand(this.Recipe.RecipeDate.Value), CriterionOperator.GreaterOrEqual));
            cond1.Add(new Criterion(new Path(PATIENT_BENEFITS.siaEndDate), new ConstOperand(null)));
            cond2.Add(cond1);
            Criteria cond3 = new Criteria(ConditionType.Or);
            Criteria cond4 = new Criteria();
            cond4.Add(new Criterion(new Path(PATIENT_BENEFITS.sipBenefits, BENEFITS.siaPrivate), new ConstOperand(true)));
            if (LocalConfiguration.LpuSettings.Region == (int)VCLib.VarConsts.Regions.Zalnovex)
            {
                cond4.Add(new Criterion(new Path(PATIENT_BENEFITS.siaLPU_INF),
                    new ConstOperand(LocalConfiguration.LpuMain.Code.Value)));
            }
            else
            {
                Criteria cond6 = new Criteria(ConditionType.Or);
                cond6.Add(new Criterion(new Path(PATIENT_BENEFITS.siaLPU_INF),
                    new ConstOperand(LocalConfiguration.LpuMain.LpuCode.Value)));
                cond6.Add(new Criterion(PATIENT_BENEFITS.siaLPU_INF,
                    new ConstOperand(LocalConfiguration.LpuMain.TFomsCode.Value)));
                cond4.Add(cond6);
            }
            cond3.Add(cond4);
            Criteria cond5 = new Criteria();
            cond5.Add(new Criterion(new Path(PATIENT_BENEFITS.sipBenefits, BENEFITS.siaPrivate), new ConstOperand(false)));
            cond3.Add(cond5);
            cond2.Add(cond3);
            // Correlates the patient's benefit record with the BENEFITS row in the enclosing
            // query.
            cond2.Add(new Criterion(new Path(PATIENT_BENEFITS.sipBenefits, BENEFITS.siaBenefitsID), new Path(BENEFITS.siaBenefitsID) { OwnerQueryLevel = 1 }));
            cond2.Add(new Criterion(new Path(PATIENT_BENEFITS.sipPatient), new BaseObjectOperand(this.Recipe.AmbulanceEvent.AmbulanceCard.Patient)));
            // The caller's criterion, such as the benefit type test, is ANDed inside the same
            // EXISTS.
            cond2.Add(cBen);
            // In Zalnovex this extra condition applies to every benefit, private or not. LPU_INF
            // must be null or the local Code, or, for VSMP, LpuCode or TFomsCode. A private
            // non-VSMP benefit therefore needs LPU_INF equal to Code.
            if (LocalConfiguration.LpuSettings.Region == (int)VCLib.VarConsts.Regions.Zalnovex)
            {
                Criteria _cond = new Criteria(ConditionType.Or);
                _cond.Add(new Criterion(new Path(PATIENT_BENEFITS.siaLPU_INF), new ConstOperand(null)));
                if (((Rec)TypeComboBox.SelectedItem).GetRecipeType() == UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key)["BenefitType", (int)EnumHolder.BenefitTypeEnum.VSMP])
                {
                    _cond.Add(new Criterion(new Path(PATIENT_BENEFITS.siaLPU_INF), new ConstOperand(LocalConfiguration.LpuMain.LpuCode.Value)));
                    _cond.Add(new Criterion(new Path(PATIENT_BENEFITS.siaLPU_INF), new ConstOperand(LocalConfiguration.LpuMain.TFomsCode.Value)));
                }
                else
                {
                    _cond.Add(new Criterion(new Path(PATIENT_BENEFITS.siaLPU_INF), new ConstOperand(LocalConfiguration.LpuMain.Code.Value)));
                }
                cond2.Add(_cond);
            }
            cExists1.Condition = cond2;
            return cExists1;
        }

        #region Цифровая подпись
        /// <summary>
        /// Returns the body form that the completion and print processes run against. For
        /// non-general recipes it needs a selected combo entry.
        /// </summary>
        private AKUZDataForm GetCurrentForm()
        {
            AKUZDataForm cForm = null;
            if (this.Recipe is RECIPE_GENERAL)
            {
                cForm = this.FRecipeForm;
            }
            else
            {
                VCLib.Entities.ENUMS bt = ((Rec)this.TypeComboBox.SelectedItem).GetRecipeType();
                EnumHolder eh = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
                if (BaseObject.Equals(bt, eh["BenefitType", (int)EnumHolder.BenefitTypeEnum.Regional_recipe])
                    || BaseObject.Equals(bt, eh["BenefitType", (int)EnumHolder.BenefitTypeEnum.Birth_сertificate])
                    || BaseObject.Equals(bt, eh["BenefitType", (int)EnumHolder.BenefitTypeEnum.Skk]))
                {
                    cForm = this.RRecipeForm;
                }
                else
                {
                    cForm = this.FRecipeForm;
                }
            }
            return cForm;
        }

        /// <summary>
        /// Signs only a saved general recipe in ProjectSaved status while signing is required. In
        /// any other state it shows a message, or does nothing for non-general recipes or when
        /// signing is off.
        /// </summary>
        private void SignCloseButton_Click(object sender, EventArgs e)
        {
            if (!Recipe.IsNew)
            {
                if (RecipeClientModule.RequireDigitalSignature)
                {
                    RECIPE_GENERAL ggg = this.Recipe as RECIPE_GENERAL;
                    if (ggg != null)
                    {
                        if (ggg.Status.Value == (int)MedicalDocumentStatus.ProjectSaved)
                        {
                            int signStatus = RECIPE_BASE.SignaStatus(ggg, true);
                            if (signStatus == 2 || signStatus == -1)
                            {
                                // Builds and signs the recipe XML. The form is then refreshed, and
                                // the status is read again to report the outcome.
                                FormRecipeXmlProcess.Run(ggg, OperationType.Sign, true);

                                this.DoRefresh();
                                // Only a status of 1 after signing counts as signed and sent.
                                // Anything else shows the warning.
                                if (RECIPE_BASE.SignaStatus(ggg, true) == 1)
                                {
                                    MessageBox.Show("Рецепт подписан и отправлен в аптеку!", "Подпись рецепта", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show("Рецепт не подписан или требуется дополнительная подпись!", "Подпись рецепта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                RecipeGeneralForm recGen = this.FRecipeForm as RecipeGeneralForm;
                                if (recGen != null)
                                {
                                    recGen.SelectSignsTabPage();
                                }
                            }
                            else if (signStatus == 0)
                            {
                                MessageBox.Show("Рецепт был выписал без включенного функционал ЭЦП!", "Подпись рецепта", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                MessageBox.Show("Рецепт уже подписан!", "Подпись рецепта", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Не верный статус рецепта!", "Подпись рецепта", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Рецепт не выписан, подпись запрещенна!", "Подпись рецепта", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks only that the recipe is saved and in ProjectSaved status. The success message
        /// follows the process run without reading its output.
        /// </summary>
        private void SentButton_Click(object sender, EventArgs e)
        {
            if (!Recipe.IsNew)
            {
                if (this.Recipe.Status.Value == (int)MedicalDocumentStatus.ProjectSaved)
                {
                    VCLib.Common.Process prc = new VCLib.Common.Process("SentRecipeProcess", this.Recipe);
                    prc.Run();
                    MessageBox.Show("Рецепт отправлен в аптеку!", "Подпись рецепта", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Не верный статус рецепта!", "Подпись рецепта", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Рецепт не выписан, подпись запрещенна!", "Подпись рецепта", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Цифровая подпись



        /// <summary>
        /// Uses the recipe's own ambulance card when it is set, and otherwise the card of the
        /// recipe's ambulance event.
        /// </summary>
        private void ActiveRecipesLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.Recipe.AmbulanceCard != null)
            {
                OpenFormProcess.Run(new ValidRecipesForm(this.Recipe.AmbulanceCard) { SchemaComponent = this.GetSchemaComponent() }, true, "all_valid_recipes");
            }
            else
            {
                OpenFormProcess.Run(new ValidRecipesForm(this.Recipe.AmbulanceEvent.AmbulanceCard) { SchemaComponent = this.GetSchemaComponent() }, true, "all_valid_recipes");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Внешний вид формы.
        /// </summary>
        private void InitializeComponent()
        {
            this.IsChronicDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.BenefitLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.SerialTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.RecipeDateDTP = new PriteTra.UI.VCLibDateBox();
            this.MkbTextBox = new PriteTra.UI.DbcTextBox();
            this.MKBLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.RecipeFormPanel = new System.Windows.Forms.Panel();
            this.ResultPanel = new System.Windows.Forms.Panel();
            this.PrintCheckBox = new System.Windows.Forms.CheckBox();
            this.TRNCheckBox = new System.Windows.Forms.CheckBox();
            this.DeletedLabel = new System.Windows.Forms.Label();
            this.DeleteReasonLabel = new PriteTra.UI.DbcLabel();
            this.FRecipeGeneralForm = new RecipeGeneralForm();
            this.RRecipeGeneralForm = new RecipeGeneralForm();
            this.FederalRecipeForm = new RecipeForm();
            this.RegionalRecipeForm = new RecipeRegionalForm();
            this.FederalRecipeZalnovexForm = new RecipeFormZalnovex();
            this.RegionalRecipeZalnovexForm = new RecipeRegionalFormZalnovex();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ActiveRecipesLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.RecipeFormPanel.SuspendLayout();
            this.ResultPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // IsChronicDbcCheckBox
            // 
            this.IsChronicDbcCheckBox.AutoSize = true;
            this.IsChronicDbcCheckBox.Location = new System.Drawing.Point(331, 64);
            this.IsChronicDbcCheckBox.Name = "IsChronicDbcCheckBox";
            this.IsChronicDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IsChronicDbcCheckBox.Size = new System.Drawing.Size(224, 17);
            this.IsChronicDbcCheckBox.TabIndex = 8;
            this.IsChronicDbcCheckBox.Text = "Пациент с хроническим заболеванием";
            this.IsChronicDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 92);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 9;
            this.label14.Text = "Льгота";
            // 
            // BenefitLinkBox
            // 
            this.BenefitLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BenefitLinkBox.EnteredText = "";
            this.BenefitLinkBox.Location = new System.Drawing.Point(133, 90);
            this.BenefitLinkBox.Name = "BenefitLinkBox";
            this.BenefitLinkBox.Size = new System.Drawing.Size(422, 20);
            this.BenefitLinkBox.TabIndex = 10;
            this.BenefitLinkBox.Tag = "";
            this.BenefitLinkBox.OnEdited += new System.EventHandler(this.BenefitLinkBox_OnEdited);
            this.BenefitLinkBox.OnSelecting += new System.EventHandler(this.BenefitLinkBox_OnSelecting);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(328, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(202, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "(Оставьте пустым для автогенерации)";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(9, 41);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(77, 13);
            this.label72.TabIndex = 1;
            this.label72.Text = "Серия/Номер";
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Location = new System.Drawing.Point(210, 38);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(83, 20);
            this.NumberTextBox.TabIndex = 4;
            this.NumberTextBox.TabStop = false;
            // 
            // SerialTextBox
            // 
            this.SerialTextBox.ForceReadOnly = true;
            this.SerialTextBox.Location = new System.Drawing.Point(133, 38);
            this.SerialTextBox.Name = "SerialTextBox";
            this.SerialTextBox.Size = new System.Drawing.Size(71, 20);
            this.SerialTextBox.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Дата выписки";
            // 
            // RecipeDateDTP
            // 
            this.RecipeDateDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecipeDateDTP.EditTextInShortDateFromat = true;
            this.RecipeDateDTP.Location = new System.Drawing.Point(133, 64);
            this.RecipeDateDTP.Name = "RecipeDateDTP";
            this.RecipeDateDTP.Size = new System.Drawing.Size(160, 20);
            this.RecipeDateDTP.TabIndex = 7;
            // 
            // MkbTextBox
            // 
            this.MkbTextBox.ForceReadOnly = true;
            this.MkbTextBox.Location = new System.Drawing.Point(222, 116);
            this.MkbTextBox.Name = "MkbTextBox";
            this.MkbTextBox.Size = new System.Drawing.Size(333, 20);
            this.MkbTextBox.TabIndex = 13;
            // 
            // MKBLinkBox
            // 
            this.MKBLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MKBLinkBox.EnteredText = "";
            this.MKBLinkBox.Location = new System.Drawing.Point(133, 116);
            this.MKBLinkBox.Name = "MKBLinkBox";
            this.MKBLinkBox.Size = new System.Drawing.Size(83, 20);
            this.MKBLinkBox.TabIndex = 12;
            this.MKBLinkBox.OnSelecting += new System.EventHandler(this.MKBLinkBox_OnSelecting);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Заболевание";
            // 
            // RecipeFormPanel
            // 
            this.RecipeFormPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RecipeFormPanel.Controls.Add(this.ResultPanel);
            this.RecipeFormPanel.Controls.Add(this.FRecipeGeneralForm);
            this.RecipeFormPanel.Controls.Add(this.RRecipeGeneralForm);
            this.RecipeFormPanel.Controls.Add(this.FederalRecipeForm);
            this.RecipeFormPanel.Controls.Add(this.RegionalRecipeForm);
            this.RecipeFormPanel.Controls.Add(this.FederalRecipeZalnovexForm);
            this.RecipeFormPanel.Controls.Add(this.RegionalRecipeZalnovexForm);
            this.RecipeFormPanel.Location = new System.Drawing.Point(3, 142);
            this.RecipeFormPanel.Name = "RecipeFormPanel";
            this.RecipeFormPanel.Size = new System.Drawing.Size(564, 437);
            this.RecipeFormPanel.TabIndex = 14;
            // 
            // ResultPanel
            // 
            this.ResultPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ResultPanel.Controls.Add(this.PrintCheckBox);
            this.ResultPanel.Controls.Add(this.TRNCheckBox);
            this.ResultPanel.Controls.Add(this.DeletedLabel);
            this.ResultPanel.Controls.Add(this.DeleteReasonLabel);
            this.ResultPanel.Location = new System.Drawing.Point(2, 411);
            this.ResultPanel.Name = "ResultPanel";
            this.ResultPanel.Size = new System.Drawing.Size(558, 23);
            this.ResultPanel.TabIndex = 48;
            // 
            // PrintCheckBox
            // 
            this.PrintCheckBox.AutoSize = true;
            this.PrintCheckBox.Checked = true;
            this.PrintCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PrintCheckBox.Location = new System.Drawing.Point(415, 4);
            this.PrintCheckBox.Name = "PrintCheckBox";
            this.PrintCheckBox.Size = new System.Drawing.Size(139, 17);
            this.PrintCheckBox.TabIndex = 38;
            this.PrintCheckBox.Text = "Отправить на принтер";
            this.PrintCheckBox.UseVisualStyleBackColor = true;
            // 
            // TRNCheckBox
            // 
            this.TRNCheckBox.AutoSize = true;
            this.TRNCheckBox.Location = new System.Drawing.Point(296, 4);
            this.TRNCheckBox.Name = "TRNCheckBox";
            this.TRNCheckBox.Size = new System.Drawing.Size(113, 17);
            this.TRNCheckBox.TabIndex = 37;
            this.TRNCheckBox.Text = "Печатать по ТРН";
            this.TRNCheckBox.UseVisualStyleBackColor = true;
            // 
            // DeletedLabel
            // 
            this.DeletedLabel.AutoSize = true;
            this.DeletedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DeletedLabel.ForeColor = System.Drawing.Color.Red;
            this.DeletedLabel.Location = new System.Drawing.Point(2, -3);
            this.DeletedLabel.Name = "DeletedLabel";
            this.DeletedLabel.Size = new System.Drawing.Size(210, 26);
            this.DeletedLabel.TabIndex = 42;
            this.DeletedLabel.Text = "Рецепт отбракован";
            this.DeletedLabel.Visible = false;
            // 
            // DeleteReasonLabel
            // 
            this.DeleteReasonLabel.AutoSize = true;
            this.DeleteReasonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DeleteReasonLabel.ForeColor = System.Drawing.Color.Red;
            this.DeleteReasonLabel.Location = new System.Drawing.Point(218, 4);
            this.DeleteReasonLabel.Name = "DeleteReasonLabel";
            this.DeleteReasonLabel.Size = new System.Drawing.Size(83, 17);
            this.DeleteReasonLabel.TabIndex = 43;
            this.DeleteReasonLabel.Text = "dbcLabel1";
            // 
            // FRecipeGeneralForm
            // 
            this.FRecipeGeneralForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FRecipeGeneralForm.BackColor = System.Drawing.SystemColors.Control;
            this.FRecipeGeneralForm.DisplayAttributes = null;
            this.FRecipeGeneralForm.DisplayFormat = null;
            this.FRecipeGeneralForm.InModalState = false;
            this.FRecipeGeneralForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.FRecipeGeneralForm.Location = new System.Drawing.Point(-3, -2);
            this.FRecipeGeneralForm.MaximumSize = new System.Drawing.Size(564, 483);
            this.FRecipeGeneralForm.MinimumSize = new System.Drawing.Size(564, 483);
            this.FRecipeGeneralForm.Name = "FRecipeGeneralForm";
            this.FRecipeGeneralForm.ShowErrorsForm = true;
            this.FRecipeGeneralForm.Size = new System.Drawing.Size(564, 483);
            this.FRecipeGeneralForm.TabIndex = 3;
            this.FRecipeGeneralForm.Visible = false;
            // 
            // RRecipeGeneralForm
            // 
            this.RRecipeGeneralForm.BackColor = System.Drawing.SystemColors.Control;
            this.RRecipeGeneralForm.DisplayAttributes = null;
            this.RRecipeGeneralForm.DisplayFormat = null;
            this.RRecipeGeneralForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RRecipeGeneralForm.InModalState = false;
            this.RRecipeGeneralForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.RRecipeGeneralForm.Location = new System.Drawing.Point(0, 0);
            this.RRecipeGeneralForm.MaximumSize = new System.Drawing.Size(564, 483);
            this.RRecipeGeneralForm.MinimumSize = new System.Drawing.Size(564, 483);
            this.RRecipeGeneralForm.Name = "RRecipeGeneralForm";
            this.RRecipeGeneralForm.ShowErrorsForm = true;
            this.RRecipeGeneralForm.Size = new System.Drawing.Size(564, 483);
            this.RRecipeGeneralForm.TabIndex = 3;
            this.RRecipeGeneralForm.Visible = false;
            // 
            // FederalRecipeForm
            // 
            this.FederalRecipeForm.DisplayAttributes = null;
            this.FederalRecipeForm.DisplayFormat = null;
            this.FederalRecipeForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FederalRecipeForm.InModalState = false;
            this.FederalRecipeForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.FederalRecipeForm.Location = new System.Drawing.Point(0, 0);
            this.FederalRecipeForm.MaximumSize = new System.Drawing.Size(561, 332);
            this.FederalRecipeForm.MinimumSize = new System.Drawing.Size(561, 386);
            this.FederalRecipeForm.Name = "FederalRecipeForm";
            this.FederalRecipeForm.ShowErrorsForm = true;
            this.FederalRecipeForm.Size = new System.Drawing.Size(561, 386);
            this.FederalRecipeForm.TabIndex = 0;
            this.FederalRecipeForm.Visible = false;
            // 
            // RegionalRecipeForm
            // 
            this.RegionalRecipeForm.DisplayAttributes = null;
            this.RegionalRecipeForm.DisplayFormat = null;
            this.RegionalRecipeForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegionalRecipeForm.InModalState = false;
            this.RegionalRecipeForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.RegionalRecipeForm.Location = new System.Drawing.Point(0, 0);
            this.RegionalRecipeForm.MaximumSize = new System.Drawing.Size(557, 360);
            this.RegionalRecipeForm.MinimumSize = new System.Drawing.Size(557, 391);
            this.RegionalRecipeForm.Name = "RegionalRecipeForm";
            this.RegionalRecipeForm.ShowErrorsForm = true;
            this.RegionalRecipeForm.Size = new System.Drawing.Size(557, 391);
            this.RegionalRecipeForm.TabIndex = 1;
            this.RegionalRecipeForm.Visible = false;
            // 
            // FederalRecipeZalnovexForm
            // 
            this.FederalRecipeZalnovexForm.DisplayAttributes = null;
            this.FederalRecipeZalnovexForm.DisplayFormat = null;
            this.FederalRecipeZalnovexForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FederalRecipeZalnovexForm.InModalState = false;
            this.FederalRecipeZalnovexForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.FederalRecipeZalnovexForm.Location = new System.Drawing.Point(0, 0);
            this.FederalRecipeZalnovexForm.MaximumSize = new System.Drawing.Size(558, 390);
            this.FederalRecipeZalnovexForm.MinimumSize = new System.Drawing.Size(558, 410);
            this.FederalRecipeZalnovexForm.Name = "FederalRecipeZalnovexForm";
            this.FederalRecipeZalnovexForm.ShowErrorsForm = true;
            this.FederalRecipeZalnovexForm.Size = new System.Drawing.Size(558, 410);
            this.FederalRecipeZalnovexForm.TabIndex = 3;
            this.FederalRecipeZalnovexForm.Visible = false;
            // 
            // RegionalRecipeZalnovexForm
            // 
            this.RegionalRecipeZalnovexForm.DisplayAttributes = null;
            this.RegionalRecipeZalnovexForm.DisplayFormat = null;
            this.RegionalRecipeZalnovexForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegionalRecipeZalnovexForm.InModalState = false;
            this.RegionalRecipeZalnovexForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.RegionalRecipeZalnovexForm.Location = new System.Drawing.Point(0, 0);
            this.RegionalRecipeZalnovexForm.MaximumSize = new System.Drawing.Size(554, 462);
            this.RegionalRecipeZalnovexForm.MinimumSize = new System.Drawing.Size(554, 449);
            this.RegionalRecipeZalnovexForm.Name = "RegionalRecipeZalnovexForm";
            this.RegionalRecipeZalnovexForm.ShowErrorsForm = true;
            this.RegionalRecipeZalnovexForm.Size = new System.Drawing.Size(554, 449);
            this.RegionalRecipeZalnovexForm.TabIndex = 2;
            this.RegionalRecipeZalnovexForm.Visible = false;
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Location = new System.Drawing.Point(133, 12);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(291, 21);
            this.TypeComboBox.TabIndex = 49;
            this.TypeComboBox.SelectedIndexChanged += new System.EventHandler(this.TypeComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "Вид льготы";
            // 
            // ActiveRecipesLinkLabel
            // 
            this.ActiveRecipesLinkLabel.AutoSize = true;
            this.ActiveRecipesLinkLabel.Location = new System.Drawing.Point(430, 15);
            this.ActiveRecipesLinkLabel.Name = "ActiveRecipesLinkLabel";
            this.ActiveRecipesLinkLabel.Size = new System.Drawing.Size(125, 13);
            this.ActiveRecipesLinkLabel.TabIndex = 51;
            this.ActiveRecipesLinkLabel.TabStop = true;
            this.ActiveRecipesLinkLabel.Text = "Действующие рецепты";
            this.ActiveRecipesLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ActiveRecipesLinkLabel_LinkClicked);
            // 
            // RecipeHeaderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ActiveRecipesLinkLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TypeComboBox);
            this.Controls.Add(this.MkbTextBox);
            this.Controls.Add(this.MKBLinkBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.IsChronicDbcCheckBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.BenefitLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label72);
            this.Controls.Add(this.NumberTextBox);
            this.Controls.Add(this.SerialTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.RecipeDateDTP);
            this.Controls.Add(this.RecipeFormPanel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(566, 582);
            this.MinimumSize = new System.Drawing.Size(566, 582);
            this.Name = "RecipeHeaderForm";
            this.Size = new System.Drawing.Size(566, 582);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.RecipeFormPanel.ResumeLayout(false);
            this.ResultPanel.ResumeLayout(false);
            this.ResultPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// One combo entry: a candidate recipe, its benefit type and whether the user may issue it.
        /// ToString supplies the text shown in the list.
        /// </summary>
        private class Rec
        {
            private RECIPE Recipe
            {
                get;
                set;
            }
            private VCLib.Entities.ENUMS RecipeType
            {
                get;
                set;
            }
            /// <summary>
            /// Set only in the constructor. TypeComboBox_SelectedIndexChanged reads it to lock the
            /// form.
            /// </summary>
            public bool CanUse { get; }
            public Rec(RECIPE rec, VCLib.Entities.ENUMS type, bool canUse)
            {
                this.Recipe = rec;
                this.RecipeType = type;
                this.CanUse = canUse;
            }
            public RECIPE GetRecipe()
            {
                return this.Recipe;
            }
            public VCLib.Entities.ENUMS GetRecipeType()
            {
                return this.RecipeType;
            }
            /// <summary>
            /// Maps the type code to a display name. An unlisted code shows an empty entry.
            /// </summary>
            public override string ToString()
            {
                switch (this.RecipeType.Code.Value)
                {
                    case (int)EnumHolder.BenefitTypeEnum.Federal_recipe: return "Федеральная";
                    case (int)EnumHolder.BenefitTypeEnum.Regional_recipe: return "Региональная";
                    case (int)EnumHolder.BenefitTypeEnum.Birth_сertificate: return "Родовой сертификат";
                    case (int)EnumHolder.BenefitTypeEnum.VSMP: return "Высокозатратные нозологии";
                    case (int)EnumHolder.BenefitTypeEnum.Special: return "Специальная";
                    case (int)EnumHolder.BenefitTypeEnum.Palliat: return "Паллиативная";
                    case (int)EnumHolder.BenefitTypeEnum.Skk: return "Сердечно-сосудистые заболевания";
                    case (int)EnumHolder.BenefitTypeEnum.BySudRecipe: return "По решению суда";
                    case (int)EnumHolder.BenefitTypeEnum.Orphan: return "Орфанные заболевания";
                    case (int)EnumHolder.BenefitTypeEnum.COVID19: return "COVID-19";
                    default: return "";
                }
            }
        }


    }
}
