using System;
using PriteTra.Expression;

namespace PriteTra.Common.UI
{
	/// <summary>
	/// What a standard list shows: the objects of Entity that meet HiddenFilterLexem (which the user cannot
	/// change) and the filter the user starts with (PreferedFilterLexem), under Caption.
	/// </summary>
	[Serializable]
	public class StandardListFormParameters : EntityContextProcessObject
	{
		/// <summary>
		/// The name of the process parameter that carries a list's parameters to a command run from the list.
		/// </summary>
		public const string ListFormParametersParamName = "ListFormParametersParamName";

		public string Caption { get; set; }

		public StandardListFormParameters()
		{
		}

		/// <summary>
		/// The parameters of the list of an entity.
		/// </summary>
		public StandardListFormParameters(string entity)
		{
			Entity = entity;
		}

		/// <summary>
		/// The parameters of the list of an entity, opened in a context (passed to the forms opened from it).
		/// </summary>
		public StandardListFormParameters(string entity, string context)
		{
			Entity = entity;
			Context = context;
		}

		/// <summary>
		/// A copy of the parameters given (every settable property, those of the base class too), so that a list
		/// opened with it can be changed without changing the source.
		/// </summary>
		public StandardListFormParameters(StandardListFormParameters source)
		{
			if (source == null)
				return;
			foreach (var property in typeof(StandardListFormParameters).GetProperties())
			{
				if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
					property.SetValue(this, property.GetValue(source, null), null);
			}
		}

		public bool MultiSelect { get; set; }

		/// <summary>
		/// Whether the list keeps the user's filter for its next opening (true by default).
		/// </summary>
		public bool SaveListState { get; set; } = true;

		/// <summary>The condition the user cannot change (a criterion, or a query's Condition).</summary>
		public ILexem HiddenFilterLexem { get; set; }

		/// <summary>The filter the list starts with (a criterion, or a query's Condition).</summary>
		public ILexem PreferedFilterLexem { get; set; }

		/// <summary>
		/// The condition on the nodes of a tree list's tree (as DbcLinkBox2.HiddenTreeFilter); the plain list form has
		/// no tree and does not read it.
		/// </summary>
		public Lexem HiddenTreeFilterLexem { get; set; }

		/// <summary>
		/// The paths read with the rows; those below links (through no child list) are shown as columns after the
		/// entity's value attributes.
		/// </summary>
		public PathsCollection FetchAttributes { get; set; }

		/// <summary>
		/// The list has a button that saves its rows as a table file (CSV).
		/// </summary>
		public bool HasButtonExport { get; set; }

		/// <summary>
		/// The list has a button that prints its rows.
		/// </summary>
		public bool HasButtonReport { get; set; }

		/// <summary>
		/// The list closes when the user chooses an object, which becomes its result (a list opened to choose).
		/// </summary>
		public bool CloseOnSelect { get; set; }

		/// <summary>
		/// An object created from the list is selected in it once stored (and chosen, when the list closes on choice).
		/// </summary>
		public bool AutoSelectNewObject { get; set; }

		/// <summary>
		/// Identifies the list among the open forms; the entity name when not set.
		/// </summary>
		public string FormID { get; set; }

		/// <summary>
		/// Whether the list shows its filter bar (true by default).
		/// </summary>
		public bool ShowFilterBar { get; set; } = true;

		/// <summary>
		/// The name of the colouring of the list's rows (e.g. "COLOR_TYPE"); null for none.
		/// </summary>
		public string StyleType { get; set; }

		/// <summary>
		/// The rows have check boxes (the user marks several objects).
		/// </summary>
		public bool CheckBoxes { get; set; }

		/// <summary>
		/// Any object the opener of the list hands on to the processes run from it (e.g. the contract a new row
		/// belongs to); the list does not read it.
		/// </summary>
		public object CustomObject { get; set; }

		/// <summary>
		/// The form that shows the selected object beside the list (a form type taking the object); null for none.
		/// </summary>
		public Type PreviewForm { get; set; }

		/// <summary>
		/// The list shows no preview of the selected object, even when the entity has a PreviewForm.
		/// </summary>
		public bool SwitchOffPreview { get; set; }

		/// <summary>
		/// The object the list selects when it has read its objects (null: none).
		/// </summary>
		public BaseObject PreselectedObject { get; set; }

		/// <summary>
		/// The preview form (PreviewForm) reads its object in the background, so that moving along the list does not
		/// wait for it.
		/// </summary>
		public bool PreviewFetchAsync { get; set; }

		/// <summary>
		/// The list reads its objects as soon as it opens (true by default); false: only when the user refreshes it.
		/// </summary>
		public bool AutoInitRefresh { get; set; } = true;
	}
}
