using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.UserInterface;
using VCLib.Common;

namespace VCLib.Client.UserInterface
{
	/// <summary>
	/// The forms of the main window (tabs and dialogs) and its settings.
	/// </summary>
	public partial class MainForm
	{
		/// <summary>
		/// What OpenUserForm gives back: the form's data when it closed (a modal form) and how it closed.
		/// </summary>
		public class OpenUserFormReturn
		{
			public OpenUserFormReturn(object data, DialogResult result)
			{
				Data = data;
				Result = result;
			}

			public object Data { get; private set; }

			public DialogResult Result { get; private set; }
		}

		#region Forms

		/// <summary>
		/// Opens a form: in a dialog that returns the form's data (forceModal), or in a tab (a form whose FormID
		/// is already open is brought forward instead). onClosed is told when a tab closes.
		/// </summary>
		public OpenUserFormReturn OpenUserForm(IForm form, object data, IForm owner, bool forceModal, string caption, Image image,
			Process process, ProcessOutput processOutput, MdiFormResult onClosed)
		{
			if (form == null)
				throw new ArgumentNullException("form");
			var control = form as Control;
			if (control == null)
				throw new ArgumentException("A form is a Control: " + form.GetType(), "form");
			if (data != null)
				form.Data = data;
			if (forceModal)
			{
				var baseForm = form as BaseForm;
				if (baseForm != null)
					baseForm.InModalState = true;
				using (var dialog = new ModalForm(form, caption ?? form.Caption))
				{
					var ownerControl = owner as Control;
					var ownerWindow = ownerControl != null && ownerControl.FindForm() != null ? ownerControl.FindForm() : this;
					// the form's own caption is read anew on each change of its state (a saved new object loses "(новый)")
					EventHandler retitle = (s, e) => dialog.Text = form.Caption;
					if (caption == null && baseForm != null)
						baseForm.FormStateChanged += retitle;
					var result = dialog.ShowDialog(ownerWindow);
					if (baseForm != null)
						baseForm.FormStateChanged -= retitle;
					// the form outlives its dialog: it is taken out of the dialog's panel before the dialog is disposed
					control.Parent.Controls.Remove(control);
					return new OpenUserFormReturn(result == DialogResult.OK ? form.Data : null, result);
				}
			}
			var open = FindFormByID(form.FormID);
			if (open != null)
			{
				tabs.SelectedTab = PageOf(open);
				return new OpenUserFormReturn(null, DialogResult.None);
			}
			var page = new TabPage(caption ?? form.Caption) { Tag = form };
			if (caption == null && form is BaseForm)
				((BaseForm)form).FormStateChanged += (s, e) => page.Text = form.Caption;
			control.Dock = DockStyle.Fill;
			page.Controls.Add(control);
			var dataForm = form as VCLibDataForm;
			if (dataForm != null)
			{
				var bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
				if (!dataForm.ForceReadOnly)
					bar.Items.Add(new ToolStripButton("Сохранить", null, (s, e) => dataForm.DoSave()));
				bar.Items.Add(new ToolStripButton("Закрыть", null, (s, e) => CloseUserForm(form, false)));
				page.Controls.Add(bar);
			}
			if (onClosed != null)
			{
				closeCallbacks[form] = () =>
				{
					if (process != null && processOutput != null)
						processOutput[process] = form.Data;
					onClosed(process, processOutput);
				};
			}
			// An MDI form of a workspace opens next to the workspace's tab (BaseForm.MDIParentID).
			var parentId = (form as BaseForm)?.MDIParentID;
			var parentForm = string.IsNullOrEmpty(parentId) ? null : FindFormByID(parentId);
			var parentPage = parentForm != null ? PageOf(parentForm) : null;
			if (parentPage != null)
				tabs.TabPages.Insert(tabs.TabPages.IndexOf(parentPage) + 1, page);
			else
				tabs.TabPages.Add(page);
			tabs.SelectedTab = page;
			return new OpenUserFormReturn(null, DialogResult.None);
		}

		/// <summary>
		/// Closes an open form when it agrees (CanClose; with discardData its changes are dropped).
		/// </summary>
		public bool CloseUserForm(IForm form, bool discardData)
		{
			var control = form as Control;
			var dialog = control != null ? control.FindForm() as ModalForm : null;
			if (dialog != null)
			{
				if (!form.CanClose(true))
					return false;
				form.Closing(discardData);
				dialog.DialogResult = form.Data != null ? DialogResult.OK : DialogResult.Cancel;
				return true;
			}
			var page = PageOf(form);
			if (page == null)
				return false;
			if (!form.CanClose(discardData))
				return false;
			form.Closing(discardData);
			// Mono cannot paint the tabs after the page that holds the focus is removed: the focus leaves it first.
			tabs.Focus();
			tabs.TabPages.Remove(page);
			Action callback;
			if (closeCallbacks.TryGetValue(form, out callback))
			{
				closeCallbacks.Remove(form);
				callback();
			}
			page.Dispose();
			return true;
		}

		public IForm FindFormByID(string id)
		{
			return OpenForms.FirstOrDefault(f => f.FormID == id);
		}

		public void CloseActiveForm()
		{
			var page = tabs.SelectedTab;
			if (page != null && page.Tag is IForm)
				CloseUserForm((IForm)page.Tag, false);
		}

		public void CloseAllForms()
		{
			foreach (var form in OpenForms.ToList())
			{
				if (!CloseUserForm(form, false))
					return;
			}
		}

		private TabPage PageOf(IForm form)
		{
			return tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == form);
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			if (e.Cancel)
				return;
			foreach (var form in OpenForms.ToList())
			{
				if (!CloseUserForm(form, false))
				{
					e.Cancel = true;
					return;
				}
			}
		}

		#endregion

		#region Settings

		private ConfigStore MachineConfig
		{
			get { return machineConfig ?? (machineConfig = new ConfigStore(ConfigPath(Environment.SpecialFolder.LocalApplicationData, "machine"))); }
		}

		private ConfigStore GuiConfig
		{
			get { return guiConfig ?? (guiConfig = new ConfigStore(ConfigPath(Environment.SpecialFolder.ApplicationData, "gui"))); }
		}

		private string ConfigPath(Environment.SpecialFolder folder, string kind)
		{
			var root = Environment.GetFolderPath(folder);
			if (string.IsNullOrEmpty(root))
				root = Path.GetTempPath();
			return Path.Combine(Path.Combine(root, "AKUZ"), AppName + "." + kind + ".xml");
		}

		/// <summary>
		/// A setting of this machine (a port, a printer), as type; null when not set.
		/// </summary>
		public object GetMachineConfig(string key, Type type)
		{
			return MachineConfig.Get(key, type);
		}

		public void SetMachineConfig(string key, object value)
		{
			MachineConfig.Set(key, value);
		}

		/// <summary>
		/// A window setting of the user (a column layout, a chosen tab); default(T) when not set.
		/// </summary>
		public T GetGuiConfig<T>(string key)
		{
			var value = GuiConfig.Get(key, typeof(T));
			return value is T ? (T)value : default(T);
		}

		/// <summary>
		/// A window setting of the user read as the given type; null when not set.
		/// </summary>
		public object GetGuiConfig(string key, Type type)
		{
			return GuiConfig.Get(key, type);
		}

		public void SetGuiConfig(string key, object value)
		{
			GuiConfig.Set(key, value);
		}

		public void RemoveGuiConfig(string key)
		{
			GuiConfig.Remove(key);
		}

		#endregion
	}
}
