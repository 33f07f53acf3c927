// Added (no file of 001 declares it): the merge of duplicate records that LocalAdminClientModule and
// SupervisorClientModule run for the process "UniteObjectsProcess" (the command "Объединить" of a list opened in the
// context UniteObjects with several records selected: PATIENT, AMBULANCE_CARD, AMBULANCE_EVENT, INSURER, WORKER,
// WORKPLACE). Written from its callers: the user picks the record to keep among the selected ones and confirms; every
// stored link to another of them (the link attributes of all entities that point at its entity or a base of it) is set
// to the kept record and the other records are deleted. The saves carry the parameter UniteObjects, by which the
// server's SaveProcessHandler knows a merge.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>The merge of duplicate records into one.</summary>
	public static class UniteObjects
	{
		/// <summary>The parameter that marks the merge (on the head process and on each save).</summary>
		public const string ParameterName = "UniteObjects";

		/// <summary>
		/// Runs on the client for the first record of the selection (the others find the merge done): merges the
		/// selected records into the one the user keeps; the kept record is the output.
		/// </summary>
		public static void Process(Process process, ProcessOutput processOutput)
		{
			process.SendOnServer = false;
			Process head = process.GetHeadProcess();
			if (head.GetParameterValue(ParameterName) != null)
				return;
			List<BaseObject> objects = new List<BaseObject>();
			head.SetParameterValue(ParameterName, objects);
			if (process.ParentProcess != null && process.ParentProcess.Name == "GROUP")
			{
				foreach (Process item in process.ParentProcess)
				{
					BaseObject bo = item.Object as BaseObject;
					if (bo != null)
						objects.Add(bo);
				}
			}
			if (objects.Count < 2 || objects.Any(o => o.Description.RootDescription != objects[0].Description.RootDescription))
			{
				MessageBox.Show("Для объединения выберите не менее двух записей одного вида.", "Объединение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			BaseObject main = ChooseMain(objects);
			if (main == null)
				return;
			if (MessageBox.Show("Все ссылки на остальные записи будут перенесены на выбранную, а остальные записи удалены. Продолжить?",
				"Объединение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			foreach (BaseObject duplicate in objects)
			{
				if (ReferenceEquals(duplicate, main))
					continue;
				Relink(duplicate, main);
				KernelDeleteProcess delete = KernelDeleteProcess.Create(duplicate);
				delete.SetParameterValue(ParameterName, true);
				delete.Run();
			}
			processOutput[process] = main;
			MessageBox.Show("Записи объединены.", "Объединение", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>Sets every stored link to the duplicate to the kept record.</summary>
		private static void Relink(BaseObject duplicate, BaseObject main)
		{
			HashSet<string> targets = new HashSet<string>();
			for (IObjectDescription d = duplicate.Description; d != null; d = d.BaseDescription)
				targets.Add(d.Name);
			foreach (IObjectDescription description in ObjectDescriptionHelper.CurrentSet.Descriptions.ToList())
			{
				if (!description.IsMappedToDB)
					continue;
				foreach (IAttributeDescription attribute in description.Attributes)
				{
					IParentAttributeDescription link = attribute as IParentAttributeDescription;
					if (link == null || link.DeclaringOwner != description || link.RelatedObjectDescription == null || !targets.Contains(link.RelatedObjectDescription.Name))
						continue;
					Query query = new Query(description.Name, new Criterion(new Path(link.Name), new BaseObjectOperand(duplicate)));
					query.ReturnAttributes.Add(new Path(link.Name));
					foreach (BaseObject referrer in query.Run())
					{
						referrer.Fields[link.Name].Value = main;
						KernelSaveProcess save = KernelSaveProcess.Create(referrer);
						save.SetParameterValue(ParameterName, true);
						save.Run();
					}
				}
			}
		}

		/// <summary>The record the user keeps; null when he cancels.</summary>
		private static BaseObject ChooseMain(List<BaseObject> objects)
		{
			using (Form dialog = new Form { Text = "Выберите основную запись", Width = 520, Height = 320, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
			{
				ListBox list = new ListBox { Dock = DockStyle.Fill };
				foreach (BaseObject bo in objects)
					list.Items.Add(bo.GetAttributeAsString(BaseObject.SSDisplayName));
				list.SelectedIndex = 0;
				FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
				Button cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
				Button ok = new Button { Text = "ОК", DialogResult = DialogResult.OK };
				buttons.Controls.Add(cancel);
				buttons.Controls.Add(ok);
				dialog.Controls.Add(list);
				dialog.Controls.Add(buttons);
				dialog.AcceptButton = ok;
				dialog.CancelButton = cancel;
				return dialog.ShowDialog() == DialogResult.OK && list.SelectedIndex >= 0 ? objects[list.SelectedIndex] : null;
			}
		}
	}
}
