using System;
using System.Drawing;
using System.IO;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Действие с формой "Установка текущего диагноза"
	/// </summary>
	public class SetCurrentDiagnosisDataFormAction : DataFormAction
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
                // This text names the current diagnosis form so it can be told apart in a menu.
                return "Установка текущего диагноза";
            }
        }

		/// <summary>
		/// Группа
		/// </summary>
		public static string GroupName
		{
			// The shared group text keeps this action in the same menu group as the other forms.
			get => "Формы";
		}

		/// <summary>
		/// Значок
		/// </summary>
		public static Image Icon
		{
			get
			{
				// Each read decodes the User resource into a new Image; callers own it and should
				// dispose it.
				MemoryStream streamIcon = new MemoryStream(AKUZ.Common.Resources.User);
				// Closing the stream would break the returned Image, which reads from it while in
				// use.
				return Image.FromStream(streamIcon);
			}
		}
        #endregion

		/// <summary>
		/// The current diagnosis of the diary's patient: the workspace's division card (CurrentCard) in the diagnosis
		/// editor (context "DiagnosisEditor", CardLinkDiagnosisForm); OK takes it into the diary's case.
		/// </summary>
		public override void Action()
		{
			var card = Pattern?.GetArmAttribute("CurrentCard") as MOVEMENTS_DIVISION_CARD;
			if (card == null)
				return;
			var clone = (MOVEMENTS_DIVISION_CARD)card.Clone();
			var process = OpenFormProcess.Create(clone, true, "DiagnosisEditor", Pattern.ArmDataForm);
			process.SetDataValue("CurrentContext", Context);
			process.SetDataValue("CurrentPost", GetArmAttribute("CurrentPost"));
			process.SetDataValue("CurrentDate", CurrentDate);
			if (process.Run()[process] == null)
				return;
			card.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
			SetDirty();
			RefreshData();
		}
    }
}
