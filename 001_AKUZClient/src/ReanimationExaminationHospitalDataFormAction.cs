using System;
using System.Drawing;
using System.IO;

namespace AKUZ.Client
{
	/// <summary>
	/// Действие с формой направления на консультацию в реанимации из стационара
	/// </summary>
	public class ReanimationExaminationHospitalDataFormAction : DataFormAction
    {
	    #region Свойства

        /// <summary>
		/// Наименование действия
		/// </summary>
		public static string Name => "Создания направления на консультацию в реанимации из стационара";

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
                // Each read builds a new stream and a new Image, so every caller gets its own
                // bitmap and owns its disposal.
                MemoryStream streamIcon = new MemoryStream(AKUZ.Common.Resources.AddForm);
				// The stream is left open on purpose: an Image made by FromStream needs its stream
				// for as long as the image is in use.
				return Image.FromStream(streamIcon);
			}
        }

		/// <summary>
		/// Текущая дата
		/// </summary>
		private DateTime CurrentDate { get => DateTime.Now; }

		/// <summary>
		/// Текущие дата и время
		/// </summary>
		private DateTime CurrentDateTime { get => DateTime.Now; }
        #endregion
    }
}
