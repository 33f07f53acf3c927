/*
 * Code half of the dispensary supervision form: it exposes the displayed object as a typed entity
 * and binds four designer-created controls to members of that entity. CustomInitControls gives
 * each control its data path first and then hands it to Connect, one control after another.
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
	public partial class CdaSectionDispensarySupervisionForm : AKUZDataForm {
		/// <summary>
		/// Объект, данные которого отображает форма: 
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_DISPENSARY_SUPERVISION CdaSectionDispensarySupervision { 
		    // An explicit cast, so an object of another type at the form's data path throws
		    // InvalidCastException here.
		    get { return (AKUZ.Entities.CDA_SECTION_DISPENSARY_SUPERVISION)DataObjectAtPath; }
		}
		
		#region Constructors

		/// <summary>
		/// Конструктор формы CdaSectionDispensarySupervisionForm.
		/// </summary>
		public CdaSectionDispensarySupervisionForm() : base() {
			// Creates the control fields that CustomInitControls dereferences; they stay null
			// until this runs.
			InitializeComponent();
		}

		#endregion
		
		/// <summary>
		/// Произвести дополнительную инициализацию контролов.
		/// </summary>
		protected override void CustomInitControls() {
			// <fragment name="CustomInitControls" type="Code">
			
			EhrRusFl82iuutibVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DISPENSARY_SUPERVISION.sipEhrRusFl82iuutib);
			Connect(EhrRusFl82iuutibVCLibLinkBox);
						
			NumberDocAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DISPENSARY_SUPERVISION.siaNumberDoc);
			Connect(NumberDocAKUZNumBox);
						
			EhrRusEp3fvd4dulVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DISPENSARY_SUPERVISION.sipEhrRusEp3fvd4dul);
			Connect(EhrRusEp3fvd4dulVCLibLinkBox);
			
			// The list view takes a Path built around the collection member, unlike the boxes
			// above, which take the bare member.
			CdaDispensaryDatasDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_DISPENSARY_SUPERVISION.sicCdaDispensaryDatas));
			Connect(CdaDispensaryDatasDbcListView2);
			
			// </fragment>
		}
	}
}
