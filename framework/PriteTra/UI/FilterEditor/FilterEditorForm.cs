using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace PriteTra.UI.FilterEditor
{
	/// <summary>
	/// Edits an expression (a condition or a value) over the attributes of an entity, opened modally by
	/// OpenFormProcess.Run(form, true): the text of the expression (in the text or the XML form LexemProcessor reads),
	/// and a tree of the entity's attributes (Initialize; HideAttributesTree hides it) whose double click puts the
	/// attribute's path into the text. OK gives the expression: with ValueMode the Lexem is the form's result (an
	/// empty text gives string.Empty: no expression); built for an object's attribute (entityName, path) the form
	/// also writes the expression's XML into the form's object at that path. Cancel gives null (the dialog's result).
	/// </summary>
	public class FilterEditorForm : BaseForm
	{
		private readonly Path attributePath;
		private readonly TextBox textBox;
		private readonly TreeView attributesTree;
		private readonly SplitContainer split;
		private readonly Label errorLabel;
		private string entityName;
		private bool lexemSet;

		public FilterEditorForm()
		{
			Size = new Size(640, 420);
			split = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 220 };
			attributesTree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
			attributesTree.BeforeExpand += AttributesTree_BeforeExpand;
			attributesTree.NodeMouseDoubleClick += (s, e) => InsertPath(e.Node);
			split.Panel1.Controls.Add(attributesTree);
			textBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, AcceptsReturn = true, AcceptsTab = true, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9f) };
			textBox.TextChanged += (s, e) => errorLabel.Text = string.Empty;
			split.Panel2.Controls.Add(textBox);
			errorLabel = new Label { Dock = DockStyle.Bottom, Height = 34, ForeColor = Color.DarkRed, AutoEllipsis = true };
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
			var cancel = new Button { Text = "Отмена", Width = 90 };
			cancel.Click += (s, e) => CloseDialog(DialogResult.Cancel);
			var ok = new Button { Text = "OK", Width = 90 };
			ok.Click += (s, e) => Accept();
			buttons.Controls.Add(cancel);
			buttons.Controls.Add(ok);
			Controls.Add(split);
			Controls.Add(errorLabel);
			Controls.Add(buttons);
		}

		/// <summary>An editor of the expression kept in the attribute at path of the form's object.</summary>
		public FilterEditorForm(string entityName, Path path)
			: this()
		{
			attributePath = path;
			if (!string.IsNullOrEmpty(entityName))
				Initialize(entityName);
		}

		public override string Caption
		{
			get { return "Редактор выражения"; }
		}

		/// <summary>The expression itself is the form's result (not only written into its object).</summary>
		public bool ValueMode { get; set; }

		/// <summary>Whether the tree of the entity's attributes is hidden.</summary>
		public bool HideAttributesTree
		{
			get { return split.Panel1Collapsed; }
			set { split.Panel1Collapsed = value; }
		}

		/// <summary>The entity whose attributes the expression names; fills the attributes tree.</summary>
		public void Initialize(string entityName)
		{
			this.entityName = entityName;
			attributesTree.Nodes.Clear();
			var description = Description(entityName);
			if (description != null)
				AddAttributes(attributesTree.Nodes, description, null);
		}

		/// <summary>The expression the editor opens with.</summary>
		public void SetLexem(Lexem lexem)
		{
			textBox.Text = lexem == null ? string.Empty : lexem.Xml;
			lexemSet = true;
		}

		/// <summary>The expression of the text (null for an empty text); a text that does not parse throws.</summary>
		public Lexem GetLexem()
		{
			return LexemProcessor.ParseAny(textBox.Text);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (!lexemSet && attributePath != null && DataObject != null)
			{
				var stored = DataObject.GetAttribute(attributePath) as string;
				textBox.Text = stored ?? string.Empty;
				lexemSet = true;
			}
		}

		private static IObjectDescription Description(string entityName)
		{
			if (string.IsNullOrEmpty(entityName))
				return null;
			var set = ObjectDescriptionHelper.CurrentSet;
			return set == null ? null : set.GetObjectDescription(entityName);
		}

		private static void AddAttributes(TreeNodeCollection nodes, IObjectDescription description, string prefix)
		{
			foreach (var attribute in description.Attributes.OrderBy(a => a.Name, StringComparer.Ordinal))
			{
				var path = prefix == null ? attribute.Name : prefix + "." + attribute.Name;
				var text = string.IsNullOrEmpty(attribute.Description) || attribute.Description == attribute.Name
					? attribute.Name : attribute.Name + " (" + attribute.Description + ")";
				var node = new TreeNode(text) { Tag = path };
				var related = Related(attribute);
				if (related != null)
				{
					node.Nodes.Add(new TreeNode(string.Empty) { Tag = related });
				}
				nodes.Add(node);
			}
		}

		private static IObjectDescription Related(IAttributeDescription attribute)
		{
			var parent = attribute as IParentAttributeDescription;
			if (parent != null)
				return parent.RelatedObjectDescription;
			var child = attribute as IChildAttributeDescription;
			return child != null ? child.RelatedObjectDescription : null;
		}

		private void AttributesTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			var node = e.Node;
			if (node.Nodes.Count != 1 || !(node.Nodes[0].Tag is IObjectDescription))
				return;
			var related = (IObjectDescription)node.Nodes[0].Tag;
			node.Nodes.Clear();
			AddAttributes(node.Nodes, related, (string)node.Tag);
		}

		private void InsertPath(TreeNode node)
		{
			var path = node == null ? null : node.Tag as string;
			if (string.IsNullOrEmpty(path))
				return;
			textBox.SelectedText = path;
			textBox.Focus();
		}

		private void Accept()
		{
			Lexem lexem;
			try
			{
				lexem = GetLexem();
			}
			catch (Exception ex)
			{
				errorLabel.Text = "Выражение записано с ошибкой: " + ex.Message;
				return;
			}
			var target = DataObject;
			if (target != null && attributePath != null)
				target.SetAttribute(attributePath, lexem == null ? null : lexem.Xml);
			if (ValueMode || target == null)
				Data = lexem ?? (object)string.Empty;
			CloseDialog(DialogResult.OK);
		}

		private void CloseDialog(DialogResult result)
		{
			var window = FindForm();
			if (window != null && window.Modal)
				window.DialogResult = result;
		}
	}
}
