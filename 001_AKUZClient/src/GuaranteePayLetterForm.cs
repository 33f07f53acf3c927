/*
 * Edits a guarantee pay letter held at the form's data path. Scalar fields are bound to controls,
 * while services and files are handled by hand. On the first refresh it looks through the
 * contract's event services for guarantee payment bases that have no letter and offers to attach
 * them. It also builds a policy and contract description for the header label. Insert (or the add
 * link) creates an event service through a child form and links it to the letter, optionally
 * storing template parameter names as XML through the nested ParametersList. Delete unlinks a
 * service after several checks. The file list handlers add, open and remove attached documents,
 * and every handler reads and changes the letter through the Guarantee property.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Client.DataForms.Administration;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using Utils = VCLib.Client.Utils;
using Path = PriteTra.Expression.Path;

#endregion

namespace AKUZ.Client
{
    public partial class GuaranteePayLetterForm : AKUZDataForm
    {
        #region [Properties]

        /// <summary>
        /// Fixed title that does not depend on the loaded letter.
        /// </summary>
        public override string Caption
        {
            get { return "Гарантийное письмо"; }
        }

        /// <summary>
        /// Casts DataObjectAtPath on every access, so each handler works on the object currently
        /// bound to the form rather than on a cached reference. The cast throws if the object there
        /// is not a GUARANTEE_PAY_LETTER.
        /// </summary>
        private GUARANTEE_PAY_LETTER Guarantee
        {
            get { return (GUARANTEE_PAY_LETTER) DataObjectAtPath; }
        }

        /// <summary>
        /// Stays true until the first RefreshData completes. It limits the new-service scan and the
        /// header label to one run, so the refreshes that handlers trigger after each edit do not
        /// prompt again.
        /// </summary>
        private bool firstRefresh = true;
        private List<PAYMENT_GUARANTEE> existGuarantee = new List<PAYMENT_GUARANTEE>();

        #endregion

        #region [Constructors]

        public GuaranteePayLetterForm()
        {
            InitializeComponent();
        }

        #endregion  
      
        /// <summary>
        /// Each control is given its attribute path before it is passed to Connect. The services
        /// grid is not bound here and is filled only by RefreshServicesGridView.
        /// </summary>
        protected override void CustomInitControls()
        {
            NumberTextBox.SetDataPath(GUARANTEE_PAY_LETTER.siaNumber);
            Connect(NumberTextBox);
            IsAdditionalCheckBox.SetDataPath(GUARANTEE_PAY_LETTER.siaIsAdditionalLetter);
            Connect(IsAdditionalCheckBox);
            CreateDateDateBox.SetDataPath(GUARANTEE_PAY_LETTER.siaCreateDate);
            Connect(CreateDateDateBox);
            FinishDateBox.SetDataPath(GUARANTEE_PAY_LETTER.siaFinishDate);
            Connect(FinishDateBox);
            PayLimitBox.SetDataPath(GUARANTEE_PAY_LETTER.siaPayLimit);
            Connect(PayLimitBox);
            ExternalLimitBox.SetDataPath(GUARANTEE_PAY_LETTER.siaExternalLimit);
            Connect(ExternalLimitBox);
            AdditionalInfoBox.SetDataPath(GUARANTEE_PAY_LETTER.siaAdditionalInfo);
            Connect(AdditionalInfoBox);
            // Binds the list to the letter's file collection and limits its attributes to the file
            // name, which fills the single document-name column.
            FilesListView.SetDataPath(new Path(GUARANTEE_PAY_LETTER.sicGuaranteePayFiles));
            FilesListView.Attributes = new PathsList(new Path(FILE.siaName));
            Connect(FilesListView);
        }

        /// <summary>
        /// Adds to the base paths everything this form reads later. These are the link service
        /// names, counts, parameters and templates for the grid, and the event service contract,
        /// base service, included services and entries checked by Delete. They also include the
        /// contract cost category, ambulance event, start date and event services with their
        /// payment bases used by the scan and by Insert, plus the policy and DMS contract data for
        /// the header label.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices,PAYMENT_BASE.sipMedicalService,MEDICAL_SERVICE.siaName));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.sipEventService,EVENT_SERVICE.sipContract));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.sipEventService, EVENT_SERVICE.sipBaseEventService));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.sipEventService, EVENT_SERVICE.sicIncludedEventServices));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.sipEventService, EVENT_SERVICE.sicEntryToMedservices));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.siaCount));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.siaPayLimit));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.siaExternalLimit));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_GUARANTEE.siaParametersList));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_GUARANTEE.siaAnalisysTemplate));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.siaExternalLimit));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PAID_SERVICE_CONTRACT.sipCostCategory));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, CONTRACT.siaStartDate));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices,EVENT_SERVICE.sipMedicalService));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaIsPaidService));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaCount));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.sipMedicalService,MEDICAL_SERVICE.siaName));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaCost));
            // StepAs narrows the payment bases to PAYMENT_GUARANTEE so that attributes existing
            // only on that type can be requested.
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, new StepAs("AKUZ.PAYMENT_GUARANTEE"),PAYMENT_GUARANTEE.siaParametersList));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, new StepAs("AKUZ.PAYMENT_GUARANTEE"),PAYMENT_BASE.sipMedicalService,MEDICAL_SERVICE.siaName));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipMedicalService,MEDICAL_SERVICE.siaCode));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
            // The policy is stepped as DMS_POLICY to reach its contract and enterprise.
            // RefreshData reads these only when the policy really is a DMS_POLICY.
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PHYSICAL_CONTRACT.sipPolicy,new StepAs("AKUZ.DMS_POLICY"),POLICY.siaNumber));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PHYSICAL_CONTRACT.sipPolicy, new StepAs("AKUZ.DMS_POLICY"),DMS_POLICY.sipDmsContract,DMS_CONTRACT.sipEnterprise, ORGANIZATION.siaShortName));
            paths.Add(new Path(GUARANTEE_PAY_LETTER.sipPhysicalContract, PHYSICAL_CONTRACT.sipPolicy, new StepAs("AKUZ.DMS_POLICY"), DMS_POLICY.sipDmsContract, BaseObject.SSDisplayName));
            return paths;
        }

        /// <summary>
        /// On the first call it runs the new-service scan, which also fills the grid. For a DMS
        /// policy it then sets the label to the policy prefix and number followed by a slash, then
        /// the enterprise short name, a slash and the contract display name. For example, number
        /// 123, short name A and display name B give the prefix followed by "123/A/B". If the
        /// enterprise is missing or its short name is empty, only the prefix, number and slash
        /// appear. For other policy types the label keeps its designer text.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                GetNewEventServices();
                var sb = new System.Text.StringBuilder();
                sb.AppendFormat("Полис №{0}/",Guarantee.PhysicalContract.Policy.Number.Value);
                if (Guarantee.PhysicalContract.Policy is DMS_POLICY)
                {
                    var pol = (DMS_POLICY) Guarantee.PhysicalContract.Policy;
                    if (pol.DmsContract !=null && pol.DmsContract.Enterprise!=null && !pol.DmsContract.Enterprise.ShortName.IsEmpty)
                    {
                        sb.AppendFormat("{0}/",pol.DmsContract.Enterprise.ShortName.Value);
                        sb.Append(pol.DmsContract.DisplayName);
                    }
                    DogovorInfoLabel.Text = sb.ToString();
                }
            }
            // While the letter is unsaved, each refresh stamps the posting date and the current
            // user before base.RefreshData, so the bound controls display them.
            if (Guarantee.IsNew)
            {
                Guarantee.PostingDate.Value = LocalConfiguration.GetDateTime();
                Guarantee.Users = LocalConfiguration.CurrentUser;
            }
            base.RefreshData();
            // Cleared only after everything above has run. If the scan or the label building
            // throws, the next refresh repeats them.
            firstRefresh = false;
        }

        /// <summary>
        /// Builds the preferred filter for a medical-service link box. It collects the medical
        /// service IDs of the letter's current links and the paid-service filter for the contract
        /// start date.
        /// </summary>
        private void bOG_OnSelecting(object sender, EventArgs e)
        {
            var ctrl = (VCLibLinkBox) sender;
            List<Guid> medservices = new List<Guid>();
            foreach (PAYMENT_GUARANTEE c in Guarantee.GuaranteeLinkMedservices)
            {
                medservices.Add(c.MedicalService.MedicalServiceID.Value);
            }
            var m = (MEDICAL_SERVICE)ctrl.DataObject.GetAttribute(ctrl.DataPath);
            Criteria cr = new Criteria();
            new CriterionChildExists()
                {
                    Path = new Path(MEDICAL_SERVICE.sicServiceCosts)
                }.EntityName = "AKUZ.SERVICE_COST";
            // The ID criterion is added only when the letter already has at least one link. With
            // no links, only the date filter applies.
            if (medservices.Count > 0)
            {
                var path = new Path(MEDICAL_SERVICE.siaMedicalServiceID);
                var ll =
                    new LexemList { new ConstOperand(medservices.ToArray()) };
                var c = new Criterion(path, ll, CriterionOperator.In, true);
                cr.Add(c);
            }
            cr.Add(Guarantee.PhysicalContract.StartDate.Value.GetFilterPaidMedicalService(Guarantee.PhysicalContract));
            ctrl.PreferredFilter = cr;
        }

        /// <summary>
        /// For each event service of a clone of the letter, it keeps the last PAYMENT_GUARANTEE
        /// with no letter. It drops that candidate as soon as a linked one follows it. Trace: bases
        /// [unlinked A, linked B] give none, because B resets the candidate. Bases [linked B,
        /// unlinked A] give A, because B came before any candidate. Bases [unlinked A, unlinked C]
        /// give C.
        /// </summary>
        private void GetNewEventServices()
        {
            GUARANTEE_PAY_LETTER t = (GUARANTEE_PAY_LETTER) Guarantee.Clone();
            PAYMENT_GUARANTEE pg = null;
            List<PAYMENT_GUARANTEE> lgp = new List<PAYMENT_GUARANTEE>();
            foreach (EVENT_SERVICE c in t.PhysicalContract.EventServices)
            {
                pg = null;
                foreach (PAYMENT_GUARANTEE p in c.PaymentBases)
                {
                    if (p.GuaranteePayLetter == null)
                        pg = p;
                    if (p.GuaranteePayLetter != null && pg != null)
                    {
                        pg = null;
                        break;
                    }
                }
                if (pg!=null)
                    lgp.Add(pg);
            }
            // The prompt appears only when at least one candidate was found. Cancel leaves the
            // letter unchanged. OK adds each candidate to the letter's links, points it back at
            // the letter and marks the form changed.
            if (lgp.Count>0 && MessageBox.Show("Обнаружены услуги не имеющие связи с гарантийными письмами.Добавить?","Новые услуги",MessageBoxButtons.OKCancel)==DialogResult.OK)
            {
                foreach (PAYMENT_GUARANTEE p in lgp)
                {
                    Guarantee.GuaranteeLinkMedservices.Add(p);
                    p.GuaranteePayLetter = Guarantee;
                }
                SetDirty();
            }
            // Runs whatever the user answered, because this is the grid's initial fill.
            RefreshServicesGridView();
        }

        /// <summary>
        /// Dictionary that XmlSerializer can handle through IXmlSerializable, with root element
        /// "Dictionary". Each entry is an item element holding a key element and a value element,
        /// each written by its own XmlSerializer for the type. The Insert handler stores a
        /// code-to-name map in this form in the link's ParametersList, and the grid reads it back.
        /// </summary>
        [XmlRoot("Dictionary")]
        public class ParametersList<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
        {
            /// <summary>
            /// IXmlSerializable expects null here. The layout is defined entirely by ReadXml and
            /// WriteXml.
            /// </summary>
            public XmlSchema GetSchema()
            {
                return null;
            }

            /// <summary>
            /// The reader starts on the root element. An empty root is consumed by Read and yields
            /// no entries. Otherwise items are read until the root's end tag.
            /// </summary>
            public void ReadXml(XmlReader reader)
            {
                XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
                XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

                var wasEmpty = reader.IsEmptyElement;
                reader.Read();

                if (wasEmpty)
                    return;

                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    reader.ReadStartElement("item");

                    reader.ReadStartElement("key");
                    var key = (TKey) keySerializer.Deserialize(reader);
                    reader.ReadEndElement();

                    reader.ReadStartElement("value");
                    var value = (TValue) valueSerializer.Deserialize(reader);
                    reader.ReadEndElement();

                    // Add throws on a key that is already present, so a document with duplicate
                    // keys fails to load.
                    this.Add(key, value);

                    reader.ReadEndElement();
                    // Skips whitespace between items so that the loop test sees either the next
                    // item or the root end tag.
                    reader.MoveToContent();

                }
                // Consumes the root's end tag so that the outer serializer continues from the
                // element after it.
                reader.ReadEndElement();
            }

            /// <summary>
            /// The serializer has already opened the root element, so only the items are written.
            /// Their order follows the dictionary's enumeration. An empty dictionary yields an
            /// empty root, which ReadXml handles through its empty-element check.
            /// </summary>
            public void WriteXml(XmlWriter writer)
            {
                XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
                XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

                foreach (TKey key in this.Keys)
                {
                    writer.WriteStartElement("item");

                    writer.WriteStartElement("key");
                    keySerializer.Serialize(writer, key);
                    writer.WriteEndElement();

                    writer.WriteStartElement("value");
                    var value = this[key];
                    valueSerializer.Serialize(writer, value);
                    writer.WriteEndElement();

                    writer.WriteEndElement();
                }
            }
        }
      
        /// <summary>
        /// Shows the document-source form modally and expects a full path string back. Any other
        /// result, or an empty one, leaves the file's content unset, and FilesListView_OnAdd checks
        /// for exactly that.
        /// </summary>
        private void CreateDocument(GUARANTEE_PAY_FILE dmd)
        {
            string fullFileName = OpenFormProcess.Run(new ChoiceInsertDocMetodForm { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true) as string;
            if (!string.IsNullOrEmpty(fullFileName))
            {
                // Loads the whole file into memory before it is named or possibly deleted.
                dmd.SetContent(File.ReadAllBytes(fullFileName));
                // A file name containing "Scan" gets a fixed name with the source extension, and the
                // source file is deleted after a one-second pause. Other files keep their own name
                // and stay on disk.
                if (System.IO.Path.GetFileName(fullFileName).Contains("Scan"))
                {
                    dmd.Name.Value = "Selnovio" + System.IO.Path.GetExtension(fullFileName);
                    Thread.Sleep(1000);
                    System.IO.File.Delete(fullFileName);
                }
                else
                    dmd.Name.Value = System.IO.Path.GetFileName(fullFileName);
            }
        }

        /// <summary>
        /// Replaces the fetch list with just the file name and fetches. It then writes the content
        /// to a randomly named file in the user temp directory and opens it through the shell.
        /// </summary>
        private void OpenDocument(GUARANTEE_PAY_FILE dmd)
        {
            dmd.FetchAttributes = new PathsCollection();
            dmd.FetchAttributes.Add(new Path(FILE.siaName));
            dmd.Fetch(false);
            string extension = System.IO.Path.GetExtension(dmd.Name.Value);
            // The stored extension is appended after the random name, which has a dot of its own.
            // For example, "abcd1234.xyz" plus ".pdf" gives "abcd1234.xyz.pdf", and the last
            // extension decides which program opens it.
            string fileName = System.IO.Path.GetRandomFileName() + extension;
            string fullFileName =  System.IO.Path.Combine(VCLib.Client.Utils.UserTempDirectory, fileName);
            File.WriteAllBytes(fullFileName, (byte[])dmd.Content.Value);
            System.Diagnostics.Process process = new System.Diagnostics.Process();

            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(fullFileName)
            {
                CreateNoWindow = false,
                UseShellExecute = true,
                WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal
            };
            process.StartInfo = startInfo;
            process.Start();
            // Dispose only releases this process object. The program the shell started keeps
            // running.
            process.Dispose();
        }

        /// <summary>
        /// A single fully selected row wins, and otherwise the row of a single selected cell is
        /// used. In every other case the result is null, and the Delete branch then does nothing.
        /// </summary>
        private DataGridViewRow GetSelectedRow()
        {
            DataGridViewRow dr=null;
            if (ServicesGridView.SelectedRows.Count == 1)
            {
                dr = ServicesGridView.SelectedRows[0];
            }
            else if (ServicesGridView.SelectedCells.Count == 1)
            {
                dr = ServicesGridView.Rows[ServicesGridView.SelectedCells[0].RowIndex];
            }
            return dr;
        }

        /// <summary>
        /// Insert adds a service and Delete removes one, and other keys are ignored. The add link
        /// also calls this with a null sender, which is never read.
        /// </summary>
        private void ServicesGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                // A contract and its cost category are both needed before a service can be
                // created. Either one missing shows a message and stops.
                if (Guarantee.PhysicalContract == null)
                {
                    MessageBox.Show("Не выбран договор","Информация");
                    return;
                }
                if (Guarantee.PhysicalContract.CostCategory == null)
                {
                    MessageBox.Show("Не указана категория цен","Информация");
                    return;
                }
                // The new event service is added to a clone of the ambulance event. Its contract
                // is resolved within the service's own Apartment, and the cast gives null if the
                // result is not a PAID_SERVICE_CONTRACT. The edit form's result replaces the
                // service, and a null result skips everything below.
                AMBULANCE_EVENT ae = (AMBULANCE_EVENT) Guarantee.PhysicalContract.AmbulanceEvent.Clone();
                EVENT_SERVICE service = (EVENT_SERVICE) ae.EventServices.AddNewChild();
                service.Contract =
                    Guarantee.PhysicalContract.GetTheSame<PHYSICAL_CONTRACT>(service.Apartment) as PAID_SERVICE_CONTRACT;
                service= (EVENT_SERVICE)OpenFormProcess.Run(service,true,"guarrantyblef", this, new Path(AMBULANCE_EVENT.sicEventServices));
                
               if (service!=null)
               {
                   // The link is created in the letter's collection, attached to the service's
                   // payment bases, and copies the service's medical service and count.
                   PAYMENT_GUARANTEE pg = (PAYMENT_GUARANTEE) Guarantee.GuaranteeLinkMedservices.AddNewChild();
                   service.PaymentBases.Add(pg);
                   pg.MedicalService = service.MedicalService;
                   pg.Count.Value = service.ServiceCount.Value;
                   // When the service has an analysis template, the template is copied. Its "icms"
                   // codes are then used to query medical services with those ICM codes under the
                   // contract's paid-service filter.
                   if (!service.AnalisisTemplate.IsNull)
                   {
                       pg.AnalisysTemplate.Value = service.AnalisisTemplate.Value;
                       var templates =
                           ANALYSIS_TEMPLATE.GetCodes(VCLib.SDProcessing.DataObject.Deserialize(pg.AnalisysTemplate.Value), "icms");

                       pg.MedicalService.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));
                       pg.MedicalService.Fetch(false);
                       Query q = new Query("AKUZ.MEDICAL_SERVICE");
                       Criteria c = new Criteria();
                       Path path = new Path(MEDICAL_SERVICE.sipIcmService,ICM_SERVICE.siaCode);
                       var ll =
                           new LexemList { new ConstOperand(templates.ToArray()) };
                       Criterion cr = new Criterion(path, ll, CriterionOperator.In);
                       c.Add(cr);
                       c.Add(Guarantee.PhysicalContract.StartDate.Value.GetFilterPaidMedicalService(Guarantee.PhysicalContract));
                       PathsCollection pc = new PathsCollection();
                       pc.Add(MEDICAL_SERVICE.siaName);
                       pc.Add(MEDICAL_SERVICE.siaCode);
                       pc.Add(new Path(MEDICAL_SERVICE.sipIcmService,ICM_SERVICE.siaCode));
                       q.ReturnAttributes.Add(pc);
                       q.Condition = c;
                       QueryResult qr = q.Run();
                       ParametersList<string, string> pl = new ParametersList<string, string>();
                       foreach (MEDICAL_SERVICE ms in qr)
                       {
                           // The link's own service is excluded, so the list holds only the other
                           // services the template covers, keyed by ICM code with the service name
                           // as value.
                           if (!object.Equals(ms,pg.MedicalService) && templates.Contains(ms.IcmService.Code.Value))
                           {
                               pl.Add(ms.IcmService.Code.Value,ms.Name.Value);
                           }
                       }
                       var xmlSerializer = new XmlSerializer(typeof(ParametersList<string, string>));
                       var sw = new StringWriter();
                       xmlSerializer.Serialize(sw,pl);
                       // Stored as XML text, which RefreshServicesGridView deserializes into the
                       // indented lines under the service name.
                       pg.ParametersList.Value = sw.ToString();
                   }
                   SetDirty();
                   // By now firstRefresh is false, so this does not rescan. The grid is rebuilt
                   // explicitly because RefreshData reaches RefreshServicesGridView only on its
                   // first call.
                   RefreshData();
                   RefreshServicesGridView();
               }
            }else if(e.KeyCode == Keys.Delete)
            {
                DataGridViewRow dr = GetSelectedRow();
                // The row Tag is the link placed there by RefreshServicesGridView. A row without a
                // tag is ignored.
                if (dr!=null && dr.Tag!=null)
                {
                    PAYMENT_GUARANTEE pg = dr.Tag as PAYMENT_GUARANTEE;
                    EVENT_SERVICE es = pg.EventService;
                    // A link with no event service is only taken out of the letter, and the
                    // handler returns right after.
                    if (es == null)
                    {
                        Guarantee.GuaranteeLinkMedservices.Remove(pg);
                        return;
                    }
                    // The checks run in this order: more than one payment base, the paid flag,
                    // relations of type 2, then entries. The first one that fails shows its
                    // message, and nothing is removed.
                    if (es.PaymentBases.Count > 1)
                    {
                        MessageBox.Show("Нельзя удалять оплаченные либо проведенные услуги");
                        return;
                    }
                    if ((bool)es.GetAttribute(EVENT_SERVICE.siaIsPaidService))
                    {
                        MessageBox.Show("Удаление оплаченной услуги запрещено","Информация");
                        return;
                    }
                    if (es.GetServiceRelationByType(2).Count > 0)
                    {
                        MessageBox.Show("Удаление услуг имеющих результат запрещено","Информация");
                        return;
                    }

                    if (es.EntryToMedservices.Count > 0)
                    {
                        MessageBox.Show("Удаление услуги на которую существует запись, запрещено","Информация");
                        return;
                    }
                    // Passing the check above means the service had at most one base. After this
                    // removal it typically has none, which is the state the Cancel branch tests.
                    // The link is removed before the question is asked, so it is gone whichever
                    // button is pressed.
                    Guarantee.GuaranteeLinkMedservices.Remove(pg);
                    es.PaymentBases.Remove(pg);
                    if (MessageBox.Show("Удалить услугу из договора ?", "Удаление услуги", MessageBoxButtons.OKCancel) ==
                        DialogResult.OK)
                    {
                        // A service with no base service has its included services removed from
                        // both the ambulance event and the contract lists, and then cleared,
                        // before it is removed itself.
                        if (es.BaseEventService == null)
                        {
                            foreach (EVENT_SERVICE x in es.IncludedEventServices)
                            {
                                Guarantee.PhysicalContract.AmbulanceEvent.EventServices.GetRealList().Remove(x);
                                Guarantee.PhysicalContract.EventServices.GetRealList().Remove(x);
                            }
                            es.IncludedEventServices.RemoveAll();
                        }
                        Guarantee.PhysicalContract.AmbulanceEvent.EventServices.Remove(es);
                        Guarantee.PhysicalContract.EventServices .GetRealList().Remove(es);
                    }
                    else if (es.PaymentBases.Count == 0 && Guarantee.PhysicalContract.Contract is DMS_CONTRACT)
                    {
                        PAYMENT_GUARANTEE pgnew = (PAYMENT_GUARANTEE) es.Apartment.GetInstance("AKUZ.PAYMENT_GUARANTEE");
                        es.PaymentBases.Add(pgnew);
                        pgnew.Cost.Value = Decimal.Zero;
                        pgnew.Count.Value = es.ServiceCount.Value;
                        pgnew.MedicalService = es.MedicalService;
                    }
                    SetDirty();
                    RefreshData();
                    RefreshServicesGridView();
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid grouped by event service, one row per event service; GetNewEventServices
        /// calls it for the first fill. Each row is tagged with the first
        /// link by posting date, and the Delete key acts on that link only.
        /// </summary>
        private void RefreshServicesGridView()
        {
            
            // With no contract the grid is just left empty. AllCells row sizing together with
            // wrapping on the first column lets the multi-line name cells grow to fit.
            ServicesGridView.Rows.Clear();
            ServicesGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            Dictionary<EVENT_SERVICE,List<PAYMENT_GUARANTEE>> payments = new Dictionary<EVENT_SERVICE,List<PAYMENT_GUARANTEE>>();
            if (Guarantee.PhysicalContract != null)
            {
                    foreach (PAYMENT_GUARANTEE pg in Guarantee.GuaranteeLinkMedservices)
                    {
                        List<PAYMENT_GUARANTEE> paymentGuarantees;
                        // Links are grouped by their event service object, which acts as the
                        // dictionary key.
                        if (payments.TryGetValue(pg.EventService, out paymentGuarantees))
                        {
                            paymentGuarantees.Add(pg);
                        }
                        else
                        {
                             paymentGuarantees=new List<PAYMENT_GUARANTEE>();
                            payments.Add(pg.EventService,new List<PAYMENT_GUARANTEE>{pg});
                        }
                    }
                    foreach (var p in payments)
                    {
                        var payments1 = p.Value;
                        // ArrayList.Adapter sorts the group's list in place through
                        // BaseObjectComparer on the posting date.
                        ArrayList.Adapter(payments1).Sort(new BaseObjectComparer(PAYMENT_BASE.siaPostingDate, true));
                        var pg = payments1[0];
                        int index = ServicesGridView.Rows.Add();
                        var row = ServicesGridView.Rows[index];
                        row.Tag = pg; 
                        ServicesGridView.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        //Column4
                        row.Cells[1].Value = pg.Count.Value;
                        // The name cell holds the service name on the first line, then one line
                        // per parameter value prefixed with a dash. For example, name X with
                        // parameters {A: Y, B: Z} shows "X", "-Y" and "-Z".
                        var str = new System.Text.StringBuilder();
                        str.AppendLine(pg.MedicalService.Name.Value);
                        if (!pg.ParametersList.IsEmpty)
                        {
                            var xmlSerializer = new XmlSerializer(typeof(ParametersList<string, string>));
                            var sr = new StringReader(pg.ParametersList.Value);
                            var pl = (ParametersList<string, string>) xmlSerializer.Deserialize(sr);
                            foreach (KeyValuePair<string, string> item in pl)
                            {
                                str.AppendLine("-" + item.Value);
                            }
                        }
                        row.Cells[0].Value = str.ToString();
                    }
            }
        }

        /// <summary>
        /// Reuses the Insert branch, so the link and the key behave identically.
        /// </summary>
        private void AddServiceLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ServicesGridView_KeyDown(null,new KeyEventArgs(Keys.Insert));
        }

        /// <summary>
        /// The new file is built on a clone of the letter. Only when CreateDocument actually loaded
        /// content is the clone merged into the letter and the form marked changed. A cancelled
        /// choice merges nothing.
        /// </summary>
        private void FilesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            GUARANTEE_PAY_LETTER t = (GUARANTEE_PAY_LETTER) Guarantee.Clone();
            GUARANTEE_PAY_FILE dpf = (GUARANTEE_PAY_FILE) t.GuaranteePayFiles.AddNewChild();
            dpf.GuaranteePayLetter = t;
            CreateDocument(dpf);
            if (!dpf.Content.IsNull)
            {
                Guarantee.MergeFrom(t);
                SetDirty();
                RefreshData();
            }
        }

        private void FilesListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // Opening happens only when an item is selected.
            if (FilesListView.SelectedObject!=null)
                OpenDocument((GUARANTEE_PAY_FILE)FilesListView.SelectedObject);
        }

        private void FilesListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Removal needs a selected item and an OK confirmation. The form is then marked
            // changed and refreshed so the list drops the entry.
            if (FilesListView.SelectedObject!=null)
            {
                if (MessageBox.Show("Удалить документ?","Подтверждение", MessageBoxButtons.OKCancel)==DialogResult.OK)
                {
                    Guarantee.GuaranteePayFiles.Remove(FilesListView.SelectedObject);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// A finish date earlier than the contract date is rejected. The date is cleared and the
        /// box is refreshed so that it shows empty. With a contract on day 10, a finish date on day
        /// 5 is cleared, while day 10 itself is accepted because the comparison is strict. An empty
        /// finish date is never checked.
        /// </summary>
        private void FinishDateBox_OnEdited(object sender, EventArgs e)
        {
            if (!Guarantee.FinishDate.IsNull)
                if (Guarantee.FinishDate.Value < Guarantee.PhysicalContract.ContractDate.Value)
                {
                    MessageBox.Show("Дата окончания действия гарантийного письма не может быть меньше даты договора","Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Guarantee.FinishDate.IsNull = true;
                    FinishDateBox.RefreshData();
                }
        }

    }
}
