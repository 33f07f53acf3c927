using VCLib.Client;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Data;
using PriteTra.Common.UI;
using static PriteTra.UI.ObjectList;
using PriteTra.Controls.ObjectList;
using PriteTra.UI;

namespace AKUZ.Client {
	/// <summary>
	/// Описание формы данных: 
	/// </summary>
	public partial class CdaSectionDisabilityRecForm : AKUZDataForm {
		/// <summary>
		/// Объект, данные которого отображает форма: 
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_DISABILITY_REC CdaSectionDisabilityRec { 
		    // Cast throws if the object at the data path is not a disability record section, so
		    // the form must be bound to that type.
		    get { return (AKUZ.Entities.CDA_SECTION_DISABILITY_REC)DataObjectAtPath; }
		}
		
		#region Constructors

		/// <summary>
		/// Конструктор формы CdaSectionDisabilityRecForm.
		/// </summary>
		public CdaSectionDisabilityRecForm() : base() {
			// Controls must exist before CustomInitControls binds them, so this call has to stay
			// first in the constructor.
			InitializeComponent();
		}

		#endregion
		
		/// <summary>
		/// Произвести дополнительную инициализацию контролов.
		/// </summary>
		protected override void CustomInitControls() {
			// <fragment name="CustomInitControls" type="Code">
			
			CdaDisabilityRecsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_DISABILITY_REC.sicCdaDisabilityRecs));
			// A data path alone does not bind; Connect is needed for the list to show and edit the
			// records of this section.
			Connect(CdaDisabilityRecsDbcListView2);
			
			// </fragment>
		}
	}
}
