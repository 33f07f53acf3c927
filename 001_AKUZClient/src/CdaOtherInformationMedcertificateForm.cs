using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Diagnostics;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для доп.сведений о состоянии здоровья пациента и оказанию пациенту медицинской помощи
	/// </summary>
	public partial class CdaOtherInformationMedcertificateForm : AKUZDataForm
	{
		#region Объекты

		/// <summary>
		/// Объект отображает форму/секцию
		/// </summary>
		private CDA_OTHER_INFORMATION_MEDCERTIFICATE CdaOtherInformationMedcertificate
		{
			// Hard cast: this form must be bound to a CDA_OTHER_INFORMATION_MEDCERTIFICATE; any
			// other bound type throws on access.
			get { return (CDA_OTHER_INFORMATION_MEDCERTIFICATE)this.DataObjectAtPath; }
		}

		#endregion Объекты

		#region Конструкторы

		/// <summary>
		/// Конструктор формы для доп.сведений о состоянии здоровья пациента и оказанию пациенту медицинской помощи
		/// </summary>
		public CdaOtherInformationMedcertificateForm()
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
			// The one free-text box is bound to the information attribute; without Connect, the
			// text would neither load nor save.
			InformationDbcTextBox.SetDataPath(CDA_OTHER_INFORMATION_MEDCERTIFICATE.siaInformation);
			Connect(InformationDbcTextBox);
		}

		#endregion Функционал
	}
}
