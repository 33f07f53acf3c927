/*
 * Binds the heightwork document-info section form to a CDA_SECTION_DOCINFO_HEIGHTWORK object.
 * During CustomInitControls, each text box, link box and the list view is given a data path on
 * that object and then passed to Connect. The constructor builds the designer layout first, so
 * every control referenced here already exists when the binding runs.
 */
using System.Windows.Forms;

using AKUZ.Entities;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Client {
	public partial class CdaSectionDocinfoHeightworkForm : AKUZDataForm {

		/// <summary>
		/// This is a direct cast, so a data object of any other type throws InvalidCastException
		/// instead of returning null.
		/// </summary>
		private CDA_SECTION_DOCINFO_HEIGHTWORK CdaSectionDocinfoHeightwork {
			get {
				return (CDA_SECTION_DOCINFO_HEIGHTWORK)DataObjectAtPath;
			}
		}

		public CdaSectionDocinfoHeightworkForm() {
			InitializeComponent();
		}

		protected override void CustomInitControls() {

			// Наименование работодателя (организации)
			EmployerNameDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_HEIGHTWORK.siaEmployerName);
			Connect(EmployerNameDbcTextBox);

			// Наименование структурного подразделения работодателя
			EmployerStructuralUnitNameDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_HEIGHTWORK.siaEmployerStructuralUnitName);
			Connect(EmployerStructuralUnitNameDbcTextBox);

			// Наименование должности (профессии) или вида работ
			EhrRusPrp365VcLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_HEIGHTWORK.sipEhrRusPrp365);
			Connect(EhrRusPrp365VcLibLinkBox);

			// Результаты предварительного осмотра
			EhrRus876TV2P893VcLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_HEIGHTWORK.sipEhrRus876TV2P893);
			// The hidden filter is assigned before Connect and limits the entries offered to those
			// whose siaNameForm equals the constant 51.
			EhrRus876TV2P893VcLibLinkBox.HiddenFilter = new Criterion(new Path(EHR.Entities.EHR_RUS_876TV2P893.siaNameForm), new ConstOperand(51));
			Connect(EhrRus876TV2P893VcLibLinkBox);

			// Группа здоровья лица, поступающего на работу
			EhrRusAal651vaa0VcLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_HEIGHTWORK.sipEhrRusAal651vaa0);
			Connect(EhrRusAal651vaa0VcLibLinkBox);

			// Комментарий
			CommentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_HEIGHTWORK.siaComment);
			Connect(CommentDbcTextBox);

			// Наименование вредных и (или) опасных производственных факторов, видов работ
			CdaHeightworkPrf26LinksVcLibListView.SetDataPath(CDA_SECTION_DOCINFO_HEIGHTWORK.sicCdaHeightworkPrf26Links);
			// A single display path matches the one designer column: each row shows siaNameEHR,
			// reached through the link's sipEhrRusPrf26 reference.
			CdaHeightworkPrf26LinksVcLibListView.Attributes = new PathsList { 
				new Path { CDA_HEIGHTWORK_PRF26_LINK.sipEhrRusPrf26, EHR.Entities.EHR_RUS_PRF26.siaNameEHR }
			};
			CdaHeightworkPrf26LinksVcLibListView.ParentPath = new Path(CDA_HEIGHTWORK_PRF26_LINK.sipEhrRusPrf26);
			Connect(CdaHeightworkPrf26LinksVcLibListView);
		}
	}
}
