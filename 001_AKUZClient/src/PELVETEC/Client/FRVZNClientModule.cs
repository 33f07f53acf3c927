/*
 * Maps FRVZN entities to their edit forms for the client's open-form process, in the same way as
 * the FRVICH module. Prepare picks a form by the object's entity name, binds the object and this
 * module to it, adds the open step to the process, and marks the process not to be sent to the
 * server.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Client;
using VCLib.Expressions;
using Entities = AKUZ.Entities;

namespace AKUZ.Client {
	class FRVZNClientModule : ClientModuleBase {
		public const string UpdateContext = "UpdateContext";

		public override void InitializeModule(CommandCollection commands, Hashtable features) {
		}

		public static bool IsLoaded() {
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}

		public static ComponentKey Key = new ComponentKey("PELVETEC", "FRVZNClientModule");

		/// <summary>
		/// Only FRVZN_PATIENT gets a key here, while Prepare also has cases for four record and
		/// recipe entities.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys() {
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.FRVZN_PATIENT._Entity));
			return keys;
		}
	
		public override void Prepare(Process process, ProcessOutput processOutput) {
			if (process.Name == OpenFormProcess.Name) {
				BaseObject obj = (BaseObject)process.Object;
				IForm f = null;
				string context = process.GetParameter(OpenFormProcess.Context) as string;
				
				// An unmatched entity name leaves f null, so nothing is opened, but SendOnServer
				// is still set to false below.
				switch (obj.Description.Name) {
					case Entities.FRVZN_PATIENT._Entity:
						f = new FrvznPatientForm();
						break;
					case Entities.FRVZN_RECORD_DESEASE._Entity:
						f = new FrvznRecordDeseaseForm();
						break;
					case Entities.FRVZN_RECORD._Entity:
						f = new FrvznRecordForm();
						break;
					case Entities.FRVZN_RECORD_RECIPE._Entity:
						f = new FrvznRecordRecipeForm();
						break;
					case Entities.FRVZN_RELEASED_RECIPE._Entity:
						f = new FrvznReleasedRecipeForm();
						break;
				}
				if (f != null) {
					f.Data = obj;
					f.SchemaComponent = this;
					process.Add(OpenFormProcess.Create(f));
				}
				process.SendOnServer = false;
			}
		}
	}
}
