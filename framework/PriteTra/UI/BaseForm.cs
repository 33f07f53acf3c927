using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Common;
using VCLib.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// The content of a window of the client: the main window shows it in a tab, or in a dialog when it is opened
	/// modal (MainForm.OpenUserForm). It closes through CloseFormProcess, which asks CanClose and then calls
	/// Closing. It is the top data control of its controls; VCLibDataForm binds them to an object.
	/// </summary>
	public class BaseForm : UserControl, IForm, IComponentContainer
	{
		private readonly string formId = Guid.NewGuid().ToString();
		private EventHandler edited;

		public BaseForm()
		{
		}

		#region IForm

		/// <summary>
		/// The caption of the window or tab.
		/// </summary>
		public virtual string Caption
		{
			get { return string.IsNullOrEmpty(Text) ? GetType().Name : Text; }
		}

		/// <summary>
		/// The kind of the form, the key its settings (layout, columns) are kept under: the form's class unless the
		/// form tells its kinds apart (by a template, a mode).
		/// </summary>
		[Browsable(false)]
		public virtual string FormType
		{
			get { return GetType().FullName; }
		}

		/// <summary>
		/// Identifies the form among the open ones (FindFormByID).
		/// </summary>
		public virtual string FormID
		{
			get { return formId; }
		}

		/// <summary>
		/// The component that opened the form.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public VCLib.ISchemaComponent SchemaComponent { get; set; }

		/// <summary>
		/// The data of the form; its result when it closes.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object Data { get; set; }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Context { get; set; }

		/// <summary>
		/// The form is shown in a dialog (opened modal).
		/// </summary>
		[Browsable(false)]
		public bool InModalState { get; set; }

		/// <summary>
		/// The form opens as a tab of the main window (an MDI child) and not in a dialog: callers open it with
		/// OpenFormProcess.Create(form, !form.IsMDIForm, ...) and are told by the "delegate" data value when it closes.
		/// </summary>
		[Browsable(false)]
		public bool IsMDIForm { get; set; }

		/// <summary>
		/// The FormID of the workspace form an MDI form belongs to: its tab opens next to that form's tab.
		/// </summary>
		[Browsable(false)]
		public string MDIParentID { get; set; }

		/// <summary>
		/// The form is a window of its own (a dialog of settings, choosing a workspace), not a view of a data object;
		/// set by such forms in their constructor.
		/// </summary>
		[Browsable(false)]
		public bool IsUIForm { get; set; }

		/// <summary>
		/// The form this form was opened from (the one holding the list or box it was opened from); null for a
		/// form opened from the menu.
		/// </summary>
		public IForm Owner { get; set; }

		/// <summary>
		/// Marks the form's data as changed; a plain form holds no data to save, a data form overrides it.
		/// </summary>
		public virtual void SetDirty()
		{
		}

		public virtual bool CanClose(bool discardData)
		{
			return true;
		}

		public virtual void Closing(bool discardData)
		{
		}

		#endregion

		/// <summary>
		/// Runs once when the form is first shown, before its data is shown.
		/// </summary>
		public virtual void Initialize()
		{
		}

		/// <summary>
		/// Fills the controls' own data (choice lists, the filters of link boxes) once, when the form is first shown,
		/// after Initialize.
		/// </summary>
		protected virtual void LoadControlsData()
		{
		}

		/// <summary>
		/// Whether the form's data may be taken (stored, or returned by its dialog); a form shows its messages and
		/// says no. The base form takes everything.
		/// </summary>
		public virtual bool IsValid()
		{
			return true;
		}

		/// <summary>
		/// Called by the main window when the form's tab becomes the selected one (also when it is opened there).
		/// </summary>
		public virtual void OnActivated(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The component of the program with the key (a module or holder), as UIHelper.GetComponent finds it for this form.
		/// </summary>
		public T GetComponent<T>(ComponentKey key) where T : class
		{
			return UIHelper.GetComponent<T>(this, key);
		}

		/// <summary>
		/// The running component of the type T (a module or holder), as UIHelper.GetComponent finds it for this form.
		/// </summary>
		public T GetComponent<T>() where T : class
		{
			return UIHelper.GetComponent<T>(this);
		}

		public VCLib.ISchemaComponent GetSchemaComponent()
		{
			return SchemaComponent;
		}

		/// <summary>
		/// The commands of the form (its toolbar); none by default.
		/// </summary>
		public virtual CommandCollection FormCommands
		{
			get { return new CommandCollection(); }
		}

		/// <summary>
		/// The commands of the object the form shows (its context menu); none by default.
		/// </summary>
		public virtual CommandCollection ContextCommands
		{
			get { return new CommandCollection(); }
		}

		/// <summary>
		/// Runs a command of the form: a process command runs its process (with the form's object when it has none).
		/// </summary>
		public virtual object ExecCommand(Command command)
		{
			var pc = command as ProcessCommand;
			if (pc == null)
				return null;
			var process = pc.Process ?? new Process(pc.ProcessName, DataObject);
			return process.Run()[process];
		}

		/// <summary>
		/// Raised when the state of the form (its data, its dirtiness) changed.
		/// </summary>
		public event EventHandler FormStateChanged;

		public void SendFormStateChanged()
		{
			var handler = FormStateChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		/// <summary>
		/// Raised when the commands of the form (FormCommands) changed and are to be asked for again.
		/// </summary>
		public event EventHandler FormCmdStateChanged;

		public void SendFormCmdStateChanged()
		{
			var handler = FormCmdStateChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		/// <summary>
		/// Raised when the commands of the form's object (ContextCommands) changed and are to be asked for again.
		/// </summary>
		public event EventHandler ContextCmdStateChanged;

		public void SendContextCmdStateChanged()
		{
			var handler = ContextCmdStateChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (!DesignMode && !IsUserConfigured)
			{
				IsUserConfigured = true;
				Initialize();
				LoadControlsData();
			}
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// Mono's message loop runs the dialog keys outside the window procedure: an error in a box's Leave on Tab (the
			// chart's «Приемного отд.» code) ended the dialog's ShowDialog and left its owner disabled; it is told as the
			// form's other errors are
			try
			{
				return base.ProcessDialogKey(keyData);
			}
			catch (Exception e)
			{
				Application.OnThreadException(e);
				return true;
			}
		}

		#region IDataControl

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual BaseObject DataObject
		{
			get { return Data as BaseObject; }
			set { Data = value; }
		}

		[Browsable(false)]
		public virtual Path DataPath
		{
			get { return null; }
		}

		/// <summary>
		/// The object the controls show: the one at DataPath within the form's object, or that object itself.
		/// </summary>
		[Browsable(false)]
		public BaseObject DataObjectAtPath
		{
			get
			{
				var obj = DataObject;
				var path = DataPath;
				if (obj == null || path == null || path.Count == 0)
					return obj;
				return obj.GetAttribute(path) as BaseObject;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDataControl ParentControl { get; set; }

		[Browsable(false)]
		public virtual IObjectDescription ObjectDescription
		{
			get { return DataObject != null ? DataObject.Description : null; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsUserConfigured { get; set; }

		[DefaultValue(false)]
		public virtual bool ForceEditable { get; set; }

		[DefaultValue(false)]
		public virtual bool ForceReadOnly { get; set; }

		/// <summary>
		/// How the form is used: View while it is read-only (ForceReadOnly), else Edit.
		/// </summary>
		[Browsable(false)]
		public DataFormUsageMode UsageMode
		{
			get { return ForceReadOnly ? DataFormUsageMode.View : DataFormUsageMode.Edit; }
		}

		public virtual event EventHandler OnEdited
		{
			add { edited += value; }
			remove { edited -= value; }
		}

		protected void RaiseEdited()
		{
			var handler = edited;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		public virtual void SetDataPath(Path path)
		{
		}

		public void SetDataPath(Step step)
		{
			SetDataPath(step == null ? null : new Path(step));
		}

		public virtual void Connect(IDataControl control)
		{
		}

		public virtual void InitControls(IObjectDescription od)
		{
		}

		public virtual void RefreshData()
		{
		}

		public virtual bool NeedMoreData()
		{
			return false;
		}

		public virtual ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr)
		{
			return null;
		}

		#endregion

		/// <summary>A form without validation messages shows none.</summary>
		public virtual void ShowErrorOnControl(IDataControl control)
		{
		}

		/// <summary>
		/// Runs a process of the form through the server and gives its output; with indication the wait window
		/// (CircularProgressForm) shows over the form while it runs, and an error of the process is thrown here.
		/// </summary>
		public ProcessOutput RunFormProcess(Process process, bool withIndication)
		{
			if (!withIndication)
				return process.Run();
			using (var wait = new CircularProgressForm())
			{
				var result = process.RunAsync(wait);
				wait.ShowDialog(this);
				result.AsyncWaitHandle.WaitOne();
				if (wait.FormProcessException != null)
					throw wait.FormProcessException;
				return wait.FormProcessOutput;
			}
		}
	}
}
