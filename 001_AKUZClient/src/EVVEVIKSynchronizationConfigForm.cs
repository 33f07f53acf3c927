/*
 * Binds an editor form to one EVVEVIK_SYNCHRONIZATION_CONFIG record. Each control gets a field
 * path on that type and is then connected to the form. When the process type is edited, the
 * handler reads the typed record through SynchronizationConfig, locks or unlocks the import server
 * path box, and clears that field.
 */
using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class EVVEVIKSynchronizationConfigForm : AKUZDataForm
    {
        public EVVEVIKSynchronizationConfigForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each of the ten controls has its data path set before it is passed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            EntitiesVCLibLinkBox.SetDataPath(EVVEVIK_SYNCHRONIZATION_CONFIG.sipEntities);
            Connect(EntitiesVCLibLinkBox);
            ProcessTypeDbcComboBoxTbl.SetDataPath(EVVEVIK_SYNCHRONIZATION_CONFIG.sichProcessType);
            Connect(ProcessTypeDbcComboBoxTbl);
            ProcessNameDbcTextBox.SetDataPath(EVVEVIK_SYNCHRONIZATION_CONFIG.siaProcessName);
            Connect(ProcessNameDbcTextBox);
            MessageTypeDbcTextBox.SetDataPath(EVVEVIK_SYNCHRONIZATION_CONFIG.siaMessageType);
            Connect(MessageTypeDbcTextBox);
            LockResourcePathDbcTextBox.SetDataPath(EVVEVIK_SYNCHRONIZATION_CONFIG.siaLockResourcePath);
            Connect(LockResourcePathDbcTextBox);
            LockGroupNameDbcTextBox.SetDataPath(EVVEVIK_SYNCHRONIZATION_CONFIG.siaLockGroupName);
            Connect(LockGroupNameDbcTextBox);
            OperationsDbcBitCheckedListBox.SetDataPath(EVVEVIK_SYNCHRONIZATION_CONFIG.sichOperations);
            Connect(OperationsDbcBitCheckedListBox);
            IgnoreNullResourceDbcCheckBox.SetDataPath(EVVEVIK_SYNCHRONIZATION_CONFIG.siaIgnoreNullResource);
            Connect(IgnoreNullResourceDbcCheckBox);
            EvvevikQueueDbcTextBox.SetDataPath(EVVEVIK_SYNCHRONIZATION_CONFIG.siaEvvevikQueue);
            Connect(EvvevikQueueDbcTextBox);
            PathToImportServerTextBox.SetDataPath(EVVEVIK_SYNCHRONIZATION_CONFIG.siaPathToImportServer);
            Connect(PathToImportServerTextBox);
        }

        private void ProcessTypeDbcComboBoxTbl_OnEdited(object sender, System.EventArgs e)
        {
            // The path box stays editable only when the process type value is 0; any other value
            // makes it read-only.
            PathToImportServerTextBox.ForceReadOnly = SynchronizationConfig.ProcessType.Value != 0;
            // The stored path is nulled on every process type edit, so no path is kept across a
            // type change.
            SynchronizationConfig.PathToImportServer.IsNull = true;
            // Redraws the box so it shows the cleared value.
            PathToImportServerTextBox.RefreshData();
        }

        private EVVEVIK_SYNCHRONIZATION_CONFIG SynchronizationConfig
        {
            // This is a direct cast, so it throws InvalidCastException if the form's data object
            // is of another type.
            get { return (EVVEVIK_SYNCHRONIZATION_CONFIG)DataObjectAtPath; }
        }

    }
}
