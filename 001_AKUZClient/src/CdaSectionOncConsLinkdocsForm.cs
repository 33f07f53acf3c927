/*
 * Shows the linked-document details of the bound section object in one list view: the constructor
 * builds the controls, and CustomInitControls gives the list its data path and connects it.
 */
using System.Windows.Forms;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Controls.ObjectList;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма Раздел - Сведения о связанных документах
	/// </summary>
	public partial class CdaSectionOncConsLinkdocsForm : AKUZDataForm
	{
		#region Implementation

		/// <summary>
		/// Создает экземпляр формы.  
		/// </summary>
		public CdaSectionOncConsLinkdocsForm()
		{
			InitializeComponent();
		}

		#region Supporting properties

		/// <summary>
		/// Casts DataObjectAtPath to the section type; null stays null and an object of another
		/// type throws.
		/// </summary>
		private CDA_SECTION_ONC_CONS_LINKDOCS CdaSectionOncConsLinkdocs
		{
			get
			{
				return (CDA_SECTION_ONC_CONS_LINKDOCS)DataObjectAtPath;
			}
		}

		#endregion Supporting properties

		#region Initializing

		/// <summary>
		/// Initializes controls.
		/// </summary>
		protected override void CustomInitControls()
		{
			CdaOncConsLinkdocsDetailsDbcListView2.SetDataPath(CDA_SECTION_ONC_CONS_LINKDOCS.sicCdaOncConsLinkdocsDetails);
			Connect(CdaOncConsLinkdocsDetailsDbcListView2);
        }

		#endregion Initializing

		#endregion Implementation
	}
}
