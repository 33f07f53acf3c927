using System;
using System.Drawing;
using System.IO;

namespace AKUZ.Client
{
	/// <summary>
	/// Действие с формой направления в МБУ "РЭК"
	/// </summary>
	public class REKRefferalDataFormAction : DataFormAction
	{
		#region Свойства
		/// <summary>
		/// Текущая дата
		/// </summary>
		private DateTime CurrentDate { get => DateTime.Now; }
        
		public static string Name { get; } = GetFromType(typeof(REKRefferalDataFormAction));

		/// <summary>
		/// Группа
		/// </summary>
		public static string GroupName
		{
			// Every action here returns the same group text, so they all appear together under one
			// menu group.
			get => "Формы";
		}

		/// <summary>
		/// Значок
		/// </summary>
		public static Image Icon
		{
			get
			{
				// A new stream and Image are made on every read; callers should cache the result
				// rather than read this per repaint.
				MemoryStream streamIcon = new MemoryStream(AKUZ.Common.Resources.AddForm);
				// The stream must stay open while the returned Image lives, so it is not wrapped
				// in a using block.
				return Image.FromStream(streamIcon);
			}
		}
		#endregion

		/// <summary>
		/// Refers the case of the workspace to the medical commission (REK_REFFERAL) by the workspace's post, filled in the
		/// referral's form (RekRefferalForm), as the examination card refers one (DoctorInspectCardFormNew's
		/// REKRefferal_onclick); the form stores it.
		/// </summary>
		public override void Action()
		{
			var ambulanceEvent = DataObject as AKUZ.Entities.AMBULANCE_EVENT;
			if (ambulanceEvent == null)
				return;
			var rekRefferal = (AKUZ.Entities.REK_REFFERAL)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.REK_REFFERAL._Entity, true);
			rekRefferal.AmbulanceEvent = ambulanceEvent.GetTheSame<AKUZ.Entities.AMBULANCE_EVENT>(rekRefferal.Apartment);
			rekRefferal.Post = GetArmAttribute("CurrentPost") as AKUZ.Entities.POST;
			rekRefferal.ReferralDate.Value = CurrentDate.Date;
			rekRefferal.PostingDate.Value = CurrentDate.Date;
			if (PriteTra.Processes.UI.OpenFormProcess.Run(rekRefferal, true, "REKAuditLogClientModule", Pattern) != null)
				RefreshData();
		}
	}
}
