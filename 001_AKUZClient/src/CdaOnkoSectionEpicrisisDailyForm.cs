/*
 * Binds each editor on the form to a field or collection of the CDA_ONKO_SECTION_EPICRISIS_DAILY
 * object the form shows. CustomInitControls gives every control its data path, and for the two
 * link lists also the columns and parent path, before passing it to Connect. Single values use
 * link boxes, a date box and a text box; the three collections use list views.
 */
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Expression;
using EHR;
using AKUZ;
using AKUZ.Entities;
using EHR.Entities;

/* ---------------------------------------------------------------------------- */
namespace AKUZ.Client
	{
	public partial class CdaOnkoSectionEpicrisisDailyForm : AKUZDataForm
	{
		/* ======================================================= */
		private CDA_ONKO_SECTION_EPICRISIS_DAILY CdaOnkoSectionEpicrisisDaily
		{
			// A direct cast, so an object of another type at the form's path throws
			// InvalidCastException, while null comes back as null.
			get { return (CDA_ONKO_SECTION_EPICRISIS_DAILY)DataObjectAtPath; }
		}
		/* ======================================================= */
		public CdaOnkoSectionEpicrisisDailyForm()
		{
			// Creates every control that CustomInitControls reads; those fields are null until
			// this runs.
			InitializeComponent();
		}

		/* ======================================================= */
		protected override void CustomInitControls()
		{
            // The designer field is typed VCLibLinkBox; it is cast to DbcLinkBox2 to call
            // SetDataPath, and the cast throws if the control is not a DbcLinkBox2. The other
            // three link boxes follow the same steps.
            DbcLinkBox2 ehrRusC42010LookLinkEntry = (DbcLinkBox2)EhrRusC42010RaldaViaLinkBox;
            ehrRusC42010LookLinkEntry.SetDataPath(CDA_ONKO_SECTION_EPICRISIS_DAILY.sipEhrRusC42010);
            Connect(EhrRusC42010RaldaViaLinkBox);

            // The date box and the text box below take SetDataPath directly, with no cast.
            ExaminationDateRaldaViaDateBox.SetDataPath(CDA_ONKO_SECTION_EPICRISIS_DAILY.siaExaminationDate);
            Connect(ExaminationDateRaldaViaDateBox);

            DbcLinkBox2 ehrRusGrpl9dnvg8LookLinkEntry = (DbcLinkBox2)EhrRusGrpl9dnvg8RaldaViaLinkBox;
            ehrRusGrpl9dnvg8LookLinkEntry.SetDataPath(CDA_ONKO_SECTION_EPICRISIS_DAILY.sipEhrRusGrpl9dnvg8);
            Connect(EhrRusGrpl9dnvg8RaldaViaLinkBox);

            DbcLinkBox2 ehrRusS34V9KPD7GLookLinkEntry = (DbcLinkBox2)EhrRusS34V9KPD7GVCLibLinkBox;
            ehrRusS34V9KPD7GLookLinkEntry.SetDataPath(CDA_ONKO_SECTION_EPICRISIS_DAILY.sipEhrRusS34V9KPD7G);
            Connect(EhrRusS34V9KPD7GVCLibLinkBox);

            DbcLinkBox2 ehrRusIgo9v4b7olLookLinkEntry = (DbcLinkBox2)EhrRusIgo9v4b7olRaldaViaLinkBox;
            ehrRusIgo9v4b7olLookLinkEntry.SetDataPath(CDA_ONKO_SECTION_EPICRISIS_DAILY.sipEhrRusIgo9v4b7ol);
            Connect(EhrRusIgo9v4b7olRaldaViaLinkBox);

            ComplaintsDbcTextBox.SetDataPath(CDA_ONKO_SECTION_EPICRISIS_DAILY.siaComplaints);
            Connect(ComplaintsDbcTextBox);

            CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.SetDataPath(new Path(CDA_ONKO_SECTION_EPICRISIS_DAILY.sicCdaOnkoEpicrisisDailyTtn3rj4bcgLinks));
            // Each column path starts at the link's EhrRusTtn3rj4bcg reference and ends at one of
            // its attributes, listed in the same order as the four designer columns: code, name,
            // analyte, specimen.
            CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.Attributes = new PathsList(
                new Path(CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK.sipEhrRusTtn3rj4bcg, EHR_RUS_TTN3RJ4BCG.siaIdEHR),
                new Path(CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK.sipEhrRusTtn3rj4bcg, EHR_RUS_TTN3RJ4BCG.siaNameEHR),
                new Path(CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK.sipEhrRusTtn3rj4bcg, EHR_RUS_TTN3RJ4BCG.siaANALYTE),
                new Path(CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK.sipEhrRusTtn3rj4bcg, EHR_RUS_TTN3RJ4BCG.siaSPECIMEN));
            // ParentPath is the shared first step of all four attribute paths above.
            CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView.ParentPath = new Path(CDA_ONKO_EPICRISIS_DAILY_TTN3RJ4BCG_LINK.sipEhrRusTtn3rj4bcg);
            Connect(CdaOnkoEpicrisisDailyTtn3rj4bcgLinksRaldaViaListView);

            CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.SetDataPath(new Path(CDA_ONKO_SECTION_EPICRISIS_DAILY.sicCdaOnkoEpicrisisDailyQbreemvdruLinks));
            CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.Attributes = new PathsList(
                new Path(CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK.sipEhrRusQbreemvdru, EHR_RUS_QBREEMVDRU.siaIdEHR),
                new Path(CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK.sipEhrRusQbreemvdru, EHR_RUS_QBREEMVDRU.siaNameEHR),
                new Path(CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK.sipEhrRusQbreemvdru, EHR_RUS_QBREEMVDRU.siaANATOMIC_LOCAL),
                new Path(CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK.sipEhrRusQbreemvdru, EHR_RUS_QBREEMVDRU.siaANATOMIC_FIELD));
            // As with the list above, this is the shared reference of the four column paths, whose
            // attributes follow the columns code, name, localization, area.
            CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView.ParentPath = new Path(CDA_ONKO_EPICRISIS_DAILY_QBREEMVDRU_LINK.sipEhrRusQbreemvdru);
            Connect(CdaOnkoEpicrisisDailyQbreemvdruLinksRaldaViaListView);

            // Unlike the two link lists, this one gets only its collection path, with no
            // Attributes or ParentPath set here.
            CdaOnkoEpicrisisDailyDrugDosesDbcListView2.SetDataPath(new Path(CDA_ONKO_SECTION_EPICRISIS_DAILY.sicCdaOnkoEpicrisisDailyDrugDoses));
            Connect(CdaOnkoEpicrisisDailyDrugDosesDbcListView2);
		} /* CustomInitControls */
		/* ======================================================= */

	} /* CdaOnkoSectionEpicrisisDailyForm */
} /* namespace AKUZ.Client */
