/*
 * Client module for milk-nutrition directions. It registers a data-entry command and lists the
 * processes it handles. In Prepare it builds forms or runs dialogs for those processes without
 * going to the server. The input process loops over an ambulance-card search form and opens each
 * chosen card in the "DirectionToMilkRecipe" context. After the standard open-form step, Notify
 * maps that context, and the "DirectionToMilkRecipeAC" context passed to the search form, to
 * concrete forms. A new direction is prefilled from the card's patient and an optional
 * examination. DefineCommands replaces plain deletion with a rejection command, which Prepare
 * handles by saving a separate discard record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.WinForms.Controls;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Client.ClientModules;

using AKUZ.Entities;

using Process = VCLib.Common.Process;

namespace AKUZ.Client
{
    /// <summary>
    /// Implementing ICommandsProvider lets DefineCommands adjust the command list offered for
    /// objects.
    /// </summary>
    class DirectionToMilkRecipeClientModule : ClientModuleBase, PriteTra.ICommandsProvider
    {
        // свойство, отвечающее за разделение логики для системы доктор и АРМ
        public static bool DoctorMilkRecipe = false;
        /// <summary>
        /// Module identity checked by IsLoaded through ClientModulesProcessor.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "DirectionToMilkRecipeClientModule");

        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            CommandCollection directionsCommands = commands.GetCollectionForMenu("Ввод данных");
            // The process name must match both the key added in GetProcessKeys and the case label
            // in Prepare, or the command will not reach this module.
            directionsCommands.AddToMenu(new ProcessCommand("Ввод направлений на получение молочного питания", "InputDirectionToMilkRecipeProcess"));

            // Set to true when the features table holds any non-null "DoctorMilkRecipe" entry.
            // Because the field is static, every instance sees the value from the latest
            // initialization.
            DoctorMilkRecipe = features["DoctorMilkRecipe"] != null;
        }
        public override List<ProcessKey> GetProcessKeys()
        {
            // Starts from the base list so the base class's keys stay registered.
            List<ProcessKey> processKeys = base.GetProcessKeys();
            // Each key pairs a process with an entity name. Prepare's inner switch adds no form
            // for ambulance cards or discards, so those keys yield no form here.
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MILK_DIRECTION"));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIRECTION_TO_MILK_RECIPE_DISCARD"));
            processKeys.Add(new ProcessKey("InputDirectionToMilkRecipeProcess"));
            processKeys.Add(new ProcessKey("DeleteDirectionToMilkRecipeProcess", "AKUZ.MILK_DIRECTION"));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MILK"));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DAIRY_CENTER"));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MILK_PRODUCTS"));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIRECTION_TO_DRY_MILK_LINK_PRODUCT"));
            return processKeys;
        }
        public override List<ProcessKey> GetNotifyKeys()
        {
            // Beyond the base keys, Notify is only called for ambulance-card open-form processes.
            List<ProcessKey> processKeys = base.GetNotifyKeys();
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
            return processKeys;
        }

        // проверка загружен ли модуль
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "DeleteDirectionToMilkRecipeProcess":
                    // Keeps the rejection entirely on the client; the direction itself is not
                    // deleted, the rejection is recorded as a discard object.
                    process.SendOnServer = false; 

                    MILK_DIRECTION deletedDirection = (MILK_DIRECTION)(process.Object);
                    // Fetches the dispensing flag right before the check, so the decision uses the
                    // stored state rather than what was loaded earlier.
                    deletedDirection.FetchAttributes.Add(MILK_DIRECTION.siaDispensing);
                    deletedDirection.Fetch();
                    bool isDispensingCoupon = (bool)deletedDirection.GetAttribute(MILK_DIRECTION.siaDispensing);
                    // If the coupons were already sent to a shop, the user is told and no discard
                    // is created.
                    if (isDispensingCoupon)
                    {
                        MessageBox.Show("Отбрабовка рецепта запрещена, т.к. купоны рецепта отправлены на реализацию в магазин.", "Отбраковка рецепта", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }

                    using (DeleteReasonForm deleteReasonForm = new DeleteReasonForm(DeleteReasonForm.DeleteType.Rejection))
                    {
                        // Cancelling the reason dialog leaves the direction untouched.
                        if (deleteReasonForm.ShowDialog() == DialogResult.OK)
                        {
                            DIRECTION_TO_MILK_RECIPE_DISCARD discard = (DIRECTION_TO_MILK_RECIPE_DISCARD)PriteTra.Common.BaseObject.GetInstance("AKUZ.DIRECTION_TO_MILK_RECIPE_DISCARD", true);
                            discard.MilkDirection = (MILK_DIRECTION)process.Object;
                            // The reason text is copied as entered; an empty box still produces a
                            // discard.
                            discard.Reason.Value = deleteReasonForm.ReasonTextBox.Text;
                            discard.Save();
                        }
                    }
                    break;

                case "InputDirectionToMilkRecipeProcess":
                    process.SendOnServer = false;
                    AMBULANCE_CARD ambulanceCard;
                    do
                    {
                        // A fresh search form is built on each pass. SchemaComponent points it at
                        // this module, and the context string is what Notify checks when a new
                        // card is opened from it.
                        Process op = OpenFormProcess.Create(new FindAmbulanceCardForm("DirectionToMilkRecipeAC", false) { SchemaComponent = this }, true);
                        // The search result is read from the run output keyed by the open-form
                        // process. A null result means nothing was chosen, and that ends the loop.
                        ambulanceCard = op.Run()[op] as AMBULANCE_CARD;
                        if (ambulanceCard != null)
                        {
                            // Opens the card modally in the "DirectionToMilkRecipe" context, which
                            // Notify turns into the operator form. After it closes, the search
                            // form opens again.
                            OpenFormProcess.Run(ambulanceCard, true, "DirectionToMilkRecipe");
                        }
                    }
                    while (ambulanceCard != null); 
                    process.SendOnServer = false;
                    break;

                case "COMMAND_OPEN_FORM":
                    {
                        string context = process.GetParameter("Context") as string;
                        BaseObject theObject = (BaseObject)process.Object;

                        AKUZDataForm form = null;
                        // Dispatches on the entity's description name, so the two direction names
                        // share one branch.
                        switch (theObject.Description.Name)
                        {
                            case "AKUZ.MILK":
                                form = new MilkForm();
                                break;
                            case "AKUZ.DIRECTION_TO_DRY_MILK_LINK_PRODUCT":
                                form = new DirectionToDryMilkLinkProductForm();
                                break;
                            case "AKUZ.DIRECTION_TO_MILK_RECIPE":
                            case "AKUZ.DIRECTION_TO_DRY_MILK_PRODUCT":
                                {
                                    MILK_DIRECTION direction = (MILK_DIRECTION)theObject;
                                    // Only unsaved directions are prefilled; existing ones keep
                                    // their stored values.
                                    if (direction.IsNew)
                                    {
                                        // Replacing the fetch list means the single Fetch below
                                        // loads exactly these patient paths.
                                        direction.AmbulanceCard.FetchAttributes = new PathsCollection();
                                        // Reaches the dairy centers of the patient's registration
                                        // state; the center auto-selection below relies on this.
                                        direction.AmbulanceCard.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState,
                                            STATE.sicStateDairyCenters, STATE_DAIRY_CENTER.sipDairyCenter, BaseObject.SSDisplayName));
                                        direction.AmbulanceCard.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, AKUZ.Entities.SNILS.siaSnilsID));
                                        direction.AmbulanceCard.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex));
                                        direction.AmbulanceCard.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                                        direction.AmbulanceCard.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                                        direction.AmbulanceCard.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
                                        direction.AmbulanceCard.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));

                                        direction.AmbulanceCard.Fetch();

                                        direction.FirstName.Value = direction.AmbulanceCard.Patient.FirstName.Value;
                                        direction.FatherName.Value = direction.AmbulanceCard.Patient.FatherName.Value;
                                        direction.LastName.Value = direction.AmbulanceCard.Patient.LastName.Value;
                                        direction.Birthday.Value = direction.AmbulanceCard.Patient.Birthday.Value;
                                        // SNILS is optional, so the direction's SNILS stays empty
                                        // when the patient has none.
                                        if (direction.AmbulanceCard.Patient.SNILS != null)
                                            direction.SNILS.Value = direction.AmbulanceCard.Patient.SNILS.SnilsID.Value;
                                        direction.Sex = direction.AmbulanceCard.Patient.Sex;

                                        // An examination passed as a parameter supplies the
                                        // diagnosis code and start date; without it both stay
                                        // unset.
                                        AKUZ.Entities.MEDICAL_EXAMINATION medicalExamination = process.GetParameterValue("MedicalExamination") as AKUZ.Entities.MEDICAL_EXAMINATION;
                                        if (medicalExamination != null)
                                        {
                                            direction.MKBCode.Value = medicalExamination.Mkb.Value;
                                            direction.BeginDate.Value = medicalExamination.ExaminationDate.Value;
                                        }

                                        // автоматом проставляем центр, если он единственный у участка прикрепления
                                        DIRECTION_TO_MILK_RECIPE recipe = direction as DIRECTION_TO_MILK_RECIPE;
                                        // Applies only to the recipe subtype, and only while no
                                        // center has been chosen.
                                        if (recipe != null && recipe.DairyCenter == null)
                                        {
                                            AKUZ.Entities.STATE state = direction.AmbulanceCard.GetAttribute(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState)) as AKUZ.Entities.STATE;
                                            // Exactly one center is picked automatically; with
                                            // zero or several the field is left for the user.
                                            if (state != null && state.StateDairyCenters.Count == 1)
                                                recipe.DairyCenter = ((STATE_DAIRY_CENTER)state.StateDairyCenters[0]).DairyCenter;
                                        }
                                    }

                                    // Form choice: a recipe gets the recipe form. A dry-product
                                    // direction gets the mini form in the "realization" context
                                    // and the full form otherwise.
                                    if (theObject is DIRECTION_TO_MILK_RECIPE)
                                        form = new DirectionToMilkRecipeForm();
                                    else if (context == "realization")
                                    {
                                        form = new DirectionToDryMilkProductMiniForm();
                                    }
                                    else
                                        form = new DirectionToDryMilkProductsForm();
                                    break;
                                }
                            case "AKUZ.DAIRY_CENTER":
                                form = new DairyCenterForm();
                                // Dairy centers and milk products stay read-only unless the
                                // supervisor module is loaded.
                                if (!SupervisorClientModule.IsLoaded)
                                {
                                    form.ForceReadOnly = true;
                                }
                                break;
                            case "AKUZ.MILK_PRODUCTS":
                                form = new MilkProductsForm();
                                if (!SupervisorClientModule.IsLoaded)
                                {
                                    form.ForceReadOnly = true;
                                }
                                break;
                        }

                        // For names not matched above no form process is added.
                        if (form != null)
                        {
                            form.Data = theObject;
                            form.SchemaComponent = this;
                            // The chosen form travels as a child open-form process attached to the
                            // current one.
                            process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", form));
                        }
                        process.SendOnServer = false;
                    }
                    break;
            }
        }

        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // Works only after the standard step has run, adding a form to the already processed
            // request.
            if (stage == NotifyStage.After)
            {
                switch (process.Name)
                {
                    case "COMMAND_OPEN_FORM":
                        string context = process.GetParameter("Context") as string;

                        if (process.Object is BaseObject)
                        {
                            IForm form = null;
                            BaseObject obj = (BaseObject)process.Object;
                            // This context comes from the card opened by the input loop in
                            // Prepare.
                            if (context == "DirectionToMilkRecipe")
                            {
                                if (obj is AKUZ.Entities.AMBULANCE_CARD)
                                {
                                    form = new DirectionToMilkRecipeOperatorForm();
                                }
                            }
                            else if (context == "DirectionToMilkRecipeAC")
                            {
                                // Only new cards from the search form get a form here; an existing
                                // card picked there gets none.
                                if (obj is AMBULANCE_CARD && obj.IsNew)
                                {
                                    AMBULANCE_CARD ac = (AMBULANCE_CARD)obj;
                                    // Generates a number only if none is set, using the
                                    // organization's name and display formats, the current date
                                    // and the card's organization code.
                                    if (ac.Number.IsNull)
                                    {
                                        ac.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD",
                                            LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                            LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                                            LocalConfiguration.GetDateTime(), ac.CardLpu.Code.Value);
                                    }

                                    // A new card without a patient gets a new patient from the
                                    // same apartment. The card is also added to the patient's card
                                    // list so both sides of the link agree.
                                    if (ac.Patient == null)
                                    {
                                        ac.Patient = (PATIENT)ac.Apartment.GetInstance("AKUZ.PATIENT", true);
                                        ac.Patient.AmbulanceCards.Add(ac);
                                    }

                                    form = new AmbulanceCardForm();
                                }
                            }

                            // The process is only extended, and kept off the server, when a form
                            // was chosen.
                            if (form != null)
                            {
                                form.Data = obj;
                                form.SchemaComponent = this;
                                process.Add(new Process("COMMAND_OPEN_FORM", form));
                                process.SendOnServer = false;
                            }
                        }
                        break;
                }
            }
        }

        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if (bo is AKUZ.Entities.MILK_DIRECTION)
            {
                AKUZ.Entities.MILK_DIRECTION milkDirection = (AKUZ.Entities.MILK_DIRECTION)bo;
                // && binds tighter than ||, so this holds for any All request, or for a Menu
                // request whose direction has no discard yet. A Menu request for an already
                // rejected direction keeps "Удалить" and gets no rejection command.
                if (requestType == CommandsRequestType.All || requestType == CommandsRequestType.Menu && milkDirection.DirectionToMilkRecipeDiscard == null)
                {
                    // Plain deletion is removed so that rejection is the only way to discard a
                    // direction from these commands.
                    collection.RemoveByName("Удалить");
                    collection.AddToAll(ProcessCommand.CreateForObject("Отбраковать", "DeleteDirectionToMilkRecipeProcess"));
                }
            }
        }
    }
}
