/*
 * Edits one oncology diagnostics record and keeps its two mutually exclusive groups of reference
 * lookups consistent. The groups are the Mrf pair (N007, N008) and the Igh pair (N010, N011), and
 * DIAG_TIP (1 or 2) chooses between them. CustomInitControls binds every control to an attribute
 * path. GetRequiredAttributes makes sure the reference IDs and the related posting dates are
 * loaded, because the filters and handlers below read them. Changing the type clears the other
 * group. The "result received" checkbox gates the result lookups, and choosing a result fills its
 * parent lookup by a one-row query. When a lookup opens, it is filtered by the case's MKB prefix
 * and by the reference's validity window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Logging;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Реализует форму "Форма просмотра онкологической диагностики"
    /// </summary>
    public class BDiagForm : AKUZ.Client.AKUZDataForm
    {
        /// <summary>
        /// Ссылка на запись онкологической диагностики
        /// </summary>
        private AKUZ.Entities.B_DIAG BDiag
        {
            // A direct cast, so it throws if the bound object is not a B_DIAG; every handler reads
            // the record through this property.
            get { return (AKUZ.Entities.B_DIAG)DataObjectAtPath; }
        }

        public BDiagForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            DIAG_TIPPanel.SetDataPath(B_DIAG.sichDIAG_TIP);
            // The designer leaves ChoiceIndex at 0 on both buttons; the values 1 and 2 set here
            // are what DIAG_TIP stores and what the == 1 and == 2 checks in RadioPanelButton_Click
            // and setEnabled compare against.
            HistologicalSignRadioButton.ChoiceIndex = 1;
            MarkerRadioButton.ChoiceIndex = 2;
            this.Connect(DIAG_TIPPanel);

            // Each lookup box is bound to its reference attribute on B_DIAG and then connected, so
            // the form refreshes it together with the others.
            N007OnkMrfVCLibLinkBox.SetDataPath(B_DIAG.sipN007OnkMrf);
            this.Connect(N007OnkMrfVCLibLinkBox);
            N010OnkIghVCLibLinkBox.SetDataPath(B_DIAG.sipN010OnkIgh);
            this.Connect(N010OnkIghVCLibLinkBox);
            N008OnkMrfRtVCLibLinkBox.SetDataPath(B_DIAG.sipN008OnkMrfRt);
            this.Connect(N008OnkMrfRtVCLibLinkBox);
            N011OnkIghRtVCLibLinkBox.SetDataPath(B_DIAG.sipN011OnkIghRt);
            this.Connect(N011OnkIghRtVCLibLinkBox);

            DIAG_DATEVcLibDateBox.SetDataPath(B_DIAG.siaDIAG_DATE);
            this.Connect(DIAG_DATEVcLibDateBox);
            REC_RSLTDbcCheckBox.SetDataPath(B_DIAG.siaREC_RSLT);
            this.Connect(REC_RSLTDbcCheckBox);
        }

        /// <summary>
        /// Builds the validity filter DATEBEG &lt;= date AND (DATEEND is null OR DATEEND &gt;=
        /// date). For example, a row whose DATEEND is one day before the reference date is hidden,
        /// while a row with an empty DATEEND stays visible.
        /// </summary>
        private Criteria dictCriteria(StepString siaDATEBEG, StepString siaDATEEND)
        {
            DateTime date;
            // The reference date is the diagnostics results posting date, else the inspection
            // outcome posting date, else today's local date. The IsNull checks come before .Value,
            // and both dates are loaded through GetRequiredAttributes.
            if (BDiag.OnkTreatmentCase.DiagnosticsResults != null && !((DateTimeField)BDiag.OnkTreatmentCase.DiagnosticsResults.PostingDate).IsNull)
                date = BDiag.OnkTreatmentCase.DiagnosticsResults.PostingDate.Value;
            else if (BDiag.OnkTreatmentCase.OutcomeOfInspection != null && !((DateTimeField)BDiag.OnkTreatmentCase.OutcomeOfInspection.PostingDate).IsNull)
                date = BDiag.OnkTreatmentCase.OutcomeOfInspection.PostingDate.Value;
            else
                date = LocalConfiguration.GetDateTime().Date;
            Criteria criteria1 = new Criteria();
            criteria1.Add(new Criterion(new Path(siaDATEBEG), new ConstOperand(date), CriterionOperator.LessOrEqual));
            // The Or group lets either an open end or a late enough end pass; it is nested as one
            // item of criteria1 beside the start bound.
            Criteria criteria2 = new Criteria(ConditionType.Or);
            criteria2.Add(new Criterion(new Path(siaDATEEND), new ConstOperand(null)));
            criteria2.Add(new Criterion(new Path(siaDATEEND), new ConstOperand(date), CriterionOperator.GreaterOrEqual));
            criteria1.Add(criteria2);
            return criteria1;
        }

        /// <summary>
        /// Получение списка обязательных полей для форм
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Extends the base list so these paths are fetched along with the record.
            PathsCollection result = base.GetRequiredAttributes(context);

            // The four reference IDs are read later: ID_Mrf and ID_Igh by the OnEdited queries,
            // and the parent IDs by the result filters in N0VCLibLinkBox_OnSelecting.
            result.Add(new Path(B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
            result.Add(new Path(B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_Mrf));
            result.Add(new Path(B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
            result.Add(new Path(B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_Igh));

            // The posting dates that dictCriteria uses to pick its reference date.
            result.Add(new Path(B_DIAG.sipOnkTreatmentCase, ONK_TREATMENT_CASE.sipDiagnosticsResults, AMBULANCE_CARD_RECORD.siaPostingDate));
            result.Add(new Path(B_DIAG.sipOnkTreatmentCase, ONK_TREATMENT_CASE.sipOutcomeOfInspection, AMBULANCE_CARD_RECORD.siaPostingDate));

            return result;
        }

        /// <summary>
        /// Обновление формы
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            // Runs after the base refresh so the enabled states reflect the freshly loaded values.
            setEnabled();
        }

        private void RadioPanelButton_Click(object sender, EventArgs e)
        {
            // If DIAG_TIP is null, both groups are disabled and all four references are cleared.
            // If it is 1, the Mrf group is enabled and N010/N011 are cleared. If it is 2, the Igh
            // group is enabled and N007/N008 are cleared.
            int? dIAGTIP = (int?)BDiag.GetAttribute(B_DIAG.sichDIAG_TIP);
            groupBox1.Enabled = dIAGTIP == 1;
            groupBox2.Enabled = dIAGTIP == 2;

            if (dIAGTIP != 2)
            {
                BDiag.N010OnkIgh = null;
                BDiag.N011OnkIghRt = null;
                // Refreshing the boxes makes them show the cleared values.
                N010OnkIghVCLibLinkBox.RefreshData();
                N011OnkIghRtVCLibLinkBox.RefreshData();
            }
            if (dIAGTIP != 1)
            {
                BDiag.N007OnkMrf = null;
                BDiag.N008OnkMrfRt = null;
                N007OnkMrfVCLibLinkBox.RefreshData();
                N008OnkMrfRtVCLibLinkBox.RefreshData();
            }
        }

        /// <summary>
        /// Result boxes follow the checkbox. While it is checked, a parent box is enabled only when
        /// its value is still null. For example, checked with N007 set and N010 empty leaves the
        /// N007 box disabled and the N010 box enabled. When unchecked, the parent boxes' Enabled is
        /// left as it was.
        /// </summary>
        private void setEnabled()
        {
            int? dIAGTIP = (int?)BDiag.GetAttribute(B_DIAG.sichDIAG_TIP);
            N011OnkIghRtVCLibLinkBox.Enabled = REC_RSLTDbcCheckBox.Checked;
            N008OnkMrfRtVCLibLinkBox.Enabled = REC_RSLTDbcCheckBox.Checked;
            groupBox1.Enabled = dIAGTIP == 1;
            groupBox2.Enabled = dIAGTIP == 2;
            if (REC_RSLTDbcCheckBox.Checked)
            {
                N007OnkMrfVCLibLinkBox.Enabled = BDiag.N007OnkMrf == null;
                N010OnkIghVCLibLinkBox.Enabled = BDiag.N010OnkIgh == null;
            }
        }

        /// <summary>
        /// After a result is picked, looks up the N007 row with the same ID_Mrf (Top = 1, ID and
        /// name only) and makes it the parent. If no row matches, the parent keeps its previous
        /// value. Clearing the result skips all of this.
        /// </summary>
        private void N008OnkMrfRtVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (BDiag.N008OnkMrfRt != null)
            {
                PathsCollection pathsCollection = new PathsCollection();
                pathsCollection.Add(N007_OnkMrf.siaID_Mrf);
                pathsCollection.Add(N007_OnkMrf.siaMrf_NAME);
                Query all = new Query("AKUZ.N007_OnkMrf", new Criterion(new Path(N007_OnkMrf.siaID_Mrf), new ConstOperand(BDiag.N008OnkMrfRt.ID_Mrf.Value)));
                all.Top = 1;
                all.ReturnAttributes = pathsCollection;
                QueryResult queryResult = all.Run();
                if (queryResult.Count > 0)
                    BDiag.N007OnkMrf = (N007_OnkMrf)queryResult[0];
                N007OnkMrfVCLibLinkBox.RefreshData();
            }
        }

        /// <summary>
        /// The same parent fill-in as above, for the Igh pair: the N010 row is found by the
        /// result's ID_Igh.
        /// </summary>
        private void N011OnkIghRtVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (BDiag.N011OnkIghRt != null)
            {
                PathsCollection pathsCollection = new PathsCollection();
                pathsCollection.Add(N010_OnkIgh.siaID_Igh);
                pathsCollection.Add(N010_OnkIgh.siaIgh_NAME);
                Query all = new Query("AKUZ.N010_OnkIgh", new Criterion(new Path(N010_OnkIgh.siaID_Igh), new ConstOperand(BDiag.N011OnkIghRt.ID_Igh.Value)));
                all.Top = 1;
                all.ReturnAttributes = pathsCollection;
                QueryResult queryResult = all.Run();
                if (queryResult.Count > 0)
                    BDiag.N010OnkIgh = (N010_OnkIgh)queryResult[0];
                N010OnkIghVCLibLinkBox.RefreshData();
            }
        }

        private void N0VCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // mkb is the first three characters of the case's MKB followed by "%", so a
            // five-character code gives its first three plus "%". An empty or null MKB gives null.
            // A non-empty value shorter than three characters makes Substring throw.
            string mkb = !string.IsNullOrEmpty(BDiag.OnkTreatmentCase.GetAttributeAsString(ONK_TREATMENT_CASE.siaMKB)) ? string.Format("{0}%", BDiag.OnkTreatmentCase.GetAttributeAsString(ONK_TREATMENT_CASE.siaMKB).Substring(0, 3)) : null;
            LinkBox linkBox = (LinkBox)sender;
            // Chooses the filter by control name, so renaming a box in the designer drops it out
            // of this switch. Each box gets a preferred filter from getCtiteriaForAll plus a
            // hidden validity filter from dictCriteria.
            switch (linkBox.Name)
            {
                case "N007OnkMrfVCLibLinkBox":
                    linkBox.PreferredFilter = getCtiteriaForAll(mkb, N009_OnkMrtDS.siaDS_Mrf, N009_OnkMrtDS.siaID_Mrf, N007_OnkMrf.siaID_Mrf, "AKUZ.N009_OnkMrtDS");
                    linkBox.HiddenFilter = dictCriteria(N007_OnkMrf.siaDATEBEG, N007_OnkMrf.siaDATEEND);
                    break;
                case "N008OnkMrfRtVCLibLinkBox":
                    Criteria criteria1 = new Criteria();
                    criteria1.Add(getCtiteriaForAll(mkb, N009_OnkMrtDS.siaDS_Mrf, N009_OnkMrtDS.siaID_Mrf, N008_OnkMrfRt.siaID_Mrf, "AKUZ.N009_OnkMrtDS"));
                    // A result lookup is further limited to rows sharing the chosen parent's ID;
                    // with no parent chosen, only the MKB-based filter applies.
                    if (BDiag.N007OnkMrf != null)
                        criteria1.Add(new Criterion(new Path(N008_OnkMrfRt.siaID_Mrf), new ConstOperand(BDiag.N007OnkMrf.ID_Mrf.Value)));
                    linkBox.PreferredFilter = criteria1;
                    linkBox.HiddenFilter = dictCriteria(N008_OnkMrfRt.siaDATEBEG, N008_OnkMrfRt.siaDATEEND);
                    break;
                case "N010OnkIghVCLibLinkBox":
                    linkBox.PreferredFilter = getCtiteriaForAll(mkb, N012_OnkIghDS.siaDS_Igh, N012_OnkIghDS.siaID_Igh, N010_OnkIgh.siaID_Igh, "AKUZ.N012_OnkIghDS");
                    linkBox.HiddenFilter = dictCriteria(N010_OnkIgh.siaDATEBEG, N010_OnkIgh.siaDATEEND);
                    break;
                case "N011OnkIghRtVCLibLinkBox":
                    Criteria criteria2 = new Criteria();
                    criteria2.Add(getCtiteriaForAll(mkb, N012_OnkIghDS.siaDS_Igh, N012_OnkIghDS.siaID_Igh, N011_OnkIghRt.siaID_Igh, "AKUZ.N012_OnkIghDS"));
                    if (BDiag.N010OnkIgh != null)
                        criteria2.Add(new Criterion(new Path(N011_OnkIghRt.siaID_Igh), new ConstOperand(BDiag.N010OnkIgh.ID_Igh.Value)));
                    linkBox.PreferredFilter = criteria2;
                    linkBox.HiddenFilter = dictCriteria(N011_OnkIghRt.siaDATEBEG, N011_OnkIghRt.siaDATEEND);
                    break;
            }
        }

        /// <summary>
        /// Returns one Criteria with two parts. The first is an Exists test on the link entity
        /// where ds starts with mkb. The second is a NotIn test of the target's objid against the
        /// id values that a subquery on the same entity returns under the same ds condition.
        /// </summary>
        private Criteria getCtiteriaForAll(string mkb, StepString ds, StepString id, StepString objid, string entity)
        {
            Criteria criteria = new Criteria();
            CriterionExists criterionExists = new CriterionExists()
            {
                EntityName = entity,
                Condition = new Criterion(new Path(ds), new ConstOperand(mkb), CriterionOperator.StartsWith)
            };
            criteria.Add(criterionExists);
            QueryValue queryValue = new QueryValue()
            {
                EntityName = entity,
                Value = new Path(id),
                Condition = new Criterion(new Path(ds), new ConstOperand(mkb), CriterionOperator.StartsWith)
            };
            // criteria1 and lexemList2 refer to the same objects as criteria and lexemList1, so
            // adding to criteria1 fills the returned criteria.
            Criteria criteria1 = criteria;
            Path path = new Path(objid);
            LexemList lexemList1 = new LexemList();
            lexemList1.Add(queryValue);
            LexemList lexemList2 = lexemList1;
            Criterion criterion = new Criterion(path, lexemList2, CriterionOperator.NotIn);
            criteria1.Add(criterion);
            return criteria;
        }

        private void REC_RSLTDbcCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Result boxes are usable only while the checkbox is checked; this mirrors setEnabled
            // for the moment the user toggles it.
            N011OnkIghRtVCLibLinkBox.Enabled = REC_RSLTDbcCheckBox.Checked;
            N008OnkMrfRtVCLibLinkBox.Enabled = REC_RSLTDbcCheckBox.Checked;

            // Unchecking re-enables both parent boxes and clears both results, so no result
            // survives without the flag. Checking locks any parent box that already holds a value.
            if (!REC_RSLTDbcCheckBox.Checked)
            {
                N007OnkMrfVCLibLinkBox.Enabled = true;
                N010OnkIghVCLibLinkBox.Enabled = true;
                BDiag.N011OnkIghRt = null;
                BDiag.N008OnkMrfRt = null;
                N011OnkIghRtVCLibLinkBox.RefreshData();
                N008OnkMrfRtVCLibLinkBox.RefreshData();
            }
            else
            {
                N007OnkMrfVCLibLinkBox.Enabled = BDiag.N007OnkMrf == null;
                N010OnkIghVCLibLinkBox.Enabled = BDiag.N010OnkIgh == null;
            }
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container only on explicit disposal, then lets the base class
            // clean up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Lays out the controls and wires the events. Both radio buttons share
        /// RadioPanelButton_Click, all four lookup boxes share N0VCLibLinkBox_OnSelecting, and only
        /// the two result boxes raise OnEdited.
        /// </summary>
        private void InitializeComponent()
        {
            this.N007OnkMrfLabel = new System.Windows.Forms.Label();
            this.N010OnkIghLabel = new System.Windows.Forms.Label();
            this.N008OnkMrfRtLabel = new System.Windows.Forms.Label();
            this.N011OnkIghRtLabel = new System.Windows.Forms.Label();
            this.N007OnkMrfVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.N010OnkIghVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.N008OnkMrfRtVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.N011OnkIghRtVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.MarkerRadioButton = new PriteTra.UI.DbcRadioPanelButton();
            this.HistologicalSignRadioButton = new PriteTra.UI.DbcRadioPanelButton();
            this.DIAG_TIPPanel = new PriteTra.UI.DbcRadioPanel();
            this.DIAG_DATELabel = new System.Windows.Forms.Label();
            this.REC_RSLTDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DIAG_DATEVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.DIAG_TIPPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // N007OnkMrfLabel
            // 
            this.N007OnkMrfLabel.AutoSize = true;
            this.N007OnkMrfLabel.Location = new System.Drawing.Point(6, 55);
            this.N007OnkMrfLabel.Name = "N007OnkMrfLabel";
            this.N007OnkMrfLabel.Size = new System.Drawing.Size(54, 13);
            this.N007OnkMrfLabel.TabIndex = 2;
            this.N007OnkMrfLabel.Text = "Признак:";
            // 
            // N010OnkIghLabel
            // 
            this.N010OnkIghLabel.AutoSize = true;
            this.N010OnkIghLabel.Location = new System.Drawing.Point(6, 55);
            this.N010OnkIghLabel.Name = "N010OnkIghLabel";
            this.N010OnkIghLabel.Size = new System.Drawing.Size(49, 13);
            this.N010OnkIghLabel.TabIndex = 2;
            this.N010OnkIghLabel.Text = "Маркёр:";
            // 
            // N008OnkMrfRtLabel
            // 
            this.N008OnkMrfRtLabel.AutoSize = true;
            this.N008OnkMrfRtLabel.Location = new System.Drawing.Point(6, 16);
            this.N008OnkMrfRtLabel.Name = "N008OnkMrfRtLabel";
            this.N008OnkMrfRtLabel.Size = new System.Drawing.Size(137, 13);
            this.N008OnkMrfRtLabel.TabIndex = 0;
            this.N008OnkMrfRtLabel.Text = "Результат исследования:";
            // 
            // N011OnkIghRtLabel
            // 
            this.N011OnkIghRtLabel.AutoSize = true;
            this.N011OnkIghRtLabel.Location = new System.Drawing.Point(6, 16);
            this.N011OnkIghRtLabel.Name = "N011OnkIghRtLabel";
            this.N011OnkIghRtLabel.Size = new System.Drawing.Size(105, 13);
            this.N011OnkIghRtLabel.TabIndex = 0;
            this.N011OnkIghRtLabel.Text = "Значение маркёра:";
            // 
            // N007OnkMrfVCLibLinkBox
            // 
            this.N007OnkMrfVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.N007OnkMrfVCLibLinkBox.EnteredText = "";
            this.N007OnkMrfVCLibLinkBox.Location = new System.Drawing.Point(9, 71);
            this.N007OnkMrfVCLibLinkBox.Name = "N007OnkMrfVCLibLinkBox";
            this.N007OnkMrfVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.N007OnkMrfVCLibLinkBox.TabIndex = 3;
            this.N007OnkMrfVCLibLinkBox.OnSelecting += new System.EventHandler(this.N0VCLibLinkBox_OnSelecting);
            // 
            // N010OnkIghVCLibLinkBox
            // 
            this.N010OnkIghVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.N010OnkIghVCLibLinkBox.EnteredText = "";
            this.N010OnkIghVCLibLinkBox.Location = new System.Drawing.Point(9, 71);
            this.N010OnkIghVCLibLinkBox.Name = "N010OnkIghVCLibLinkBox";
            this.N010OnkIghVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.N010OnkIghVCLibLinkBox.TabIndex = 3;
            this.N010OnkIghVCLibLinkBox.OnSelecting += new System.EventHandler(this.N0VCLibLinkBox_OnSelecting);
            // 
            // N008OnkMrfRtVCLibLinkBox
            // 
            this.N008OnkMrfRtVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.N008OnkMrfRtVCLibLinkBox.EnteredText = "";
            this.N008OnkMrfRtVCLibLinkBox.Location = new System.Drawing.Point(9, 32);
            this.N008OnkMrfRtVCLibLinkBox.Name = "N008OnkMrfRtVCLibLinkBox";
            this.N008OnkMrfRtVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.N008OnkMrfRtVCLibLinkBox.TabIndex = 1;
            this.N008OnkMrfRtVCLibLinkBox.OnEdited += new System.EventHandler(this.N008OnkMrfRtVCLibLinkBox_OnEdited);
            this.N008OnkMrfRtVCLibLinkBox.OnSelecting += new System.EventHandler(this.N0VCLibLinkBox_OnSelecting);
            // 
            // N011OnkIghRtVCLibLinkBox
            // 
            this.N011OnkIghRtVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.N011OnkIghRtVCLibLinkBox.EnteredText = "";
            this.N011OnkIghRtVCLibLinkBox.Location = new System.Drawing.Point(9, 32);
            this.N011OnkIghRtVCLibLinkBox.Name = "N011OnkIghRtVCLibLinkBox";
            this.N011OnkIghRtVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.N011OnkIghRtVCLibLinkBox.TabIndex = 1;
            this.N011OnkIghRtVCLibLinkBox.OnEdited += new System.EventHandler(this.N011OnkIghRtVCLibLinkBox_OnEdited);
            this.N011OnkIghRtVCLibLinkBox.OnSelecting += new System.EventHandler(this.N0VCLibLinkBox_OnSelecting);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.N007OnkMrfVCLibLinkBox);
            this.groupBox1.Controls.Add(this.N007OnkMrfLabel);
            this.groupBox1.Controls.Add(this.N008OnkMrfRtVCLibLinkBox);
            this.groupBox1.Controls.Add(this.N008OnkMrfRtLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(239, 97);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "      Гистологический признак";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.N010OnkIghVCLibLinkBox);
            this.groupBox2.Controls.Add(this.N010OnkIghLabel);
            this.groupBox2.Controls.Add(this.N011OnkIghRtVCLibLinkBox);
            this.groupBox2.Controls.Add(this.N011OnkIghRtLabel);
            this.groupBox2.Location = new System.Drawing.Point(3, 148);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(239, 97);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "      Маркёр";
            // 
            // MarkerRadioButton
            // 
            this.MarkerRadioButton.AutoSize = true;
            this.MarkerRadioButton.ChoiceIndex = 0;
            this.MarkerRadioButton.Location = new System.Drawing.Point(13, 148);
            this.MarkerRadioButton.Name = "MarkerRadioButton";
            this.MarkerRadioButton.Size = new System.Drawing.Size(14, 13);
            this.MarkerRadioButton.TabIndex = 3;
            this.MarkerRadioButton.TabStop = true;
            this.MarkerRadioButton.UseVisualStyleBackColor = true;
            this.MarkerRadioButton.Click += new System.EventHandler(this.RadioPanelButton_Click);
            // 
            // HistologicalSignRadioButton
            // 
            this.HistologicalSignRadioButton.AutoSize = true;
            this.HistologicalSignRadioButton.ChoiceIndex = 0;
            this.HistologicalSignRadioButton.Location = new System.Drawing.Point(13, 45);
            this.HistologicalSignRadioButton.Name = "HistologicalSignRadioButton";
            this.HistologicalSignRadioButton.Size = new System.Drawing.Size(14, 13);
            this.HistologicalSignRadioButton.TabIndex = 1;
            this.HistologicalSignRadioButton.TabStop = true;
            this.HistologicalSignRadioButton.UseVisualStyleBackColor = true;
            this.HistologicalSignRadioButton.Click += new System.EventHandler(this.RadioPanelButton_Click);
            // 
            // DIAG_TIPPanel
            // 
            this.DIAG_TIPPanel.Controls.Add(this.DIAG_DATELabel);
            this.DIAG_TIPPanel.Controls.Add(this.REC_RSLTDbcCheckBox);
            this.DIAG_TIPPanel.Controls.Add(this.MarkerRadioButton);
            this.DIAG_TIPPanel.Controls.Add(this.DIAG_DATEVcLibDateBox);
            this.DIAG_TIPPanel.Controls.Add(this.HistologicalSignRadioButton);
            this.DIAG_TIPPanel.Controls.Add(this.groupBox1);
            this.DIAG_TIPPanel.Controls.Add(this.groupBox2);
            this.DIAG_TIPPanel.Location = new System.Drawing.Point(0, 0);
            this.DIAG_TIPPanel.MaximumSize = new System.Drawing.Size(245, 265);
            this.DIAG_TIPPanel.MinimumSize = new System.Drawing.Size(245, 265);
            this.DIAG_TIPPanel.Name = "DIAG_TIPPanel";
            this.DIAG_TIPPanel.Size = new System.Drawing.Size(245, 265);
            this.DIAG_TIPPanel.TabIndex = 0;
            // 
            // DIAG_DATELabel
            // 
            this.DIAG_DATELabel.AutoSize = true;
            this.DIAG_DATELabel.Location = new System.Drawing.Point(3, 2);
            this.DIAG_DATELabel.Name = "DIAG_DATELabel";
            this.DIAG_DATELabel.Size = new System.Drawing.Size(133, 13);
            this.DIAG_DATELabel.TabIndex = 0;
            this.DIAG_DATELabel.Text = "Дата забора материала:";
            // 
            // REC_RSLTDbcCheckBox
            // 
            this.REC_RSLTDbcCheckBox.AutoSize = true;
            this.REC_RSLTDbcCheckBox.Location = new System.Drawing.Point(12, 245);
            this.REC_RSLTDbcCheckBox.Name = "REC_RSLTDbcCheckBox";
            this.REC_RSLTDbcCheckBox.Size = new System.Drawing.Size(188, 17);
            this.REC_RSLTDbcCheckBox.TabIndex = 5;
            this.REC_RSLTDbcCheckBox.Text = "Результат диагностики получен";
            this.REC_RSLTDbcCheckBox.UseVisualStyleBackColor = true;
            this.REC_RSLTDbcCheckBox.CheckedChanged += new System.EventHandler(this.REC_RSLTDbcCheckBox_CheckedChanged);
            // 
            // DIAG_DATEVcLibDateBox
            // 
            this.DIAG_DATEVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DIAG_DATEVcLibDateBox.Location = new System.Drawing.Point(6, 19);
            this.DIAG_DATEVcLibDateBox.Name = "DIAG_DATEVcLibDateBox";
            this.DIAG_DATEVcLibDateBox.Size = new System.Drawing.Size(134, 20);
            this.DIAG_DATEVcLibDateBox.TabIndex = 1;
            // 
            // BDiagForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DIAG_TIPPanel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(245, 265);
            this.MinimumSize = new System.Drawing.Size(245, 265);
            this.Name = "BDiagForm";
            this.Size = new System.Drawing.Size(245, 265);
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.DIAG_TIPPanel.ResumeLayout(false);
            this.DIAG_TIPPanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        #region Code from Designer
        private System.ComponentModel.IContainer components;
        private VCLibLinkBox N007OnkMrfVCLibLinkBox;
        private VCLibLinkBox N010OnkIghVCLibLinkBox;
        private VCLibLinkBox N008OnkMrfRtVCLibLinkBox;
        private VCLibLinkBox N011OnkIghRtVCLibLinkBox;
        private Label N007OnkMrfLabel;
        private Label N010OnkIghLabel;
        private Label N008OnkMrfRtLabel;
        private Label N011OnkIghRtLabel;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private DbcRadioPanelButton HistologicalSignRadioButton;
        private DbcRadioPanelButton MarkerRadioButton;
        /// <summary>
        /// The radio panel holds every other control, including both group boxes, the date box and
        /// the checkbox.
        /// </summary>
        private DbcRadioPanel DIAG_TIPPanel;
        private VCLibDateBox DIAG_DATEVcLibDateBox;
        private Label DIAG_DATELabel;
        private DbcCheckBox REC_RSLTDbcCheckBox;
        #endregion
    }
}
