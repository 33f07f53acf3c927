/*
 * Binds an editing form to one CDA_SVEDEN_VIT_AUTOPSY object. The constructor builds the controls,
 * then CustomInitControls gives each of the four data controls a field path on that entity and
 * passes it to Connect.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Attributes;
using PriteTra.UI.Common;

namespace AKUZ.Client;

public partial class CdaSvedenVitAutopsyForm : AKUZDataForm
{
	private AKUZ.Entities.CDA_SVEDEN_VIT_AUTOPSY CdaSvedenVitAutopsy
	{
		get
		{
			// A direct cast, so a current data object of any other type throws
			// InvalidCastException, while null simply yields null.
			return (AKUZ.Entities.CDA_SVEDEN_VIT_AUTOPSY)base.DataObjectAtPath;
		}
	}

	public CdaSvedenVitAutopsyForm()
	{
		InitializeComponent();
	}

	///
	/// <summary> 
	/// Установка полей формы
	/// </summary>
	///
	protected override void CustomInitControls()
	{
		#region СтатусИзмерения
		// Each control gets its data path first and is then passed to Connect; every region
		// repeats this pair.
		StatusIzmerDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SVEDEN_VIT_AUTOPSY.siaStatusIzmer);
		Connect(StatusIzmerDbcTextBox);
		#endregion СтатусИзмерения

		#region ДатаИзмерения_2
		DataIzmerVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SVEDEN_VIT_AUTOPSY.siaDataIzmer);
		Connect(DataIzmerVCLibDateBox);
		#endregion ДатаИзмерения_2

		#region КомментарииВрача
		KommentVrachaSobrannDannimDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SVEDEN_VIT_AUTOPSY.siaKommentVrachaSobrannDannim);
		Connect(KommentVrachaSobrannDannimDbcTextBox);
		#endregion КомментарииВрача

		#region ВиталЬныйПараметр
		// The list view is the only bound control here that shows several rows at once.
		CdaVitaljnPaAutopsyDbcListView2.SetDataPath(AKUZ.Entities.CDA_SVEDEN_VIT_AUTOPSY.sicCdaVitaljnPaAutopsy);
		Connect(CdaVitaljnPaAutopsyDbcListView2);
		#endregion ВиталЬныйПараметр
	}
}
