// Added: FindFilesOnReferalForm, which HospitalizationReferralForm and HospitalizationReferralFastForm open
// over the dispatch service's answer about a referral's files (a DataObject); no file declares it. Written in its
// plainest working form from its callers: no file shows the answer's fields, so it is shown as it is.
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.SDProcessing;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
	/// <summary>
	/// The dispatch service's answer about the files of a referral, as a tree of its names and values.
	/// </summary>
	public class FindFilesOnReferalForm : PlainDialogForm
	{
		private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill };

		public FindFilesOnReferalForm(DataObject answer)
			: base("Файлы направления")
		{
			Answer = answer;
			Size = new System.Drawing.Size(560, 420);
			if (answer != null)
				AddNodes(tree.Nodes, answer);
			tree.ExpandAll();
			Body.Controls.Add(tree);
		}

		/// <summary>The answer shown.</summary>
		public DataObject Answer { get; private set; }

		private static void AddNodes(TreeNodeCollection nodes, DataObject data)
		{
			foreach (KeyValuePair<string, object> pair in data)
			{
				var child = pair.Value as DataObject;
				var list = pair.Value as DataObjectList;
				if (child != null)
					AddNodes(nodes.Add(pair.Key).Nodes, child);
				else if (list != null)
				{
					var node = nodes.Add(pair.Key);
					foreach (DataObject item in list)
						AddNodes(node.Nodes.Add(item.Name ?? pair.Key).Nodes, item);
				}
				else
					nodes.Add(pair.Key + ": " + pair.Value);
			}
		}
	}
}
