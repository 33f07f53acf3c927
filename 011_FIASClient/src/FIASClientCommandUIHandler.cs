/*
 * Handles the list-opening command for the client, choosing between a registered custom form and a
 * standard list window. Prepare acts only on processes named COMMAND_OPEN_LIST and passes every
 * other process to the base handler. The entity comes either from a string process object or from
 * a StandardListFormParameters object, and it is looked up in TreeListControls unless the Context
 * parameter is PLAIN_LIST. The constructor fills that map so the GAR version entity opens
 * LoadForm. The chosen window's returned Data becomes the process output.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.UserInterface;
using VCLib.Client.UserInterface;
using VCLib.Common;

namespace FIAS.Client
{
	class FIASClientCommandUIHandler : ClientCommandUIHandler
	{
		public FIASClientCommandUIHandler()
		{
			// the versions of the GAR open in the GAR loader window
			TreeListControls[FIAS.Entities.GAR_VERSION._Entity] = typeof(LoadForm);
		}

		public override void Prepare(Process pr, ProcessOutput output)
		{
			if (pr.Name == "COMMAND_OPEN_LIST")
			{
				string entity = pr.Object as string;
				// At most one of entity and parameters is non-null here, because the process
				// object is either a string or a parameters object.
				StandardListFormParameters parameters = pr.Object as StandardListFormParameters;

				string context = (string)pr.GetParameterValue("Context");

				Type formType = null;
				if (context != "PLAIN_LIST")
				{
					if (entity == null)
					{
						if (parameters != null)
						{
							entity = parameters.Entity;
						}
					}

					// A missing map or an empty map leaves formType null, which falls through to
					// the standard list path.
					if (entity != null && TreeListControls != null && TreeListControls.Count > 0)
					{
						formType = (Type)TreeListControls[entity];
					}
				}
				
				if (formType == null)
				{
					// Получение параметров списка
					if (parameters == null)
					{
						// This path is reached only when the process object was not a parameters
						// object. It does not open a window itself: it adds an OpenListProcess
						// child and sets no output.
						parameters = new StandardListFormParameters();
						parameters.Entity = (string)pr.Object;
						if (String.IsNullOrEmpty(parameters.Caption))
						{
							parameters.Caption = BaseObject.GetObjectDescription(parameters.Entity).Description;
						}

						Process proc = OpenListProcess.Create(parameters);
						pr.Add(proc);
					}
					else
					{
						StandardListForm form = new StandardListForm();

						form.SchemaComponent = this;
						if (String.IsNullOrEmpty(parameters.Caption))
						{
							parameters.Caption = BaseObject.GetObjectDescription(parameters.Entity).Description;
						}
						
						form.ListParams = parameters;

						IForm ownerForm = pr.GetDataValue("Owner") as IForm;

						object forceModalObj = pr.GetParameterValue("ForceModal");
						bool forceModal = false;
						if (forceModalObj is bool)
						{
							forceModal = (bool)forceModalObj;
							// Forcing a modal window also makes the list close as soon as a row is
							// selected.
							if (forceModal)
							{
								parameters.CloseOnSelect = true;
							}
						}

						object res = MainForm.Form.OpenUserForm(form, null, ownerForm, forceModal, null, null, null, null, null);

						// A null return from OpenUserForm gives a null output rather than an
						// exception.
						output[pr] = (res != null) ? (object)((MainForm.OpenUserFormReturn)res).Data : null;
					}
				}
				else
				{
					object forceModalObj = pr.GetParameterValue("ForceModal");
					bool forceModal = false;
					if (forceModalObj is bool)
					{
						forceModal = (bool)forceModalObj;
					}

					IForm ownerForm = pr.GetDataValue("Owner") as IForm;

					// The registered form type must have a constructor taking (string entity, bool
					// forceModal), as LoadForm does; otherwise Activator throws.
					IForm dataForm = (IForm)Activator.CreateInstance(formType, new object[] { entity, forceModal });
					dataForm.SchemaComponent = this;
					if (parameters == null)
					{
						parameters = new StandardListFormParameters();
						parameters.Entity = entity;
					}
					if (String.IsNullOrEmpty(parameters.Caption))
					{
						parameters.Caption = BaseObject.GetObjectDescription(parameters.Entity).Description;
					}

					try
					{
						// ListParams is set through reflection as a public instance field. The
						// empty catch lets forms without such a field open anyway.
						formType.InvokeMember("ListParams", BindingFlags.SetField | BindingFlags.Public | 
							BindingFlags.Instance, null, dataForm, new object[] { parameters } );
					}
					catch
					{ }

					MainForm.OpenUserFormReturn dataFormRes = 
						MainForm.Form.OpenUserForm(dataForm, null, ownerForm, forceModal, null, null, null, null, null);
					output[pr] = (dataFormRes != null) ? (object)dataFormRes.Data : null;
				}
				// Both form paths clear SendOnServer and return without calling the base handler.
				pr.SendOnServer = false;
				return;
			}

			base.Prepare(pr, output);
		}
	}
}
