using System.Windows.Forms;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Controls.ObjectList;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма Раздел - Предположительный онкологический диагноз и результат его верификации (результат послеоперационого патологоанатомического исследования удаленных тканей или удаленных образований)
	/// </summary>
	public partial class CdaSectionOncConsGistresultForm : AKUZDataForm
	{
		#region Implementation

		/// <summary>
		/// Создает экземпляр формы.  
		/// </summary>
		public CdaSectionOncConsGistresultForm()
		{
			// Creates the list view that CustomInitControls binds, so it must run before that
			// method touches the control.
			InitializeComponent();
		}

		#region Supporting properties

		/// <summary>
		/// Typed view of the object this form edits; it is unused within this file.
		/// </summary>
		private CDA_SECTION_ONC_CONS_GISTRESULT CdaSectionOncConsGistresult
		{
			get
			{
				// A plain cast: null passes through as null, and any other type throws
				// InvalidCastException.
				return (CDA_SECTION_ONC_CONS_GISTRESULT)DataObjectAtPath;
			}
		}

		#endregion Supporting properties

		#region Initializing

		/// <summary>
		/// Initializes controls.
		/// </summary>
		protected override void CustomInitControls()
		{
			// The list shows the section's details collection; set the path before Connect so the
			// list is bound to it.
			CdaOncConsGistresultDetailsDbcListView2.SetDataPath(CDA_SECTION_ONC_CONS_GISTRESULT.sicCdaOncConsGistresultDetails);
			Connect(CdaOncConsGistresultDetailsDbcListView2);
        }

		#endregion Initializing

		#endregion Implementation
	}
}
