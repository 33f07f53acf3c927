using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Validation;
using VCLib.Expressions;
using VCLib.WinForms.Expressions;
using VCLib.WinForms.FormExtensions;
using VCLibDialogs.Search;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма отображения связи между услугой из ЕГИСЗ и услугой, оказанной в рамках онкологии
	/// </summary>
	public partial class CdaOnkoResmorServiceLinkForm : PELVETECDataForm
	{
		#region Поля

		/// <summary>
		/// Typed view of the bound object; the cast throws if DataObjectAtPath holds anything other
		/// than CDA_ONKO_RESMOR_SERVICE_LINK.
		/// </summary>
		private AKUZ.Entities.CDA_ONKO_RESMOR_SERVICE_LINK CdaOnkoResmorServiceLink
		{
			get { return (AKUZ.Entities.CDA_ONKO_RESMOR_SERVICE_LINK)DataObjectAtPath; }
		}

		#endregion Поля

		#region Конструктор

		/// <summary>
		/// Конструктор класса <see cref="CdaOnkoResmorServiceLinkForm"/>
		/// Вызывает конструктор базового класса <see cref="PELVETECDataForm"/>.
		/// </summary>
		public CdaOnkoResmorServiceLinkForm()
		{
			// Creates the controls that CustomInitControls binds, so it must come first.
			InitializeComponent();
		}

		#endregion Конструктор

		#region Переопределенные методы

		/// <summary>
		/// Инициализация контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			// The data path is set before Connect, so the control is registered already bound to
			// its field.
			EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_ONKO_RESMOR_SERVICE_LINK.sipEhrRus5p7qt9v2nb);
			Connect(EhrRus5p7qt9v2nbVCLibLinkBox);

			ExecDateTimeVCLibDateBox.SetDataPath(CDA_ONKO_RESMOR_SERVICE_LINK.siaExecDateTime);
			Connect(ExecDateTimeVCLibDateBox);
		}

		#endregion Переопределенные методы
	}
}
