using System;
using System.Collections.Generic;
using System.ComponentModel;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.SDProcessing;
using StandardListFormParameters = PriteTra.Common.UI.StandardListFormParameters;

namespace PriteTra.UI
{
	/// <summary>
	/// The link box of the data forms: a LinkBox whose search a handler can replace (OnCustomSearch gives the
	/// condition for the typed text), limited by other link boxes (AddDependedControl: only objects linked to their
	/// chosen objects) and by HiddenTreeFilter; with CanOpenObject a double click opens the chosen object. The base of
	/// VCLibLinkBox and of the shipped link boxes (forms cast any of them to DbcLinkBox2 to set its path).
	/// </summary>
	public class DbcLinkBox2 : LinkBox
	{
		private readonly List<KeyValuePair<LinkBox, ILexem>> depended = new List<KeyValuePair<LinkBox, ILexem>>();
		private bool requiredIndicate;

		public DbcLinkBox2()
		{
			textBox.DoubleClick += TextBoxDoubleClick;
		}

		/// <summary>The text in the box.</summary>
		[DefaultValue("")]
		public string EnteredText
		{
			get { return textBox.Text; }
			set { textBox.Text = value ?? string.Empty; }
		}

		/// <summary>Asked for the condition of a search for the typed text.</summary>
		public event CustomSearchEventHandler OnCustomSearch;

		/// <summary>
		/// The condition of OnCustomSearch is searched together with PreferredFilter (both have to be met); subclasses
		/// whose custom search stands alone turn it off.
		/// </summary>
		protected bool UsePreferredFilterOnCustomSearch { get; set; } = true;

		/// <summary>A condition on the tree of the list, added to the filter.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Lexem HiddenTreeFilter { get; set; }

		/// <summary>The context of the forms opened from the box and its list.</summary>
		[DefaultValue(null)]
		public string FormContext { get; set; }

		/// <summary>A double click opens the chosen object.</summary>
		[DefaultValue(false)]
		public bool CanOpenObject { get; set; }

		/// <summary>The caption of the list opened to choose from.</summary>
		[DefaultValue(null)]
		public string Caption { get; set; }

		/// <summary>Marks the box as one that has to be filled.</summary>
		[DefaultValue(false)]
		public bool RequiredIndicate
		{
			get { return requiredIndicate; }
			set
			{
				requiredIndicate = value;
				if (value)
					textBox.BackColor = BoundValueFormat.RequiredBackColor;
				else
					textBox.ResetBackColor();
			}
		}

		/// <summary>
		/// Offers only objects whose path leads to the object chosen in control; choosing an object here fills an
		/// empty control with the object at path.
		/// </summary>
		public void AddDependedControl(LinkBox control, ILexem path)
		{
			depended.Add(new KeyValuePair<LinkBox, ILexem>(control, path));
		}

		protected override Lexem getFilter()
		{
			var filter = base.getFilter();
			var all = new Criteria();
			if (filter is ICriterion)
				all.Add((ICriterion)filter);
			if (HiddenTreeFilter is ICriterion)
				all.Add((ICriterion)HiddenTreeFilter);
			foreach (var pair in depended)
			{
				if (pair.Key.SelectedObject != null)
					all.Add(new Criterion(pair.Value, new BaseObjectOperand(pair.Key.SelectedObject)));
			}
			return all.Count == 0 ? null : all.Count == 1 && filter != null ? filter : all;
		}

		/// <summary>Searches with the condition of OnCustomSearch when a handler gives one.</summary>
		protected override void SearchObject()
		{
			var handler = OnCustomSearch;
			if (handler != null && textBox.Text.Trim().Length > 0)
			{
				var args = new CustomSearchEventArgs(textBox.Text);
				handler(this, args);
				if (args.Condition != null)
				{
					var preferred = PreferredFilter as ICriterion;
					if (UsePreferredFilterOnCustomSearch && preferred != null)
					{
						var both = new Criteria();
						both.Add(preferred);
						both.Add(args.Condition);
						SearchObject(both);
					}
					else
						SearchObject(args.Condition);
					return;
				}
			}
			base.SearchObject();
		}

		protected override void SelectObject(BaseObject newObj, bool preserveText)
		{
			base.SelectObject(newObj, preserveText);
			if (newObj == null)
				return;
			foreach (var pair in depended)
			{
				if (pair.Key.SelectedObject == null)
					pair.Key.SelectedObject = newObj.GetAttribute(pair.Value) as BaseObject;
			}
		}

		protected override StandardListFormParameters GetListParams(Lexem preferred)
		{
			var parameters = base.GetListParams(preferred);
			parameters.Caption = Caption;
			if (FormContext != null)
				parameters.Context = FormContext;
			return parameters;
		}

		private void TextBoxDoubleClick(object sender, EventArgs e)
		{
			if (CanOpenObject && SelectedObject != null)
				OpenFormProcess.Run(SelectedObject, true, FormContext, this, null, textBox.ReadOnly);
		}
	}
}
