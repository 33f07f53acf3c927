/*
 * Binds the surgical treatment plan form's editors to the CONSILIUM_TRTMPLAN_SURGICAL object that
 * the base form holds at its data path. CustomInitControls gives the date box and the link box
 * each a single-field path. It gives each of the four list views a collection path, a column
 * attribute path and a parent path. It then passes every control to Connect. The four lists are
 * set up the same way and differ only in the link entity and the referenced entity they name.
 */
using System.Windows.Forms;

using PriteTra.UI;
using ArmOphthalmologist.Common;
using ArmOphthalmologist.Entities;
using PriteTra.UI.Common;
using PriteTra.Expression;
using DataProvider = PriteTra.DataProvider;
using VCLib = PriteTra;
using Expressions = PriteTra.Expression;
using AKUZ;
using AKUZ.Entities;


namespace AKUZ.Client
{
	public partial class ConsiliumTrtmplanSurgicalForm : AKUZDataForm
	{
        #region  Свойства
        private CONSILIUM_TRTMPLAN_SURGICAL ConsiliumTrtmplanSurgical
        {
            // The explicit cast yields null when DataObjectAtPath is null and throws
            // InvalidCastException when it holds any other type.
            get { return (CONSILIUM_TRTMPLAN_SURGICAL)DataObjectAtPath; }
        }

        #endregion

        #region Конструкторы
        public ConsiliumTrtmplanSurgicalForm() : base()
        {
            // Creates the controls that CustomInitControls configures; their fields stay null
            // until this call has run.
            InitializeComponent();
        }
        #endregion

        #region  Методы
        //=================================================================================
        protected override void CustomInitControls()
        {
            // Each control receives its data path and any list settings before it is handed to
            // Connect.
            OperationDateVcLibDateBox.SetDataPath(CONSILIUM_TRTMPLAN_SURGICAL.siaOperationDate);
            Connect(OperationDateVcLibDateBox);

            EhrRus1kqrr908p1VcLibLinkBox.SetDataPath(CONSILIUM_TRTMPLAN_SURGICAL.sipEhrRus1kqrr908p1);
            Connect(EhrRus1kqrr908p1VcLibLinkBox);

            TrtmplanSurgical5p7qt9v2nbLinksDbcListView.SetDataPath(CONSILIUM_TRTMPLAN_SURGICAL.sicTrtmplanSurgical5p7qt9v2nbLinks);
            // The single Name column is filled through a two-step path, from each link object
            // through its reference to the referenced entity's siaNameEHR value.
            TrtmplanSurgical5p7qt9v2nbLinksDbcListView.Attributes = new PathsList {
				new Path(new ILexem[]{
					TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK.sipEhrRus5p7qt9v2nb,
					EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR}) };
           // ParentPath is the same reference that starts the column path, so it matches the first
           // lexem of Attributes.
           TrtmplanSurgical5p7qt9v2nbLinksDbcListView.ParentPath = new Path(TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK.sipEhrRus5p7qt9v2nb);
            Connect(TrtmplanSurgical5p7qt9v2nbLinksDbcListView);
            
            TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.SetDataPath(CONSILIUM_TRTMPLAN_SURGICAL.sicTrtmplanSurgicalE9KQBO3QN3Links);
            TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.Attributes = new PathsList {
				new Path(new ILexem[]{
					TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK.sipEhrRusE9KQBO3QN3,
					EHR.Entities.EHR_RUS_E9KQBO3QN3.siaNameEHR}) };
           TrtmplanSurgicalE9KQBO3QN3LinkscLibListView.ParentPath = new Path(TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK.sipEhrRusE9KQBO3QN3);
            Connect(TrtmplanSurgicalE9KQBO3QN3LinkscLibListView);
            
            TrtmplanSurgicalC32006LinksVcLibListView.SetDataPath(CONSILIUM_TRTMPLAN_SURGICAL.sicTrtmplanSurgicalC32006Links);
            TrtmplanSurgicalC32006LinksVcLibListView.Attributes = new PathsList {
				new Path(new ILexem[]{
					TRTMPLAN_SURGICAL_C32006_LINK.sipEhrRusC32006,
					EHR.Entities.EHR_RUS_C32006.siaNameEHR}) };
           TrtmplanSurgicalC32006LinksVcLibListView.ParentPath = new Path(TRTMPLAN_SURGICAL_C32006_LINK.sipEhrRusC32006);
            Connect(TrtmplanSurgicalC32006LinksVcLibListView);
            
            // Same pattern as the three lists above, with the link and name paths taken from the
            // Ub1vf1jiui entities.
            TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.SetDataPath(CONSILIUM_TRTMPLAN_SURGICAL.sicTrtmplanSurgicalUb1vf1jiuiLinks);
            TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.Attributes = new PathsList {
				new Path(new ILexem[]{
					TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK.sipEhrRusUb1vf1jiui,
					EHR.Entities.EHR_RUS_UB1VF1JIUI.siaNameEHR}) };
           TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView.ParentPath = new Path(TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK.sipEhrRusUb1vf1jiui);
            Connect(TrtmplanSurgicalUb1vf1jiuiLinksVcLibListView);
            
        }
        //=================================================================================
        #endregion
	}
}
