using System;
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI.Common;

using AKUZ.Entities;
using EHR.Entities;
using EHR.Client;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Код формы для редактирования атрибутов объектного класса "CDA_PAST_ILLNESS_CODING_REC"
	/// </summary>
	public partial class CdaPastIllnessCodingRecForm : AKUZDataForm
	{
		/// <summary>
		/// Выбранный экземпляр объектного класса
		/// </summary>
		private CDA_PAST_ILLNESS_CODING_REC CdaPastIllnessCodingRec
		{
			// The cast assumes the bound object is a CDA_PAST_ILLNESS_CODING_REC; any other type
			// throws InvalidCastException here.
			get
			{
				return (CDA_PAST_ILLNESS_CODING_REC)DataObjectAtPath;
			}
		}

		/// <summary>
		/// Конструктор класса
		/// </summary>
		#region constructor CdaPastIllnessCodingRecForm()
		public CdaPastIllnessCodingRecForm()
		{
			// Controls must exist before CustomInitControls binds them, so the designer setup has
			// to stay first.
			InitializeComponent();
		}
		#endregion constructor CdaPastIllnessCodingRecForm()

		/// <summary>
		/// Установка привязок визуальных элементов
		/// </summary>
		#region method CustomInitControls()
		protected override void CustomInitControls()
		{
			// установка привязки визуальных элементов для просмотра и изменения атрибута
			// YearStartDiseaseVCLibDateBox
			YearStartDiseaseVCLibDateBox.SetDataPath(CDA_PAST_ILLNESS_CODING_REC.siaYearStartDisease);
			// подключение элемента к контроллеру данных для контроля обновления
			Connect(YearStartDiseaseVCLibDateBox);

			// установка привязки визуальных элементов для просмотра и изменения атрибута
			// YearEndDiseaseVCLibDateBox
			YearEndDiseaseVCLibDateBox.SetDataPath(CDA_PAST_ILLNESS_CODING_REC.siaYearEndDisease);
			// подключение элемента к контроллеру данных для контроля обновления
			Connect(YearEndDiseaseVCLibDateBox);

			// установка привязки визуальных элементов для просмотра и изменения атрибута
			// MkbDescDbcTextBox
			MkbDescDbcTextBox.SetDataPath(CDA_PAST_ILLNESS_CODING_REC.siaMKBDesc);
			// подключение элемента к контроллеру данных для контроля обновления
			Connect(MkbDescDbcTextBox);

			// установка привязки визуальных элементов для просмотра и изменения атрибута
			// mkbCodeLinkBox1
			mkbCodeLinkBox1.SetDataPath(CDA_PAST_ILLNESS_CODING_REC.siaMKBCode);
			// подключение элемента к контроллеру данных для контроля обновления
			Connect(mkbCodeLinkBox1);

		}
		#endregion method CustomInitControls()

		/// <summary>
		/// Изменение значения атрибута
		/// </summary>
		private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
		{
			// The "as" cast yields null both when the box is cleared and when it holds some other
			// type, and both cases clear the description.
			MKB mkb = mkbCodeLinkBox1.DataObject as MKB;
			if (mkb != null)
			{
				// The description is copied from the selected code's Name, so it follows the
				// code on every edit and overwrites anything typed into the text box.
				CdaPastIllnessCodingRec.MKBDesc.Value = mkb.Name.Value;
			}
			else
			{
				((ObjectField_)CdaPastIllnessCodingRec.MKBDesc).IsNull = true;
			}
			// The field is changed directly rather than through the text box, so the box must be
			// refreshed or it keeps showing the old description.
			MkbDescDbcTextBox.RefreshData();
		}
	}
}
