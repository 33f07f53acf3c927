/*
 * Binds each editor on the designer layout to a field of the CDA_INSTRUMENTAL_RESEARCH_INFO_V3
 * object at the form's data path. CustomInitControls gives every control a data path and then
 * passes it to Connect. The service grid also gets two columns built before it is connected.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.UI;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public partial class CdaInstrumentalResearchInfoV3Form : AKUZDataForm
	{		
		/// <summary>
		/// A non-null object of another type at the data path makes this cast throw.
		/// </summary>
		CDA_INSTRUMENTAL_RESEARCH_INFO_V3 CdaInstrumentalResearchInfoV3 { get => (CDA_INSTRUMENTAL_RESEARCH_INFO_V3)DataObjectAtPath; }

		public CdaInstrumentalResearchInfoV3Form()
		{
			InitializeComponent();			
		}

		protected override void CustomInitControls()
		{
			// Дата и время начала исследования
			ResearchStartDateBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_INFO_V3.siaResearchStartDate);
			Connect(ResearchStartDateBox);

			// Shares the start date field with ResearchStartDateBox. The designer gives this box
			// the "HH:mm" format, so the pair shows the date and the time of one value.
			ResearchStartTimeDateBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_INFO_V3.siaResearchStartDate);
			Connect(ResearchStartTimeDateBox);
			// Дата и время окончания исследования
			ResearchEndDateBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_INFO_V3.siaResearchEndDate);
			Connect(ResearchEndDateBox);

			// Same pairing as the start boxes, for the end date field.
			ResearchEndvcLibDateBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_INFO_V3.siaResearchEndDate);
			Connect(ResearchEndvcLibDateBox);
			//Инструментальное диагностическое исследование
			EhrRusQbreemvdruVCLibLinkBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_INFO_V3.sipEhrRusQbreemvdru);
			Connect(EhrRusQbreemvdruVCLibLinkBox);
			// Справочник единиц измерения
			EhrRusS0JLHGTLBJLinkBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_INFO_V3.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJLinkBox);
			// Лучевая нагрузка
			RadiationLoadDbcTextBox.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_INFO_V3.siaRadiationLoad);
			Connect(RadiationLoadDbcTextBox);
			// Медицинские услуги
			CdaInstrumentalResearchServiceV3sDbcDataGridView.SetDataPath(CDA_INSTRUMENTAL_RESEARCH_INFO_V3.sicCdaInstrumentalResearchServiceV3s);

			// Given two paths, one to siaNameEHR through the linked record and one to the link
			// itself, with VCLibLinkBox as the cell editor type.
			this.CdaInstrumentalResearchServiceV3sDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(
				new Path(CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR),
				new Path(CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3.sipEhrRus5p7qt9v2nb),
				typeof(VCLibLinkBox),
				null,
				null)
			{
				HeaderText = "Мед. услуга",
				Width = 200,
			});

			// Unlike the first column, both paths name the same date field.
			this.CdaInstrumentalResearchServiceV3sDbcDataGridView.Columns.Add(new DbcDataGridViewColumn(
				new Path(CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3.siaResearchDateTime),
				new Path(CDA_INSTRUMENTAL_RESEARCH_SERVICE_V3.siaResearchDateTime),
				typeof(VCLibDateBox),
				null,
				null)
			{
				HeaderText = "Дата оказания услуги",
				Width = 100,
			});

			// Connected last, once its data path and both columns are in place.
			this.Connect(CdaInstrumentalResearchServiceV3sDbcDataGridView);

		}	

		
	}
}
