/*
 * Pulls server builds from the central server one at a time and stores each one as a BUILD_FILE
 * record. Prepare sends the CollectCSUpdates process to CollectCSUpdates. That method asks the
 * central server for the next update after the local server version and saves the reply through
 * Update. The build version Update returns becomes the version sent in the next request. The loop
 * repeats while the reply names an available version, and an error reply or an unknown action code
 * throws.
 */
using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PELVETEC.Processes;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Tools;
using PriteTra.Updates;
using PriteTra.WCFServices;
using Microsoft.Office.Interop.Excel;
using Microsoft.SqlServer.Server;
using MongoDB.Bson;
using MongoDB.Driver;
using Newtonsoft.Json.Linq;
using NHapi.Base.Model;
using NHapi.Model.V231.Datatype;
using RestSharp;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Processes.HighLevel;
using VCLib.SDProcessing;
using VCLib.Server;
using VCLib.Smev;
using VCLib.Tools;
using VCLib.WebApi.Entities;



namespace AKUZ.Server
{
    class CollectCSUpdatesHandler : BaseHandler
    {
        public override List<ProcessKey> GetProcessKeys()
        {
            // Starts from the keys the base handler registers and appends CollectCSUpdates to
            // them.
            List<ProcessKey> ProcessKeys = base.GetProcessKeys();
            ProcessKeys.Add(new ProcessKey("CollectCSUpdates"));
            return ProcessKeys;
        }
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "CollectCSUpdates")
            {
                CollectCSUpdates(process, processOutput);
            }
        }
        private void CollectCSUpdates(Process process, ProcessOutput processOutput)
        {
            // The first request uses the version the local server reports. After each saved
            // update, that build's version replaces it, so each request asks for what follows the
            // last build stored.
            Version localServerVersion = new Version(VCLib.Processes.GetServerVersionProcess.Run());
            Version updateVersion = null;
            do
            {
                DataObject dataObject = VCLib.SDProcessing.DataObject.GetNewInstance("GetNextUpdate");
                dataObject.SetInt("app", 1);
                dataObject.SetString("version", localServerVersion.ToString());

                // A reply named "error" carries its message in Description, which is added to the
                // exception text with the version that was asked for.
                DataObject updateDataObject = Services.MsgService.CallInCentralServer("process_central_server", dataObject, false);
                if (updateDataObject.Name == "error")
                {
                    string s1 = updateDataObject.GetString("Description", true);
                    throw new Exception("Произошла ошибка при запросе обновления для версии: " + localServerVersion.ToString() + "\r\n" + s1);
                }
                // Reset on every pass, so a reply without available_version ends the loop even if
                // an earlier reply had one.
                updateVersion = null;
                string s = updateDataObject.GetString("available_version", true);
                if (s.Length > 0)
                    updateVersion = new Version(s);
                // The integer action code is cast to CollectCSUpdatesProcess.Action, and only
                // Update and NoNewUpdate are accepted.
                switch ((CollectCSUpdatesProcess.Action)updateDataObject.GetInt("action"))
                {
                    case CollectCSUpdatesProcess.Action.Update:
                        localServerVersion = Update(updateDataObject);
                        break;
                    case CollectCSUpdatesProcess.Action.NoNewUpdate:
                        localServerVersion = null;
                        break;
                    default:
                        throw new Exception("Не указано действие при получении обновления из центрального сервера.");
                }
            }
            while (updateVersion != null);

        }

        /// <summary>
        /// Builds a BUILD_FILE from the reply fields, decoding Content from Base64, and returns the
        /// parsed BuildVersion. If a record with that build version already exists, the first match
        /// is deleted and the new one saved. Otherwise the new one is only saved. So a reply whose
        /// BuildVersion is already stored replaces that record instead of adding a second one.
        /// </summary>
        private Version Update(DataObject dataObject)
        {
            string s = dataObject.GetString("BuildVersion");
            // The version string is parsed before anything is written, so a malformed value throws
            // before any save.
            Version version = new Version(s);
            BUILD_FILE obj = (BUILD_FILE)BaseObject.GetInstance("AKUZ.BUILD_FILE");
            obj.BuildVersion.Value = s;
            obj.BuildDescription.Value = dataObject.GetString("BuildDescription");
            obj.RequiredVersion.Value = dataObject.GetString("RequiredVersion");
            obj.BuildDate.Value = dataObject.GetDateTime("BuildDate");
            obj.Name.Value = dataObject.GetString("Name");
            obj.SetContent(Convert.FromBase64String(dataObject.GetString("Content")));
            Query query = new Query(BUILD_FILE._Entity,
                new Criterion(BUILD_FILE.siaBuildVersion, new ConstOperand(version.ToString())));
            query.Top = 1;
            QueryResult qr = query.Run();
            Process process = null;
            if (qr.Count > 0)
            {
                // The save is chained to the delete so that one Run call performs both, delete
                // first.
                process = DeleteProcess.Create(qr[0]);
                process.Add(SaveProcess.Create(obj));
            }
            else
            {
                process = SaveProcess.Create(obj);
            }
            process.Run();
            return version;
        }
    }
}
