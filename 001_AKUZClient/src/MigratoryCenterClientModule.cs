/*
 * Client module for migration-center use: it requests the open-form stage for PATIENT_ADD_INFO and
 * shows the foreigners form when that entity opens in the "Foreigners" context.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Client.ClientModules;
using VCLib.Client;
using VCLib.Common;
using AKUZ.Entities;
using AKUZ.Client.DataForms.Patient;

namespace AKUZ.Client
{
	class MigratoryCenterClientModule : ClientModuleBase
	{
		public static VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "MigratoryCenterClientModule");

		internal const string Z00MKBCode = "Z00.0";
		internal const string Z00MKBDescription = "Общий медицинский осмотр";

		public static bool IsLoaded()
		{
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}

		public override void InitializeModule(PriteTra.Common.CommandCollection commands, System.Collections.Hashtable features)
		{
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> res = base.GetProcessKeys();
			res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_ADD_INFO"));
			return res;
		}

		/// <summary>
		/// The object is cast without a check, so a non-BaseObject would throw. Any other entity or
		/// context adds no form, yet every call marks the process as not sent to the server.
		/// </summary>
		public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			string context = process.GetParameter("Context") as string;
			BaseObject data = (BaseObject)process.Object;
			IForm form = null;

			if ((data.Description.Name == "AKUZ.PATIENT_ADD_INFO") && (context == "Foreigners"))
			{
				form = new PatientAddInfoForeignersForm();
			}
			if (form != null)
			{
				form.Data = data;
				form.SchemaComponent = this;
				process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", form));
			}
			process.SendOnServer = false;
		}
	}
}
