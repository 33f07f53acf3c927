/*
 * Adds a registry menu command that lets the user pick an ambulance card and then opens an
 * external web page for that card's patient. InitializeModule places the command, and
 * GetProcessKeys registers its process name so the framework routes it here. Prepare handles that
 * process on the client: it runs a card search form, reads the sync identifiers of the patient and
 * of the current post, and builds the page address from them.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Entity;
using PriteTra.Data;
using PriteTra.DbProcessing;
using PriteTra.Entity.Administration;
using PriteTra.Entity.AdministrationManagement;
using PriteTra.Entity.Catalog;
using PriteTra.Entity.Compatibility;
using PriteTra.Entity.Personnel;
using PriteTra.Entity.Print;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Crash;
using VCLib.Common;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using AKUZ.Entities;

namespace AKUZ.Client
{
    class VC1ClientModule: ClientModuleBase
    {
        #region Идентификатор модуля

        /// <summary>
        /// Identity of this module; IsLoaded passes it to ClientModulesProcessor to ask whether the
        /// module is loaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "VC1ClientModule");

        #endregion

        #region Переопределение виртуальных методов

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {

            // The process name must match the key added in GetProcessKeys and the name tested in
            // Prepare, or the command reaches no handler here.
            commands.GetCollectionForMenu("Регистратура").AddToMenu(new ProcessCommand("Запись в лабораторию", "OpenVC1FindAmbulanceCardForm"));
        }


        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("OpenVC1FindAmbulanceCardForm", null));
            return keys;
        }
        #endregion
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "OpenVC1FindAmbulanceCardForm")
            {
                Process findProcess = OpenFormProcess.Create(new FindAmbulanceCardForm("registry", false) { SchemaComponent = this }, true);
                // The chosen card is read from the run's output under the search process itself;
                // null means no card was chosen, and then no page is opened.
                BaseObject amb_card = findProcess.Run()[findProcess] as BaseObject;
                if (amb_card != null)
                {
                    PATIENT patient = ((AMBULANCE_CARD)amb_card).Patient;
                    patient.FetchAttributes = new PathsCollection(PATIENT.siaVCOneSyncID);
                    patient.Fetch();

                    if (patient.VCOneSyncID != null && !patient.VCOneSyncID.IsEmpty)
                    {
                        string ss = patient.VCOneSyncID.Value;
                    }

                    patient.FetchAttributes = new PathsCollection(PATIENT.siaVCOneSyncID);
                    patient.Fetch();
                    string dkod;
                    // The registrator code comes from the VC1RegistratorCode app setting when no
                    // current post is configured, and otherwise from the post's own sync
                    // identifier.
                    if (LocalConfiguration.CurrentPost == null)
                    {
                        dkod = System.Configuration. ConfigurationManager.AppSettings["VC1RegistratorCode"];
                    }
                    else
                    {
                        POST p = LocalConfiguration.CurrentPost.GetTheSame<POST>();
                        p.FetchAttributes = new PathsCollection(POST.siaVCOneSyncID);
                        p.Fetch();
                        dkod = p.VCOneSyncID.Value;
                    }
                    string code = patient.VCOneSyncID.Value;
                    // A null server name becomes empty, so the address then starts with the path.
                    // For server S, patient code C and registrator D the result is
                    // S/registry/index_visits.php?event=option&code=C&dkod=D.
                    string srv = (LocalConfiguration.VC1ServerName!=null?LocalConfiguration.VC1ServerName:string.Empty) + "/registry/index_visits.php";
                    PriteTra.Client.ClientFile.OpenUrl(srv + "?event=option&code=" + code + "&dkod=" + dkod);
                }
                // Set whether or not a card was chosen, so this process is not sent to the server.
                process.SendOnServer = false;
            }
        }

    }
}
