/*
 * Adds menu commands for preparing medical cards for archive dispatch, and handles the client-side
 * processes those commands start. InitializeModule adds one process command and two list-opening
 * commands. Both lists show MEDICALCARD_ARCHIVE_PREPARE records created by the current user,
 * filtered through their movement links. GetProcessKeys adds the prepare process and an open-form
 * key for that entity to the base key list. In Prepare, the prepare process creates a new object
 * filled from the current post and queues an open-form process for it. COMMAND_OPEN_FORM for that
 * entity builds a MedicalcardArchivePrepareForm bound to the object, and both cases set
 * SendOnServer to false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	internal class HospitalArchivePrepareClientModule: VCLib.Client.ClientModuleBase
	{
		/// <summary>
		/// Context string given to both list commands and to the open-form process created in
		/// Prepare.
		/// </summary>
		public const string Context = "HospitalArchivePrepare";
		/// <summary>
		/// Identifies this module when IsLoaded asks the module processor whether it is loaded.
		/// </summary>
		public static ComponentKey Key = new ComponentKey("AKUZ", "HospitalArchivePrepareClientModule");

		private const string MedicalcardArchiveTree = "Архив стационара";

        /// <summary>
        /// One constant serves the menu command, the process key and the Prepare case, so the three
        /// names always match.
        /// </summary>
        private const string MedicalcardArchivePrepare = "MedicalcardArchivePrepareProcess";

        /// <summary>
        /// Builds both list commands from the same steps. listParams, hiddenLexem and
        /// hiddenLexemCiteria get new objects before the second command, so the first command's
        /// parameters are not changed.
        /// </summary>
        public override void InitializeModule(PriteTra.Common.CommandCollection commands, Hashtable features)
		{
            commands.GetCollectionForMenu("Ввод данных").AddToMenu(new PriteTra.Common.ProcessCommand("Подготовка карт к отправке в архив", MedicalcardArchivePrepare));
			var collection = commands.GetCollection("Стационар");
			PriteTra.Common.UI.StandardListFormParameters listParams = null;
			var group = collection.GetCollection(MedicalcardArchiveTree);
			listParams = new PriteTra.Common.UI.StandardListFormParameters();
            listParams.Caption = "Отправленные списки";
            listParams.Entity = MEDICALCARD_ARCHIVE_PREPARE._Entity;
            // The hidden filter keeps records that have a movement link whose archive reference
            // meets the condition against the MEDICALCARD_ARCHIVE operand, and that were created
            // by the current user.
            var hiddenLexem = new PriteTra.Expression.Criteria();
            var hiddenLexemCiteria = new PriteTra.Expression.CriterionChildExists();
            hiddenLexemCiteria.EntityName = MEDICALCARD_ARCHIVE_MOVEMENT_LINK._Entity;
            hiddenLexemCiteria.Path = new PriteTra.Expression.Path(MEDICALCARD_ARCHIVE_PREPARE.sicMedicalcardArchiveMovementLinks);
            hiddenLexemCiteria.Condition = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(MEDICALCARD_ARCHIVE_MOVEMENT_LINK.silMedicalcardArchive), new PriteTra.Expression.BaseObjectOperand(MEDICALCARD_ARCHIVE._Entity));
            hiddenLexem.Add(hiddenLexemCiteria);
            // CurrentUser is read once, while the menu is built, so the filter holds the user who
            // was current at that moment.
            hiddenLexem.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(MEDICALCARD_ARCHIVE_PREPARE.sipCreatedByUser), new PriteTra.Expression.BaseObjectOperand(LocalConfiguration.CurrentUser)));
            listParams.HiddenFilterLexem = hiddenLexem;
            listParams.Context = HospitalArchivePrepareClientModule.Context;
            listParams.MultiSelect = true;
            group.AddToMenu(PriteTra.Common.ProcessCommand.CreateOpenListCommand(listParams));

            // A fresh parameters object, because the first command was created from the previous
            // one.
            listParams = new PriteTra.Common.UI.StandardListFormParameters();

            listParams.Caption = "Списки с отметкой о принятии";
            listParams.Entity = MEDICALCARD_ARCHIVE_PREPARE._Entity;
            hiddenLexem = new PriteTra.Expression.Criteria();
            hiddenLexemCiteria = new PriteTra.Expression.CriterionChildExists();
            hiddenLexemCiteria.EntityName = MEDICALCARD_ARCHIVE_MOVEMENT_LINK._Entity;
            hiddenLexemCiteria.Path = new PriteTra.Expression.Path(MEDICALCARD_ARCHIVE_PREPARE.sicMedicalcardArchiveMovementLinks);
            // This condition differs from the first list's condition only by the trailing true
            // argument. The captions tell the two lists apart.
            hiddenLexemCiteria.Condition = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(MEDICALCARD_ARCHIVE_MOVEMENT_LINK.silMedicalcardArchive), new PriteTra.Expression.BaseObjectOperand(MEDICALCARD_ARCHIVE._Entity), true);
            hiddenLexem.Add(hiddenLexemCiteria);
            hiddenLexem.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(MEDICALCARD_ARCHIVE_PREPARE.sipCreatedByUser), new PriteTra.Expression.BaseObjectOperand(AKUZ.Entities.LocalConfiguration.CurrentUser)));
            listParams.HiddenFilterLexem = hiddenLexem;

            listParams.Context = HospitalArchivePrepareClientModule.Context;
            listParams.MultiSelect = true;
            group.AddToMenu(PriteTra.Common.ProcessCommand.CreateOpenListCommand(listParams));
		}

        /// <summary>
        /// Starts from the base keys and adds the prepare process and COMMAND_OPEN_FORM for
        /// AKUZ.MEDICALCARD_ARCHIVE_PREPARE.
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            List<PriteTra.Common.ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new PriteTra.Common.ProcessKey(MedicalcardArchivePrepare));
            keys.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICALCARD_ARCHIVE_PREPARE"));
			return keys;
		}

        /// <summary>
        /// Функция-признак того, подключен ли данный клиентский модуль к системе.
        /// </summary>
        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Process names that match neither case are left untouched.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case MedicalcardArchivePrepare:
                    {
                        // Keeps the process on the client, which handles it by queuing a form
                        // process.
                        process.SendOnServer = false;

                        // Creates a new MEDICALCARD_ARCHIVE_PREPARE object to be edited in the
                        // form.
                        MEDICALCARD_ARCHIVE_PREPARE serverObject = (MEDICALCARD_ARCHIVE_PREPARE)PriteTra.Common.BaseObject.GetInstance(MEDICALCARD_ARCHIVE_PREPARE._Entity, true);
                        
                        // Division is copied only when a current post exists. Post is assigned in
                        // every case, so with no post it becomes null and Division keeps its
                        // default.
                        if (LocalConfiguration.CurrentPost != null)
                            serverObject.Division = LocalConfiguration.CurrentPost.Division;
                        serverObject.Post = LocalConfiguration.CurrentPost;

                        // Queues the form for the new object, tagged with this module's Context.
                        process.Add(PriteTra.Processes.UI.OpenFormProcess.Create(serverObject, true, Context));

                        break;
                    }
                case "COMMAND_OPEN_FORM":
                    {
                        process.SendOnServer = false;
                        Object value = null;
                        process.GetParameter("Context");
                        // Expects process.Object to be a BaseObject; any other object makes this
                        // cast throw.
                        PriteTra.Common.BaseObject serverObject = (PriteTra.Common.BaseObject)process.Object;
                        // Only this entity gets a form. For any other entity, value stays null and
                        // no process is added.
                        if (serverObject.Description.Name == MEDICALCARD_ARCHIVE_PREPARE._Entity)
                            value = new MedicalcardArchivePrepareForm();
                        if (value != null)
                        {
                            ((PriteTra.UI.Common.IForm)value).Data = serverObject;
                            ((PriteTra.UI.Common.IComponentContainer)value).SchemaComponent = this;

                            // Passes the prepared form, already bound to the object and to this
                            // module, on as a new COMMAND_OPEN_FORM process.
                            process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", value));
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Reacts only at the After stage, and only to COMMAND_OPEN_FORM whose object is a
        /// BaseObject.
        /// </summary>
        public override void Notify(PriteTra.Common.NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == PriteTra.Common.NotifyStage.After)
            {
                switch (process.Name)
                {
                    case "COMMAND_OPEN_FORM":
                        {
                            object context = process.GetParameter("Context");

                            if (process.Object is PriteTra.Common.BaseObject)
                            {
                                process.SendOnServer = false;
                                Object value = null;
                                PriteTra.Common.BaseObject serverObject = (PriteTra.Common.BaseObject)process.Object;

                                if (value != null)
                                {
                                    ((PriteTra.UI.Common.IForm)value).Data = serverObject;
                                    ((PriteTra.UI.Common.IComponentContainer)value).SchemaComponent = this;

                                    process.Add(PriteTra.Processes.UI.OpenFormProcess.Create((PriteTra.UI.Common.IForm)value, true));
                                }
                            }
                            break;
                        }
                }
            }
        }
	}
}
