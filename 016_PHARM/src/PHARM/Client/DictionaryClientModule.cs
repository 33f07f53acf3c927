/*
 * Builds the drug-dictionary menus and opens the dictionary edit forms in the client.
 * InitializeModule adds an XML import command, an NMP import command when the UseNMP feature is
 * set and a contragent id is configured, and list commands for seven dictionary entities that
 * carry the "Dictionary" context. Prepare maps COMMAND_OPEN_FORM for a recognised entity to its
 * form, but only in that context, and makes the form read-only unless the Edit feature was
 * present. The static Edit flag is written by InitializeModule and read by Prepare, so
 * initialization must come first. Other cases report MPC import results, start a database insert
 * from selected XML files, and collect version and date through GetParametrsForm before
 * MedicalProductsCatalogImport continues.
 */
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.UI;
using PriteTra.UI.Common;
using PHARM.Processes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Security.Principal;
using VCLib;
using VCLib.Client;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using System.Windows.Forms;
using VCLib.Entities;
using EHR.Entities;

namespace PHARM.Client 
{
    class DictionariesClientModule : ClientModuleBase 
    {
        /// <summary>
        /// Static, so it is shared by all instances; it is set to true during initialization when
        /// the Edit feature is present and is not set back to false in this class.
        /// </summary>
        public static bool Edit = false;
        /// <summary>
        /// List commands built in InitializeModule pass this value as Context, and Prepare builds a
        /// form only when the incoming Context equals it.
        /// </summary>
        public const string contextDic = "Dictionary";

        public static ComponentKey Key = new ComponentKey("PHARM", "DictionariesClientModule");

        #region INITIALIZATION

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Only the presence of the feature key counts; any non-null value enables editing.
            if (features["Edit"] != null)
                Edit = true;

            CommandCollection mainCollection = commands.GetCollectionForMenu("Модуль Администратора/Сервис/Cправочник лекарственных средств");
            mainCollection.AddToMenu(PriteTra.Common.ProcessCommand.CreateForObject("Загрузка справочника из xml", "MPCGetXmlFiles"));

            if (features["UseNMP"] != null)
            {
                // The contragent id is fetched from the server configuration; when it is null the
                // NMP command is not added and a warning box is shown during module
                // initialization.
                if ((string)PHARM.Processes.ServerConfigurationProcess.Run("ContragentID") != null)
                    mainCollection.AddToMenu(PriteTra.Common.ProcessCommand.CreateForObject("Загрузка xml из сервиса NMP", "MedicalProductsCatalogImport"));
                else
                    MessageBox.Show("Загрузка справочника лекарственных средств невозможна, не указан идентификатор предприятия!", "Использование номенклатора лекарственных средств", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The variable is reused to point at the "Справочники" collection; the service submenu
            // above is finished at this point.
            mainCollection = commands.GetCollection("Справочники");
            var root = mainCollection.GetCollection("Номенклатура товаров");
            // Each of the seven list commands gets its own parameters object, so no two commands
            // share one instance; all use contextDic, so forms opened from these lists pass the
            // check in Prepare.
            var parameters = new PriteTra.Common.UI.StandardListFormParameters();
            parameters.Caption = "Справочник МНН";
            parameters.Entity = PHARM.Entities.C_MNN.sClassName;
            parameters.Context = contextDic;
            root.Add(RootCommand.CreateForAction(PriteTra.Common.ProcessCommand.CreateOpenListCommand(parameters)));
            parameters = new PriteTra.Common.UI.StandardListFormParameters();
            parameters.Caption = "Справочник ТРН";
            parameters.Entity = PHARM.Entities.C_TRN.sClassName;
            parameters.Context = contextDic;
            root.Add(RootCommand.CreateForAction(PriteTra.Common.ProcessCommand.CreateOpenListCommand(parameters)));
            parameters = new PriteTra.Common.UI.StandardListFormParameters();
            parameters.Caption = "Формы выпуска";
            parameters.Entity = PHARM.Entities.MEDICATION_FORMS.sClassName;
            parameters.Context = contextDic;
            root.Add(RootCommand.CreateForAction(PriteTra.Common.ProcessCommand.CreateOpenListCommand(parameters)));
            parameters = new PriteTra.Common.UI.StandardListFormParameters();
            parameters.Caption = "Виды упаковки";
            parameters.Entity = PHARM.Entities.PACKAGE_TYPE.sClassName;
            parameters.Context = contextDic;
            root.Add(RootCommand.CreateForAction(PriteTra.Common.ProcessCommand.CreateOpenListCommand(parameters)));
            parameters = new PriteTra.Common.UI.StandardListFormParameters();
            parameters.Caption = "Виды дозировок";
            parameters.Entity = PHARM.Entities.DOSE_VIEW.sClassName;
            parameters.Context = contextDic;
            root.Add(RootCommand.CreateForAction(PriteTra.Common.ProcessCommand.CreateOpenListCommand(parameters)));
            parameters = new PriteTra.Common.UI.StandardListFormParameters();
            parameters.Caption = "Справочник  производителей";
            parameters.Entity = PHARM.Entities.MEDICAMENT_PRODUCER.sClassName;
            parameters.Context = contextDic;
            root.Add(RootCommand.CreateForAction(PriteTra.Common.ProcessCommand.CreateOpenListCommand(parameters)));
            parameters = new PriteTra.Common.UI.StandardListFormParameters();
            parameters.Caption = "Справочник номенклатуры";
            parameters.Entity = PHARM.Entities.BILL_OF_GOODS.sClassName;
            parameters.Context = contextDic;
            root.Add(RootCommand.CreateForAction(PriteTra.Common.ProcessCommand.CreateOpenListCommand(parameters)));
        }

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Registers form opening for more entities than the seven listed in the menu, plus the
        /// three MPC process names handled in Prepare.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.BILL_OF_GOODS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.C_MNN"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.PACKAGE_TYPE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.PRODUCT_FORM"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.C_TRN"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.MEDICAMENT_PRODUCER"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.MEDICATION_FORMS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.ATC_LINK_C_TRN"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.SERIES"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.MNN_MKB_LINK"));
            keys.Add(new ProcessKey("MedicalProductsCatalogImport", null));
            keys.Add(new ProcessKey("MPCMessage", null));
            keys.Add(new ProcessKey("MPCGetXmlFiles", null));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.TRN_MKB_LINK"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.TRN_PHARM_GROUP_LINK"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.CONTRAINDICATIONS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.DRUG_INTERACTION"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.INDICATIONS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.MEDICAL_FACTORS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.MEDICAL_FACTORS_GROUP"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.MEDICAL_FACTORS_PARAMETRS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.PARAMETRS_CODES"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.PARAMETRS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.DOSE_VIEW"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.PHARM_GROUP"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.C_TRN_FOR_DRUG_CLASSIFICATION_LINK"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.BILL_OF_GOODS_LINK_PAYMENT_TYPE"));
            return keys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "COMMAND_OPEN_FORM":
                    var bo = (BaseObject)process.Object;
                    // A Context that is missing or not a string becomes null here and fails the
                    // comparison below.
                    string context = process.GetParameter("Context") as string;
                    IForm form = null;

                    // Outside the Dictionary context, and for entity names not listed, form stays
                    // null, nothing is opened, and SendOnServer is still cleared.
                    if (context == DictionariesClientModule.contextDic)
                        switch (bo.Description.Name)
                        {
                            case PHARM.Entities.BILL_OF_GOODS.sClassName :
                                form = new BillOfGoodsForm();
                                break;
                            case PHARM.Entities.C_MNN.sClassName:
                                form = new CMnnForm();
                                break;
                            case PHARM.Entities.PACKAGE_TYPE.sClassName:
                                form = new PackageTypeForm();
                                break;
                            case PHARM.Entities.PRODUCT_FORM.sClassName:
                                form = new ProductFormForm();
                                break;
                            case PHARM.Entities.C_TRN.sClassName:
                                form = new CTrnForm();
                                break;
                            case PHARM.Entities.MEDICAMENT_PRODUCER.sClassName:
                                form = new MedicamentProducerForm();
                                break;
                            case PHARM.Entities.MEDICATION_FORMS.sClassName:
                                form = new MedicationFormsForm();
                                break;
                            case PHARM.Entities.DOSE_VIEW.sClassName:
                                form = new DoseViewForm();
                                break;
                            case PHARM.Entities.SERIES.sClassName:
                                form = new SeriesForm();
                                break;
                            case PHARM.Entities.ATC_LINK_C_TRN.sClassName:
                                form = new AtcLinkCTrnForm();
                                break;
                            case PHARM.Entities.MNN_MKB_LINK.sClassName:
                                form = new MnnMkbLinkForm();
                                break;
                            case PHARM.Entities.TRN_MKB_LINK.sClassName:
                                form = new TrnMkbLinkForm();
                                break;
                            case PHARM.Entities.TRN_PHARM_GROUP_LINK.sClassName:
                                form = new TrnPharmGroupLinkForm();
                                break;
                            case PHARM.Entities.DRUG_INTERACTION.sClassName:
                                form = new DrugInteractionForm();
                                break;
                            case PHARM.Entities.CONTRAINDICATIONS.sClassName:
                                form = new ContraindicationsForm();
                                break;
                            case PHARM.Entities.MEDICAL_FACTORS.sClassName:
                                form = new MedicalFactorsForm();
                                break;
                            case PHARM.Entities.INDICATIONS.sClassName:
                                form = new IndicationsForm();
                                break;
                            case PHARM.Entities.MEDICAL_FACTORS_GROUP.sClassName:
                                form = new MedicalFactorsGroupForm();
                                break;
                            case PHARM.Entities.PARAMETRS_CODES.sClassName:
                                form = new ParametrsCodesForm();
                                break;
                            case PHARM.Entities.MEDICAL_FACTORS_PARAMETRS.sClassName:
                                form = new MedicalFactorsParametrsForm();
                                break;
                            case PHARM.Entities.PARAMETRS.sClassName:
                                form = new ParametrsForm();
                                break;
                            case PHARM.Entities.PHARM_GROUP.sClassName:
                                form = new PharmGroupForm();
                                break;
                            case PHARM.Entities.C_TRN_FOR_DRUG_CLASSIFICATION_LINK.sClassName:
                                form = new CTrnForDrugClassificationLinkForm();
                                break;
                            case PHARM.Entities.BILL_OF_GOODS_LINK_PAYMENT_TYPE.sClassName:
                                form = new BillOfGoodsLinkPaymentTypeForm();
                                break;

                        }
                    if (form != null)
                    {
                        form.Data = bo;
                        form.SchemaComponent = this;
                        // Read-only mode can only be applied to forms that implement IDataControl;
                        // other forms open without it.
                        IDataControl idc = form as IDataControl;
                        if (idc != null)
                            idc.ForceReadOnly = !DictionariesClientModule.Edit;
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                    }
                    process.SendOnServer = false;
                    break;
                // SendOnServer is not cleared in this case. A non-empty Error is shown and traced
                // and ends the case; otherwise a non-empty Path offers an immediate database
                // import of that file, and an empty Path shows a success message.
                case "MPCMessage" :
                    string error = (string)process.GetParameterValue("Error");
                    string path = (string)process.GetParameterValue("Path");
                    if (!string.IsNullOrEmpty(error))
                    {
                        MessageBox.Show(String.Format("Во время загрузки произошла ошибка : {0}", error), "Загрузка справочника лекарственных средств", MessageBoxButtons.OK, MessageBoxIcon.Error);
                       TraceWrapper.WriteLine(String.Format("NMPImportProcessHandler : {0}", error));
                        break;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(path))
                        {
                            var result = MessageBox.Show("Хотите ли Вы загрузить справочник лекарственных средств в базу данных сейчас?", "Загрузка справочника лекарственных средств", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Here the insert receives a single file under "Path", while
                                // MPCGetXmlFiles passes an array under "Paths".
                                Process import = PHARM.Processes.MPCImportProcess.Create("MPCDatabaseInsert");
                                import.SetParameterValue("Path", path);
                                import.Run();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Зарузка прошла успешно", "Загрузка справочника лекарственных средств", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                    break;
                case "MPCGetXmlFiles" :
                    process.SendOnServer = false;
                    // The start folder comes from the NMPDictionaryFolder application setting;
                    // several files may be chosen and all are handed to one import process.
                    OpenFileDialog dialogStart = new OpenFileDialog();
                    dialogStart.Filter = "Файлы xml|*.xml|Все файлы|*.*";
                    dialogStart.InitialDirectory = ConfigurationManager.AppSettings["NMPDictionaryFolder"];
                    dialogStart.Multiselect = true;
                    if (dialogStart.ShowDialog() == DialogResult.OK)
                    {
                        Process import = PHARM.Processes.MPCImportProcess.Create("MPCDatabaseInsert");
                        import.SetParameterValue("Paths", dialogStart.FileNames);
                        import.Run();
                    }
                    break;
                case "MedicalProductsCatalogImport" :
                    // Reads one Version value from CATALOG_RESPONSE_LOG; which row is picked
                    // depends on the sort flag passed to AddLexemToOrderBy.
                    var versionQuery = new QueryValue { EntityName = PHARM.Entities.CATALOG_RESPONSE_LOG.sClassName, Top = 1 };
                    versionQuery.Value = new Path(PHARM.Entities.CATALOG_RESPONSE_LOG.siaVersion);
                    versionQuery.AddLexemToOrderBy(new Path(PHARM.Entities.CATALOG_RESPONSE_LOG.siaVersion), true);
                    var result2 = versionQuery.Run();
                    // When the query returns no rows or a null value, the form starts with an
                    // empty version field.
                    var getParameters = new GetParametrsForm(result2.Count > 0 && result2[0, 0] != null ? (string)result2[0, 0] : string.Empty);
                    getParameters.SchemaComponent = this;
                    // OkPressed is read right after Run returns and is true only if the form was
                    // closed without discarding.
                    PriteTra.Processes.UI.OpenFormProcess.Run(getParameters, true);
                    if (getParameters.OkPressed)
                    {
                        // Version is the text-box contents and Date the picked date formatted as
                        // "yyyy.MM.dd"; the process is then left to be sent on.
                        process.SetParameterValue("Version", getParameters.Version);
                        process.SetParameterValue("Date", getParameters.Date);
                    }
                    else
                        process.SendOnServer = false;
                    break;
            }
        }

        #endregion
    }

    /// <summary>
    /// Small parameters dialog with a version text box and a date picker; the values become visible
    /// through Version, Date and OkPressed only after an accepting close.
    /// </summary>
    public class GetParametrsForm : BaseForm
    {
        public string Version { get; private set; }
        public bool OkPressed { get; private set; }
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.DateTimePicker dateTimeBox;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Stays at DateTime's default until an accepting close, so Date then yields "0001.01.01".
        /// </summary>
        private DateTime date;
        private CommandCollection formCommands;

        /// <summary>
        /// The text box is prefilled with the previous version; OkPressed starts false so a
        /// discarded close reads as cancel.
        /// </summary>
        public GetParametrsForm(string oldVersion)
        {
            InitializeComponent();
            this.textBox.Text = oldVersion;
            this.OkPressed = false;
        }

        public override string Caption
        {
            get { return "Запрос справочника"; }
        }

        /// <summary>
        /// Built on first access and cached, so later calls return the same collection holding the
        /// single default OK command.
        /// </summary>
        public override CommandCollection FormCommands
        {
            get
            {
                if (formCommands == null)
                {
                    formCommands = new CommandCollection()
                    {
                        FormCommand.CreateDefault("Ок", "DefaultCommandOK")
                    };
                }
                return formCommands;
            }

        }

        /// <summary>
        /// Only a close without discarding copies the text box and picker values and sets
        /// OkPressed; a discarding close leaves all three unchanged.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            if (!discardData)
            {
                this.Version = this.textBox.Text;
                this.date = this.dateTimeBox.Value;
                this.OkPressed = true;
            }
            return base.CanClose(discardData);
        }

        public string Date
        {
            get { return this.date.ToString("yyyy.MM.dd"); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Designer layout: labels on the left, inputs anchored top-right at x 108, and the form
        /// fixed at 282 by 78 because its minimum and maximum sizes are equal.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox = new System.Windows.Forms.TextBox();
            this.dateTimeBox = new System.Windows.Forms.DateTimePicker();
            this.label = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox.Location = new System.Drawing.Point(108, 25);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(164, 20);
            this.textBox.TabIndex = 1;
            // 
            // dateTimeBox
            // 
            this.dateTimeBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeBox.Location = new System.Drawing.Point(108, 51);
            this.dateTimeBox.Name = "dateTimeBox";
            this.dateTimeBox.Size = new System.Drawing.Size(164, 20);
            this.dateTimeBox.TabIndex = 2;
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(5, 5);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(258, 13);
            this.label.TabIndex = 0;
            this.label.Text = "Справочник лекарственных средств, параметры:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Текущая версия:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Запрашивать на:";
            // 
            // GetParametrsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.dateTimeBox);
            this.Controls.Add(this.label);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.MaximumSize = new System.Drawing.Size(282, 78);
            this.MinimumSize = new System.Drawing.Size(282, 78);
            this.Name = "GetParametrsForm";
            this.Size = new System.Drawing.Size(282, 78);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
