using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace EHR.Client
{
	/// <summary>
	/// A combo box bound to a link to an EHR reference book: it lists the objects of the book (by name, shown as
	/// their name) the first time it shows data, and the chosen one is written to the link.
	/// </summary>
	public class EHRComboBox : DbcComboBoxTbl, IDataControl
	{
		private string filledFor;

		public EHRComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

		/// <summary>Fills the book's objects once per entity, then shows the bound value.</summary>
		public new void RefreshData()
		{
			FillBook();
			base.RefreshData();
		}

		private void FillBook()
		{
			if (DataObject == null || DataPath == null || DataPath.Count == 0 || !DataProvider.IsSet)
				return;
			var link = DataObject.GetAttributeDescription(DataPath, false) as IParentAttributeDescription;
			if (link == null || link.RelatedObjectDescription == null)
				return;
			var entity = link.RelatedObjectDescription.Name;
			if (entity == filledFor)
				return;
			filledFor = entity;
			var name = EHRBookAttributes.NamePath(entity);
			var query = new Query(entity);
			if (name != null)
			{
				query.OrderBy = new PathsList(name);
				query.ReturnAttributes = new PathsCollection(name);
			}
			FillComboBoxWithBaseObjects(query.Run(), name);
		}
	}
}
