using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;

using AKUZ.Entities;
using EHR.Entities;
using VCLib.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Проявка пациента на дисппансерном осмотре
	/// </summary>
	public partial class CdaOnkoSectionDispansaryObservationCheckForm : AKUZDataForm
	{
		#region BusinessObject at Path property

		/// <summary>
		/// Бизнес объект, соответствующий DataObject property
		/// </summary>
		private CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK CdaOnkoSectionDispansaryObservationCheck
		{
			// Cast without a check: the bound object must be a
			// CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK.
			get { return (CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK)this.DataObjectAtPath; }
		}
		#endregion		

		#region Constructor

		public CdaOnkoSectionDispansaryObservationCheckForm()
		{
			InitializeComponent();
		}
		#endregion

		#region CustomInitControls method

		/// <summary>
		/// Метод содержит настраиваемый код, необходимый для инициализации элементов ввода формы
		/// содержащего код, необходимый для инициализации прочих элементов формы
		/// </summary>
		protected override void CustomInitControls()
		{
			Path sic = new Path(CDA_ONKO_SECTION_DISPANSARY_OBSERVATION_CHECK.sicCdaOnkoDispansaryObservationChecks);
			this.CdaOnkoDispansaryObservationChecksVcLibListView.SetDataPath(sic);

			Path[] attributes = new Path[3];
			// Column 0 follows two links, from the check to its EhrRusVaerkaoh7m record and then
			// to that record's siaNameEHR, so the name is shown rather than the link.
			attributes[0] = new Path(new ILexem[] { CDA_ONKO_DISPANSARY_OBSERVATION_CHECK.sipEhrRusVaerkaoh7m,
				EHR_RUS_VAERKAOH7M.siaNameEHR });
			// код Состояния опухолевого процесса (EhrRusVaerkaoh7m)
			attributes[1] = new Path(CDA_ONKO_DISPANSARY_OBSERVATION_CHECK.siaAppointedToAppear);
			// назначено явиться для дисппансерного осмотра
			attributes[2] = new Path(CDA_ONKO_DISPANSARY_OBSERVATION_CHECK.siaAppeared);
			// явился для дисппансерного осмотра
			PathsList list = new PathsList(attributes);
			// The three paths fill columnHeader1 to columnHeader3 by position; adding or
			// reordering one means changing the designer columns to match.
			this.CdaOnkoDispansaryObservationChecksVcLibListView.Attributes = list;

			// Connect comes last so the list already has its data path and columns.
			this.Connect(this.CdaOnkoDispansaryObservationChecksVcLibListView);
		}
		#endregion
	}
}
