using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

// Added: the bound text box of SickCallEmergencyForm's ambulance doctor (PassDoctorTextBox); no file declares
// it. Written from the form: a DbcTextBox that suggests the values its attribute already has in the stored objects of
// the bound entity, limited by QueryValueCondition (the form takes the calls of the last year). The values are read
// once, when the box first gets the focus, and kept.
namespace AKUZ.Client
{
	/// <summary>A bound text box that completes from the attribute's earlier values.</summary>
	public class CachedDbcTextBox : DbcTextBox
	{
		private bool loaded;

		/// <summary>The condition on the stored objects whose values are suggested; null for all.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ICriterion QueryValueCondition { get; set; }

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			if (!loaded)
			{
				loaded = true;
				LoadValues();
			}
		}

		private void LoadValues()
		{
			BaseObject obj = DataObject;
			if (obj == null || obj.Description == null || DataPath == null)
			{
				return;
			}
			Query query = new Query(obj.Description.Name, QueryValueCondition);
			query.ReturnAttributes.Add(DataPath);
			SortedSet<string> values = new SortedSet<string>(StringComparer.CurrentCultureIgnoreCase);
			foreach (BaseObject stored in query.Run())
			{
				string value = stored.GetAttributeAsString(DataPath);
				if (!string.IsNullOrWhiteSpace(value))
				{
					values.Add(value.Trim());
				}
			}
			AutoCompleteCustomSource.Clear();
			foreach (string value in values)
			{
				AutoCompleteCustomSource.Add(value);
			}
			AutoCompleteSource = AutoCompleteSource.CustomSource;
			AutoCompleteMode = AutoCompleteMode.SuggestAppend;
		}
	}
}
