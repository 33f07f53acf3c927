/*
 * Reads feature switches into static flags, adds a "Статистика" list of commercial recipes, and
 * opens recipe and recipe-element records in their forms. The flags are set only in
 * InitializeModule, so they stay false until the module has been initialized. After that, the
 * module's code and any other code that reads them see the same values. Prepare chooses a cancel
 * form or the regular recipe form from the request's context, and it forces every form it opens to
 * be modal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Diagnostics;
using VCLib.Environment;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using VCLib.Client;
using VCLib.Client.Connection;
using VCLib.Client.Dialogs;
using PriteTra.UI.Common;
using System.Data;
using PriteTra.Client.UI;
using PriteTra.Client.ClientModules;
using VCLib.Common.Collections;
using VCLib.Common.Security;
using PriteTra.Processes.UI;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using VCLib.WinForms.Controls.FileTransfer;
using VCLib.Interop.WIA;
using AKUZ.Common;
using System.Drawing.Imaging;
using VCLib.Client.Controls.FileTransfer;
using System.Windows.Forms;
using AKUZ.Client.Interaction;
using PriteTra.Admin.Directory.ORM.Databases;
using AKUZ.Entities.Services;
using AKUZ.Entities.Interaction;
using AKUZ.Common.CommercialRecipeWorkflow;
using AKUZ.Common.Web.Services;

namespace AKUZ.Client
{
    class CommercialRecipeClientModule : ClientModuleBase
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "CommercialRecipeClientModule");
        public const string CancelRecipeContext = "CancelRecipeContext";
        
        /// <summary>
        /// Each flag is true when the features table contains a key of the same name. Only whether
        /// the key is present counts; the value stored under it is ignored.
        /// </summary>
        public static bool RequireDigitalSignature;
        public static bool FIOCheck;
        public static bool CheckInCertCenter;
        public static bool UseProtocolVC;
        public static bool MassRecipeForm;

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            RequireDigitalSignature = features.Contains("RequireDigitalSignature");
            FIOCheck = features.Contains("FIOCheck");
            CheckInCertCenter = features.Contains("CheckInCertCenter");
            UseProtocolVC = features.Contains("UseProtocolVC");            
            MassRecipeForm = features.Contains("MassRecipeForm");

            CommandCollection collection = commands.GetCollection("Статистика");

            StandardListFormParameters pReestrParams = new StandardListFormParameters();
            pReestrParams.Caption = "Коммерческие рецепты";
            pReestrParams.Entity = RECIPE_FORM._Entity;
            pReestrParams.MultiSelect = true;
            // Both hidden conditions must hold. The record's card must belong to the main LPU, and
            // the recipe date must be later than 1 January of the previous year.
            Criteria recipeCri = new Criteria();
            recipeCri.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            // The comparison is Greater, so with the current year Y a recipe dated exactly
            // midnight on 1 January of Y-1 is excluded, while any later moment is included.
            recipeCri.Add(new Criterion(RECIPE_BASE.siaRecipeDate, new ConstOperand(new DateTime(LocalConfiguration.GetDateTime().Year - 1, 1, 1)), CriterionOperator.Greater));
            pReestrParams.HiddenFilterLexem = recipeCri;
            // The preferred filter starts on the first day of the previous month. In March it
            // starts on the first of February; in January, AddMonths(-1) moves to December of the
            // previous year, so the year rolls back correctly.
            DateTime tmp = LocalConfiguration.GetDateTime().AddMonths(-1);
            DateTime date = new DateTime(tmp.Year, tmp.Month, 1);
            pReestrParams.PreferedFilterLexem = new Criterion(new Path(RECIPE_BASE.siaRecipeDate), new ConstOperand(date), CriterionOperator.Greater);

            collection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(pReestrParams)));

        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", RECIPE_FORM._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", RECIPE_FORM_ELEMENT._Entity));
            return keys;
        }

        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(CommercialRecipeClientModule.Key);
        }


        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (process.Name == OpenFormProcess.Name)
            {
                string context = process.GetParameter("Context") as string;
                // The object is cast directly, so the request must carry a BaseObject.
                BaseObject obj = (BaseObject)process.Object;

                IForm formToOpen = null;
                switch (obj.Description.Name)
                {
                    case RECIPE_FORM._Entity:
                        // In the cancel context, the current user is recorded as the recipe's
                        // DeleteUser before the cancel form opens, and the inner break ends the
                        // switch.
                        if (context == CancelRecipeContext)
                        {
                            RECIPE_FORM recipe = (RECIPE_FORM)obj;
                            recipe.DeleteUser = LocalConfiguration.CurrentUser;

                            formToOpen = new RecipeCancelForm();
                            break;
                        }

                        formToOpen = new CommercialRecipeForm();
                        break;

                    case RECIPE_FORM_ELEMENT._Entity:
                        formToOpen = new CommercialRecipeElementForm();
                        break;

                }

                if (formToOpen != null)
                {
                    formToOpen.Data = obj;
                    formToOpen.SchemaComponent = this;
                    // ForceModal is set on the incoming process before the child process that
                    // opens the form is added.
                    process.SetParameterValue("ForceModal", true);
                    process.Add(new Process(OpenFormProcess.Name, formToOpen));
                }
                // Server sending is turned off for every open-form request, including one for an
                // entity that got no form.
                process.SendOnServer = false;

            }
        }
    }
}
