using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Entity;
using PriteTra.Entity.Data;
using PriteTra.Entity.Data.Query;
using PriteTra.Expression;
using PriteTra.Diagnostics;

namespace AKUZ.Client
{
	///<summary>
	///Формовочный класс для CDA_MEDICAL_SERVICE_CODING_IMM
	/// <para>медицинская услуга (иммунопрофилактика)</para>
	///</summary>
	public partial class CdaMedicalServiceCodingImmForm : AKUZDataForm
	{
		///<summary>
		///Конструктор формы
		///</summary>
		public CdaMedicalServiceCodingImmForm()
		{
			InitializeComponent();
		}

		#region Внутренние методы

        /// <summary>
        /// Инициализация элементов управления
        /// </summary>
		protected override void CustomInitControls()
		{
			// Each control gets its data path before Connect, so Connect binds it to its field of
			// the record; with LiveSave, edits are written straight back to that field.
			EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_MEDICAL_SERVICE_CODING_IMM.sipEhrRus5p7qt9v2nb);
			Connect(EhrRus5p7qt9v2nbVCLibLinkBox);

			// Date and time are bound to separate fields; the time box takes only time input and
			// shows it as HH:mm.
			DateServiceVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_MEDICAL_SERVICE_CODING_IMM.siaDateService);
			Connect(DateServiceVCLibDateBox);

			// Настраиваем элемент управления для ввода времени
			TimeServiceVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_MEDICAL_SERVICE_CODING_IMM.siaTimeService);
			Connect(TimeServiceVCLibDateBox);
		}

		#endregion

    }    
}
