using PriteTra.Expression;
using PriteTra.UI.Common;
using VCLib.Common;

namespace PriteTra.Processes.UI
{
	/// <summary>
	/// The process COMMAND_OPEN_FORM: opens a form (an IForm) or the form of an object (a BaseObject, through the
	/// module that registered the entity's key). The result is the form's data when it closes: the object edited.
	/// </summary>
	public static class OpenFormProcess
	{
		public const string Name = "COMMAND_OPEN_FORM";

		/// <summary>
		/// A process parameter: wait until the form closes (a dialog).
		/// </summary>
		public const string ForceModal = "ForceModal";

		public const string Context = "Context";

		/// <summary>
		/// The context of a form opened to change a stored object (the register forms take their first values as loaded in it).
		/// </summary>
		public const string UpdateContext = "UpdateContext";

		/// <summary>
		/// A process parameter: the object that the opened form saves (its object's owner, stored with it).
		/// </summary>
		public const string SaveObject = "SaveObject";

		public const string PathParameter = "Path";

		public const string ReadOnly = "ReadOnly";

		/// <summary>
		/// A data value: the form (or control of a form) the new one belongs to.
		/// </summary>
		public const string Owner = "Owner";

		/// <summary>
		/// Names of process parameters that the opened form reads (Mode: the ticket form's mode, a ticket type).
		/// </summary>
		public static class ParameterNames
		{
			public const string Mode = "Mode";
		}

		public static Process Create(object obj, bool modal = false, string context = null, object owner = null, Path path = null, bool readOnly = false)
		{
			var process = new Process(Name, obj);
			process.SetParameterValue(ForceModal, modal);
			if (context != null)
				process.SetParameterValue(Context, context);
			if (path != null)
				process.SetParameterValue(PathParameter, path);
			if (readOnly)
				process.SetParameterValue(ReadOnly, true);
			if (owner != null)
				process.SetDataValue(Owner, owner);
			return process;
		}

		/// <summary>
		/// Create for a dialog in the context contextPrefix (the first part of the opened forms' contexts), owned by owner;
		/// with isLoadingCircle a wait window is shown while the form opens.
		/// </summary>
		public static Process Create(object obj, string contextPrefix, bool readOnly = false, object owner = null, bool isLoadingCircle = false)
		{
			var process = Create(obj, true, contextPrefix, owner, null, readOnly);
			if (isLoadingCircle)
				process.SetIndicationMode(false, true, false);
			return process;
		}

		/// <summary>
		/// Runs Create(obj, contextPrefix, readOnly, owner, isLoadingCircle) and returns the form's data when it closed.
		/// </summary>
		public static object Run(object obj, string contextPrefix, bool readOnly = false, object owner = null, bool isLoadingCircle = false)
		{
			var process = Create(obj, contextPrefix, readOnly, owner, isLoadingCircle);
			return process.Run()[process];
		}

		/// <summary>
		/// Create(obj, modal, context) with the context given as the first of the values (new object[] { "Vaccination" }).
		/// </summary>
		public static Process Create(object obj, bool modal, object[] context)
		{
			return Create(obj, modal, context != null && context.Length > 0 ? context[0] as string : null);
		}

		/// <summary>
		/// Opens the form and returns its data when it closed (for a form that is not modal, at once: null).
		/// </summary>
		public static object Run(object obj, bool modal = false, string context = null, object owner = null, Path path = null, bool readOnly = false)
		{
			var process = Create(obj, modal, context, owner, path, readOnly);
			return process.Run()[process];
		}

		/// <summary>
		/// Run with the names some callers give the arguments (editMode: opened to edit and waited for, uid: the context,
		/// wnd: the owner): Run(obj, editMode, uid, wnd, path).
		/// </summary>
		public static object Run(object obj, bool editMode, string uid, object wnd, Path path)
		{
			return Run(obj, editMode, uid, wnd, path, false);
		}

		/// <summary>
		/// Opens the form modal, editable when writable, at uiPath of the owner's object (called with named arguments:
		/// Run(obj, writable: true, context: ..., owner: this, uiPath: ...)); returns its data.
		/// </summary>
		public static object Run(object obj, string context, object owner, Path uiPath, bool writable)
		{
			return Run(obj, true, context, owner, uiPath, !writable);
		}

		/// <summary>
		/// Opens the form of an object that is to read paths too (added to its FetchAttributes; null: none).
		/// </summary>
		public static object Run(object obj, bool modal, string context, object owner, Path path, PathsCollection fetchPaths)
		{
			var bo = obj as PriteTra.Common.BaseObject;
			if (bo != null && fetchPaths != null)
				bo.FetchAttributes.Add(fetchPaths);
			return Run(obj, modal, context, owner, path, false);
		}

		/// <summary>
		/// Opens the form and returns its data when it closed; confirmed tells whether the user closed it with OK
		/// (a modal form gives its data only then; a form that is not modal gives false at once).
		/// </summary>
		public static object Run(object obj, bool modal, string context, object owner, Path path, out bool confirmed, bool readOnly = false)
		{
			var result = Run(obj, modal, context, owner, path, readOnly);
			confirmed = result != null;
			return result;
		}

		/// <summary>
		/// Opens the form as Run(obj, modal, context); with showErrors an error while it opens or runs is shown to the
		/// user (ExceptionHandler) and the result is null, otherwise it is thrown.
		/// </summary>
		public static object Run(object obj, bool modal, string context, bool showErrors)
		{
			try
			{
				return Run(obj, modal, context);
			}
			catch (System.Exception ex) when (showErrors)
			{
				PriteTra.Client.ExceptionHandler.Catch(ex);
				return null;
			}
		}

		/// <summary>
		/// Opens the form modal in the output context given, owned by parentForm; wasChanged tells whether the user
		/// closed it with OK: Run(obj, true, outputContext, parentForm, null, out wasChanged, readOnly).
		/// </summary>
		public static object Run(object obj, bool readOnly, string outputContext, object parentForm, out bool wasChanged)
		{
			return Run(obj, true, outputContext, parentForm, null, out wasChanged, readOnly);
		}

		/// <summary>
		/// Opens the form without owner and path: Run(obj, modal, context, null, null, out confirmed).
		/// </summary>
		public static object Run(object obj, bool modal, string context, out bool confirmed)
		{
			return Run(obj, modal, context, null, null, out confirmed);
		}

		/// <summary>
		/// Opens the object's form owned by the form iParent (RehabRegistryForm names the owner so): Run(obj, modal, null, iParent).
		/// </summary>
		public static object Run(object obj, bool modal, object iParent)
		{
			return Run(obj, modal, null, iParent);
		}

		/// <summary>
		/// Opens the object's form (modal or not), read-only or not: Run(obj, true, readOnly).
		/// </summary>
		public static object Run(object obj, bool modal, bool readOnly)
		{
			return Run(obj, modal, null, null, null, readOnly);
		}

		/// <summary>
		/// Opens the form with the active form as its owner when useContext says so, waits for it to close when awaitRefresh
		/// says so (modal) and returns its data: Run(form, useContext: true, awaitRefresh: true).
		/// </summary>
		public static object Run(object obj, bool useContext, bool awaitRefresh, string context = null)
		{
			return Run(obj, awaitRefresh, context, useContext ? System.Windows.Forms.Form.ActiveForm : null, null, false);
		}

		/// <summary>
		/// Opens the form as mode says (ForceInNewInstance: in a dialog) and returns its data when it closed.
		/// </summary>
		public static object Run(object obj, OpenMode mode, string context = null, object owner = null, Path path = null)
		{
			return Run(obj, mode == OpenMode.ForceInNewInstance, context, owner, path, false);
		}

		/// <summary>
		/// Opens the form modal and returns its data when it closed.
		/// </summary>
		public static object OpenModal(object obj, string context = null, bool readOnly = false)
		{
			return Run(obj, true, context, readOnly: readOnly);
		}

		/// <summary>
		/// Opens the form modal without a context, read-only or not (OpenModal(card, true)).
		/// </summary>
		public static object OpenModal(object obj, bool readOnly)
		{
			return OpenModal(obj, null, readOnly);
		}
	}
}
