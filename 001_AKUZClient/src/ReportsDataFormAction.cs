using System.Drawing;
using System.IO;

namespace AKUZ.Client
{
	/// <summary>
	/// Действие с формой отчетов
	/// </summary>
	public class ReportsDataFormAction : DataFormAction
	{
		#region Свойства
        
        /// <summary>
        /// Наименование действия
        /// </summary>
        public static string Name => "Отчеты";

        /// <summary>
        /// Группа
        /// </summary>
        public static string GroupName
		{
			// The text must match the other actions' group text for this action to join the same
			// menu group.
			get => "Формы";
		}

		/// <summary>
		/// Значок
		/// </summary>
		public static Image Icon
		{
			// Each read decodes the AddForm resource again and returns a new Image owned by the
			// caller.
			get
			{
				// The stream stays open since an Image made from a stream depends on it until
				// disposed.
				MemoryStream streamIcon = new MemoryStream(AKUZ.Common.Resources.AddForm);
				return Image.FromStream(streamIcon);
			}
		}
		#endregion
	}
}
