/*
 * Registers a client module under its own component key, which IsLoaded looks up in the module
 * processor. Prepare reacts only to processes named "COMMAND_OPEN_FORM".
 */
using System;

using PriteTra.Common;
using VCLib.Client;
using VCLib.Common;

namespace AKUZ.Client
{
	class PrescriptionClientModule : ClientModuleBase
	{
        public static ComponentKey Key = new ComponentKey("AKUZ", "PrescriptionClientModule");

        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
		{
            CommandCollection directories = commands.GetCollection("Справочники");
		}

        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // For such a process the object is read as a BaseObject, and the process is then
            // marked to run on the client, not the server.
            if (process.Name == "COMMAND_OPEN_FORM")
            {
                BaseObject obj = (BaseObject)process.Object;
                PriteTra.UI.Common.IForm form = null;
                if (form != null)
                {
                    form.Data = obj;
                    form.SchemaComponent = this;
                    process.Add(new Process("COMMAND_OPEN_FORM", form));
                }
                process.SendOnServer = false;
            }
        }
    }
}
