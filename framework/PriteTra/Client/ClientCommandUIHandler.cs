using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client.UserInterface;
using VCLib.Common;

namespace PriteTra.Client
{
	/// <summary>
	/// The client component that opens and closes forms: COMMAND_OPEN_LIST opens the list of an entity (a form
	/// registered in TreeListControls for it, or the StandardListForm), COMMAND_OPEN_FORM opens a form given as the
	/// process object (a module's Prepare turns an object into its form and adds that as a sub-process; an object
	/// that no module takes opens in the AutoDataForm),
	/// COMMAND_CLOSE_FORM closes one. All of them stay on the client. A schema registers its own subclass to open
	/// lists its way.
	/// </summary>
	public class ClientCommandUIHandler : BaseHandler
	{
		/// <summary>
		/// The list form type by entity name; the type has a constructor (string entity, bool forceModal).
		/// </summary>
		public Hashtable TreeListControls { get; protected set; }

		public ClientCommandUIHandler()
		{
			TreeListControls = new Hashtable();
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			return new List<ProcessKey>
			{
				new ProcessKey(OpenListProcess.Name),
				new ProcessKey(OpenFormProcess.Name),
				new ProcessKey(CloseFormProcess.Name)
			};
		}

		public override void Prepare(Process process, ProcessOutput output)
		{
			switch (process.Name)
			{
				case OpenListProcess.Name:
					OpenList(process, output);
					break;
				case OpenFormProcess.Name:
					OpenForm(process, output);
					break;
				case CloseFormProcess.Name:
					var form = process.Object as IForm;
					var discard = process.GetParameterValue(CloseFormProcess.DiscardData) as bool? == true;
					output[process] = form != null && MainForm.Form != null && MainForm.Form.CloseUserForm(form, discard);
					process.SendOnServer = false;
					break;
			}
		}

		/// <summary>
		/// An object's form is opened by the module that took the object's key and added the form as a
		/// sub-process, or the open of another object that opens its own form (OperatorClientModule.OpenEntry: the
		/// entry's visit form); its data is the result of the object's process too.
		/// </summary>
		public override void PostExecute(Process process, ProcessOutput output)
		{
			if (process.Name != OpenFormProcess.Name || !(process.Object is BaseObject))
				return;
			var opened = process.SubProcesses.FirstOrDefault(p => p.Name == OpenFormProcess.Name && (p.Object is IForm || p.Object is BaseObject));
			if (opened != null)
			{
				if (output[process] == null)
					output[process] = output[opened];
				process.SendOnServer = false;
			}
			else if (output[process] == null && !process.StopProcessing)
			{
				// No module has a form for the entity (modules that watch the open set SendOnServer false for every
				// object, with a form or without): the form built from its description.
				var form = new VCLib.Client.AutoDataForm { Data = process.Object, SchemaComponent = this };
				var sub = new Process(OpenFormProcess.Name, form);
				foreach (var name in process.ParameterNames.ToList())
					sub.SetParameterValue(name, process.GetParameterValue(name));
				process.Add(sub);
				OpenForm(sub, output);
				output[process] = output[sub];
				process.SendOnServer = false;
			}
		}

		private void OpenForm(Process process, ProcessOutput output)
		{
			var modForm = process.Object as MainForm.ModForm;
			if (modForm != null)
				process.Object = modForm.CreateForm(process.GetParameterValue(MainForm.ModForm.ConstructParameters) as object[]);
			var form = process.Object as IForm;
			if (form == null)
				return;
			// modules that take the same object's open may each add its form: the first one added opens; so for a
			// process that several modules take and each gives the same form (Просмотр расписания's DoRegistryForm)
			var open = process.ParentProcess;
			var first = open == null ? null : open.SubProcesses.FirstOrDefault(p => p.Name == OpenFormProcess.Name && p.Object is IForm);
			if (first != null && first != process && (open.Name == OpenFormProcess.Name && open.Object is BaseObject
				|| first.Object.GetType() == form.GetType() && ((IForm)first.Object).SchemaComponent != form.SchemaComponent))
			{
				process.SendOnServer = false;
				return;
			}
			if (form.SchemaComponent == null)
				form.SchemaComponent = this;
			var context = OpenParameter(process, OpenFormProcess.Context, false) as string;
			if (context != null && form.Context == null)
				form.Context = context;
			if (OpenParameter(process, OpenFormProcess.ReadOnly, false) as bool? == true)
				form.ForceReadOnly = true;
			var owner = OwnerForm(OpenParameter(process, OpenFormProcess.Owner, true));
			var baseForm = form as BaseForm;
			if (baseForm != null && owner != null && baseForm.Owner == null)
				baseForm.Owner = owner;
			var modal = OpenParameter(process, OpenFormProcess.ForceModal, false) as bool? == true;
			// A form opened without waiting tells the "delegate" data value (an MdiFormResult) when it closes.
			var onClosed = modal ? null : OpenParameter(process, "delegate", true) as PriteTra.UI.UserInterface.MdiFormResult;
			var result = MainForm.Form.OpenUserForm(form, null, owner, modal, null, null, process, output, onClosed);
			output[process] = result != null ? result.Data : null;
			output[UIProcessParameters.DefaultResult] = output[process];
			// the form's data is the result of the process that added it too (OpenDoRegistryForm: the booking made)
			if (open != null && output[open] == null)
				output[open] = output[process];
			process.SendOnServer = false;
		}

		/// <summary>
		/// A parameter (or data value) of the open; a form that a module added as a sub-process of a process (an
		/// object's open, OpenDoRegistryForm) takes the ones it lacks from that process (its modal, context,
		/// read-only, owner and delegate).
		/// </summary>
		private static object OpenParameter(Process process, string name, bool data)
		{
			var value = data ? process.GetDataValue(name) : process.GetParameterValue(name);
			var open = process.ParentProcess;
			if (value != null || open == null)
				return value;
			return data ? open.GetDataValue(name) : open.GetParameterValue(name);
		}

		/// <summary>
		/// The form an owner given to OpenFormProcess stands for: the owner itself when it is a form, else the form
		/// that holds the owner control (a list or a link box of the form).
		/// </summary>
		private static IForm OwnerForm(object owner)
		{
			var form = owner as IForm;
			if (form != null)
				return form;
			for (var control = (owner as System.Windows.Forms.Control)?.Parent; control != null; control = control.Parent)
			{
				form = control as IForm;
				if (form != null)
					return form;
			}
			return null;
		}

		private void OpenList(Process process, ProcessOutput output)
		{
			var parameters = process.Object as StandardListFormParameters;
			if (parameters == null)
			{
				var entity = process.Object as string;
				if (entity == null)
					return;
				parameters = new StandardListFormParameters { Entity = entity, Context = process.GetParameterValue("Context") as string };
			}
			if (string.IsNullOrEmpty(parameters.Caption))
				parameters.Caption = BaseObject.GetObjectDescription(parameters.Entity).Description;
			var modal = process.GetParameterValue(OpenFormProcess.ForceModal) as bool? == true;
			if (modal)
				parameters.CloseOnSelect = true;
			var owner = process.GetDataValue(OpenFormProcess.Owner) as IForm;
			IForm form;
			var type = TreeListControls != null ? TreeListControls[parameters.Entity] as Type : null;
			if (type != null)
			{
				form = (IForm)Activator.CreateInstance(type, parameters.Entity, modal);
				var treeList = form as VCLibTreeListControl;
				if (treeList != null)
					treeList.ListParams = parameters;
			}
			else
				form = new StandardListForm { ListParams = parameters };
			form.SchemaComponent = this;
			var result = MainForm.Form.OpenUserForm(form, null, owner, modal, null, null, process, output, null);
			output[process] = result != null ? result.Data : null;
			process.SendOnServer = false;
		}
	}
}
