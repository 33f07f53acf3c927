using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Client;
using PriteTra.UI.Semantics;
using PriteTra.UI.Common;
using PriteTra.UI.OQL;
using VCLib.Expressions;
using VCLib.WinForms.Controls;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для корректировки параметров записи таблицы "Таблица кормления детей до года в закрытых учреждениях"
	/// </summary>
	public partial class TableOfFeedForm : AKUZDataForm
	{
		private AKUZ.Entities.TABLE_OF_FEED TableOfFeed
		{
			get
			{
				// Throws InvalidCastException when the bound object is not a TABLE_OF_FEED.
				return (AKUZ.Entities.TABLE_OF_FEED)this.DataObjectAtPath;
			}
		}

		#region Code
		/// <summary>
		/// Конструктор формы.
		/// </summary>
		public TableOfFeedForm()
		{
			// Only creates and lays out controls; field bindings are set separately in
			// CustomInitControls.
			InitializeComponent();
		}
		#endregion
	}
}
