/*
 * Edits one cardiology examination record as a fixed-width, vertically scrolling panel of check
 * boxes, text boxes, date boxes, single-link boxes and list views. Each control is bound to an
 * attribute, a link or a link collection of the entity that the CdaExaminfoDocvisitCardiology
 * property casts from DataObjectAtPath. The constructor only creates and positions the controls
 * through InitializeComponent. The CustomInitControls override then gives every input control its
 * data path and passes it to Connect. List views also get a column path that runs through each
 * link row to the linked record's name attribute. Dispose releases the designer container before
 * the base form's own cleanup.
 */
namespace AKUZ.Client
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using PriteTra.UI;
    using PriteTra.UI.Common;

    /// <summary>
    /// Derives from AKUZDataForm. DataObjectAtPath, Connect, FetchMode, errorProvider and
    /// presetProvider are used here but declared in the base class, not in this form.
    /// </summary>
    public class CdaExaminfoDocvisitCardiologyForm : AKUZDataForm
    {
        /// <summary>
        /// Designer container. Dispose tests it for null before releasing it.
        /// </summary>
        private IContainer components;
        private Label label1;
        private VCLibLinkBox EhrRusBo2nf8pt7nCardiologyVcLibLinkBox;
        private DbcCheckBox IsEdemaPresenceExistsDbcCheckBox;
        private Label label10;
        /// <summary>
        /// The list views are protected while every other control is private, so a derived form can
        /// reach the collection views but not the single-value inputs.
        /// </summary>
        protected VCLibListView ExaminfoDocvisitK474KQSJEBLinksDbcListView;
        /// <summary>
        /// Each list view has exactly one ColumnHeader, captioned Наименование and 475 wide inside
        /// a 498-wide view. CustomInitControls gives each view exactly one attribute path to match
        /// that column.
        /// </summary>
        private ColumnHeader columnHeader6;
        protected VCLibListView ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView;
        private ColumnHeader columnHeader1;
        private Label label2;
        protected VCLibListView ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView;
        private ColumnHeader columnHeader2;
        private Label label3;
        protected VCLibListView ExaminfoDocvisitPq4nbgfejoLinksVcLibListView;
        private ColumnHeader columnHeader3;
        private Label label4;
        protected VCLibListView ExaminfoDocvisitOep30qtp19LinksVcLibListView;
        private ColumnHeader columnHeader4;
        private Label label5;
        private DbcCheckBox IsHeartMurmurExistsDbcCheckBox;
        protected VCLibListView ExaminfoDocvisitUadvqov75mLinksVcLibListView;
        private ColumnHeader columnHeader5;
        private Label label6;
        protected VCLibListView ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView;
        private ColumnHeader columnHeader7;
        private Label label7;
        protected VCLibListView ExaminfoDocvisitSihg35b0gcLinksVcLibListView;
        private ColumnHeader columnHeader8;
        private Label label8;
        protected VCLibListView ExaminfoDocvisit6up84pbioqLinksVcLibListView;
        private ColumnHeader columnHeader9;
        private Label label9;
        private VCLibLinkBox EhrRusG5LN2G7PTBVcLibLinkBox;
        private Label label11;
        protected VCLibListView ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView;
        private ColumnHeader columnHeader10;
        private Label label12;
        private Label label13;
        /// <summary>
        /// Multiline free text for where the lower-limb pulse disorder is located. Unlike the list
        /// views, it is bound to a plain attribute of the record rather than to a collection of
        /// links.
        /// </summary>
        private DbcTextBox PulsDisordersLocalizationDbcTextBox;
        private VCLibLinkBox EhrRusJgnghfvhjdVcLibLinkBox;
        private Label label14;
        private DbcCheckBox IsPainPresenceSyndromeExistsDbcCheckBox;
        private DbcTextBox PainSyndromePresenceDescDbcTextBox;
        private Label label15;
        private DbcCheckBox IsDyspneaExistsDbcCheckBox;
        private DbcCheckBox IsWheezingExistsDbcCheckBox;
        protected VCLibListView ExaminfoDocvisitJ9V1193N8LLinksVcLibListView;
        private ColumnHeader columnHeader11;
        private Label label16;
        private DbcCheckBox IsNeckVeinsSwellingExistsDbcCheckBox;
        private DbcTextBox EcgDescriptionDbcTextBox;
        private Label label17;
        private DbcCheckBox IsCardiogenicShockExistsDbcCheckBox;
        private DbcCheckBox IsNecrosisLevelEvelatedDbcCheckBox;
        private DbcCheckBox IsCoronaryBypassGraftingExistsDbcCheckBox;
        private DbcCheckBox IsPercutaneousCoronaryBypassSurExistsDbcCheckBox;
        private VCLibLinkBox EhrRus527HJFU6OJVcLibLinkBox;
        private Label label18;
        private VCLibLinkBox EhrRusJluh4f78s3VcLibLinkBox;
        private Label label19;
        private DbcCheckBox IsChronicKidneyDisExistsDbcCheckBox;
        private VCLibLinkBox EhrRusUe9843jmmgVcLibLinkBox;
        private Label label20;
        private VCLibLinkBox EhrRus94FEOPJI3FVcLibLinkBox;
        private Label label21;
        private Label DiagnosisDateLabel;
        /// <summary>
        /// This box and SeizureReliefDateVCLibDateBox sit on one row (x 951 and x 512) and are
        /// bound to the same attribute, siaSeizureReliefDate. This one uses the HH:mm format and
        /// hides its button, so the pair shows the date part and the time part of a single value.
        /// </summary>
        private VCLibDateBox SeizureReliefTimeDateBox;
        private VCLibDateBox SeizureReliefDateVCLibDateBox;
        private VCLibLinkBox EhrRusKggb29600eVcLibLinkBox;
        private Label label22;

        /// <summary>
        /// Typed view of the bound object, made by an explicit cast of DataObjectAtPath. A non-null
        /// object of another type throws InvalidCastException; null comes back as null.
        /// </summary>
        private AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY CdaExaminfoDocvisitCardiology
        {
            get { return (AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Only builds and lays out the controls. The binding code in CustomInitControls reads
        /// these fields, so it depends on InitializeComponent having assigned them first.
        /// </summary>
        public CdaExaminfoDocvisitCardiologyForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Binds every input control to the cardiology entity; labels are not bound. Each control
        /// first receives its path through SetDataPath and only then goes to Connect. In the shown
        /// calls, sip members go to link boxes, sia members to check, text and date boxes, and sic
        /// members to list views.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.EhrRusBo2nf8pt7nCardiologyVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sipEhrRusBo2nf8pt7nCardiology);
            this.Connect(this.EhrRusBo2nf8pt7nCardiologyVcLibLinkBox);
            // Edema-presence flag. The edema-kind and edema-localization lists further down are
            // bound on their own, and nothing here ties them to this flag.
            this.IsEdemaPresenceExistsDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaIsEdemaPresenceExists);
            this.Connect(this.IsEdemaPresenceExistsDbcCheckBox);
            // Both date boxes take the same siaSeizureReliefDate path, so editing either the date
            // box or the HH:mm box changes one stored value.
            this.SeizureReliefDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaSeizureReliefDate);
            this.Connect(this.SeizureReliefDateVCLibDateBox);
            this.SeizureReliefTimeDateBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaSeizureReliefDate);
            this.Connect(this.SeizureReliefTimeDateBox);
            // This box sits at the bottom of the right column, under the label about relieving an
            // atrial fibrillation attack. It is bound here, next to the date pair, although it
            // appears lower on the form.
            this.EhrRus94FEOPJI3FVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sipEhrRus94FEOPJI3F);
            this.Connect(this.EhrRus94FEOPJI3FVcLibLinkBox);
            // Edema-kinds list. Before Connect, a list view receives three settings: the
            // collection path, the attribute paths for its column, and a ParentPath.
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sicExaminfoDocvisitK474KQSJEBLinks);
            // A new PathsList is built for each list view, so no two views are handed the same
            // list instance.
            PriteTra.Expression.PathsList attributes = new PriteTra.Expression.PathsList();
            // Two-step path: from a link row through sipEhrRusK474KQSJEB to the linked EHR record,
            // then on to that record's siaNameEHR. It therefore resolves to the name of whatever
            // record the row points at.
            attributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.EXAMINFO_DOCVISIT_K474KQSJEB_LINK.sipEhrRusK474KQSJEB, EHR.Entities.EHR_RUS_K474KQSJEB.siaNameEHR }));
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.Attributes = attributes;
            // ParentPath is just the first step of the attribute path above: the link itself,
            // without the name attribute.
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.ParentPath = new PriteTra.Expression.Path(AKUZ.Entities.EXAMINFO_DOCVISIT_K474KQSJEB_LINK.sipEhrRusK474KQSJEB);
            this.Connect(this.ExaminfoDocvisitK474KQSJEBLinksDbcListView);
            // The same four-step setup is repeated for every link collection. A new list view
            // needs all of SetDataPath, Attributes, ParentPath and Connect, using its own link
            // entity's sip member and the matching EHR entity's siaNameEHR.
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sicExaminfoDocvisitDgu0h3gbk1Links);
            attributes = new PriteTra.Expression.PathsList();
            attributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1, EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR }));
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.Attributes = attributes;
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.ParentPath = new PriteTra.Expression.Path(AKUZ.Entities.EXAMINFO_DOCVISIT_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1);
            this.Connect(this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView);
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sicExaminfoDocvisitJ7N76L1P3RLinks);
            attributes = new PriteTra.Expression.PathsList();
            attributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.EXAMINFO_DOCVISIT_J7N76L1P3R_LINK.sipEhrRusJ7N76L1P3R, EHR.Entities.EHR_RUS_J7N76L1P3R.siaNameEHR }));
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.Attributes = attributes;
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.ParentPath = new PriteTra.Expression.Path(AKUZ.Entities.EXAMINFO_DOCVISIT_J7N76L1P3R_LINK.sipEhrRusJ7N76L1P3R);
            this.Connect(this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView);
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sicExaminfoDocvisitPq4nbgfejoLinks);
            attributes = new PriteTra.Expression.PathsList();
            attributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK.sipEhrRusPq4nbgfejo, EHR.Entities.EHR_RUS_PQ4NBGFEJO.siaNameEHR }));
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.Attributes = attributes;
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.ParentPath = new PriteTra.Expression.Path(AKUZ.Entities.EXAMINFO_DOCVISIT_PQ4NBGFEJO_LINK.sipEhrRusPq4nbgfejo);
            this.Connect(this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView);
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sicExaminfoDocvisitOep30qtp19Links);
            attributes = new PriteTra.Expression.PathsList();
            attributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.EXAMINFO_DOCVISIT_OEP30QTP19_LINK.sipEhrRusOep30qtp19, EHR.Entities.EHR_RUS_OEP30QTP19.siaNameEHR }));
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.Attributes = attributes;
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.ParentPath = new PriteTra.Expression.Path(AKUZ.Entities.EXAMINFO_DOCVISIT_OEP30QTP19_LINK.sipEhrRusOep30qtp19);
            this.Connect(this.ExaminfoDocvisitOep30qtp19LinksVcLibListView);
            // Heart-murmur flag. The murmur-description list bound next is independent of it in
            // this code.
            this.IsHeartMurmurExistsDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaIsHeartMurmurExists);
            this.Connect(this.IsHeartMurmurExistsDbcCheckBox);
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sicExaminfoDocvisitUadvqov75mLinks);
            attributes = new PriteTra.Expression.PathsList();
            attributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.EXAMINFO_DOCVISIT_UADVQOV75M_LINK.sipEhrRusUadvqov75m, EHR.Entities.EHR_RUS_UADVQOV75M.siaNameEHR }));
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.Attributes = attributes;
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.ParentPath = new PriteTra.Expression.Path(AKUZ.Entities.EXAMINFO_DOCVISIT_UADVQOV75M_LINK.sipEhrRusUadvqov75m);
            this.Connect(this.ExaminfoDocvisitUadvqov75mLinksVcLibListView);
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sicExaminfoDocvisitS7L4S0Q4DGLinks);
            attributes = new PriteTra.Expression.PathsList();
            attributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK.sipEhrRusS7L4S0Q4DG, EHR.Entities.EHR_RUS_S7L4S0Q4DG.siaNameEHR }));
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.Attributes = attributes;
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.ParentPath = new PriteTra.Expression.Path(AKUZ.Entities.EXAMINFO_DOCVISIT_S7L4S0Q4DG_LINK.sipEhrRusS7L4S0Q4DG);
            this.Connect(this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView);
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sicExaminfoDocvisitSihg35b0gcLinks);
            attributes = new PriteTra.Expression.PathsList();
            attributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.EXAMINFO_DOCVISIT_SIHG35B0GC_LINK.sipEhrRusSihg35b0gc, EHR.Entities.EHR_RUS_SIHG35B0GC.siaNameEHR }));
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.Attributes = attributes;
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.ParentPath = new PriteTra.Expression.Path(AKUZ.Entities.EXAMINFO_DOCVISIT_SIHG35B0GC_LINK.sipEhrRusSihg35b0gc);
            this.Connect(this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView);
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sicExaminfoDocvisit6up84pbioqLinks);
            attributes = new PriteTra.Expression.PathsList();
            attributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK.sipEhrRus6up84pbioq, EHR.Entities.EHR_RUS_6UP84PBIOQ.siaNameEHR }));
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.Attributes = attributes;
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.ParentPath = new PriteTra.Expression.Path(AKUZ.Entities.EXAMINFO_DOCVISIT_6UP84PBIOQ_LINK.sipEhrRus6up84pbioq);
            this.Connect(this.ExaminfoDocvisit6up84pbioqLinksVcLibListView);
            // The right column begins here: a single link, shown under the liver-description label
            // at x 512.
            this.EhrRusG5LN2G7PTBVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sipEhrRusG5LN2G7PTB);
            this.Connect(this.EhrRusG5LN2G7PTBVcLibLinkBox);
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sicExaminfoDocvisitGfh8v2jtq2Links);
            attributes = new PriteTra.Expression.PathsList();
            attributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK.sipEhrRusGfh8v2jtq2, EHR.Entities.EHR_RUS_GFH8V2JTQ2.siaNameEHR }));
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.Attributes = attributes;
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.ParentPath = new PriteTra.Expression.Path(AKUZ.Entities.EXAMINFO_DOCVISIT_GFH8V2JTQ2_LINK.sipEhrRusGfh8v2jtq2);
            this.Connect(this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView);
            // Text, check and link boxes need only SetDataPath and Connect. They have no attribute
            // list or ParentPath, unlike the list views.
            this.PulsDisordersLocalizationDbcTextBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaPulsDisordersLocalization);
            this.Connect(this.PulsDisordersLocalizationDbcTextBox);
            this.EhrRusJgnghfvhjdVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sipEhrRusJgnghfvhjd);
            this.Connect(this.EhrRusJgnghfvhjdVcLibLinkBox);
            this.IsPainPresenceSyndromeExistsDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaIsPainPresenceSyndromeExists);
            this.Connect(this.IsPainPresenceSyndromeExistsDbcCheckBox);
            this.PainSyndromePresenceDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaPainSyndromePresenceDesc);
            this.Connect(this.PainSyndromePresenceDescDbcTextBox);
            this.IsDyspneaExistsDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaIsDyspneaExists);
            this.Connect(this.IsDyspneaExistsDbcCheckBox);
            this.IsWheezingExistsDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaIsWheezingExists);
            this.Connect(this.IsWheezingExistsDbcCheckBox);
            // Lung-wheezing characteristics list, bound with the same pattern as the left-column
            // lists.
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sicExaminfoDocvisitJ9V1193N8LLinks);
            attributes = new PriteTra.Expression.PathsList();
            attributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.EXAMINFO_DOCVISIT_J9V1193N8L_LINK.sipEhrRusJ9V1193N8L, EHR.Entities.EHR_RUS_J9V1193N8L.siaNameEHR }));
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.Attributes = attributes;
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.ParentPath = new PriteTra.Expression.Path(AKUZ.Entities.EXAMINFO_DOCVISIT_J9V1193N8L_LINK.sipEhrRusJ9V1193N8L);
            this.Connect(this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView);
            this.IsNeckVeinsSwellingExistsDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaIsNeckVeinsSwellingExists);
            this.Connect(this.IsNeckVeinsSwellingExistsDbcCheckBox);
            // Physician's ECG description, a multiline text attribute 108 pixels tall.
            this.EcgDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaEcgDescription);
            this.Connect(this.EcgDescriptionDbcTextBox);
            this.IsCardiogenicShockExistsDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaIsCardiogenicShockExists);
            this.Connect(this.IsCardiogenicShockExistsDbcCheckBox);
            this.IsNecrosisLevelEvelatedDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaIsNecrosisLevelEvelated);
            this.Connect(this.IsNecrosisLevelEvelatedDbcCheckBox);
            this.IsCoronaryBypassGraftingExistsDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaIsCoronaryBypassGraftingExists);
            this.Connect(this.IsCoronaryBypassGraftingExistsDbcCheckBox);
            this.IsPercutaneousCoronaryBypassSurExistsDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaIsPercutaneousCoronaryBypassSurExists);
            this.Connect(this.IsPercutaneousCoronaryBypassSurExistsDbcCheckBox);
            // The remaining link boxes, in call order: pretest probability of ischaemic heart
            // disease, risk stratification, chronic kidney disease stage (after the kidney-disease
            // flag), and haemodynamic profile in acute heart failure.
            this.EhrRus527HJFU6OJVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sipEhrRus527HJFU6OJ);
            this.Connect(this.EhrRus527HJFU6OJVcLibLinkBox);
            this.EhrRusJluh4f78s3VcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sipEhrRusJluh4f78s3);
            this.Connect(this.EhrRusJluh4f78s3VcLibLinkBox);
            this.IsChronicKidneyDisExistsDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.siaIsChronicKidneyDisExists);
            this.Connect(this.IsChronicKidneyDisExistsDbcCheckBox);
            this.EhrRusUe9843jmmgVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sipEhrRusUe9843jmmg);
            this.Connect(this.EhrRusUe9843jmmgVcLibLinkBox);
            this.EhrRusKggb29600eVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_DOCVISIT_CARDIOLOGY.sipEhrRusKggb29600e);
            this.Connect(this.EhrRusKggb29600eVcLibLinkBox);
        }

        /// <summary>
        /// Standard dispose pattern. The container is released only on an explicit dispose
        /// (disposing true), and base.Dispose runs in every case, after this form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Two columns of 498-wide controls start at x 3 and x 512. List views are
        /// 94 tall and spaced 116 apart (87, 203, 319 …), each with its label about 19 pixels
        /// above. Tab indices run 0–21 down the left column, then 22–57 down the right. Minimum and
        /// maximum size are both 1030 by 607, and AutoScroll is on, so content reaching y 1132
        /// scrolls vertically with a 20-pixel bottom margin. BeginInit/EndInit bracket the
        /// inherited errorProvider and presetProvider, and SuspendLayout defers layout until every
        /// control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusBo2nf8pt7nCardiologyVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IsEdemaPresenceExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.IsHeartMurmurExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.label6 = new System.Windows.Forms.Label();
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.label7 = new System.Windows.Forms.Label();
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.label8 = new System.Windows.Forms.Label();
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.label9 = new System.Windows.Forms.Label();
            this.EhrRusG5LN2G7PTBVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.PulsDisordersLocalizationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusJgnghfvhjdVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label14 = new System.Windows.Forms.Label();
            this.IsPainPresenceSyndromeExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PainSyndromePresenceDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.IsDyspneaExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsWheezingExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.label16 = new System.Windows.Forms.Label();
            this.IsNeckVeinsSwellingExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EcgDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.IsCardiogenicShockExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsNecrosisLevelEvelatedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsCoronaryBypassGraftingExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsPercutaneousCoronaryBypassSurExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRus527HJFU6OJVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label18 = new System.Windows.Forms.Label();
            this.EhrRusJluh4f78s3VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label19 = new System.Windows.Forms.Label();
            this.IsChronicKidneyDisExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusUe9843jmmgVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label20 = new System.Windows.Forms.Label();
            this.EhrRus94FEOPJI3FVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label21 = new System.Windows.Forms.Label();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.SeizureReliefTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.SeizureReliefDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusKggb29600eVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label22 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Профиль медицинской помощи:";

            this.EhrRusBo2nf8pt7nCardiologyVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusBo2nf8pt7nCardiologyVcLibLinkBox.EnteredText = "";
            this.EhrRusBo2nf8pt7nCardiologyVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusBo2nf8pt7nCardiologyVcLibLinkBox.Name = "EhrRusBo2nf8pt7nCardiologyVcLibLinkBox";
            this.EhrRusBo2nf8pt7nCardiologyVcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRusBo2nf8pt7nCardiologyVcLibLinkBox.TabIndex = 1;

            this.IsEdemaPresenceExistsDbcCheckBox.AutoSize = true;
            this.IsEdemaPresenceExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsEdemaPresenceExistsDbcCheckBox.Location = new System.Drawing.Point(3, 48);
            this.IsEdemaPresenceExistsDbcCheckBox.Name = "IsEdemaPresenceExistsDbcCheckBox";
            this.IsEdemaPresenceExistsDbcCheckBox.Size = new System.Drawing.Size(107, 17);
            this.IsEdemaPresenceExistsDbcCheckBox.TabIndex = 2;
            this.IsEdemaPresenceExistsDbcCheckBox.Text = "Наличие отеков";
            this.IsEdemaPresenceExistsDbcCheckBox.UseVisualStyleBackColor = false;

            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(0, 68);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Виды отеков:";

            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader6});
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.FullRowSelect = true;
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.GridLines = true;
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.HeaderImages = null;
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.HideSelection = false;
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.Location = new System.Drawing.Point(3, 87);
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.MultiSelect = false;
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.Name = "ExaminfoDocvisitK474KQSJEBLinksDbcListView";
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.OwnerDraw = true;
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.SelectedObject = null;
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.ShowItemToolTips = true;
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.Size = new System.Drawing.Size(498, 94);
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.StyleType = null;
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.TabIndex = 4;
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.UseCompatibleStateImageBehavior = false;
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.View = System.Windows.Forms.View.Details;
            this.ExaminfoDocvisitK474KQSJEBLinksDbcListView.ViewFilter = null;
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 475;

            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1});
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.FullRowSelect = true;
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.GridLines = true;
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.HeaderImages = null;
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.HideSelection = false;
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.Location = new System.Drawing.Point(3, 203);
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.MultiSelect = false;
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.Name = "ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView";
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.OwnerDraw = true;
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.SelectedObject = null;
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.ShowItemToolTips = true;
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.Size = new System.Drawing.Size(498, 94);
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.StyleType = null;
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.TabIndex = 6;
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView.ViewFilter = null;
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 475;

            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 184);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Локализация отеков:";

            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader2});
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.FullRowSelect = true;
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.GridLines = true;
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.HeaderImages = null;
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.HideSelection = false;
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.Location = new System.Drawing.Point(3, 319);
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.MultiSelect = false;
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.Name = "ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView";
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.OwnerDraw = true;
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.SelectedObject = null;
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.ShowItemToolTips = true;
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.Size = new System.Drawing.Size(498, 94);
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.StyleType = null;
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.TabIndex = 8;
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView.ViewFilter = null;
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 475;

            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 300);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Оценка кожных покровов:";

            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader3});
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.FullRowSelect = true;
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.GridLines = true;
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.HeaderImages = null;
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.HideSelection = false;
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.Location = new System.Drawing.Point(3, 435);
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.MultiSelect = false;
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.Name = "ExaminfoDocvisitPq4nbgfejoLinksVcLibListView";
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.OwnerDraw = true;
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.SelectedObject = null;
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.ShowItemToolTips = true;
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.Size = new System.Drawing.Size(498, 94);
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.StyleType = null;
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.TabIndex = 10;
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView.ViewFilter = null;
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 475;

            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 416);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Оценка дыхания:";

            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader4});
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.FullRowSelect = true;
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.GridLines = true;
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.HeaderImages = null;
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.HideSelection = false;
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.Location = new System.Drawing.Point(3, 551);
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.MultiSelect = false;
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.Name = "ExaminfoDocvisitOep30qtp19LinksVcLibListView";
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.OwnerDraw = true;
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.SelectedObject = null;
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.ShowItemToolTips = true;
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.Size = new System.Drawing.Size(498, 94);
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.StyleType = null;
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.TabIndex = 12;
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ExaminfoDocvisitOep30qtp19LinksVcLibListView.ViewFilter = null;
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 475;

            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(0, 532);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(169, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Оценка тонов сердца пациента:";

            this.IsHeartMurmurExistsDbcCheckBox.AutoSize = true;
            this.IsHeartMurmurExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsHeartMurmurExistsDbcCheckBox.Location = new System.Drawing.Point(3, 651);
            this.IsHeartMurmurExistsDbcCheckBox.Name = "IsHeartMurmurExistsDbcCheckBox";
            this.IsHeartMurmurExistsDbcCheckBox.Size = new System.Drawing.Size(138, 17);
            this.IsHeartMurmurExistsDbcCheckBox.TabIndex = 13;
            this.IsHeartMurmurExistsDbcCheckBox.Text = "Наличие шума сердца";
            this.IsHeartMurmurExistsDbcCheckBox.UseVisualStyleBackColor = false;

            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader5});
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.FullRowSelect = true;
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.GridLines = true;
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.HeaderImages = null;
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.HideSelection = false;
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.Location = new System.Drawing.Point(3, 690);
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.MultiSelect = false;
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.Name = "ExaminfoDocvisitUadvqov75mLinksVcLibListView";
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.OwnerDraw = true;
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.SelectedObject = null;
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.ShowItemToolTips = true;
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.Size = new System.Drawing.Size(498, 94);
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.StyleType = null;
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.TabIndex = 15;
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ExaminfoDocvisitUadvqov75mLinksVcLibListView.ViewFilter = null;
            this.columnHeader5.Text = "Наименование";
            this.columnHeader5.Width = 475;

            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0, 671);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Описание шума сердца";

            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader7});
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.FullRowSelect = true;
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.GridLines = true;
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.HeaderImages = null;
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.HideSelection = false;
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.Location = new System.Drawing.Point(3, 806);
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.MultiSelect = false;
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.Name = "ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView";
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.OwnerDraw = true;
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.SelectedObject = null;
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.ShowItemToolTips = true;
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.Size = new System.Drawing.Size(498, 94);
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.StyleType = null;
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.TabIndex = 17;
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView.ViewFilter = null;
            this.columnHeader7.Text = "Наименование";
            this.columnHeader7.Width = 475;

            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(0, 787);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Описание пульса:";

            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader8});
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.FullRowSelect = true;
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.GridLines = true;
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.HeaderImages = null;
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.HideSelection = false;
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.Location = new System.Drawing.Point(3, 922);
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.MultiSelect = false;
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.Name = "ExaminfoDocvisitSihg35b0gcLinksVcLibListView";
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.OwnerDraw = true;
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.SelectedObject = null;
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.ShowItemToolTips = true;
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.Size = new System.Drawing.Size(498, 94);
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.StyleType = null;
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.TabIndex = 19;
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView.ViewFilter = null;
            this.columnHeader8.Text = "Наименование";
            this.columnHeader8.Width = 475;

            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(0, 903);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Описание языка:";

            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader9});
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.FullRowSelect = true;
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.GridLines = true;
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.HeaderImages = null;
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.HideSelection = false;
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.Location = new System.Drawing.Point(3, 1038);
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.MultiSelect = false;
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.Name = "ExaminfoDocvisit6up84pbioqLinksVcLibListView";
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.OwnerDraw = true;
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.SelectedObject = null;
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.ShowItemToolTips = true;
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.Size = new System.Drawing.Size(498, 94);
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.StyleType = null;
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.TabIndex = 21;
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ExaminfoDocvisit6up84pbioqLinksVcLibListView.ViewFilter = null;
            this.columnHeader9.Text = "Наименование";
            this.columnHeader9.Width = 475;

            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(0, 1019);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Описание живота:";

            this.EhrRusG5LN2G7PTBVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusG5LN2G7PTBVcLibLinkBox.EnteredText = "";
            this.EhrRusG5LN2G7PTBVcLibLinkBox.Location = new System.Drawing.Point(512, 22);
            this.EhrRusG5LN2G7PTBVcLibLinkBox.Name = "EhrRusG5LN2G7PTBVcLibLinkBox";
            this.EhrRusG5LN2G7PTBVcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRusG5LN2G7PTBVcLibLinkBox.TabIndex = 23;

            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(509, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Описание печени:";

            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader10});
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.FullRowSelect = true;
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.GridLines = true;
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.HeaderImages = null;
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.HideSelection = false;
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.Location = new System.Drawing.Point(512, 64);
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.MultiSelect = false;
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.Name = "ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView";
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.OwnerDraw = true;
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.SelectedObject = null;
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.ShowItemToolTips = true;
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.Size = new System.Drawing.Size(498, 94);
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.StyleType = null;
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.TabIndex = 25;
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView.ViewFilter = null;
            this.columnHeader10.Text = "Наименование";
            this.columnHeader10.Width = 475;

            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(509, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(320, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "Характеристика пульсации на артериях нижних конечностей:";

            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(509, 161);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(363, 13);
            this.label13.TabIndex = 26;
            this.label13.Text = "Локализация нарушения пульсации на артериях нижних конечностей:";

            this.PulsDisordersLocalizationDbcTextBox.Location = new System.Drawing.Point(512, 180);
            this.PulsDisordersLocalizationDbcTextBox.Multiline = true;
            this.PulsDisordersLocalizationDbcTextBox.Name = "PulsDisordersLocalizationDbcTextBox";
            this.PulsDisordersLocalizationDbcTextBox.Size = new System.Drawing.Size(498, 115);
            this.PulsDisordersLocalizationDbcTextBox.TabIndex = 27;

            this.EhrRusJgnghfvhjdVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusJgnghfvhjdVcLibLinkBox.EnteredText = "";
            this.EhrRusJgnghfvhjdVcLibLinkBox.Location = new System.Drawing.Point(512, 317);
            this.EhrRusJgnghfvhjdVcLibLinkBox.Name = "EhrRusJgnghfvhjdVcLibLinkBox";
            this.EhrRusJgnghfvhjdVcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRusJgnghfvhjdVcLibLinkBox.TabIndex = 29;

            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(509, 298);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(309, 13);
            this.label14.TabIndex = 28;
            this.label14.Text = "Классификация ИМ на основании наличия ИМ в анамнезе:";

            this.IsPainPresenceSyndromeExistsDbcCheckBox.AutoSize = true;
            this.IsPainPresenceSyndromeExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsPainPresenceSyndromeExistsDbcCheckBox.Location = new System.Drawing.Point(512, 343);
            this.IsPainPresenceSyndromeExistsDbcCheckBox.Name = "IsPainPresenceSyndromeExistsDbcCheckBox";
            this.IsPainPresenceSyndromeExistsDbcCheckBox.Size = new System.Drawing.Size(172, 17);
            this.IsPainPresenceSyndromeExistsDbcCheckBox.TabIndex = 30;
            this.IsPainPresenceSyndromeExistsDbcCheckBox.Text = "Наличие болевого синдрома";
            this.IsPainPresenceSyndromeExistsDbcCheckBox.UseVisualStyleBackColor = false;

            this.PainSyndromePresenceDescDbcTextBox.Location = new System.Drawing.Point(512, 382);
            this.PainSyndromePresenceDescDbcTextBox.Multiline = true;
            this.PainSyndromePresenceDescDbcTextBox.Name = "PainSyndromePresenceDescDbcTextBox";
            this.PainSyndromePresenceDescDbcTextBox.Size = new System.Drawing.Size(498, 88);
            this.PainSyndromePresenceDescDbcTextBox.TabIndex = 32;

            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(509, 363);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(218, 13);
            this.label15.TabIndex = 31;
            this.label15.Text = "Описание характера болевого синдрома:";

            this.IsDyspneaExistsDbcCheckBox.AutoSize = true;
            this.IsDyspneaExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsDyspneaExistsDbcCheckBox.Location = new System.Drawing.Point(512, 476);
            this.IsDyspneaExistsDbcCheckBox.Name = "IsDyspneaExistsDbcCheckBox";
            this.IsDyspneaExistsDbcCheckBox.Size = new System.Drawing.Size(112, 17);
            this.IsDyspneaExistsDbcCheckBox.TabIndex = 33;
            this.IsDyspneaExistsDbcCheckBox.Text = "Наличие одышки";
            this.IsDyspneaExistsDbcCheckBox.UseVisualStyleBackColor = false;

            this.IsWheezingExistsDbcCheckBox.AutoSize = true;
            this.IsWheezingExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsWheezingExistsDbcCheckBox.Location = new System.Drawing.Point(630, 476);
            this.IsWheezingExistsDbcCheckBox.Name = "IsWheezingExistsDbcCheckBox";
            this.IsWheezingExistsDbcCheckBox.Size = new System.Drawing.Size(107, 17);
            this.IsWheezingExistsDbcCheckBox.TabIndex = 34;
            this.IsWheezingExistsDbcCheckBox.Text = "Наличие хрипов";
            this.IsWheezingExistsDbcCheckBox.UseVisualStyleBackColor = false;

            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader11});
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.FullRowSelect = true;
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.GridLines = true;
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.HeaderImages = null;
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.HideSelection = false;
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.Location = new System.Drawing.Point(512, 515);
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.MultiSelect = false;
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.Name = "ExaminfoDocvisitJ9V1193N8LLinksVcLibListView";
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.OwnerDraw = true;
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.SelectedObject = null;
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.ShowItemToolTips = true;
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.Size = new System.Drawing.Size(498, 94);
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.StyleType = null;
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.TabIndex = 36;
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView.ViewFilter = null;
            this.columnHeader11.Text = "Наименование";
            this.columnHeader11.Width = 475;

            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(509, 496);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(177, 13);
            this.label16.TabIndex = 35;
            this.label16.Text = "Характеристика хрипов в легких:";

            this.IsNeckVeinsSwellingExistsDbcCheckBox.AutoSize = true;
            this.IsNeckVeinsSwellingExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsNeckVeinsSwellingExistsDbcCheckBox.Location = new System.Drawing.Point(512, 615);
            this.IsNeckVeinsSwellingExistsDbcCheckBox.Name = "IsNeckVeinsSwellingExistsDbcCheckBox";
            this.IsNeckVeinsSwellingExistsDbcCheckBox.Size = new System.Drawing.Size(187, 17);
            this.IsNeckVeinsSwellingExistsDbcCheckBox.TabIndex = 37;
            this.IsNeckVeinsSwellingExistsDbcCheckBox.Text = "Наличие набухания шейных вен";
            this.IsNeckVeinsSwellingExistsDbcCheckBox.UseVisualStyleBackColor = false;

            this.EcgDescriptionDbcTextBox.Location = new System.Drawing.Point(512, 654);
            this.EcgDescriptionDbcTextBox.Multiline = true;
            this.EcgDescriptionDbcTextBox.Name = "EcgDescriptionDbcTextBox";
            this.EcgDescriptionDbcTextBox.Size = new System.Drawing.Size(498, 108);
            this.EcgDescriptionDbcTextBox.TabIndex = 39;

            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(509, 635);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(138, 13);
            this.label17.TabIndex = 38;
            this.label17.Text = "Врачебное описание ЭКГ:";

            this.IsCardiogenicShockExistsDbcCheckBox.AutoSize = true;
            this.IsCardiogenicShockExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsCardiogenicShockExistsDbcCheckBox.Location = new System.Drawing.Point(512, 768);
            this.IsCardiogenicShockExistsDbcCheckBox.Name = "IsCardiogenicShockExistsDbcCheckBox";
            this.IsCardiogenicShockExistsDbcCheckBox.Size = new System.Drawing.Size(177, 17);
            this.IsCardiogenicShockExistsDbcCheckBox.TabIndex = 40;
            this.IsCardiogenicShockExistsDbcCheckBox.Text = "Наличие кардиогенного шока";
            this.IsCardiogenicShockExistsDbcCheckBox.UseVisualStyleBackColor = false;

            this.IsNecrosisLevelEvelatedDbcCheckBox.AutoSize = true;
            this.IsNecrosisLevelEvelatedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsNecrosisLevelEvelatedDbcCheckBox.Location = new System.Drawing.Point(512, 791);
            this.IsNecrosisLevelEvelatedDbcCheckBox.Name = "IsNecrosisLevelEvelatedDbcCheckBox";
            this.IsNecrosisLevelEvelatedDbcCheckBox.Size = new System.Drawing.Size(330, 17);
            this.IsNecrosisLevelEvelatedDbcCheckBox.TabIndex = 41;
            this.IsNecrosisLevelEvelatedDbcCheckBox.Text = "Наличие повышенного уровня маркеров некроза миокарда";
            this.IsNecrosisLevelEvelatedDbcCheckBox.UseVisualStyleBackColor = false;

            this.IsCoronaryBypassGraftingExistsDbcCheckBox.AutoSize = true;
            this.IsCoronaryBypassGraftingExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsCoronaryBypassGraftingExistsDbcCheckBox.Location = new System.Drawing.Point(512, 814);
            this.IsCoronaryBypassGraftingExistsDbcCheckBox.Name = "IsCoronaryBypassGraftingExistsDbcCheckBox";
            this.IsCoronaryBypassGraftingExistsDbcCheckBox.Size = new System.Drawing.Size(354, 17);
            this.IsCoronaryBypassGraftingExistsDbcCheckBox.TabIndex = 42;
            this.IsCoronaryBypassGraftingExistsDbcCheckBox.Text = "Наличие операции аортокоронарного шунтирования в анамнезе";
            this.IsCoronaryBypassGraftingExistsDbcCheckBox.UseVisualStyleBackColor = false;

            this.IsPercutaneousCoronaryBypassSurExistsDbcCheckBox.AutoSize = true;
            this.IsPercutaneousCoronaryBypassSurExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsPercutaneousCoronaryBypassSurExistsDbcCheckBox.Location = new System.Drawing.Point(512, 837);
            this.IsPercutaneousCoronaryBypassSurExistsDbcCheckBox.Name = "IsPercutaneousCoronaryBypassSurExistsDbcCheckBox";
            this.IsPercutaneousCoronaryBypassSurExistsDbcCheckBox.Size = new System.Drawing.Size(394, 17);
            this.IsPercutaneousCoronaryBypassSurExistsDbcCheckBox.TabIndex = 43;
            this.IsPercutaneousCoronaryBypassSurExistsDbcCheckBox.Text = "Наличие операции чрезкожного коронарного шунтирования в анамнезе";
            this.IsPercutaneousCoronaryBypassSurExistsDbcCheckBox.UseVisualStyleBackColor = false;

            this.EhrRus527HJFU6OJVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus527HJFU6OJVcLibLinkBox.EnteredText = "";
            this.EhrRus527HJFU6OJVcLibLinkBox.Location = new System.Drawing.Point(512, 879);
            this.EhrRus527HJFU6OJVcLibLinkBox.Name = "EhrRus527HJFU6OJVcLibLinkBox";
            this.EhrRus527HJFU6OJVcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRus527HJFU6OJVcLibLinkBox.TabIndex = 45;

            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(509, 860);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(305, 13);
            this.label18.TabIndex = 44;
            this.label18.Text = "Предтестовая вероятность ишемической болезни сердца:";

            this.EhrRusJluh4f78s3VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusJluh4f78s3VcLibLinkBox.EnteredText = "";
            this.EhrRusJluh4f78s3VcLibLinkBox.Location = new System.Drawing.Point(512, 921);
            this.EhrRusJluh4f78s3VcLibLinkBox.Name = "EhrRusJluh4f78s3VcLibLinkBox";
            this.EhrRusJluh4f78s3VcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRusJluh4f78s3VcLibLinkBox.TabIndex = 47;

            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(509, 902);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(332, 13);
            this.label19.TabIndex = 46;
            this.label19.Text = "Стратификация риска осложнений и неблагоприятных исходов:";

            this.IsChronicKidneyDisExistsDbcCheckBox.AutoSize = true;
            this.IsChronicKidneyDisExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsChronicKidneyDisExistsDbcCheckBox.Location = new System.Drawing.Point(512, 947);
            this.IsChronicKidneyDisExistsDbcCheckBox.Name = "IsChronicKidneyDisExistsDbcCheckBox";
            this.IsChronicKidneyDisExistsDbcCheckBox.Size = new System.Drawing.Size(275, 17);
            this.IsChronicKidneyDisExistsDbcCheckBox.TabIndex = 48;
            this.IsChronicKidneyDisExistsDbcCheckBox.Text = "Наличие хронической болезни почек в анамнезе";
            this.IsChronicKidneyDisExistsDbcCheckBox.UseVisualStyleBackColor = false;

            this.EhrRusUe9843jmmgVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusUe9843jmmgVcLibLinkBox.EnteredText = "";
            this.EhrRusUe9843jmmgVcLibLinkBox.Location = new System.Drawing.Point(512, 986);
            this.EhrRusUe9843jmmgVcLibLinkBox.Name = "EhrRusUe9843jmmgVcLibLinkBox";
            this.EhrRusUe9843jmmgVcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRusUe9843jmmgVcLibLinkBox.TabIndex = 50;

            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(509, 967);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(190, 13);
            this.label20.TabIndex = 49;
            this.label20.Text = "Стадия хронической болезни почек:";

            this.EhrRus94FEOPJI3FVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus94FEOPJI3FVcLibLinkBox.EnteredText = "";
            this.EhrRus94FEOPJI3FVcLibLinkBox.Location = new System.Drawing.Point(512, 1070);
            this.EhrRus94FEOPJI3FVcLibLinkBox.Name = "EhrRus94FEOPJI3FVcLibLinkBox";
            this.EhrRus94FEOPJI3FVcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRus94FEOPJI3FVcLibLinkBox.TabIndex = 55;

            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(509, 1051);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(280, 13);
            this.label21.TabIndex = 54;
            this.label21.Text = "Купирование приступа при фибрилляции предсердий:";

            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(509, 1009);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(197, 13);
            this.DiagnosisDateLabel.TabIndex = 51;
            this.DiagnosisDateLabel.Text = "Дата и время купирования приступа:";

            this.SeizureReliefTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SeizureReliefTimeDateBox.ButtonVisible = false;
            this.SeizureReliefTimeDateBox.DateTimeFormat = "HH:mm";
            this.SeizureReliefTimeDateBox.EditTextInShortDateFromat = true;
            this.SeizureReliefTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.SeizureReliefTimeDateBox.Location = new System.Drawing.Point(951, 1028);
            this.SeizureReliefTimeDateBox.Name = "SeizureReliefTimeDateBox";
            this.SeizureReliefTimeDateBox.Size = new System.Drawing.Size(59, 20);
            this.SeizureReliefTimeDateBox.TabIndex = 53;

            this.SeizureReliefDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SeizureReliefDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.SeizureReliefDateVCLibDateBox.Location = new System.Drawing.Point(512, 1028);
            this.SeizureReliefDateVCLibDateBox.Name = "SeizureReliefDateVCLibDateBox";
            this.SeizureReliefDateVCLibDateBox.Size = new System.Drawing.Size(433, 20);
            this.SeizureReliefDateVCLibDateBox.TabIndex = 52;

            this.EhrRusKggb29600eVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKggb29600eVcLibLinkBox.EnteredText = "";
            this.EhrRusKggb29600eVcLibLinkBox.Location = new System.Drawing.Point(512, 1112);
            this.EhrRusKggb29600eVcLibLinkBox.Name = "EhrRusKggb29600eVcLibLinkBox";
            this.EhrRusKggb29600eVcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRusKggb29600eVcLibLinkBox.TabIndex = 57;

            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(509, 1093);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(405, 13);
            this.label22.TabIndex = 56;
            this.label22.Text = "Оценка гемодинамического профиля при острой сердечной недостаточности:";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.SeizureReliefTimeDateBox);
            this.Controls.Add(this.SeizureReliefDateVCLibDateBox);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.EcgDescriptionDbcTextBox);
            this.Controls.Add(this.PainSyndromePresenceDescDbcTextBox);
            this.Controls.Add(this.PulsDisordersLocalizationDbcTextBox);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.ExaminfoDocvisitJ9V1193N8LLinksVcLibListView);
            this.Controls.Add(this.ExaminfoDocvisitGfh8v2jtq2LinksVcLibListView);
            this.Controls.Add(this.ExaminfoDocvisit6up84pbioqLinksVcLibListView);
            this.Controls.Add(this.ExaminfoDocvisitSihg35b0gcLinksVcLibListView);
            this.Controls.Add(this.ExaminfoDocvisitS7L4S0Q4DGLinksVcLibListView);
            this.Controls.Add(this.ExaminfoDocvisitUadvqov75mLinksVcLibListView);
            this.Controls.Add(this.ExaminfoDocvisitOep30qtp19LinksVcLibListView);
            this.Controls.Add(this.ExaminfoDocvisitPq4nbgfejoLinksVcLibListView);
            this.Controls.Add(this.ExaminfoDocvisitJ7N76L1P3RLinksVcLibListView);
            this.Controls.Add(this.ExaminfoDocvisitDgu0h3gbk1LinksVcLibListView);
            this.Controls.Add(this.ExaminfoDocvisitK474KQSJEBLinksDbcListView);
            this.Controls.Add(this.IsHeartMurmurExistsDbcCheckBox);
            this.Controls.Add(this.IsWheezingExistsDbcCheckBox);
            this.Controls.Add(this.IsChronicKidneyDisExistsDbcCheckBox);
            this.Controls.Add(this.IsPercutaneousCoronaryBypassSurExistsDbcCheckBox);
            this.Controls.Add(this.IsCoronaryBypassGraftingExistsDbcCheckBox);
            this.Controls.Add(this.IsNecrosisLevelEvelatedDbcCheckBox);
            this.Controls.Add(this.IsCardiogenicShockExistsDbcCheckBox);
            this.Controls.Add(this.IsNeckVeinsSwellingExistsDbcCheckBox);
            this.Controls.Add(this.IsDyspneaExistsDbcCheckBox);
            this.Controls.Add(this.IsPainPresenceSyndromeExistsDbcCheckBox);
            this.Controls.Add(this.IsEdemaPresenceExistsDbcCheckBox);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusJluh4f78s3VcLibLinkBox);
            this.Controls.Add(this.EhrRusKggb29600eVcLibLinkBox);
            this.Controls.Add(this.EhrRus94FEOPJI3FVcLibLinkBox);
            this.Controls.Add(this.EhrRusUe9843jmmgVcLibLinkBox);
            this.Controls.Add(this.EhrRus527HJFU6OJVcLibLinkBox);
            this.Controls.Add(this.EhrRusJgnghfvhjdVcLibLinkBox);
            this.Controls.Add(this.EhrRusG5LN2G7PTBVcLibLinkBox);
            this.Controls.Add(this.EhrRusBo2nf8pt7nCardiologyVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1030, 607);
            this.MinimumSize = new System.Drawing.Size(1030, 607);
            this.Name = "CdaExaminfoDocvisitCardiologyForm";
            this.Size = new System.Drawing.Size(1013, 607);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
