/*
 * Handles milk kitchen recipes on the client: a menu entry for recipe input, forms for milk
 * reference objects, recipes, requests and dairy centers, and the rejection of recipes.
 * InitializeModule reads feature flags into static fields that steer Prepare. Prepare builds the
 * forms and fills defaults for new recipes. Notify runs after an ambulance card form opens and
 * picks a form by the "Context" parameter. The input loop in Prepare opens cards with context
 * "MilkRecipe", which Notify answers with OperatorMilkRecipeForm. DefineCommands swaps the
 * standard delete command for rejection, which the "DeleteRecipe" branch of Prepare handles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib;
using VCLib.Client;
using VCLib.Common;

namespace AKUZ.Client
{
    //Модуль ввода рецептов на молоко
    class MilkRecipeClientModule : ClientModuleBase, ICommandsProvider
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "MilkRecipeClientModule");

        //Врачебный рецепт на молоко
        public static bool doctorMilkRecipe = false;
              
        //Молочный рецепт должен быть создан в текущей дате. 
        public static bool milkRecipeOnCurrentDate = false;

        //Включен режим работы по талонам, это стало особенно актуально для 66-й молочной кухни, 
        //которая, с появлением новых постановлений, стала разписывать почти все и БВ и УВ и прочих со справками
        public static bool workWithCoupons = false;

        /// <summary>
        /// Set by the presence of the "CheckFirstCategoryInRegister" feature entry.
        /// </summary>
        public static bool checkFirstCategoryInRegister = false;

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            commands.GetCollectionForMenu("Ввод данных").AddToMenu(new ProcessCommand("Ввод рецептов по молочной кухне", "InputMilkRecipe"));

            // Each flag is true when its feature key is present with a non-null value, whatever
            // that value is.
            workWithCoupons = features["WorkWithCoupons"] != null;
            milkRecipeOnCurrentDate = features["MilkRecipeOnCurrentDate"] != null;
            doctorMilkRecipe = features["DoctorMilkRecipe"] != null;
            checkFirstCategoryInRegister = features["CheckFirstCategoryInRegister"] != null;

            if (features["WorkWithRegister"] != null)
            {
                // The entry must be a MILK_RECIPE_FEATURE, or the cast throws; its condition text
                // is fetched and kept in milkBenefitsCriteria.
                MILK_RECIPE_FEATURE mrf = (MILK_RECIPE_FEATURE)features["WorkWithRegister"];
                mrf.FetchAttributes = new PathsCollection(MILK_RECIPE_FEATURE.siaCondition);
                mrf.Fetch();

                milkBenefitsCriteria = mrf.Condition.Value;
            }
        }

        /// <summary>
        /// Subscribes Notify to the opening of ambulance card forms and to the interactive saving
        /// of recipes.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AMBULANCE_CARD._Entity));
            keys.Add(new ProcessKey(ProcessNames.INTERACTIVE_SAVE, MILK_RECIPE._Entity));

            return keys;
        }

        /// <summary>
        /// Each key here routes the named process for that entity to Prepare; "DeleteRecipe" comes
        /// from the command added in DefineCommands.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AMBULANCE_CARD._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MILK_PRODUCTS._Entity));

            keys.Add(new ProcessKey("InputMilkRecipe", null));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MILK._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MILK_RECIPE._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MILK_REQUEST._Entity));

            keys.Add(new ProcessKey("DeleteRecipe", MILK_RECIPE._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DAIRY_CENTER._Entity));

            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MILK_UNIT._Entity));

            return keys;
        }

        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string name = process.Name;

            if (name == "DeleteRecipe")
            {
                process.SendOnServer = false;
                MILK_RECIPE recipe = (MILK_RECIPE)process.Object;

                // Adds the coupons-sent flag to the fetched attributes, so the check below reads
                // current data.
                recipe.FetchAttributes.Add(MILK_RECIPE.siaCouponsSended);
                recipe.Fetch();

                // A null flag counts as not sent, so rejection goes on.
                if (!recipe.CouponsSended.IsNull && recipe.CouponsSended.Value)
                {
                    MessageBox.Show("Отбрабовка рецепта запрещена, т.к. купоны рецепта отправлены на реализацию в магазин.", "Отбраковка рецепта",
                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                DeleteReasonForm dr = new DeleteReasonForm(DeleteReasonForm.DeleteType.Rejection);
                DialogResult result = dr.ShowDialog();

                // Only confirming the reason dialog creates the rejection; cancelling leaves the
                // recipe as it was.
                if (result == DialogResult.OK)
                {
                    // The rejection is linked to the recipe in both directions and saved; the
                    // recipe object itself is not deleted.
                    RECIPE_DISCARD rd = (RECIPE_DISCARD)PriteTra.Common.BaseObject.GetInstance(RECIPE_DISCARD._Entity, true);
                    recipe.RecipeDiscard = rd;
                    rd.MilkRecipe = recipe;
                    rd.Reason.Value = dr.ReasonTextBox.Text;

                    rd.Save();
                }

                return;
            }

            if (name == "InputMilkRecipe")
            {
                process.SendOnServer = false;
                AMBULANCE_CARD ambulanceCardp = null;

                // Each chosen card opens in context "MilkRecipe", which Notify answers with the
                // operator recipe form; closing the search without a card ends the loop.
                do
                {
                    Process p = OpenFormProcess.Create(new FindAmbulanceCardForm("MilkRecipeAC", false) { SchemaComponent = this }, true);
                    ambulanceCardp = p.Run()[p] as AMBULANCE_CARD;

                    if (ambulanceCardp != null)
                    {
                        PriteTra.Processes.UI.OpenFormProcess.Run(ambulanceCardp, true, "MilkRecipe", null);
                    }
                }
                while (ambulanceCardp != null);

                // After the loop, the process name fails the check below, so Prepare returns
                // there.
                process.SendOnServer = false;
            }

            if (name != PriteTra.Processes.UI.OpenFormProcess.Name) return;

            BaseObject bo = (BaseObject)process.Object;

            AKUZDataForm form = null;

            string className = bo.Description.Name;
            if (className == MILK._Entity)
            {
                form = new MilkForm();
            }
            else if (className == MILK_UNIT._Entity)
            {
                form = new MilkUnitForm();
            }
            else if (className == MILK_RECIPE._Entity)
            {
                MILK_RECIPE mr = (MILK_RECIPE)bo;

                if (mr.IsNew)
                {
                    // In doctor mode a new recipe is not opened here at all.
                    if (doctorMilkRecipe)
                    {
                        process.SendOnServer = false;
                        return;
                    }
                    else
                    {
                        #region Создаем для нового рецепта связанные объекты

                        if (mr.AmbulanceCard != null)
                        {
                            mr.AmbulanceCard.FetchAttributes = new PathsCollection();
                            // Fetches the dairy centers of the patient's registration state and
                            // the patient's birthday; the code below uses them for the default
                            // dairy center and the end-date cap.
                            mr.AmbulanceCard.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState,
                                                                          STATE.sicStateDairyCenters, STATE_DAIRY_CENTER.sipDairyCenter, BaseObject.SSDisplayName));
                            mr.AmbulanceCard.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                            mr.AmbulanceCard.Fetch();
                        }

                        if (mr.Post == null)
                        {
                            mr.Post = LocalConfiguration.CurrentPost;
                        }

                        if (mr.DairyCenter == null && mr.AmbulanceCard != null)
                        {
                            STATE state = mr.AmbulanceCard.GetAttribute(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState)) as STATE;
                            // A dairy center is filled in only when the state has exactly one;
                            // with none or several, the field stays empty.
                            if (state != null && state.StateDairyCenters.Count == 1)
                            {
                                mr.DairyCenter = ((STATE_DAIRY_CENTER)state.StateDairyCenters[0]).DairyCenter;
                            }
                        }

                        if (!workWithCoupons)
                        {
                            // Outside coupon mode, an empty product type defaults to 1.
                            if (mr.ProductType.IsNull)
                            {
                                mr.ProductType.Value = 1;
                            }
                        }

                        #endregion
                    }
                }

                #region 66-я
                if (workWithCoupons)
                {
                    form = new MilkRecipeForm66();
                }
                else
                {
                #endregion
                    form = new MilkRecipeForm();

                    //Если мы создаем новый рецепт, то проверяем предмет вызова/посещения
                    MEDICAL_EXAMINATION medicalExamination = process.GetParameterValue("MedicalExamination") as MEDICAL_EXAMINATION;
                    NURSE_MEDICAL_EXAMINATION nurseMedicalExamination = process.GetParameterValue("NurseMedicalExamination") as NURSE_MEDICAL_EXAMINATION;
                    if (mr.IsNew)
                    {
                        //Если в процессе присутствует объект посещения врача
                        if (medicalExamination != null)
                        {
                            // The diagnosis code comes from the doctor visit when there is one;
                            // the nurse visit is used only when there is no doctor visit.
                            mr.MKBCode.Value = medicalExamination.Mkb.Value;
                            if (milkRecipeOnCurrentDate)
                                mr.BeginDate.Value = medicalExamination.ExaminationDate.Value;
                        }
                        //Если в процессе присутсвует объект посещения из журнала выездов
                        else if (nurseMedicalExamination != null)
                        {
                            mr.MKBCode.Value = nurseMedicalExamination.Mkb.Value;
                            if (milkRecipeOnCurrentDate)
                                mr.BeginDate.Value = nurseMedicalExamination.PostingDate.Value;
                        }

                        //По умолчанию дата действия проставляется на момент выписки рецепта (текущая дата) и на месяц вперед
                        if (milkRecipeOnCurrentDate)
                        {
                            mr.BeginDate.Value = LocalConfiguration.GetDateTime().Date;
                            mr.EndDate.Value = mr.BeginDate.Value.AddMonths(1).AddDays(-1);
                        }
                        //Иначе дата окончания действия не может быть позже дня, предшествующего трехлетию пациента
                        else
                        {
                            if (mr.AmbulanceCard != null)
                            {
                                // E.g. a birthday on the 10th of a month gives an end date no
                                // later than the 9th of that month three years on; earlier end
                                // dates stay as they are.
                                if (mr.EndDate.Value >= mr.AmbulanceCard.Patient.Birthday.Value.AddYears(3))
                                    mr.EndDate.Value = mr.AmbulanceCard.Patient.Birthday.Value.AddYears(3).AddDays(-1);
                            }
                        }

                        // When the region setting is 1, the series is the main LPU code; otherwise
                        // it is the configured milk series, or a prompt text when none is set.
                        if (LocalConfiguration.LpuSettings.Region == 1)
                        {
                            mr.Seria.Value = LocalConfiguration.LpuMain.Code.Value;
                        }
                        else
                        {
                            if (!LocalConfiguration.LpuSettings.MilkSeria.IsNull)
                            {
                                mr.Seria.Value = LocalConfiguration.LpuSettings.MilkSeria.Value.ToString();
                            }
                            else
                            {
                                mr.Seria.Value = "Укажите серию в настройках МО";
                            }
                        }

                        form.SetDirty();
                    }
                #region 66-я
                }
                #endregion

                // Reached for existing recipes in doctor mode, where the form turns read-only, and
                // for any recipe in normal mode, where read-only is turned off.
                form.ForceReadOnly = doctorMilkRecipe;
            }
            else if (className == MILK_REQUEST._Entity)
            {
                form = new MilkRequestForm();
            }
            else if (className == DAIRY_CENTER._Entity)
            {
                form = new DairyCenterForm();

                // Without the supervisor module, dairy center and milk product forms open
                // read-only.
                if (!SupervisorClientModule.IsLoaded)
                    form.ForceReadOnly = true;

            }
            else if (className == MILK_PRODUCTS._Entity)
            {
                form = new MilkProductsForm();

                if (!SupervisorClientModule.IsLoaded)
                    form.ForceReadOnly = true;
            }

            // Other entity types get no form, but SendOnServer is still cleared.
            if (form != null)
            {
                form.Data = bo;
                form.SchemaComponent = this;

                process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
            }

            process.SendOnServer = false;
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Only the after stage is handled, so the framework's own form opening has already
            // run.
            if (stage != NotifyStage.After) return;

            if (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                string context = process.GetParameter("Context") as string;
                if (process.Object is PriteTra.Common.BaseObject)
                {
                    IForm form = null;
                    PriteTra.Common.BaseObject bo = (PriteTra.Common.BaseObject)process.Object;

                    if (context == "MilkRecipe")
                    {
                        if (bo is AMBULANCE_CARD)
                        {
                            form = new OperatorMilkRecipeForm();
                        }
                    }
                    else if (context == "MilkRecipeAC")
                    {
                        // Only a new card in context "MilkRecipeAC" is prepared. A missing number
                        // is generated from the LPU format settings, the current time and the
                        // card's LPU code. A missing patient is created in the card's apartment
                        // and linked to the card.
                        if (bo is AMBULANCE_CARD && bo.IsNew)
                        {
                            AMBULANCE_CARD card = (AMBULANCE_CARD)bo;
                            if (card.Number.IsNull)
                            {
                                card.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity,
                                                                                     LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                                                                     LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                                                                                     new object[] { LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value });
                            }
                            if (card.Patient == null)
                            {
                                card.Patient = (PATIENT)card.Apartment.GetInstance("AKUZ.PATIENT", true);
                                // Adds the card to the patient's card list so both sides of the
                                // link match.
                                card.Patient.AmbulanceCards.Add(card);
                            }
                            form = new AmbulanceCardForm();
                        }
                    }
                    else if (bo is AMBULANCE_CARD && context == "MilkRecipeSignalMark")
                    {
                        form = new PatientSignalMarkForm();
                    }

                    if (form != null)
                    {
                        form.Data = bo;
                        form.SchemaComponent = this;

                        process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                        process.SendOnServer = false;

                        // Returns after queuing the form; clearing SendOnServer keeps the opening
                        // on the client.
                        return;
                    }
                }
            }
            else if (process.Name == ProcessNames.INTERACTIVE_SAVE)
            {
                // Puts the coupon flag on the head process so later steps of the save can read it.
                process.GetHeadProcess().SetParameterValue("WorkWithCoupons", workWithCoupons);
            }
        }

        #region ICommandsProvider Members

        /// <summary>
        /// For a recipe, replaces the standard delete command with "Отбраковать", which runs
        /// "DeleteRecipe". It always does this for all-command requests, and for menu requests only
        /// when no rejection is linked yet.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if (bo is MILK_RECIPE)
            {
                MILK_RECIPE mr = (MILK_RECIPE)bo;
                if (requestType == CommandsRequestType.All || (requestType == CommandsRequestType.Menu && mr.RecipeDiscard == null))
                {
                    collection.RemoveByName(PriteTra.Common.BaseObject.DeleteObjectCommandName);
                    collection.AddToAll(ProcessCommand.CreateForObject("Отбраковать", "DeleteRecipe"), null, null);
                }
            }
        }

        #endregion

        /// <summary>
        /// Holds the condition text from the "WorkWithRegister" feature; it stays empty when that
        /// feature is absent.
        /// </summary>
        public static string milkBenefitsCriteria = string.Empty;
    }
}
