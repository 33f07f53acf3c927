using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Diagnostics;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для сведения о регистрации введении иммунобиологического лекартственного препарата
	/// </summary>
	public partial class CdaImmunbioldrugMedcertificateForm : AKUZDataForm
	{
		#region Объекты

		/// <summary>
		/// Объект отображает форму/секцию
		/// </summary>
		private CDA_IMMUNBIOLDRUG_MEDCERTIFICATE CdaSectionImmVacCert
		{
			// Hard cast: the form must be bound to a CDA_IMMUNBIOLDRUG_MEDCERTIFICATE, otherwise
			// this throws InvalidCastException on first access.
			get { return (CDA_IMMUNBIOLDRUG_MEDCERTIFICATE)this.DataObjectAtPath; }
		}

		#endregion Объекты

		#region Конструкторы

		/// <summary>
		/// Конструктор формы для сведения о регистрации введении иммунобиологического лекартственного препарата
		/// </summary>
		public CdaImmunbioldrugMedcertificateForm()
			: base()
		{
			this.InitializeComponent();
		}

		#endregion Конструкторы

		#region Функционал

		/// <summary>
		/// Метод для пользовательского биндинга контролов к полям объекта
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each box gets its data path before Connect, so the base form binds it to the right
			// attribute; the type, date and drug fields are bound in the same way.
			EhrRusJopjk8kmtjVCLibLinkBox.SetDataPath(CDA_IMMUNBIOLDRUG_MEDCERTIFICATE.sipEhrRusJopjk8kmtj);
			Connect(EhrRusJopjk8kmtjVCLibLinkBox);

			IntroductionDateVCLibDateBox.SetDataPath(CDA_IMMUNBIOLDRUG_MEDCERTIFICATE.siaIntroductionDate);
			Connect(IntroductionDateVCLibDateBox);

			EhrRusEjqdjjqaqjVCLibLinkBox.SetDataPath(CDA_IMMUNBIOLDRUG_MEDCERTIFICATE.sipEhrRusEjqdjjqaqj);
			Connect(EhrRusEjqdjjqaqjVCLibLinkBox);
		}

		#endregion Функционал
	}
}
