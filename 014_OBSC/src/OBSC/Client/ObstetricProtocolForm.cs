/*
 * Binds an obstetric protocol to this form: the name, the type and three child collections
 * (parameter links, factors, events) are each given a data path and connected in
 * CustomInitControls. Adding to the parameter list opens a multi-select picker of obstetric
 * parameters that are not yet linked, and creates one link per chosen parameter. Opening a row
 * edits the linked parameter in its own form and merges the result back into the selected link.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using OBSC.Entities;
using System.Resources;
using PriteTra.Processes.UI;

namespace OBSC.Client
{
    public partial class ObstetricProtocolForm : OBSCDataForm
    {
        /// <summary>
        /// The cast throws if the bound object is not an OBSTETRIC_PROTOCOL, so this form expects
        /// only protocols.
        /// </summary>
        private OBSTETRIC_PROTOCOL ObstetricProtocol 
        {
            get { return (OBSTETRIC_PROTOCOL)this.DataObjectAtPath; }
        }    

        public ObstetricProtocolForm() : base()
        {
            InitializeComponent();
        }       
                  
        protected override void CustomInitControls()
        {
			NameDbcTextBox.SetDataPath(OBSTETRIC_PROTOCOL.siaName);
			this.Connect(NameDbcTextBox);
			
			// Each column path goes through the link to its parameter, so the list shows the
			// parameter's fields rather than the link's own; the five paths are listed in the same
			// order as the five designer columns.
			ParamsDbcListView.SetDataPath(new Path(OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks));
		    PathsList paths = new PathsList();
		    paths.Add(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.sichType));
            paths.Add(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaNameEn));
            paths.Add(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaNameRu));
            paths.Add(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaMultiple));
            paths.Add(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaChoiceAttributeData));
            ParamsDbcListView.Attributes = paths;
            this.Connect(ParamsDbcListView);

            FactorsDbcListView.SetDataPath(new Path(OBSTETRIC_PROTOCOL.sicObstetricFactors));
            this.Connect(FactorsDbcListView);

            BaseEventsDbcListView.SetDataPath(new Path(OBSTETRIC_PROTOCOL.sicObstetricEvents));
            this.Connect(BaseEventsDbcListView);	
            
            TypeDbcComboBoxTbl.SetDataPath(new Path(OBSTETRIC_PROTOCOL.sichType));
            this.Connect(TypeDbcComboBoxTbl);		    
        }

        private void ParamsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Collects the IDs of parameters already linked so the NotIn criterion hides them from
            // the picker; with links to IDs 3 and 7, only other parameters are offered.
            LexemList ll = new LexemList();
            foreach (OBSTETRIC_PROT_PARAM_LINK link in ObstetricProtocol.ObstetricProtParamLinks)
            {
                ll.Add(new ConstOperand(link.ObstetricParam.ObstetricParamID.Value));
            }
            Criteria crit = new Criteria();
            crit.Add(new Criterion(new Path(OBSTETRIC_PARAM.siaObstetricParamID), ll, CriterionOperator.NotIn, true));
            
            StandardListFormParameters p = new StandardListFormParameters("OBSC.OBSTETRIC_PARAM");
            p.Context = "Filter UI";
            p.FetchAttributes = new PathsCollection();            
            p.MultiSelect = true;
            p.HiddenFilterLexem = crit;
            // Links are created only when the list process returns a QueryResult; each selected
            // row gets its own new child link.
            QueryResult qr = OpenListProcess.Run(p, true) as QueryResult;
            if (qr != null)
            {
                foreach (BaseObject bo in qr)
                {
                    OBSTETRIC_PARAM indicator = (OBSTETRIC_PARAM)bo;
                    OBSTETRIC_PROT_PARAM_LINK link = (OBSTETRIC_PROT_PARAM_LINK)ObstetricProtocol.ObstetricProtParamLinks.AddNewChild();
                    link.ObstetricParam = indicator;
                }
                // Marks the form modified and redraws the list so the new links appear.
                this.SetDirty();
                ParamsDbcListView.RefreshData();
            }
        }

        private void ParamsDbcListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // Works on a clone so the selected link changes only through MergeFrom, and only when
            // the opened form returns a parameter; a null result leaves the row as it was.
            OBSTETRIC_PROT_PARAM_LINK link = (OBSTETRIC_PROT_PARAM_LINK)ParamsDbcListView.SelectedObject.Clone(); 
            link.ObstetricParam = OpenFormProcess.Run(link.ObstetricParam, true, ParamsDbcListView.FormContext, this,
                new Path(OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks, OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam)) as OBSTETRIC_PARAM;
            if (link.ObstetricParam != null)
            {
                ParamsDbcListView.SelectedObject.MergeFrom(link);
                this.SetDirty();
                ParamsDbcListView.RefreshData();
            }						
        }
    }
}
