/*
 * Handlers for a diagnostics-result form that build linked child records around the current
 * DiagnosticsResult and keep the visible lists in step with them. Service results and their
 * performers are created lazily from the EVENT_SERVICE held in ServicelinkLabel.Tag. Child
 * diagnostic results for included services or chosen researches are built in DiagnosticsResult's
 * apartment, edited in a modal form, then tied back with a pair of MEDICAL_RECORD_RELATIONSHIP
 * objects, one on each side. ECG and Holter samples hang off any linked ROUTE_TO_DIAGNOSTICS;
 * refreshEcgList writes a placeholder into each row, and the selection handler reads that
 * placeholder back to enable the buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Expressions;
using PriteTra.Common.UI;
using PriteTra.UI;
using PriteTra.Aplication.UI;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.Components.ListState;
using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Common.UI;
using PriteTra.Components;
using PriteTra.Processes.UI;
using VCLib.Reporting;
using AKUZ.Client;
using VCLib.Entities;
using PriteTra.Common.Fields;
using VCLib.Common;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
	public partial class DiagnosticsResultForm : AKUZDataForm
	{
		/// <summary>
		/// Expects ServicelinkLabel.Tag to hold an EVENT_SERVICE, or to be null, in which case only
		/// the controls are refreshed. The result and its first performer are created only when the
		/// service has no result yet, so calling this again just flips Status. Passing true sets
		/// Status to 1 and false sets it to 0.
		/// </summary>
		private void GenerateServiceResult(bool ExecuteOrCancel )
		{
			if (ServicelinkLabel.Tag != null)
			{
				EVENT_SERVICE service = (EVENT_SERVICE)ServicelinkLabel.Tag;
				EVENT_SERVICE_RESULT result = service.EventServiceResult;
				if (result == null)
				{
					// The result is created in the service's apartment and linked both ways before
					// its fields are filled. Count, code, name and cost come from the service.
					// Post, Mkb and diagnosis come from the form's DiagnosticsResult. The date is
					// today's date from LocalConfiguration with the time part removed.
					result = (EVENT_SERVICE_RESULT)service.Apartment.GetInstance("AKUZ.EVENT_SERVICE_RESULT", true);
					service.EventServiceResult = result;
					result.EventService = service;
					result.ServiceCount.Value = service.ServiceCount.Value;
					result.ServiceCode.Value = service.MedicalService.Code.Value;
					result.ServiceName.Value = service.MedicalService.Name.Value;
					result.Cost.Value = service.Cost.Value;
                    result.Date.Value = LocalConfiguration.GetDateTime().Date;
                    result.Post = DiagnosticsResult.Post;
                    result.Mkb.Value = DiagnosticsResult.Mkb.Value;
                    result.Diagnosis.Value = DiagnosticsResult.Diagnosis.Value;

                    // The performer is added only together with a newly created result and copies
                    // the result's creation time, date and post. A result that already exists
                    // never gets an extra performer.
                    EVENT_SERVICE_PERFORMER performer = (EVENT_SERVICE_PERFORMER)service.EventServicePerformers.AddNewChild();
                    performer.CreationDateTime.Value = result.CreationDateTime.Value;
                    performer.Date.Value = result.Date.Value;
                    performer.Comment.Value = "Основной исполнитель услуги";
                    performer.CreatorUser = LocalConfiguration.CurrentUser;
                    performer.Post = result.Post;
				}
                if (ExecuteOrCancel)
                {
                    result.Status.Value = 1;
                }
                else
                {
                    result.Status.Value = 0;
                }
			}
			RefreshNoDbcControls();
		}

        /// <summary>
        /// Scans DiagnosticsResult's relationships for a linked DIAGNOSTICS_RESULTS whose Research
        /// equals the service's MedicalService and whose PostingDate equals the current record's.
        /// It returns the first match, or null when none matches, so the caller treats null as "no
        /// result yet for this service on this date".
        /// </summary>
        private DIAGNOSTICS_RESULTS GetDiagnosticResult(EVENT_SERVICE es)
        {
            foreach (MEDICAL_RECORD_RELATIONSHIP item in DiagnosticsResult.Relationships)
            {
                DIAGNOSTICS_RESULTS dr = item.MedicalRecordLink as DIAGNOSTICS_RESULTS;
                if (dr != null && 
                    BaseObject.Equals(dr.Research, es.MedicalService) &&
                    dr.PostingDate.Value == DiagnosticsResult.PostingDate.Value
                  )
                {
                    return dr;
                }
            }
            return null;
        }

        /// <summary>
        /// Acts only when exactly one row is selected. The row's EVENT_SERVICE is fetched with its
        /// analysis template so that es.AnalisisTemplate can be copied below. If a matching result
        /// already exists it is edited; otherwise a new one is built.
        /// </summary>
        private void IncludeServicelistView_DoubleClick(object sender, EventArgs e)
        {
            if (IncludeServicelistView.SelectedItems.Count == 1)
            {
                EVENT_SERVICE es = IncludeServicelistView.SelectedItems[0].Tag as EVENT_SERVICE;
                es.FetchAttributes.Add(EVENT_SERVICE.siaAnalisisTemplate);
                es.Fetch();
                DIAGNOSTICS_RESULTS dr = GetDiagnosticResult(es);
                if (dr == null)
                {
                    // Picks the entity to create. With no research type the base
                    // DIAGNOSTICS_RESULTS entity is used. With a research type whose EntityID
                    // differs from the X_RAY_DIAGNOSTICS description index, that EntityID is
                    // instantiated directly. Only for the X-ray type is X_RAY_DIAGNOSTICS
                    // instantiated by name. GetDiagnosticsResult uses the same three-way choice.
                    if (es.MedicalService.ResearchType == null)
                    {
                        dr = (DIAGNOSTICS_RESULTS)DiagnosticsResult.Apartment.GetInstance("AKUZ.DIAGNOSTICS_RESULTS", true);    
                    }
                    else if (es.MedicalService.ResearchType.EntityID.Value != BaseObject.GetObjectDescription("AKUZ.X_RAY_DIAGNOSTICS").Index)
                    {
                        dr = (DIAGNOSTICS_RESULTS)DiagnosticsResult.Apartment.GetInstance(es.MedicalService.ResearchType.EntityID.Value, true);
                    }
                    else
                    {
                        dr = (X_RAY_DIAGNOSTICS)DiagnosticsResult.Apartment.GetInstance("AKUZ.X_RAY_DIAGNOSTICS", true);
                    }

                    // Diagnosis and Mkb are copied only when set on the parent, so an empty parent
                    // value does not overwrite the new record's defaults.
                    if (!(DiagnosticsResult.Diagnosis).IsNull)
                    {
                        dr.Diagnosis.Value = DiagnosticsResult.Diagnosis.Value;
                    }
                    if (!(DiagnosticsResult.Mkb).IsNull)
                    {
                        dr.Mkb.Value = DiagnosticsResult.Mkb.Value;
                    }

                    // The card, event, division and LPU are taken through GetTheSame with dr's
                    // apartment instead of being assigned directly. The new result is also added
                    // to the event's DiagnosticsResultss before the form opens.
                    dr.AmbulanceCard = DiagnosticsResult.AmbulanceCard.GetTheSame<AMBULANCE_CARD>(dr.Apartment);
                    dr.AmbulanceEvent = DiagnosticsResult.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(dr.Apartment);
                    dr.AmbulanceEvent.DiagnosticsResultss.Add(dr);
                    dr.Research = es.MedicalService as RESEARCH;
                    dr.Division = DiagnosticsResult.Post.Division.GetTheSame<DIVISION>(dr.Apartment);
                    if (es.MedicalService.ResearchType != null)
                    {
                        dr.Research.ResearchType = es.MedicalService.ResearchType;
                    }
                    if (es.MedicalService.AnalysisMedicalServiceLink != null)
                    {

                        // Only services linked to an analysis get an
                        // ANALYSIS_DIAGNOSTIC_RESULT_LINK. Its template selection is copied from
                        // the service's fetched AnalisisTemplate value rather than rebuilt from
                        // the template, which is what InitDiagnosticResult does.
                        ANALYSIS_DIAGNOSTIC_RESULT_LINK analysisResult = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)dr.Apartment.GetInstance("AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK", true);
                        analysisResult.TemplateSelection.Value = es.AnalisisTemplate.Value;
                        dr.AnalysisDiagnosticResultLink = analysisResult;
                    }
                    if (DiagnosticsResult.ResearchLpu != null)
                    {
                        dr.ResearchLpu = DiagnosticsResult.ResearchLpu.GetTheSame<LPU_MAIN>(dr.Apartment);
                    }
                    dr.PostingDate.Value = DiagnosticsResult.PostingDate.Value;

                    // Opens the new result modally, passing "notVisibleRelationships" and the path
                    // Relationships→MedicalRecordLink, and hands the service over as the "service"
                    // parameter. A null DefaultResult means the user cancelled, and then nothing
                    // is linked.
                    Process p = OpenFormProcess.Create(dr, true, "notVisibleRelationships",
                        this, new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink }));
                    p.SetParameterValue("service", es);
                    dr = p.Run()["UIProcessParameters.DefaultResult"] as DIAGNOSTICS_RESULTS;
                    if (dr != null)
                    {
                        // Two relationship objects of type 0 are created, one in the child's
                        // Relationships pointing to the parent and one in the parent's pointing to
                        // the child. GetDiagnosticResult searches the parent-side link on the next
                        // double-click, so without it every double-click would create a fresh
                        // result.
                        MEDICAL_RECORD_RELATIONSHIP r = (MEDICAL_RECORD_RELATIONSHIP)DiagnosticsResult.Apartment.GetInstance("AKUZ.MEDICAL_RECORD_RELATIONSHIP", true);
                        r.MedicalRecord = dr;
                        r.MedicalRecordLink = DiagnosticsResult;
                        r.RelationshipType.Value = 0;
                        dr.Relationships.Add(r);

                        MEDICAL_RECORD_RELATIONSHIP rot1 = (MEDICAL_RECORD_RELATIONSHIP)DiagnosticsResult.Apartment.GetInstance("AKUZ.MEDICAL_RECORD_RELATIONSHIP", true);
                        rot1.MedicalRecord = DiagnosticsResult;
                        rot1.MedicalRecordLink = dr;
                        rot1.RelationshipType.Value = 0;
                        DiagnosticsResult.Relationships.Add(rot1);

                        DiagnosticsResult.AmbulanceEvent.AmbulanceRecords.Add(dr);
                        SetDirty();
                        RefreshNoDbcControls();
                    }
                }
                else
                {
                    // An existing result is edited on a clone and merged back only when the form
                    // returns a result, so cancelling leaves dr and the form's dirty state
                    // untouched.
                    DIAGNOSTICS_RESULTS temp = (DIAGNOSTICS_RESULTS)dr.Clone();
                    Process p = OpenFormProcess.Create(temp, true, "notVisibleRelationships",
                        this, new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink }));
                    p.SetParameterValue("service", es);
                    temp = p.Run()["UIProcessParameters.DefaultResult"] as DIAGNOSTICS_RESULTS;
                    if (temp != null)
                    {
                        dr.MergeFrom(temp);
                        SetDirty();
                    }
                }

                RefreshNoDbcControls();
            }
        }

        /// <summary>
        /// Runs only when the form passes IsValid. It opens a modal list of RESEARCH with the list
        /// state not saved, fetching the code, name, research type and analysis template path that
        /// GetDiagnosticsResult and InitDiagnosticResult read.
        /// </summary>
        private void DResultListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            if (IsValid())
            {
                StandardListFormParameters param = new StandardListFormParameters();
                param.Entity = "AKUZ.RESEARCH";
                param.SaveListState = false;
                param.FetchAttributes = new PathsCollection
                {
                    MEDICAL_SERVICE.siaCode,
                    MEDICAL_SERVICE.siaName,
                    MEDICAL_SERVICE.sipResearchType,
                    new Path(new ILexem[] { MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate })
                };

                // The first relationship linking to a ROUTE_TO_DIAGNOSTICS is used as the route.
                // With no route, or no relationships at all, the list opens with no preferred
                // filter and route stays null.
                ROUTE_TO_DIAGNOSTICS route = null;
                if (DiagnosticsResult.Relationships.Count > 0)
                {
                    foreach (MEDICAL_RECORD_RELATIONSHIP r in DiagnosticsResult.Relationships)
                    {
                        if (r.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS)
                        {
                            route = (ROUTE_TO_DIAGNOSTICS)r.MedicalRecordLink;
                            break;
                        }
                    }
                    if (route != null)
                    {
                        // Collects the distinct researches that already have a linked result, then
                        // keeps the route's researches that are not among them, also without
                        // duplicates. For example, if the route lists A, B and C and a result for
                        // A exists, the filter becomes MedicalServiceID In (B, C). If every
                        // research is covered, the list is empty and no filter is set.
                        List<RESEARCH> researcheExist = new List<RESEARCH>();
                        foreach (MEDICAL_RECORD_RELATIONSHIP r in DiagnosticsResult.Relationships)
                        {
                            DIAGNOSTICS_RESULTS drr = r.MedicalRecordLink as DIAGNOSTICS_RESULTS;
                            if (drr != null)
                            {
                                if (!researcheExist.Contains(drr.Research))
                                {
                                    researcheExist.Add(drr.Research);
                                }
                            }
                        }

                        List<RESEARCH> researche = new List<RESEARCH>();
                        foreach (DIAGNOSTIC_RESEARCHS r in route.DiagnosticResearchs)
                        {
                            if ((!researcheExist.Contains(r.Research)) && (!researche.Contains(r.Research)))
                            {
                                researche.Add(r.Research);
                            }
                        }

                        LexemList lst = new LexemList();
                        foreach (RESEARCH r in researche)
                        {
                            lst.Add(new ConstOperand(r.MedicalServiceID.Value));
                        }
                        if (lst.Count > 0)
                        {
                            param.PreferedFilterLexem = new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, lst, CriterionOperator.In);
                        }
                    }
                }

                RESEARCH research = OpenListProcess.OpenListModal(param) as RESEARCH;
                if (research != null)
                {
                    // The child is built against a clone of the current record, and the
                    // relationships below point to that clone. The new result is therefore created
                    // in drMain's apartment.
                    DIAGNOSTICS_RESULTS drMain = (DIAGNOSTICS_RESULTS)DiagnosticsResult.Clone();
                    DIAGNOSTICS_RESULTS dr = GetDiagnosticsResult(research, drMain, route);

                    // InitDiagnosticResult has already set Division from the post's division, and
                    // this overrides it with drMain's own Division whenever that is set.
                    if (drMain.Division != null)
                    {
                        dr.Division = drMain.Division;
                    }
                    // Unlike the double-click path, no "service" parameter is passed. A null
                    // return means cancel, and then no relationships are created and nothing is
                    // added to e.DataObjects.
                    dr = OpenFormProcess.Run(dr, true, "notVisibleRelationships",
                        this, new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink })) as DIAGNOSTICS_RESULTS;
                    if (dr != null)
                    {
                        MEDICAL_RECORD_RELATIONSHIP r = (MEDICAL_RECORD_RELATIONSHIP)dr.Apartment.GetInstance("AKUZ.MEDICAL_RECORD_RELATIONSHIP", true);
                        r.MedicalRecord = dr;
                        r.MedicalRecordLink = drMain;
                        r.RelationshipType.Value = 0;
                        dr.Relationships.Add(r);

                        MEDICAL_RECORD_RELATIONSHIP rot1 = (MEDICAL_RECORD_RELATIONSHIP)dr.Apartment.GetInstance("AKUZ.MEDICAL_RECORD_RELATIONSHIP", true);
                        rot1.MedicalRecord = drMain;
                        rot1.MedicalRecordLink = dr;
                        rot1.RelationshipType.Value = 0;
                        drMain.Relationships.Add(rot1);

                        drMain.AmbulanceEvent.AmbulanceRecords.Add(dr);
                        // Only the parent-side relationship rot1 is handed back through the event
                        // arguments, so the list view receives the relationship object rather than
                        // the child result itself.
                        e.DataObjects.Add(rot1);
                    }

                }

            }
        }

        /// <summary>
        /// Creates the result entity that fits the research type (base, the type's own EntityID, or
        /// X-ray) in drMain's apartment, then fills it through InitDiagnosticResult. It never
        /// returns null, because one of the three branches always assigns dr.
        /// </summary>
        private DIAGNOSTICS_RESULTS GetDiagnosticsResult(RESEARCH research, DIAGNOSTICS_RESULTS drMain, ROUTE_TO_DIAGNOSTICS route)
        {
            DIAGNOSTICS_RESULTS dr = null;

            if (research.ResearchType == null)
            {
                dr = (DIAGNOSTICS_RESULTS)drMain.Apartment.GetInstance("AKUZ.DIAGNOSTICS_RESULTS", true);
            }
            else if (research.ResearchType.EntityID.Value != BaseObject.GetObjectDescription("AKUZ.X_RAY_DIAGNOSTICS").Index)
            {
                dr = (DIAGNOSTICS_RESULTS)drMain.Apartment.GetInstance(research.ResearchType.EntityID.Value, true);
            }
            else
            {
                dr = (X_RAY_DIAGNOSTICS)drMain.Apartment.GetInstance("AKUZ.X_RAY_DIAGNOSTICS", true);
            }
            InitDiagnosticResult(research, dr);

            return dr;
        }

        /// <summary>
        /// Fills a new child from the form's DiagnosticsResult, not from the clone passed to
        /// GetDiagnosticsResult. It copies diagnosis and Mkb only when set, moves the card, event,
        /// division and LPU into dr's apartment, registers dr with the event, and copies the
        /// posting date.
        /// </summary>
        private void InitDiagnosticResult(RESEARCH research, DIAGNOSTICS_RESULTS dr)
        {
            if (!(DiagnosticsResult.Diagnosis).IsNull)
            {
                dr.Diagnosis.Value = DiagnosticsResult.Diagnosis.Value;
            }
            if (!(DiagnosticsResult.Mkb).IsNull)
            {
                dr.Mkb.Value = DiagnosticsResult.Mkb.Value;
            }
            dr.AmbulanceCard = DiagnosticsResult.AmbulanceCard.GetTheSame<AMBULANCE_CARD>(dr.Apartment);
            dr.AmbulanceEvent = DiagnosticsResult.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(dr.Apartment);
            dr.AmbulanceEvent.DiagnosticsResultss.Add(dr);
            dr.Research = research;
            dr.Division = DiagnosticsResult.Post.Division.GetTheSame<DIVISION>(dr.Apartment);
            if (research.ResearchType != null)
            {
                dr.Research.ResearchType = research.ResearchType;
            }
            if (research.AnalysisMedicalServiceLink != null)
            {

                ANALYSIS_DIAGNOSTIC_RESULT_LINK analysisResult = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)dr.Apartment.GetInstance("AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK", true);
                // The analysis template's required context attributes are fetched before
                // CreateCleanContext builds the template selection, so the new analysis link
                // starts from an empty context of the research's template.
                research.AnalysisMedicalServiceLink.AnalysisTemplate.FetchAttributes = ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths);
                research.AnalysisMedicalServiceLink.AnalysisTemplate.Fetch();
                analysisResult.TemplateSelection.Value = ANALYSIS_TEMPLATE.CreateCleanContext(research.AnalysisMedicalServiceLink.AnalysisTemplate);
                dr.AnalysisDiagnosticResultLink = analysisResult;
            }
            if (DiagnosticsResult.ResearchLpu != null)
            {
                dr.ResearchLpu = DiagnosticsResult.ResearchLpu.GetTheSame<LPU_MAIN>(dr.Apartment);
            }
            dr.PostingDate.Value = DiagnosticsResult.PostingDate.Value;
        }

        /// <summary>
        /// Runs the update only after the base class agrees to close and only when an Entry is
        /// attached. The ENTRY_AMBULANCE is looked up in DiagnosticsResult's apartment by Entry's
        /// DataIndex and PrimaryKey, and gets the record's posting date and its Post, cast to
        /// RESOURCE, as its resource.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            bool canClose = base.CanClose(discardData);
            if (canClose && Entry != null)
            {
                ENTRY_AMBULANCE entry = (ENTRY_AMBULANCE)DiagnosticsResult.Apartment.GetInstance(Entry.DataIndex,
                    Entry.PrimaryKey);
                entry.EntryDate.Value = DiagnosticsResult.PostingDate.Value;
                entry.Resource = (RESOURCE)DiagnosticsResult.Post;
            }
            return canClose;
        }

        /// <summary>
        /// Rebuilds the list from scratch, with one row per sample of every linked
        /// ROUTE_TO_DIAGNOSTICS. Columns are sampling time (index 0), tube number (1), the type-0
        /// file name (2) and the type 1 or 2 file name (3).
        /// </summary>
        private void refreshEcgList()
        {
            ecgListView.Items.Clear();

            foreach (MEDICAL_RECORD_RELATIONSHIP rel in DiagnosticsResult.Relationships)
            {
                ROUTE_TO_DIAGNOSTICS routeToDiagnostics = rel.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                if (routeToDiagnostics != null)
                {
                    foreach (ROUTE_TO_DIAGNOSTICS_SAMPLES sample in routeToDiagnostics.RouteToDiagnosticsSampless)
                    {
                        ListViewItem item = new ListViewItem(sample.DateTimeSampling.Value.ToString());
                        item.SubItems.Add(sample.TestTubeNumber.Value);
                        string fileName = null; 
                        string fileCardiogrammName = null;
                        // When several files share a category, the last one in the collection
                        // supplies the shown name.
                        foreach (ROUTE_TO_DIAGNOSTICS_FILE file in sample.RouteToDiagnosticsFiles)
                        {
                            if (file.FileType.Value == 0)
                            {
                                fileName = file.Name.Value;
                            }
                            else if (file.FileType.Value == 1 
                                || file.FileType.Value == 2)
                            {
                                fileCardiogrammName = file.Name.Value;
                            }
                        }
                        if (fileName != null)
                        {
                            item.SubItems.Add(fileName);
                        }
                        else
                        {
                            // The "Нет" text stands for a missing file, and
                            // ecgListView_SelectedIndexChanged compares against this exact string,
                            // so both places must use the same text.
                            item.SubItems.Add("Нет");
                        }
                        if (fileCardiogrammName != null)
                        {
                            item.SubItems.Add(fileCardiogrammName);
                        }
                        else
                        {
                            item.SubItems.Add("Нет");
                        }
                        item.Tag = sample;
                        ecgListView.Items.Add(item);
                    }
                }
            }
        }

        private void ecgListView_ItemActivate(object sender, EventArgs e)
        {
            openEcgFile();
        }

        private void EcgOpenSampleButton_Click(object sender, EventArgs e)
        {
            if (ecgListView.SelectedItems.Count > 0)
            {
                // The row's Tag holds the sample. The import is chosen by the route research's
                // type. For a cardio type DiagnosticsResult is treated as CARDIO_DIAGNOSTICS, and
                // for a Holter type as HOLTER_DIAGNOSTICS. The form is marked dirty and reloaded
                // whenever the research has a type.
                ROUTE_TO_DIAGNOSTICS_SAMPLES sample = (ROUTE_TO_DIAGNOSTICS_SAMPLES)ecgListView.SelectedItems[0].Tag;
                if (sample.RouteToDiagnostics.Research != null && sample.RouteToDiagnostics.Research.ResearchType != null)
                {
                    if (sample.RouteToDiagnostics.Research.ResearchType.EntityID.Value == BaseObject.GetObjectDescription("AKUZ.CARDIO_DIAGNOSTICS").Index)
                    {
                        DevicesHolder.ImportEcgSample((CARDIO_DIAGNOSTICS)DiagnosticsResult, sample);
                    }
                    else if (sample.RouteToDiagnostics.Research.ResearchType.EntityID.Value == BaseObject.GetObjectDescription("AKUZ.HOLTER_DIAGNOSTICS").Index)
                    {
                        DevicesHolder.ImportHolterSample((HOLTER_DIAGNOSTICS)DiagnosticsResult, sample);
                    }
                    SetDirty();
                    RefreshData();
                }
            }
        }

        private void EcgOpenFileButton_Click(object sender, EventArgs e)
        {
            openEcgFile();
        }

        private void ecgListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ecgListView.SelectedItems.Count > 0)
            {
                // Column 2 enables opening the type-0 file and column 3 enables opening the
                // sample. For example, a row reading "…, 12, ecg.dat, Нет" enables only
                // EcgOpenFileButton. With no selection both buttons are disabled.
                EcgOpenFileButton.Enabled = (ecgListView.SelectedItems[0].SubItems[2].Text != "Нет");
                EcgOpenSampleButton.Enabled = (ecgListView.SelectedItems[0].SubItems[3].Text != "Нет");
            }
            else
            {
                EcgOpenFileButton.Enabled = false;
                EcgOpenSampleButton.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the first type-0 file of the selected sample, passing its name and byte content to
        /// ClientFile.OpenFileSimple. A sample with no such file does nothing.
        /// </summary>
        private void openEcgFile()
        {
            if (ecgListView.SelectedItems.Count > 0)
            {
                ROUTE_TO_DIAGNOSTICS_SAMPLES sample = (ROUTE_TO_DIAGNOSTICS_SAMPLES)ecgListView.SelectedItems[0].Tag;
                ROUTE_TO_DIAGNOSTICS_FILE file = null;
                foreach (ROUTE_TO_DIAGNOSTICS_FILE f in sample.RouteToDiagnosticsFiles)
                {
                    if (f.FileType.Value == 0)
                    {
                        file = f;
                        break;
                    }
                }
                if (file != null)
                {
                    ClientFile.OpenFileSimple(file.Name.Value, (byte[])file.Content.Value, null, false);
                }
            }
        }

        /// <summary>
        /// Uses the first linked route whose research is cardio or Holter to create a sample
        /// through DevicesHolder. Routes without a research or type are skipped, and with no
        /// suitable route nothing happens.
        /// </summary>
        private void EcgAddSampleButton_Click(object sender, EventArgs e)
        {
            ROUTE_TO_DIAGNOSTICS_SAMPLES sample = null;
            foreach (MEDICAL_RECORD_RELATIONSHIP rel in DiagnosticsResult.Relationships)
            {
                ROUTE_TO_DIAGNOSTICS routeToDiagnostics = rel.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                if (routeToDiagnostics != null)
                {
                    if (routeToDiagnostics.Research != null && routeToDiagnostics.Research.ResearchType != null)
                    {
                        if (routeToDiagnostics.Research.ResearchType.EntityID.Value == BaseObject.GetObjectDescription("AKUZ.CARDIO_DIAGNOSTICS").Index)
                        {
                            sample = DevicesHolder.CreateEcgSample(routeToDiagnostics);
                            break;
                        }
                        else if (routeToDiagnostics.Research.ResearchType.EntityID.Value == BaseObject.GetObjectDescription("AKUZ.HOLTER_DIAGNOSTICS").Index)
                        {
                            sample = DevicesHolder.CreateHolterSample(routeToDiagnostics);
                            break;
                        }
                    }
                }
            }
            if (sample != null)
            {
                // The sample joins the route's collection only after the modal form returns it.
                // Cancelling leaves the route unchanged and the list is not rebuilt.
                sample = OpenFormProcess.Run(sample, true, null, this, null) as ROUTE_TO_DIAGNOSTICS_SAMPLES;
                if (sample != null)
                {
                    sample.RouteToDiagnostics.RouteToDiagnosticsSampless.Add(sample);
                    SetDirty();
                    refreshEcgList();
                }
            }
        }
    }
}
