/*
 * A data-bound editor for one obstetrics services record, which is the data object at the form's
 * path. CustomInitControls binds each input to an attribute of that record and connects it to the
 * form, and GetRequiredAttributes makes the fetch also load the linked LPU's code. When the
 * pregnancy term is edited, a handler writes a derived PregnantAge category back into the record.
 * The request button uses the year, card number and LPU code to run a server process, then decodes
 * and opens the returned card document. InitializeComponent builds the fixed-size layout and wires
 * both handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Client;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.SDProcessing;
using PriteTra;
using VCLib.Client;
using VCLib.Entities;

namespace AKUZ.Client
{
    public class ObstetricsServicesForm : AKUZDataForm
    {
        /// <summary>
        /// Container disposed in Dispose; it stays null unless the designer adds components to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DbcTextBox ObmennayKartaDbcTextBox;
        private AKUZNumBox SupposedFetalWeightAKUZNumBox;
        private DbcTextBox ChildbirthActivitiesDbcTextBox;
        private DbcTextBox LocationDbcTextBox;
        private DbcTextBox PresentingPartDbcTextBox;
        private DbcTextBox FetalHeartbeatDbcTextBox;
        private DbcTextBox FetalPositionDbcTextBox;
        private AKUZNumBox UterineFundusHeightAKUZNumBox;
        private AKUZNumBox WithOutWaterHourAKUZNumBox;
        private AKUZNumBox AbdominalCircumferenceAKUZNumBox;
        private AKUZNumBox PregnantTermAKUZNumBox;
        private AKUZNumBox RodNumberAKUZNumBox;
        private AKUZNumBox PregnancyOrdinalNumberAKUZNumBox;
        private Label label4;
        private Label label3;
        private Label SupposedFetalWeightLabel;
        private Label label2;
        private Label label1;
        private Label ChildbirthActivitiesLabel;
        private AKUZMaskedTextBox PelvicSizesDbcTextBox;
        private Label label77;
        private Label LocationLabel;
        private Label label78;
        private Label label76;
        private Label PresentingPartLabel;
        private Label label75;
        private Label label74;
        private Label FetalHeartbeatLabel;
        private Label label39;
        private Label ObmennayKartaLabel;
        private Label FetalPositionLabel;
        private VCLibDateBox OKDateVCLibDateBox;
        private Label UterineFundusHeightLabel;
        private Label AbdominalCircumferenceLabel;
        private Label RodNumberLabel;
        private VCLibDateBox FirstFetalMovementsVCLibDateBox;
        private Label FirstFetalMovementsLabel;
        private Label PregnantLpuLabel;
        private VCLibDateBox LastMenstruationDateVCLibDateBox;
        private VCLibLinkBox PregnantLpuVCLibLinkBox;
        private Label LastMenstruationDateLabel;
        private Label RegularVisitLabel;
        private DbcComboBoxTbl RegularVisitDbcComboBoxTbl;
        private Label PregnancyOrdinalNumberLabel;
        private DbcComboBoxTbl PregnantStateDbcComboBoxTbl;
        private DbcComboBoxTbl PregnantAgeDbcComboBoxTbl;
        private Button GetDocumentButton;

        private Label label5;
        private AKUZNumBox YearNumBox;
        /// <summary>
        /// The record is cast anew on every read, so it always reflects the current
        /// DataObjectAtPath; a non-null object of another type throws InvalidCastException.
        /// </summary>
        private OBSTETRICS_SERVICES ObstetricsServices { get { return (OBSTETRICS_SERVICES)this.DataObjectAtPath; } }
        public ObstetricsServicesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its attribute path before Connect registers it with the form. The LPU
        /// link box also gets a search path of LPU code and name before it is connected.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.ObmennayKartaDbcTextBox.SetDataPath(OBSTETRICS_SERVICES.siaObmennayKarta); this.Connect(this.ObmennayKartaDbcTextBox);
            this.OKDateVCLibDateBox.SetDataPath(OBSTETRICS_SERVICES.siaOKDate); this.Connect(this.OKDateVCLibDateBox);
            this.WithOutWaterHourAKUZNumBox.SetDataPath(OBSTETRICS_SERVICES.siaWithOutWaterHour); this.Connect(this.WithOutWaterHourAKUZNumBox);
            this.PregnantTermAKUZNumBox.SetDataPath(OBSTETRICS_SERVICES.siaPregnantTerm); this.Connect(this.PregnantTermAKUZNumBox);
            this.RodNumberAKUZNumBox.SetDataPath(OBSTETRICS_SERVICES.siaRodNumber); this.Connect(this.RodNumberAKUZNumBox);
            this.PregnantLpuVCLibLinkBox.SetDataPath(OBSTETRICS_SERVICES.sipPregnantLpu); 
            this.PregnantLpuVCLibLinkBox.SetSearchPath(new Path[] { new Path(LPU_MAIN.siaLpuCode), new Path(LPU_MAIN.siaName) }); 
            this.Connect(this.PregnantLpuVCLibLinkBox);
            this.RegularVisitDbcComboBoxTbl.SetDataPath(OBSTETRICS_SERVICES.sichRegularVisit); this.Connect(this.RegularVisitDbcComboBoxTbl);
            this.PregnantStateDbcComboBoxTbl.SetDataPath(OBSTETRICS_SERVICES.sichPregnantState); this.Connect(this.PregnantStateDbcComboBoxTbl);
            this.PregnantAgeDbcComboBoxTbl.SetDataPath(OBSTETRICS_SERVICES.sichPregnantAge); this.Connect(this.PregnantAgeDbcComboBoxTbl);
            this.PregnancyOrdinalNumberAKUZNumBox.SetDataPath(OBSTETRICS_SERVICES.siaPregnancyOrdinalNumber); this.Connect(this.PregnancyOrdinalNumberAKUZNumBox);
            this.LastMenstruationDateVCLibDateBox.SetDataPath(OBSTETRICS_SERVICES.siaLastMenstruationDate); this.Connect(this.LastMenstruationDateVCLibDateBox);
            this.FirstFetalMovementsVCLibDateBox.SetDataPath(OBSTETRICS_SERVICES.siaFirstFetalMovements); this.Connect(this.FirstFetalMovementsVCLibDateBox);
            this.PelvicSizesDbcTextBox.SetDataPath(OBSTETRICS_SERVICES.siaPelvicSizes); this.Connect(this.PelvicSizesDbcTextBox);
            this.AbdominalCircumferenceAKUZNumBox.SetDataPath(OBSTETRICS_SERVICES.siaAbdominalCircumference); this.Connect(this.AbdominalCircumferenceAKUZNumBox);
            this.UterineFundusHeightAKUZNumBox.SetDataPath(OBSTETRICS_SERVICES.siaUterineFundusHeight); this.Connect(this.UterineFundusHeightAKUZNumBox);
            this.FetalPositionDbcTextBox.SetDataPath(OBSTETRICS_SERVICES.siaFetalPosition); this.Connect(this.FetalPositionDbcTextBox);
            this.FetalHeartbeatDbcTextBox.SetDataPath(OBSTETRICS_SERVICES.siaFetalHeartbeat); this.Connect(this.FetalHeartbeatDbcTextBox);
            this.PresentingPartDbcTextBox.SetDataPath(OBSTETRICS_SERVICES.siaPresentingPart); this.Connect(this.PresentingPartDbcTextBox);
            this.LocationDbcTextBox.SetDataPath(OBSTETRICS_SERVICES.siaLocation); this.Connect(this.LocationDbcTextBox);
            this.ChildbirthActivitiesDbcTextBox.SetDataPath(OBSTETRICS_SERVICES.siaChildbirthActivities); this.Connect(this.ChildbirthActivitiesDbcTextBox);
            this.SupposedFetalWeightAKUZNumBox.SetDataPath(OBSTETRICS_SERVICES.siaSupposedFetalWeight); this.Connect(this.SupposedFetalWeightAKUZNumBox);
            this.YearNumBox.SetDataPath(OBSTETRICS_SERVICES.siaYear); this.Connect(this.YearNumBox);
        }

        /// <summary>
        /// Adds the path through PregnantLpu to LpuCode to the base set, because
        /// GetDocumentButton_Click reads PregnantLpu.LpuCode.Value.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection col = base.GetRequiredAttributes(context);
            col.Add(new Path(OBSTETRICS_SERVICES.sipPregnantLpu, LPU_MAIN.siaLpuCode));
            return col;
        }

        /// <summary>
        /// Raised by the term box's OnEdited event and maps the term into three age categories:
        /// below 22 gives 0, 22 to 27 gives 1, and 28 or more gives 2. For example, a term of 25
        /// fails the first test, passes the second and stores 1. A cleared term clears the category
        /// instead of leaving a stale one.
        /// </summary>
        private void PregnantTermNumBox_OnEdited(object sender, EventArgs e)
        {
            if (!ObstetricsServices.PregnantTerm.IsNull)
            {
                if (ObstetricsServices.PregnantTerm.Value < 22)
                {
                    ObstetricsServices.PregnantAge.Value = 0;
                }
                else if (ObstetricsServices.PregnantTerm.Value >= 22 && ObstetricsServices.PregnantTerm.Value < 28)
                {
                    ObstetricsServices.PregnantAge.Value = 1;
                }
                else if (ObstetricsServices.PregnantTerm.Value >= 28)
                {
                    ObstetricsServices.PregnantAge.Value = 2;
                }
            }
            else  
            {
                ObstetricsServices.PregnantAge.IsNull = true;
            }
            // The category is written to the record, not through the combo box, which is disabled
            // and read-only. It must therefore be refreshed to show the new value.
            PregnantAgeDbcComboBoxTbl.RefreshData();
        }

        /// <summary>
        /// Only a non-null PregnantLpu and a non-null Year are checked before the process runs. The
        /// card number may be empty, in which case PassportNumber is sent as null.
        /// </summary>
        private void GetDocumentButton_Click(object sender, EventArgs e)
        {
            if (ObstetricsServices.PregnantLpu != null && !ObstetricsServices.Year.IsNull)
            {
                // With Year 19 and card "1234", PassportNumber becomes "191234": the year's text
                // followed directly by the card text, with no separator.
                VCLib.Common.Process p = new VCLib.Common.Process("GetPregnantCardDoc", ObstetricsServices);
                if (!ObstetricsServices.ObmennayKarta.IsNull)
                    p.SetParameterValue("PassportNumber", ObstetricsServices.Year.Value.ToString() + ObstetricsServices.ObmennayKarta.Value);
                else
                    p.SetParameterValue("PassportNumber", null);
                p.SetParameterValue("Lpu", ObstetricsServices.PregnantLpu.LpuCode.Value);
                // Run's result is indexed by the process itself; that entry is cast to a byte
                // array and deserialized as a V1 XML data object.
                VCLib.SDProcessing.DataObject dataResult = VCLib.SDProcessing.DataObject.Deserialize((byte[])p.Run()[p], VCLib.SDProcessing.DataObject.XmlVersion.V1);
                // The document arrives as base64 text in CONTENT; malformed text makes
                // FromBase64String throw FormatException.
                byte[] documentBytes = Convert.FromBase64String(dataResult.GetString("CONTENT", true));
                // A result without OLD_FORMAT_DOC is treated as old format. If the flag is
                // present, its text must parse as a boolean ("True" or "False"), or
                // Convert.ToBoolean throws.
                bool isOldFormat = true;
                if (dataResult.Contains("OLD_FORMAT_DOC"))
                {
                    isOldFormat = Convert.ToBoolean(dataResult.GetString("OLD_FORMAT_DOC"));
                }
                if (documentBytes != null)
                {
                    //OLD Format
                    if (isOldFormat)
                    {
                        // Old-format bytes go to ClientFile under the name "PregnantCard";
                        // new-format bytes are opened through OleEditDocument.
                        ClientFile.OpenFileSimple("PregnantCard", documentBytes, null, false, false);
                    }
                    //New Format
                    else
                    {
                        OleEditDocument.Open(documentBytes);
                    }
                }
            }
            else
            {
              // Shown instead of running the process when the LPU link or the year is missing.
              MessageBox.Show("Не заполнены поля номер карты/паспорта беременной, женская консультация, год установления беременности!", 
                  "Просмотр документов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Components are released only on explicit disposal; the base form's cleanup always runs
        /// afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All number boxes, Year included, are limited to 0–100, and the age combo box is disabled
        /// and force read-only, so it only shows the derived category. Equal minimum and maximum
        /// sizes fix the form at 536×577. Layout is suspended and errorProvider initialization is
        /// deferred until every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            this.ObmennayKartaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SupposedFetalWeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ChildbirthActivitiesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LocationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PresentingPartDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FetalHeartbeatDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FetalPositionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UterineFundusHeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.WithOutWaterHourAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.AbdominalCircumferenceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PregnantTermAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.RodNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PregnancyOrdinalNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SupposedFetalWeightLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ChildbirthActivitiesLabel = new System.Windows.Forms.Label();
            this.PelvicSizesDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.LocationLabel = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.PresentingPartLabel = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.FetalHeartbeatLabel = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.ObmennayKartaLabel = new System.Windows.Forms.Label();
            this.FetalPositionLabel = new System.Windows.Forms.Label();
            this.OKDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.UterineFundusHeightLabel = new System.Windows.Forms.Label();
            this.AbdominalCircumferenceLabel = new System.Windows.Forms.Label();
            this.RodNumberLabel = new System.Windows.Forms.Label();
            this.FirstFetalMovementsVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FirstFetalMovementsLabel = new System.Windows.Forms.Label();
            this.PregnantLpuLabel = new System.Windows.Forms.Label();
            this.LastMenstruationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PregnantLpuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LastMenstruationDateLabel = new System.Windows.Forms.Label();
            this.RegularVisitLabel = new System.Windows.Forms.Label();
            this.RegularVisitDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PregnancyOrdinalNumberLabel = new System.Windows.Forms.Label();
            this.PregnantStateDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PregnantAgeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.GetDocumentButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.YearNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ObmennayKartaDbcTextBox
            // 
            this.ObmennayKartaDbcTextBox.Location = new System.Drawing.Point(173, 32);
            this.ObmennayKartaDbcTextBox.Name = "ObmennayKartaDbcTextBox";
            this.ObmennayKartaDbcTextBox.Size = new System.Drawing.Size(121, 20);
            this.ObmennayKartaDbcTextBox.TabIndex = 0;
            // 
            // SupposedFetalWeightAKUZNumBox
            // 
            this.SupposedFetalWeightAKUZNumBox.Editing = false;
            this.SupposedFetalWeightAKUZNumBox.Location = new System.Drawing.Point(173, 553);
            this.SupposedFetalWeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SupposedFetalWeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SupposedFetalWeightAKUZNumBox.Name = "SupposedFetalWeightAKUZNumBox";
            this.SupposedFetalWeightAKUZNumBox.Size = new System.Drawing.Size(65, 20);
            this.SupposedFetalWeightAKUZNumBox.TabIndex = 25;
            // 
            // ChildbirthActivitiesDbcTextBox
            // 
            this.ChildbirthActivitiesDbcTextBox.Location = new System.Drawing.Point(173, 527);
            this.ChildbirthActivitiesDbcTextBox.Name = "ChildbirthActivitiesDbcTextBox";
            this.ChildbirthActivitiesDbcTextBox.Size = new System.Drawing.Size(358, 20);
            this.ChildbirthActivitiesDbcTextBox.TabIndex = 24;
            // 
            // LocationDbcTextBox
            // 
            this.LocationDbcTextBox.Location = new System.Drawing.Point(173, 502);
            this.LocationDbcTextBox.Name = "LocationDbcTextBox";
            this.LocationDbcTextBox.Size = new System.Drawing.Size(358, 20);
            this.LocationDbcTextBox.TabIndex = 23;
            // 
            // PresentingPartDbcTextBox
            // 
            this.PresentingPartDbcTextBox.Location = new System.Drawing.Point(174, 445);
            this.PresentingPartDbcTextBox.Multiline = true;
            this.PresentingPartDbcTextBox.Name = "PresentingPartDbcTextBox";
            this.PresentingPartDbcTextBox.Size = new System.Drawing.Size(358, 51);
            this.PresentingPartDbcTextBox.TabIndex = 22;
            // 
            // FetalHeartbeatDbcTextBox
            // 
            this.FetalHeartbeatDbcTextBox.Location = new System.Drawing.Point(174, 383);
            this.FetalHeartbeatDbcTextBox.Multiline = true;
            this.FetalHeartbeatDbcTextBox.Name = "FetalHeartbeatDbcTextBox";
            this.FetalHeartbeatDbcTextBox.Size = new System.Drawing.Size(358, 56);
            this.FetalHeartbeatDbcTextBox.TabIndex = 21;
            // 
            // FetalPositionDbcTextBox
            // 
            this.FetalPositionDbcTextBox.Location = new System.Drawing.Point(173, 321);
            this.FetalPositionDbcTextBox.Multiline = true;
            this.FetalPositionDbcTextBox.Name = "FetalPositionDbcTextBox";
            this.FetalPositionDbcTextBox.Size = new System.Drawing.Size(360, 56);
            this.FetalPositionDbcTextBox.TabIndex = 20;
            // 
            // UterineFundusHeightAKUZNumBox
            // 
            this.UterineFundusHeightAKUZNumBox.Editing = false;
            this.UterineFundusHeightAKUZNumBox.Location = new System.Drawing.Point(173, 295);
            this.UterineFundusHeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UterineFundusHeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UterineFundusHeightAKUZNumBox.Name = "UterineFundusHeightAKUZNumBox";
            this.UterineFundusHeightAKUZNumBox.Size = new System.Drawing.Size(40, 20);
            this.UterineFundusHeightAKUZNumBox.TabIndex = 16;
            // 
            // WithOutWaterHourAKUZNumBox
            // 
            this.WithOutWaterHourAKUZNumBox.Editing = false;
            this.WithOutWaterHourAKUZNumBox.Location = new System.Drawing.Point(173, 161);
            this.WithOutWaterHourAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WithOutWaterHourAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WithOutWaterHourAKUZNumBox.Name = "WithOutWaterHourAKUZNumBox";
            this.WithOutWaterHourAKUZNumBox.Size = new System.Drawing.Size(52, 20);
            this.WithOutWaterHourAKUZNumBox.TabIndex = 5;
            // 
            // AbdominalCircumferenceAKUZNumBox
            // 
            this.AbdominalCircumferenceAKUZNumBox.Editing = false;
            this.AbdominalCircumferenceAKUZNumBox.Location = new System.Drawing.Point(173, 269);
            this.AbdominalCircumferenceAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AbdominalCircumferenceAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AbdominalCircumferenceAKUZNumBox.Name = "AbdominalCircumferenceAKUZNumBox";
            this.AbdominalCircumferenceAKUZNumBox.Size = new System.Drawing.Size(40, 20);
            this.AbdominalCircumferenceAKUZNumBox.TabIndex = 12;
            // 
            // PregnantTermAKUZNumBox
            // 
            this.PregnantTermAKUZNumBox.Editing = false;
            this.PregnantTermAKUZNumBox.Location = new System.Drawing.Point(276, 186);
            this.PregnantTermAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PregnantTermAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PregnantTermAKUZNumBox.Name = "PregnantTermAKUZNumBox";
            this.PregnantTermAKUZNumBox.Size = new System.Drawing.Size(50, 20);
            this.PregnantTermAKUZNumBox.TabIndex = 8;
            this.PregnantTermAKUZNumBox.OnEdited += new System.EventHandler(this.PregnantTermNumBox_OnEdited);
            // 
            // RodNumberAKUZNumBox
            // 
            this.RodNumberAKUZNumBox.Editing = false;
            this.RodNumberAKUZNumBox.Location = new System.Drawing.Point(362, 217);
            this.RodNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RodNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RodNumberAKUZNumBox.Name = "RodNumberAKUZNumBox";
            this.RodNumberAKUZNumBox.Size = new System.Drawing.Size(97, 20);
            this.RodNumberAKUZNumBox.TabIndex = 10;
            // 
            // PregnancyOrdinalNumberAKUZNumBox
            // 
            this.PregnancyOrdinalNumberAKUZNumBox.Editing = false;
            this.PregnancyOrdinalNumberAKUZNumBox.Location = new System.Drawing.Point(173, 217);
            this.PregnancyOrdinalNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PregnancyOrdinalNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PregnancyOrdinalNumberAKUZNumBox.Name = "PregnancyOrdinalNumberAKUZNumBox";
            this.PregnancyOrdinalNumberAKUZNumBox.Size = new System.Drawing.Size(94, 20);
            this.PregnancyOrdinalNumberAKUZNumBox.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 246);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 53;
            this.label4.Text = "Размеры таза:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(247, 556);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "гр";
            // 
            // SupposedFetalWeightLabel
            // 
            this.SupposedFetalWeightLabel.AutoSize = true;
            this.SupposedFetalWeightLabel.Location = new System.Drawing.Point(5, 556);
            this.SupposedFetalWeightLabel.Name = "SupposedFetalWeightLabel";
            this.SupposedFetalWeightLabel.Size = new System.Drawing.Size(153, 13);
            this.SupposedFetalWeightLabel.TabIndex = 40;
            this.SupposedFetalWeightLabel.Text = "Предполагаемый вес плода:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(219, 298);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "см";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(219, 272);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "см";
            // 
            // ChildbirthActivitiesLabel
            // 
            this.ChildbirthActivitiesLabel.AutoSize = true;
            this.ChildbirthActivitiesLabel.Location = new System.Drawing.Point(5, 530);
            this.ChildbirthActivitiesLabel.Name = "ChildbirthActivitiesLabel";
            this.ChildbirthActivitiesLabel.Size = new System.Drawing.Size(126, 13);
            this.ChildbirthActivitiesLabel.TabIndex = 38;
            this.ChildbirthActivitiesLabel.Text = "Родовая деятельность:";
            // 
            // PelvicSizesDbcTextBox
            // 
            this.PelvicSizesDbcTextBox.Editing = false;
            this.PelvicSizesDbcTextBox.Location = new System.Drawing.Point(173, 243);
            this.PelvicSizesDbcTextBox.Mask = "D\\.Sp00.0D\\.\\Cr00.0D\\.tro\\ch00.0\\C\\.ext00.0\\C\\.di\\аg00.0\\C\\.ver\\a00.0";
            this.PelvicSizesDbcTextBox.Name = "PelvicSizesDbcTextBox";
            this.PelvicSizesDbcTextBox.Size = new System.Drawing.Size(360, 20);
            this.PelvicSizesDbcTextBox.SkipLiterals = false;
            this.PelvicSizesDbcTextBox.TabIndex = 11;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(6, 190);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(108, 27);
            this.label77.TabIndex = 46;
            this.label77.Text = "Срок беременности при поступлении";
            // 
            // LocationLabel
            // 
            this.LocationLabel.AutoSize = true;
            this.LocationLabel.Location = new System.Drawing.Point(5, 505);
            this.LocationLabel.Name = "LocationLabel";
            this.LocationLabel.Size = new System.Drawing.Size(119, 13);
            this.LocationLabel.TabIndex = 36;
            this.LocationLabel.Text = "Место расположения:";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(332, 190);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(28, 13);
            this.label78.TabIndex = 47;
            this.label78.Text = "нед.";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(231, 164);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(36, 13);
            this.label76.TabIndex = 6;
            this.label76.Text = "часов";
            // 
            // PresentingPartLabel
            // 
            this.PresentingPartLabel.AutoSize = true;
            this.PresentingPartLabel.Location = new System.Drawing.Point(5, 448);
            this.PresentingPartLabel.Name = "PresentingPartLabel";
            this.PresentingPartLabel.Size = new System.Drawing.Size(114, 13);
            this.PresentingPartLabel.TabIndex = 34;
            this.PresentingPartLabel.Text = "Предлежащая часть:";
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(6, 158);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(158, 29);
            this.label75.TabIndex = 45;
            this.label75.Text = "Длительность безводного периода (до госпитализации)";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 137);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(149, 13);
            this.label74.TabIndex = 43;
            this.label74.Text = "Состояние при поступлении";
            // 
            // FetalHeartbeatLabel
            // 
            this.FetalHeartbeatLabel.AutoSize = true;
            this.FetalHeartbeatLabel.Location = new System.Drawing.Point(5, 386);
            this.FetalHeartbeatLabel.Name = "FetalHeartbeatLabel";
            this.FetalHeartbeatLabel.Size = new System.Drawing.Size(116, 13);
            this.FetalHeartbeatLabel.TabIndex = 32;
            this.FetalHeartbeatLabel.Text = "Сердцебиение плода:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 65);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(76, 13);
            this.label39.TabIndex = 42;
            this.label39.Text = "Дата выдачи:";
            // 
            // ObmennayKartaLabel
            // 
            this.ObmennayKartaLabel.AutoSize = true;
            this.ObmennayKartaLabel.Location = new System.Drawing.Point(6, 35);
            this.ObmennayKartaLabel.Name = "ObmennayKartaLabel";
            this.ObmennayKartaLabel.Size = new System.Drawing.Size(94, 13);
            this.ObmennayKartaLabel.TabIndex = 0;
            this.ObmennayKartaLabel.Text = "Обменная карта:";
            // 
            // FetalPositionLabel
            // 
            this.FetalPositionLabel.AutoSize = true;
            this.FetalPositionLabel.Location = new System.Drawing.Point(6, 324);
            this.FetalPositionLabel.Name = "FetalPositionLabel";
            this.FetalPositionLabel.Size = new System.Drawing.Size(101, 13);
            this.FetalPositionLabel.TabIndex = 30;
            this.FetalPositionLabel.Text = "Положение плода:";
            // 
            // OKDateVCLibDateBox
            // 
            this.OKDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OKDateVCLibDateBox.Location = new System.Drawing.Point(173, 58);
            this.OKDateVCLibDateBox.Name = "OKDateVCLibDateBox";
            this.OKDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.OKDateVCLibDateBox.TabIndex = 1;
            // 
            // UterineFundusHeightLabel
            // 
            this.UterineFundusHeightLabel.AutoSize = true;
            this.UterineFundusHeightLabel.Location = new System.Drawing.Point(6, 298);
            this.UterineFundusHeightLabel.Name = "UterineFundusHeightLabel";
            this.UterineFundusHeightLabel.Size = new System.Drawing.Size(103, 13);
            this.UterineFundusHeightLabel.TabIndex = 28;
            this.UterineFundusHeightLabel.Text = "Высота дна матки:";
            // 
            // AbdominalCircumferenceLabel
            // 
            this.AbdominalCircumferenceLabel.AutoSize = true;
            this.AbdominalCircumferenceLabel.Location = new System.Drawing.Point(6, 272);
            this.AbdominalCircumferenceLabel.Name = "AbdominalCircumferenceLabel";
            this.AbdominalCircumferenceLabel.Size = new System.Drawing.Size(112, 13);
            this.AbdominalCircumferenceLabel.TabIndex = 26;
            this.AbdominalCircumferenceLabel.Text = "Окружность живота:";
            // 
            // RodNumberLabel
            // 
            this.RodNumberLabel.AutoSize = true;
            this.RodNumberLabel.Location = new System.Drawing.Point(273, 220);
            this.RodNumberLabel.Name = "RodNumberLabel";
            this.RodNumberLabel.Size = new System.Drawing.Size(83, 13);
            this.RodNumberLabel.TabIndex = 8;
            this.RodNumberLabel.Text = "Которые роды:";
            // 
            // FirstFetalMovementsVCLibDateBox
            // 
            this.FirstFetalMovementsVCLibDateBox.EditTextInShortDateFromat = true;
            this.FirstFetalMovementsVCLibDateBox.Location = new System.Drawing.Point(413, 295);
            this.FirstFetalMovementsVCLibDateBox.Name = "FirstFetalMovementsVCLibDateBox";
            this.FirstFetalMovementsVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.FirstFetalMovementsVCLibDateBox.TabIndex = 19;
            // 
            // FirstFetalMovementsLabel
            // 
            this.FirstFetalMovementsLabel.AutoSize = true;
            this.FirstFetalMovementsLabel.Location = new System.Drawing.Point(246, 298);
            this.FirstFetalMovementsLabel.Name = "FirstFetalMovementsLabel";
            this.FirstFetalMovementsLabel.Size = new System.Drawing.Size(140, 13);
            this.FirstFetalMovementsLabel.TabIndex = 18;
            this.FirstFetalMovementsLabel.Text = "Первое шевеление плода:";
            // 
            // PregnantLpuLabel
            // 
            this.PregnantLpuLabel.AutoSize = true;
            this.PregnantLpuLabel.Location = new System.Drawing.Point(6, 87);
            this.PregnantLpuLabel.Name = "PregnantLpuLabel";
            this.PregnantLpuLabel.Size = new System.Drawing.Size(130, 13);
            this.PregnantLpuLabel.TabIndex = 10;
            this.PregnantLpuLabel.Text = "Женская консультация:";
            // 
            // LastMenstruationDateVCLibDateBox
            // 
            this.LastMenstruationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.LastMenstruationDateVCLibDateBox.Location = new System.Drawing.Point(413, 269);
            this.LastMenstruationDateVCLibDateBox.Name = "LastMenstruationDateVCLibDateBox";
            this.LastMenstruationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.LastMenstruationDateVCLibDateBox.TabIndex = 15;
            // 
            // PregnantLpuVCLibLinkBox
            // 
            this.PregnantLpuVCLibLinkBox.EnteredText = "";
            this.PregnantLpuVCLibLinkBox.Location = new System.Drawing.Point(173, 84);
            this.PregnantLpuVCLibLinkBox.Name = "PregnantLpuVCLibLinkBox";
            this.PregnantLpuVCLibLinkBox.Size = new System.Drawing.Size(360, 20);
            this.PregnantLpuVCLibLinkBox.TabIndex = 2;
            // 
            // LastMenstruationDateLabel
            // 
            this.LastMenstruationDateLabel.AutoSize = true;
            this.LastMenstruationDateLabel.Location = new System.Drawing.Point(246, 272);
            this.LastMenstruationDateLabel.Name = "LastMenstruationDateLabel";
            this.LastMenstruationDateLabel.Size = new System.Drawing.Size(161, 13);
            this.LastMenstruationDateLabel.TabIndex = 14;
            this.LastMenstruationDateLabel.Text = "Дата последних менструаций:";
            // 
            // RegularVisitLabel
            // 
            this.RegularVisitLabel.AutoSize = true;
            this.RegularVisitLabel.Location = new System.Drawing.Point(6, 110);
            this.RegularVisitLabel.Name = "RegularVisitLabel";
            this.RegularVisitLabel.Size = new System.Drawing.Size(133, 13);
            this.RegularVisitLabel.TabIndex = 12;
            this.RegularVisitLabel.Text = "Частота посещений ЖК:";
            // 
            // RegularVisitDbcComboBoxTbl
            // 
            this.RegularVisitDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.RegularVisitDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegularVisitDbcComboBoxTbl.FormattingEnabled = true;
            this.RegularVisitDbcComboBoxTbl.Location = new System.Drawing.Point(173, 107);
            this.RegularVisitDbcComboBoxTbl.Name = "RegularVisitDbcComboBoxTbl";
            this.RegularVisitDbcComboBoxTbl.Size = new System.Drawing.Size(153, 21);
            this.RegularVisitDbcComboBoxTbl.TabIndex = 3;
            // 
            // PregnancyOrdinalNumberLabel
            // 
            this.PregnancyOrdinalNumberLabel.AutoSize = true;
            this.PregnancyOrdinalNumberLabel.Location = new System.Drawing.Point(6, 220);
            this.PregnancyOrdinalNumberLabel.Name = "PregnancyOrdinalNumberLabel";
            this.PregnancyOrdinalNumberLabel.Size = new System.Drawing.Size(128, 13);
            this.PregnancyOrdinalNumberLabel.TabIndex = 18;
            this.PregnancyOrdinalNumberLabel.Text = "Которая беременность:";
            // 
            // PregnantStateDbcComboBoxTbl
            // 
            this.PregnantStateDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PregnantStateDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PregnantStateDbcComboBoxTbl.FormattingEnabled = true;
            this.PregnantStateDbcComboBoxTbl.Location = new System.Drawing.Point(173, 134);
            this.PregnantStateDbcComboBoxTbl.Name = "PregnantStateDbcComboBoxTbl";
            this.PregnantStateDbcComboBoxTbl.Size = new System.Drawing.Size(360, 21);
            this.PregnantStateDbcComboBoxTbl.TabIndex = 4;
            // 
            // PregnantAgeDbcComboBoxTbl
            // 
            this.PregnantAgeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PregnantAgeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PregnantAgeDbcComboBoxTbl.Enabled = false;
            this.PregnantAgeDbcComboBoxTbl.ForceReadOnly = true;
            this.PregnantAgeDbcComboBoxTbl.FormattingEnabled = true;
            this.PregnantAgeDbcComboBoxTbl.Location = new System.Drawing.Point(173, 187);
            this.PregnantAgeDbcComboBoxTbl.Name = "PregnantAgeDbcComboBoxTbl";
            this.PregnantAgeDbcComboBoxTbl.Size = new System.Drawing.Size(97, 21);
            this.PregnantAgeDbcComboBoxTbl.TabIndex = 7;
            // 
            // GetDocumentButton
            // 
            this.GetDocumentButton.Location = new System.Drawing.Point(3, 3);
            this.GetDocumentButton.Name = "GetDocumentButton";
            this.GetDocumentButton.Size = new System.Drawing.Size(136, 23);
            this.GetDocumentButton.TabIndex = 0;
            this.GetDocumentButton.Text = "Запросить документ";
            this.GetDocumentButton.UseVisualStyleBackColor = true;
            this.GetDocumentButton.Click += new System.EventHandler(this.GetDocumentButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(300, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(177, 13);
            this.label5.TabIndex = 140;
            this.label5.Text = "Год установления беременности:";
            // 
            // YearNumBox
            // 
            this.YearNumBox.Editing = false;
            this.YearNumBox.Location = new System.Drawing.Point(483, 32);
            this.YearNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.YearNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.YearNumBox.Name = "YearNumBox";
            this.YearNumBox.Size = new System.Drawing.Size(50, 20);
            this.YearNumBox.TabIndex = 141;
            // 
            // ObstetricsServicesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.YearNumBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.GetDocumentButton);
            this.Controls.Add(this.PregnantAgeDbcComboBoxTbl);
            this.Controls.Add(this.ObmennayKartaDbcTextBox);
            this.Controls.Add(this.PregnantStateDbcComboBoxTbl);
            this.Controls.Add(this.SupposedFetalWeightAKUZNumBox);
            this.Controls.Add(this.PregnancyOrdinalNumberLabel);
            this.Controls.Add(this.ChildbirthActivitiesDbcTextBox);
            this.Controls.Add(this.RegularVisitDbcComboBoxTbl);
            this.Controls.Add(this.LocationDbcTextBox);
            this.Controls.Add(this.RegularVisitLabel);
            this.Controls.Add(this.PresentingPartDbcTextBox);
            this.Controls.Add(this.LastMenstruationDateLabel);
            this.Controls.Add(this.FetalHeartbeatDbcTextBox);
            this.Controls.Add(this.PregnantLpuVCLibLinkBox);
            this.Controls.Add(this.FetalPositionDbcTextBox);
            this.Controls.Add(this.LastMenstruationDateVCLibDateBox);
            this.Controls.Add(this.UterineFundusHeightAKUZNumBox);
            this.Controls.Add(this.PregnantLpuLabel);
            this.Controls.Add(this.WithOutWaterHourAKUZNumBox);
            this.Controls.Add(this.FirstFetalMovementsLabel);
            this.Controls.Add(this.AbdominalCircumferenceAKUZNumBox);
            this.Controls.Add(this.FirstFetalMovementsVCLibDateBox);
            this.Controls.Add(this.PregnantTermAKUZNumBox);
            this.Controls.Add(this.RodNumberLabel);
            this.Controls.Add(this.RodNumberAKUZNumBox);
            this.Controls.Add(this.AbdominalCircumferenceLabel);
            this.Controls.Add(this.PregnancyOrdinalNumberAKUZNumBox);
            this.Controls.Add(this.UterineFundusHeightLabel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.OKDateVCLibDateBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.FetalPositionLabel);
            this.Controls.Add(this.SupposedFetalWeightLabel);
            this.Controls.Add(this.ObmennayKartaLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.FetalHeartbeatLabel);
            this.Controls.Add(this.ChildbirthActivitiesLabel);
            this.Controls.Add(this.label74);
            this.Controls.Add(this.PelvicSizesDbcTextBox);
            this.Controls.Add(this.label75);
            this.Controls.Add(this.label77);
            this.Controls.Add(this.PresentingPartLabel);
            this.Controls.Add(this.LocationLabel);
            this.Controls.Add(this.label76);
            this.Controls.Add(this.label78);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(536, 577);
            this.MinimumSize = new System.Drawing.Size(536, 577);
            this.Name = "ObstetricsServicesForm";
            this.Size = new System.Drawing.Size(536, 577);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
