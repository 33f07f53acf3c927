/*
 * Edits the devices attached to one diagnostics-results object. CustomInitControls binds the list
 * view to that object's device collection and gives it the two link labels as add and delete
 * buttons. The add handler opens a multi-select device picker, appends one child record per chosen
 * device, then marks the form dirty and refreshes. IsValid runs a validation and shows any results
 * in a dialog the user can cancel.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Processes;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Controls.ObjectList;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using AKUZ.Client;

namespace AKUZ.Client
{
    public class DiagnosticsResultsDeviceForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcListView2 DiagnosticsResultsDevicesDbcListView2;
        private ContextMenuStrip contextMenuStrip1;
        private LinkLabel EquipAddLinkLabel;
        private LinkLabel EquipDelLinkLabel;

        /// <summary>
        /// The edited object is whatever DataObjectAtPath holds, cast directly, so a different type
        /// there throws here.
        /// </summary>
        private AKUZ.Entities.DIAGNOSTICS_RESULTS DiagnosticsResult
        {
            get
            {
                return (DIAGNOSTICS_RESULTS)DataObjectAtPath;
            }
        }

        public DiagnosticsResultsDeviceForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            DiagnosticsResultsDevicesDbcListView2.SetDataPath((Step)AKUZ.Entities.DIAGNOSTICS_RESULTS.sicDiagnosticsResultsDevices);
            DiagnosticsResultsDevicesDbcListView2.SetAddButton(EquipAddLinkLabel);
            DiagnosticsResultsDevicesDbcListView2.SetDelButton(EquipDelLinkLabel);

            Connect(DiagnosticsResultsDevicesDbcListView2);
        }

        private void DiagnosticsResultsDevicesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters sfp = new StandardListFormParameters();
            sfp.Entity = "AKUZ.PRG_DEVICE";
            sfp.MultiSelect = true;
            sfp.ShowFilterBar = true;
            sfp.SaveListState = false;
            sfp.FetchAttributes = new PathsCollection();
            sfp.FetchAttributes.Add(BaseObject.SSDisplayName);
            sfp.FetchAttributes.Add(AKUZ.Entities.PRG_DEVICE.sichDeviceType);

            // IDs of devices already attached; the picker hides them so the same device is not
            // added twice. Reading .Value requires each existing row to have a device ID.
            LexemList IdTypesLexemList = new LexemList();
            foreach (DIAGNOSTICS_RESULTS_DEVICE drd in DiagnosticsResult.DiagnosticsResultsDevices)
            {
                IdTypesLexemList.Add(new ConstOperand(drd.PrgDevice.PrgDeviceID.Value));
            }

            ILexem lexLpuFilter = new Criterion(new Path(AKUZ.Entities.PRG_DEVICE.sipLpu), new BaseObjectOperand(LocalConfiguration.LpuMain, null));
            // With no attached devices the hidden filter is only the LPU criterion; otherwise both
            // are combined, e.g. devices 5 and 9 attached gives "ID not in (5, 9)" plus the LPU
            // match.
            if (IdTypesLexemList.Count > 0)
            {
                Criteria filterCriteria = new Criteria();
                filterCriteria.Add(new Criterion(PRG_DEVICE.siaPrgDeviceID, IdTypesLexemList, CriterionOperator.NotIn, true));
                filterCriteria.Add(lexLpuFilter);
                lexLpuFilter = filterCriteria;
            }

            sfp.HiddenFilterLexem = lexLpuFilter;
            // Only the ID and LPU filters go into the hidden filter; the active-device criterion
            // is passed separately as the preferred filter.
            sfp.PreferedFilterLexem = new Criterion(PRG_DEVICE.siaActive, true);
            // Each column path drops its first step, so the picker also fetches the device
            // attributes the list displays.
            foreach (PathColumnHeader col in DiagnosticsResultsDevicesDbcListView2.Columns)
            {
                sfp.FetchAttributes.Add(col.Data.SubPath(1, col.Data.Count - 1));
            }

            QueryResult qr = OpenListProcess.Run(sfp, true) as QueryResult;
            // A null result leaves the collection untouched. An empty non-null result still
            // reaches SetDirty and RefreshData.
            if (qr != null)
            {
                foreach (PRG_DEVICE i in qr)
                {
                    DIAGNOSTICS_RESULTS_DEVICE NewDeviceIDD = (DIAGNOSTICS_RESULTS_DEVICE)DiagnosticsResult.DiagnosticsResultsDevices.AddNewChild();
                    NewDeviceIDD.PrgDevice = i;
                }
                SetDirty();
                RefreshData();
            }
        }

        public override bool IsValid()
        {
            bool result = true;
            Process p = ValidateObjectProcess.Create(DiagnosticsResult, Context, null, true, false);
            // The validation process is run with ValidateAllOnServer set to false.
            p.SetParameterValue("ValidateAllOnServer", false);
            // If the returned value is missing or is not a list of condition results, vr is null
            // and the form counts as valid.
            var vr = p.Run()["RETURNED_USER_VALIDATION_RESULT"] as List<VCLib.Common.ValidationConditionResult>;
            if (vr != null && vr.Count > 0)
            {
                using (VCLib.Client.ValidationResultForm form = new VCLib.Client.ValidationResultForm(vr))
                {
                    OpenFormProcess.Run(form, true);
                    // Only Cancel fails validation. Any other dialog result keeps result true, so
                    // the user can accept the listed conditions and continue.
                    if ((System.Windows.Forms.DialogResult)form.Data == System.Windows.Forms.DialogResult.Cancel)
                        result = false;
                }
            }
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DiagnosticsResultsDevicesDbcListView2 = new DbcListView2();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.EquipAddLinkLabel = new LinkLabel();
            this.EquipDelLinkLabel = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DiagnosticsResultsDevicesDbcListView2
            // 
            this.DiagnosticsResultsDevicesDbcListView2.ForceReadOnly = false;
            this.DiagnosticsResultsDevicesDbcListView2.FullRowSelect = true;
            this.DiagnosticsResultsDevicesDbcListView2.GridLines = true;
            this.DiagnosticsResultsDevicesDbcListView2.HideSelection = false;
            this.DiagnosticsResultsDevicesDbcListView2.Location = new System.Drawing.Point(15, 25);
            this.DiagnosticsResultsDevicesDbcListView2.Name = "DiagnosticsResultsDevicesDbcListView2";
            this.DiagnosticsResultsDevicesDbcListView2.OwnerDraw = true;
            this.DiagnosticsResultsDevicesDbcListView2.SelectedObject = null;
            this.DiagnosticsResultsDevicesDbcListView2.ShowItemToolTips = true;
            this.DiagnosticsResultsDevicesDbcListView2.Size = new System.Drawing.Size(461, 170);
            ((BaseObjectListView)this.DiagnosticsResultsDevicesDbcListView2).StyleType = null;
            this.DiagnosticsResultsDevicesDbcListView2.TabIndex = 2;
            this.DiagnosticsResultsDevicesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.DiagnosticsResultsDevicesDbcListView2.View = View.Details;
            this.DiagnosticsResultsDevicesDbcListView2.OnAdd += new DbcListViewCancelEventHandler(this.DiagnosticsResultsDevicesDbcListView2_OnAdd);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // EquipAddLinkLabel
            // 
            this.EquipAddLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.EquipAddLinkLabel.AutoSize = true;
            this.EquipAddLinkLabel.Location = new System.Drawing.Point(363, 7);
            this.EquipAddLinkLabel.Name = "EquipAddLinkLabel";
            this.EquipAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.EquipAddLinkLabel.TabIndex = 0;
            this.EquipAddLinkLabel.TabStop = true;
            this.EquipAddLinkLabel.Text = "Добавить";
            // 
            // EquipDelLinkLabel
            // 
            this.EquipDelLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.EquipDelLinkLabel.AutoSize = true;
            this.EquipDelLinkLabel.Location = new System.Drawing.Point(426, 7);
            this.EquipDelLinkLabel.Name = "EquipDelLinkLabel";
            this.EquipDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.EquipDelLinkLabel.TabIndex = 1;
            this.EquipDelLinkLabel.TabStop = true;
            this.EquipDelLinkLabel.Text = "Удалить";
            // 
            // DiagnosticsResultsDeviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.EquipAddLinkLabel);
            this.Controls.Add(this.EquipDelLinkLabel);
            this.Controls.Add(this.DiagnosticsResultsDevicesDbcListView2);
            this.FetchMode = FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 203);
            this.MinimumSize = new System.Drawing.Size(490, 203);
            this.Name = "DiagnosticsResultsDeviceForm";
            this.Size = new System.Drawing.Size(490, 203);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
