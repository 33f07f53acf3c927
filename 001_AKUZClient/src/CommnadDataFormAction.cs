using System.Drawing;
using System.IO;

namespace AKUZ.Client
{
	/// <summary>
	/// Действие с формой предложений, замечаний и жалоб
	/// </summary>
	public class CommnadDataFormAction : DataFormAction
	{
		#region Свойства

        /// <summary>
        /// Наименование действия
        /// </summary>
        public static string Name => "Предложения, замечания и жалобы";

        /// <summary>
        /// Группа
        /// </summary>
        public static string GroupName => "Формы";

        /// <summary>
        /// Значок
        /// </summary>
        public static Image Icon
		{
			get
			{
				// A fresh Image is decoded on every read, so repeated reads cost a decode each and
				// give separate objects.
				MemoryStream streamIcon = new MemoryStream(AKUZ.Common.Resources.AddForm);
				// Disposing the stream here would make the returned Image unusable, so it stays
				// open with the image.
				return Image.FromStream(streamIcon);
			}
		}
		#endregion
	}
}
