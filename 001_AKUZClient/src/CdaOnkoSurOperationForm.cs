/*
 * Binds a CDA_ONKO_SUR_OPERATION object to the form's text boxes, date boxes, link boxes and list
 * views, and lets the user add rows to four child collections by picking objects in a list dialog.
 * CustomInitControls gives each control its data path and passes it to Connect, and RefreshData
 * fills an empty MedicalOrganisationID on its first call before the base refresh runs. Each OnAdd
 * handler builds StandardListFormParameters and runs OpenListProcess. For a QueryResult it adds
 * one child per selected object; for a single object it adds one child. It then calls SetDirty and
 * RefreshData. Three handlers limit the list to one EHR reference book; the post handler limits it
 * to the local LpuMain.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaOnkoSurOperationForm : AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath on every access, so it throws InvalidCastException if the form is
        /// bound to an object of another type.
        /// </summary>
        private CDA_ONKO_SUR_OPERATION CdaOnkoSurOperation
        {
            get { return (CDA_ONKO_SUR_OPERATION)DataObjectAtPath; }
        }

        /// <summary>
        /// Limits the MedicalOrganisationID default to the first RefreshData of this form instance;
        /// later refreshes, including those the OnAdd handlers trigger, leave the field as the user
        /// set it, even if it was cleared.
        /// </summary>
        private bool firstRefresh = true;
        
        public CdaOnkoSurOperationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its path on CDA_ONKO_SUR_OPERATION through SetDataPath and is then
        /// passed to Connect; a control added to the designer needs both calls here to be bound.
        /// </summary>
        protected override void CustomInitControls()
        {
            MedicalOrganisationIDDbcTextBox.SetDataPath(CDA_ONKO_SUR_OPERATION.siaMedicalOrganisationID);
            Connect(MedicalOrganisationIDDbcTextBox);
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_ONKO_SUR_OPERATION.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
            OperationDescriptionDbcTextBox.SetDataPath(CDA_ONKO_SUR_OPERATION.siaOperationDescription);
            Connect(OperationDescriptionDbcTextBox);
            OperationDateTimeVCLibDateBox.SetDataPath(CDA_ONKO_SUR_OPERATION.siaOperationDateTime);
            Connect(OperationDateTimeVCLibDateBox);
            // List views take a Path to a child collection, and their Attributes give one Path per
            // column, read from each child row.
            CdaOnkoOperationEquipmentLinksVcLibListView.SetDataPath(new Path(CDA_ONKO_SUR_OPERATION.sicCdaOnkoOperationEquipmentLinks));
            // One path feeds the single "Наименование" column: from each equipment link through
            // sipEhrRusUdggtnamt9 to the referenced entry's siaNameEHR.
            CdaOnkoOperationEquipmentLinksVcLibListView.Attributes = new PathsList(new Path(new ILexem[] { CDA_ONKO_OPERATION_EQUIPMENT_LINK.sipEhrRusUdggtnamt9, EHR.Entities.EHR_RUS_UDGGTNAMT9.siaNameEHR }));
            Connect(CdaOnkoOperationEquipmentLinksVcLibListView);
            CdaOnkoOperationMedicalDevicesLinksVcLibListView.SetDataPath(new Path(CDA_ONKO_SUR_OPERATION.sicCdaOnkoOperationMedicalDevicesLinks));
            CdaOnkoOperationMedicalDevicesLinksVcLibListView.Attributes = new PathsList(new Path(new ILexem[] { CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK.sipEhrRus9pdrcq63tv, EHR.Entities.EHR_RUS_9PDRCQ63TV.siaNameEHR }));
            Connect(CdaOnkoOperationMedicalDevicesLinksVcLibListView);
            CdaOnkoOperationPostLinksVcLibListView.SetDataPath(new Path(CDA_ONKO_SUR_OPERATION.sicCdaOnkoOperationPostLinks));
            // Two paths for the two post columns, in column order: the worker's FIO reached
            // through Post and Worker, then siaNameEHR reached through Post and
            // sipEhrRus7pjsam6gjm.
            CdaOnkoOperationPostLinksVcLibListView.Attributes = new PathsList(
                new Path(new ILexem[] { CDA_ONKO_OPERATION_POST_LINK.sipPost, POST.sipWorker, WORKER.siaFIO }),
                new Path(new ILexem[] { CDA_ONKO_OPERATION_POST_LINK.sipPost, POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaNameEHR })
                );
            Connect(CdaOnkoOperationPostLinksVcLibListView);
            EhrRusNk0465VCLibLinkBox.SetDataPath(CDA_ONKO_SUR_OPERATION.sipEhrRusNk0465);
            Connect(EhrRusNk0465VCLibLinkBox);
            EhrRusC42001VCLibLinkBox.SetDataPath(CDA_ONKO_SUR_OPERATION.sipEhrRusC42001);
            Connect(EhrRusC42001VCLibLinkBox);
            EhrRusUb1vf1jiuiVCLibLinkBox.SetDataPath(CDA_ONKO_SUR_OPERATION.sipEhrRusUb1vf1jiui);
            Connect(EhrRusUb1vf1jiuiVCLibLinkBox);
            EhrRusEc7l1a1icmVCLibLinkBox.SetDataPath(CDA_ONKO_SUR_OPERATION.sipEhrRusEc7l1a1icm);
            Connect(EhrRusEc7l1a1icmVCLibLinkBox);
            OperationProtocolLinkDbcTextBox.SetDataPath(CDA_ONKO_SUR_OPERATION.siaOperationProtocolLink);
            Connect(OperationProtocolLinkDbcTextBox);
            OperationProgressDbcTextBox.SetDataPath(CDA_ONKO_SUR_OPERATION.siaOperationProgress);
            Connect(OperationProgressDbcTextBox);
            DescriptionDrugDbcTextBox.SetDataPath(CDA_ONKO_SUR_OPERATION.siaDescriptionDrug);
            Connect(DescriptionDrugDbcTextBox);
            OperationEndDateTimeVCLibDateBox.SetDataPath(CDA_ONKO_SUR_OPERATION.siaOperationEndDateTime);
            Connect(OperationEndDateTimeVCLibDateBox);
            EhrRus1kqrr908p1VCLibLinkBox.SetDataPath(CDA_ONKO_SUR_OPERATION.sipEhrRus1kqrr908p1);
            Connect(EhrRus1kqrr908p1VCLibLinkBox);
            // Same binding pattern for the complication list, even though this control sits inside
            // groupBox1 rather than directly on the form.
            CdaOnkoOperationComplicationLinksVcLibListView.SetDataPath(new Path(CDA_ONKO_SUR_OPERATION.sicCdaOnkoOperationComplicationLinks));
            CdaOnkoOperationComplicationLinksVcLibListView.Attributes = new PathsList(new Path(new ILexem[] { CDA_ONKO_OPERATION_COMPLICATION_LINK.sipEhrRusNk0439, EHR.Entities.EHR_RUS_NK0439.siaNameEHR }));
            Connect(CdaOnkoOperationComplicationLinksVcLibListView);

        }

        public override void RefreshData()
        {
            if (firstRefresh)
            {
                firstRefresh = false;
                // A value already stored on the object is kept; only an empty one is replaced with
                // the oid of LocalConfiguration.LpuMain.EhrRusMdr308.
                if (CdaOnkoSurOperation.MedicalOrganisationID.IsEmpty)
                    CdaOnkoSurOperation.MedicalOrganisationID.Value = LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value;
            }
            // Runs after the default is written, so the base refresh sees the filled
            // MedicalOrganisationID.
            base.RefreshData();
        }

        private void CdaOnkoOperationEquipmentLinksVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
                // Looks up the reference book ID by entity name and attribute name; the hidden
                // filter below compares each entry's sipEhrRusRefBooks with it, so only entries of
                // that book are listed.
                object eid = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ONKO_OPERATION_EQUIPMENT_LINK", "EhrRusUdggtnamt9");
			    StandardListFormParameters p = new StandardListFormParameters();
			    p.Entity = "EHR.EHR_RUS_UDGGTNAMT9";
			    p.AutoSelectNewObject = true;
			    p.Caption = "Выберите аппаратуру";
			    p.MultiSelect = true;
				p.FetchAttributes = new PathsCollection { EHR.Entities.EHR_RUS_UDGGTNAMT9.siaNameEHR };
                p.HiddenFilterLexem =
                    new Criterion(new Path(EHR.Entities.EHR_RUS_UDGGTNAMT9.sipEhrRusRefBooks), new ConstOperand(eid));                

			// With MultiSelect on, the result is handled in two ways: a QueryResult, or a single
			// EHR_RUS_UDGGTNAMT9. Any other result, including null, fails both casts and adds
			// nothing.
			object res = OpenListProcess.Run(p, true);
            QueryResult qr = res as QueryResult;
            if (qr != null)
			{
                // An empty QueryResult adds nothing and skips SetDirty and RefreshData. For
                // example, three selected entries give three AddNewChild calls, then one SetDirty
                // and one RefreshData.
                if (qr != null && qr.Count > 0)
                {
                    foreach (BaseObject bo in qr)
                    {
                        // A direct cast, so an item of another type throws InvalidCastException
                        // and stops the loop; children added before it stay in the collection.
                        EHR.Entities.EHR_RUS_UDGGTNAMT9 v = (EHR.Entities.EHR_RUS_UDGGTNAMT9)bo;
                        ((CDA_ONKO_OPERATION_EQUIPMENT_LINK)CdaOnkoSurOperation.CdaOnkoOperationEquipmentLinks.AddNewChild()).EhrRusUdggtnamt9 = v;
                    }
                    // Marks the form changed and then redraws it, so the new rows appear in the
                    // list view.
                    SetDirty();
                    RefreshData();
					
                    return;
                }
            }
            else
			{
                // Single-object result: adds exactly one link child, with the same
                // dirty-and-refresh steps as the multi-select branch.
                EHR.Entities.EHR_RUS_UDGGTNAMT9 v = res as EHR.Entities.EHR_RUS_UDGGTNAMT9;
                if (v != null)
                {
                    ((CDA_ONKO_OPERATION_EQUIPMENT_LINK)CdaOnkoSurOperation.CdaOnkoOperationEquipmentLinks.AddNewChild()).EhrRusUdggtnamt9 = v;
                    SetDirty();
                    RefreshData();
                }
			}
        }

        /// <summary>
        /// Same flow as the equipment handler, for EHR_RUS_9PDRCQ63TV entries and the medical
        /// devices link collection.
        /// </summary>
        private void CdaOnkoOperationMedicalDevicesLinksVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
                object eid = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK", "EhrRus9pdrcq63tv");
			    StandardListFormParameters p = new StandardListFormParameters();
			    p.Entity = "EHR.EHR_RUS_9PDRCQ63TV";
			    p.AutoSelectNewObject = true;
			    p.Caption = "Выберите устройства и имплантанты";
			    p.MultiSelect = true;
				p.FetchAttributes = new PathsCollection { EHR.Entities.EHR_RUS_9PDRCQ63TV.siaNameEHR };
                p.HiddenFilterLexem =
                    new Criterion(new Path(EHR.Entities.EHR_RUS_9PDRCQ63TV.sipEhrRusRefBooks), new ConstOperand(eid));                

			object res = OpenListProcess.Run(p, true);
            QueryResult qr = res as QueryResult;
            if (qr != null)
			{
                if (qr != null && qr.Count > 0)
                {
                    foreach (BaseObject bo in qr)
                    {
                        EHR.Entities.EHR_RUS_9PDRCQ63TV v = (EHR.Entities.EHR_RUS_9PDRCQ63TV)bo;
                        ((CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK)CdaOnkoSurOperation.CdaOnkoOperationMedicalDevicesLinks.AddNewChild()).EhrRus9pdrcq63tv = v;
                    }
                    SetDirty();
                    RefreshData();
					
                    return;
                }
            }
            else
			{
                EHR.Entities.EHR_RUS_9PDRCQ63TV v = res as EHR.Entities.EHR_RUS_9PDRCQ63TV;
                if (v != null)
                {
                    ((CDA_ONKO_OPERATION_MEDICAL_DEVICES_LINK)CdaOnkoSurOperation.CdaOnkoOperationMedicalDevicesLinks.AddNewChild()).EhrRus9pdrcq63tv = v;
                    SetDirty();
                    RefreshData();
                }
			}
        }

        /// <summary>
        /// Unlike the other handlers, this one does no reference-book lookup; it filters posts by
        /// the LpuMain reached through division and branch, compared as a BaseObjectOperand.
        /// </summary>
        private void CdaOnkoOperationPostLinksVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
			    StandardListFormParameters p = new StandardListFormParameters();
			    p.Entity = "AKUZ.POST";
			    p.AutoSelectNewObject = true;
			    p.Caption = "Выберите исполнителей";
			    p.MultiSelect = true;
				// Fetches the same two paths the post list view shows, relative to POST rather
				// than to the link.
				p.FetchAttributes = new PathsCollection { new Path(new ILexem[] { POST.sipWorker, WORKER.siaFIO }),
                    new Path(new ILexem[] { POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaNameEHR })
                    };
                p.HiddenFilterLexem =
                    new Criterion(
                        new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }),
                        new BaseObjectOperand(LocalConfiguration.LpuMain)
                        );
                // ... но только МО, куда мы входим

			object res = OpenListProcess.Run(p, true);
            QueryResult qr = res as QueryResult;
            if (qr != null)
			{
                if (qr != null && qr.Count > 0)
                {
                    // The typed foreach variable casts each item to POST, so an item of another
                    // type throws InvalidCastException.
                    foreach (POST w in qr)
                    {
                        ((CDA_ONKO_OPERATION_POST_LINK)CdaOnkoSurOperation.CdaOnkoOperationPostLinks.AddNewChild()).Post = w;
                    }
                    SetDirty();
                    RefreshData();
					
                    return;
                }
            }
            else
			{
                // Single POST result: one link child is added and the form is marked dirty and
                // refreshed.
                POST w = res as POST;
                if (w != null)
                {
                    ((CDA_ONKO_OPERATION_POST_LINK)CdaOnkoSurOperation.CdaOnkoOperationPostLinks.AddNewChild()).Post = w;
                    SetDirty();
                    RefreshData();
                }
			}
        }

        /// <summary>
        /// Same flow as the equipment handler, for EHR_RUS_NK0439 entries and the complication link
        /// collection shown inside groupBox1.
        /// </summary>
        private void CdaOnkoOperationComplicationLinksVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
                object eid = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ONKO_OPERATION_COMPLICATION_LINK", "EhrRusNk0439");
			    StandardListFormParameters p = new StandardListFormParameters();
			    p.Entity = "EHR.EHR_RUS_NK0439";
			    p.AutoSelectNewObject = true;
			    p.Caption = "Выберите осложнения";
			    p.MultiSelect = true;
				p.FetchAttributes = new PathsCollection { EHR.Entities.EHR_RUS_NK0439.siaNameEHR };
                p.HiddenFilterLexem =
                    new Criterion(new Path(EHR.Entities.EHR_RUS_NK0439.sipEhrRusRefBooks), new ConstOperand(eid));                

			object res = OpenListProcess.Run(p, true);
            QueryResult qr = res as QueryResult;
            if (qr != null)
			{
                if (qr != null && qr.Count > 0)
                {
                    foreach (BaseObject bo in qr)
                    {
                        EHR.Entities.EHR_RUS_NK0439 v = (EHR.Entities.EHR_RUS_NK0439)bo;
                        ((CDA_ONKO_OPERATION_COMPLICATION_LINK)CdaOnkoSurOperation.CdaOnkoOperationComplicationLinks.AddNewChild()).EhrRusNk0439 = v;
                    }
                    SetDirty();
                    RefreshData();
					
                    return;
                }
            }
            else
			{
                EHR.Entities.EHR_RUS_NK0439 v = res as EHR.Entities.EHR_RUS_NK0439;
                if (v != null)
                {
                    ((CDA_ONKO_OPERATION_COMPLICATION_LINK)CdaOnkoSurOperation.CdaOnkoOperationComplicationLinks.AddNewChild()).EhrRusNk0439 = v;
                    SetDirty();
                    RefreshData();
                }
			}
        }
    }
}
