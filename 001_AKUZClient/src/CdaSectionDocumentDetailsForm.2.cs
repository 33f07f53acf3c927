/*
 * Code half of the document details form: it exposes the displayed object as a typed entity and
 * binds two link boxes, a number box and a list view to members of that entity. CustomInitControls
 * sets each control's data path before handing that control to Connect.
 */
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
	public partial class CdaSectionDocumentDetailsForm : AKUZDataForm {
		/// <summary>
		/// Объект, данные которого отображает форма: 
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_DOCUMENT_DETAILS CdaSectionDocumentDetails { 
		    // An explicit cast, so an object of another type at the form's data path throws
		    // InvalidCastException.
		    get { return (AKUZ.Entities.CDA_SECTION_DOCUMENT_DETAILS)DataObjectAtPath; }
		}
		
		#region Constructors

		/// <summary>
		/// Конструктор формы CdaSectionDocumentDetailsForm.
		/// </summary>
		public CdaSectionDocumentDetailsForm() : base() {
			// Builds the control fields used by CustomInitControls; until this runs they are null.
			InitializeComponent();
		}

		#endregion
		
		/// <summary>
		/// Произвести дополнительную инициализацию контролов.
		/// </summary>
		protected override void CustomInitControls() {
			// <fragment name="CustomInitControls" type="Code">
			
			EhrRusCncm76clkeVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCUMENT_DETAILS.sipEhrRusCncm76clke);
			Connect(EhrRusCncm76clkeVCLibLinkBox);
						
			NumberMedicalServAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCUMENT_DETAILS.siaNumberMedicalServ);
			Connect(NumberMedicalServAKUZNumBox);
			
			// The coding-records list receives a new Path wrapping the member, while each box
			// receives the member itself.
			CdaMedicalServCodingRecsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_DOCUMENT_DETAILS.sicCdaMedicalServCodingRecs));
			Connect(CdaMedicalServCodingRecsDbcListView2);
						
			EhrRusC42007VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCUMENT_DETAILS.sipEhrRusC42007);
			Connect(EhrRusC42007VCLibLinkBox);
			
			// </fragment>
		}
	}
}
