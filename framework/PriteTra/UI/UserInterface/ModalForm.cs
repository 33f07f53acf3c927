using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.UI.Common;
using VCLib.Client;

namespace PriteTra.UI.UserInterface
{
	/// <summary>
	/// The dialog a modal form opens in (MainForm.OpenUserForm with forceModal): OK (a data form checks and, unless it
	/// only gives the object back, saves it; a form with the default command DefaultCommandOK closes when it agrees) and Cancel, its CancelButton (a form in it relabels it: LocalRemoteDirectionNewForm).
	/// </summary>
	public class ModalForm : System.Windows.Forms.Form
	{
		private readonly IForm form;

		public ModalForm(IForm form, string caption)
		{
			this.form = form;
			var control = (Control)form;
			Text = caption;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			var size = control.Size;
			ClientSize = new Size(Math.Max(size.Width, 300), Math.Max(size.Height, 120) + 40);
			control.Dock = DockStyle.Fill;
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
			var cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Width = 90 };
			buttons.Controls.Add(cancel);
			if (form is VCLibDataForm)
			{
				var ok = new Button { Text = "OK", Width = 90 };
				ok.Click += (s, e) => Accept();
				buttons.Controls.Add(ok);
				AcceptButton = ok;
			}
			else if (form is BaseForm && ((BaseForm)form).FormCommands?.Any(i => i.Command is FormCommand && ((FormCommand)i.Command).Code == "DefaultCommandOK") == true)
			{
				// a form that offers the default OK command (ArmPrepareOpenWorkspaceForm) closes with it when it agrees
				var ok = new Button { Text = "OK", Width = 90 };
				ok.Click += (s, e) => AcceptForm();
				buttons.Controls.Add(ok);
				AcceptButton = ok;
			}
			CancelButton = cancel;
			// the form lies in a panel of the dialog: a form sizes its dialog as Parent.Parent (AmbulanceSurgicalOperationForm)
			var host = new Panel { Dock = DockStyle.Fill };
			host.Controls.Add(control);
			Controls.Add(host);
			Controls.Add(buttons);
		}

		private void Accept()
		{
			var dataForm = (VCLibDataForm)form;
			if (!dataForm.ForceReadOnly && !dataForm.DoSave())
				return;
			form.Closing(false);
			DialogResult = DialogResult.OK;
		}

		private void AcceptForm()
		{
			if (!form.CanClose(false))
				return;
			form.Closing(false);
			DialogResult = DialogResult.OK;
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// Enter in a text box is the form's (the card search dialog searches on it), not the dialog's OK; so is Enter
			// in an open drop-down list, which chooses its item (the register dialog's month box)
			var control = ActiveControl;
			while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
				control = ((ContainerControl)control).ActiveControl;
			if (keyData == Keys.Enter && (control is TextBoxBase || control is ComboBox && ((ComboBox)control).DroppedDown))
				return false;
			return base.ProcessDialogKey(keyData);
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			if (DialogResult == DialogResult.Cancel && !form.CanClose(true))
				e.Cancel = true;
		}
	}
}
