/*
 * Binds the direction-info section's nine input controls to attributes of the form's data object.
 * The designer half creates and places the labels and inputs, and CustomInitControls then gives
 * each input the attribute path it edits and passes it to Connect. Each input is given its path
 * before it is connected.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;

using AKUZ.Entities;
using VCLib.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Сведения о направлении
	/// </summary>
	public partial class CdaOnkoSectionDirectionInfoForm : AKUZDataForm
	{
		#region BusinessObject at Path property

		/// <summary>
		/// Бизнес объект, соответствующий DataObject property
		/// </summary>
		private CDA_ONKO_SECTION_DIRECTION_INFO CdaOnkoSectionDirectionInfo
		{
			// A direct cast: a null DataObjectAtPath yields null, while an object of any other
			// type throws InvalidCastException.
			get { return (CDA_ONKO_SECTION_DIRECTION_INFO)this.DataObjectAtPath; }
		}
		#endregion

		#region Constructor

		public CdaOnkoSectionDirectionInfoForm()
		{
			// The input fields used in CustomInitControls stay null until this call creates them.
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
			// The five link boxes are bound to sip-prefixed members; the date, number and text
			// boxes use sia-prefixed members.
			this.EhrRusUfv619e3suVCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_DIRECTION_INFO.sipEhrRusUfv619e3su);
			this.Connect(this.EhrRusUfv619e3suVCLibLinkBox);

			this.EhrRusC43VOPU4HSVCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_DIRECTION_INFO.sipEhrRusC43VOPU4HS);
			this.Connect(this.EhrRusC43VOPU4HSVCLibLinkBox);

			this.EhrRusRe5497lfe4VCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_DIRECTION_INFO.sipEhrRusRe5497lfe4);
			this.Connect(this.EhrRusRe5497lfe4VCLibLinkBox);

			this.EhrRusQbreemvdruVCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_DIRECTION_INFO.sipEhrRusQbreemvdru);
			this.Connect(this.EhrRusQbreemvdruVCLibLinkBox);

			this.EhrRusCncm76clkeVCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_DIRECTION_INFO.sipEhrRusCncm76clke);
			this.Connect(this.EhrRusCncm76clkeVCLibLinkBox);

			this.MenstrualDateVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_DIRECTION_INFO.siaMenstrualDate);
			this.Connect(this.MenstrualDateVCLibDateBox);

			// The designer limits this box to whole range 0 to 100.
			this.MenopauseAKUZNumBox.SetDataPath(CDA_ONKO_SECTION_DIRECTION_INFO.siaMenopause);
			this.Connect(this.MenopauseAKUZNumBox);

			this.BiologicalResearchTaskDbcTextBox.SetDataPath(CDA_ONKO_SECTION_DIRECTION_INFO.siaBiologicalResearchTask);
			this.Connect(this.BiologicalResearchTaskDbcTextBox);

			this.AnamnesisDbcTextBox.SetDataPath(CDA_ONKO_SECTION_DIRECTION_INFO.siaAnamnesis);
			this.Connect(this.AnamnesisDbcTextBox);
		}
		#endregion
	}
}
