using System;
using System.Drawing;
using System.IO;

namespace AKUZ.Client
{
	/// <summary>
	/// Действие с формой повторного осмотра
	/// </summary>
	public class RepeatedMedicalExaminationDataFormAction : DataFormAction
	{
		#region Свойства
		/// <summary>
		/// Текущая дата
		/// </summary>
		private DateTime CurrentDate { get => DateTime.Now; }

		/// <summary>
		/// Лечащий врач
		/// </summary>
		private bool IsTreatingDoctor => true;

		/// <summary>
		/// Текущие дата и время
		/// </summary>
		private DateTime CurrentDateTime { get => DateTime.Now; }

		/// <summary>
		/// Наименование действия
		/// </summary>
		public static string Name
        {
            get
            {
                // This text names the repeated-examination form so it can be told apart in a menu.
                return "Повторный осмотр";
            }
        }

		/// <summary>
		/// Группа
		/// </summary>
		public static string GroupName
		{
			get => "Формы";
		}

		/// <summary>
		/// Значок
		/// </summary>
		public static Image Icon
		{
			get
			{
				// This uses the User resource rather than AddForm; each read decodes it into a
				// fresh Image that the caller owns.
				MemoryStream streamIcon = new MemoryStream(AKUZ.Common.Resources.User);
				// The stream is kept open because an Image from FromStream needs its source stream
				// for its whole lifetime.
				return Image.FromStream(streamIcon);
			}
		}
        #endregion

		/// <summary>
		/// Writes a repeated examination (MEDICAL_EXAMINATION_RE) under the main examination of the diary's episode, on a
		/// copy of it, filled from its last examination, by the ARM's post on the ARM's date with its repeated visit
		/// (MEDICAL_EXAMINATION.CreateReVisit), and opens it in the ARM's context along the main examination's list, as
		/// the examination form adds a visit (DoctorInspectCardFormNew.AddNewVisit); the examination the form gives back
		/// is stored and the diary read again.
		/// </summary>
		public override void Action()
		{
			var data = (AKUZ.Entities.MEDICAL_EXAMINATION_DATA)GetArmAttribute("CurrentMEData");
			var main = (AKUZ.Entities.MEDICAL_EXAMINATION_MAIN)data.MedicalExaminationMain.Clone();
			var last = main.GetLastMedicalExaminationNew();
			var examination = (AKUZ.Entities.MEDICAL_EXAMINATION_RE)main.MedicalExaminationRes.AddNewChild();
			main.AmbulanceEvent.AmbulanceRecords.Add(examination);
			examination.MedicalExaminationType.Value = 0;
			AKUZ.Entities.MEDICAL_EXAMINATION.FillMedicalExamination(examination, last);
			examination.Post = ((AKUZ.Entities.POST)GetArmAttribute("CurrentPost")).GetTheSame<AKUZ.Entities.POST>(examination.Apartment);
			examination.ExaminationDate.Value = CurrentDate.Date;
			examination.PostingDate.Value = CurrentDate.Date;
			AKUZ.Entities.MEDICAL_EXAMINATION.CreateReVisit(examination);

			var result = PriteTra.Processes.UI.OpenFormProcess.Run(examination, true, Context, Pattern, new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes)) as AKUZ.Entities.MEDICAL_EXAMINATION;
			if (result == null)
				return;
			AKUZ.Client.ArmExtension.ArmSave(result, AKUZ.Client.ArmExtension.ArmSaveMode.Merge);
			RefreshData();
		}
    }
}
